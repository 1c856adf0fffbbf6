/*
 * Sells one coin pack. Set looks up the Payment for the Type chosen in the inspector, links this
 * tile back to it and shows the coin count, and a click starts the purchase.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinItem : MonoBehaviour
{
    public PaymentState Type = PaymentState.None;

    private Payment mData;
    private Button mButton;
    private Text mPrice;
    private Text mCount;

    private void Awake()
    {
        mButton = GetComponent<Button>();
        mPrice = transform.Find("Price").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();

        mPrice.gameObject.SetActive(false);
        mButton.onClick.AddListener(onClick);
    }

    public void Set()
    {
        mData = Payment.Get(Type);
        if (mData == null)
        {
            return;
        }
        if (mData.mItem == null)
        {
            mData.mItem = this;
        }
        else
        {
            // A second tile with the same Type fills mItem2, and any later tile overwrites it.
            mData.mItem2 = this;
        }
        mCount.text = Helper.ToNumber(mData.mCount);
    }

    public void SetPrice(string price)
    {
        mPrice.text = price;
        mPrice.gameObject.SetActive(true);
    }

    private void onClick()
    {
        UnityNative.Purchase(mData.mId);

        // On desktop or in the editor, the coins are also granted at once.
        if (Helper.IsDesktop() || Helper.IsEditor())
        {
            Player.SetCoins(mData.mCount);
        }

        Audio.PlayOneTime(SoundType.Tap);
    }

}
