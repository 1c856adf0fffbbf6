/*
 * Same coin list as PanelCoins, but shown only while the options panel is inactive.
 */
using UnityEngine;

public class PanelCoinsInstant : PanelMain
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

	public override void Show()
	{
		if (!Interface.mPanelOptions.gameObject.activeInHierarchy)
		{
			mAnimator.SetBool("state", true);
			ShowSilent();
		}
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
		Hide();
		// Closing this list while auctions are open reopens the auction's coin purchase question.
		if (Interface.mPanelAuctions.gameObject.activeInHierarchy)
		{
			Interface.mPanelAuction.onCoins();
		}
	}
}
