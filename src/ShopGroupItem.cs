/*
 * Shows one car's entry in the workshop shop. Six category buttons each open the parts panel for
 * that car and unit type, and an icon shows the car type. Set must supply the car data before any
 * button is used, since the handlers pass mCarData on as is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ShopGroupItem : MonoBehaviour
{
    private CarData mCarData;

	private Button mShopWheels;
	private Button mShopEngine;
	private Button mShopChassis;
	private Button mShopWindow;
	private Button mShopDashboard;
	private Button mShopLight;
	
    private RectTransform mRect;
	private Image mIcon;

	private void Awake ()
	{
		mRect = GetComponent<RectTransform>();

        mShopWheels = transform.Find("ButtonShopWheels").GetComponent<Button>();
		mShopEngine = transform.Find("ButtonShopEngine").GetComponent<Button>();
		mShopChassis = transform.Find("ButtonShopChassis").GetComponent<Button>();
		mShopWindow = transform.Find("ButtonShopWindow").GetComponent<Button>();
		mShopDashboard = transform.Find("ButtonShopDashboard").GetComponent<Button>();
		mShopLight = transform.Find("ButtonShopLight").GetComponent<Button>();

        // Listeners are added once here, so each button calls its own category handler.
        mShopWheels.onClick.AddListener(() => onWheels());
		mShopEngine.onClick.AddListener(() => onEngine());
		mShopChassis.onClick.AddListener(() => onChassis());
		mShopWindow.onClick.AddListener(() => onWindow());
		mShopDashboard.onClick.AddListener(() => onDashboard());
		mShopLight.onClick.AddListener(() => onLight());

        mIcon = transform.Find("Icon").GetComponent<Image>();
	}

	/// <summary>
	/// Besides storing the data and picking the "Color"-prefixed icon for the car type, Set resets
	/// the scale to one so the entry is drawn at unit size.
	/// </summary>
	public void Set (CarData data)
	{
		mCarData = data;
	    mRect.localScale = Vector3.one;

        mIcon.sprite = Content.GetIcon("Color" + data.mType);
        mIcon.SetNativeSize();
    }

    /// <summary>
    /// Clears any tint on the six category buttons back to white.
    /// </summary>
    public void SetBaseColor()
    {
        mShopWheels.image.color = Color.white;
        mShopEngine.image.color = Color.white;
        mShopChassis.image.color = Color.white;
        mShopWindow.image.color = Color.white;
        mShopDashboard.image.color = Color.white;
        mShopLight.image.color = Color.white;
    }

	/// <summary>
	/// Each handler first makes the parts panel the workshop's active child panel, then fills it
	/// with this car's data and the handler's unit type; the five handlers below differ only in
	/// that type.
	/// </summary>
	private void onWheels ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
        Interface.mPanelParts.Set(mCarData, UnitState.Wheel);
	}

	private void onEngine ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
        Interface.mPanelParts.Set(mCarData, UnitState.Engine);
	}

	private void onChassis ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
        Interface.mPanelParts.Set(mCarData, UnitState.Chassis);
	}

	private void onWindow ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
		Interface.mPanelParts.Set(mCarData, UnitState.Window);
	}

	private void onDashboard ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
        Interface.mPanelParts.Set(mCarData, UnitState.Dashboard);
	}

	private void onLight ()
	{
        Interface.mPanelWorkshop.SelectChildPanel(Interface.mPanelParts);
        Interface.mPanelParts.Set(mCarData, UnitState.Light);
	}
}
