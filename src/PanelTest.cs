/*
 * Test panel with shortcuts for jumping straight into a car job. Its buttons are hidden unless the
 * game runs in the editor. A shortcut first maxes out the player's level, cash and licences, then
 * builds a test order for the chosen car. It puts that order in the workshop and switches the
 * right-hand panel to its parking action.
 */
using UnityEngine;

public class PanelTest : Panel
{
    private static GameObject mButtonTestComplete;
    private static GameObject mButtonTestCar = null;

    public override void Awake()
    {
        base.Awake();
        mButtonTestCar = transform.Find("ButtonTestCar").gameObject;
        mButtonTestComplete = transform.Find("ButtonTestComplete").gameObject;

        if (!Helper.IsEditor())
        {
            mButtonTestCar.gameObject.SetActive(false);
            mButtonTestComplete.gameObject.SetActive(false);
        }

	}

    public void onCar1(int state)
    {
        SetPlayer();
        // State 1 makes a client order; any other value makes an auction order.
        StartOrder(CarState.Car_1, state == 1 ? OrderState.Client : OrderState.Auction);  
        HideSilent();
    }

    private void SetPlayer()
    {
        Player.mLevel = 100;
        Player.mCash = 1000000;
        Interface.mPanelTop.Refresh();

        foreach (Licence licence in Career.mLicences)
            licence.mBought = true;
    }

    private void StartOrder(CarState car, OrderState state)
    {
        // With no car in the workshop, the test order goes straight in. Otherwise the current
        // car's order is moved to parking and the car is removed first.
        if (Player.mCar == null)
        { 
            Order order = new Order().GenerateTest(car, state);
            Player.mWorkshop.Show();
            Player.mWorkshop.SetOrder(order);
            Interface.mPanelRightSingle.onClick(new PanelRightSingle.EventClick(Interface.mPanelRightSingle.ToParking));
            Interface.mPanelRightSingle.Show();
            // The generated order is removed from Order.mList after it is placed in the workshop.
            Order.mList.Remove(order);
        }
        else
        {
            Interface.mPanelParking.Add(Player.mCar.mOrder);
            Player.mWorkshop.RemoveCar();
            Order order = new Order().GenerateTest(car, state);
            Player.mWorkshop.Show();
            Player.mWorkshop.SetOrder(order);
            Interface.mPanelRightSingle.onClick(new PanelRightSingle.EventClick(Interface.mPanelRightSingle.ToParking));
            Interface.mPanelRightSingle.Show();
            Order.mList.Remove(order);
        }
    }

    public static void UpdateTestPanel()
    {

    }

    public void onTestVulcanization()
    {
        // Finds a wheel object by a name built from the current car's enum value plus one, and
        // opens vulcanization on that wheel's Unit.
        Player.mVulcanization.Show(GameObject.Find("C" + ((int)Player.mCar.mOrder.mCar + 1) + "_K2_Kolo").GetComponent<Unit>());
        HideSilent();
    }
}
