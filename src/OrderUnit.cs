/// <summary>
/// Holds one unit's order state around a UnitData; the constructor sets only mData, and the rest
/// start at 100, green, undetected and a zero price.
/// </summary>
public class OrderUnit
{
    #region Methods

    public OrderUnit(UnitData data)
    {
        mData = data;
    }

    #endregion

    #region Attributes

    public UnitData mData = null;
    public UnitState mType = UnitState.None;
    public int mStatus = 100;
    public UnitStatus mStatusType = UnitStatus.Green;
    public UnitStatus mStatusBaseType = UnitStatus.Green;
    public bool mDetected = false;
    public int mMissingPrice = 0;
    #endregion

}
