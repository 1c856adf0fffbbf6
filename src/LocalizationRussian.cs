/// <summary>
/// Fills the shared text table with Russian strings. The static Prepare method stores one string
/// per Text member, indexing the inherited mText array by the enum value cast to int. The
/// constructor does no work, so the table holds these strings only after Prepare has run. Because
/// mText is reached from a static method, it is static state: running Prepare replaces whatever
/// another locale stored at the same slots, and any slot it doesn't assign keeps its earlier
/// contents. Apart from the promotional text built up by appending, each statement writes one slot
/// and reads none, so their order doesn't matter.
/// </summary>
public class LocalizationRussian: Localization
{
	/// <summary>
	/// Builds nothing. The Russian text is loaded by the static Prepare, not by construction, so
	/// creating an instance leaves mText exactly as it was.
	/// </summary>
	public LocalizationRussian()
	{
	}

	/// <summary>
	/// Must run before Russian text is read from mText. Every statement indexes with (int)Text.X,
	/// so a member whose numeric value is not below mText.Length throws IndexOutOfRangeException.
	/// That stops the method at that statement and leaves every later slot unwritten. A null mText
	/// throws NullReferenceException on the first assignment. Calling Prepare twice produces the
	/// same contents both times, because PROMO_2 is reset before its appends.
	/// </summary>
	public static void Prepare()
	{
		// A single-sentence promotional line. The title inside it is plain text with no
		// placeholder or line break.
		mText[(int)Text.PROMO_1] = "Car Mechanic Simulator 2016 - это обязательная позиция для каждого фана моторизации."; 
		// The plain = here starts PROMO_2 afresh, and the thirteen += lines below extend this
		// value. If this line also used +=, a second Prepare call would leave the whole list
		// repeated after the first copy.
		mText[(int)Text.PROMO_2] = "Убедись, какой увлекательной является работа автомобильного механика.";
		// Each append starts with \n, so every item begins its own line. The opening sentence plus
		// thirteen appends gives fourteen lines, and each dash item appears as its own bullet-like
		// row.
		mText[(int)Text.PROMO_2] += "\n- Выполняй ремонты и приобретай опыт";
		mText[(int)Text.PROMO_2] += "\n- Покупай лицензии на ремонт новых автомобилей";
		mText[(int)Text.PROMO_2] += "\n- Участвуй в аукционах подержанных автомобилей";
		mText[(int)Text.PROMO_2] += "\n- Улучшай свою мастерскую, ее оборудование и инструменты";
		mText[(int)Text.PROMO_2] += "\n- Выбирай интересующие Тебя поручения из множества доступных";
		mText[(int)Text.PROMO_2] += "\n- Обменивай или ремонтируй поврежденные части автомобилей";
		mText[(int)Text.PROMO_2] += "\n- Выполняй специальные задания и получай награды";
		// This append is a heading with no leading dash. It separates the list of activities above
		// from the list of game contents below. The counts in the following items are literal
		// characters, not values formatted from numbers.
		mText[(int)Text.PROMO_2] += "\nВ игре Ты найдешь:";
		mText[(int)Text.PROMO_2] += "\n- 7 основных автомобилей";
		mText[(int)Text.PROMO_2] += "\n- 2 разные мастерские и 24 возможности их модернизации";
		mText[(int)Text.PROMO_2] += "\n- Свыше 200 разных частей";
		mText[(int)Text.PROMO_2] += "\n- Неограниченное количество поручений для выполнения";
		mText[(int)Text.PROMO_2] += "\n- Неограниченное количество специальных заданий";
		// Unlike the rest, PROMO_3 holds English keywords separated by commas. Splitting it on
		// commas would give seven terms, each after the first with a leading space.
		mText[(int)Text.PROMO_3] = "car, mechanic, simulator, garage, gearhead, repair, fix";
		// Short interface labels follow: single words or phrases with no placeholder and no line
		// break. They can be reworded without keeping any token in place.
		mText[(int)Text.LOADING] = "Загрузка...";
		mText[(int)Text.GRAPHICS_QUALITY] = "Качество графики";
		mText[(int)Text.MUSIC] = "Музыка";
		mText[(int)Text.SOUND] = "Звуки";
		mText[(int)Text.MEDIA] = "Медиа";
		mText[(int)Text.PUBLISHER] = "Издатель";
		mText[(int)Text.DEVELOPMENT_TEAM] = "Коллектив";
		mText[(int)Text.SPECIAL_THANKS_TO] = "особая благодарность";
		mText[(int)Text.SHOP] = "Магазин";
		mText[(int)Text.SERVICE] = "Сервис";
		mText[(int)Text.ORDERS] = "Задания";
		mText[(int)Text.AD_QUESTION] = "Ты хочешь посмотреть рекламу и получить дополнительный подарок?";
		mText[(int)Text.INFO] = "Поздравления!";
		// The \n splits this message into two lines: the greeting on top and the completed-task
		// note below.
		mText[(int)Text.CONGRATULATIONS] = "Поздравления!\nТы выполнил задание!";
		// %v marks where the new player level belongs, on the second line after the break. The
		// token is stored as written, and nothing in this method replaces it.
		mText[(int)Text.LEVEL_UP] = "Поздравления!\nНовый уровень игрока: %v";
		mText[(int)Text.CONGRATULATIONS_AUCTION] = "Поздравления, ты выиграл аукцион! Хочешь перенести автомобиль в мастерскую?";
		mText[(int)Text.CONGRATULATIONS_TROPHY] = "Поздравления!\nТы получаешь кубок!";
		mText[(int)Text.SHOP_LEVEL_NEW_ITEM] = "Доступны новые элементы уровня";
		mText[(int)Text.SHOP_PART_NEW_ITEM] = "Доступны новые части";
		// Here %v sits inside the sentence. Any rewording must keep the token, or the count it
		// stands for has nowhere to appear.
		mText[(int)Text.ORDERS_FINISH] = "Выполни %v сервисов.";
		mText[(int)Text.BUTTON_START_REPAIR] = "Хочешь начать сервис?";
		mText[(int)Text.BUTTON_CONTINUE_REPAIR] = "Хочешь продолжать сервис?";
		mText[(int)Text.SERVICE_INFO] = "Сервис:";
		mText[(int)Text.PARTS_INFO] = "Части:";
		mText[(int)Text.BONUS_INFO] = "Бонус";
		mText[(int)Text.TIME_INFO] = "Время";
		mText[(int)Text.WORKSHOP_INFO] = "Мастерская";
		mText[(int)Text.SUMMARY] = "Вместе:";
		mText[(int)Text.WORKSHOP_LEVEL_INFO] = "Бонус за Автомастерскую:";
		mText[(int)Text.WORKSHOP_LEVEL_INFO_2] = "Дополнительный Бонус за Автомастерскую:";
		mText[(int)Text.REQUIRED_PLAYER_LEVEL] = "Требуемый Уровень Игрока:";
		mText[(int)Text.REPAIRED] = "Отремонтировано!";
		mText[(int)Text.INFORMATION_DETACH_REPAIR_NEEDED] = "Сначала установи";
		mText[(int)Text.MENU_JOB_INFO_DETACH_NEEDED_1] = "Сначала демонтируй";
		mText[(int)Text.MENU_JOB_INFO_DETACH_NEEDED_2] = "Сначала отремонтируй";
		mText[(int)Text.MENU_DETACH_REPAIR_NEEDED] = "Сначала замени";
		mText[(int)Text.MENU_BUY_NEEDED] = "Сначала купи";
		mText[(int)Text.RETURN_PARKING_QUESTION] = "Хочешь отставить автомобиль на паркинге?";
		mText[(int)Text.OBTAIN_CAR_FROM_PARKING] = "Хочешь отремонтировать этот автомобиль?";
		mText[(int)Text.WORKSHOP_REPLACE_CAR_QUESTION] = "В мастерской уже есть автомобиль! Хочешь его переместить на паркинг и заменить выбранным?";
		mText[(int)Text.RETURN_PARKING_CAR_NULL_QUESTION] = "Хочешь удалить автомобиль из мастерской?";
		// Coin-price questions. Each keeps %v where the amount belongs, followed by the Russian
		// word for coins, so the number is meant to come before that word.
		mText[(int)Text.BUY_COIN_Q] = "Ты точно хочешь купить %v монет?";
		mText[(int)Text.BUY_ITEM_Q] = "Ты точно хочешь это купить за %v монет?";
		mText[(int)Text.SHOP_BUY_CAR_QUESTION] = "Ты хочешь купить этот автомобиль за %v монет?";
		mText[(int)Text.NOT_ENOUGH_COINS] = "Нет нужного количества монет! Хочешь их приобрести?";
		mText[(int)Text.NOT_ENOUGH_MONEY] = "Нет нужного количества деньги!";
		// The *_QUESTION_COIN texts here and the *_QUESTION_CASH texts below come in pairs for the
		// same six actions: quick mounting, vulcanization, cleaning, repair, disassembly and
		// unlocking parts. In the coin set %v comes before the coin word; in the cash set it
		// follows a dollar sign.
		mText[(int)Text.SERVICE_QUICK_MOUNTING_QUESTION_COIN] = "Быстрый монтаж всех частей стоит %v монет. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_VULCANIZATION_QUESTION_COIN] = "Автоматическая вулканизация стоит %v монет. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_NONTOUCHING_QUESTION_COIN] = "Автоматическая чистка стоит %v монет. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_REPAIR_QUESTION_COIN] = "Автоматический ремонт стоит %v монет. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_DISASSEMBLY_QUESTION_COIN] = "Автоматическое отвинчивание расходы %v против Монеты. Вы хотите сделать?";
		mText[(int)Text.SHOP_UNLOCK_SERVICE_PARTS_QUESTION_COIN] = "Ты хочешь открыть все скрытые части для сервиса за %v монет?";
		// The cash variants put a literal $ directly before %v. An amount of 250 in place of the
		// token would read $250. The currency sign is part of the text, not of the number.
		mText[(int)Text.SERVICE_QUICK_MOUNTING_QUESTION_CASH] = "Быстрый монтаж всех частей стоит $%v. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_VULCANIZATION_QUESTION_CASH] = "Автоматическая вулканизация стоит $%v. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_NONTOUCHING_QUESTION_CASH] = "Автоматическая чистка стоит $%v. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_REPAIR_QUESTION_CASH] = "Автоматический ремонт стоит $%v. Ты хочешь это сделать?";
		mText[(int)Text.SERVICE_QUICK_DISASSEMBLY_QUESTION_CASH] = "Автоматическое отвинчивание расходы $%v. Вы хотите сделать ?";
		mText[(int)Text.SHOP_UNLOCK_SERVICE_PARTS_QUESTION_CASH] = "Ты хочешь открыть все скрытые части для сервиса за $%v?";
		// Unlike SHOP_BUY_CAR_QUESTION above, this confirmation has no placeholder, so no price
		// appears in it.
		mText[(int)Text.SHOP_BUY_CAR] = "Ты точно хочешь это купить?";
		// Short error notices for a wrong key or part choice, an empty diagnosis, a part already
		// removed and an empty parking. None of them takes a value.
		mText[(int)Text.KEY_NOT_SELECTED] = "Выбран не тот ключ!";
		mText[(int)Text.PART_NOT_SELECTED] = "Выбрана не та часть!";
		mText[(int)Text.NO_PARTS_DETECTED] = "Ты не нашел еще ни одной поврежденной части.";
		mText[(int)Text.PART_HAS_BEEN_DETACHED] = "Эта часть уже была демонтирована.";
		mText[(int)Text.PARKING_IS_EMPTY] = "Твой  паркинг пуст";
		mText[(int)Text.BEST_SCORE] = "Лучшие результаты";
		mText[(int)Text.RESTORE] = "Bосстановление";
		mText[(int)Text.TOUCH_ANYWHERE_TO_CONTINUE] = "Коснись где-нибудь, чтобы продолжить";
		// Prompts for linking external player services. Each asks to connect or disconnect, and
		// the connect prompts also give the reason in the same sentence, so the text runs long.
		mText[(int)Text.FACEBOOK_INFO_1] = "Ты хочешь соединиться с Facebook, чтобы открыть для доступа достижения или приглашать знакомых в игру?";
		mText[(int)Text.FACEBOOK_INFO_2] = "Ты хочешь разъединиться с Facebook?";
		mText[(int)Text.GOOGLE_PLAY_INFO_1] = "Ты  хочешь соединиться с Google Play, чтобы отслеживать свои достижения относительно других?";
		mText[(int)Text.GAME_CENTER_INFO_1] = "Ты хочешь разъединиться с Game Center?";
		mText[(int)Text.GAME_CENTER_INFO_2] = "Ты хочешь соединиться с Game Center, чтобы отслеживать свои достижения относительно других?";
		mText[(int)Text.GAME_CENTER_INFO_3] = "Ты хочешь разъединиться с Game Center?";
		// Purchase-related questions about removing ads and restoring earlier purchases. Neither
		// takes a value.
		mText[(int)Text.REMOVE_ADS_QUESTION] = "Ты хочешь полностью выключить рекламу в игре?";
		mText[(int)Text.RESTORE_Q] = "Ты хочешь вернуть купленные ранее вещи?";
		// Invitation texts: one is the message sent with an invite, the other the caption
		// prompting the player to invite friends.
		mText[(int)Text.FACEBOOK_DIALOG_TEXT] = "Приглашаю Тебя поиграть в эту игру!";
		mText[(int)Text.INVITATION_CAPTION_TEXT] = "Пригласи своих знакомых в игру!";
		// Licence names embed \n so the label breaks into two lines: the word for licence on top
		// and the vehicle name below. Each matching DESCRIPTION repeats the same vehicle name in a
		// single sentence, so renaming a vehicle means editing both strings.
		mText[(int)Text.LICENCE_CS_NAME] = "Лицензия\nCity Standard"; 
		mText[(int)Text.LICENCE_CS_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа City Standard.";
		mText[(int)Text.LICENCE_DMC_NAME] = "Лицензия\nDMC Speed"; 
		mText[(int)Text.LICENCE_DMC_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа DMC Speed.";
		mText[(int)Text.LICENCE_TB_NAME] = "Лицензия\nTravel Bus";
		mText[(int)Text.LICENCE_TB_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа Travel Bus.";
		mText[(int)Text.LICENCE_CXL_NAME] = "Лицензия\nCity XL";
		mText[(int)Text.LICENCE_CXL_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа City XL.";
		mText[(int)Text.LICENCE_STRATOS_NAME] = "Лицензия\nStratos";
		mText[(int)Text.LICENCE_STRATOS_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа Stratos.";
		mText[(int)Text.LICENCE_EMVELO_NAME] = "Лицензия\nFamily Style";
		mText[(int)Text.LICENCE_EMVELO_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа Family Style.";
		mText[(int)Text.LICENCE_SRANGE_NAME] = "Лицензия\nSport Ranger";
		mText[(int)Text.LICENCE_SRANGE_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа Sport Ranger.";
		mText[(int)Text.LICENCE_OFFROAD_NAME] = "Лицензия\nMega Offroad";
		mText[(int)Text.LICENCE_OFFROAD_DESCRIPTION] = "Уполномочивает к сервису автомобилей типа Mega Offroad.";
		// Workshop entries pair a name with a description. The basic description uses \n to put
		// its closing wish on a separate line.
		mText[(int)Text.WORKSHOP_BASIC_NAME] = "Основная мастерская";
		mText[(int)Text.WORKSHOP_BASIC_DESCRIPTION] = "Здесь ты начинаешь карьеру автомобильного механика.\nУспехов!";
		mText[(int)Text.WORKSHOP_URBAN_NAME] = "Престижная мастерская";
		mText[(int)Text.WORKSHOP_URBAN_DESCRIPTION] = "Дело начинает развиваться, следовательно, нужна более престижная мастерская.";
		// Yes/no selection questions for a workshop or tools. Neither one names the chosen item.
		mText[(int)Text.WORKSHOP_SELECT] = "Ты хочешь выбрать эту мастерскую?";
		mText[(int)Text.TOOLS_SELECT] = "Ты хочешь выбрать это оборудование?";
		// Each IGUPGRADE description repeats the element's name, then the word for level, then %v.
		// Every description therefore carries exactly one placeholder, the upgrade level.
		mText[(int)Text.IGUPGRADE_GATE_NAME] = "Въездные ворота";
		mText[(int)Text.IGUPGRADE_GATE_DESCRIPTION] = "Въездные ворота уровень %v.";
		mText[(int)Text.IGUPGRADE_FLOOR_NAME] = "Пол";
		mText[(int)Text.IGUPGRADE_FLOOR_DESCRIPTION] = "Пол уровень %v.";
		mText[(int)Text.IGUPGRADE_WALL_NAME] = "Стены";
		mText[(int)Text.IGUPGRADE_WALL_DESCRIPTION] = "Стены уровень %v.";
		mText[(int)Text.IGUPGRADE_CEILING_NAME] = "Потолок";
		mText[(int)Text.IGUPGRADE_CEILING_DESCRIPTION] = "Потолок уровень %v.";
		mText[(int)Text.IGUPGRADE_LIGHT_NAME] = "Тумбы";
		mText[(int)Text.IGUPGRADE_LIGHT_DESCRIPTION] = "Тумбы уровень %v.";
		mText[(int)Text.IGUPGRADE_AIRCYCLE_NAME] = "Вентиляция";
		mText[(int)Text.IGUPGRADE_AIRCYCLE_DESCRIPTION] = "Вентиляция уровень %v.";
		// Three tool tiers. TOOLS_BASIC_SET is the basic kit, TOOLS_PROFESSIONAL_SET is labelled
		// semi-professional, and TOOLS_PROFESSIONAL_SET_2 is labelled professional. The
		// MISSION_BUY_SET_PROFESIONAL goals further down use the same two labels.
		mText[(int)Text.TOOLS_BASIC_SET_NAME] = "Пакет основных инструментов";
		mText[(int)Text.TOOLS_BASIC_SET_DESCRIPTION] = "Без них ты не сможешь починиться даже самые простые вещи.";
		mText[(int)Text.TOOLS_PROFESSIONAL_SET_NAME] = "Полупрофессиональные инструменты";
		mText[(int)Text.TOOLS_PROFESSIONAL_SET_DESCRIPTION] = "Теперь ни один ремонт не будет являться проблемой.";
		mText[(int)Text.TOOLS_PROFESSIONAL_SET_2_NAME] = "Профессиональные инструменты";
		mText[(int)Text.TOOLS_PROFESSIONAL_SET_2_DESCRIPTION] = "Такие инструменты в руках специалиста могут творить чудеса.";
		mText[(int)Text.TOOLS_SELECT_Q] = "Ты хочешь выбрать эти инструменты?";
		// The vulcanizer tiers follow the same three-step naming as the tools: basic, then
		// semi-professional for VULCANIZER_PROFESSIONAL, then professional for
		// VULCANIZER_PROFESSIONAL_2.
		mText[(int)Text.VULCANIZER_BASIC_NAME] = "Основная вулканизация";
		mText[(int)Text.VULCANIZER_BASIC_DESCRIPTION] = "Ремонт и обмен покрышек - это основа любой мастерской.";
		mText[(int)Text.VULCANIZER_PROFESSIONAL_NAME] = "Полупрофессиональная вулканизация";
		// Bonus figures such as the 20 percent here are written into the text. Nothing in this
		// method links them to a value used anywhere else.
		mText[(int)Text.VULCANIZER_PROFESSIONAL_DESCRIPTION] = "Намного быстрее, а результат также хорош, как и прежде.  Бонус: 20% более быстрый обмен покрышек.";
		mText[(int)Text.VULCANIZER_PROFESSIONAL_2_NAME] = "Профессиональная вулканизация";
		mText[(int)Text.VULCANIZER_PROFESSIONAL_2_DESCRIPTION] = "Время - деньги. Быстро, исправно и без специальных усилий.  Бонус: Автоматическое взвешивание.";
		mText[(int)Text.VULCANIZER_SELECT] = "Ты хочешь выбрать эту вулканизацию?";
		// The DETAILED_STATS heading and the STATS_* labels are noun phrases without placeholders.
		// The counter values shown beside them are not part of these strings.
		mText[(int)Text.DETAILED_STATS] = "Полный подсчет баллов";
		mText[(int)Text.STATS_SHOP_REPUTATION] = "Репутация мастерской";
		mText[(int)Text.STATS_ORDERS] = "Количество выполненных заданий";
		mText[(int)Text.STATS_ALL_SJOBS_DONE] = "Количество всех выполненных сервисов";
		mText[(int)Text.STATS_SJOBS_SHORT_THOROUGH_DONE] = "Количество выполненных быстрых и тщательных сервисов";
		mText[(int)Text.STATS_SJOBS_TOWN_ACTIVE_DONE] = "Количество выполненных сервисов автомобиля Town Active";
		mText[(int)Text.STATS_SJOBS_GRAND_VISION_DONE] = "Количество выполненных сервисов автомобиля Grand Vision";
		mText[(int)Text.STATS_SJOBS_CITY_V3_DONE] = "Количество выполненных сервисов автомобиля City V3";
		mText[(int)Text.STATS_SJOBS_ROADLINE_TL_DONE] = "Количество выполненных сервисов автомобиля Roadline TL";
		mText[(int)Text.STATS_SJOBS_STRATOS_DONE] = "Количество выполненных сервисов автомобиля Stratos";
		mText[(int)Text.STATS_SJOBS_EMVELO_DONE] = "Количество выполненных сервисов автомобиля Family Style";
		mText[(int)Text.STATS_SJOBS_SPORT_RANGE_DONE] = "Количество выполненных сервисов автомобиля Sport Ranger";
		mText[(int)Text.STATS_SJOBS_OFFROAD_DONE] = "Количество выполненных сервисов автомобиля Mega Offroad";
		mText[(int)Text.STATS_AUCTION_WONS] = "Количество выигранных аукционов";
		mText[(int)Text.STATS_CASH_EARNED] = "Заработанные деньги";
		mText[(int)Text.STATS_COINS_COLLECTED] = "Собранные монеты";
		mText[(int)Text.STATS_PLAYER_POINTS_EARNED] = "Количество полученных баллов Игрока";
		mText[(int)Text.STATS_PARTS_REPAIRED] = "Количество отремонтированных частей";
		mText[(int)Text.STATS_PARTS_REPLACED] = "Количество замененных частей";
		mText[(int)Text.STATS_VULCANIZATION_DONE] = "Количество выполненных вулканизаций";
		mText[(int)Text.STATS_COMPUTER_REPAIRS_DONE] = "Количество выполненных ремонтов компьютера";
		mText[(int)Text.STATS_AIRCONDITIONER_REPAIRS_DONE] = "Количество выполненных ремонтов кондиционеров";
		mText[(int)Text.STATS_ROLLER_REPAIRS_DONE] = "Количество выполненных ремонтов роликов";
		// Awards come in groups of three strings: a title, a DESCRIPTION saying what earns it, and
		// a DESCRIPTION_DONE saying it has been achieved. The threshold number is written into
		// both sentences, so changing it means editing both.
		mText[(int)Text.CONGRATULATIONS_AWARD] = "Ты получил награду!";
		mText[(int)Text.BIG_FISH_AWARD] = "Крупная Рыба";
		mText[(int)Text.BIG_FISH_AWARD_DESCRIPTION] = "За выкуп всех элементов в Мастерских.";
		mText[(int)Text.BIG_FISH_AWARD_DESCRIPTION_DONE]  = "Выкуплены все элементы в Мастерских.";
		mText[(int)Text.PERFECTIONIST_AWARD] = "Перфекционист";
		mText[(int)Text.PERFECTIONIST_AWARD_DESCRIPTION] = "За выполнение 100 заданий.";
		mText[(int)Text.PERFECTIONIST_AWARD_DESCRIPTION_DONE]  = "Выполнено 100 заданий.";
		mText[(int)Text.SUCCESSFUL_MAN_AWARD] = "Человек Успеха";
		// Numbers here use a period as the thousands separator: $1.000.000 is one million and
		// 5.000 is five thousand. They are plain characters in the string, not formatted from a
		// number.
		mText[(int)Text.SUCCESSFUL_MAN_AWARD_DESCRIPTION] = "За зарабатывание $1.000.000.";
		mText[(int)Text.SUCCESSFUL_MAN_AWARD_DESCRIPTION_DONE]  = "Заработано $1.000.000.";
		mText[(int)Text.TIRELESS_COLLECTOR_AWARD] = "Стойкий Коллекционер";
		mText[(int)Text.TIRELESS_COLLECTOR_AWARD_DESCRIPTION] = "За получение 5.000 монет.";
		mText[(int)Text.TIRELESS_COLLECTOR_AWARD_DESCRIPTION_DONE]  = "Получено 5.000 монет.";
		mText[(int)Text.TITAN_AWARD]  = "Титан работы";
		mText[(int)Text.TITAN_AWARD_DESCRIPTION]  = "За получение 10.000 баллов игрока.";
		mText[(int)Text.TITAN_AWARD_DESCRIPTION_DONE]= "Получено 10.000 баллов игрока.";
		mText[(int)Text.SERVICE_MASTER_AWARD] = "Мастер Сервиса";
		mText[(int)Text.SERVICE_MASTER_AWARD_DESCRIPTION] = "За выполнение 500 сервисов.";
		mText[(int)Text.SERVICE_MASTER_AWARD_DESCRIPTION_DONE]  = "Выполнено 500 сервисов.";
		// The per-vehicle expert awards all state a threshold of 100 services. The vehicle names
		// match those in the STATS_SJOBS labels above.
		mText[(int)Text.TOWN_ACTIVE_AWARD]  = "Эксперт Town Active";
		mText[(int)Text.TOWN_ACTIVE_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Town Active.";
		mText[(int)Text.TOWN_ACTIVE_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Town Active." ;
		mText[(int)Text.GRAND_VISION_AWARD]  = "Эксперт Grand Vision";
		mText[(int)Text.GRAND_VISION_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Grand Vision.";
		mText[(int)Text.GRAND_VISION_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Grand Vision." ;
		mText[(int)Text.CITY_V3_AWARD]  = "Эксперт City V3";
		mText[(int)Text.CITY_V3_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля City V3.";
		mText[(int)Text.CITY_V3_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля City V3." ;
		mText[(int)Text.ROADLINE_TL_AWARD]  = "Эксперт Roadline TL";
		mText[(int)Text.ROADLINE_TL_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Roadline TL.";
		mText[(int)Text.ROADLINE_TL_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Roadline TL." ;
		mText[(int)Text.STRATOS_AWARD]  = "Эксперт Stratos";
		mText[(int)Text.STRATOS_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Stratos.";
		mText[(int)Text.STRATOS_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Stratos." ;
		mText[(int)Text.EMVELO_AWARD]  = "Эксперт Family Style";
		mText[(int)Text.EMVELO_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Family Style.";
		mText[(int)Text.EMVELO_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Family Style." ;
		mText[(int)Text.SPORT_RANGE_AWARD]  = "Эксперт Sport Ranger";
		mText[(int)Text.SPORT_RANGE_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Sport Ranger.";
		mText[(int)Text.SPORT_RANGE_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Sport Ranger." ;
		mText[(int)Text.OFFROAD_AWARD]  = "Эксперт Mega Offroad";
		mText[(int)Text.OFFROAD_AWARD_DESCRIPTION]  = "За выполнение 100 сервисов автомобиля Mega Offroad.";
		mText[(int)Text.OFFROAD_AWARD_DESCRIPTION_DONE] = "Выполнено 100 сервисов автомобиля Mega Offroad." ;
		// The remaining awards use thresholds of 100 auctions, 2.000 replacements, 500 repairs and
		// 50 for each mini-repair type. Each threshold appears once in the DESCRIPTION and once in
		// the DESCRIPTION_DONE.
		mText[(int)Text.HARD_PLAYER_AWARD]  = "Твердый Игрок";
		mText[(int)Text.HARD_PLAYER_AWARD_DESCRIPTION]  = "За выигрывание 100 аукционов.";
		mText[(int)Text.HARD_PLAYER_AWARD_DESCRIPTION_DONE] = "Выиграно 100 аукционов." ;
		mText[(int)Text.TERMINATOR_AWARD]  = "Терминатор";
		mText[(int)Text.TERMINATOR_AWARD_DESCRIPTION]  = "За выполнение 2.000 замены автомобильных частей.";
		mText[(int)Text.TERMINATOR_AWARD_DESCRIPTION_DONE] = "Выполнено 2.000 замены автомобильных частей." ;
		mText[(int)Text.GOLDEN_HAND_AWARD]  = "Золотая Ручка";
		mText[(int)Text.GOLDEN_HAND_AWARD_DESCRIPTION]  = "За выполнение 500 ремонтов автомобильных частей.";
		mText[(int)Text.GOLDEN_HAND_AWARD_DESCRIPTION_DONE] = "Выполнено 500 ремонтов автомобильных частей." ;
		mText[(int)Text.VULCANIZER_AWARD]  = "Вулканизатор";
		mText[(int)Text.VULCANIZER_AWARD_DESCRIPTION]  = "За выполнение 50 вулканизаций.";
		mText[(int)Text.VULCANIZER_AWARD_DESCRIPTION_DONE] = "Выполнено 50 вулканизаций." ;
		mText[(int)Text.COMPUTER_REPAIR_AWARD]  = "Компьютерщик";
		mText[(int)Text.COMPUTER_REPAIR_AWARD_DESCRIPTION] = "За выполнение 50 ремонтов компьютера.";
		mText[(int)Text.COMPUTER_REPAIR_AWARD_DESCRIPTION_DONE] = "Выполнено 50 ремонтов компьютера." ;
		mText[(int)Text.AIRCONDITIONER_REPAIR_AWARD]  = "Чистюля";
		mText[(int)Text.AIRCONDITIONER_REPAIR_AWARD_DESCRIPTION] = "За выполнение 50 ремонтов кондиционеров.";
		mText[(int)Text.AIRCONDITIONER_REPAIR_AWARD_DESCRIPTION_DONE] = "Выполнено 50 ремонтов кондиционеров." ;
		mText[(int)Text.VALVE_REPAIR_AWARD]  = "Специалист";
		mText[(int)Text.VALVE_REPAIR_AWARD_DESCRIPTION] = "За выполнение 50 ремонтов роликов.";
		mText[(int)Text.VALVE_REPAIR_AWARD_DESCRIPTION_DONE] = "Выполнено 50 ремонтов роликов." ;
		// BUY_COIN_NAME begins with %v, so the amount is the first thing in the label. The
		// description repeats the same token after the verb for buy.
		mText[(int)Text.BUY_COIN_NAME]  = "%v монет";
		mText[(int)Text.BUY_COIN_DESCRIPTION] = "Купи %v монет.";
		// The name and description for the ad-removal purchase. Neither has a placeholder.
		mText[(int)Text.DISABLE_ADS_NAME]  = "Выключение рекламы";
		mText[(int)Text.DISABLE_ADS_DESCRIPTION] = "Выключение рекламы в игре." ;
		// The VULKANIZATION_PROBLEM_* strings are first-person customer complaints, one symptom
		// per key. This first group covers starting the engine, idling and stalling.
		mText[(int)Text.VULKANIZATION_PROBLEM_1]  = "У меня проблемы с запуском двигателя.";
		mText[(int)Text.VULKANIZATION_PROBLEM_2]  = "Двигатель никогда не запускается сразу.";
		mText[(int)Text.VULKANIZATION_PROBLEM_3]  = "Зажигаю по несколько раз, прежде чем двигатель начнет работать.";
		mText[(int)Text.VULKANIZATION_PROBLEM_4]  = "Нужно несколько попыток чтобы запустить двигатель.";
		mText[(int)Text.VULKANIZATION_PROBLEM_5]  = "Чувствую рывки при трогании с места.";
		mText[(int)Text.VULKANIZATION_PROBLEM_6]  = "Запускаю двигатель, сигнальные лампы гаснут и на этом конец.";
		mText[(int)Text.VULKANIZATION_PROBLEM_7]  = "На холостых оборотах двигатель работает неровно.";
		mText[(int)Text.VULKANIZATION_PROBLEM_8]  = "При ускорении двигатель останавливается.";
		// Brake, steering, exhaust-smell and chassis-noise complaints follow. They describe
		// symptoms only and never name the faulty part.
		mText[(int)Text.VULKANIZATION_PROBLEM_9]  = "Во время торможения слышен выразительный писк спереди автомобиля.";
		mText[(int)Text.VULKANIZATION_PROBLEM_10]  = "Во время движения автомобиль тянет в правую сторону.";
		mText[(int)Text.VULKANIZATION_PROBLEM_11]  = "Слышно писк сзади автомобиля, особенно во время торможения.";
		mText[(int)Text.VULKANIZATION_PROBLEM_12]  = "Во время движения автомобиль тянет в левую сторону.";
		mText[(int)Text.VULKANIZATION_PROBLEM_13]  = "Тормоза не работают правильно.";
		mText[(int)Text.VULKANIZATION_PROBLEM_14]  = "Значительно удлиняется тормозной путь.";
		mText[(int)Text.VULKANIZATION_PROBLEM_15]  = "У меня проблема с сохранением траектории движения на поворотах.";
		mText[(int)Text.VULKANIZATION_PROBLEM_16]  = "Руль сильно дрожит в процессе движения.";
		mText[(int)Text.VULKANIZATION_PROBLEM_17]  = "Окна закрыты, а все равно ощущается запах выхлопных газов.";
		mText[(int)Text.VULKANIZATION_PROBLEM_18]  = "В салоне сильно ощущается запах выхлопных газов.";
		mText[(int)Text.VULKANIZATION_PROBLEM_19]  = "Небольшие неровности на дороге и что-то начинает стучать в шасси.";
		mText[(int)Text.VULKANIZATION_PROBLEM_20]  = "При больших неровностях отчетливо слышу громкий стук сзади.";
		mText[(int)Text.VULKANIZATION_PROBLEM_21]  = "Автомобиль стал очень громким в процессе движения.";
		mText[(int)Text.VULKANIZATION_PROBLEM_22]  = "Автомобиль работает очень громко.";
		mText[(int)Text.VULKANIZATION_PROBLEM_23]  = "Чувствую вибрацию в шасси.";
		mText[(int)Text.VULKANIZATION_PROBLEM_24]  = "Все время слышу какой-то стук в шасси.";
		// From here the complaints concern window glass, lamps, the air conditioner and the
		// dashboard display.
		mText[(int)Text.VULKANIZATION_PROBLEM_26]  = "Что-то повредило мне переднее оконное стекло.";
		mText[(int)Text.VULKANIZATION_PROBLEM_27]  = "Я должен заменить заднее оконное стекло.";
		mText[(int)Text.VULKANIZATION_PROBLEM_28]  = "Оконное стекло с левой стороны повреждено.";
		mText[(int)Text.VULKANIZATION_PROBLEM_29]  = "Я должен заменить оконное стекло с правой стороны.";
		mText[(int)Text.VULKANIZATION_PROBLEM_30]  = "Передние фары не всегда включаются.";
		mText[(int)Text.VULKANIZATION_PROBLEM_31]  = "Не работают задние фары.";
		mText[(int)Text.VULKANIZATION_PROBLEM_32]  = "Правая передняя фара повреждена.";
		mText[(int)Text.VULKANIZATION_PROBLEM_33]  = "Левая задняя фара не работает.";
		mText[(int)Text.VULKANIZATION_PROBLEM_34]  = "Ощущается неприятный запах из кондиционера.";
		mText[(int)Text.VULKANIZATION_PROBLEM_35]  = "Кондиционер не работает правильно.";
		mText[(int)Text.VULKANIZATION_PROBLEM_36]  = "На панели дисплея видны неразборчивые символы.";
		mText[(int)Text.VULKANIZATION_PROBLEM_37]  = "Дисплей панели управления периодически отключается.";
		// Short money labels for the award screen: cost, price, gain, expenses and sale. They have
		// no placeholders.
		mText[(int)Text.AWARD_WIN_SUFFIX]  = "Пожалуйста, замените сломанную деталь на части премии.";
		mText[(int)Text.AWARD_CASH_TEXT]  = "Стоимость";
		mText[(int)Text.AWARD_PRICE_TEXT] = "Цена";
		mText[(int)Text.AWARD_GAIN_TEXT]  = "Выгода";
		mText[(int)Text.AWARD_EXPENSE_TEXT]  = "Расходы";
		mText[(int)Text.AWARD_SOLD_TEXT]  = "Продажа" ;
		// MISSION_* goals. Most carry one %v for the target count or amount. The timed-repair goal
		// also has only that one token and states its time limit in words.
		mText[(int)Text.MISSION_FINISH_X_REPAIRS]  = "Выполни %v раз ремонт";
		mText[(int)Text.MISSION_FINISH_X_REPAIRS_IN_Y_SECONDS]  = "Выполни %v раз ремонт в течение заданного времени";
		mText[(int)Text.MISSION_REPLACE_X_PARTS]  = "Замени %v раз поврежденные части";
		mText[(int)Text.MISSION_REPAIR_X_PARTS]  = "Отремонтируй %v раз части";
		mText[(int)Text.MISSION_REPLACE_X_PARTS_IN_ENGINE]  = "Замени %v раз поврежденные части в двигателе";
		mText[(int)Text.MISSION_REPLACE_X_PARTS_IN_CHASSIS]  = "Замени %v раз поврежденные части в шасси";
		mText[(int)Text.MISSION_REPLACE_X_PARTS_IN_WHEELS]  = "Замени %v раз поврежденные части в колесах";
		mText[(int)Text.MISSION_REPAIR_X_PARTS_IN_ENGINE]  = "Отремонтируй %v раз части в двигателе";
		mText[(int)Text.MISSION_REPAIR_X_PARTS_IN_CHASSIS]  = "Отремонтируй %v раз части в шасси";
		mText[(int)Text.MISSION_REPAIR_X_PARTS_IN_WHEELS]  = "Отремонтируй %v раз части в колесах";
		// A cash goal uses $%v, the same dollar-before-token form as the cash prices above.
		mText[(int)Text.MISSION_FINISH_FOR_X_CASH]  = "Заработай $%v";
		mText[(int)Text.MISSION_BUY_X_PARTS]  = "Купи %v частей";
		mText[(int)Text.MISSION_DIAGNOSE_X_PARTS] = "Диагностика %v частей";
		mText[(int)Text.MISSION_GAIN_X_PLAYER_POINTS]  = "Получи %v баллов игрока";
		mText[(int)Text.MISSION_GAIN_X_WORKSHOP_POINTS]  = "Получи %v баллов мастерской";
		mText[(int)Text.MISSION_DO_X_VULCANIZATIONS]  = "Выполни %v раз вулканизацию";
		mText[(int)Text.MISSION_REPAIR_X_WINDSHIELDS]  = "Замени %v раз поврежденные оконные стекла" ;
		mText[(int)Text.MISSION_REPAIR_X_LAMPS]  = "Замени %v раз поврежденные фары";
		mText[(int)Text.MISSION_REPAIR_X_COMPUTER_REPAIRS]  = "Отремонтируй %v раз бортовой компьютер";
		mText[(int)Text.MISSION_REPAIR_X_VALVE_REPAIRS]  = "Отремонтируй %v раз поврежденные фары";
		mText[(int)Text.MISSION_REACH_X_PLAYER_LEVEL]  = "Получи %v Уровень Игрока";
		mText[(int)Text.MISSION_REACH_X_WORKSHOP_LEVEL]  = "Получи %v Уровень Мастерской";
		// Licence, equipment and workshop purchase goals need no number and carry no placeholder.
		// Each names a shop item that is defined earlier in this method.
		mText[(int)Text.MISSION_BUY_LICENCE_GV]  = "Купи Лицензию Grand Vision";
		mText[(int)Text.MISSION_BUY_LICENCE_M3]  = "Купи Лицензию City V3";
		mText[(int)Text.MISSION_BUY_LICENCE_RT]  = "Купи Лицензию Roadline TL";
		mText[(int)Text.MISSION_BUY_LICENCE_ST]  = "Купи Лицензию Stratos";
		mText[(int)Text.MISSION_BUY_LICENCE_EMV]  = "Купи Лицензию Family Style";
		mText[(int)Text.MISSION_BUY_LICENCE_SR]  = "Купи Лицензию Sport Ranger";
		mText[(int)Text.MISSION_BUY_LICENCE_MO]  = "Купи Лицензию Mega Offroad";
		mText[(int)Text.MISSION_BUY_SET_PROFESIONAL]  = "Купи полупрофессиональные Инструменты";
		mText[(int)Text.MISSION_BUY_SET_PROFESIONAL_2]  = "Купи профессиональные Инструменты";
		mText[(int)Text.MISSION_BUY_VULCANIZER_PROFESIONAL]  = "Купи полупрофессиональную Вулканизацию";
		mText[(int)Text.MISSION_BUY_VULCANIZER_PROFESIONAL_2]  = "Купи профессиональную Вулканизацию";
		mText[(int)Text.MISSION_BUY_WORKSHOP_URBAN]  = "Купи Престижную мастерскую";
		mText[(int)Text.MISSION_BUY_WORKSHOP_BASIC_2]  = "Купи Профессиональную мастерскую";
		mText[(int)Text.MISSION_BUY_WORKSHOP_ADVANCED]  = "Купи Специализированную мастерскую";
		// PART_* entries give the name shown for each repairable part. The Russian label, not the
		// spelling of the key, tells which part is meant.
		mText[(int)Text.PART_carWindshield]  = "Заднее оконное стекло";
		mText[(int)Text.PART_frontWindscreen]  = "переднее оконное стекло";
		mText[(int)Text.PART_inclinationWheel]  = "Рулевой наконечник";
		// The two brake pads are told apart by the letters A and B rather than by side.
		mText[(int)Text.PART_padFrontLeft] = "Тормозная колодка А";
		mText[(int)Text.PART_padFrontRight] = "Тормозная колодка B";
		mText[(int)Text.PART_mashinsWheelFrontLeft] ="Колесо";
		mText[(int)Text.PART_brakeRod3] = "Зажим тормоза";
		// The four reflector labels give the side in parentheses: two front and two rear, each
		// left and right.
		mText[(int)Text.PART_cigarettesOutputWhite]  = "Передний отражатель (левый)";
		mText[(int)Text.PART_cigarettesOutputYellow]  = "Передний отражатель (правый)";
		mText[(int)Text.PART_cigarettesInput]  = "Задний отражатель (левый)";
		mText[(int)Text.PART_cigarettesInput2]  = "Задний отражатель (правый)";
		mText[(int)Text.PART_carBattery] = "Аккумулятор";
		mText[(int)Text.PART_aNM] = "Генератор переменного тока";
		mText[(int)Text.PART_carFilter] = "Воздушный фильтр";
		mText[(int)Text.PART_carPipe]  = "Воздушный фильтр труба";
		mText[(int)Text.PART_fuselage] = "Кабели (набор)";
		mText[(int)Text.PART_temperatura] = "Коллектор";
		mText[(int)Text.PART_carRemen]  = "Ремень";
		mText[(int)Text.PART_kamera]  = "Покрышка";
		mText[(int)Text.PART_GransmissionValve]  = "Ролики (набор)";
		mText[(int)Text.PART_closed] = "Стартер";
		mText[(int)Text.PART_zolnik] = "Ящик";
		mText[(int)Text.PART_pipeSlider] = "Расходомер";
		mText[(int)Text.PART_saddle2] = "Ремень (2)";
		mText[(int)Text.PART_cooler] = "Охладитель";
		// The three turbo pipes are numbered 1 to 3 after a hyphen and a space, but their keys are
		// not adjacent in this list.
		mText[(int)Text.PART_spiralTurboRight]  = "Труба турбо- 1";
		mText[(int)Text.PART_rockyTurbo]  = "Труба турбо- 2";
		mText[(int)Text.PART_turbo] = "Турбокомпрессор";
		mText[(int)Text.PART_bequartz] = "Турбоохладитель";
		mText[(int)Text.PART_strayTurbo]  = "Труба турбо- 3";
		// Labels for the computer and air-conditioner repairs, used as names rather than as part
		// entries.
		mText[(int)Text.REPAIR_COMPUTER]  = "Компьютер";
		mText[(int)Text.REPAIR_AIRCONDITIONER]  = "Кондиционер";
		// The TT_* strings are tutorial texts. TT_1 to TT_11 are short instructions to click a
		// specific control. From TT_12 on, read in number order, they form a walkthrough from a
		// welcome through the first repair, missions and shop to the mini-games.
		mText[(int)Text.TT_1]  = "Кликни на список доступных заказов";
		mText[(int)Text.TT_2]  = "Кликни на первый заказ";
		mText[(int)Text.TT_3]  = "Кликни клавишу возврата";
		mText[(int)Text.TT_4]  = "Кликни на сервис";
		mText[(int)Text.TT_5]  = "Начни диагностику";
		mText[(int)Text.TT_6]  = "Кликни клавишу демонтажа";
		mText[(int)Text.TT_7]  = "Кликни клавишу демонтированные части";
		mText[(int)Text.TT_8]  = "Кликни на список доступных заданий";
		mText[(int)Text.TT_9]  = "Кликни на магазин";
		mText[(int)Text.TT_10]  = "Кликни на верхнюю панель";
		mText[(int)Text.TT_11]  = "Кликни клавишу монтажа";
		// Opening of the walkthrough: a welcome, an explanation of the top bar (money, player
		// level, coins) and the first order.
		mText[(int)Text.TT_12]  = "Приветствуем в игре Car Mechanic Simulator 2016.";
		mText[(int)Text.TT_13]  = "Верхняя панель - это информация о заработанных деньгах, уровне игрока, а также о полученных монетах.";
		mText[(int)Text.TT_14]  = "Не теряем времени, первые Клиенты уже ждут.";
		mText[(int)Text.TT_15]  = "Выбери первый заказ, прочитай что просит клиент и одобри.";
		mText[(int)Text.TT_16]  = "Автомобиль уже в мастерской. Обозначь его, чтобы начать сервис.";
		// TT_17 lists the six part groups. TT_18 to TT_22 then explain how each group is reached
		// on the car: doors, board, bonnet, chassis and wheels.
		mText[(int)Text.TT_17]  = "Части для ремонта были разделены на группы: Отражатели, Оконные стекла, Салон, Колеса, Двигатель и Шасси.";
		mText[(int)Text.TT_18]  = "Чтобы попасть в группу Салон, ты сначала должен открыть двери.";
		mText[(int)Text.TT_19]  = "Теперь обозначь распределительную доску.";
		mText[(int)Text.TT_20]  = "К группе Двигатель ты достанешься, обозначив капот автомобиля.";
		mText[(int)Text.TT_21]  = "Чтобы перейти к группе Шасси обозначь шасси автомобиля.";
		mText[(int)Text.TT_22]  = "В этом автомобиле проблема с колесами.";
		mText[(int)Text.TT_23]  = "Посмотрим информацию об актуальном ремонте. Там видны поврежденные части, поскольку они были уже диагностированы.";
		mText[(int)Text.TT_24]  = "Пока что неизвестно, какое из колес повреждено, мы должны его найти.";
		// This step defines the colour code for parts: red must be replaced, green is sound and
		// yellow needs repair. TT_52 relies on the same meaning of yellow.
		mText[(int)Text.TT_25]  = "Это колесо нужно заменить, поскольку оно красного цвета. Исправная часть имеет зеленый цвет, а требующая ремонта - желтого цвета.";
		// TT_26 to TT_32 give the replacement order: remove the part, exchange it at the store of
		// removed parts, then refit it. Only a sound part may be refitted.
		mText[(int)Text.TT_26]  = "Чтобы заменить колесо, сначала его нужно снять.";
		mText[(int)Text.TT_27]  = "Все демонтированные части находятся в одном месте.";
		mText[(int)Text.TT_28]  = "Здесь мы можем обменивать части на новые или ремонтировать. Только исправную часть можно установить снова.";
		mText[(int)Text.TT_29]  = "Обозначь колесо, поменяй его на новое и установи на свое место.";
		mText[(int)Text.TT_30]  = "Выбери со склада колесо, чтобы его заменить.";
		mText[(int)Text.TT_31]  = ".";
		mText[(int)Text.TT_32]  = "Теперь можно установить упомянутую часть на свое место.";
		// TT_33 to TT_43 cover rewards, time bonuses, special missions, statistics, auctions,
		// parking and the shop. TT_43 closes the main walkthrough.
		mText[(int)Text.TT_33]  = "Прекрасно! За этот ремонт кроме денег ты получаешь Баллы Игрока.";
		mText[(int)Text.TT_34]  = "В следующих заказах можно будет получить дополнительный бонус за быстрое выполнение ремонта.";
		mText[(int)Text.TT_35]  = "Помни! Чтобы закончить ремонт нужно заменить или починить все поврежденные части.";
		mText[(int)Text.TT_36]  = "В процессе игры ты можешь дополнительно выполнять Специальные Задания.";
		mText[(int)Text.TT_37]  = "За выполнение каждого Специального Задания ты получишь Монеты, которые облегчают розыгрыш.";
		mText[(int)Text.TT_38]  = "За выполнение каждого Специального Задания ты получишь денег.";
		mText[(int)Text.TT_39]  = "В любой момент ты можешь ознакомиться с подробной статистикой своей карьеры.";
		mText[(int)Text.TT_40]  = "Ты можешь также продавать подержанные автомобили на аукционах, ремонтировать их и продавать дороже.";
		mText[(int)Text.TT_41]  = "В любой момент ты можешь переместить автомобиль на паркинг и взять его назад в таком же состоянии, в каком он был перемещен.";
		mText[(int)Text.TT_42]  = "Регулярно проверяйте Магазин, чтобы систематически развивать ваши возможности. Добиваясь высших Уровней Игрока, разблокируете возможность ремонта новых частей, а также доступ к покупке модернизации автомастерской и лицензий на следующие машины.";
		mText[(int)Text.TT_43]  = "Это все что нужно, чтобы начать приключение автомобильного механика. Успеха!";
		// TT_44 to TT_47 describe the tyre mini-game in order: turn right to remove the tyre, turn
		// the other way to fit a new one, inflate until the gauge stops in the green zone, then
		// balance the wheel.
		mText[(int)Text.TT_44]  = "Выполним теперь вулканизацию колеса. Наедь на колесный диск и крути в правую сторону до тех пор, пока не будет снята покрышка.";
		mText[(int)Text.TT_45]  = "Мы должны надеть новую покрышку. Крутим в противоположную сторону.";
		mText[(int)Text.TT_46]  = "Добавь воздуха. Показатель давления должен остановиться на зеленом поле.";
		mText[(int)Text.TT_47]  = "Колесо на балансировочном станке. Наедь на покрышку и передвигай вниз, чтобы колесо начало вертеться.";
		// TT_48 to TT_51 cover using a wrench: choose its size and type, open the tool cabinet,
		// take the wrench from the top or middle drawer, and turn it left to undo the bolt.
		mText[(int)Text.TT_48]  = "Иногда нужно использовать инструменты для откручивания части. Ты должен выбрать соответствующий размер и вид ключа.";
		mText[(int)Text.TT_49]  = "Обозначь ключ, чтобы перейти к шкафчику с инструментами.";
		mText[(int)Text.TT_50]  = "Вытяни соответствующий ключ из верхнего или среднего ящика.";
		mText[(int)Text.TT_51]  = "Чудесно. Болт открутишь, поворачивая ключом влево.";
		// TT_52 and TT_53 explain repairing yellow parts by following a shown gesture, which
		// lowers the part's damage level as it goes.
		mText[(int)Text.TT_52]  = "Части, обозначенные желтым цветом, требуют ремонта.";
		mText[(int)Text.TT_53]  = "Двигай согласно показанному образцу, передвигая или стуча пальцем. В процессе ремонта уменьшается уровень повреждения части.";
		// TT_54 and TT_55 explain the air-conditioner task: two kinds of bacteria, each of which
		// must be treated with its matching preparation.
		mText[(int)Text.TT_54]  = "Кондиционер - это место где быстро развиваются бактерии. Для их устранения приготовлены специальные препараты.";
		mText[(int)Text.TT_55]  = "Различаем два вида бактерий и два вида препаратов. Помни, на бактерии нужно использовать правильный препарат.";
		// TT_56 and TT_57 describe the computer task: hold the slider at the level of the moving
		// parameter until the top light turns green.
		mText[(int)Text.TT_56]  = "Иногда бортовой компьютер содержит ошибки. Ты должен их устранить, установив правильные параметры.";
		mText[(int)Text.TT_57]  = "Для устранения удерживай бегунок в течение некоторого времени на высоте двигающегося параметра до момента, пока верхний диод не загорится зеленым цветом.";
		// TT_58 and TT_59 close the method with the roller task: drag each roller to its mount,
		// and every roller must be placed. After this last assignment Prepare simply returns; it
		// does not check that the slots are filled.
		mText[(int)Text.TT_58]  = "Время от времени при этом нужно будет установить на соответствующие места роликовые натяжители.";
		mText[(int)Text.TT_59]  = "Для установления роликов захвати один из них и перетяни в место где он должен быть прицеплен. Помни, что нужно установить все ролики.";
	}
}
