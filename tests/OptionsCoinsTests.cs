using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Texts in the player's language; the options pages (sound, quality, credits, more games, rank);
/// coins bought through the store and spent; ads off; the rewarded-video gift. The native side is
/// played by the test alone, through the game's own receivers on the "UnityNative" object.
/// </summary>
public class OptionsCoinsTests
{
	[Theory]
	[InlineData(SystemLanguage.English, "Loading...", "Music")]
	[InlineData(SystemLanguage.Polish, "Ładowanie...", "Muzyka")]
	[InlineData(SystemLanguage.German, "Wird geladen...", "Musik")]
	[InlineData(SystemLanguage.French, "Chargement...", "Musique")]
	[InlineData(SystemLanguage.Spanish, "Cargando...", "Música")]
	[InlineData(SystemLanguage.Italian, "Caricamento...", "Musica")]
	[InlineData(SystemLanguage.Russian, "Загрузка...", "Музыка")]
	[InlineData(SystemLanguage.Japanese, "読み込み中。。。", "音楽")]
	[InlineData(SystemLanguage.ChineseSimplified, "加载中。。。", "音乐")]
	public void TheGameStartsInTheDeviceLanguage(SystemLanguage language, string loading, string music)
	{
		Fresh.Run(StartIn, language, loading, music);
	}

	private static void StartIn(SystemLanguage language, string loading, string music)
	{
		GameHost.Start(GameStart.NewSaveFolder());
		Application.systemLanguage = language;
		GameHost.RunFrames(1);
		Assert.Equal(loading, GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>().text);
		Assert.True(GameHost.RunUntilMain());
		Interface.mPanelTop.OnOptions();
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelGameSettings);
		GameHost.RunFrames(1);
		Assert.Equal(music, Interface.mPanelGameSettings.transform.Find("SliderMusic/Info").GetComponent<Text>().text);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// The long description keeps its lines: the opening, seven features, the heading and five
	/// contents.
	/// </summary>
	[Fact]
	public void TheLongDescriptionBreaksIntoLines()
	{
		Fresh.Run(LongDescription);
	}

	private static void LongDescription()
	{
		GameHost.Start(GameStart.NewSaveFolder());
		Application.systemLanguage = SystemLanguage.French;
		Assert.True(GameHost.RunUntilMain());
		string[] lines = Localization.Get(TranslateState.Info).Split('\n');
		Assert.Equal(14, lines.Length);
		Assert.Equal("- fais les réparations et acquiers de l'expérience", lines[1]);
		Assert.Equal("Dans le jeu tu trouveras:", lines[8]);
	}

	/// <summary>
	/// The stand-in reports the machine's UI culture as the device's language, as Unity does; the
	/// invariant culture (LANG=C) is no language, and the game falls back to English.
	/// </summary>
	[Theory]
	[InlineData("pl-PL", "Ładowanie...")]
	[InlineData("", "Loading...")]
	public void TheGameStartsInTheMachinesLanguage(string culture, string loading)
	{
		CultureInfo before = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		try
		{
			Fresh.Run(StartOnMachine, loading);
		}
		finally
		{
			CultureInfo.CurrentUICulture = before;
		}
	}

	private static void StartOnMachine(string loading)
	{
		GameHost.Start(GameStart.NewSaveFolder());
		GameHost.RunFrames(1);
		Assert.Equal(loading, GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>().text);
	}

	[Fact]
	public void TextsFallBackToEnglishAndTakeTheNumber()
	{
		Fresh.Run(Texts);
	}

	private static void Texts()
	{
		Application.systemLanguage = SystemLanguage.English;
		Localization.Init();
		string team = Localization.Get(TranslateState.Team);
		Assert.Equal("Are you sure you want to buy it for 7 Coins?", Localization.Get(TranslateState.CoinsBuyItem, 7));

		// German leaves "Team" as English; Polish has its own, which a later German start must not keep.
		Application.systemLanguage = SystemLanguage.Polish;
		Localization.Init();
		Assert.NotEqual(team, Localization.Get(TranslateState.Team));
		Application.systemLanguage = SystemLanguage.German;
		Localization.Init();
		Assert.Equal("Wird geladen...", Localization.Get(TranslateState.Loading));
		Assert.Equal(team, Localization.Get(TranslateState.Team));

		// The Japanese texts write the number's place with a full-width percent sign.
		Application.systemLanguage = SystemLanguage.Japanese;
		Localization.Init();
		Assert.Equal("自動回転で開ける場合は4コインが必要です。やりますか。", Localization.Get(TranslateState.CoinsToolScrew, 4));
	}

