/*
 * Workshop shop screen that, on Start, instantiates one ShopGroupItem row per entry in
 * CarData.mList under the scroll content and keeps them in mItems.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PanelShop : PanelMain
{
	[NonSerialized]
	public List<ShopGroupItem> mItems = new List<ShopGroupItem>();

	private RectTransform mItemsContent;

	public override void Awake()
	{
		mItemsContent = base.transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();
		base.Awake();
	}

	public override void Start()
	{
		base.Start();
		foreach (CarData car in CarData.mList)
		{
			Add(car);
		}
	}

	/// <summary>
	/// Opens the workshop first and selects this panel in it before showing itself.
	/// </summary>
	public void ShowInstant()
	{
		Interface.mPanelWorkshop.Show();
		Interface.mPanelWorkshop.SelectChildPanel(this);
		Show();
	}

	/// <summary>
	/// Returns to the workshop's main panel without going home.
	/// </summary>
	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
	}

	public void Add(CarData car)
	{
		GameObject item = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefabs/UI/ShopGroupItem"));
		item.transform.SetParent(mItemsContent);
		ShopGroupItem group = item.GetComponent<ShopGroupItem>();
		group.Set(car);
		mItems.Add(group);
	}
}
