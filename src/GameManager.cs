/*
 * Restores a saved game session when the scene starts; everything here runs inside Awake, and the
 * public fields are scene references and tuning values set in the Unity inspector. Awake first
 * records the resting positions of the three bottom bars. It then fits the main panel to the
 * camera's aspect ratio and, on tall screens, moves a row of icons. Next it clears all PlayerPrefs
 * if the tutorial is unfinished, and recreates each saved shark and alien through
 * commonInstantiateAwake and commonInstantiateAwakeAlien. Finally it sizes the level bar, applies
 * the music and sound settings, may spawn one pill, cancels Android notifications and seeds two
 * saved strings on early runs.
 */
using UnityEngine;
using Prime31;


public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Its aspect ratio (width divided by height, so below 1 in portrait) selects the layout branch
	/// in Awake.
	/// </summary>
	public Camera myCamera;
	/// <summary>
	/// In Awake, mainaud is switched on or off by the "music" pref, and the AudioSource on cam is
	/// enabled or disabled by the "sound" pref.
	/// </summary>
	public GameObject cam, mainPanel, mainaud, warp;
	public GameObject icon1, icon2, icon3, icon4, icon5, icon6, icon7, icon8, icon9, icon10, icon11, icon12, icon13, icon14, icon15;
	public GameObject earth, mars, titans, titansScreen;
	public GameObject bg1Screen, bg2Screen, bg3Screen, bg4Screen, bgAlien1Screen, bgAlien2Screen;
	public GameObject earthCoins, marsCoins, sunsCoins, earthBottomButtons, alienBottomButtons, titanBottomButtons;
	public GameObject earthbar, alienbar, titanbar, gameSlider;
	public AudioSource audio;
	public AudioClip[] IngameAudios;
	public GameObject[] MusicClips;
	public GameObject musicon, musicoff, soundon, soundoff, settings, menu, stats, achivements, speciesPedia, inlinewebView;

	public UILabel gameCoinLabel, gameDiamondLabel, gameRubiesLabel, gamesSunslabel, gamePerSecondLabel, gameRubiesPerSecondLabel, gameEggCostLabel;
	public UILabel holynarLevellabel, newNarwhalnameLabel, newTitannameLabel, achivementLabel;
	public UILabel[] statNames, statValues, achivementName, achivementDisp;
	public UILabel[] speciesCoinLabel, speciesDiamondLabel, speciesPurchasedLabel, upgradeCoinLabel, upgradeDiamondLabel, upgradeDesplabel;
	public UILabel[] TitanLabels, titansCoinlabel, titanDispChange, titansName, titansDisp;

	/// <summary>
	/// Awake picks an index into pills with Random.Range(0, 4), so that array needs at least four
	/// entries.
	/// </summary>
	public GameObject[] sharks, aliens, pills, magents, magentsUiSprites;
	public GameObject box, boxAnimation, eggAnimation, fuse, blast, holyNarwhalStar, sevenDuplicate, thirteenDuplicate, sevenAlienDuplicate;
	public Shark1[] myScriptObjectsShark1; public Shark2[] myScriptObjectsShark2; public Shark3[] myScriptObjectsShark3;
	public Shark4[] myScriptObjectsShark4; public Shark5[] myScriptObjectsShark5; public Shark6[] myScriptObjectsShark6;
	public Shark7[] myScriptObjectsShark7; public Shark8[] myScriptObjectsShark8; public Shark9[] myScriptObjectsShark9;
	public Shark10[] myScriptObjectsShark10; public Shark11[] myScriptObjectsShark11; public Shark12[] myScriptObjectsShark12;
	public Shark13[] myScriptObjectsShark13; public Shark14[] myScriptObjectsShark14; public Shark15[] myScriptObjectsShark15;
	public Shark16[] myScriptObjectsShark16; public Shark17[] myScriptObjectsShark17; public Shark18[] myScriptObjectsShark18;
	public Alien1[] myScriptObjectsAlien1; public Alien2[] myScriptObjectsAlien2; public Alien3[] myScriptObjectsAlien3;
	public Alien4[] myScriptObjectsAlien4; public Alien5[] myScriptObjectsAlien5; public Alien6[] myScriptObjectsAlien6;
	public Alien7[] myScriptObjectsAlien7; public Alien8[] myScriptObjectsAlien8; public Alien9[] myScriptObjectsAlien9;
	public Alien10[] myScriptObjectsAlien10; public Alien11[] myScriptObjectsAlien11; public Alien12[] myScriptObjectsAlien12;

	public GameObject speciesUpgradeOutfitShop, speciesUpgradeOutfitShopAlien, speciesUpgradeOutfitShopTitans;
	public GameObject scrollSpecies, scrollUpgrade, scrollShop, scrollOutfit, scrollOutfitPreview, scrollUpgradeAlien, scrollShopAlien, scrollUpgradeTitans, scrollShopTitans;
	public GameObject[] tabsActiveDeactive, AlientabsActiveDeactive, TitanstabsActiveDeactive, EarthShoptabs, outfitTabsActiveDeactive;
	public GameObject[] speciesTabitems, upgradeTabitems, upgradeCoins, upgradeDaimond;
	public GameObject SpeciesObject, alienUpgradeTab, specialFoodCoins, specialFoodDaimond;
	public GameObject speciesNotifyIcon, upgradeNotifyIcon, alienNotifyIcon, AlienupgradeNotifyIcon, titanNotifyIcon;

	public GameObject outfitBack, outfitNext;
	public GameObject[] sharkOutfitObjects;
	public GameObject[] shark1Outfits, shark2Outfits, shark3Outfits, shark4Outfits, shark5Outfits, shark6Outfits, shark7Outfits, shark8Outfits, shark9Outfits;
	public GameObject[] shark10Outfits, shark11Outfits, shark12Outfits, shark13Outfits, shark14Outfits, shark15Outfits, shark16Outfits, shark17Outfits, shark18Outfits;

	public GameObject sharkpediaEarthTabObject, sharkpediaAlienTabObject, sharkpediaAlienTab, sharkpediaEarthBack, sharkpediaEarthNext, sharkpediaMarsBack, sharkpediaMarsNext;
	public GameObject[] sharkpediaTabs, sharkpediaEarthObjects, sharkpediaAlienObjects;
	public GameObject[] TitanObjects, titanImageobjects, titanEggObjects, titanCoins, newPopupTitan;

	public GameObject storePopUp, mergePopup, holynarwhalPopup, NewNarwhalPopup, alienNarwhalPopup, NarwhalFullPopUp, NewTitanPopup, TitanPopup, titanSunPopup;
	public GameObject alienArrivePopup, alienPopupyesNo, submarinePopUp, moreGamesPopup, loadingPopUp, fusionBarPopUp, recreateUniversePopup, AchivementPopupOkay;
	public GameObject[] newPopupNaewhal, AreaFullpopupSprites, AchivementTick, achivementLocks, stars;
	public GameObject gamehandboxClick, gamehandspecieswaitclick, gamehandspeciesTitanwaitclick, gamehandtutorialtopurchaseshark, gamehandtutorialtopurchasesharkclose;
	public GameObject gamehandtutorialtopurchasetitans, gamehandtutorialtopurchasestitanclose, gamehandtutorialtoupgrade, gamehandtutorialupdradeClick;

	public GameObject alienShip, alienShipAlien, alienShipBubble, alienAnimOne, alienAnimTwo, alienAnimOneAlien, alienAnimTwoAlien;
	public GameObject[] alienSharksActive;
	/// <summary>
	/// Awake collapses pillfill's Y scale to 0 when it spawns a pill.
	/// </summary>
	public GameObject boxFill, boxObject, pillObject, pillfill, blastParent, Diamond, DiamondMenu, diamondAnimation, sunObject;
	/// <summary>
	/// Awake sets levelIndicatorBar's X scale from the saved "levelIndi" and "FusionBar" values.
	/// </summary>
	public GameObject levelIndicatorBar, levelindicatorCoins, fusionBarEffect, earthset1Object, recreateUniverseActive, recreateUniverseDeActive, watchadObject;

	public AudienceNetwork.InterstitialAd interstitialAd;
	public SpecialFoodTimer sft;
	public CountDownTimer cdt;

	public int[] GameValue, GameValueAlien;
	public string[] GameString, GameStringAlien;
	public string alineWhatShark;
	public Vector3 vectorBoxPosition;
	public int timer, timerAlien, adBufferTimer, ingamewaitTime, watchadcount, notifyNum, onedays, threedays, sevendays, twelvedays;
	/// <summary>
	/// Awake stores the spawned pill's local X position, cut down to an int, in boxposition.
	/// </summary>
	public int spawnBoxvalue, spawnPillValue, boxposition, calculatedvalue, atomicFusionTimer, mycount, mycountAlien;
	public int alienshipCounter, alienShipRandonValue, outfitcount, sharkpediaEarthcount, sharkpediaAliencount;
	public int MagnetTimerBG1, MagnetTimerBG2, MagnetTimerBG3, magnetCountBg1, magnetCountBg2, magnetCountBg3;
	/// <summary>
	/// myvallue starts false and becomes true after Awake spawns a pill, so a second pill is only
	/// created if something resets it.
	/// </summary>
	public bool alienAcquirShark, alienAcquirSharkAlien, alienShipOnlyOnce, alienshipEffect, alienshipEffectAlien, myvallue, oneTimeSlider, sunobjectbool;

	/// <summary>
	/// Awake fills the Up and To positions with the same starting value; Vector3 is a struct, so
	/// each of the six fields is an independent copy.
	/// </summary>
	Vector3 earthbarUp, alienbarUp, titanbarUp, earthbarTo, alienbarTo, titanbarTo;

	// Use this for initialization//
	void Awake () {
		// These positions are read before any panel scaling below, so they hold the bars' local
		// positions exactly as laid out in the scene.
		earthbarUp = earthbarTo = earthbar.transform.localPosition;
		alienbarUp = alienbarTo = alienbar.transform.localPosition;
		titanbarUp = titanbarTo = titanbar.transform.localPosition;

		// The branches are tested in order, and the first match wins. Exact values such as 0.75
		// are checked before the ranges around them; for example, a 768x1024 view gives exactly
		// 0.75. Any aspect that matches no branch, such as 0.65, 0.55 or 0.46, falls to the final
		// else.
		if (myCamera.aspect == 0.75f) {
			mainPanel.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
		}else if(myCamera.aspect >= .66f && myCamera.aspect < .778f)
		{

			// 320x480 and 640x960 both give an aspect of about 0.667. Any other resolution in the
			// 0.66 to 0.778 band matches neither check, so the panel keeps the scale it already
			// has.
			if (Screen.width == 320 && Screen.height == 480) {
				mainPanel.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
			}

			if (Screen.width == 640 && Screen.height == 960) {
				mainPanel.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
			}


		}else if(myCamera.aspect == 0.625f)
		{
			mainPanel.transform.localScale = new Vector3(0.92f,0.92f,0.92f);
		}else if(myCamera.aspect >=.6f && myCamera.aspect < .625f)
		{
			// This half-open range [0.6, 0.625) covers aspects just narrower than 0.625.
			mainPanel.transform.localScale = new Vector3(.72f,.72f,.72f);
		}else if(myCamera.aspect >=.585f && myCamera.aspect < .6f)
		{
			mainPanel.transform.localScale = new Vector3(.82f,.82f,.82f);
		}else if(myCamera.aspect >= .563f && myCamera.aspect < .585f)
		{
			// This range [0.563, 0.585) covers aspects just wider than 9:16.
			mainPanel.transform.localScale = new Vector3(.82f,.85f,.85f);
		}else if(myCamera.aspect == 0.5625)
		{
			// 0.5625 is exactly representable, so 1080x1920 and 720x1280 match here. This branch
			// also moves the icon row that the 0.5, 0.4864–0.487 and fallback branches set up the
			// same way.
			mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);

			// Every icon is placed at Y 300, using only the X offsets -163, -110, -56, 0, 56, 110
			// and 163. Several icons share an offset; for example, icon7, icon8 and icon12 all sit
			// at -110.
			icon1.transform.localPosition = new Vector3 (110.0f, 300, 0);
			icon2.transform.localPosition = new Vector3 (-163.0f, 300, 0);
			icon3.transform.localPosition = new Vector3 (-56.0f, 300, 0);
			icon4.transform.localPosition = new Vector3 (56.0f, 300, 0);
			icon5.transform.localPosition = new Vector3 (0, 300, 0);
			icon6.transform.localPosition = new Vector3 (163.0f, 300, 0);
			icon7.transform.localPosition = new Vector3 (-110.0f, 300, 0);
			icon8.transform.localPosition = new Vector3 (-110.0f, 300, 0);
			icon9.transform.localPosition = new Vector3 (163.0f, 300, 0);
			icon10.transform.localPosition = new Vector3 (56.0f, 300, 0);
			icon11.transform.localPosition = new Vector3 (0, 300, 0);
			icon12.transform.localPosition = new Vector3 (-110.0f, 300, 0);
			icon13.transform.localPosition = new Vector3 (163.0f, 300, 0);
			icon14.transform.localPosition = new Vector3 (56.0f, 300, 0);
			icon15.transform.localPosition = new Vector3 (0, 300, 0);


		}else if(myCamera.aspect > .5625f && myCamera.aspect < .563f)
{
// The two narrow bands on either side of exactly 0.5625 catch aspects that are close to 9:16 but
// not equal to it. They get their own panel scale and leave the icons where they are.
mainPanel.transform.localScale = new Vector3(.82f,.85f,.85f);
}else if(myCamera.aspect >=.562f && myCamera.aspect < .5625f)
{
mainPanel.transform.localScale = new Vector3(.64f,.72f,.72f);
}else if(myCamera.aspect == 0.5f)
{
// An exact 0.5 aspect (for example 720x1440) gets the same 0.7 scale and icon layout as the 9:16
// case.
mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);
icon1.transform.localPosition = new Vector3 (110.0f, 300, 0);
icon2.transform.localPosition = new Vector3 (-163.0f, 300, 0);
icon3.transform.localPosition = new Vector3 (-56.0f, 300, 0);
icon4.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon5.transform.localPosition = new Vector3 (0, 300, 0);
icon6.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon7.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon8.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon9.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon10.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon11.transform.localPosition = new Vector3 (0, 300, 0);
icon12.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon13.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon14.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon15.transform.localPosition = new Vector3 (0, 300, 0);
}else if(myCamera.aspect >.4864f && myCamera.aspect < .487f)
{
// For example, 1080x2220 gives 0.48649, which lies inside this band.
mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);
icon1.transform.localPosition = new Vector3 (110.0f, 300, 0);
icon2.transform.localPosition = new Vector3 (-163.0f, 300, 0);
icon3.transform.localPosition = new Vector3 (-56.0f, 300, 0);
icon4.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon5.transform.localPosition = new Vector3 (0, 300, 0);
icon6.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon7.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon8.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon9.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon10.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon11.transform.localPosition = new Vector3 (0, 300, 0);
icon12.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon13.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon14.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon15.transform.localPosition = new Vector3 (0, 300, 0);
}else{
// The fallback covers every aspect that no earlier branch matched, including taller screens such
// as 1080x2340 (about 0.4615) and the gaps between the listed bands.
mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);
icon1.transform.localPosition = new Vector3 (110.0f, 300, 0);
icon2.transform.localPosition = new Vector3 (-163.0f, 300, 0);
icon3.transform.localPosition = new Vector3 (-56.0f, 300, 0);
icon4.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon5.transform.localPosition = new Vector3 (0, 300, 0);
icon6.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon7.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon8.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon9.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon10.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon11.transform.localPosition = new Vector3 (0, 300, 0);
icon12.transform.localPosition = new Vector3 (-110.0f, 300, 0);
icon13.transform.localPosition = new Vector3 (163.0f, 300, 0);
icon14.transform.localPosition = new Vector3 (56.0f, 300, 0);
icon15.transform.localPosition = new Vector3 (0, 300, 0);
}
		

// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install also lands here. After
// DeleteAll, every read below sees 0: no sharks or aliens are recreated, no FusionBar case
// matches, music and sound stay on, no pill spawns, and the two strings are seeded with "0".
if(PlayerPrefs.GetInt("tutorialfinish") == 0)
{
PlayerPrefs.DeleteAll();
}
// This counter is reset to 0 on every launch, before any shark or alien is recreated.
PlayerPrefs.SetInt ("boxCountInst", 0);
// Each loop calls commonInstantiateAwake once per saved unit, and the index is the key's number
// minus one. For example, if "shark3" holds 2, commonInstantiateAwake(2) runs twice. A missing key
// reads as 0, so the loop is skipped. The limit is read again from PlayerPrefs on every pass.
for (int shark1Int=0; shark1Int<PlayerPrefs.GetInt("shark1"); shark1Int++) {
commonInstantiateAwake(0);
}
for (int shark2Int=0; shark2Int<PlayerPrefs.GetInt("shark2"); shark2Int++) {
commonInstantiateAwake(1);
}
for (int shark3Int=0; shark3Int<PlayerPrefs.GetInt("shark3"); shark3Int++) {
commonInstantiateAwake(2);
}
for (int shark4Int=0; shark4Int<PlayerPrefs.GetInt("shark4"); shark4Int++) {
commonInstantiateAwake(3);
}
for (int shark5Int=0; shark5Int<PlayerPrefs.GetInt("shark5"); shark5Int++) {
commonInstantiateAwake(4);
}
for (int shark6Int=0; shark6Int<PlayerPrefs.GetInt("shark6"); shark6Int++) {
commonInstantiateAwake(5);
}
for (int shark7Int=0; shark7Int<PlayerPrefs.GetInt("shark7"); shark7Int++) {
commonInstantiateAwake(6);
}
for (int shark8Int=0; shark8Int<PlayerPrefs.GetInt("shark8"); shark8Int++) {
commonInstantiateAwake(7);
}
for (int shark9Int=0; shark9Int<PlayerPrefs.GetInt("shark9"); shark9Int++) {
commonInstantiateAwake(8);
}
for (int shark10Int=0; shark10Int<PlayerPrefs.GetInt("shark10"); shark10Int++) {
commonInstantiateAwake(9);
}
for (int shark11Int=0; shark11Int<PlayerPrefs.GetInt("shark11"); shark11Int++) {
commonInstantiateAwake(10);
}
for (int shark12Int=0; shark12Int<PlayerPrefs.GetInt("shark12"); shark12Int++) {
commonInstantiateAwake(11);
}
for (int shark13Int=0; shark13Int<PlayerPrefs.GetInt("shark13"); shark13Int++) {
commonInstantiateAwake(12);
}
for (int shark14Int=0; shark14Int<PlayerPrefs.GetInt("shark14"); shark14Int++) {
commonInstantiateAwake(13);
}
for (int shark15Int=0; shark15Int<PlayerPrefs.GetInt("shark15"); shark15Int++) {
commonInstantiateAwake(14);
}
for (int shark16Int=0; shark16Int<PlayerPrefs.GetInt("shark16"); shark16Int++) {
commonInstantiateAwake(15);
}
for (int shark17Int=0; shark17Int<PlayerPrefs.GetInt("shark17"); shark17Int++) {
commonInstantiateAwake(16);
}
for (int shark18Int=0; shark18Int<PlayerPrefs.GetInt("shark18"); shark18Int++) {
commonInstantiateAwake(17);
}


