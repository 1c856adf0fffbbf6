/*
 * Builds, tracks and saves the repair jobs offered to the player: client orders and auction cars.
 * Generate picks the car type with the fewest existing orders of the same type. It then draws one
 * eligible service per part group and damages units for each chosen service. From those units it
 * derives the points, cash, bonus time, required level and, for auctions, the purchase price.
 * Generated orders go into the shared static list, or become the daily repair order. The static
 * random pools are scratch lists shared by all instances, and Save/Load write the listed, parked
 * and workshop orders to one file and hand loaded orders back to their panels by status.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sorts orders by expiry time, ascending, so the order that expires soonest comes first.
/// </summary>
public class OrderSort : IComparer<Order>
{
    public int Compare(Order x, Order y)
    {
        return x.mAvailableTime.CompareTo(y.mAvailableTime);
    }
}

public class Order
{
    /** Type of OrderState. */
    public OrderState mType = OrderState.None;
    /** Type of OrderStatus. */
    public OrderStatusState mStatus = OrderStatusState.None;
    /** Color of the car. */
    public Color mColor = Color.white;
    /** Type of Car. */
    public CarState mCar = CarState.Car_1;
    /// <summary>
    /// Static data for the car type in mCar, set together with it in Generate and when the Car
    /// entry is loaded; units can only be resolved once it is set.
    /// </summary>
    public CarData mCarData;
    /** List of ServiceData. */
    public List<ServiceData> mServices = new List<ServiceData>();
    /** List of OrderUnit. */
    public List<OrderUnit> mUnits = new List<OrderUnit>();
    /// <summary>
    /// Units removed from the car while this order is worked on; AddDetached keeps the entries
    /// unique.
    /// </summary>
    public List<Unit> mUnitsDetached = new List<Unit>();
    /// <summary>
    /// Codes of detached units read from the save file; only the codes are kept here, and this
    /// class does not rebuild Unit objects from them.
    /// </summary>
    public List<string> mUnitsDetachedCode = new List<string>();
    /** Index of client. */
    public int mClient = 0;
    /** Time in second of the order expiration. */
    public int mAvailableTime = 0;
    /** Level of the order. */
    public int mPlayerLevel = 0;
    /** Points of the order. */
    public int mPlayerPoints = 0;
    /** Service bonus time in the order. */
    public float mTime = 0;
    /** Cash for replace and repair. */
    public int mCash = 0;
    /** For how much the auction car was purchased. */
    public int mPrice = 0;
    /** Daily car repair costs. */
    public int mCosts = 0;
    /** Is new order. */
    public bool mNew = true;

    /// <summary>
    /// Damaged unit count, raised once per unit in SetService, the tutorial setup and LoadData;
    /// GetConditionPercent uses it when this order is not on the workshop car.
    /// </summary>
    private int mDamaged = 0;

    /// <summary>
    /// Delays before the next client order and the next auction, each set to 20-29 by GenerateTime
    /// and stored in the Data group of the save.
    /// </summary>
    public static int mGenerateTimeClient = 0;
    public static int mGenerateTimeAuction = 0;
    /// <summary>
    /// Orders currently offered to the player; after Load, only orders with status None remain
    /// here.
    /// </summary>
    public static List<Order> mList = new List<Order>();
    /// <summary>
    /// Order made by Generate with dailyRepair set; it is kept out of mList and recognised by
    /// IsDailyRepair.
    /// </summary>
    public static Order mDailyRepairOrder = null;
    /** Is running a the service. */
    public static bool mService = false;
    /** Max. status in percent to get red unit. */
    public static int mRed = 34;
    /** Max. status in percent to get yellow unit. */
    public static int mYellow = 67;
    /** Status for missing unit. */
    public static int mMissing = 0;
    /** Index from OrderUnit for crossflow. */
    public static char[] mGroupCode = 
    {
        'P', 'S', 'K', 'R', 'O', 'W'
    };
    /** Ranodmized car states. */
    private static int[] mRandCars = new int[(int)CarState.Count];
    /** Ranodmized car states to choose. */
    private static List<int> mRandCarsChoose = new List<int>();
    /** Ranodmized client indexes. */
    private static List<int> mRandClients = new List<int>();
    /** Ranodmized ServiceData. */
    private static List<ServiceData> mRandServices = new List<ServiceData>();
    /** Ranodmized ServiceData by group. */
    private static List<ServiceData> mRandServicesGroup = new List<ServiceData>();
    /** Ranodmized UnitData. */
    private static List<UnitData> mRandUnits = new List<UnitData>();
    /** Ranodmized group names. */
    private static List<string> mRandUnitsGroup = new List<string>();

    public Order()
    {

    }

    /// <summary>
    /// Rebuilds an order from one Order group of the save file.
    /// </summary>
    public Order(DataGroup group)
    {
        LoadData(group);
    }

    /// <summary>
    /// Counts the bonus down by frame time only while a service runs and time is left, refreshing
    /// the service and top panels; on the last frame it can end slightly below zero.
    /// </summary>
    public void UpdateBonusTime()
    {
        if (mTime <= 0 || !mService)
        {
            return;
        }

        mTime -= Time.deltaTime;

        Interface.mPanelService.UpdateTime();
        Interface.mPanelTop.UpdateTime();
    }

    /// <summary>
    /// Fills this order from random choices and registers it. The step order matters: GetCar and
    /// SetService read mType, and the auction price and SetLevelAndDetachedTime read the units that
    /// GetServices creates.
    /// </summary>
    public Order Generate(OrderState type, bool dailyRepair = false)
    {
        mType = type;

        mCar = GetCar();
        mCarData = CarData.Get(mCar);

        mColor = CarColors.Get();
        GetServices();

        if (type == OrderState.Client)
        {
            Player.mNewOrders = true;
            mClient = GetClient();
        }
        else
        {
            Player.mNewAuctions = true;
            int damaged = 0;
            foreach (OrderUnit ou in mUnits)
            {
                if (ou.mStatus == mMissing)
                {
                    damaged += ou.mData.mPrice;
                }
            }
            // The car price minus the prices of missing units, times a random factor from 0.8 to
            // 1.1, passed to the helper with 10. E.g. car price 5000, one missing unit priced 500
            // and factor 0.9 give 4050.
            mPrice = Helper.RoundMultipleIntNoZero((int)((mCarData.mPrice - damaged) * Random.Range(0.8f, 1.1f)), 10);
        }

        SetAvailableTime();
        SetLevelAndDetachedTime();

        // A daily repair order is stored only in mDailyRepairOrder and is not added to mList.
        if (dailyRepair)
        {
            mDailyRepairOrder = this;
        }
        else
        {
            mList.Add(this);
        }
        Interface.mPanelTop.SetNew();

        return this;
    }

    /// <summary>
    /// Builds the fixed tutorial order: first car type, color at index 10, client 11 and one red
    /// unit for the first wheel service, with expiry and bonus time at zero.
    /// </summary>
    public Order GenerateTutorial()
    {
        mCar = CarState.Car_1;
        mCarData = CarData.Get(mCar);

        mColor = CarColors.mColors[10];
        mClient = 11;
        mType = OrderState.Client;
        GetServicesTutorial();

        mAvailableTime = 0;
        mPlayerLevel = 1;
        mTime = 0;

        mList.Add(this);

        Player.mNewOrders = true;
        Interface.mPanelTop.SetNew();

        return this;
    }

    /// <summary>
    /// Same steps as Generate but with a given car type and no new-order flags, daily repair slot
    /// or top panel marker.
    /// </summary>
    public Order GenerateTest(CarState car, OrderState type)
    {
        mType = type;

        mCar = car;
        mCarData = CarData.Get(mCar);

        mColor = CarColors.Get();
        GetServices();

        if (type == OrderState.Client)
        {
            mClient = GetClient();
        }
        else
        {
            int damaged = 0;
            foreach (OrderUnit ou in mUnits)
            {
                if (ou.mStatus == mMissing)
                {
                    damaged += ou.mData.mPrice;
                }
            }
            mPrice = Helper.RoundMultipleIntNoZero((int)((mCarData.mPrice - damaged) * Random.Range(0.8f, 1.1f)), 10);
        }

        SetAvailableTime();
        SetLevelAndDetachedTime();

        mList.Add(this);

        return this;
    }

    private void SetAvailableTime()
    {
        // Unity's integer Random.Range excludes the upper bound, so expiry is 600 to 899 seconds.
        mAvailableTime = Random.Range(600, 900);
    }

    /// <summary>
    /// Raises mPlayerLevel to the highest unit level in the order. For client orders only, each
    /// unit adds 30 seconds of bonus, 7.5 per detached entry, and 30 more if it started yellow;
    /// e.g. a yellow unit with 2 detached entries adds 30 + 15 + 30 = 75.
    /// </summary>
    private void SetLevelAndDetachedTime()
    {
        foreach (OrderUnit ou in mUnits)
        {
            float multiply = 1.5f;
            if (ou.mData.mLevel > mPlayerLevel)
            {
                mPlayerLevel = ou.mData.mLevel;
            }
            if (mType == OrderState.Client)
            {
                mTime += multiply * 20;
                mTime += multiply * (ou.mData.mDetached.Length * 5);
                if (ou.mStatusBaseType == UnitStatus.Yellow)
                {
                    mTime += multiply * 20;
                }
            }
        }
    }

    public string GetConditionPercent()
    {
        // While this order is on the workshop car, non-green units are recounted live; otherwise
        // the damage count fixed at generation or load is used. E.g. 20 car units with 5 damaged
        // give ToPercent(15, 20).
        if (Player.mCar != null && Player.mCar.mOrder == this)
        {
            int damaged = 0;
            foreach (OrderUnit ou in mUnits)
            {
                if (ou.mStatusType != UnitStatus.Green)
                {
                    damaged++;
                }
            }
            return (Helper.ToPercent(mCarData.mUnits.Count - damaged, mCarData.mUnits.Count)).ToString() + "%";
        }
        else
        {
            return (Helper.ToPercent(mCarData.mUnits.Count - mDamaged, mCarData.mUnits.Count)).ToString() + "%";
        }
    }

    /// <summary>
    /// Counts detected units, leaving out units that were missing from the start.
    /// </summary>
    public int GetDiagnosed()
    {
        int diagnosed = 0;
        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mDetected && ou.mStatusBaseType != UnitStatus.Miss)
            {
                diagnosed++;
            }
        }
        return diagnosed;
    }

    /// <summary>
    /// Counts order units that did not start missing, the same set GetDiagnosed counts from.
    /// </summary>
    public int GetTotal()
    {
        int units = 0;
        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mStatusBaseType != UnitStatus.Miss)
            {
                units++;
            }
        }
        return units;
    }

    /// <summary>
    /// True only when every order unit is green and every unit on the workshop car is attached; it
    /// reads Player.mCar, so that car must be set.
    /// </summary>
    public bool CheckFinished()
    {
        bool finished = true;
        bool attached = true;

        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mStatusType != UnitStatus.Green)
            {
                finished = false;
            }
        }

        foreach (Unit u in Player.mCar.mUnits)
        {
            if (!u.mAttached)
            {
                attached = false;
            }
        }

        return finished && attached;
    }

    /// <summary>
    /// True when no unit of the given group is still non-green; a group with no units counts as
    /// finished.
    /// </summary>
    public bool CheckGroupFinished(UnitState type)
    {
        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mType == type && ou.mStatusType != UnitStatus.Green)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Draws at most one service per part group into mRandServices, then takes services at random
    /// until the target count is met or candidates run out. The target is 2 to candidates+1, so
    /// with 4 candidates it is 2-5 and at most 4 can be used.
    /// </summary>
    private void GetServices()
    {
        mServices.Clear();
        mRandServices.Clear();

        GetServices(ServiceData.mEngine);
        GetServices(ServiceData.mWheel);
        GetServices(ServiceData.mChassis);
        GetServices(ServiceData.mWindow);
        GetServices(ServiceData.mLight);
        GetServices(ServiceData.mDashboard);

        // True in about 60% of orders; when set, units marked mNotVeryOften are skipped, and when
        // clear every matching unit qualifies.
        bool notVeryOften = Random.Range(0f, 1f) > 0.4f;

        int services = Random.Range(2, mRandServices.Count + 2);
        while (services > 0 && mRandServices.Count > 0)
        {
            ServiceData sr = mRandServices[Random.Range(0, mRandServices.Count)];
            mRandServices.Remove(sr);
            mRandUnits.Clear();
            // Candidates are this car's units that list the service tag and whose level the player
            // has reached.
            foreach (UnitData unit in mCarData.mUnits)
            {
                if (unit.mLevel <= Player.mLevel)
                {
                    if (unit.mServices.IndexOf(sr.mTag) != -1)
                    {
                        if (!notVeryOften || notVeryOften != unit.mNotVeryOften)
                        {
                            mRandUnits.Add(unit);
                        }
                    }
                }
            }

            // A service with no candidate unit is dropped without using up the count; otherwise
            // one to at most four units are picked for it.
            if (mRandUnits.Count > 0)
            {
                SetServiceUnits(mRandUnits, Random.Range(1, mRandUnits.Count < 5 ? mRandUnits.Count : 5), sr);
                mServices.Add(sr);
                services--;
            }
        }
    }

    /// <summary>
    /// Collects this car's units whose name contains the given substring and makes the one at index
    /// 3 red for the first wheel service.
    /// </summary>
    private void GetServicesTutorial()
    {
        mServices.Clear();

        ServiceData wheel = ServiceData.mWheel[0];
        mRandServices.Remove(wheel);
        mRandUnits.Clear();
        foreach (UnitData unit in mCarData.mUnits)
        {
            if (unit.mName.Contains("Kolo"))
            {
                mRandUnits.Add(unit);
            }
        }

        mDamaged++;
        SetServiceRed(new OrderUnit(mRandUnits[3]), wheel);
        mServices.Add(wheel);
    }

    /// <summary>
    /// Adds one random service from the group whose level for this car type is above zero and
    /// reached by the player; a level of zero excludes the service for that car.
    /// </summary>
    private void GetServices(List<ServiceData> group)
    {
        mRandServicesGroup.Clear();
        foreach (ServiceData sr in group)
        {
            if (sr.mLevel[(int)mCar] > 0 && sr.mLevel[(int)mCar] <= Player.mLevel)
            {
                mRandServicesGroup.Add(sr);
            }
        }
        if (mRandServicesGroup.Count > 0)
        {
            mRandServices.Add(mRandServicesGroup[Random.Range(0, mRandServicesGroup.Count)]);
        }
    }

    /// <summary>
    /// If the candidates span several repair groups, keeps one random group plus the ungrouped
    /// units, then damages units until count picks are made. Picking a grouped unit damages every
    /// unit of the car in that group but uses only one pick.
    /// </summary>
    private void SetServiceUnits(List<UnitData> units, int count, ServiceData data)
    {
        mRandUnitsGroup.Clear();
        foreach (UnitData unit in units)
        {
            if (unit.mRepairGroup != null && mRandUnitsGroup.IndexOf(unit.mRepairGroup) == -1)
            {
                mRandUnitsGroup.Add(unit.mRepairGroup);
            }
        }

        if (mRandUnitsGroup.Count > 1)
        {
            string curGroup = mRandUnitsGroup[Random.Range(0, mRandUnitsGroup.Count)];
            for (int i = units.Count - 1; i >= 0; i--)
            {
                if (units[i].mRepairGroup != null && units[i].mRepairGroup != curGroup)
                {
                    units.RemoveAt(i);
                }
            }
        }

        while (count > 0 && units.Count > 0)
        {
            UnitData unit = units[Random.Range(0, units.Count)];
            if (unit.mRepairGroup != null)
            {
                foreach (UnitData u in mCarData.mUnits)
                {
                    if (u.mRepairGroup == unit.mRepairGroup)
                    {
                        SetService(u, data); 
                        units.Remove(u);
                    }
                }
            }
            else
            {
                SetService(unit, data);
                units.Remove(unit);
            }

            count--;
        }
    }

    /// <summary>
    /// Window units are always red and dashboard units always yellow. Other units draw 0-2 on
    /// client orders (red two times in three, yellow once) and 0-4 on auctions, where two of five
    /// outcomes are missing.
    /// </summary>
    private void SetService(UnitData unit, ServiceData data)
    {
        mDamaged++;

        if (unit.mType == UnitState.Window)
        {
            SetServiceRed(new OrderUnit(unit), data);
            return;
        }
        if (unit.mType == UnitState.Dashboard)
        {
            SetServiceYellow(new OrderUnit(unit), data);
            return;
        }

        switch (Random.Range(0, mType == OrderState.Client ? 3 : 5))
        {
            case 0:
                SetServiceRed(new OrderUnit(unit), data);
                break;
            case 1:
                SetServiceYellow(new OrderUnit(unit), data);
                break;
            case 2:
                SetServiceRed(new OrderUnit(unit), data);
                break;
            case 3:
                SetServiceMissing(new OrderUnit(unit), data);
                break;
            case 4:
                SetServiceMissing(new OrderUnit(unit), data);
                break;
        }
    }

    /// <summary>
    /// With the default mRed, red status is 1 to 33; client orders give double points, and cash
    /// adds the replace amount for the unit price.
    /// </summary>
    private void SetServiceRed(OrderUnit unit, ServiceData data)
    {
        unit.mType = data.mType;
        unit.mStatus = Random.Range(1, mRed);
        unit.mStatusBaseType = unit.mStatusType = UnitStatus.Red;
        mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 2 : unit.mData.mPoints;
        mCash += Helper.GetReplaceCash(unit.mData.mPrice);
        mUnits.Add(unit);
    }

    /// <summary>
    /// With the defaults, yellow status is 34 to 66; client orders give triple points, and cash
    /// adds the repair amount.
    /// </summary>
    private void SetServiceYellow(OrderUnit unit, ServiceData data)
    {
        unit.mType = data.mType;
        unit.mStatus = Random.Range(mRed, mYellow);
        unit.mStatusBaseType = unit.mStatusType = UnitStatus.Yellow;
        mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 3 : unit.mData.mPoints;
        mCash += Helper.GetRepairCash(unit.mData.mPrice);
        mUnits.Add(unit);
    }

    /// <summary>
    /// Missing units get status mMissing; cash adds the full unit price on top of the replace
    /// amount, and client orders give double points.
    /// </summary>
    private void SetServiceMissing(OrderUnit unit, ServiceData data)
    {
        unit.mType = data.mType;
        unit.mStatus = mMissing;
        unit.mStatusBaseType = unit.mStatusType = UnitStatus.Miss;
        mPlayerPoints += mType == OrderState.Client ? unit.mData.mPoints * 2 : unit.mData.mPoints;
        mCash += (unit.mData.mPrice);
        mCash += Helper.GetReplaceCash(unit.mData.mPrice);
        mUnits.Add(unit);
    }

    /// <summary>
    /// Counts existing orders of the same type per car type and marks types whose licence is not
    /// bought with -1. Returns a random type with no such order; if none is left, returns the
    /// lowest count found by scanning from index 0.
    /// </summary>
    private CarState GetCar()
    {
        mRandCarsChoose.Clear();

        for (int i = 0; i < (int)CarState.Count; i++)
        {
            mRandCars[i] = 0;
        }

        foreach (Order o in mList)
        {
            if (o.mType == mType)
            {
                mRandCars[(int)o.mCar]++;
            }
        }

        foreach (LicenceData data in LicenceData.mList)
        {
            if (!Career.GetLicence(data.mType).mBought)
            {
                mRandCars[(int)data.mCar] = -1;
            }
        }

        for (int i = 0; i < (int)CarState.Count; i++)
        {
            if (mRandCars[i] == 0)
            {
                mRandCarsChoose.Add(i);
            }
        }

        if (mRandCarsChoose.Count > 0)
        {
            return (CarState)mRandCarsChoose[Random.Range(0, mRandCarsChoose.Count)];
        }

        int min = 0;
        int value = mRandCars[0];
        for (int i = 1; i < (int)CarState.Count; i++)
        {
            if (mRandCars[i] != -1 && mRandCars[i] < value)
            {
                min = i;
                value = mRandCars[i];
            }
        }
        return (CarState)min;
    }

    /// <summary>
    /// Counts order units assigned to the given part group.
    /// </summary>
    public int GetUnits(UnitState type)
    {
        int units = 0;
        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mType == type)
            {
                units++;
            }
        }
        return units;
    }

    /// <summary>
    /// Adds a detached unit once; repeats are ignored.
    /// </summary>
    public void AddDetached(Unit unit)
    {
        if (mUnitsDetached.IndexOf(unit) != -1)
        {
            return;
        }
        mUnitsDetached.Add(unit);
    }

    /// <summary>
    /// Sets the delay for the next order of the given type to 20-29; any type other than Client
    /// sets the auction delay.
    /// </summary>
    public static void GenerateTime(OrderState type)
    {
        if (type == OrderState.Client)
        {
            mGenerateTimeClient = Random.Range(20, 30);
        }
        else
        {
            mGenerateTimeAuction = Random.Range(20, 30);
        }
    }

    /// <summary>
    /// Takes a random free client index and removes it from the pool so that the next order gets a
    /// different one.
    /// </summary>
    private static int GetClient()
    {
        SetClients();
        int client = mRandClients[Random.Range(0, mRandClients.Count)];
        mRandClients.Remove(client);
        return client;
    }

    /// <summary>
    /// Refills the pool with every client index when it is empty, then removes the clients already
    /// used by listed orders.
    /// </summary>
    public static void SetClients()
    {
        if (mRandClients.Count == 0)
        {
            for (int i = 0; i < Content.mClients; i++)
            {
                mRandClients.Add(i);
            }
        }
        foreach (Order o in mList)
        {
            mRandClients.Remove(o.mClient);
        }
    }

    /// <summary>
    /// Writes this order as one Order group. Car is written before Unit because LoadData resolves
    /// unit codes through mCarData, and the Unit values keep the index order LoadData reads. Color
    /// is stored as 0-255 integers without alpha.
    /// </summary>
    public void SaveData()
    {
        Data.AddGroup("Order");
        Data.AddData("Type", (int)mType, (int)mStatus);
        Data.AddData("Car", (int)mCar);
        Data.AddData("Color", (int)(mColor.r * 255), (int)(mColor.g * 255), (int)(mColor.b * 255));
        Data.AddData("Client", mClient);
        Data.AddData("Level", mPlayerLevel);
        Data.AddData("Player", mPlayerPoints);
        Data.AddData("Cash", mCash);
        Data.AddData("Price", mPrice);
        Data.AddData("Costs", mCosts);
        Data.AddData("New", mNew);
        Data.AddData("Time", mTime);
        Data.AddData("Available", mAvailableTime);
        Data.AddData("Services");
        foreach (ServiceData data in mServices)
        {
            Data.AddValue(data.mCode);
        }
        foreach (OrderUnit data in mUnits)
        {
            Data.AddData("Unit", data.mData.mCode);
            Data.AddValue(data.mStatus);
            Data.AddValue((int)data.mStatusType);
            Data.AddValue((int)data.mStatusBaseType);
            Data.AddValue(data.mDetected);
            Data.AddValue((int)data.mType);
        }
        Data.AddData("UnitsDetached");
        foreach (Unit data in mUnitsDetached)
        {
            Data.AddValue(data.mData.mCode);
        }
    }

    /// <summary>
    /// Applies entries in file order. Loaded colors are taken out of the shared color list and
    /// loaded clients out of the client pool so new orders don't reuse them. Units whose code this
    /// car doesn't know are skipped and not counted as damaged.
    /// </summary>
    public void LoadData(DataGroup group)
    {
        foreach (DataItem d in group.mItems)
        {
            switch (d.GetName())
            {
                case "Type":
                    mType = (OrderState)d.GetInt(0);
                    mStatus = (OrderStatusState)d.GetInt(1);
                    break;
                case "Car":
                    mCar = (CarState)d.GetInt(0);
                    mCarData = CarData.Get(mCar);
                    break;
                case "Color":
                    mColor.r = d.GetInt(0) / 255f;
                    mColor.g = d.GetInt(1) / 255f;
                    mColor.b = d.GetInt(2) / 255f;
                    CarColors.mColors.Remove(mColor);
                    break;
                case "Client":
                    mClient = d.GetInt(0);
                    mRandClients.Remove(mClient);
                    break;
                case "Level":
                    mPlayerLevel = d.GetInt(0);
                    break;
                case "Player":
                    mPlayerPoints = d.GetInt(0);
                    break;
                case "Cash":
                    mCash = d.GetInt(0);
                    break;
                case "Price":
                    mPrice = d.GetInt(0);
                    break;
                case "Costs":
                    mCosts = d.GetInt(0);
                    break;
                case "New":
                    mNew = d.GetBool(0);
                    break;
                case "Time":
                    mTime = d.GetFloat(0);
                    break;
                case "Available":
                    mAvailableTime = d.GetInt(0);
                    break;
                case "Services":
                    for (int i = 0; i < d.GetCount(); i++)
                    {
                        mServices.Add(ServiceData.Get(d.GetString(i)));
                    }
                    break;
                case "Unit":
                    UnitData unit = mCarData.GetUnitCode(d.GetString(0));
                    if (unit != null)
                    {
                        OrderUnit data = new OrderUnit(unit);
                        data.mStatus = d.GetInt(1);
                        data.mStatusType = (UnitStatus)d.GetInt(2);
                        data.mStatusBaseType = (UnitStatus)d.GetInt(3);
                        data.mDetected = d.GetBool(4);
                        data.mType = (UnitState)d.GetInt(5);
                        mUnits.Add(data);
                        mDamaged++;
                    }
                    break;
                case "UnitsDetached":
                    for (int i = 0; i < d.GetCount(); i++)
                    {
                        mUnitsDetachedCode.Add(d.GetString(i));
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Writes the listed orders, the order on the workshop car and every parked order, then the
    /// generation delays, to one file.
    /// </summary>
    public static void Save()
    {
        Data.Prepare();

        foreach (Order o in mList)
        {
            o.SaveData();
        }

        if (Player.mCar != null)
        {
            Player.mCar.mOrder.SaveData();
        }

        foreach (ParkingItem pi in Interface.mPanelParking.mItems)
        {
            pi.mOrder.SaveData();
        }

        Data.AddGroup("Data");
        Data.AddData("TimeClient", mGenerateTimeClient);
        Data.AddData("TimeAuction", mGenerateTimeAuction);

        Data.Save("Orders.dat");
    }

    /// <summary>
    /// Loads every saved order into mList and hands each one to the orders or auctions panel, the
    /// parking panel or the workshop by status. Afterwards only orders with status None stay in
    /// mList.
    /// </summary>
    public static void Load()
    {
        Data.Load("Orders.dat");
        foreach (DataGroup g in Data.mGroups)
        {
            switch (g.mName)
            {
                case "Order":
                    mList.Add(new Order(g));
                    break;
                case "Data":
                    foreach (DataItem d in g.mItems)
                    {
                        switch (d.GetName())
                        {
                            case "TimeClient":
                                mGenerateTimeClient = d.GetInt(0);
                                break;
                            case "TimeAuction":
                                mGenerateTimeAuction = d.GetInt(0);
                                break;
                                
                        }
                    }
                    break;
            }
        }

        foreach (Order o in mList)
        {
            switch (o.mStatus)
            {
                case OrderStatusState.None:
                    if (o.mType == OrderState.Client)
                    {
                        Interface.mPanelOrders.Add(o);
                    }
                    else if (o.mType == OrderState.Auction)
                    {
                        Interface.mPanelAuctions.Add(o);
                    }
                    break;
                case OrderStatusState.Parking:
                    Interface.mPanelParking.Add(o);
                    break;
                case OrderStatusState.Workshop:
                    Player.mWorkshop.SetOrder(o);
                    break;
            }
        }

        // The loop runs backwards so that removals don't shift the indexes still to be visited.
        for (int i = mList.Count - 1; i >= 0; i--)
        {
            if (mList[i].mStatus != OrderStatusState.None)
            {
                mList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Logs the name followed by how many units in the list have a level no higher than the given
    /// one.
    /// </summary>
    public static void Check(string name, List<OrderUnit> list, int level)
    {
        int count = 0;
        foreach (OrderUnit u in list)
        {
            if (u.mData.mLevel <= level)
            {
                count++;
            }
        }
        Debug.Log(name + count);
    }

    /// <summary>
    /// Finds this order's unit for the given unit data by name, or returns null if the unit is not
    /// part of this order.
    /// </summary>
    public OrderUnit GetOrderUnit(UnitData data)
    {
        foreach (OrderUnit ou in mUnits)
        {
            if (ou.mData.mName == data.mName)
            {
                return ou;
            }
        }
        return null;
    }

    public bool IsDailyRepair()
    {
        return this == mDailyRepairOrder;
    }
}
