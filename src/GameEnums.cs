/// <summary>
/// Declares the value sets the game uses for achievements, cars, licences, gifts, orders, payments,
/// ranking connection, sounds, tasks, tools, units and wrenches, plus notification intervals in
/// seconds. Several sets end in Count followed by None, so Count's integer value equals the number
/// of real members above it.
/// </summary>
public enum AchievementState
{
	Highscore,
	Tasks,
	Cash,
	Coins,
	PlayerPoints,
	Services,
	ServicesCar1,
	ServicesCar2,
	ServicesCar3,
	ServicesCar4,
	ServicesCar5,
	ServicesCar6,
	Auction,
	Replaced,
	Repaired,
	Vulcanized,
	ComputerRepaired,
	AirRepaired,
	RollsRepaired,
	/// <summary>
	/// By default numbering Count is 19, the number of achievement members above it, and None
	/// follows as 20.
	/// </summary>
	Count,
	None
}

public enum CarState
{
	Car_1,
	Car_2,
	Car_3,
	Car_4,
	Car_5,
	Car_6,
	/// <summary>
	/// Car_1 to Car_6 take 0 to 5, so Count is 6.
	/// </summary>
	Count,
	None
}

public enum GiftState
{
	Coins,
	Cash
}

public enum LicenceState
{
	Licence1,
	Licence2,
	Licence3,
	Licence4,
	Licence5,
	Licence6,
	Count,
	None
}

public enum NotificationInterval
{
	/// <summary>
	/// Values are lengths in seconds: Minute 60, Hour 60×60=3600, Day 24×3600=86400, Week
	/// 7×86400=604800.
	/// </summary>
	None		= 0,
	Second		= 1,
	Minute		= 60,
	Hour		= 3600,
	Day			= 86400,
	Week		= 604800,
	/// <summary>
	/// Month is a fixed 30 days (30×86400), Quarter 90 days and Year 365 days, whatever the
	/// calendar length.
	/// </summary>
	Month		= 2592000,
	Quarter		= 7776000,
	Year		= 31536000
}

public enum OrderState
{
	None,
	Client,
	Auction
}

public enum OrderStatusState
{
	None,
	Workshop,
	Parking
}

public enum PaymentState
{
	Coins_1,
	Coins_2,
	Coins_3,
	Coins_4,
	Coins_5,
	Coins_6,
	AdvertisementOff,
	Count,
	None
}

public enum RankConnectionState
{
	Connecting,
	Connected,
	Disconnected
}

public enum SoundType
{
	Attach,
	Detach,
	Popup,
	ServiceComplete,
	Tap,
	Vulcanization_Balansing,
	Vulcanization_Tire,
	Vulcanization_Air,
	Repair_1,
	Repair_2,
	Incorrect,
	Count
}

public enum TaskCareerState
{
	Licence4,
	Toolbox2,
	Toolbox3,
	Vulcanization2,
	Vulcanization3,
	Count,
	None
}

public enum TaskCyclicState
{
	Services,
	ServicesInTime,
	ReplaceUnits,
	RepaireUnits,
	ReplaceEngineUnits,
	ReplaceChassisUnits,
	ReplaceWheelUnits,
	ReplaceWindowUnits,
	ReplaceLightUnits,
	RepaireEngineUnits,
	RepaireChassisUnits,
	RepaireWheelUnits,
	RepaireDashboardUnits,
	RepaireLightUnits,
	Cash,
	BuyParts,
	PlayerPoints,
	Vulcanization,
	Count,
	None
}

public enum TaskMasterState
{
	Level,
	Count,
	None
}

public enum TaskState
{
	Cyclic,
	Career,
	Master
}

public enum ToolType
{
	Toolbox,
	Vulcanization,
	/// <summary>
	/// Unlike the other sets, None comes before Count here, so None is 2 and Count is 3.
	/// </summary>
	None,
	Count
}

public enum UnitState
{
	Chassis,
	Engine,
	Wheel,
	Light,
	Window,
	Dashboard,
	Count,
	None
}

public enum UnitStatus
{
	/// <summary>
	/// None is 0, so a default-initialized UnitStatus reads as None.
	/// </summary>
	None,
	Red,
	Yellow,
	Green,
	Miss,
	Premium
}

public enum WrenchState
{
	/// <summary>
	/// None is 0 here too, so a default WrenchState is None.
	/// </summary>
	None,
	Normal_6,
	Normal_8,
	Normal_10,
	Normal_12,
	Normal_14,
	Normal_Max,
	Socket_11,
	Socket_13,
	Socket_15,
	Socket_17,
	Socket_19
}