// Aliens are restored the same way as sharks: keys "alien1" to "alien12" map to indices 0 to 11 of
// commonInstantiateAwakeAlien.
for (int alien1Int=0; alien1Int<PlayerPrefs.GetInt("alien1"); alien1Int++) {
commonInstantiateAwakeAlien(0);
}
for (int alien2Int=0; alien2Int<PlayerPrefs.GetInt("alien2"); alien2Int++) {
commonInstantiateAwakeAlien(1);
}
for (int alien3Int=0; alien3Int<PlayerPrefs.GetInt("alien3"); alien3Int++) {
commonInstantiateAwakeAlien(2);
}
for (int alien4Int=0; alien4Int<PlayerPrefs.GetInt("alien4"); alien4Int++) {
commonInstantiateAwakeAlien(3);
}
for (int alien5Int=0; alien5Int<PlayerPrefs.GetInt("alien5"); alien5Int++) {
commonInstantiateAwakeAlien(4);
}
for (int alien6Int=0; alien6Int<PlayerPrefs.GetInt("alien6"); alien6Int++) {
commonInstantiateAwakeAlien(5);
}
for (int alien7Int=0; alien7Int<PlayerPrefs.GetInt("alien7"); alien7Int++) {
commonInstantiateAwakeAlien(6);
}
for (int alien8Int=0; alien8Int<PlayerPrefs.GetInt("alien8"); alien8Int++) {
commonInstantiateAwakeAlien(7);
}
for (int alien9Int=0; alien9Int<PlayerPrefs.GetInt("alien9"); alien9Int++) {
commonInstantiateAwakeAlien(8);
}
for (int alien10Int=0; alien10Int<PlayerPrefs.GetInt("alien10"); alien10Int++) {
commonInstantiateAwakeAlien(9);
}
for (int alien11Int=0; alien11Int<PlayerPrefs.GetInt("alien11"); alien11Int++) {
commonInstantiateAwakeAlien(10);
}
for (int alien12Int=0; alien12Int<PlayerPrefs.GetInt("alien12"); alien12Int++) {
commonInstantiateAwakeAlien(11);
}

