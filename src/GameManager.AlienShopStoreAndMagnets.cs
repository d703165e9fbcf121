/*
 * Drives the alien-area shop panels, the alien egg-quality upgrade, egg hatching, the real-money
 * store purchases and the periodic magnet spawns on three background screens, all as one part of
 * GameManager. Every balance and progress value (coins, rubies, diamonds, egg cost, upgrade tier,
 * tutorial flags) lives in PlayerPrefs, often as strings parsed to double, and each method reads,
 * changes and writes it back before refreshing a label. Click handlers switch panels by toggling
 * GameObjects, while coroutines add short delays before animations or spawns. The purchase
 * handlers show a loading popup, then credit the balance and hide the popup in the store callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour
{
  
	/// <summary>
	/// Starts a two-stage reward: the popup closes and the diamond animation plays for 0.98 s,
	/// after which waitforDiamond credits the diamond, so the balance changes about a second after
	/// the click.
	/// </summary>
	public void AchivementPopupOkayClick()
	{
		AchivementPopupOkay.SetActive(false);
		diamondAnimation.SetActive(true);
		StartCoroutine(waitforDiamondAni(0.98f));		
	}

	IEnumerator waitforDiamondAni(float wait)
	{
		// The animation object stays visible for the full wait and is switched off only
		// afterwards, so waitforDiamond never runs while it is showing.
		yield return new WaitForSeconds(wait);
		diamondAnimation.SetActive(false);
		StartCoroutine(waitforDiamond(0.25f));		
	}

	IEnumerator waitforDiamond(float wait)
	{
		// The diamond balance is stored as a string, so it is parsed, incremented and written
		// back; a missing or non-numeric value makes double.Parse throw and the reward is lost.
		double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) +1;
		PlayerPrefs.SetString("gameDaimond",tempDiamond.ToString());
		gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		// Briefly enlarges the diamond icon by 5% as feedback, then restores it after the wait and
		// plays the sound at IngameAudios index 6.
		Diamond.transform.localScale = new Vector3(1.05f,1.05f,1.05f);
		yield return new WaitForSeconds(wait);
		Diamond.transform.localScale = new Vector3(1f,1f,1f);
		audio.PlayOneShot (IngameAudios [6]);
	}
 

 
	/// <summary>
	/// Opens the alien panel on its upgrade tab, hides the other species panels, and sets the
	/// slot-10 price widgets from the current upgrade tier.
	/// </summary>
	public void alienUpgradeClick()
	{
		speciesUpgradeOutfitShopAlien.SetActive(true);
		scrollUpgradeAlien.SetActive(true);
		scrollShopAlien.SetActive(false);
		AlientabsActiveDeactive[1].SetActive(true);
		AlientabsActiveDeactive[0].SetActive(false);
		
		speciesUpgradeOutfitShopTitans.SetActive(false);
		speciesUpgradeOutfitShop.SetActive(false);
		AlienupgradeNotifyIcon.SetActive(false);
		// Tiers 0-2 are paid in coins and tiers 3-4 in diamonds; any other value (5 and above, or
		// negative) shows neither price and forces the description to "Max 6".
		if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=0 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=2)
		{
			upgradeCoins[10].SetActive(true);
			upgradeDaimond[10].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=3 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=4)
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(true);
		}
		else
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp10","Max 6");
		}
		// Labels are refreshed after the tier check so a maxed tier shows the "Max 6" text written
		// just above.
		upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10"));
		upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10");
		upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10");
		
		
		// The upgrade tab only appears once alien6Popup is 1, and the notify icon, hidden a few
		// lines up, is shown again just once because tutorial43 is set to 1 right after.
		if(PlayerPrefs.GetInt("alien6Popup")==1)
		{
			alienUpgradeTab.SetActive(true);
			if(PlayerPrefs.GetInt ("tutorial43") == 0 )
			{
				AlienupgradeNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt ("tutorial43",1);
			}
		}
		else
		{
			alienUpgradeTab.SetActive(false);
		}
		
	}
	
	/// <summary>
	/// Only switches to the shop tab when one of the two alien backgrounds is on screen; otherwise
	/// the click does nothing.
	/// </summary>
	public void alienShopClick()
	{
		if(bgAlien1Screen.activeSelf || bgAlien2Screen.activeSelf)
		{
			speciesUpgradeOutfitShopAlien.SetActive(true);
			scrollUpgradeAlien.SetActive(false);
			scrollShopAlien.SetActive(true);

			AlientabsActiveDeactive[0].SetActive(true);
			AlientabsActiveDeactive[1].SetActive(false);
			
			speciesUpgradeOutfitShopTitans.SetActive(false);
			speciesUpgradeOutfitShop.SetActive(false);
		}
	}
	
	/// <summary>
	/// Performs the same steps as alienUpgradeClick, so a change to tier thresholds or labels needs
	/// to be made in both.
	/// </summary>
	public void alienUpgradeTabClick()
	{
		speciesUpgradeOutfitShopAlien.SetActive(true);
		scrollUpgradeAlien.SetActive(true);
		scrollShopAlien.SetActive(false);
		AlientabsActiveDeactive[1].SetActive(true);
		AlientabsActiveDeactive[0].SetActive(false);
		
		speciesUpgradeOutfitShopTitans.SetActive(false);
		speciesUpgradeOutfitShop.SetActive(false);
		AlienupgradeNotifyIcon.SetActive(false);
		if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=0 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=2)
 		{
			upgradeCoins[10].SetActive(true);
			upgradeDaimond[10].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=3 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=4)
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(true);
		}
		else
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp10","Max 6");
		}
		upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10"));
		upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10");
		upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10");

	
		
  		if(PlayerPrefs.GetInt("alien6Popup")==1)
		{
			alienUpgradeTab.SetActive(true);
			if(PlayerPrefs.GetInt ("tutorial43") == 0 )
			{
				AlienupgradeNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt ("tutorial43",1);
			}
		}
		else
		{
			alienUpgradeTab.SetActive(false);
		}
		
	}
	
	/// <summary>
	/// Unlike alienShopClick, this opens the shop tab without checking which background is active.
	/// </summary>
	public void alienShopTabClick()
	{
		speciesUpgradeOutfitShopAlien.SetActive(true);
		scrollUpgradeAlien.SetActive(false);
		scrollShopAlien.SetActive(true);
		
		AlientabsActiveDeactive[0].SetActive(true);
		AlientabsActiveDeactive[1].SetActive(false);
		
		speciesUpgradeOutfitShopTitans.SetActive(false);
		speciesUpgradeOutfitShop.SetActive(false);
	}
	
	/// <summary>
	/// Closing the main shop also hides the purchase hand hint and may restart it: the drag
	/// tutorial runs after 0.2 s only while closelock is 1 and tutorial5 is still 0.
	/// </summary>
	public void totalAllClose()
	{
		speciesUpgradeOutfitShop.SetActive(false);
		gamehandtutorialtopurchasesharkclose.SetActive(false);
		if(PlayerPrefs.GetInt("closelock")==1 && PlayerPrefs.GetInt("tutorial5")==0)
		{
			StartCoroutine(tutorialtopurchasesharkdrag(0.2f));
		}
		// Once tutorial8 is done, closing the shop marks the whole tutorial finished and sets
		// lockTabs.
		if(PlayerPrefs.GetInt("tutorial8")==1)
		{
			PlayerPrefs.SetInt("tutorialfinish",1);
			PlayerPrefs.SetInt("lockTabs",1);
		}
	}
	
	public void totalAllAlienClose()
	{
		speciesUpgradeOutfitShopAlien.SetActive(false);
	}
	
	/// <summary>
	/// Buys the next egg-quality tier, then updates the stored next price, the description and the
	/// visible currency widget for slot 10.
	/// </summary>
	public void AlienEggQualityCoinsClick()
	{
		// In the coin range the rubies branches are tried in order, each guarded by its own
		// one-time flag, so with 5000 rubies and AlienEggQuality1 at 0 the first branch charges
		// 3000, leaving 2000, and the tier count goes from 0 to 1.
		if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=0 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=2)
		{
			if(double.Parse(PlayerPrefs.GetString("gameRubies"))>=3000 && PlayerPrefs.GetInt("AlienEggQuality1")==0)
			{
				double RubiesNew = double.Parse(PlayerPrefs.GetString("gameRubies")) - 3000;
				PlayerPrefs.SetString("gameRubies",RubiesNew.ToString());
				gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
				PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins")+1);
				PlayerPrefs.SetInt("AlienEggQuality",1);
				PlayerPrefs.SetInt("AlienEggQuality1",1);
			}
			else if(double.Parse(PlayerPrefs.GetString("gameRubies"))>=30000 && PlayerPrefs.GetInt("AlienEggQuality2")==0)
			{
				double RubiesNew = double.Parse(PlayerPrefs.GetString("gameRubies")) - 30000;
				PlayerPrefs.SetString("gameRubies",RubiesNew.ToString());
				gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
				PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins")+1);
				PlayerPrefs.SetInt("AlienEggQuality",2);
				PlayerPrefs.SetInt("AlienEggQuality2",1);
			}
			else if(double.Parse(PlayerPrefs.GetString("gameRubies"))>=150000 && PlayerPrefs.GetInt("AlienEggQuality3")==0)
			{
				double RubiesNew = double.Parse(PlayerPrefs.GetString("gameRubies")) - 150000;
				PlayerPrefs.SetString("gameRubies",RubiesNew.ToString());
				gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
				PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins")+1);
				PlayerPrefs.SetInt("AlienEggQuality",3);
				PlayerPrefs.SetInt("AlienEggQuality3",1);
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else
		{
			// Tiers 3 and 4 cost 40 and 80 diamonds, each again taken at most once through
			// AlienEggQuality4 and AlienEggQuality5.
			if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=40 && PlayerPrefs.GetInt("AlienEggQuality4")==0)
			{
				double diamondNew = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 40;
				PlayerPrefs.SetString("gameDaimond",diamondNew.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins")+1);
				PlayerPrefs.SetInt("AlienEggQuality",4);
				PlayerPrefs.SetInt("AlienEggQuality4",1);
			}
			else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=80 && PlayerPrefs.GetInt("AlienEggQuality5")==0)
			{
				double diamondNew = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 80;
				PlayerPrefs.SetString("gameDaimond",diamondNew.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins")+1);
				PlayerPrefs.SetInt("AlienEggQuality",5);
				PlayerPrefs.SetInt("AlienEggQuality5",1);
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		// The stored next price and description follow the new tier count: after the first
		// purchase the count is 1, so the next price becomes 30000 with "2 -> 3".
		if(PlayerPrefs.GetInt("AlienEggQualityCoins") == 1)
		{
			PlayerPrefs.SetString("upgradeCoinPrice10","30000");
			PlayerPrefs.SetString("upgradeDesp10","2 -> 3");
		}
		if(PlayerPrefs.GetInt("AlienEggQualityCoins") == 2)
		{
			PlayerPrefs.SetString("upgradeCoinPrice10","150000");
			PlayerPrefs.SetString("upgradeDesp10","3 -> 4");
		}
		if(PlayerPrefs.GetInt("AlienEggQualityCoins") == 3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice10","40");
			PlayerPrefs.SetString("upgradeDesp10","4 -> 5");
		}
		if(PlayerPrefs.GetInt("AlienEggQualityCoins") == 4)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice10","80");
			PlayerPrefs.SetString("upgradeDesp10","5 -> 6");
		}
		
		// Same visibility rule as in alienUpgradeClick, applied after the purchase so the widget
		// reflects the new tier at once.
		if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=0 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=2)
		{
			upgradeCoins[10].SetActive(true);
			upgradeDaimond[10].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("AlienEggQualityCoins")>=3 &&  PlayerPrefs.GetInt("AlienEggQualityCoins")<=4)
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(true);
		}
		else
		{
			upgradeCoins[10].SetActive(false);
			upgradeDaimond[10].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp10","Max 6");
		}
		upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10"));
		upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10");
		upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10");
	} 

	/// <summary>
	/// Guards egg hatching so a second click during the 0.3 s burst delay is ignored.
	/// </summary>
	bool waitForBurst = false;
	public void eggBtnClick()
	{
		if(!waitForBurst)
		{
			// At most 16 aliens are allowed; at the cap the area-full popup opens with only sprite
			// index 3 visible.
			if(PlayerPrefs.GetInt("aliencount") < 16)
			{
				// The egg cost is deducted at click time, before the burst delay; with 25 rubies
				// and eggCost 10 the balance drops to 15 and the coroutine starts, while with too
				// few rubies nothing happens.
				if(double.Parse(PlayerPrefs.GetString("gameRubies"))>=double.Parse(PlayerPrefs.GetString("eggCost")))
				{
 					double RubiesNew = double.Parse(PlayerPrefs.GetString("gameRubies")) - double.Parse(PlayerPrefs.GetString("eggCost"));
					PlayerPrefs.SetString("gameRubies",RubiesNew.ToString());
					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
 					StartCoroutine("waitTillEggburst");
 				}
			}
			else 
			{
				NarwhalFullPopUp.SetActive(true);
				AreaFullpopupSprites[0].SetActive(false);
				AreaFullpopupSprites[1].SetActive(false);
				AreaFullpopupSprites[2].SetActive(false);
				AreaFullpopupSprites[3].SetActive(true);
				AreaFullpopupSprites[4].SetActive(false);
			}
		}
	}
	/// <summary>
	/// Spawns the egg animation under the first alien background after 0.3 s, then raises the egg
	/// cost by 1 and bumps the egg and alien counts.
	/// </summary>
	IEnumerator waitTillEggburst()
	{
		 				// The flag is set in the coroutine's first step, which runs inside the
		 				// StartCoroutine call before the first yield, so the next click already
		 				// sees it.
		 				waitForBurst = true;
		yield return new WaitForSeconds(0.3f); 
		var myObject = Instantiate(eggAnimation,transform.position,Quaternion.identity);

		myObject.transform.parent = bgAlien1Screen.transform;
		myObject.transform.localScale = new Vector3(1,1,1);
		// The integer overload of Random.Range excludes its maximum, so the x position falls
		// between -325 and 324 and the egg starts at y 600 in the parent's local space.
		myObject.transform.localPosition = new Vector3(Random.Range(-325,325),600,0);
		// Each hatch makes the next egg dearer by one: an eggCost of 10 becomes 11 and the cost
		// label shows the new value.
		double tempEggCost = double.Parse(PlayerPrefs.GetString("eggCost"))+1;
		PlayerPrefs.SetString ("eggCost",tempEggCost.ToString());
		gameEggCostLabel.text = PlayerPrefs.GetString ("eggCost");
		PlayerPrefs.SetInt("totalEggs",PlayerPrefs.GetInt("totalEggs")+1);
		PlayerPrefs.SetInt("aliencount",PlayerPrefs.GetInt ("aliencount")+1);
			 				// Cleared only here, so hatching is blocked until this coroutine
			 				// finishes.
			 				waitForBurst = false;
	}
 
	/// <summary>
	/// Each purchase handler shows the loading popup first and hides it in both the success and
	/// failure branches of the store callback.
	/// </summary>
	public void sharkdoublebalanceClick()
	{
		loadingPopUp.SetActive(true);
		string productId = "dolphindoublebalance";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Doubles the stored coin balance, so 1500 coins become 3000.
				double gameCoinstemp = double.Parse(PlayerPrefs.GetString("gameCoins"))*2;
				PlayerPrefs.SetString("gameCoins",gameCoinstemp.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	public void sharkdoublemoneypersecondClick()
	{
		loadingPopUp.SetActive(true);
		string productId = "dolphindoublemoneypersecond";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Adding the per-second value to itself doubles it, for example 12 becomes 24.
				double gamePerSecondValuetemp = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("gamePerSecondValue"));
				PlayerPrefs.SetString("gamePerSecondValue",gamePerSecondValuetemp.ToString());
				
				// The titan bonus percentage is appended to the label only while Atuna1 is 1.
				if(PlayerPrefs.GetInt("Atuna1")==1)
				{
					gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus")+" %";
				}
				else
				{
					gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + "";
				}

				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	public void Diamonds60Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "60diamondsdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Each diamond pack adds its fixed amount to the parsed diamond string and writes
				// it back as a string.
				double gameDiamondtemp = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 60;
				PlayerPrefs.SetString("gameDaimond",gameDiamondtemp.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	public void Diamonds200Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "200diamondsdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				double gameDiamondtemp = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 200;
				PlayerPrefs.SetString("gameDaimond",gameDiamondtemp.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				loadingPopUp.SetActive(false);
			}	
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	public void Diamonds500Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "500diamondsdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				double gameDiamondtemp = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 500;
				PlayerPrefs.SetString("gameDaimond",gameDiamondtemp.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	public void Diamonds1200Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "1200diamondsdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				double gameDiamondtemp = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1200;
				PlayerPrefs.SetString("gameDaimond",gameDiamondtemp.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	public void Diamonds3500Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "3500diamondsdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				double gameDiamondtemp = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 3500;
				PlayerPrefs.SetString("gameDaimond",gameDiamondtemp.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});	
	}
	
	public void KRubies300Click()
	{
		loadingPopUp.SetActive(true);
		string productId = "300krubiesdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Rubies packs work the same way, adding a fixed amount to the stored rubies
				// string.
				double gameRubiestempDouble = double.Parse(PlayerPrefs.GetString("gameRubies")) + 300000;
				PlayerPrefs.SetString("gameRubies",gameRubiestempDouble.ToString());
				gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});	
	}
	
	public void Rubies1MClick()
	{		
		loadingPopUp.SetActive(true);
		string productId = "1mrubiesdolphin";
		Prime31.IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                      {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// The amount credited here is 1200000.
				double gameRubiestempDouble = double.Parse(PlayerPrefs.GetString("gameRubies")) + 1200000;
				PlayerPrefs.SetString("gameRubies",gameRubiestempDouble.ToString());
				gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
				loadingPopUp.SetActive(false);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	/// <summary>
	/// A non-consumable purchase: success stores the no-ads flag, removes the AdMob banner and
	/// calls OnDestroy on the AdViewTest instance.
	/// </summary>
	public void sharknoadsClick()
	{
		loadingPopUp.SetActive(true);
		string productId = "dolphinnoads";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( bool didSucceed, string error ) =>
		                                         {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				PlayerPrefs.SetInt("purchasednoadsSE",1);	
				Prime31.AdMob.destroyBanner();
				AdViewTest.instance.OnDestroy();	
				loadingPopUp.SetActive(false);
			}	
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				loadingPopUp.SetActive(false);
			}
		});
	}
	
	/// <summary>
	/// The callback runs per restored product id; a substring match on the no-ads id repeats the
	/// same ad-removal steps, but no loading popup is shown here.
	/// </summary>
	public void Restoreclick()
	{
		Prime31.IAP.restoreCompletedTransactions( productId =>{
			Debug.Log("restored purchased product: " + productId );
			
			if( productId.Contains( "dolphinnoads" ) )
			{
				PlayerPrefs.SetInt("purchasednoadsSE",1);	
				Prime31.AdMob.destroyBanner();
				AdViewTest.instance.OnDestroy();		
			}						
		} );
	}
	
	/// <summary>
	/// Each call advances the first screen's magnet timer while the magnet is unlocked and switched
	/// on and any of the six fish lists holds at least two entries.
	/// </summary>
	private void magentBG1()
	{
		if(PlayerPrefs.GetInt("NarwhalMagnetfirstinstance")==1 && PlayerPrefs.GetInt("NarwhalMagnetActivate") == 1)
		{
			if(myScriptObjectsShark6.Length>=2 ||myScriptObjectsShark5.Length>=2 || myScriptObjectsShark4.Length>=2 ||
			   myScriptObjectsShark3.Length>=2 ||  myScriptObjectsShark2.Length>=2 || myScriptObjectsShark1.Length>=2)
			{
				MagnetTimerBG1++;
				// With a NarwhalMagnet threshold of 5, the fifth qualifying call spawns a magnet
				// at a random spot on bg1Screen, resets the timer, and sets magnetCountBg1 to 1,
				// which stops further spawns from here while it stays 1.
				if(MagnetTimerBG1 >= PlayerPrefs.GetInt("NarwhalMagnet") && magnetCountBg1==0)
				{
					var myObject = Instantiate(magents[0],transform.position,Quaternion.identity);
					myObject.transform.parent = bg1Screen.transform;
					myObject.transform.localScale = new Vector3(1,1,1);
					// The integer Random.Range excludes the maximum, so x falls between -240 and
					// 239 and y between -160 and 249.
					myObject.transform.localPosition = new Vector3(Random.Range(-240,240),Random.Range(-160,250),0);
					MagnetTimerBG1 = 0;
					magnetCountBg1 =1;
				}
			} 
		}
	}
	
	/// <summary>
	/// Same timer and single-spawn rule for the second screen, using lists 7-12, the BigNarwhal
	/// keys and magents index 1.
	/// </summary>
	private void magentBG2()
	{
		if(PlayerPrefs.GetInt("BigNarwhalMagnetfirstinstance")==1 && PlayerPrefs.GetInt("BigNarwhalMagnetActivate") == 1)
		{
			if(myScriptObjectsShark12.Length>=2 ||myScriptObjectsShark11.Length>=2 || myScriptObjectsShark10.Length>=2 || myScriptObjectsShark9.Length >=2 ||
			   myScriptObjectsShark8.Length>=2 || myScriptObjectsShark7.Length>=2)
			{
				
				MagnetTimerBG2++;
				if(MagnetTimerBG2>=PlayerPrefs.GetInt("BigNarwhalMagnet") && magnetCountBg2==0)
				{
					var myObject = Instantiate(magents[1],transform.position,Quaternion.identity);
					myObject.transform.parent = bg2Screen.transform;
					myObject.transform.localScale = new Vector3(1,1,1);
					myObject.transform.localPosition = new Vector3(Random.Range(-240,240),Random.Range(-160,250),0);
					MagnetTimerBG2 = 0;
					magnetCountBg2 =1;
				}
			} 
		}
	}
	
	/// <summary>
	/// Same timer and single-spawn rule for the third screen, using lists 13-18, the HugeNarwhal
	/// keys and magents index 2.
	/// </summary>
	private void magentBG3()
	{
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetfirstinstance")==1 && PlayerPrefs.GetInt("HugeNarwhalMagnetActivate") == 1)
		{
			if(myScriptObjectsShark18.Length>=2 ||myScriptObjectsShark17.Length>=2 || myScriptObjectsShark16.Length>=2 ||
			   myScriptObjectsShark15.Length>=2 ||  myScriptObjectsShark14.Length>=2 || myScriptObjectsShark13.Length>=2)
			{
				
 				MagnetTimerBG3++;
				if(MagnetTimerBG3>=PlayerPrefs.GetInt("HugeNarwhalMagnet") && magnetCountBg3==0)
				{
					var myObject = Instantiate(magents[2],transform.position,Quaternion.identity);
					myObject.transform.parent = bg3Screen.transform;
					myObject.transform.localScale = new Vector3(1,1,1);
					myObject.transform.localPosition = new Vector3(Random.Range(-240,240),Random.Range(-160,250),0);
					MagnetTimerBG3 = 0;
					magnetCountBg3 =1;
				}
			} 
		}
	}
	
	/// <summary>
	/// Flips the stored on/off flag between 1 and 0 and swaps the sprite pair at indices 0 and 1;
	/// any other stored value changes nothing.
	/// </summary>
	public void activateDeactivateMagentBG1()
	{
		if(PlayerPrefs.GetInt("NarwhalMagnetActivate")==1)
		{
			magentsUiSprites[1].SetActive(true);
			magentsUiSprites[0].SetActive(false);
			PlayerPrefs.SetInt("NarwhalMagnetActivate",0);
		}
		else if(PlayerPrefs.GetInt("NarwhalMagnetActivate")==0)
		{
			magentsUiSprites[0].SetActive(true);
			magentsUiSprites[1].SetActive(false);
			PlayerPrefs.SetInt("NarwhalMagnetActivate",1);
		}
	}
	
	/// <summary>
	/// Same toggle for the second screen, using sprite indices 2 and 3.
	/// </summary>
	public void activateDeactivateMagentBG2()
	{
		if(PlayerPrefs.GetInt("BigNarwhalMagnetActivate")==1)
		{
			magentsUiSprites[3].SetActive(true);
			magentsUiSprites[2].SetActive(false);
			PlayerPrefs.SetInt("BigNarwhalMagnetActivate",0);
		}
		else if(PlayerPrefs.GetInt("BigNarwhalMagnetActivate")==0)
		{
			magentsUiSprites[2].SetActive(true);
			magentsUiSprites[3].SetActive(false);
			PlayerPrefs.SetInt("BigNarwhalMagnetActivate",1);
		}
	}
	
	/// <summary>
	/// Same toggle for the third screen, using sprite indices 4 and 5.
	/// </summary>
	public void activateDeactivateMagentBG3()
	{
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetActivate")==1)
		{
			magentsUiSprites[5].SetActive(true);
			magentsUiSprites[4].SetActive(false);
			PlayerPrefs.SetInt("HugeNarwhalMagnetActivate",0);
		}
		else if(PlayerPrefs.GetInt("HugeNarwhalMagnetActivate")==0)
		{
			magentsUiSprites[4].SetActive(true);
			magentsUiSprites[5].SetActive(false);
			PlayerPrefs.SetInt("HugeNarwhalMagnetActivate",1);
		}
	}
}
