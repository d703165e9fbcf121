/*
 * Drives the settings, stats, achievements and species/shop panels, and carries out coin purchases
 * of species. All lasting state is kept in PlayerPrefs: coin totals, per-second income and prices
 * are stored as strings and parsed to double for arithmetic, while counters and flags are ints. A
 * purchase in commonSharkCoin checks area capacity and funds, deducts the price, raises income,
 * raises the price by 15%, updates the counters, spawns the species prefab under one of three area
 * screens, and then calls sharkScripts. SpeciesClick rebuilds its price and count labels from the
 * keys that the purchase path writes. It can also show an interstitial ad, limited by
 * adBufferTimer.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using Prime31;
using AudienceNetwork;

public partial class GameManager : MonoBehaviour
{

		/// <summary>
		/// Stores 0 under "music" and activates the audio object. The buttons are swapped so that
		/// only the opposite action (musicoff) is offered.
		/// </summary>
		public void MusicOn ()
		{
				PlayerPrefs.SetInt ("music", 0);
				musicon.SetActive (false);
				musicoff.SetActive (true);
				mainaud.SetActive (true);

		}

		/// <summary>
		/// The mirror of MusicOn: it stores 1 under "music", disables the audio object and shows
		/// the musicon button again.
		/// </summary>
		public void MusicOff ()
		{
				PlayerPrefs.SetInt ("music", 1);
				musicon.SetActive (true);
				musicoff.SetActive (false);
				mainaud.SetActive (false);

		}

		/// <summary>
		/// Only hides the settings panel. Nothing is saved here, because the music handlers already
		/// write their choice as they run.
		/// </summary>
		public void settingsClose ()
		{
			
				settings.SetActive (false);
			
		}


		/// <summary>
		/// Fills the stats panel from PlayerPrefs each time it opens, so the counts are current and
		/// nothing is cached. statNames and statValues need at least 39 entries. Slots 0, 3 and 24
		/// are never written here and keep whatever the scene gives them.
		/// </summary>
		public void statsClick ()
		{
				stats.SetActive (true);
				menu.SetActive (false);
				statNames [1].text = "Total Recreation";
				statValues [1].text = PlayerPrefs.GetInt ("totalrecreation").ToString ();
				
				statNames [2].text = "Total Merges Done";
				statValues [2].text = PlayerPrefs.GetInt ("totalmerge").ToString ();	
				
				statNames [4].text = "Merges Done";
				statValues [4].text = PlayerPrefs.GetInt ("sharkmerge").ToString ();
				
				statNames [5].text = "Dolphins Purchased";
				statValues [5].text = PlayerPrefs.GetInt ("totalpurchased").ToString ();
				
				// Each species row is revealed only after its "sharkNPopup" flag is 1; otherwise
				// the name shows "?????". The popup keys are one-based but the count keys are
				// zero-based. For example, slot 6 reads shark1Popup for the name and sharkstats0
				// for the count. A missing key reads as 0, so the row stays hidden with a count of
				// 0.
				if (PlayerPrefs.GetInt ("shark1Popup") == 1) {
						statNames [6].text = "Baby Dolphin";
				} else {
						statNames [6].text = "?????";
				}
				statValues [6].text = PlayerPrefs.GetInt ("sharkstats0").ToString ();

				if (PlayerPrefs.GetInt ("shark2Popup") == 1) {
						statNames [7].text = "Dolphin";
				} else {
						statNames [7].text = "?????";
				}
				statValues [7].text = PlayerPrefs.GetInt ("sharkstats1").ToString ();

				if (PlayerPrefs.GetInt ("shark3Popup") == 1) {
						statNames [8].text = "Blue Fin";
				} else {
						statNames [8].text = "?????";
				}
				statValues [8].text = PlayerPrefs.GetInt ("sharkstats2").ToString ();

				if (PlayerPrefs.GetInt ("shark4Popup") == 1) {
						statNames [9].text = "Snolph";
				} else {
						statNames [9].text = "?????";
				}
				statValues [9].text = PlayerPrefs.GetInt ("sharkstats3").ToString ();


				if (PlayerPrefs.GetInt ("shark5Popup") == 1) {
						statNames [10].text = "Mr Nosy";
				} else {
						statNames [10].text = "?????";
				}
				statValues [10].text = PlayerPrefs.GetInt ("sharkstats4").ToString ();

				if (PlayerPrefs.GetInt ("shark6Popup") == 1) {
						statNames [11].text = "Sea Dolph";
				} else {
						statNames [11].text = "?????";
				}
				statValues [11].text = PlayerPrefs.GetInt ("sharkstats5").ToString ();

				if (PlayerPrefs.GetInt ("shark7Popup") == 1) {
						statNames [12].text = "Miss Sassy";
				} else {
						statNames [12].text = "?????";
				}
				statValues [12].text = PlayerPrefs.GetInt ("sharkstats6").ToString ();

				if (PlayerPrefs.GetInt ("shark8Popup") == 1) {
						statNames [13].text = "Betaphin";
				} else {
						statNames [13].text = "?????";
				}
				statValues [13].text = PlayerPrefs.GetInt ("sharkstats7").ToString ();

				if (PlayerPrefs.GetInt ("shark9Popup") == 1) {
						statNames [14].text = "Dolspring";
				} else {
						statNames [14].text = "?????";
				}
				statValues [14].text = PlayerPrefs.GetInt ("sharkstats8").ToString ();


				if (PlayerPrefs.GetInt ("shark10Popup") == 1) {
						statNames [15].text = "Dolpheel";
				} else {
						statNames [15].text = "?????";
				}		
				statValues [15].text = PlayerPrefs.GetInt ("sharkstats9").ToString ();


				if (PlayerPrefs.GetInt ("shark11Popup") == 1) {
						statNames [16].text = "Snaildo";
				} else {
						statNames [16].text = "?????";
				}
				statValues [16].text = PlayerPrefs.GetInt ("sharkstats10").ToString ();

				if (PlayerPrefs.GetInt ("shark12Popup") == 1) {
						statNames [17].text = "Stingphin";
				} else {
						statNames [17].text = "?????";
				}	
				statValues [17].text = PlayerPrefs.GetInt ("sharkstats11").ToString ();


				if (PlayerPrefs.GetInt ("shark13Popup") == 1) {
						statNames [18].text = "Poisonphin";
				} else {
						statNames [18].text = "?????";
				}	
				statValues [18].text = PlayerPrefs.GetInt ("sharkstats12").ToString ();

				if (PlayerPrefs.GetInt ("shark14Popup") == 1) {
						statNames [19].text = "Handolph";
				} else {
						statNames [19].text = "?????";
				}	
				statValues [19].text = PlayerPrefs.GetInt ("sharkstats13").ToString ();

				if (PlayerPrefs.GetInt ("shark15Popup") == 1) {
						statNames [20].text = "Dollyfish";
				} else {
						statNames [20].text = "?????";
				}
				statValues [20].text = PlayerPrefs.GetInt ("sharkstats14").ToString ();

				if (PlayerPrefs.GetInt ("shark16Popup") == 1) {
						statNames [21].text = "Dolphzilla";
				} else {
						statNames [21].text = "?????";
				}
				statValues [21].text = PlayerPrefs.GetInt ("sharkstats15").ToString ();

				if (PlayerPrefs.GetInt ("shark17Popup") == 1) {
						statNames [22].text = "Blu";
				} else {
						statNames [22].text = "?????";
				}
				statValues [22].text = PlayerPrefs.GetInt ("sharkstats16").ToString ();


				if (PlayerPrefs.GetInt ("shark18Popup") == 1) {
						statNames [23].text = "Dolphorn";
				} else {
						statNames [23].text = "?????";
				}
				statValues [23].text = PlayerPrefs.GetInt ("sharkstats17").ToString ();

				//END OF SHARKS

				//STARTING OF AIENS

				statNames [25].text = "Abducted Dolphins";
				// The alien section follows the same pattern as the species rows. For example,
				// slot 27 reads alien1Popup for its name and alienstats0 for its value.
				statValues [25].text = PlayerPrefs.GetInt ("totalAbducted").ToString ();
		
				statNames [26].text = "Alien Egg Purchased";
				statValues [26].text = PlayerPrefs.GetInt ("totalEggs").ToString ();

				// As with the species rows, the alien popup key is one-based and the stats key is
				// zero-based, offset by 26 from the slot index.
				if (PlayerPrefs.GetInt ("alien1Popup") == 1) {
						statNames [27].text = "Alien Baby Dolphin";
				} else {
						statNames [27].text = "?????";
				}
				statValues [27].text = PlayerPrefs.GetInt ("alienstats0").ToString ();


				if (PlayerPrefs.GetInt ("alien2Popup") == 1) {
						statNames [28].text = "Alien Dolphin";
				} else {
						statNames [28].text = "?????";
				}
				statValues [28].text = PlayerPrefs.GetInt ("alienstats1").ToString ();

				if (PlayerPrefs.GetInt ("alien3Popup") == 1) {
						statNames [29].text = "Dirfy";
				} else {
						statNames [29].text = "?????";
				}
				statValues [29].text = PlayerPrefs.GetInt ("alienstats2").ToString ();

				if (PlayerPrefs.GetInt ("alien4Popup") == 1) {
						statNames [30].text = "Hacy";
				} else {
						statNames [30].text = "?????";
				}	
				statValues [30].text = PlayerPrefs.GetInt ("alienstats3").ToString ();


				if (PlayerPrefs.GetInt ("alien5Popup") == 1) {
						statNames [31].text = "Tolheh";
				} else {
						statNames [31].text = "?????";
				}
				statValues [31].text = PlayerPrefs.GetInt ("alienstats4").ToString ();


				if (PlayerPrefs.GetInt ("alien6Popup") == 1) {
						statNames [32].text = "Zrard";
				} else {
						statNames [32].text = "?????";
				}		
				statValues [32].text = PlayerPrefs.GetInt ("alienstats5").ToString ();

				if (PlayerPrefs.GetInt ("alien7Popup") == 1) {
						statNames [33].text = "Ukie";
				} else {
						statNames [33].text = "?????";
				}
				statValues [33].text = PlayerPrefs.GetInt ("alienstats6").ToString ();

				if (PlayerPrefs.GetInt ("alien8Popup") == 1) {
						statNames [34].text = "Cueth";
				} else {
						statNames [34].text = "?????";
				}	
				statValues [34].text = PlayerPrefs.GetInt ("alienstats7").ToString ();

				if (PlayerPrefs.GetInt ("alien9Popup") == 1) {
						statNames [35].text = "Fitsbue";
				} else {
						statNames [35].text = "?????";
				}	
				statValues [35].text = PlayerPrefs.GetInt ("alienstats8").ToString ();

				if (PlayerPrefs.GetInt ("alien10Popup") == 1) {
						statNames [36].text = "Crub";
				} else {
						statNames [36].text = "?????";
				}
				statValues [36].text = PlayerPrefs.GetInt ("alienstats9").ToString ();

				if (PlayerPrefs.GetInt ("alien11Popup") == 1) {
						statNames [37].text = "Statar";
				} else {
						statNames [37].text = "?????";
				}
				statValues [37].text = PlayerPrefs.GetInt ("alienstats10").ToString ();


				if (PlayerPrefs.GetInt ("alien12Popup") == 1) {
						statNames [38].text = "Baens";
				} else {
						statNames [38].text = "?????";
				}				
				statValues [38].text = PlayerPrefs.GetInt ("alienstats11").ToString ();
		
		}

		/// <summary>
		/// Only hides the stats panel. The menu panel that statsClick turned off is not reactivated
		/// here.
		/// </summary>
		public void statsClose ()
		{
				stats.SetActive (false);
		}

		/// <summary>
		/// Shows the achievements panel and sets each of its 26 tick/lock pairs from the
		/// "achivement" + i flags.
		/// </summary>
		public void achivementsClick ()
		{
				achivements.SetActive (true);
				menu.SetActive (false);

				// The loop bound of 26 requires AchivementTick and achivementLocks to hold at
				// least 26 entries each. Each pair is always set as opposites, so exactly one of
				// tick or lock shows per achievement. A flag that is missing or has any value
				// other than 1 shows the lock.
				for (int i=0; i<26; i++) {
						if (PlayerPrefs.GetInt ("achivement" + i) == 1) {
								AchivementTick [i].SetActive (true);
								achivementLocks [i].SetActive (false);
						} else {
								AchivementTick [i].SetActive (false);
								achivementLocks [i].SetActive (true);
						}
				}
		}

		public void achivementsClose ()
		{
				achivements.SetActive (false);
		}


		/// <summary>
		/// Opens the species tab of the shared species/upgrade/outfit/shop panel and refreshes all
		/// 18 species rows. The two guards are checked independently. When lockTabs is 0 and
		/// tutorial7 is 1 at the same time, the setup runs twice and menuclickCount rises by two.
		/// When neither holds, the click does nothing.
		/// </summary>
		public void SpeciesClick ()
		{

				if (PlayerPrefs.GetInt ("lockTabs") == 0) {
						speciesNotifyIcon.SetActive (false);

						speciesUpgradeOutfitShop.SetActive (true);
						scrollSpecies.SetActive (true);
						scrollUpgrade.SetActive (false);
						scrollShop.SetActive (false);
				
						scrollOutfit.SetActive (false);
		
				

						// SpeciesClick turns off entry 0 and ShopClick turns off entry 3, each
						// leaving the other three entries on.
						tabsActiveDeactive [0].SetActive (false);
						tabsActiveDeactive [1].SetActive (true);
						tabsActiveDeactive [2].SetActive (true);
						tabsActiveDeactive [3].SetActive (true);
						scrollOutfitPreview.SetActive (false);
						speciesUpgradeOutfitShopTitans.SetActive (false);
						speciesUpgradeOutfitShopAlien.SetActive (false);

						gamehandspecieswaitclick.SetActive (false);

					// Rebuilds all 18 rows from the same keys that commonSharkCoin writes, so the
					// labels always match the stored prices. Diamond prices are shown as stored;
					// coin prices go through Calculations for display.
					for (int i=0; i<18; i++) {
						speciesDiamondLabel [i].text = PlayerPrefs.GetString ("speciesDaimondPrice" + i);
						speciesCoinLabel [i].text = Calculations (PlayerPrefs.GetString ("speciesCoinPrice" + i));

						speciesPurchasedLabel[i].text="- "+PlayerPrefs.GetInt("speciesPurchased"+i)+ " purchased";
					}

						// The flag is set right after the coroutine starts, so the tutorial hand
						// appears only on the first qualifying click even though it shows 0.2
						// seconds later.
						if (PlayerPrefs.GetInt ("tutorial2") == 0) {
		
								StartCoroutine (tutorialtopurchaseshark (0.2f));
								PlayerPrefs.SetInt ("tutorial2", 1);
			
			
						}	

						PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);

				}

				// This block repeats the panel setup from the lockTabs branch and adds the
				// interstitial logic. It runs only after tutorial7 is 1.
				if (PlayerPrefs.GetInt ("tutorial7") == 1) {
		
						speciesNotifyIcon.SetActive (false);
						
						speciesUpgradeOutfitShop.SetActive (true);
						scrollSpecies.SetActive (true);
						scrollUpgrade.SetActive (false);
						scrollShop.SetActive (false);
						
						scrollOutfit.SetActive (false);
						
						
						
						tabsActiveDeactive [0].SetActive (false);
						tabsActiveDeactive [1].SetActive (true);
						tabsActiveDeactive [2].SetActive (true);
						tabsActiveDeactive [3].SetActive (true);
						scrollOutfitPreview.SetActive (false);
						speciesUpgradeOutfitShopTitans.SetActive (false);
						speciesUpgradeOutfitShopAlien.SetActive (false);

						gamehandspecieswaitclick.SetActive (false);


						for (int i=0; i<18; i++) {
								speciesDiamondLabel [i].text = PlayerPrefs.GetString ("speciesDaimondPrice" + i);
								speciesCoinLabel [i].text = Calculations (PlayerPrefs.GetString ("speciesCoinPrice" + i));

								speciesPurchasedLabel[i].text="- "+PlayerPrefs.GetInt("speciesPurchased"+i)+ " purchased";
						}

			
						PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);

						// Ads are skipped when "purchasednoadsSE" is nonzero. Otherwise at least
						// 60 units of adBufferTimer must pass since the last shown ad. The timer
						// is reset only when an ad is actually displayed, so a failed attempt lets
						// the next click try again.
						if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
							if (adBufferTimer > 60) {
								// An AdMob interstitial that is already loaded is shown first. If
								// none is ready, an Audience Network interstitial is requested
								// instead.
								bool interstitialAdisReady = AdMob.isInterstitialReady ();
								if (interstitialAdisReady == true) {
									AdMob.displayInterstitial ();
									adBufferTimer = 0;
								} else {	
									//FB Interstitial Here

									interstitialAd = new InterstitialAd("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
									// The delegates below run later, when the load succeeds or
									// fails, not during this click. Showing the ad and resetting
									// the timer therefore happen asynchronously.
									interstitialAd.Register(gameObject);
									// Set delegates to track the Ad Life Cycle
									interstitialAd.InterstitialAdDidLoad = delegate () {
										Debug.Log("Interstitial ad loaded.");
										interstitialAd.Show();
										adBufferTimer = 0;
									};

									// When the Audience Network load fails, a Unity Ads
									// "dailygifts" placement is used if it is ready. If it is not
									// ready, no ad shows and the timer stays as it was.
									interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
										Debug.Log("Interstitial ad failed to load with error: " + error);
										if (Advertisement.IsReady("dailygifts"))
										{
											ShowOptions options = new ShowOptions();
											Advertisement.Show("dailygifts", options);
											adBufferTimer = 0;
										}
									};
									interstitialAd.InterstitialAdWillLogImpression = delegate () {
										Debug.Log("Interstitial ad logged impression.");
									};
									interstitialAd.InterstitialAdDidClick = delegate () {
										Debug.Log("Interstitial ad clicked.");
									};
									// Initiate the request to load the ad.
									interstitialAd.LoadAd();
								}			
							}
						}
				}
		}

		/// <summary>
		/// Switches the shared panel to the shop page. Unlike SpeciesClick, this has no tutorial or
		/// lock checks, refreshes no labels and shows no ads.
		/// </summary>
		public void ShopClick ()
		{
				speciesUpgradeOutfitShop.SetActive (true);
				scrollSpecies.SetActive (false);
				scrollUpgrade.SetActive (false);
				scrollShop.SetActive (true);
				scrollOutfit.SetActive (false);
				tabsActiveDeactive [0].SetActive (true);
				tabsActiveDeactive [1].SetActive (true);
				tabsActiveDeactive [2].SetActive (true);
				tabsActiveDeactive [3].SetActive (false);
				scrollOutfitPreview.SetActive (false);
				speciesUpgradeOutfitShopTitans.SetActive (false);
				speciesUpgradeOutfitShopAlien.SetActive (false);
		}



		/// <summary>
		/// Waits the given number of seconds, then shows the tutorial hand that points at the
		/// purchase button. It is started only from SpeciesClick, with a wait of 0.2.
		/// </summary>
		IEnumerator tutorialtopurchaseshark (float wait)
		{

				yield return new WaitForSeconds (wait);
		
				gamehandtutorialtopurchaseshark.SetActive (true);
		
		}


		/// <summary>
		/// Adds one species' benefit to the per-second income and then credits the new income once
		/// to gameCoins. For example, with income 10, benefit 5 and 100 coins, income becomes 15
		/// and coins become 115. No price is charged and no object is spawned.
		/// </summary>
		void commonShark (int value)
		{
		
				double gamePerSecondValueDouble = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));

				PlayerPrefs.SetString ("gamePerSecondValue", gamePerSecondValueDouble.ToString ());

				// When the Atuna1 flag is 1, the titanBonus string is appended as a percentage.
				// This is display only, because the stored per-second value is not multiplied by
				// it.
				if (PlayerPrefs.GetInt ("Atuna1") == 1) {
						gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
				} else {
						gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}
		
		
				// This reads the value just written above, so the coin credit uses the updated
				// income, not the old one.
				double gameCoinsDouble = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
		
		
				PlayerPrefs.SetString ("gameCoins", gameCoinsDouble.ToString ());
		
				gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
		
		}
	
		/// <summary>
		/// Buys one species with coins. Indices 0–5, 6–11 and 12–17 belong to three areas, each
		/// with its own box counter limited to 16 and its own parent screen. An index outside 0–17,
		/// or an index whose area is full, falls through to the area-full popup. sharkScripts is
		/// called at the end in every case.
		/// </summary>
		void commonSharkCoin (int value)
		{
		
		
				// The upper bound of 16 is checked before the purchase, so the counter can reach
				// exactly 16 and then blocks further buys. A full first area does not pass into
				// the next else-if, because each branch also requires its own index range.
				if (PlayerPrefs.GetInt ("boxcount") < 16 && (value >= 0 && value <= 5)) {
				
						// If coins fall short, nothing is deducted or spawned and only storePopUp
						// is shown.
						if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value))) {
				
								double gameCoinsDouble = double.Parse (PlayerPrefs.GetString ("gameCoins")) - double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value));
								PlayerPrefs.SetString ("gameCoins", gameCoinsDouble.ToString ());
								gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
						
				
								// Income grows by the species' stored benefit, which is read from
								// "speciesBenifit" + value and never changed here.
								double gamePerSecondValueDouble = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				
								PlayerPrefs.SetString ("gamePerSecondValue", gamePerSecondValueDouble.ToString ());

								if (PlayerPrefs.GetInt ("Atuna1") == 1) {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
								} else {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
								}
				
								//cost incree 115%
				
								double cost = double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value)) * 115;
								double calculation = cost / 100;
				
								PlayerPrefs.SetString ("speciesCoinPrice" + value, calculation.ToString ());
				

				
								speciesCoinLabel [value].text = Calculations (PlayerPrefs.GetString ("speciesCoinPrice" + value));


								// totalpurchased counts all coin purchases across species, while
								// speciesPurchased + value counts this species alone and feeds the
								// row label.
								PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt("totalpurchased")+1);
				
								int sharkPurchasedIncrement = PlayerPrefs.GetInt ("speciesPurchased" + value) + 1;
								PlayerPrefs.SetInt ("speciesPurchased" + value, sharkPurchasedIncrement);
								speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased" + value) + " purchased";
				

		

				
								// The clone is parented to the first area's screen and its scale
								// is reset to 1. The prefab's first child is then positioned
								// inside that area.
								GameObject actualShark = Instantiate (sharks [value], transform.position, Quaternion.identity);
								actualShark.transform.parent = bg1Screen.transform;
								actualShark.transform.localScale = new Vector3 (1f, 1f, 1f);

								// Until tutorial4 is 1, the first area places new species at the
								// child's local origin. After that, the position is random, using
								// Unity's int overload of Range, which excludes the maximum: x
								// from -215 to 229 and y from -130 to 224.
								if (PlayerPrefs.GetInt ("tutorial4") == 1) {
				
										actualShark.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0);
								} else {
										actualShark.transform.GetChild (0).localPosition = new Vector3 (0, 0, 0);
								}
				
				
								// Both the clone and its first child are named with the one-based
								// species number, for example "1" for index 0. The same number
								// forms the "shark" + n count key below.
								actualShark.name = (value + 1).ToString ();
								actualShark.transform.GetChild (0).name = (value + 1).ToString ();

								PlayerPrefs.SetInt ("shark" + (value + 1), PlayerPrefs.GetInt ("shark" + (value + 1)) + 1);
								PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") + 1);
						} else {
								storePopUp.SetActive (true);
						}
				} else if (PlayerPrefs.GetInt ("boxcount1") < 16 && (value >= 6 && value <= 11)) {
						if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value))) {
								
								double gameCoinsDouble = double.Parse (PlayerPrefs.GetString ("gameCoins")) - double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value));
								PlayerPrefs.SetString ("gameCoins", gameCoinsDouble.ToString ());
								gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
								
				
								double gamePerSecondValueDouble = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				
								PlayerPrefs.SetString ("gamePerSecondValue", gamePerSecondValueDouble.ToString ());

								if (PlayerPrefs.GetInt ("Atuna1") == 1) {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
								} else {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
								}
				
								//cost incree 115%
				
								double cost = double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value)) * 115;
								double calculation = cost / 100;
				
								PlayerPrefs.SetString ("speciesCoinPrice" + value, calculation.ToString ());
				

				
								speciesCoinLabel [value].text = Calculations (PlayerPrefs.GetString ("speciesCoinPrice" + value));
				

								PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt("totalpurchased")+1);
								int sharkPurchasedIncrement = PlayerPrefs.GetInt ("speciesPurchased" + value) + 1;
								PlayerPrefs.SetInt ("speciesPurchased" + value, sharkPurchasedIncrement);
								speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased" + value) + " purchased";
				

								
								GameObject actualShark = Instantiate (sharks [value], transform.position, Quaternion.identity);
								actualShark.transform.parent = bg2Screen.transform;
								actualShark.transform.localScale = new Vector3 (1f, 1f, 1f); 
								
								actualShark.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0);
								
								
								actualShark.name = (value + 1).ToString ();
								actualShark.transform.GetChild (0).name = (value + 1).ToString ();

								PlayerPrefs.SetInt ("shark" + (value + 1), PlayerPrefs.GetInt ("shark" + (value + 1)) + 1);
								PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") + 1);
						} else {
								storePopUp.SetActive (true);
						}
				} else if (PlayerPrefs.GetInt ("boxcount2") < 16 && (value >= 12 && value <= 17)) {
						if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value))) {
								
								double gameCoinsDouble = double.Parse (PlayerPrefs.GetString ("gameCoins")) - double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value));
								PlayerPrefs.SetString ("gameCoins", gameCoinsDouble.ToString ());
								gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
								
				
								double gamePerSecondValueDouble = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				
								PlayerPrefs.SetString ("gamePerSecondValue", gamePerSecondValueDouble.ToString ());

								if (PlayerPrefs.GetInt ("Atuna1") == 1) {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
								} else {
										gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
								}
				
								//cost incree 115%
				
								double cost = double.Parse (PlayerPrefs.GetString ("speciesCoinPrice" + value)) * 115;
								double calculation = cost / 100;
				
								PlayerPrefs.SetString ("speciesCoinPrice" + value, calculation.ToString ());
				

				
								speciesCoinLabel [value].text = Calculations (PlayerPrefs.GetString ("speciesCoinPrice" + value));

								PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt("totalpurchased")+1);
								int sharkPurchasedIncrement = PlayerPrefs.GetInt ("speciesPurchased" + value) + 1;
								PlayerPrefs.SetInt ("speciesPurchased" + value, sharkPurchasedIncrement);
								speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased" + value) + " purchased";
				

								
								GameObject actualShark = Instantiate (sharks [value], transform.position, Quaternion.identity);
								actualShark.transform.parent = bg3Screen.transform;
								actualShark.transform.localScale = new Vector3 (1f, 1f, 1f); 
								
								actualShark.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0);
								
								
								actualShark.name = (value + 1).ToString ();
								actualShark.transform.GetChild (0).name = (value + 1).ToString ();

								PlayerPrefs.SetInt ("shark" + (value + 1), PlayerPrefs.GetInt ("shark" + (value + 1)) + 1);
								PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") + 1);
						} else {
								storePopUp.SetActive (true);
						}
				} else {
						// This is reached when the index's area is full or the index is outside
						// 0–17. The popup opens even in the second case, while no area sprite may
						// change.
						NarwhalFullPopUp.SetActive (true);

						// The checks run in order and do not stop early. If several areas sit at
						// 16, the last matching one (the third) decides which sprite stays
						// visible. Entries 3 and 4 are only ever turned off here.
						if (PlayerPrefs.GetInt ("boxcount") == 16) {
								AreaFullpopupSprites [0].SetActive (true);
								AreaFullpopupSprites [1].SetActive (false);
								AreaFullpopupSprites [2].SetActive (false);
								AreaFullpopupSprites [3].SetActive (false);
								AreaFullpopupSprites [4].SetActive (false);
						}

						if (PlayerPrefs.GetInt ("boxcount1") == 16) {
								AreaFullpopupSprites [0].SetActive (false);
								AreaFullpopupSprites [1].SetActive (true);
								AreaFullpopupSprites [2].SetActive (false);
								AreaFullpopupSprites [3].SetActive (false);
								AreaFullpopupSprites [4].SetActive (false);
						}

						if (PlayerPrefs.GetInt ("boxcount2") == 16) {
								AreaFullpopupSprites [0].SetActive (false);
								AreaFullpopupSprites [1].SetActive (false);
								AreaFullpopupSprites [2].SetActive (true);
								AreaFullpopupSprites [3].SetActive (false);
								AreaFullpopupSprites [4].SetActive (false);
						}
				}

				// Runs after every call, whether or not the purchase happened.
				sharkScripts ();
		
		}

}
