/*
 * Static helpers for formatting time, numbers and money, converting cash to coins at 100 per coin,
 * averaging child positions, seeding randomness and querying the platform.
 */
using UnityEngine;

public class Helper
{
    public static string ToTime(float timeInSeconds)
    {
        // The float is truncated to whole seconds first, so 125.7 gives "2:05".
        int minute = (int)timeInSeconds / 60;
        int second = (int)timeInSeconds % 60;

        return minute.ToString() + ":" + (second >= 10 ? second.ToString() : "0" + second.ToString());
    }

    public static int ToPercent(int count, int max)
    {
        if (count == 0) { return 0; }
        
        // The integer percentage rounds down and is capped at 100: 3 of 4 gives 75, and 5 of 4
        // gives 100.
        int val = (count * 100) / max;

        return val <= 100 ? val : 100;
    }

    public static int ToPercent(float count, float max)
    {
        if (count == 0) { return 0; }
        
        int val = Mathf.RoundToInt((count * 100f) / max);
        
        return val <= 100 ? val : 100;
    }

    public static string ToMinutesTime(int timeInSeconds)
    {
        int minute = timeInSeconds / 60;
        int second = timeInSeconds % 60; 

        return (minute > 0 ? minute.ToString() : "0") + ":" + (second > 9 ? second.ToString() : "0" + second.ToString());
    }

    public static string ToHoursTime(int timeInSeconds)
    {        
        int hour = timeInSeconds / 3600;

        if (hour == 0)
        {
            // Under an hour, the result has no hour field, so 125 gives "2:05"; 3725 gives
            // "1:02:05".
            return ToMinutesTime(timeInSeconds);
        }
        
        timeInSeconds = timeInSeconds - (hour * 3600);
     
        int minute = timeInSeconds / 60;
        int second = timeInSeconds % 60; 

        return hour.ToString() + ":" + (minute >= 10 ? minute.ToString() : "0" + minute.ToString()) + ":" + (second >= 10 ? second.ToString() : "0" + second.ToString());
    }

    public static string ToNumber(int number)
    {
        bool positive = number >= 0;

        string value = Mathf.Abs(number).ToString();

        // Inserts a dot before every group of three digits counted from the right. i grows by 4
        // because each insert lengthens the string, so 1234567 becomes "1.234.567".
        for (int i = 3; i < value.Length; i += 4)
        {
            value = value.Insert(value.Length - i, ".");
        }
        
        return positive ? value : "-" + value;
    }

    public static string ToCash(int cash)
    {
        // The sign goes before the symbol: -1500 gives "-$1.500".
        return (cash >= 0) ? "$" + ToNumber(cash) : "-$" + ToNumber(-cash);
    }
    
    public static string ToCoins(int cash)
    {
        // Integer division drops the remainder, so 250 gives "2", while ToCoinsValCeil gives 3.
        return ToNumber(cash / 100);
    }

    public static int ToCoinsVal(int cash)
    {
        return cash / 100;
    }

    public static int ToCoinsValCeil(int cash)
    {
        return Mathf.CeilToInt(cash / 100f);
    }

    public static string AddCoinSymbolPrefix (string text)
    {
        return "₡" + text;
    }

    public static Vector3 GetCenter(GameObject group)
    {
        Vector3 sum = new Vector3(0f, 0f, 0f);

        foreach (Transform child in group.transform)
        {
            sum += child.localPosition;
        }

        // Plain average of the direct children's local positions.
        return sum / group.transform.childCount;
    }

    public static Vector3 GetGlobalCenter(GameObject group)
    {
        int count = 0;

        Vector3 sum = GetGlobalCenter(group.transform, ref  count);

        return sum / count;
    }

    /// <summary>
    /// Recurses down to the leaves. Only transforms without children add their localPosition and
    /// increment count, so the caller divides the sum by the number of leaves.
    /// </summary>
    static Vector3 GetGlobalCenter(Transform transform, ref int count)
    {
        if (transform.childCount == 0)
        {
            count++;
            return transform.localPosition;
        }

        Vector3 sum = new Vector3(0f, 0f, 0f);
        
        foreach (Transform child in transform)
        {
            sum += GetGlobalCenter(child, ref count);
        }

        return sum;
    }

    public static int GetReplaceCash(int price)
    {
        return price / 10;
    }

    public static int GetRepairCash(int price)
    {
        return price / 5;
    }

    public static void SetRandomSeed()
    {
        // Seeds Unity's random generator from the current clock ticks cast to int.
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    public static int RoundMultipleInt (int value, int multiple)
    {
        return (value / multiple) * multiple;
    }

    public static int RoundMultipleIntNoZero(int value, int multiple)
    {
        int rounded = (value / multiple) * multiple;

        // Rounds down to a multiple but never to zero: 7 by 5 gives 5, and 3 by 5 also gives 5.
        return rounded > 0 ? rounded : multiple;
    }

    public static bool IsEditor ()
    {
        return Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor;
    }

    public static bool IsDesktop()
    {
        return Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer;
    }
}