	[Fact]
	public void OptionsSetSoundQualityAndRank()
	{
		string save = (string)Fresh.Run(ChangeOptions);
		Fresh.Run(OptionsKept, save);
	}

	private static string ChangeOptions()
	{
		string save = GameStart.ToMainAfterTutorial();
		Interface.mPanelTop.OnOptions();
		PanelGameSettings settings = Interface.mPanelGameSettings;
		Interface.mPanelOptionsMain.SelectChildPanel(settings);
		settings.mMusic.value = 0.5f;
		settings.onChangeMusic();
		settings.mSounds.value = 0.25f;
		settings.onChangeSounds();
		settings.SetLow();
		Assert.Equal(0.5f, Audio.mMusic.volume);
		Assert.Equal(0.25f, Audio.mSound.volume);
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.True(Audio.mMusic.clip != null);

		// Credits scroll; more games opens the store page.
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelOptions.mPanelCredits);
		RectTransform credits = Interface.mPanelOptions.mPanelCredits.transform.Find("PanelRect/ScrollRect").GetComponent<RectTransform>();
		float y = credits.anchoredPosition.y;
		GameHost.RunFrames(30);
		Assert.True(credits.anchoredPosition.y > y);
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelOptions.mPanelMoreGames);
		((PanelMoreGames)Interface.mPanelOptions.mPanelMoreGames).onTruckFix();
		Assert.Contains("market://details?id=com.belrora.truckfix", Application.OpenedURLs);
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelFacebook);
		Assert.True(Interface.mPanelFacebook.gameObject.activeSelf);

		// Rank: asked, connecting, connected by the service, then disconnected from the rank page.
		Interface.mPanelOptionsMain.OnRank();
		Assert.Equal(Localization.Get(TranslateState.QuestionGooglePlayEnable), Interface.mPanelQuestion.transform.Find("Question").GetComponent<Text>().text);
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(RankConnectionState.Connecting, UnityNative.mRankConnection);
		Assert.Equal(Content.mColorYellow, Interface.mPanelOptionsMain.mRank.color);
		NativeSays("onGooglePlay", "Connected");
		Assert.True(Player.mRank);
		Assert.Equal(Content.mColorGreen, Interface.mPanelGameSettings.mRank.color);
		Interface.mPanelOptionsMain.OnRank();
		Assert.True(Interface.mPanelRank.gameObject.activeSelf);
		Interface.mPanelRank.OnDisconnect();
		Interface.mPanelQuestion.OnYes();
		Assert.False(Player.mRank);
		Assert.Equal(Content.mColorRed, Interface.mPanelOptionsMain.mRank.color);

		GameHost.Quit();
		Assert.Empty(StandIn.Exceptions);
		return save;
	}

	private static void OptionsKept(string save)
	{
		GameStart.ToMain(save);
		Assert.Equal(0.5f, Audio.mMusic.volume);
		Assert.Equal(0.25f, Interface.mPanelGameSettings.mSounds.value);
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void CoinsComeOnlyFromAReportedPurchaseOnceAndAreSpent()
	{
		Fresh.Run(BuyCoins);
	}

	private static void BuyCoins()
	{
		GameStart.ToMainAfterTutorial();
		Interface.mPanelTop.OnOptions();
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelCoins);
		Transform item = Interface.mPanelCoins.transform.GetChild(0);
		Assert.Equal(Helper.ToNumber(50), item.Find("Count").GetComponent<Text>().text);
		Assert.False(item.Find("Price").gameObject.activeSelf);
		NativeSays("onProductsDetails", Payment.Get(PaymentState.Coins_1).mId + "|0,99 €\n");
		Assert.Equal("0,99 €", item.Find("Price").GetComponent<Text>().text);
		Assert.True(item.Find("Price").gameObject.activeSelf);

		int coins = Player.mCoins;
		item.GetComponent<Button>().onClick.Invoke();
		GameHost.RunFrames(5);
		Assert.Equal(coins, Player.mCoins);
		string id = Payment.Get(PaymentState.Coins_1).mId;
		NativeSays("onProductPurchased", id);
		NativeSays("onProductsPurchased", id);
		Assert.Equal(coins + 50, Player.mCoins);
		Assert.Contains(id, Native.mConsuming);
		NativeSays("onProductConsumed", id);
		Assert.Empty(Native.mConsuming);

		// Too few coins: the instant coin page opens, a package is bought there, then it is spent.
		Interface.mPanelOptions.HideSilent();
		bool bought = false;
		int price = Player.mCoins + 100;
		Player.BuyByCoins(price, () => bought = true, null);
		Interface.mPanelQuestion.OnYes();
		Assert.False(bought);
		Assert.True(Interface.mPanelCoinsInstant.gameObject.activeSelf);
		Interface.mPanelCoinsInstant.transform.GetChild(3).GetComponent<Button>().onClick.Invoke();
		NativeSays("onProductPurchased", Payment.Get(PaymentState.Coins_4).mId);
		int before = Player.mCoins;
		Player.BuyByCoins(price, () => bought = true, null);
		Assert.True(bought);
		Assert.Equal(before - price, Player.mCoins);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void AdsOffStopsInterstitialsAndAWatchedVideoPaysTheGift()
	{
		Fresh.Run(Ads);
	}

	private static void Ads()
	{
		GameStart.ToMainAfterTutorial();
		NativeSays("onAd", "InterstitialLoaded");
		Native.mAdTime = Native.mAdTimeInterstitial;
		Native.AdShow();
		Assert.False(UnityNative.mAdLoaded);

		// The rewarded-video offer comes once its time is up and an ad is ready.
		NativeSays("onAd", "InterstitialLoaded");
		Native.mGiftTime = Native.mGiftTimeOffer;
		GameHost.RunFrames(70);
		PanelQuestionGift gift = Interface.mPanelQuestion.transform.parent.Find("PanelQuestionGift").GetComponent<PanelQuestionGift>();
		Assert.True(gift.gameObject.activeSelf);
		int coins = Player.mCoins;
		int cash = Player.mCash;
		gift.OnYes();
		Assert.Equal(coins, Player.mCoins);
		Assert.Equal(cash, Player.mCash);
		NativeSays("onAd", "RewardedVideoCompleted");
		NativeSays("onAd", "RewardedVideoCompleted");
		if (Native.mGiftType == GiftState.Coins)
			Assert.Equal(coins + Native.mGiftCount, Player.mCoins);
		else
			Assert.Equal(cash + Native.mGiftCount, Player.mCash);

		// Ads off is asked, bought and reported; a loaded interstitial is then never shown.
		Interface.mPanelTop.OnOptions();
		Interface.mPanelOptionsMain.SelectChildPanel(Interface.mPanelGameSettings);
		GameHost.RunFrames(1);
		Interface.mPanelGameSettings.OnAdvertisments();
		Interface.mPanelQuestion.OnYes();
		Assert.True(Player.mAdvertising);
		NativeSays("onProductPurchased", Payment.Get(PaymentState.AdvertisementOff).mId);
		Assert.False(Player.mAdvertising);
		Assert.False(Interface.mPanelGameSettings.mAdvertisments.interactable);
		NativeSays("onAd", "InterstitialLoaded");
		Native.mAdTime = Native.mAdTimeInterstitial;
		Native.AdShow();
		Assert.True(UnityNative.mAdLoaded);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// What the Android side does: a message by name to every script on the "UnityNative" object.
	/// </summary>
	private static void NativeSays(string method, string data)
	{
		foreach (MonoBehaviour script in GameObject.Find("UnityNative").GetComponents<MonoBehaviour>())
		{
			MethodInfo receiver = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (receiver != null)
			{
				receiver.Invoke(script, new object[] { data });
			}
		}
	}
}
