/*
 * Keeps career progress in static state. Init builds one Licence per LicenceData.mList entry and
 * one Tool per ToolData.mList entry, and the lookups find them by type, code or car. Save and Load
 * pass the bought flags and two workshop set numbers through Data under the name Career.dat. Init
 * must run before Load, because Load only updates objects already in the lists and skips any saved
 * code that matches none.
 */
using UnityEngine;
using System.Collections.Generic;

public class Career
{
    /// <summary>
    /// Filled by Init in the order of LicenceData.mList; every lookup scans front to back and
    /// returns the first match.
    /// </summary>
    public static List<Licence> mLicences = new List<Licence>();
    public static List<Tool> mTools = new List<Tool>();

    /// <summary>
    /// Both set numbers default to 1. Load overwrites them from the Workshop group, and Save writes
    /// them back as held.
    /// </summary>
    public static int mToolboxSet = 1;
    public static int mVulcanizationSet = 1;

    public static void Init()
    {
        foreach (LicenceData data in LicenceData.mList)
        {
            mLicences.Add(new Licence(data));
        }

        foreach (ToolData data in ToolData.mList)
        {
            mTools.Add(new Tool(data));
        }
    }

    /// <summary>
    /// Linear scan by type that returns null when no licence matches.
    /// </summary>
    public static Licence GetLicence(LicenceState type)
    {
        foreach (Licence licence in mLicences)
        {
            if (licence.mData.mType == type)
            {
                return licence;
            }
        }

        return null;
    }

    /// <summary>
    /// Load uses this to map a saved code back to its Licence; a null result for an unknown code
    /// makes Load skip it.
    /// </summary>
    public static Licence GetLicence(string code)
    {
        foreach (Licence licence in mLicences)
        {
            if (licence.mData.mCode == code)
            {
                return licence;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first matching licence's flag; a car with no licence in the list reads as not
    /// bought.
    /// </summary>
    public static bool CheckLicenceBought(CarState state)
    {
        foreach (Licence licence in mLicences)
        {
            if (licence.mData.mCar == state)
            {
                return licence.mBought;
            }
        }

        return false;
    }

    /// <summary>
    /// Matches only when both type and index agree, and returns null otherwise.
    /// </summary>
    public static Tool GetTool(ToolType type, int index)
    {
        foreach (Tool tool in mTools)
        {
            if (tool.mData.mType == type && tool.mData.mIndex == index)
            {
                return tool;
            }
        }

        return null;
    }

    public static Tool GetTool(string code)
    {
        foreach (Tool tool in mTools)
        {
            if (tool.mData.mCode == code)
            {
                return tool;
            }
        }

        return null;
    }

    public static void Save()
    {
        Data.Prepare();

        Data.AddGroup("Licences");
        foreach (Licence licence in mLicences)
        {
            // Only bought items are written, each as its code with true. Items left out keep their
            // in-memory flag when the file is loaded.
            if (licence.mBought)
            {
                Data.AddData(licence.mData.mCode, true);
            }
        }

        Data.AddGroup("Workshop");
        Data.AddData("Toolbox", mToolboxSet);
        Data.AddData("Vulcanization", mVulcanizationSet);

        Data.AddGroup("Tools");
        foreach (Tool tool in mTools)
        {
            if (tool.mBought)
            {
                Data.AddData(tool.mData.mCode, true);
            }
        }

        Data.Save("Career.dat");
    }

    public static void Load()
    {
        Data.Load("Career.dat");

        // Groups are matched by name, so unknown names are skipped and the groups may come in any
        // order.
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
                case "Licences":
                    {
                        foreach (DataItem data in group.mItems)
                        {
                            Licence licence = GetLicence(data.GetName());
                            if (licence != null)
                            {
                                // GetBool(0) reads the item's first value, where Save wrote true.
                                licence.mBought = data.GetBool(0);
                            }
                        }
                        break;
                    }
                case "Workshop":
                    {
                        foreach (DataItem data in group.mItems)
                        {
                            switch (data.GetName())
                            {
                                case "Toolbox":
                                    {
                                        mToolboxSet = data.GetInt(0);
                                        break;
                                    }
                                case "Vulcanization":
                                    {
                                        mVulcanizationSet = data.GetInt(0);
                                        break;
                                    }
                            }
                        }
                        break;
                    }
                case "Tools":
                    {
                        foreach (DataItem data in group.mItems)
                        {
                            Tool tool = GetTool(data.GetName());
                            if (tool != null)
                            {
                                tool.mBought = data.GetBool(0);
                            }
                        }
                        break;
                    }
            }
        }

        // These calls run after the loop so they apply the set numbers even when the file has no
        // Workshop group. In that case the values already held, 1 unless changed, are used.
        Tool.SetTool(ToolType.Toolbox, mToolboxSet);
        Tool.SetTool(ToolType.Vulcanization, mVulcanizationSet);
    }
}
