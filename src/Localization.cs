/*
 * Holds every player-visible string in one static array and fills it at start-up from per-language
 * tables. Init clears the array and lets the English table write its keys. It then lets at most
 * one other language, chosen from Application.systemLanguage, overwrite the keys that language
 * has. Screens read a string by TranslateState through Get, and the numeric overload puts a number
 * in place of a placeholder. The Text enum gives the Russian table its own names for the same
 * array slots, so every table writes into one shared array and the last writer of a slot wins.
 * Before the first Init every slot is null, and Get reads such a slot back as an empty string.
 */
using UnityEngine;

/// <summary>
/// The game's text in the player's language. The shared table mText holds one string per
/// TranslateState key, indexed by (int)TranslateState; the nine Localization* classes derive from
/// this class only to write into it from their static Prepare. Init fills it for the language of
/// the device, and every screen reads it through Get.
/// </summary>
public class Localization
{
	#region Attributes

	/// <summary>
	/// One slot per key, 0 (Empty) to TranslateState.Count - 1 (516), so every index that any
	/// Prepare writes has a slot.
	/// </summary>
	protected static string[] mText = new string[(int)TranslateState.Count];

	/// <summary>
	/// The key to replace with the number in Get(TranslateState, int), as the texts write it
	/// ("Perform %v services.", "Congratulations!\nNew Player Level: %v").
	/// </summary>
	private const string mValueTag = "%v";

	/// <summary>
	/// The same key written with a full-width percent sign, as three Japanese texts hold it (21,
	/// 57, 63).
	/// </summary>
	private const string mValueTagWide = "％v";

