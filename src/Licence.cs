/// <summary>
/// Pairs a LicenceData entry with an owned flag; a level 1 licence starts bought, and SetBought
/// marks any other.
/// </summary>
public class Licence 
{
    #region Methods

    public Licence(LicenceData data)
    {
        mData = data;

        if (data.mLevel == 1)
        {
            mBought = true;
        }
    }

    public void SetBought()
    {
        mBought = true;
    }

    #endregion

    #region Attributes

    public LicenceData mData = null;

    public bool mBought = false;
    #endregion

}
