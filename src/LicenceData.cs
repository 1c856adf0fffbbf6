/*
 * Static catalogue of licences. Each entry ties a type to a car, a cash price, a level, name and
 * info translation keys, and a short code, and Init fills the shared mList with six fixed entries.
 */
using System.Collections.Generic;

public class LicenceData
{
    #region Methods

    public LicenceData(LicenceState type, CarState car, int cash, int level, TranslateState name, TranslateState info, string code)
    {
        mType = type;
        mCar = car;
        mCash = cash;
        mLevel = level;
        mName = name;
        mInfo = info;
        mCode = code;
    }

    public static void Init()
    {
        // Init appends without clearing, so a second call leaves each licence in mList twice. This
        // first entry costs 0 at level 1, and the Licence constructor marks such an entry as
        // bought.
        mList.Add(new LicenceData(LicenceState.Licence1, CarState.Car_1, 0, 1, TranslateState.CareerLicence1Name, TranslateState.CareerLicence1Info, "L1"));
        mList.Add(new LicenceData(LicenceState.Licence2, CarState.Car_2, 10000, 5, TranslateState.CareerLicence2Name, TranslateState.CareerLicence2Info, "L2"));
        mList.Add(new LicenceData(LicenceState.Licence3, CarState.Car_3, 15000, 10, TranslateState.CareerLicence3Name, TranslateState.CareerLicence3Info, "L3"));
        mList.Add(new LicenceData(LicenceState.Licence4, CarState.Car_4, 30000, 20, TranslateState.CareerLicence4Name, TranslateState.CareerLicence4Info, "L4"));
        mList.Add(new LicenceData(LicenceState.Licence5, CarState.Car_5, 45000, 25, TranslateState.CareerLicence5Name, TranslateState.CareerLicence5Info, "L5"));
        mList.Add(new LicenceData(LicenceState.Licence6, CarState.Car_6, 50000, 30, TranslateState.CareerLicence6Name, TranslateState.CareerLicence6Info, "L6"));
    }

    #endregion

    #region Attributes

    public LicenceState mType = LicenceState.None;
    public CarState mCar = CarState.None;
    public int mCash = 0;
    public int mLevel = 0;
    public string mCode = string.Empty;
    public TranslateState mName;
    public TranslateState mInfo;

    /// <summary>
    /// Filled only by Init, and empty until it runs.
    /// </summary>
    public static List<LicenceData> mList = new List<LicenceData>();
    #endregion

}
