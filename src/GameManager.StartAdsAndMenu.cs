using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using Prime31;
using UnityEngine.Advertisements;
using AudienceNetwork;

public partial class GameManager : MonoBehaviour
{

    void Start()
    {

        InvokeRepeating("spwanBox", 1f, 1f);


        InvokeRepeating("timerFun", 1f, 1f);
        InvokeRepeating("spwanPill", 1f, 1f);
        InvokeRepeating("timerAlienFun", 1f, 1f);
        InvokeRepeating("magentBG1", 1f, 1f);
        InvokeRepeating("magentBG2", 1f, 1f);
        InvokeRepeating("magentBG3", 1f, 1f);
        InvokeRepeating("Ship", 1f, 1f);
        InvokeRepeating("nextwatchAd", 1f, 1f);
        InvokeRepeating("waittimeingame",1f,1f);
        InvokeRepeating("BufferTime", 1f, 1f);

        if (PlayerPrefs.GetInt("runonlyonce") == 0)
        {

            PlayerPrefs.SetString("speciesCoinPrice0", string.Concat("560"));
            PlayerPrefs.SetString("speciesCoinPrice1", string.Concat("1565"));
            PlayerPrefs.SetString("speciesCoinPrice2", string.Concat("4390"));
            PlayerPrefs.SetString("speciesCoinPrice3", string.Concat("12292"));
            PlayerPrefs.SetString("speciesCoinPrice4", string.Concat("34418"));
            PlayerPrefs.SetString("speciesCoinPrice5", string.Concat("96380"));
            PlayerPrefs.SetString("speciesCoinPrice6", string.Concat("269864"));
            PlayerPrefs.SetString("speciesCoinPrice7", string.Concat("755620"));
            PlayerPrefs.SetString("speciesCoinPrice8", string.Concat("1800000"));
            PlayerPrefs.SetString("speciesCoinPrice9", string.Concat("5150000"));
            PlayerPrefs.SetString("speciesCoinPrice10", string.Concat("10900000"));
            PlayerPrefs.SetString("speciesCoinPrice11", string.Concat("46400000"));
            PlayerPrefs.SetString("speciesCoinPrice12", string.Concat("130000000"));
            PlayerPrefs.SetString("speciesCoinPrice13", string.Concat("364100000"));
            PlayerPrefs.SetString("speciesCoinPrice14", string.Concat("1000000000"));
            PlayerPrefs.SetString("speciesCoinPrice15", string.Concat("2840000000"));
            PlayerPrefs.SetString("speciesCoinPrice16", string.Concat("8000000000"));
            PlayerPrefs.SetString("speciesCoinPrice17", string.Concat("22400000000"));


            PlayerPrefs.SetString("speciesBenifit0", string.Concat("0.5"));
            PlayerPrefs.SetString("speciesBenifit1", string.Concat("0.5"));
            PlayerPrefs.SetString("speciesBenifit2", string.Concat("1.0"));
            PlayerPrefs.SetString("speciesBenifit3", string.Concat("1.5"));
            PlayerPrefs.SetString("speciesBenifit4", string.Concat("2.0"));
            PlayerPrefs.SetString("speciesBenifit5", string.Concat("2.5"));
            PlayerPrefs.SetString("speciesBenifit6", string.Concat("3.0"));
            PlayerPrefs.SetString("speciesBenifit7", string.Concat("3.5"));
            PlayerPrefs.SetString("speciesBenifit8", string.Concat("4.0"));
            PlayerPrefs.SetString("speciesBenifit9", string.Concat("4.5"));
            PlayerPrefs.SetString("speciesBenifit10", string.Concat("5.0"));
            PlayerPrefs.SetString("speciesBenifit11", string.Concat("5.5"));
            PlayerPrefs.SetString("speciesBenifit12", string.Concat("6.0"));
            PlayerPrefs.SetString("speciesBenifit13", string.Concat("6.5"));
            PlayerPrefs.SetString("speciesBenifit14", string.Concat("7.0"));
            PlayerPrefs.SetString("speciesBenifit15", string.Concat("7.5"));
            PlayerPrefs.SetString("speciesBenifit16", string.Concat("8.0"));
            PlayerPrefs.SetString("speciesBenifit17", string.Concat("8.5"));
            PlayerPrefs.SetString("speciesBenifit18", string.Concat("9.0"));

            PlayerPrefs.SetString("speciesDaimondPrice0", string.Concat("1"));
            PlayerPrefs.SetString("speciesDaimondPrice1", string.Concat("1"));
            PlayerPrefs.SetString("speciesDaimondPrice2", string.Concat("2"));
            PlayerPrefs.SetString("speciesDaimondPrice3", string.Concat("2"));
            PlayerPrefs.SetString("speciesDaimondPrice4", string.Concat("3"));
            PlayerPrefs.SetString("speciesDaimondPrice5", string.Concat("3"));
            PlayerPrefs.SetString("speciesDaimondPrice6", string.Concat("4"));
            PlayerPrefs.SetString("speciesDaimondPrice7", string.Concat("4"));
            PlayerPrefs.SetString("speciesDaimondPrice8", string.Concat("5"));
            PlayerPrefs.SetString("speciesDaimondPrice9", string.Concat("5"));
            PlayerPrefs.SetString("speciesDaimondPrice10", string.Concat("6"));
            PlayerPrefs.SetString("speciesDaimondPrice11", string.Concat("6"));
            PlayerPrefs.SetString("speciesDaimondPrice12", string.Concat("7"));
            PlayerPrefs.SetString("speciesDaimondPrice13", string.Concat("7"));
            PlayerPrefs.SetString("speciesDaimondPrice14", string.Concat("8"));
            PlayerPrefs.SetString("speciesDaimondPrice15", string.Concat("8"));
            PlayerPrefs.SetString("speciesDaimondPrice16", string.Concat("9"));
            PlayerPrefs.SetString("speciesDaimondPrice17", string.Concat("9"));


            PlayerPrefs.SetString("upgradeCoinPrice0", string.Concat("0"));
            PlayerPrefs.SetString("upgradeCoinPrice1", string.Concat("200"));
            PlayerPrefs.SetString("upgradeCoinPrice2", string.Concat("500"));
            PlayerPrefs.SetString("upgradeCoinPrice3", string.Concat("5000000"));
            PlayerPrefs.SetString("upgradeCoinPrice4", string.Concat("10000"));
            PlayerPrefs.SetString("upgradeCoinPrice5", string.Concat("450000000"));
            PlayerPrefs.SetString("upgradeCoinPrice6", string.Concat("80000"));
            PlayerPrefs.SetString("upgradeCoinPrice7", string.Concat("4000000"));
            PlayerPrefs.SetString("upgradeCoinPrice8", string.Concat("30000"));
            PlayerPrefs.SetString("upgradeCoinPrice9", string.Concat("300000000"));
            PlayerPrefs.SetString("upgradeCoinPrice10", string.Concat("3000"));
            PlayerPrefs.SetString("upgradeCoinPrice11", string.Concat("1000000000"));
           
           



            PlayerPrefs.SetString("upgradeDaimondPrice0", string.Concat("5"));
            PlayerPrefs.SetString("upgradeDaimondPrice1", string.Concat("20"));
            PlayerPrefs.SetString("upgradeDaimondPrice2", string.Concat("10"));
            PlayerPrefs.SetString("upgradeDaimondPrice3", string.Concat("10"));
            PlayerPrefs.SetString("upgradeDaimondPrice4", string.Concat("10"));
            PlayerPrefs.SetString("upgradeDaimondPrice5", string.Concat("15"));
            PlayerPrefs.SetString("upgradeDaimondPrice6", string.Concat("10"));
            PlayerPrefs.SetString("upgradeDaimondPrice7", string.Concat("15"));
            PlayerPrefs.SetString("upgradeDaimondPrice8", string.Concat("5"));
            PlayerPrefs.SetString("upgradeDaimondPrice9", string.Concat("15"));
            PlayerPrefs.SetString("upgradeDaimondPrice10", string.Concat("40"));
            PlayerPrefs.SetString("upgradeDaimondPrice11", string.Concat("15"));


            PlayerPrefs.SetString("alienBenifit0", string.Concat("1.9"));
            PlayerPrefs.SetString("alienBenifit1", string.Concat("3.8"));
            PlayerPrefs.SetString("alienBenifit2", string.Concat("7.5"));
            PlayerPrefs.SetString("alienBenifit3", string.Concat("15"));
            PlayerPrefs.SetString("alienBenifit4", string.Concat("30"));
            PlayerPrefs.SetString("alienBenifit5", string.Concat("60"));
            PlayerPrefs.SetString("alienBenifit6", string.Concat("120"));
            PlayerPrefs.SetString("alienBenifit7", string.Concat("240"));
            PlayerPrefs.SetString("alienBenifit8", string.Concat("480"));
            PlayerPrefs.SetString("alienBenifit9", string.Concat("960"));
            PlayerPrefs.SetString("alienBenifit10", string.Concat("1920"));
            PlayerPrefs.SetString("alienBenifit11", string.Concat("3840"));



            PlayerPrefs.SetString("upgradeDesp0", string.Concat("(Doubles Coin Production for 2 hrs)"));
            PlayerPrefs.SetString("upgradeDesp1", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp2", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp3", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp4", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp5", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp6", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp7", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp8", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp9", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp10", string.Concat(""));
            PlayerPrefs.SetString("upgradeDesp11", string.Concat(""));


            PlayerPrefs.SetString("gameCoins", string.Concat("3000"));
            PlayerPrefs.SetString("gameDaimond", string.Concat("0"));
            PlayerPrefs.SetString("gamePerSecondValue", string.Concat("0"));
            PlayerPrefs.SetString("gameRubies", string.Concat("2000"));
            PlayerPrefs.SetInt("NarwhalDelivery",11);
            PlayerPrefs.SetInt("FusionBar",58);
            PlayerPrefs.SetInt("PillDelivery",120);
            PlayerPrefs.SetString("gameRubiesPerSecondValue", string.Concat("0"));
            PlayerPrefs.SetString("eggCost", string.Concat("2000"));
            PlayerPrefs.SetInt("PillEffect", 15);
            PlayerPrefs.SetInt("AtomicFever", 5);
            PlayerPrefs.SetInt("AlienEggQuality", 0);
            PlayerPrefs.SetString("totalsuns", string.Concat("1"));
            PlayerPrefs.SetInt("NarwhalMagnet", 8);
            PlayerPrefs.SetInt("BigNarwhalMagnet", 11);
            PlayerPrefs.SetInt("HugeNarwhalMagnet", 15);
            PlayerPrefs.SetString("titanBonus",string.Concat("0"));

            PlayerPrefs.SetString("upgradetitansuns0", string.Concat("1"));
            PlayerPrefs.SetString("upgradetitansuns1", string.Concat("1"));
            PlayerPrefs.SetString("upgradetitansuns2", string.Concat("2"));
            PlayerPrefs.SetString("upgradetitansuns3", string.Concat("5"));
            PlayerPrefs.SetString("upgradetitansuns4", string.Concat("8"));
            PlayerPrefs.SetString("upgradetitansuns5", string.Concat("12"));

            PlayerPrefs.SetString("upgradetitansunsDesp0", string.Concat(""));
            PlayerPrefs.SetString("upgradetitansunsDesp1", string.Concat(""));
            PlayerPrefs.SetString("upgradetitansunsDesp2", string.Concat(""));
            PlayerPrefs.SetString("upgradetitansunsDesp3", string.Concat(""));
            PlayerPrefs.SetString("upgradetitansunsDesp4", string.Concat(""));
            PlayerPrefs.SetString("upgradetitansunsDesp5", string.Concat(""));

            PlayerPrefs.SetString("titanname0", string.Concat("?????"));
            PlayerPrefs.SetString("titanname1", string.Concat("?????"));
            PlayerPrefs.SetString("titanname2", string.Concat("?????"));
            PlayerPrefs.SetString("titanname3", string.Concat("?????"));
            PlayerPrefs.SetString("titanname4", string.Concat("?????"));
            PlayerPrefs.SetString("titanname5", string.Concat("?????"));
            PlayerPrefs.SetString("titandisp0", string.Concat("???????????????"));
            PlayerPrefs.SetString("titandisp1", string.Concat("???????????????"));
            PlayerPrefs.SetString("titandisp2", string.Concat("???????????????"));
            PlayerPrefs.SetString("titandisp3", string.Concat("???????????????"));
            PlayerPrefs.SetString("titandisp4", string.Concat("???????????????"));
            PlayerPrefs.SetString("titandisp5", string.Concat("???????????????"));
            PlayerPrefs.SetInt("runonlyonce", 1);


        }



        gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
        gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
        if(PlayerPrefs.GetInt ("Atuna1") == 1){
		gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + "+ PlayerPrefs.GetString("titanBonus") +" %";
		}else{
		gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
		}
		gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
		gameRubiesPerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gameRubiesPerSecondValue")) + "  Emeralds/Min";
        gameEggCostLabel.text = PlayerPrefs.GetString("eggCost");
	    gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");




        var products = new[]{
            "dolphindoublebalance", "dolphindoublemoneypersecond","60diamondsdolphin","200diamondsdolphin","500diamondsdolphin","1200diamondsdolphin","3500diamondsdolphin","300krubiesdolphin","1mrubiesdolphin","dolphinnoads"
    };

        var nonConsumables = new[]{
              "dolphindoublebalance", "dolphindoublemoneypersecond","60diamondsdolphin","200diamondsdolphin","500diamondsdolphin","1200diamondsdolphin","3500diamondsdolphin","300krubiesdolphin","1mrubiesdolphin","dolphinnoads"
         };  

        


        Prime31.IAP.requestProductData( nonConsumables, products, productList =>
        {
        Prime31.Utils.logObject( productList );
        });


        for (int i = 0; i < (PlayerPrefs.GetInt("boxcount") - PlayerPrefs.GetInt("boxCountInst")); i++)
        {
            GameObject obj;
            obj = Instantiate(box, transform.position, Quaternion.identity);
            obj.transform.parent = bg1Screen.transform;
			obj.transform.localScale = new Vector3(1, 1, 1);
            obj.transform.localPosition = new Vector3(UnityEngine.Random.Range(-325, 325), UnityEngine.Random.Range(-170, 250), 0);
            boxposition = (int)obj.transform.localPosition.x;
        }

        sharkScripts();
        alienScripts();

        sft = (SpecialFoodTimer)FindObjectOfType(typeof(SpecialFoodTimer));
        cdt = (CountDownTimer)FindObjectOfType(typeof(CountDownTimer));




        InvokeRepeating("SharkAlienScriptsrepeat", 1, 5);


        if (PlayerPrefs.GetInt("tutorial") == 0)
        {

            GameObject obj;
            obj = Instantiate(box, transform.position, Quaternion.identity);
            obj.transform.parent = bg1Screen.transform;
            obj.transform.localScale = new Vector3(1, 1, 1);

            obj.transform.localPosition = new Vector3(0, 200, 0);
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") + 1);
            boxposition = (int)obj.transform.localPosition.x;
            boxFill.transform.localScale = new Vector3(1, 0, 1);
            Destroy(obj.transform.GetComponent<Box>());

            spawnBoxvalue = 0;
            gamehandboxClick.SetActive(true);
            
            gamehandboxClick.transform.localPosition = new Vector3(0, 150, 0);

        }

        if (Advertisement.isSupported && !Advertisement.isInitialized)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }

        if (PlayerPrefs.GetInt("purchasednoadsSE") == 0)
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_ANDROID_INTERSTITIAL_ID", "YOUR_ADMOB_IOS_INTERSTITIAL_ID");

            StartCoroutine(waitforAdmob(5));
        }
        Prime31.AdMob.requestRewardBasedAd("YOUR_ADMOB_ANDROID_REWARDED_ID","YOUR_ADMOB_IOS_REWARDED_ID");
        FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);


        if (PlayerPrefs.GetInt("Submarine") == 1)
        {

            notifyNum = 7200;

        }
        if (PlayerPrefs.GetInt("Submarine") == 2)
        {

            notifyNum = 9000;

        }
        if (PlayerPrefs.GetInt("Submarine") == 3)
        {

            notifyNum = 10800;

        }
        if (PlayerPrefs.GetInt("Submarine") == 4)
        {

            notifyNum = 12600;

        }
        if (PlayerPrefs.GetInt("Submarine") == 5)
        {

            notifyNum = 14400;

        }
        if (PlayerPrefs.GetInt("Submarine") == 6)
        {

            notifyNum = 16200;

        }
        if (PlayerPrefs.GetInt("Submarine") == 7)
        {

            notifyNum = 18000;

        }
        if (PlayerPrefs.GetInt("Submarine") == 8)
        {

			notifyNum =19800;

        }
        if (PlayerPrefs.GetInt("Submarine") == 9)
        {

			notifyNum =21600;

        }

        AndroidNotificationConfiguration notifyConfig3days = new AndroidNotificationConfiguration(259200, "Dolphin Evolution", "Don't you want to see the evolution of Dolphins? Check us out!", "")
        {
            extraData="",
            groupKey=""
        };

        threedays = EtceteraAndroid.scheduleNotification(notifyConfig3days);



        AndroidNotificationConfiguration notifyConfig7days = new AndroidNotificationConfiguration(604800, "Dolphin Evolution", "Have you already unlocked all the mysteries of Dolphin Evolution? If not, now is the time!", "")
        {
            extraData="",
            groupKey=""
        };

        sevendays = EtceteraAndroid.scheduleNotification(notifyConfig7days);



        AndroidNotificationConfiguration notifyConfig12days = new AndroidNotificationConfiguration(1036800, "Dolphin Evolution", "Dolphin Evolution misses you!", "")
        {
            extraData="",
            groupKey=""
        };

        twelvedays = EtceteraAndroid.scheduleNotification(notifyConfig12days);


        AndroidNotificationConfiguration notifyConfigOne = new AndroidNotificationConfiguration(notifyNum, "Dolphin Evolution", "Hurry, Your submarine has finished collecting the money for you!", "")
        {
            extraData="",
            groupKey=""
        };

        onedays = EtceteraAndroid.scheduleNotification(notifyConfigOne);


        IAP.init("YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY");


        if (PlayerPrefs.GetInt("tutorialfinish") == 1)
        {
            watchadObject.SetActive(true);
        }
        else
        {
            watchadObject.SetActive(false);
        }






        OutfitItemCheckList();
        CommonSlider();


    }



    void waittimeingame() {

         ingamewaitTime++;

        if (ingamewaitTime >= 30)
       {
       PlayerPrefs.SetInt("achivement15", 1);
                if(PlayerPrefs.GetInt ("achive15") == 0){
                    achivementLabel.text = "Patience";
                    AchivementPopupOkay.SetActive (true);
                    PlayerPrefs.SetInt ("achive15", 1);
                }

      }

    }

    void BufferTime() {
        adBufferTimer++;
    }

    IEnumerator waitforAdmob(float wait)
    {

        yield return new WaitForSeconds(wait);

        if (PlayerPrefs.GetInt("tutorialfinish") == 1)
        {
            bool admob = AdMob.isInterstitialReady();

            if (admob)
            {
                AdMob.displayInterstitial();
            }
            else
            {

                this.interstitialAd = new InterstitialAd("YOUR_FB_PLACEMENT_ID");

                // Register for ad events, you only need to register for the events you're interested in.
                // These callbacks will be fired on the Unity main thread and can be used to update UI elements, etc.
                this.interstitialAd.Register(this.gameObject);

                // Implement FB delegate methods.
                this.interstitialAd.InterstitialAdDidLoad = () =>
                {
                    Debug.Log("Interstitial ad loaded.");
                    this.interstitialAd.Show();
                };
                this.interstitialAd.InterstitialAdDidFailWithError = (string error) =>
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);

                    if (Advertisement.IsReady("gamelaunch"))
                    {
                        var options = new ShowOptions();

                        Advertisement.Show("gamelaunch", options);
                    }
                };
                this.interstitialAd.InterstitialAdWillLogImpression = () =>
                {
                    Debug.Log("Interstitial ad logged impression.");
                };
                this.interstitialAd.InterstitialAdDidClick = () =>
                {
                    Debug.Log("Interstitial ad clicked.");
                };

                // Initiate the request to load the ad.
                this.interstitialAd.LoadAd();
            }
        }

        

    }

    void ScheduleNotificationForiOSWithMessage( string text, System.DateTime fireDate )
    {

    }

    void ScheduleNotificationForiOSWithMessage3Days( string text, System.DateTime fireDate )
    {
        
    }


    void ScheduleNotificationForiOSWithMessage7Days( string text, System.DateTime fireDate )
    {
        
    }

    void ScheduleNotificationForiOSWithMessage12Days( string text, System.DateTime fireDate )
    {

    }
        

    public void VideoClick()
    {
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
        }
        else if (Advertisement.IsReady("magicball"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };

            Advertisement.Show("magicball", options);
        }



        watchadObject.SetActive(false);
        watchadcount = 0;
    }




    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                double a = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
                PlayerPrefs.SetString("gameDaimond", "" + a);
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }


    void nextwatchAd()
    {
        watchadcount++;

        if (watchadcount > 600)
        {
            watchadObject.SetActive(true);
        }

    }
    public void rateUs()
    {
        #if (UNITY_ANDROID)
        {
            EtceteraAndroid.openReviewPageInPlayStore(false);
        }
        #endif

		
    }

    public void feedback()
    {

        Application.OpenURL("https://feedback.example/form");
    }

    public void feedbackClose()
    {

        EtceteraAndroid.inlineWebViewClose();
        inlinewebView.SetActive(false);

       
    }

    public void LikeUs()
    {

        Application.OpenURL("https://social.example/studio-page/");
    }
    public void Reset()
    {
        PlayerPrefs.DeleteAll();
        Application.Quit();
    }







    void timerFun()
    {
        timer++;

        double a = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) * double.Parse(PlayerPrefs.GetString("titanBonus"));
        double b = a / 100;

        double finalValue = (double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("gameCoins")) + b);
        PlayerPrefs.SetString("gameCoins", "" + finalValue);
        gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

        if (double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) >= 1000)
        {
            PlayerPrefs.SetInt("achivement1", 1);
            if(PlayerPrefs.GetInt ("achive1") == 0){
				achivementLabel.text = "Dolphin Bank";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive1", 1);
			}



        }

        if (double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) >= 5000)
        {
            PlayerPrefs.SetInt("achivement2", 1);

			if(PlayerPrefs.GetInt ("achive2") == 0){
				achivementLabel.text = "Super Saver";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive2", 1);

			}

        }

        if (double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) >= 1000000)
        {
            PlayerPrefs.SetInt("achivement3", 1);

			if(PlayerPrefs.GetInt ("achive3") == 0){
				achivementLabel.text = "Dolphinnaire";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive3", 1);

			}


        }
      
       
    }
    void timerAlienFun()
    {
        timerAlien++;
        if (timerAlien >= 60)
        {
            double finalRubiesforGame = (double.Parse(PlayerPrefs.GetString("gameRubiesPerSecondValue")) + double.Parse(PlayerPrefs.GetString("gameRubies")));
            PlayerPrefs.SetString("gameRubies", "" + finalRubiesforGame);
            gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
            timerAlien = 0;

        }



    }
    public void submarineCoolClick()
    {
        submarinePopUp.SetActive(false);
        cdt.activatetimer = true;
        cdt.counterValue = 0;

        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());





    }






    public void MenuClick()
    {

        if (PlayerPrefs.GetInt("tutorial7") == 1)
        {
            menu.SetActive(true);
        }



    }
    public void MenuClose()
    {
        menu.SetActive(false);
    }

    public void speciesPediaClose()
    {
        speciesPedia.SetActive(false);
    }
    public void settingsClick()
    {
        settings.SetActive(true);
        menu.SetActive(false);



        if (PlayerPrefs.GetInt("music") == 0)
        {
            musicon.SetActive(false);
            musicoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("music") == 1)
        {
            musicon.SetActive(true);
            musicoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sound") == 0)
        {
            soundon.SetActive(false);
            soundoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            soundon.SetActive(true);
            soundoff.SetActive(false);
        }


    }
    public void blastEffect()
    {
        GameObject obj;
        obj = Instantiate(blast, transform.position, Quaternion.identity);
        obj.transform.parent = blastParent.transform;
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);

    }

    public void SoundOn()
    {
        PlayerPrefs.SetInt("sound", 0);
        soundon.SetActive(false);
        soundoff.SetActive(true);
        cam.GetComponent<AudioSource>().enabled = true;


    }

    public void SoundOff()
    {
        PlayerPrefs.SetInt("sound", 1);
        soundon.SetActive(true);
        soundoff.SetActive(false);
        cam.GetComponent<AudioSource>().enabled = false;


    }

}
