/*
 * Holds one car's definition: its unit list, the distinct parts derived from it, and a price. A
 * static registry, filled by Init with six subclass instances, is searched linearly by type name
 * or CarState, and a miss logs and returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class CarData
{
	public int mPrice;
	public CarState mType = CarState.None;
	public string mTypeName = string.Empty;
	public List<UnitData> mUnits = new List<UnitData>();
	public List<UnitData> mParts = new List<UnitData>();
	public static List<CarData> mList = new List<CarData>();
	protected static UnitDataSort mSort = new UnitDataSort();
	/// <summary>
	/// Only appends to mList; CarBuilder.Build clears the list before calling this.
	/// </summary>
	public static void Init()
	{
		CarColors.Set ();
		Order.SetClients ();
		mList.Add (new Car_1());
		mList.Add (new Car_2());
		mList.Add (new Car_3());
		mList.Add (new Car_4());
		mList.Add (new Car_5());
		mList.Add (new Car_6());
		foreach (CarData data in mList) {
			data.SetPrice();
			data.SetParts();
			if (Helper.IsEditor()) {
				data.LogPrices();
			}
		}
	}
	void LogPrices()
	{
		int sum = 0;
		foreach (UnitData unit in mUnits) {
			sum += unit.mPrice;
		}
	}
	/// <summary>
	/// Adds to mPrice rather than resetting it, so a second call on the same instance stacks. The
	/// markup truncates: units totalling 95 give 95 + (int)9.5 = 104.
	/// </summary>
	public void SetPrice()
	{
		foreach (UnitData unit in mUnits) {
			mPrice += unit.mPrice;
		}
		mPrice += (int)(mPrice * 0.1f);
	}
	public void SetParts()
	{
		
		// Keeps the first unit for each mPart value, then orders the result with UnitDataSort.
		foreach (UnitData unit in mUnits) {
			if (!ExistPart(unit)) {
				mParts.Add(unit);
			}
		}
		mParts.Sort(mSort);
	}
	bool ExistPart(UnitData unit)
	{
		foreach (UnitData part in mParts) {
			if (unit.mPart == part.mPart) {
				return true;
			}
		}
		return false;
	}
	public UnitData GetUnit(string name)
	{
		foreach (UnitData unit in mUnits) {
			if (unit.mName == name) {
				return unit;
			}
		}
		Debug.Log ("Can't find unit definition: " + name);
		return null;
	}
	public UnitData GetUnitCode(string code)
	{
		foreach (UnitData unit in mUnits) {
			if (unit.mCode == code) {
				return unit;
			}
		}
		Debug.Log ("Can't find unit code definition: " + code);
		return null;
	}
	public static CarData Get(string name)
	{
		foreach (CarData data in mList) {
			if (data.mTypeName == name) {
				return data;
			}
		}
		Debug.Log ("Can't find car definition: " + name);
		return null;
	}
	public static CarData Get(CarState type)
	{
		foreach (CarData data in mList) {
			if (data.mType == type) {
				return data;
			}
		}
		Debug.Log ("Can't find car definition: " + type);
		return null;
	}
}