// Each multiplier is about 380 divided by its FusionBar value (58 × 6.55 ≈ 380, 40 × 9.5 = 380),
// so the bar's X scale reaches about 380 when "levelIndi" equals "FusionBar". For example,
// FusionBar 50 and levelIndi 25 give 25 × 7.6 = 190, half of the full length. Any FusionBar value
// that is not one of the even numbers from 40 to 58 leaves the scale unchanged.
if(PlayerPrefs.GetInt("FusionBar") == 58)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 6.55f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 56)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 6.78f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 54)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 7.04f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 52)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 7.31f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 50)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 7.6f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 48)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 7.92f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 46)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 8.26f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 44)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 8.64f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 42)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 9.05f),1,1);
}
if(PlayerPrefs.GetInt("FusionBar") == 40)
{
levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi") * 9.5f),1,1);
}

// A value of 0 (also the default for a missing key) turns the music object on, and 1 turns it off;
// any other value leaves it as it is. The "sound" pref below works the same way for the camera's
// AudioSource.
if (PlayerPrefs.GetInt ("music") == 0) {
mainaud.SetActive (true);
} else if (PlayerPrefs.GetInt ("music") == 1) {
mainaud.SetActive (false);
}
if (PlayerPrefs.GetInt ("sound") == 0) {
cam.GetComponent<AudioSource>().enabled = true;
} else if (PlayerPrefs.GetInt ("sound") == 1) {
cam.GetComponent<AudioSource>().enabled = false;
}
// A pill spawns only when the saved flag is 1 and this instance has not spawned one yet.
if (PlayerPrefs.GetInt ("onlyonepill") == 1 && myvallue == false) {

	// The int overload of Random.Range excludes its upper bound, so the index is 0 to 3.
	int nowPillSpawn = Random.Range (0, 4);

	GameObject instantiCloneBox = Instantiate(pills[nowPillSpawn], transform.position, Quaternion.identity);
	// The clone is parented to bg1Screen before its scale and position are set, so the values that
	// follow are local to that screen.
	instantiCloneBox.transform.parent = bg1Screen.transform;
	instantiCloneBox.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
	// The integer ranges exclude their upper bounds, so X falls in -325..324 and Y in -200..274.
	instantiCloneBox.transform.localPosition = new Vector3(Random.Range (-325, 325), Random.Range (-200, 275), 0);
	instantiCloneBox.name="pill";
	boxposition = (int)instantiCloneBox.transform.localPosition.x;


	pillfill.transform.localScale = new Vector3(1.0f,0f,1.0f);
	// This writes back the value the guard just read, so the flag stays 1 for later launches.
	PlayerPrefs.SetInt ("onlyonepill", 1);
	spawnPillValue = 0;
	myvallue = true;
}



// Every launch clears any pending Android notifications through the Prime31 plugin.
EtceteraAndroid.cancelAllNotifications ();

// Awake does not set "runonlyonce" itself, so both strings are reset to "0" on every launch while
// that key reads 0.
if (PlayerPrefs.GetInt("runonlyonce") == 0) {
PlayerPrefs.SetString ("sysString", "0");
PlayerPrefs.SetString ("spsysString", "0");

}

}
	
}
