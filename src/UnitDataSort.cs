/*
 * Orders UnitData by mLevel ascending and, where levels are equal, by mName, each compared with
 * its own CompareTo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UnitDataSort : IComparer<UnitData>
{
    public UnitDataSort() {}

    public int Compare(UnitData x, UnitData y)
    {
        int byLevel = x.mLevel.CompareTo(y.mLevel);

        if (byLevel != 0)
        {
            return byLevel;
        }
        else
        {
            return x.mName.CompareTo(y.mName);
        }
    }
}
