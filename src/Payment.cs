/*
 * Keeps a fixed catalogue of purchasable items, six coin packs and one advertisement removal,
 * whose store id and price text are filled in later. Init must run first because the list is null
 * until then; lookups by id or type return the first match, or log and return null.
 */
using System.Collections.Generic;
using UnityEngine;

public class Payment
{
    public PaymentState mType = PaymentState.None;
    public string mId = string.Empty;
    public bool mCoins;
    public int mCount;
    public string mPrice = string.Empty;
    /// <summary>
    /// Up to two shop entries showing this item; SetPrice updates each one that is present.
    /// </summary>
    public CoinItem mItem;
    public CoinItem mItem2;

    public Payment(PaymentState type, bool coins, int count)
    {
        mType = type;
        mCoins = coins;
        mCount = count;
    }

    public static List<Payment> mList = null;

    public static void Init()
    {
        mList = new List<Payment>();
        mList.Add(new Payment(PaymentState.Coins_1, true, 50));
        mList.Add(new Payment(PaymentState.Coins_2, true, 120));
        mList.Add(new Payment(PaymentState.Coins_3, true, 200));
        mList.Add(new Payment(PaymentState.Coins_4, true, 500));
        mList.Add(new Payment(PaymentState.Coins_5, true, 1000));
        mList.Add(new Payment(PaymentState.Coins_6, true, 2000));
        mList.Add(new Payment(PaymentState.AdvertisementOff, false, 0));
    }

    public static Payment Get(string id)
    {
        foreach (Payment p in mList)
        {
            if (p.mId == id)
            {
                return p;
            }
        }
        Debug.Log("Payment not found: " + id);
        return null;
    }

    public static Payment Get(PaymentState type)
    {
        foreach (Payment p in mList)
        {
            if (p.mType == type)
            {
                return p;
            }
        }
        Debug.Log("Payment not found: " + type.ToString());
        return null;
    }

    /// <summary>
    /// Links a store id to the item of the given type; Get by id and SetPrice find items only
    /// through it, so ids must be set first.
    /// </summary>
    public static void SetId(PaymentState type, string id)
    {
        foreach (Payment p in mList)
        {
            if (p.mType == type)
            {
                p.mId = id;
                return;
            }
        }
        Debug.Log("Payment not found: " + type.ToString());
    }

    /// <summary>
    /// Stores the price text for the item with this id and pushes it to the linked shop entries.
    /// </summary>
    public static void SetPrice(string id, string price)
    {
        foreach (Payment p in mList)
        {
            if (p.mId == id)
            {
                p.mPrice = price;
                if (p.mItem != null)
                {
                    p.mItem.SetPrice(price);
                }
                if (p.mItem2 != null)
                {
                    p.mItem2.SetPrice(price);
                }
                return;
            }
        }
        Debug.Log("Payment not found: " + id);
    }
}
