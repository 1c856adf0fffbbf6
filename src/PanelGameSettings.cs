/*
 * Settings screen that ties the music and sound sliders, the three graphics quality buttons and
 * the media buttons to Player state and native calls. Awake looks up each child control by path
 * and changes the layout per platform. Start fills the labels and caches the ad-removal payment,
 * so the purchase path needs Start to have run. Quality buttons set Player.mQuality and the engine
 * quality level together. The rank and ad buttons open the shared question panel, and its confirm
 * callback does the native work. SetAdvertising recolors the ad buttons from Player.mAdvertising.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PanelGameSettings : PanelMain
{
    [System.NonSerialized]
    public Slider mMusic;
    [System.NonSerialized]
    public Slider mSounds;
    Button mButtonLow;
    Button mButtonMedium;
    Button mButtonHigh;
    [System.NonSerialized]
    public Image mFacebook;
    [System.NonSerialized]
    public Image mFacebookIcon;
    [System.NonSerialized]
    public Image mRank;
    [System.NonSerialized]
    public Image mRankIcon;   
    [System.NonSerialized]
    public Button mAdvertisments;
    [System.NonSerialized]
    public Button mAdvertismentsNew;
    [System.NonSerialized]
    public Image mAdvertismentsIcon;
    [System.NonSerialized]
    public Image mAdvertismentsNewIcon;
    /// <summary>
    /// Both colors stay Color.clear until Awake assigns them.
    /// </summary>
    Color mColorGreen = Color.clear;
    Color mColorRed = Color.clear;

    Text mMusicInfo = null;
    Text mSoundsInfo = null;
    Text mGraphicInfo = null;
    Text mMediaInfo = null;
    Text mRestore = null;

    /// <summary>
    /// Resolved in Start and read by ChangeAdvertisments through its mId, so it is null until Start
    /// has run.
    /// </summary>
    Payment mPaymentAdvertisments;

    public override void Awake()
    {
        base.Awake();
        mMusic = transform.Find("SliderMusic").GetComponent<Slider>();
        mSounds = transform.Find("SliderSounds").GetComponent<Slider>();
        mButtonLow = transform.Find("Graphic/ButtonLow").GetComponent<Button>();
        mButtonMedium = transform.Find("Graphic/ButtonMedium").GetComponent<Button>();
        mButtonHigh = transform.Find("Graphic/ButtonHigh").GetComponent<Button>();
        mFacebook = transform.Find("Media/Facebook").GetComponent<Image>();
        mFacebookIcon = transform.Find("Media/Facebook/Icon").GetComponent<Image>();
        mRank = transform.Find("Media/Rank").GetComponent<Image>();
        mRankIcon = transform.Find("Media/Rank/Icon").GetComponent<Image>();
        mAdvertisments = transform.Find("Media/Advertisment").GetComponent<Button>();
        mAdvertismentsNew = transform.Find("Media/AdvertismentNew").GetComponent<Button>();
        mAdvertismentsNewIcon = transform.Find("Media/AdvertismentNew/Icon").GetComponent<Image>();
        mAdvertismentsIcon = transform.Find("Media/Advertisment/Icon").GetComponent<Image>();
        mColorGreen = new Color32(134, 249, 130, 255);
        mColorRed = new Color32(255, 71, 71, 255);

        mMusicInfo = transform.Find("SliderMusic/Info").GetComponent<Text>();
        mSoundsInfo = transform.Find("SliderSounds/Info").GetComponent<Text>();
        mGraphicInfo = transform.Find("Graphic/Info").GetComponent<Text>();
        mMediaInfo = transform.Find("Media/Info").GetComponent<Text>();

        // Restoring purchases is offered on iPhone alone, so the Restore button is hidden on every
        // other platform.
        if(Application.platform != RuntimePlatform.IPhonePlayer)
        {
            transform.Find("Restore").gameObject.SetActive(false);
        }

        // On iPhone the ad button is hidden, and Facebook and Rank move to x -65 and 65 so the two
        // remaining buttons sit symmetrically.
        if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            transform.Find("Media/Advertisment").gameObject.SetActive(false);
            transform.Find("Media/Facebook").GetComponent<RectTransform>().anchoredPosition = new Vector2(-65f, -12f);
            transform.Find("Media/Rank").GetComponent<RectTransform>().anchoredPosition = new Vector2(65f, -12f);
        }   

        // This lookup comes after the Restore button may have been deactivated; Transform.Find
        // still returns inactive children, so it works on every platform.
        mRestore = transform.Find("Restore/Text").GetComponent<Text>();
    }

    public override void Start()
    {
        SetAdvertising();
        mMusicInfo.text = Localization.Get(TranslateState.Music);
        mSoundsInfo.text = Localization.Get(TranslateState.Sound);
        mGraphicInfo.text = Localization.Get(TranslateState.GraphicsQuality);
        mMediaInfo.text = Localization.Get(TranslateState.Media);
        mRestore.text = Localization.Get(TranslateState.Restore);
        // Cached for ChangeAdvertisments, which runs only after the player confirms the question.
        mPaymentAdvertisments = Payment.Get(PaymentState.AdvertisementOff);
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
    }

    public void SetLow()
    {
        // Quality index 0 is written to the saved player value and to the engine. Only this level
        // passes false to SetCarMaterial; medium and high both pass true.
        Player.mQuality = 0;
        QualitySettings.SetQualityLevel(0);
        SetColor(mColorGreen, Color.white, Color.white);
    
        if(Player.mCar)
        {
            Player.mCar.SetCarMaterial(false);
        }       
        // The tap sound plays only while the panel is visible, so applying a quality while it is
        // hidden stays silent.
        if(this.gameObject.activeInHierarchy)
        {
            Audio.PlayOneTime(SoundType.Tap);
        }        
    }

    public void SetMedium()
    {
        Player.mQuality = 1;
        QualitySettings.SetQualityLevel(1);
        SetColor(Color.white, mColorGreen, Color.white);
        if(Player.mCar)
        {
            Player.mCar.SetCarMaterial(true);
        }
        if(this.gameObject.activeInHierarchy)
        {
            Audio.PlayOneTime(SoundType.Tap);
        }        
    }

    public void SetHigh()
    {
        Player.mQuality = 2;
        QualitySettings.SetQualityLevel(2);
        SetColor(Color.white, Color.white, mColorGreen);
        if(Player.mCar)
        {
            Player.mCar.SetCarMaterial(true);
        }
        if(this.gameObject.activeInHierarchy)
        {
            Audio.PlayOneTime(SoundType.Tap);
        }     
    }

    /// <summary>
    /// Colors the three quality buttons; each setter passes green for its own button and white for
    /// the other two.
    /// </summary>
    void SetColor(Color low, Color medium, Color high)
    {
        mButtonLow.image.color = low;
        mButtonMedium.image.color = medium;
        mButtonHigh.image.color = high;
    }

    public void SetAdvertising()
    {
        // Both ad buttons follow Player.mAdvertising. True makes them clickable and green. False
        // makes them not clickable and red.
        mAdvertisments.interactable = Player.mAdvertising;
        mAdvertisments.image.color = Player.mAdvertising ? mColorGreen : mColorRed;
        mAdvertismentsIcon.color = Player.mAdvertising ? mColorGreen : mColorRed;
        mAdvertismentsNew.interactable = Player.mAdvertising;
        mAdvertismentsNew.image.color = Player.mAdvertising ? mColorGreen : mColorRed;
        mAdvertismentsNewIcon.color = Player.mAdvertising ? mColorGreen : mColorRed;
    }

    public void OnFacebook()
    {
    
    }

    void ChangeFacebook()
    { 
        
    }

    /// <summary>
    /// Android shows the Google Play wording, other platforms Game Center; the same ChangeRank callback either connects or
    /// disconnects, depending on the current state.
    /// </summary>
    public void OnRank()
    {
        if(UnityNative.IsRankConnected() == false)
        {
            Interface.mPanelQuestion.Set((Application.platform == RuntimePlatform.Android) ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable, new PanelQuestion.EventQuestion(ChangeRank), null);
        }
        else
        {
            Interface.mPanelQuestion.Set((Application.platform == RuntimePlatform.Android) ? TranslateState.QuestionGooglePlayDisable : TranslateState.QuestionGameCenterDisable, new PanelQuestion.EventQuestion(ChangeRank), null);
        }
        Interface.mPanelQuestion.Show();
    }

    void ChangeRank()
    {
        // Runs as the question's confirm callback and reads the connection state again, so the
        // toggle follows the state at confirm time. Disconnecting clears Player.mRank before the
        // native call.
        if(UnityNative.IsRankConnected() == false)
        {
            UnityNative.RankConnect();
        }
        else
        {
            Player.mRank = false;
            UnityNative.RankDisconnect();
        }
    }

    public void OnAdvertisments()
    {
        // Confirming starts the native purchase through ChangeAdvertisments; the decline callback
        // is null.
        Interface.mPanelQuestion.Set(TranslateState.QuestionRemoveAds, new PanelQuestion.EventQuestion(ChangeAdvertisments), null);
        Interface.mPanelQuestion.Show();
    }

    void ChangeAdvertisments()
    {
        UnityNative.Purchase(mPaymentAdvertisments.mId);
    }

    public void onChangeMusic()
    {
        // The slider value is stored on Player first and then applied, so the saved value and the
        // audio volume match.
        Player.mMusic = mMusic.value;
        Audio.SetMusicVolume(Player.mMusic);
    }

    public void onChangeSounds()
    {
        Player.mSound = mSounds.value;
        Audio.SetSoundVolume(Player.mSound);
    }

    public void OnRestore()
    {
        // Asks the native layer to restore bought products; the button stays visible only on
        // iPhone.
        UnityNative.RestoreProducts();
    }

}
