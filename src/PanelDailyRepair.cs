/*
 * Shows one generated daily-repair client order in a pooled order item and lets the player accept
 * or dismiss it. Show builds the item only while none exists. Accepting first moves any car
 * already in the workshop to parking. It then starts the order, closes the right-hand panels,
 * hides this panel and destroys the first child of the item content.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelDailyRepair : Panel
{
    private OrderItem mOrderItem;
    private RectTransform mItemContent;
    private Button mButtonCancel;
    private Button mButtonAccept;

    public override void Awake()
    {
        base.Awake();
    
        mItemContent = transform.Find("Item/Viewport/Content").GetComponent<RectTransform>();
        mButtonCancel = transform.Find("Cancel").GetComponent<Button>();
        mButtonAccept = transform.Find("Accept").GetComponent<Button>();

        mButtonCancel.onClick.AddListener(() => { OnCancel(); });
        mButtonAccept.onClick.AddListener(() => { OnAccept(); });
    }

    public override void Show()
    {
        base.Show();

        // The item persists across Show calls, so after Cancel the panel reopens on the same order
        // rather than a new one.
        if (mOrderItem == null)
        {
            createDailyRepair();
        }
    }

    private void OnAccept()
    {
        // This runs before OrderAccept so the workshop is empty when the new order starts; the car
        // that was there goes back to parking with its own order.
        replaceIfNotNull();
        mOrderItem.OrderAccept();
        Player.mWorkshop.OrderStart();
        Interface.mPanelRightSingle.onClick(null);
        Interface.mPanelRight.onBack(null);
        Hide();

        Destroy(mItemContent.GetChild(0).gameObject);

        Audio.Play(SoundType.Tap);
    }

    private void OnCancel()
    {
        Hide();

        Audio.Play(SoundType.Tap);
    }

    private void createDailyRepair()
    {
        if (mOrderItem != null)
        {
            // The old item's car visual and the item itself go back to the pool before a
            // replacement is created under the same content.
            PoolManager.DestroyCarUI(mOrderItem.mCarRect.GetChild(0).gameObject);
            PoolManager.DestroyOrderItem(mOrderItem.gameObject);
        }
        
        mOrderItem = PoolManager.CreateOrderItem(mItemContent).GetComponent<OrderItem>();
        mOrderItem.Set((new Order()).Generate(OrderState.Client, true));
        mOrderItem.changeToDailyRepairFormat();
    }

    public void replaceIfNotNull()
    {
        if (Player.mCar != null)
        {
            Interface.mPanelParking.Add(Player.mCar.mOrder);
            Player.mWorkshop.RemoveCar();
        }
    }
}
