/*
 * Hands out car colours from a shared static pool of fourteen. Colours are drawn at random without
 * replacement, so no colour repeats until all have been drawn and the pool is refilled.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarColors
{
    public CarColors() { }

    public static List<Color> mColors = new List<Color>();

    /// <summary>
    /// Fills the pool with all 14 colours, from index 0 to 13, dropping what was left in it.
    /// </summary>
    public static void Set()
    {
        mColors.Clear();
        //0
        mColors.Add(new Color(33f / 255f, 33f / 255f, 33f / 255f));
        mColors.Add(new Color(210f / 255f, 210f / 255f, 210f / 255f));
        mColors.Add(new Color(185f / 255f, 0f / 255f, 0f / 255f));
        mColors.Add(new Color(73f / 255f, 116f / 255f, 176f / 255f));
        mColors.Add(new Color(10f / 255f, 50f / 255f, 100f / 255f));
        mColors.Add(new Color(90f / 255f, 90f / 255f, 90f / 255f));
        mColors.Add(new Color(170f / 255f, 170f / 255f, 170f / 255f));
        mColors.Add(new Color(30f / 255f, 100f / 255f, 10f / 255f));
        mColors.Add(new Color(210f / 255f, 159f / 255f, 0f / 255f));
        mColors.Add(new Color(0f / 255f, 70f / 255f, 0f / 255f));//9
        mColors.Add(new Color(140f / 255f, 100f / 255f, 10f / 255f));
        mColors.Add(new Color(88f / 255f, 24f / 255f, 35f / 255f));
        mColors.Add(new Color(80f / 255f, 50f / 255f, 10f / 255f));
        mColors.Add(new Color(160f / 255f, 60f / 255f, 10f / 255f));//13
    }

    public static Color Get()
    {
        // The pool is empty at first use and after the fourteenth draw; refilling it here keeps
        // the index below valid.
        if (mColors.Count == 0)
        {
            Set();
        }
        
        // Unity's integer Random.Range excludes its upper bound, so with 14 colours left the index
        // is 0 to 13.
        Color color = mColors[Random.Range(0, mColors.Count)];
        // The fourteen values are distinct, so Remove takes out exactly the drawn colour.
        mColors.Remove(color);

        return color;
    }
}
