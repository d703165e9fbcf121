/*
 * Spawns and parents the shark and alien prefabs and the delivery boxes and pills, closes the
 * game's popups, and switches the view back to the Earth screen, with optional ads. Progress and
 * one-time tutorial flags live in PlayerPrefs, so every check below reads or writes persistent
 * keys rather than fields. spwanBox and spwanPill each advance a counter once per call and grow a
 * fill bar until the counter passes its PlayerPrefs threshold, then spawn and reset. Every spawn
 * path calls commonSharpsResetValues. The commonInstantiate paths finish by re-caching the live
 * creature scripts through sharkScripts or alienScripts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Waits the given seconds, then shows the titans screen and refreshes the slider through
	/// CommonSlider.
	/// </summary>
	IEnumerator titansActivate(float wait)	
	{
		yield return new WaitForSeconds(wait);
		titansScreen.SetActive (true);
		CommonSlider ();
	}
    /// <summary>
    /// Both branches run the same switch to the Earth view. The first runs when the titans screen
    /// is hidden. The second runs when it is showing and the "Atuna1" pref is 1. With the titans
    /// screen showing and "Atuna1" not 1, the click does nothing.
    /// </summary>
    public void earthClick()
    {
        if (titansScreen.activeSelf == false) {
			earth.SetActive (true);
			mars.SetActive (false);
			bg2Screen.SetActive (false);
			// bg1Screen is not turned on here but one second later in EarthActivate, so it stays
			// inactive until then even though the other backgrounds are already off.
			StartCoroutine(EarthActivate (1f));
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien1Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			CommonSlider ();
			earthCoins.SetActive (true);
			marsCoins.SetActive (false);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (false);
			earthBottomButtons.SetActive (true);
			titanBottomButtons.SetActive (false);
			earthbar.SetActive (true);
			alienbar.SetActive (false);
			titanbar.SetActive (false);
			SpeciesObject.SetActive (true);
			// Only music object 1 stays active, so just one of the five clip objects plays for the
			// Earth view.
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (true);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (false);
			MusicClips [4].SetActive (false);
			sunobjectbool = false;
			sunObject.SetActive (false);
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play();

			// Ads are skipped once "purchasednoadsSE" is non-zero. Otherwise the AdMob
			// interstitial is preferred when ready, and only then is an Audience Network
			// interstitial built.
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				bool isReady = Prime31.AdMob.isInterstitialReady ();		
				if (isReady) {		
					Prime31.AdMob.displayInterstitial ();		
				} else {		
					
					// A new interstitial replaces the field on each such click, and it is
					// registered against this GameObject before its callbacks are set.
					interstitialAd = new AudienceNetwork.InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (gameObject);

					// Shows the ad as soon as it finishes loading, so the display waits for the
					// asynchronous load rather than the click.
					interstitialAd.InterstitialAdDidLoad = (delegate () {
						Debug.Log ("Interstitial ad loaded.");
						interstitialAd.Show ();
					});

					// On a load failure, falls back to the Unity Ads "dailygifts" placement, but
					// only if that placement reports ready; otherwise no ad is shown.
					interstitialAd.InterstitialAdDidFailWithError = (delegate (string error) {
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady ("dailygifts")) {
							var advertiseoptions = new ShowOptions ();
							Advertisement.Show ("dailygifts",advertiseoptions);
						}
					});

					interstitialAd.InterstitialAdWillLogImpression = (delegate () {
						Debug.Log ("Interstitial ad logged impression.");
					});

					interstitialAd.InterstitialAdDidClick = (delegate () {
						Debug.Log ("Interstitial ad clicked.");
					});
					// LoadAd comes after all handlers are assigned so the load and failure
					// callbacks are in place before any result can arrive.
					interstitialAd.LoadAd ();
				}
			}
		} else if(titansScreen.activeSelf == true && PlayerPrefs.GetInt("Atuna1")==1){
			earth.SetActive (true);
			mars.SetActive (false);
			bg2Screen.SetActive (false);
			StartCoroutine(EarthActivate (1f));
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien1Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			CommonSlider ();
			earthCoins.SetActive (true);
			marsCoins.SetActive (false);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (false);
			earthBottomButtons.SetActive (true);
			titanBottomButtons.SetActive (false);
			earthbar.SetActive (true);
			alienbar.SetActive (false);
			titanbar.SetActive (false);
			SpeciesObject.SetActive (true);
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (true);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (false);
			MusicClips [4].SetActive (false);
			sunobjectbool = false;
			sunObject.SetActive (false);
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
			// Same ad cascade as above: AdMob if ready, else Audience Network, with Unity Ads
			// "dailygifts" as the fallback on failure.
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				bool isReady = Prime31.AdMob.isInterstitialReady ();		
				if (isReady) {		
					Prime31.AdMob.displayInterstitial ();		
				} else {		

					interstitialAd = new AudienceNetwork.InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (gameObject);

					interstitialAd.InterstitialAdDidLoad = (delegate () {
						Debug.Log ("Interstitial ad loaded.");
						interstitialAd.Show ();
					});

					interstitialAd.InterstitialAdDidFailWithError = (delegate (string error) {
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady ("dailygifts")) {
							var advertiseoptions = new ShowOptions ();
							Advertisement.Show ("dailygifts",advertiseoptions);
						}
					});

					interstitialAd.InterstitialAdWillLogImpression = (delegate () {
						Debug.Log ("Interstitial ad logged impression.");
					});

					interstitialAd.InterstitialAdDidClick = (delegate () {
						Debug.Log ("Interstitial ad clicked.");
					});
					interstitialAd.LoadAd ();
				}
			}
		}
    }
	/// <summary>
	/// After the wait, shows the Earth background, refreshes the slider, and re-caches the shark
	/// scripts, since creatures under bg1Screen only become findable once it is active.
	/// </summary>
	IEnumerator EarthActivate(float wait) {
		yield return new WaitForSeconds(wait);
		bg1Screen.SetActive (true);
		CommonSlider ();
		sharkScripts ();
	}
	/// <summary>
	/// Each follow-up is guarded by a PlayerPrefs flag that it sets, so the sun object and the
	/// alien-ship tutorial each trigger at most once across sessions.
	/// </summary>
	public void NewNarwhalPopupClose(){
		NewNarwhalPopup.SetActive (false);
		if (PlayerPrefs.GetInt ("shark15Popup") == 1) {
			if (PlayerPrefs.GetInt ("sunObject") == 0) {
				sunObject.SetActive (true);
				PlayerPrefs.SetInt ("sunObject", 1);
			}
		}
		// "sharkstats12" is incremented by commonInstantiate(12), so this fires after the first
		// creature of index 12 has been created that way.
		if (PlayerPrefs.GetInt ("sharkstats12") >= 1) {
			if (PlayerPrefs.GetInt ("tutorial11") == 0) {
				alienShip.SetActive (true);
				// Seeds the alien ship counter before the delayed popup coroutine starts.
				alienshipCounter = 58;
				StartCoroutine (waitforalienpopup (2.5f));
				PlayerPrefs.SetInt ("tutorial11", 1);
			}
		}
	}
	public void NewAlienNarwhalPopupClose(){
		alienNarwhalPopup.SetActive (false);
	}

	public void storePopupYesClick(){
		storePopUp.SetActive (false);
		ShopClick();
	}
	public void storePopupNoClick(){
		storePopUp.SetActive (false);
	}

	/// <summary>
	/// The upgrade hand tutorial is queued only on the first close, half a second later, guarded by
	/// "tutorial17".
	/// </summary>
	public void mergePopupClose(){
		mergePopup.SetActive (false);
		if (PlayerPrefs.GetInt ("tutorial17") == 0) {
			StartCoroutine (tutorialtoupgrade (0.5f));
			PlayerPrefs.SetInt ("tutorial17", 1);
		}
	}
	public void holynarwhalPopupClose(){
		holynarwhalPopup.SetActive (false);
	}
	IEnumerator tutorialtoupgrade(float wait)	
	{
		yield return new WaitForSeconds (wait);
		gamehandtutorialtoupgrade.SetActive (true);
	}
	public void NarwhalFullPopUpclose(){
		NarwhalFullPopUp.SetActive (false);
	}
	/// <summary>
	/// Runs only after "NarwhalDeliveryFirstInstance" is 1. Each call adds one to spawnBoxvalue. A
	/// box spawns on the call where the value first exceeds "NarwhalDelivery", provided fewer than
	/// 16 boxes exist.
	/// </summary>
	void spwanBox() {
		if (PlayerPrefs.GetInt ("NarwhalDeliveryFirstInstance") == 1) {
			spawnBoxvalue++;
			// Each multiplier times its matching threshold is about 48, so the bar reaches that
			// height when the counter equals the threshold. For example, with "NarwhalDelivery" 3,
			// calls 1–3 give heights 16, 32 and 48. Thresholds outside 3–11 leave the bar
			// unchanged.
			if (PlayerPrefs.GetInt ("boxcount") < 16) {
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 11) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 4.36f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 10) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 4.8f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 9) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 5.33f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 8) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 6f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 7) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 6.86f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 6) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 8f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 5) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 9.6f, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 4) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 12, 1);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 3) {
					boxFill.transform.localScale = new Vector3 (1, spawnBoxvalue * 16, 1);
				}
			}
			// The fill is set before this check, so on the spawning call it briefly overshoots (64
			// in the example above) before being zeroed below.
			if (spawnBoxvalue > PlayerPrefs.GetInt ("NarwhalDelivery") && PlayerPrefs.GetInt ("boxcount") < 16) {
				
				GameObject box1 = Instantiate (box, transform.position, Quaternion.identity);
				box1.transform.parent = bg1Screen.transform; 
				box1.transform.localScale = new Vector3 (1f, 1f, 1f);
				if (bg1Screen.activeSelf == true) {
					// While the Earth background is visible the box starts at y 600 with its
					// prefab components intact.
					box1.transform.localPosition = new Vector3 (Random.Range(-325,325),600,0);
				} else {
					
					// When the background is hidden the box is placed directly inside the play
					// area, and its BoxMovement component is swapped for a Box component.
					box1.transform.localPosition = new Vector3 (Random.Range (-325, 325), Random.Range (-200, 275), 0);
					box1.gameObject.AddComponent<Box>();
					Destroy(box1.gameObject.GetComponent<BoxMovement> ());
				}
				// The count persists in PlayerPrefs and is what caps boxes at 16.
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") + 1);
				boxposition = (int)box1.transform.localPosition.x;
				boxFill.transform.localScale = new Vector3 (1f, 0, 1f);
				spawnBoxvalue = 0;
			}
		}
	}
	/// <summary>
	/// Like spwanBox, but the counter advances only while "onlyonepill" is 0. After a pill spawns,
	/// that flag is set to 1, so the counter stays at 0 and no further pill spawns until the flag
	/// is cleared.
	/// </summary>
	void spwanPill() {
		if (PlayerPrefs.GetInt ("PillDeliveryFirstInstance") == 1) {
			if(PlayerPrefs.GetInt("onlyonepill")==0)
			{
				spawnPillValue++;
			}
			// The multipliers again make the bar reach about 48 when the counter equals the
			// threshold, e.g. 120 × 0.4 = 48 and 60 × 0.8 = 48. Thresholds other than 60, 70, 80,
			// 90, 100 or 120 leave the bar as it is.
			if (PlayerPrefs.GetInt ("PillDelivery") == 120) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.4f, 1);
			}
			if (PlayerPrefs.GetInt ("PillDelivery") == 100) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.48f, 1);
			}
			if (PlayerPrefs.GetInt ("PillDelivery") == 90) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.53f, 1);
			}
			if (PlayerPrefs.GetInt ("PillDelivery") == 80) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.6f, 1);
			}
			if (PlayerPrefs.GetInt ("PillDelivery") == 70) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.68f, 1);
			}
			if (PlayerPrefs.GetInt ("PillDelivery") == 60) {
				pillfill.transform.localScale = new Vector3 (1, spawnPillValue * 0.8f, 1);
			}
			if (spawnPillValue > PlayerPrefs.GetInt ("PillDelivery") && PlayerPrefs.GetInt("onlyonepill")==0) {
				// Random.Range with int arguments excludes the upper bound, so this picks index 0
				// to 3 and pills needs at least four entries.
				int random = Random.Range(0,4);
					GameObject pill1 = Instantiate (pills[random], transform.position, Quaternion.identity);
					pill1.transform.parent = bg1Screen.transform; 
					pill1.transform.localScale = new Vector3 (1f, 1f, 1f);
					pill1.transform.localPosition = new Vector3 (Random.Range (-325, 325), Random.Range (-200, 275), 0);
					pill1.name = "pill";
					// Shares boxposition with spwanBox, so it holds the x of whichever box or pill
					// spawned last.
					boxposition = (int)pill1.transform.localPosition.x;
				pillfill.transform.localScale = new Vector3 (1f, 0, 1f);
				PlayerPrefs.SetInt ("onlyonepill",1);
				spawnPillValue = 0;
			}
		}
	}
	/// <summary>
	/// Zeroes the eighteen per-slot shark prefs and indices 0–17 of GameValue and GameString. It
	/// then clears the eleven alien prefs and indices 0–11 of GameValueAlien and GameStringAlien.
	/// Each array must hold at least that many elements or an IndexOutOfRangeException stops the
	/// reset partway.
	/// </summary>
	public void commonSharpsResetValues()
	{
		PlayerPrefs.SetInt ("oneValue", 0);
        PlayerPrefs.SetInt("twoValue", 0);
        PlayerPrefs.SetInt("threeValue", 0);
        PlayerPrefs.SetInt("fourValue", 0);
        PlayerPrefs.SetInt("fiveValue", 0);
        PlayerPrefs.SetInt("sixValue", 0);
        PlayerPrefs.SetInt("sevenValue", 0);
        PlayerPrefs.SetInt("eightValue", 0);
        PlayerPrefs.SetInt("nineValue", 0);
        PlayerPrefs.SetInt("tenValue", 0);
        PlayerPrefs.SetInt("elevenValue", 0);
        PlayerPrefs.SetInt("tweleveValue", 0);
        PlayerPrefs.SetInt("thirteenValue", 0);
        PlayerPrefs.SetInt("fourteenValue", 0);
        PlayerPrefs.SetInt("fifteenValue", 0);
        PlayerPrefs.SetInt("sixteenValue", 0);
        PlayerPrefs.SetInt("seventeenValue", 0);
        PlayerPrefs.SetInt("eightteenValue", 0);
        GameValue[0] = 0;
        GameValue[1] = 0;
        GameValue[2] = 0;
        GameValue[3] = 0;
        GameValue[4] = 0;
        GameValue[5] = 0;
        GameValue[6] = 0;
        GameValue[7] = 0;
        GameValue[8] = 0;
        GameValue[9] = 0;
        GameValue[10] = 0;
        GameValue[11] = 0;
        GameValue[12] = 0;
        GameValue[13] = 0;
        GameValue[14] = 0;
        GameValue[15] = 0;
        GameValue[16] = 0;
        GameValue[17] = 0;
        GameString[0] =string.Empty ;

		GameString[ 1] = string.Empty;
      
        GameString[2] = string.Empty;
       
        GameString[3] =string.Empty;
      
        GameString[4] = string.Empty;
        
        GameString[5] =string.Empty ;
     
        GameString[6] = string.Empty;
        
        GameString[7] =string.Empty;
    
        GameString[8] = string.Empty;
      
        GameString[9] = string.Empty; 

		GameString[10] = string.Empty;

		GameString[11] = string.Empty;

		GameString[12] =string.Empty ;

		GameString[13] = string.Empty;

		GameString[14] = string.Empty;

		GameString[15] =string.Empty;

		GameString[16] = string.Empty;

		GameString[17] =string.Empty;


		PlayerPrefs.SetInt ("oneAlienValue", 0);
		PlayerPrefs.SetInt("twoAlienValue", 0);
		PlayerPrefs.SetInt("threeAlienValue", 0);
		PlayerPrefs.SetInt("fourAlienValue", 0);
		PlayerPrefs.SetInt("fiveAlienValue", 0);
		PlayerPrefs.SetInt("sixAlienValue", 0);
		PlayerPrefs.SetInt("sevenAlienValue", 0);
		PlayerPrefs.SetInt("eightAlienValue", 0);
		PlayerPrefs.SetInt("nineAlienValue", 0);
		PlayerPrefs.SetInt("tenAlienValue", 0);
		PlayerPrefs.SetInt("elevenAlienValue", 0);


		GameValueAlien[0] = 0;
		GameValueAlien[1] = 0;
		GameValueAlien[2] = 0;
		GameValueAlien[3] = 0;
		GameValueAlien[4] = 0;
		GameValueAlien[5] = 0;
		GameValueAlien[6] = 0;
		GameValueAlien[7] = 0;
		GameValueAlien[8] = 0;
		GameValueAlien[9] = 0;
		GameValueAlien[10] = 0;
		GameValueAlien[11] = 0;
		GameStringAlien [0] = string.Empty;

		GameStringAlien [1] = string.Empty;

		GameStringAlien [2] = string.Empty;

		GameStringAlien [3] = string.Empty;

		GameStringAlien [4] = string.Empty;

		GameStringAlien [5] = string.Empty;

		GameStringAlien [6] = string.Empty;

		GameStringAlien [7] = string.Empty;

		GameStringAlien [8] = string.Empty;

		GameStringAlien [9] = string.Empty; 

		GameStringAlien [10] = string.Empty;

		GameStringAlien [11] = string.Empty;

    }
	/// <summary>
	/// Index ranges pick the parent screen: 0–5 bg1Screen, 6–11 bg2Screen, 12–17 bg3Screen. Any
	/// other index leaves the shark unparented. Only the first range increments "boxCountInst".
	/// Unlike commonInstantiate, it places the child at a random spot and does not call
	/// commonShark, update stats or re-cache scripts.
	/// </summary>
	public void commonInstantiateAwake(int value)
	{
		GameObject shark =Instantiate (sharks[value], transform.position, Quaternion.identity);
		if (value >= 0 && value <= 5) {
			shark.transform.parent = bg1Screen.transform; 
			PlayerPrefs.SetInt ("boxCountInst", PlayerPrefs.GetInt ("boxCountInst") + 1);
		}
		if (value >= 6 && value <= 11) {
			shark.transform.parent = bg2Screen.transform; 
		}
		if (value >= 12 && value <= 17) {
			shark.transform.parent = bg3Screen.transform; 
		}
		shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		shark.transform.GetChild(0).localPosition = new Vector3 (Random.Range (-325, 325),Random.Range (-200, 275),0);
		// Both the root and its first child are named value + 1, so index 7 becomes "8".
		shark.name =(value+1).ToString();
		shark.transform.GetChild (0).name = (value + 1).ToString();
		commonSharpsResetValues ();

	}
	/// <summary>
	/// Alien counterpart of commonInstantiateAwake: 0–5 go under bgAlien1Screen, 6–11 under
	/// bgAlien2Screen. Names get a "1." prefix, so index 3 becomes "1.4".
	/// </summary>
	void commonInstantiateAwakeAlien(int value)
	{
		GameObject alien =Instantiate (aliens[value], transform.position, Quaternion.identity);
		if (value >= 0 && value <= 5) {
			alien.transform.parent = bgAlien1Screen.transform; 
		}
		if (value >= 6 && value <= 11) {
			alien.transform.parent = bgAlien2Screen.transform; 
		}
		alien.transform.localScale = new Vector3 (1f, 1f, 1f);
		alien.transform.GetChild(0).localPosition = new Vector3 (Random.Range (-325, 325),Random.Range (-200, 275),0);
		alien.name = "1."+(value+1).ToString();
		alien.transform.GetChild (0).name = "1."+ (value+1).ToString();
		commonSharpsResetValues ();
	
	}
	/// <summary>
	/// Used when a creature appears at a known spot: the child goes to vectorBoxPosition, which
	/// must be set before the call. Afterward it applies commonShark, increments the per-index
	/// "sharkstats" pref and refreshes the cached shark scripts.
	/// </summary>
	public void commonInstantiate(int value)
	{
		GameObject shark =Instantiate (sharks[value], transform.position, Quaternion.identity);
		if (value >= 0 && value <= 5) {
			shark.transform.parent = bg1Screen.transform; 
		}
		if (value >= 6 && value <= 11) {
			shark.transform.parent = bg2Screen.transform; 
		}
		if (value >= 12 && value <= 17) {
			shark.transform.parent = bg3Screen.transform; 
		}
		shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		shark.transform.GetChild(0).localPosition = vectorBoxPosition;
		shark.name =(value+1).ToString();
		shark.transform.GetChild (0).name = (value + 1).ToString();
		commonSharpsResetValues ()	;
		commonShark (value);
		PlayerPrefs.SetInt ("sharkstats" + value, PlayerPrefs.GetInt ("sharkstats" + value) + 1);
		sharkScripts ();
	}

	/// <summary>
	/// Rebuilds the cached arrays of every Shark1–Shark18 component. FindObjectsOfType returns only
	/// active objects, so creatures under hidden screens are left out until this runs again.
	/// </summary>
	public void sharkScripts()
	{
		mycount++;
		myScriptObjectsShark1 = FindObjectsOfType(typeof(Shark1)) as Shark1[];
		myScriptObjectsShark2 = FindObjectsOfType(typeof(Shark2)) as Shark2[];
		myScriptObjectsShark3 = FindObjectsOfType(typeof(Shark3)) as Shark3[];
		myScriptObjectsShark4 = FindObjectsOfType(typeof(Shark4)) as Shark4[];
		myScriptObjectsShark5 = FindObjectsOfType(typeof(Shark5)) as Shark5[];
		myScriptObjectsShark6 = FindObjectsOfType(typeof(Shark6)) as Shark6[];
		myScriptObjectsShark7 = FindObjectsOfType(typeof(Shark7)) as Shark7[];
		myScriptObjectsShark8 = FindObjectsOfType(typeof(Shark8)) as Shark8[];
		myScriptObjectsShark9 = FindObjectsOfType(typeof(Shark9)) as Shark9[];
		myScriptObjectsShark10 = FindObjectsOfType(typeof(Shark10)) as Shark10[];
		myScriptObjectsShark11= FindObjectsOfType(typeof(Shark11)) as Shark11[];
		myScriptObjectsShark12 = FindObjectsOfType(typeof(Shark12)) as Shark12[];
		myScriptObjectsShark13 = FindObjectsOfType(typeof(Shark13)) as Shark13[];
		myScriptObjectsShark14= FindObjectsOfType(typeof(Shark14)) as Shark14[];
		myScriptObjectsShark15 = FindObjectsOfType(typeof(Shark15)) as Shark15[];
		myScriptObjectsShark16= FindObjectsOfType(typeof(Shark16)) as Shark16[];
		myScriptObjectsShark17 = FindObjectsOfType(typeof(Shark17)) as Shark17[];
		myScriptObjectsShark18 = FindObjectsOfType(typeof(Shark18)) as Shark18[];

		// After more than fifty refreshes, i.e. on the 51st call, alienAcquirShark is cleared and
		// the counter restarts at zero.
		if (mycount > 50) {
			alienAcquirShark = false;
			mycount = 0;
		}
	}
	/// <summary>
	/// Same parenting and naming as commonInstantiateAwakeAlien, but positioned at
	/// vectorBoxPosition. It also adds this alien's stored benefit to the persisted per-minute rate
	/// before counting it in "alienstats" and re-caching the alien scripts.
	/// </summary>
	public void commonAlienInstantiate(int value)
	{
		GameObject alien =Instantiate (aliens[value], transform.position, Quaternion.identity);
		if (value >= 0 && value <= 5) {
			alien.transform.parent = bgAlien1Screen.transform; 
		}
		if (value >= 6 && value <= 11) {
			alien.transform.parent = bgAlien2Screen.transform; 
		}
		alien.transform.localScale = new Vector3 (1f, 1f, 1f);
		alien.transform.GetChild(0).localPosition = vectorBoxPosition;
		alien.name = "1."+(value+1).ToString();
		alien.transform.GetChild (0).name = "1."+ (value+1).ToString();
		commonSharpsResetValues ()	;
		// Both values are stored as strings and parsed as doubles. If either is not a valid
		// number, double.Parse throws before the rate, label, stats or script cache are updated.
		double gameRubiesPerSecondValueDouble = double.Parse (PlayerPrefs.GetString ("gameRubiesPerSecondValue")) + double.Parse (PlayerPrefs.GetString ("alienBenifit" + value));
		PlayerPrefs.SetString ("gameRubiesPerSecondValue", gameRubiesPerSecondValueDouble.ToString ());
		gameRubiesPerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gameRubiesPerSecondValue")) + "  Emeralds/Min";
		PlayerPrefs.SetInt ("alienstats" + value, PlayerPrefs.GetInt ("alienstats" + value) + 1);
		alienScripts ();
	}
	/// <summary>
	/// Alien counterpart of sharkScripts: re-caches Alien1–Alien12 components and clears
	/// alienAcquirSharkAlien on the 51st call, then restarts the count.
	/// </summary>
	void alienScripts()
	{
		mycountAlien++;
		myScriptObjectsAlien1 = FindObjectsOfType(typeof(Alien1)) as Alien1[];
		myScriptObjectsAlien2 = FindObjectsOfType(typeof(Alien2)) as Alien2[];
		myScriptObjectsAlien3 = FindObjectsOfType(typeof(Alien3)) as Alien3[];
		myScriptObjectsAlien4 = FindObjectsOfType(typeof(Alien4)) as Alien4[];
		myScriptObjectsAlien5 = FindObjectsOfType(typeof(Alien5)) as Alien5[];
		myScriptObjectsAlien6 = FindObjectsOfType(typeof(Alien6)) as Alien6[];
		myScriptObjectsAlien7 = FindObjectsOfType(typeof(Alien7)) as Alien7[];
		myScriptObjectsAlien8 = FindObjectsOfType(typeof(Alien8)) as Alien8[];
		myScriptObjectsAlien9 = FindObjectsOfType(typeof(Alien9)) as Alien9[];
		myScriptObjectsAlien10 = FindObjectsOfType(typeof(Alien10)) as Alien10[];
		myScriptObjectsAlien11 = FindObjectsOfType(typeof(Alien11)) as Alien11[];
		myScriptObjectsAlien12 = FindObjectsOfType(typeof(Alien12)) as Alien12[];

		if (mycountAlien > 50) {
			alienAcquirSharkAlien = false;
			mycountAlien = 0;
		}
	}
}