	/// <summary>
	/// The keys under the names that LocalizationRussian uses. Each member takes the value of the
	/// TranslateState key whose text it holds, so (int)Text.LOADING == (int)TranslateState.Loading
	/// and the Russian lines write the same slots of mText as the other languages.
	/// </summary>
	public enum Text
	{
		/// <summary>
		/// The names follow the Russian table's own labels and often differ from the TranslateState
		/// name of the slot; PROMO_1 to PROMO_3 are ShortInfo, Info and Keys. Only the right-hand
		/// side matters, so a member can be renamed freely, but changing what it maps to moves the
		/// Russian line onto another screen. Because each value is taken from TranslateState,
		/// reordering or inserting TranslateState keys moves these members with them and none needs
		/// renumbering.
		/// </summary>
		PROMO_1 = (int)TranslateState.ShortInfo,
		PROMO_2 = (int)TranslateState.Info,
		PROMO_3 = (int)TranslateState.Keys,
		LOADING = (int)TranslateState.Loading,
		GRAPHICS_QUALITY = (int)TranslateState.GraphicsQuality,
		MUSIC = (int)TranslateState.Music,
		SOUND = (int)TranslateState.Sound,
		MEDIA = (int)TranslateState.Media,
		PUBLISHER = (int)TranslateState.Publisher,
		DEVELOPMENT_TEAM = (int)TranslateState.Team,
		SPECIAL_THANKS_TO = (int)TranslateState.CreditsSpecial,
		SHOP = (int)TranslateState.Shop,
		SERVICE = (int)TranslateState.Service,
		ORDERS = (int)TranslateState.Orders,
		/// <summary>
		/// AD_QUESTION is the AdvertisingMore slot.
		/// </summary>
		AD_QUESTION = (int)TranslateState.AdvertisingMore,
		/// <summary>
		/// The names do not follow the TranslateState order. INFO holds the plain Congratulations
		/// slot, CONGRATULATIONS holds CongratulationsTask and LEVEL_UP holds
		/// CongratulationsPlayer, so check the right-hand side before editing a Russian line here.
		/// CONGRATULATIONS_TROPHY below is the CongratulationsStatistic slot.
		/// </summary>
		INFO = (int)TranslateState.Congratulations,
		CONGRATULATIONS = (int)TranslateState.CongratulationsTask,
		LEVEL_UP = (int)TranslateState.CongratulationsPlayer,
		CONGRATULATIONS_AUCTION = (int)TranslateState.CongratulationsAuction,
		CONGRATULATIONS_TROPHY = (int)TranslateState.CongratulationsStatistic,
		/// <summary>
		/// The two SHOP_*_NEW_ITEM members are the AvailableNewItems and AvailableNewParts slots,
		/// and ORDERS_FINISH is TaskServices.
		/// </summary>
		SHOP_LEVEL_NEW_ITEM = (int)TranslateState.AvailableNewItems,
		SHOP_PART_NEW_ITEM = (int)TranslateState.AvailableNewParts,
		ORDERS_FINISH = (int)TranslateState.TaskServices,
		/// <summary>
		/// The buttons and the lines of the service summary, from BUTTON_START_REPAIR to SUMMARY,
		/// map one-to-one onto the Service* keys in the same order.
		/// </summary>
		BUTTON_START_REPAIR = (int)TranslateState.ServiceStart,
		BUTTON_CONTINUE_REPAIR = (int)TranslateState.ServiceContinue,
		SERVICE_INFO = (int)TranslateState.ServiceCash,
		PARTS_INFO = (int)TranslateState.ServiceParts,
		BONUS_INFO = (int)TranslateState.ServiceBonus,
		TIME_INFO = (int)TranslateState.ServiceBonusTime,
		WORKSHOP_INFO = (int)TranslateState.ServiceBonusWorkshop,
		SUMMARY = (int)TranslateState.ServiceSummary,
		WORKSHOP_LEVEL_INFO = (int)TranslateState.BonusWorkshop,
		WORKSHOP_LEVEL_INFO_2 = (int)TranslateState.BonusWorkshopElement,
		REQUIRED_PLAYER_LEVEL = (int)TranslateState.RequiredPlayerLevel,
		REPAIRED = (int)TranslateState.CarUnitRepaired,
		/// <summary>
		/// These CarUnit*First slots pair with names that describe other steps.
		/// INFORMATION_DETACH_REPAIR_NEEDED is the attached-first text,
		/// MENU_JOB_INFO_DETACH_NEEDED_1 is detached-first, _2 is repair-first and
		/// MENU_DETACH_REPAIR_NEEDED is change-first.
		/// </summary>
		INFORMATION_DETACH_REPAIR_NEEDED = (int)TranslateState.CarUnitAttachedFirst,
		MENU_JOB_INFO_DETACH_NEEDED_1 = (int)TranslateState.CarUnitDetachedFirst,
		MENU_JOB_INFO_DETACH_NEEDED_2 = (int)TranslateState.CarUnitRepairFirst,
		MENU_DETACH_REPAIR_NEEDED = (int)TranslateState.CarUnitChangeFirst,
		MENU_BUY_NEEDED = (int)TranslateState.CarUnitBuyFirst,
		RETURN_PARKING_QUESTION = (int)TranslateState.CarToParking,
		OBTAIN_CAR_FROM_PARKING = (int)TranslateState.CarFromParking,
		WORKSHOP_REPLACE_CAR_QUESTION = (int)TranslateState.CarReplace,
		/// <summary>
		/// RETURN_PARKING_CAR_NULL_QUESTION is the CarDelete slot.
		/// </summary>
		RETURN_PARKING_CAR_NULL_QUESTION = (int)TranslateState.CarDelete,
		BUY_COIN_Q = (int)TranslateState.CoinsBuy,
		BUY_ITEM_Q = (int)TranslateState.CoinsBuyItem,
		SHOP_BUY_CAR_QUESTION = (int)TranslateState.CoinsAuctionBuy,
		/// <summary>
		/// NOT_ENOUGH_MONEY is the WP form of the coin shortage text, CoinsNotEnoughtWP.
		/// </summary>
		NOT_ENOUGH_COINS = (int)TranslateState.CoinsNotEnought,
		NOT_ENOUGH_MONEY = (int)TranslateState.CoinsNotEnoughtWP,
		/// <summary>
		/// Each quick-service question comes as a _COIN member and a _CASH member. The _CASH one is
		/// always the same TranslateState key with WP appended; for example,
		/// SERVICE_QUICK_REPAIR_QUESTION_CASH is CoinsRepairWP, while the _COIN one is CoinsRepair.
		/// </summary>
		SERVICE_QUICK_MOUNTING_QUESTION_COIN = (int)TranslateState.CoinsAttachAll,
		SERVICE_QUICK_VULCANIZATION_QUESTION_COIN = (int)TranslateState.CoinsVulcanization,
		SERVICE_QUICK_NONTOUCHING_QUESTION_COIN = (int)TranslateState.CoinsAirConditioning,
		SERVICE_QUICK_REPAIR_QUESTION_COIN = (int)TranslateState.CoinsRepair,
		SERVICE_QUICK_DISASSEMBLY_QUESTION_COIN = (int)TranslateState.CoinsToolScrew,
		SHOP_UNLOCK_SERVICE_PARTS_QUESTION_COIN = (int)TranslateState.CoinsDetectServices,
		SERVICE_QUICK_MOUNTING_QUESTION_CASH = (int)TranslateState.CoinsAttachAllWP,
		SERVICE_QUICK_VULCANIZATION_QUESTION_CASH = (int)TranslateState.CoinsVulcanizationWP,
		SERVICE_QUICK_NONTOUCHING_QUESTION_CASH = (int)TranslateState.CoinsAirConditioningWP,
		SERVICE_QUICK_REPAIR_QUESTION_CASH = (int)TranslateState.CoinsRepairWP,
		SERVICE_QUICK_DISASSEMBLY_QUESTION_CASH = (int)TranslateState.CoinsToolScrewWP,
		SHOP_UNLOCK_SERVICE_PARTS_QUESTION_CASH = (int)TranslateState.CoinsDetectServicesWP,
		SHOP_BUY_CAR = (int)TranslateState.BuyQuestion,
		/// <summary>
		/// The *_NOT_SELECTED, NO_PARTS_DETECTED and PART_HAS_BEEN_DETACHED members are the Info*
		/// hint slots.
		/// </summary>
		KEY_NOT_SELECTED = (int)TranslateState.InfoWrenchNotCorrect,
		PART_NOT_SELECTED = (int)TranslateState.InfoUnitNotCorrect,
		NO_PARTS_DETECTED = (int)TranslateState.InfoNoUnitsDetected,
		PART_HAS_BEEN_DETACHED = (int)TranslateState.InfoServiceUnitDetached,
		PARKING_IS_EMPTY = (int)TranslateState.EmptyParking,
		/// <summary>
		/// BEST_SCORE is the Leaderboard slot and TOUCH_ANYWHERE_TO_CONTINUE is Continue.
		/// </summary>
		BEST_SCORE = (int)TranslateState.Leaderboard,
		RESTORE = (int)TranslateState.Restore,
		TOUCH_ANYWHERE_TO_CONTINUE = (int)TranslateState.Continue,
		/// <summary>
		/// Each social service has an _1 member for the enable question and an _2 member for the
		/// disable question. The Game Center members carry the numbers 1 to 3 because they start
		/// one slot early.
		/// </summary>
		FACEBOOK_INFO_1 = (int)TranslateState.QuestionFacebookEnable,
		FACEBOOK_INFO_2 = (int)TranslateState.QuestionFacebookDisable,
		GOOGLE_PLAY_INFO_1 = (int)TranslateState.QuestionGooglePlayEnable,
		// The Russian line of this slot asks about Game Center, but the slot, between the Google Play
		// question and the Game Center one, is the Google Play disconnect question of the other tables.
		GAME_CENTER_INFO_1 = (int)TranslateState.QuestionGooglePlayDisable,
		GAME_CENTER_INFO_2 = (int)TranslateState.QuestionGameCenterEnable,
		GAME_CENTER_INFO_3 = (int)TranslateState.QuestionGameCenterDisable,
		REMOVE_ADS_QUESTION = (int)TranslateState.QuestionRemoveAds,
		RESTORE_Q = (int)TranslateState.QuestionRestorePurchased,
		FACEBOOK_DIALOG_TEXT = (int)TranslateState.FacebookInvitation,
		INVITATION_CAPTION_TEXT = (int)TranslateState.FacebookInvitationTitle,
		/// <summary>
		/// From here to VULCANIZER_SELECT, members come in _NAME and _DESCRIPTION pairs mapped onto
		/// the numbered Name and Info keys in the same order; for example, LICENCE_DMC_* is
		/// CareerLicence2 and LICENCE_OFFROAD_* is CareerLicence8.
		/// </summary>
		LICENCE_CS_NAME = (int)TranslateState.CareerLicence1Name,
		LICENCE_CS_DESCRIPTION = (int)TranslateState.CareerLicence1Info,
		LICENCE_DMC_NAME = (int)TranslateState.CareerLicence2Name,
		LICENCE_DMC_DESCRIPTION = (int)TranslateState.CareerLicence2Info,
		LICENCE_TB_NAME = (int)TranslateState.CareerLicence3Name,
		LICENCE_TB_DESCRIPTION = (int)TranslateState.CareerLicence3Info,
		LICENCE_CXL_NAME = (int)TranslateState.CareerLicence4Name,
		LICENCE_CXL_DESCRIPTION = (int)TranslateState.CareerLicence4Info,
		LICENCE_STRATOS_NAME = (int)TranslateState.CareerLicence5Name,
		LICENCE_STRATOS_DESCRIPTION = (int)TranslateState.CareerLicence5Info,
		LICENCE_EMVELO_NAME = (int)TranslateState.CareerLicence6Name,
		LICENCE_EMVELO_DESCRIPTION = (int)TranslateState.CareerLicence6Info,
		LICENCE_SRANGE_NAME = (int)TranslateState.CareerLicence7Name,
		LICENCE_SRANGE_DESCRIPTION = (int)TranslateState.CareerLicence7Info,
		LICENCE_OFFROAD_NAME = (int)TranslateState.CareerLicence8Name,
		LICENCE_OFFROAD_DESCRIPTION = (int)TranslateState.CareerLicence8Info,
		WORKSHOP_BASIC_NAME = (int)TranslateState.CareerBuilding1Name,
		WORKSHOP_BASIC_DESCRIPTION = (int)TranslateState.CareerBuilding1Info,
		WORKSHOP_URBAN_NAME = (int)TranslateState.CareerBuilding2Name,
		WORKSHOP_URBAN_DESCRIPTION = (int)TranslateState.CareerBuilding2Info,
		WORKSHOP_SELECT = (int)TranslateState.CareerBuildingChange,
		TOOLS_SELECT = (int)TranslateState.CareerBuildingItemChange,
		IGUPGRADE_GATE_NAME = (int)TranslateState.CareerBuildingElement1Name,
		IGUPGRADE_GATE_DESCRIPTION = (int)TranslateState.CareerBuildingElement1Info,
		IGUPGRADE_FLOOR_NAME = (int)TranslateState.CareerBuildingElement2Name,
		IGUPGRADE_FLOOR_DESCRIPTION = (int)TranslateState.CareerBuildingElement2Info,
		IGUPGRADE_WALL_NAME = (int)TranslateState.CareerBuildingElement3Name,
		IGUPGRADE_WALL_DESCRIPTION = (int)TranslateState.CareerBuildingElement3Info,
		IGUPGRADE_CEILING_NAME = (int)TranslateState.CareerBuildingElement4Name,
		IGUPGRADE_CEILING_DESCRIPTION = (int)TranslateState.CareerBuildingElement4Info,
		IGUPGRADE_LIGHT_NAME = (int)TranslateState.CareerBuildingElement5Name,
		IGUPGRADE_LIGHT_DESCRIPTION = (int)TranslateState.CareerBuildingElement5Info,
		IGUPGRADE_AIRCYCLE_NAME = (int)TranslateState.CareerBuildingElement6Name,
		IGUPGRADE_AIRCYCLE_DESCRIPTION = (int)TranslateState.CareerBuildingElement6Info,
		TOOLS_BASIC_SET_NAME = (int)TranslateState.CareerToolbox1Name,
		TOOLS_BASIC_SET_DESCRIPTION = (int)TranslateState.CareerToolbox1Info,
		TOOLS_PROFESSIONAL_SET_NAME = (int)TranslateState.CareerToolbox2Name,
		TOOLS_PROFESSIONAL_SET_DESCRIPTION = (int)TranslateState.CareerToolbox2Info,
		TOOLS_PROFESSIONAL_SET_2_NAME = (int)TranslateState.CareerToolbox3Name,
		TOOLS_PROFESSIONAL_SET_2_DESCRIPTION = (int)TranslateState.CareerToolbox3Info,
		TOOLS_SELECT_Q = (int)TranslateState.CareerToolboxChange,
		VULCANIZER_BASIC_NAME = (int)TranslateState.CareerVulcanization1Name,
		VULCANIZER_BASIC_DESCRIPTION = (int)TranslateState.CareerVulcanization1Info,
		VULCANIZER_PROFESSIONAL_NAME = (int)TranslateState.CareerVulcanization2Name,
		VULCANIZER_PROFESSIONAL_DESCRIPTION = (int)TranslateState.CareerVulcanization2Info,
		VULCANIZER_PROFESSIONAL_2_NAME = (int)TranslateState.CareerVulcanization3Name,
		VULCANIZER_PROFESSIONAL_2_DESCRIPTION = (int)TranslateState.CareerVulcanization3Info,
		VULCANIZER_SELECT = (int)TranslateState.CareerVulcanizationChange,
		/// <summary>
		/// DETAILED_STATS is the StatsHighscore slot. The STATS_SJOBS_*_DONE members that name a
		/// car map to StatsServicesCar1 to StatsServicesCar8 in the order they are listed.
		/// </summary>
		DETAILED_STATS = (int)TranslateState.StatsHighscore,
		STATS_SHOP_REPUTATION = (int)TranslateState.StatsWorkshopRank,
		STATS_ORDERS = (int)TranslateState.StatsTasks,
		STATS_ALL_SJOBS_DONE = (int)TranslateState.StatsServices,
		STATS_SJOBS_SHORT_THOROUGH_DONE = (int)TranslateState.StatsServicesFast,
		STATS_SJOBS_TOWN_ACTIVE_DONE = (int)TranslateState.StatsServicesCar1,
		STATS_SJOBS_GRAND_VISION_DONE = (int)TranslateState.StatsServicesCar2,
		STATS_SJOBS_CITY_V3_DONE = (int)TranslateState.StatsServicesCar3,
		STATS_SJOBS_ROADLINE_TL_DONE = (int)TranslateState.StatsServicesCar4,
		STATS_SJOBS_STRATOS_DONE = (int)TranslateState.StatsServicesCar5,
		STATS_SJOBS_EMVELO_DONE = (int)TranslateState.StatsServicesCar6,
		STATS_SJOBS_SPORT_RANGE_DONE = (int)TranslateState.StatsServicesCar7,
		STATS_SJOBS_OFFROAD_DONE = (int)TranslateState.StatsServicesCar8,
		STATS_AUCTION_WONS = (int)TranslateState.StatsAuction,
		STATS_CASH_EARNED = (int)TranslateState.StatsCash,
		STATS_COINS_COLLECTED = (int)TranslateState.StatsCoins,
		STATS_PLAYER_POINTS_EARNED = (int)TranslateState.StatsPlayerPoints,
		STATS_PARTS_REPAIRED = (int)TranslateState.StatsRepaired,
		STATS_PARTS_REPLACED = (int)TranslateState.StatsReplaced,
		STATS_VULCANIZATION_DONE = (int)TranslateState.StatsVulcanized,
		STATS_COMPUTER_REPAIRS_DONE = (int)TranslateState.StatsComputerRepaired,
		STATS_AIRCONDITIONER_REPAIRS_DONE = (int)TranslateState.StatsAirRepaired,
		STATS_ROLLER_REPAIRS_DONE = (int)TranslateState.StatsRollsRepaired,
		/// <summary>
		/// CONGRATULATIONS_AWARD is AchComplete. Every award after it is a triple: the bare name
		/// maps to AchX, _DESCRIPTION to AchXInfo and _DESCRIPTION_DONE to AchXInfoDone.
		/// </summary>
		CONGRATULATIONS_AWARD = (int)TranslateState.AchComplete,
		BIG_FISH_AWARD = (int)TranslateState.AchWorkshopRank,
		BIG_FISH_AWARD_DESCRIPTION = (int)TranslateState.AchWorkshopRankInfo,
		BIG_FISH_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchWorkshopRankInfoDone,
		PERFECTIONIST_AWARD = (int)TranslateState.AchTasks,
		PERFECTIONIST_AWARD_DESCRIPTION = (int)TranslateState.AchTasksInfo,
		PERFECTIONIST_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchTasksInfoDone,
		SUCCESSFUL_MAN_AWARD = (int)TranslateState.AchCash,
		SUCCESSFUL_MAN_AWARD_DESCRIPTION = (int)TranslateState.AchCashInfo,
		SUCCESSFUL_MAN_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchCashInfoDone,
		TIRELESS_COLLECTOR_AWARD = (int)TranslateState.AchCoins,
		TIRELESS_COLLECTOR_AWARD_DESCRIPTION = (int)TranslateState.AchCoinsInfo,
		TIRELESS_COLLECTOR_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchCoinsInfoDone,
		TITAN_AWARD = (int)TranslateState.AchPlayerPoints,
		TITAN_AWARD_DESCRIPTION = (int)TranslateState.AchPlayerPointsInfo,
		TITAN_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchPlayerPointsInfoDone,
		SERVICE_MASTER_AWARD = (int)TranslateState.AchServices,
		SERVICE_MASTER_AWARD_DESCRIPTION = (int)TranslateState.AchServicesInfo,
		SERVICE_MASTER_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesInfoDone,
		TOWN_ACTIVE_AWARD = (int)TranslateState.AchServicesCar1,
		TOWN_ACTIVE_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar1Info,
		TOWN_ACTIVE_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar1InfoDone,
		GRAND_VISION_AWARD = (int)TranslateState.AchServicesCar2,
		GRAND_VISION_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar2Info,
		GRAND_VISION_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar2InfoDone,
		CITY_V3_AWARD = (int)TranslateState.AchServicesCar3,
		CITY_V3_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar3Info,
		CITY_V3_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar3InfoDone,
		ROADLINE_TL_AWARD = (int)TranslateState.AchServicesCar4,
		ROADLINE_TL_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar4Info,
		ROADLINE_TL_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar4InfoDone,
		STRATOS_AWARD = (int)TranslateState.AchServicesCar5,
		STRATOS_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar5Info,
		STRATOS_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar5InfoDone,
		EMVELO_AWARD = (int)TranslateState.AchServicesCar6,
		EMVELO_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar6Info,
		EMVELO_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar6InfoDone,
		SPORT_RANGE_AWARD = (int)TranslateState.AchServicesCar7,
		SPORT_RANGE_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar7Info,
		SPORT_RANGE_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar7InfoDone,
		OFFROAD_AWARD = (int)TranslateState.AchServicesCar8,
		OFFROAD_AWARD_DESCRIPTION = (int)TranslateState.AchServicesCar8Info,
		OFFROAD_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchServicesCar8InfoDone,
		HARD_PLAYER_AWARD = (int)TranslateState.AchAuction,
		HARD_PLAYER_AWARD_DESCRIPTION = (int)TranslateState.AchAuctionInfo,
		HARD_PLAYER_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchAuctionInfoDone,
		TERMINATOR_AWARD = (int)TranslateState.AchReplaced,
		TERMINATOR_AWARD_DESCRIPTION = (int)TranslateState.AchReplacedInfo,
		TERMINATOR_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchReplacedInfoDone,
		GOLDEN_HAND_AWARD = (int)TranslateState.AchRepaired,
		GOLDEN_HAND_AWARD_DESCRIPTION = (int)TranslateState.AchRepairedInfo,
		GOLDEN_HAND_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchRepairedInfoDone,
		VULCANIZER_AWARD = (int)TranslateState.AchVulcanized,
		VULCANIZER_AWARD_DESCRIPTION = (int)TranslateState.AchVulcanizedInfo,
		VULCANIZER_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchVulcanizedInfoDone,
		COMPUTER_REPAIR_AWARD = (int)TranslateState.AchComputerRepaired,
		COMPUTER_REPAIR_AWARD_DESCRIPTION = (int)TranslateState.AchComputerRepairedInfo,
		COMPUTER_REPAIR_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchComputerRepairedInfoDone,
		AIRCONDITIONER_REPAIR_AWARD = (int)TranslateState.AchAirRepaired,
		AIRCONDITIONER_REPAIR_AWARD_DESCRIPTION = (int)TranslateState.AchAirRepairedInfo,
		AIRCONDITIONER_REPAIR_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchAirRepairedInfoDone,
		/// <summary>
		/// VALVE_REPAIR_* sits on the AchRollsRepaired keys, the same Rolls family as
		/// STATS_ROLLER_REPAIRS_DONE.
		/// </summary>
		VALVE_REPAIR_AWARD = (int)TranslateState.AchRollsRepaired,
		VALVE_REPAIR_AWARD_DESCRIPTION = (int)TranslateState.AchRollsRepairedInfo,
		VALVE_REPAIR_AWARD_DESCRIPTION_DONE = (int)TranslateState.AchRollsRepairedInfoDone,
		/// <summary>
		/// The payment texts come in name and description pairs: PaymentCoinsName with
		/// PaymentCoinsInfo, and PaymentNoAds with PaymentNoAdsInfo.
		/// </summary>
		BUY_COIN_NAME = (int)TranslateState.PaymentCoinsName,
		BUY_COIN_DESCRIPTION = (int)TranslateState.PaymentCoinsInfo,
		DISABLE_ADS_NAME = (int)TranslateState.PaymentNoAds,
		DISABLE_ADS_DESCRIPTION = (int)TranslateState.PaymentNoAdsInfo,
		/// <summary>
		/// The thirty-six VULKANIZATION_PROBLEM_* members cover the order descriptions of every
		/// area. Members 1 to 8 are engine, 9 to 16 wheel, 17 to 24 chassis, 26 to 29 window, 30 to
		/// 33 light and 34 to 37 dashboard. No member is numbered 25, so the number in a name
		/// cannot be used as an offset into the OrderInfo keys.
		/// </summary>
		VULKANIZATION_PROBLEM_1 = (int)TranslateState.OrderInfoEngine1,
		VULKANIZATION_PROBLEM_2 = (int)TranslateState.OrderInfoEngine2,
		VULKANIZATION_PROBLEM_3 = (int)TranslateState.OrderInfoEngine3,
		VULKANIZATION_PROBLEM_4 = (int)TranslateState.OrderInfoEngine4,
		VULKANIZATION_PROBLEM_5 = (int)TranslateState.OrderInfoEngine5,
		VULKANIZATION_PROBLEM_6 = (int)TranslateState.OrderInfoEngine6,
		VULKANIZATION_PROBLEM_7 = (int)TranslateState.OrderInfoEngine7,
		VULKANIZATION_PROBLEM_8 = (int)TranslateState.OrderInfoEngine8,
		VULKANIZATION_PROBLEM_9 = (int)TranslateState.OrderInfoWheel1,
		VULKANIZATION_PROBLEM_10 = (int)TranslateState.OrderInfoWheel2,
		VULKANIZATION_PROBLEM_11 = (int)TranslateState.OrderInfoWheel3,
		VULKANIZATION_PROBLEM_12 = (int)TranslateState.OrderInfoWheel4,
		VULKANIZATION_PROBLEM_13 = (int)TranslateState.OrderInfoWheel5,
		VULKANIZATION_PROBLEM_14 = (int)TranslateState.OrderInfoWheel6,
		VULKANIZATION_PROBLEM_15 = (int)TranslateState.OrderInfoWheel7,
		VULKANIZATION_PROBLEM_16 = (int)TranslateState.OrderInfoWheel8,
		VULKANIZATION_PROBLEM_17 = (int)TranslateState.OrderInfoChassis1,
		VULKANIZATION_PROBLEM_18 = (int)TranslateState.OrderInfoChassis2,
		VULKANIZATION_PROBLEM_19 = (int)TranslateState.OrderInfoChassis3,
		VULKANIZATION_PROBLEM_20 = (int)TranslateState.OrderInfoChassis4,
		VULKANIZATION_PROBLEM_21 = (int)TranslateState.OrderInfoChassis5,
		VULKANIZATION_PROBLEM_22 = (int)TranslateState.OrderInfoChassis6,
		VULKANIZATION_PROBLEM_23 = (int)TranslateState.OrderInfoChassis7,
		VULKANIZATION_PROBLEM_24 = (int)TranslateState.OrderInfoChassis8,
		VULKANIZATION_PROBLEM_26 = (int)TranslateState.OrderInfoWindow1,
		VULKANIZATION_PROBLEM_27 = (int)TranslateState.OrderInfoWindow2,
		VULKANIZATION_PROBLEM_28 = (int)TranslateState.OrderInfoWindow3,
		VULKANIZATION_PROBLEM_29 = (int)TranslateState.OrderInfoWindow4,
		VULKANIZATION_PROBLEM_30 = (int)TranslateState.OrderInfoLight1,
		VULKANIZATION_PROBLEM_31 = (int)TranslateState.OrderInfoLight2,
		VULKANIZATION_PROBLEM_32 = (int)TranslateState.OrderInfoLight3,
		VULKANIZATION_PROBLEM_33 = (int)TranslateState.OrderInfoLight4,
		VULKANIZATION_PROBLEM_34 = (int)TranslateState.OrderInfoDashboard1,
		VULKANIZATION_PROBLEM_35 = (int)TranslateState.OrderInfoDashboard2,
		VULKANIZATION_PROBLEM_36 = (int)TranslateState.OrderInfoDashboard3,
		VULKANIZATION_PROBLEM_37 = (int)TranslateState.OrderInfoDashboard4,
		/// <summary>
		/// AWARD_WIN_SUFFIX is the OrderInfoPremium1 slot. The other AWARD_* members are the
		/// Auction* texts for base price, price, profit, costs and sale.
		/// </summary>
		AWARD_WIN_SUFFIX = (int)TranslateState.OrderInfoPremium1,
		AWARD_CASH_TEXT = (int)TranslateState.AuctionBasePrice,
		AWARD_PRICE_TEXT = (int)TranslateState.AuctionPrice,
		AWARD_GAIN_TEXT = (int)TranslateState.AuctionProfit,
		AWARD_EXPENSE_TEXT = (int)TranslateState.AuctionCosts,
		AWARD_SOLD_TEXT = (int)TranslateState.AuctionSale,
		/// <summary>
		/// MISSION_FINISH_X_REPAIRS to MISSION_REPAIR_X_VALVE_REPAIRS are TaskCyclic1 to
		/// TaskCyclic20 in order. The level missions and the career purchase missions follow; the
		/// licence missions start at CareerLicence2.
		/// </summary>
		MISSION_FINISH_X_REPAIRS = (int)TranslateState.TaskCyclic1,
		MISSION_FINISH_X_REPAIRS_IN_Y_SECONDS = (int)TranslateState.TaskCyclic2,
		MISSION_REPLACE_X_PARTS = (int)TranslateState.TaskCyclic3,
		MISSION_REPAIR_X_PARTS = (int)TranslateState.TaskCyclic4,
		MISSION_REPLACE_X_PARTS_IN_ENGINE = (int)TranslateState.TaskCyclic5,
		MISSION_REPLACE_X_PARTS_IN_CHASSIS = (int)TranslateState.TaskCyclic6,
		MISSION_REPLACE_X_PARTS_IN_WHEELS = (int)TranslateState.TaskCyclic7,
		MISSION_REPAIR_X_PARTS_IN_ENGINE = (int)TranslateState.TaskCyclic8,
		MISSION_REPAIR_X_PARTS_IN_CHASSIS = (int)TranslateState.TaskCyclic9,
		MISSION_REPAIR_X_PARTS_IN_WHEELS = (int)TranslateState.TaskCyclic10,
		MISSION_FINISH_FOR_X_CASH = (int)TranslateState.TaskCyclic11,
		MISSION_BUY_X_PARTS = (int)TranslateState.TaskCyclic12,
		MISSION_DIAGNOSE_X_PARTS = (int)TranslateState.TaskCyclic13,
		MISSION_GAIN_X_PLAYER_POINTS = (int)TranslateState.TaskCyclic14,
		MISSION_GAIN_X_WORKSHOP_POINTS = (int)TranslateState.TaskCyclic15,
		MISSION_DO_X_VULCANIZATIONS = (int)TranslateState.TaskCyclic16,
		MISSION_REPAIR_X_WINDSHIELDS = (int)TranslateState.TaskCyclic17,
		MISSION_REPAIR_X_LAMPS = (int)TranslateState.TaskCyclic18,
		MISSION_REPAIR_X_COMPUTER_REPAIRS = (int)TranslateState.TaskCyclic19,
		MISSION_REPAIR_X_VALVE_REPAIRS = (int)TranslateState.TaskCyclic20,
		MISSION_REACH_X_PLAYER_LEVEL = (int)TranslateState.TaskMasterLevel,
		MISSION_REACH_X_WORKSHOP_LEVEL = (int)TranslateState.TaskMasterWorkshop,
		MISSION_BUY_LICENCE_GV = (int)TranslateState.TaskCareerLicence2,
		MISSION_BUY_LICENCE_M3 = (int)TranslateState.TaskCareerLicence3,
		MISSION_BUY_LICENCE_RT = (int)TranslateState.TaskCareerLicence4,
		MISSION_BUY_LICENCE_ST = (int)TranslateState.TaskCareerLicence5,
		MISSION_BUY_LICENCE_EMV = (int)TranslateState.TaskCareerLicence6,
		MISSION_BUY_LICENCE_SR = (int)TranslateState.TaskCareerLicence7,
		MISSION_BUY_LICENCE_MO = (int)TranslateState.TaskCareerLicence8,
		MISSION_BUY_SET_PROFESIONAL = (int)TranslateState.TaskCareerToolbox2,
		MISSION_BUY_SET_PROFESIONAL_2 = (int)TranslateState.TaskCareerToolbox3,
		MISSION_BUY_VULCANIZER_PROFESIONAL = (int)TranslateState.TaskCareerVulcanization2,
		MISSION_BUY_VULCANIZER_PROFESIONAL_2 = (int)TranslateState.TaskCareerVulcanization3,
		MISSION_BUY_WORKSHOP_URBAN = (int)TranslateState.TaskCareerBuilding2,
		MISSION_BUY_WORKSHOP_BASIC_2 = (int)TranslateState.TaskCareerBuilding3,
		MISSION_BUY_WORKSHOP_ADVANCED = (int)TranslateState.TaskCareerBuilding4,
		/// <summary>
		/// The PART_ labels stand as the Russian table writes them. Their keys are grouped by a
		/// letter and a number, and the grouping does not follow the labels.
		/// </summary>
		PART_carWindshield = (int)TranslateState.PartO1,
		PART_frontWindscreen = (int)TranslateState.PartO2,
		PART_inclinationWheel = (int)TranslateState.PartK1,
		PART_padFrontLeft = (int)TranslateState.PartK3,
		PART_padFrontRight = (int)TranslateState.PartK4,
		PART_mashinsWheelFrontLeft = (int)TranslateState.PartK5,
		PART_brakeRod3 = (int)TranslateState.PartK6,
		PART_cigarettesOutputWhite = (int)TranslateState.PartR1,
		PART_cigarettesOutputYellow = (int)TranslateState.PartR2,
		PART_cigarettesInput = (int)TranslateState.PartR3,
		PART_cigarettesInput2 = (int)TranslateState.PartR4,
		PART_carBattery = (int)TranslateState.PartS1,
		PART_aNM = (int)TranslateState.PartS2,
		PART_carFilter = (int)TranslateState.PartS3,
		PART_carPipe = (int)TranslateState.PartS4,
		PART_fuselage = (int)TranslateState.PartS5,
		PART_temperatura = (int)TranslateState.PartS6,
		PART_carRemen = (int)TranslateState.PartS7,
		PART_kamera = (int)TranslateState.PartS8,
		PART_GransmissionValve = (int)TranslateState.PartS9,
		PART_closed = (int)TranslateState.PartS10,
		PART_zolnik = (int)TranslateState.PartS11,
		PART_pipeSlider = (int)TranslateState.PartS12,
		PART_saddle2 = (int)TranslateState.PartS13,
		PART_cooler = (int)TranslateState.PartS14,
		PART_spiralTurboRight = (int)TranslateState.PartS15,
		PART_rockyTurbo = (int)TranslateState.PartS16,
		PART_turbo = (int)TranslateState.PartS17,
		PART_bequartz = (int)TranslateState.PartS18,
		PART_strayTurbo = (int)TranslateState.PartS19,
		/// <summary>
		/// The two REPAIR_* members take the PartW keys, so they sit with the parts and not with
		/// the repair texts.
		/// </summary>
		REPAIR_COMPUTER = (int)TranslateState.PartW1,
		REPAIR_AIRCONDITIONER = (int)TranslateState.PartW2,
		/// <summary>
		/// The TT_ numbers follow this list, not the order in which the tutorial shows its steps.
		/// TT_1 to TT_11 are the Continue prompts, and TT_12 is the welcome text.
		/// </summary>
		TT_1 = (int)TranslateState.TutorialContinueOrders,
		TT_2 = (int)TranslateState.TutorialContinueOrder,
		TT_3 = (int)TranslateState.TutorialContinueBack,
		TT_4 = (int)TranslateState.TutorialContinueService,
		TT_5 = (int)TranslateState.TutorialContinueDiagnostics,
		TT_6 = (int)TranslateState.TutorialContinueDetach,
		TT_7 = (int)TranslateState.TutorialContinueDetached,
		TT_8 = (int)TranslateState.TutorialContinueTasks,
		TT_9 = (int)TranslateState.TutorialContinueWorkshop,
		TT_10 = (int)TranslateState.TutorialContinueStatistics,
		TT_11 = (int)TranslateState.TutorialContinueAttach,
		TT_12 = (int)TranslateState.TutorialWelcome,
		TT_13 = (int)TranslateState.TutorialMainInfo,
		TT_14 = (int)TranslateState.TutorialOrders,
		TT_15 = (int)TranslateState.TutorialOrder,
		TT_16 = (int)TranslateState.TutorialServiceStart,
		TT_17 = (int)TranslateState.TutorialServiceDescription,
		TT_18 = (int)TranslateState.TutorialOpenDoor,
		TT_19 = (int)TranslateState.TutorialSelectDashboard,
		TT_20 = (int)TranslateState.TutorialSelectMask,
		TT_21 = (int)TranslateState.TutorialSelectChassis,
		TT_22 = (int)TranslateState.TutorialWheelProblem,
		TT_23 = (int)TranslateState.TutorialOrderInfo,
		TT_24 = (int)TranslateState.TutorialServiceWheel,
		TT_25 = (int)TranslateState.TutorialWheelSelect,
		TT_26 = (int)TranslateState.TutorialWheelDetach,
		TT_27 = (int)TranslateState.TutorialWheelDetached,
		TT_28 = (int)TranslateState.TutorialWheelDetachedInfo,
		TT_29 = (int)TranslateState.TutorialWheelReplace,
		TT_30 = (int)TranslateState.TutorialChooseWheel,
		TT_31 = (int)TranslateState.TutorialChooseWheel2,
		TT_32 = (int)TranslateState.TutorialWheelRepaired,
		TT_33 = (int)TranslateState.TutorialServiceComplete,
		TT_34 = (int)TranslateState.TutorialServiceNext,
		TT_35 = (int)TranslateState.TutorialServiceImportant,
		TT_36 = (int)TranslateState.TutorialTasks,
		TT_37 = (int)TranslateState.TutorialTasksCoins,
		TT_38 = (int)TranslateState.TutorialTasksCoinsWP,
		TT_39 = (int)TranslateState.TutorialStatistics,
		TT_40 = (int)TranslateState.TutorialAuctions,
		TT_41 = (int)TranslateState.TutorialParking,
		TT_42 = (int)TranslateState.TutorialLevel,
		TT_43 = (int)TranslateState.TutorialComplete,
		TT_44 = (int)TranslateState.TutorialVulcanizationTireOut,
		TT_45 = (int)TranslateState.TutorialVulcanizationTireIn,
		TT_46 = (int)TranslateState.TutorialVulcanizationAir,
		TT_47 = (int)TranslateState.TutorialVulcanizationBalancing,
		TT_48 = (int)TranslateState.TutorialToolBoxInfo,
		TT_49 = (int)TranslateState.TutorialToolBoxKey,
		TT_50 = (int)TranslateState.TutorialToolBoxChoose,
		TT_51 = (int)TranslateState.TutorialToolScrew,
		TT_52 = (int)TranslateState.TutorialRepairInfo,
		TT_53 = (int)TranslateState.TutorialRepair,
		TT_54 = (int)TranslateState.TutorialAirConditioningInfo,
		TT_55 = (int)TranslateState.TutorialAirConditioning,
		TT_56 = (int)TranslateState.TutorialComputerInfo,
		TT_57 = (int)TranslateState.TutorialComputer,
		TT_58 = (int)TranslateState.TutorialFanBeltInfo,
		/// <summary>
		/// A TranslateState key that has no member here needs one before the Russian table can name
		/// it. Add the new member with the key on its right-hand side.
		/// </summary>
		TT_59 = (int)TranslateState.TutorialFanBelt
	}

