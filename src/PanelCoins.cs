/*
 * Activates itself in Awake so Start runs and hides it, leaving the panel set up but hidden;
 * SetCoins refreshes every child CoinItem.
 */
using UnityEngine;

public class PanelCoins : PanelMain
{
	public override void Awake()
	{
		base.Awake();
		base.gameObject.SetActive(true);
	}

	public override void Start()
	{
		base.Start();
		base.gameObject.SetActive(false);
	}

	public void SetCoins()
	{
		foreach (Transform item in base.transform)
		{
			CoinItem coinItem = item.GetComponent<CoinItem>();
			if (coinItem != null)
			{
				coinItem.Set();
			}
		}
	}

	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
	}
}
