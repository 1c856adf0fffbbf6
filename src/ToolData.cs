/*
 * Static catalogue of workshop tools, three tiers each of Toolbox and Vulcanization, filled into
 * mList by Init. Each entry holds its tier index, cash price, a level, translation keys for name
 * and info, and a code; the tier-0 entries cost nothing and have level 1, which Tool's constructor
 * treats as already bought.
 */
using UnityEngine;
using System.Collections.Generic;

public class ToolData
{
	public static List<ToolData> mList = new List<ToolData>();

	public ToolType     mType          = ToolType.None;
	public int          mIndex;
	public int          mCash;
	public int          mLevel;
	public TranslateState mName;
	public TranslateState mInfo;
	public string       mCode          = string.Empty;

	public ToolData(ToolType type, int index, int cash, int level, TranslateState name, TranslateState info, string code)
	{
		mIndex = index;
		mType  = type;
		mCash  = cash;
		mLevel = level;
		mName  = name;
		mInfo  = info;
		mCode  = code;
	}

	/// <summary>
	/// Init appends, so calling it twice would duplicate every entry.
	/// </summary>
	public static void Init()
	{
		mList.Add(new ToolData(ToolType.Toolbox,0,0,1,TranslateState.CareerToolbox1Name,TranslateState.CareerToolbox1Info,"T1"));
		mList.Add(new ToolData(ToolType.Toolbox,1,3500,8,TranslateState.CareerToolbox2Name,TranslateState.CareerToolbox2Info,"T2"));
		mList.Add(new ToolData(ToolType.Toolbox,2,5000,16,TranslateState.CareerToolbox3Name,TranslateState.CareerToolbox3Info,"T3"));
		mList.Add(new ToolData(ToolType.Vulcanization,0,0,1,TranslateState.CareerVulcanization1Name,TranslateState.CareerVulcanization1Info,"V1"));
		mList.Add(new ToolData(ToolType.Vulcanization,1,7500,10,TranslateState.CareerVulcanization2Name,TranslateState.CareerVulcanization2Info,"V2"));
		mList.Add(new ToolData(ToolType.Vulcanization,2,10000,20,TranslateState.CareerVulcanization3Name,TranslateState.CareerVulcanization3Info,"V3"));
	}
}