	#endregion

	#region Methods

	/// <summary>
	/// Empties every slot of the table. Each language's Prepare writes only its own keys, so this
	/// runs before them and nothing of a language loaded earlier survives.
	/// </summary>
	public static void Prepare()
	{
		// mText.Length equals TranslateState.Count, so this loop reaches every slot that Get can
		// return.
		for (int i = 0; i < mText.Length; i++)
		{
			// A slot is set to an empty string rather than null, so a key that no language writes
			// shows nothing instead of null.
			mText[i] = string.Empty;
		}
	}

	/// <summary>
	/// Fills the table for Application.systemLanguage: the English text first, then the player's
	/// language over it, so a key that language leaves unset shows the English text. Any language
	/// without a table of its own gets English. It may be called again; each call refills the
	/// whole table.
	/// </summary>
	public static void Init()
	{
		// Inside Localization this call binds to the base method, which clears the table. Without
		// it, a second Init would keep texts from the earlier language in keys the new language
		// does not write.
		Prepare();
		// English runs on every device, English ones included, and is the layer that every other
		// language overwrites.
		LocalizationEnglish.Prepare();

		// The switch has no default branch. English and every SystemLanguage not listed below,
		// such as Unknown, leave the English layer as the final text.
		switch (Application.systemLanguage)
		{
			// Each case runs exactly one language table after English; running two would mix their
			// texts, with the later one winning per key.
			case SystemLanguage.Polish:
				LocalizationPolish.Prepare();
				break;
			case SystemLanguage.German:
				LocalizationGerman.Prepare();
				break;
			case SystemLanguage.French:
				LocalizationFrench.Prepare();
				break;
			case SystemLanguage.Spanish:
				// Spanish hides Prepare with "new", so it is named here as for the others.
				LocalizationSpanish.Prepare();
				break;
			case SystemLanguage.Italian:
				LocalizationItalian.Prepare();
				break;
			case SystemLanguage.Russian:
				LocalizationRussian.Prepare();
				break;
			case SystemLanguage.Japanese:
				LocalizationJapanese.Prepare();
				break;
			// All three Chinese values share one table, so simplified and traditional devices see
			// the same strings.
			case SystemLanguage.Chinese:
			case SystemLanguage.ChineseSimplified:
			case SystemLanguage.ChineseTraditional:
				LocalizationChinese.Prepare();
				break;
		}
	}

