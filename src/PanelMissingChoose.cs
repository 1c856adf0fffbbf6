/*
 * Popup for replacing a missing unit in the car's order. The player picks a green or a yellow
 * offer and pays with cash or coins. Set fills both items from the order's car data, and Select
 * highlights one and updates the pay buttons. Both payment paths end in Buy, which marks the
 * matching unit repaired or not repaired and adds it to the order's detached units. Showing this
 * popup hides the detached-units panel, and Hide refreshes and shows that panel again.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMissingChoose : Panel 
{
	ChooseItem mItemGreen;
	ChooseItem mItemYellow;
	Button mCashButton;
	Button mCoinsButton;
	ChooseItem mSelected;

    public override void Awake()
    {
		base.Awake();
        mCashButton = transform.Find("ButtonCash").GetComponent<Button>();
        mCoinsButton = transform.Find("ButtonCoins").GetComponent<Button>();
        mItemGreen = transform.Find("Items/ChooseItemGreen").GetComponent<ChooseItem>();
        mItemYellow = transform.Find("Items/ChooseItemYellow").GetComponent<ChooseItem>();
		// The items are activated and their Awake is called directly so they are ready before Set
		// uses them.
		mItemGreen.gameObject.SetActive(true);
		mItemGreen.Awake();
		mItemYellow.gameObject.SetActive(true);
		mItemYellow.Awake();
	}

	public void Set(UnitData unit)
	{
		UnitData u = Player.mCar.mOrder.mCarData.GetUnit(unit.mName);
		mItemGreen.Set(u, false);
		// Both items get the same unit data; only the flag passed differs.
		mItemYellow.Set(u, true);
		SetCashButton(null);
	}

	public void Select(ChooseItem item)
	{
		if(mSelected)
		{
			mSelected.SetColor(false);
		}
		mSelected = item;
		SetCashButton(item);
		SetCoinsButton(true);
		item.SetColor(true);
	}

    public void SetCashButton(ChooseItem item)
    {
        mCashButton.image.color = new Color(1f, 1f, 1f, 1f);
        mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        mCashButton.interactable = true;

        // With no selection, or a price above Player.mCash (e.g. 500 against 300 cash), the cash
        // button is dimmed to 25% alpha and disabled.
        if(item == null || item.mCashValue > Player.mCash)
        {
            mCashButton.image.color = new Color(1f, 1f, 1f, 0.25f);
            mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.25f);
            mCashButton.interactable = false;
        }
    }

    public void SetCoinsButton(bool enabled)
    {
        mCoinsButton.image.color = new Color(1f, 1f, 1f, enabled ? 1f : 0.25f);
        mCoinsButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1f, 1f, 1f, enabled ? 1f : 0.25f);
        mCoinsButton.interactable = enabled;
    }

	public override void Show()
	{
		base.Show();
		Interface.mPanelDetached.HideSilent();
        // Coins start disabled, but Select right after enables them and picks the green item.
        SetCoinsButton(false);
		Select(mItemGreen);
	}

	public override void Hide()
	{
		base.Hide();
		Interface.mPanelDetached.RefreshItems();
		Interface.mPanelDetached.ShowSilent();
	}

    void Buy()
    {
        foreach(OrderUnit unit in Player.mCar.mOrder.mUnits)
        {
            // Only the first order unit with the same name is handled.
            if(unit.mData.mName == mSelected.mUnit.mName)
            {
                Unit u = Player.mCar.GetUnitByName(unit.mData.mName);
                // A selection with mOld false marks the unit repaired; otherwise it is marked not
                // repaired.
                if(mSelected.mOld == false)
                {
                    u.SetRepaired();
                }
                else
                {
                    u.SetNotRepaired();
                }
                Player.mCar.mOrder.AddDetached(u);
                break;
            }
        }
    }

	public void onCash()
	{
        Buy();
		Hide();
		// Cash is deducted and added to the order's costs after Buy and Hide, using the selected
		// item's price.
		Player.SetCash(-mSelected.mCashValue);
		Player.mCar.mOrder.mCosts += mSelected.mCashValue;
		Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
	}

	public void onCoins()
	{
		// The coin price is the cash value converted by Helper.ToCoinsValCeil; declining just
		// hides the question.
		Interface.mPanelQuestion.Set(TranslateState.CoinsBuyItem, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(Interface.mPanelQuestion.Hide), Helper.ToCoinsValCeil(mSelected.mCashValue));
		Interface.mPanelQuestion.Show();
		Audio.PlayOneTime(SoundType.Tap);
	}

    void onYes()
    {
        Player.BuyByCoins(Helper.ToCoinsValCeil(mSelected.mCashValue), new Player.CoinsBuyEvent(CoinsEvent), null);
    }

    void CoinsEvent()
    {
        Buy();
        // The coin path skips the cash deduction and the cost increase that onCash does.
        Hide();
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
    }

	public void onCancel()
	{
		// Hides through the shared Interface reference, then shows the detached panel again; Hide
		// already does that too.
		Interface.mPanelMissingChoose.Hide();
		Interface.mPanelDetached.ShowSilent();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
