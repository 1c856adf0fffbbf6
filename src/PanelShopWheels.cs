/*
 * Wheels shop panel that fills its scroll area with 36 copies of the wheels item prefab, laid out
 * in columns of three; Back returns to the shop panel.
 */
using UnityEngine;

public class PanelShopWheels : PanelMain
{
	[HideInInspector]
	public RectTransform mItems;

	public override void Awake()
	{
		base.Awake();
		mItems = base.transform.Find("ScrollView/Items").GetComponent<RectTransform>();
	}

	/// <summary>
	/// Set runs once, before the panel's first frame, and creates its 36 items.
	/// </summary>
	public override void Start()
	{
		Set();
	}

	public void Set()
	{
		GameObject original = (GameObject)Resources.Load("Prefabs/UI/ShopItemWheels");
		int x = -160;
		int y = -80;
		int width = 90;
		// A column starts when i is a multiple of 3: x gains 210 and y resets to -80; the other
		// items drop 130. The result is 12 columns at x 50 to 2360 and rows at -80, -210 and -340.
		// The content width trails by one column and ends at 2610, with height 0.
		for (int i = 0; i < 36; i++)
		{
			RectTransform item = Object.Instantiate(original, Vector3.zero, Quaternion.identity).GetComponent<RectTransform>();
			item.SetParent(mItems.transform);
			item.localScale = Vector3.one;
			mItems.sizeDelta = Vector2.zero;
			mItems.sizeDelta = new Vector2(width, mItems.sizeDelta.y);
			if (i % 3 == 0)
			{
				x += 210;
				y = -80;
				item.anchoredPosition = new Vector3(x, y, 0f);
				width += 210;
			}
			else
			{
				y -= 130;
				item.anchoredPosition = new Vector3(x, y, 0f);
			}
		}
	}

	public override void Back()
	{
		SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
	}
}