	/// <summary>
	/// The text of the key in the loaded language. A key outside the table (None) has no text.
	/// </summary>
	public static string Get(TranslateState state)
	{
		// Any int cast to TranslateState is accepted, even one that names no member. The bounds
		// test below is therefore what keeps the array access in range.
		int index = (int)state;

		// For example, with 517 slots, TranslateState.Count (517) fails index >= 517 and -1 fails
		// index < 0. A null slot, which exists only before the first Prepare, also gives an empty
		// string.
		if (index < 0 || index >= mText.Length || mText[index] == null)
		{
			return string.Empty;
		}

		// An empty string comes back here for a key that neither English nor the chosen language
		// wrote.
		return mText[index];
	}

	/// <summary>
	/// The text of the key with the number written where the text holds %v, e.g. "Perform %v
	/// services." with 5 gives "Perform 5 services.". A text without %v comes back unchanged.
	/// </summary>
	public static string Get(TranslateState state, int value)
	{
		// int.ToString() gives plain digits with no group separators, so 1500 becomes "1500". A
		// negative number takes the current culture's minus sign, so -3 usually becomes "-3".
		string number = value.ToString();

		// Each Replace changes every occurrence, so a text holding two placeholders gets the same
		// number in both. The two tags cannot overlap, so their order does not matter. A key with
		// no text stays empty; with 5, "Perform %v services." becomes "Perform 5 services.".
		return Get(state).Replace(mValueTag, number).Replace(mValueTagWide, number);
	}

	#endregion
}
