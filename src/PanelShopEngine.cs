using UnityEngine;

/// <summary>
/// Lays out 36 engine items in columns of three.
/// </summary>
public class PanelShopEngine : PanelMain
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
		GameObject original = (GameObject)Resources.Load("Prefabs/UI/ShopItemEngine");
		int num = -160;
		int num2 = -80;
		int num3 = 90;
		for (int i = 0; i < 36; i++)
		{
			GameObject gameObject = (GameObject)Object.Instantiate(original, Vector3.zero, Quaternion.identity);
			RectTransform component = gameObject.GetComponent<RectTransform>();
			component.SetParent(mItems.transform);
			component.localScale = Vector3.one;
			// The width grows by 210 per column, so 12 columns give 90 + 12*210 = 2610.
			mItems.sizeDelta = Vector2.zero;
			mItems.sizeDelta = new Vector2(num3, mItems.sizeDelta.y);
			// Every third item starts a new column 210 to the right at y -80; the next two sit 130
			// lower each, at -210 and -340.
			int num4 = i % 3;
			if (num4 == 0)
			{
				num += 210;
				num2 = -80;
				component.anchoredPosition = new Vector3(num, num2, 0f);
				num3 += 210;
			}
			else
			{
				num2 -= 130;
				component.anchoredPosition = new Vector3(num, num2, 0f);
			}
		}
	}

	public override void Back()
	{
		SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
	}
}
