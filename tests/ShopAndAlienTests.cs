/*
 * Covers the shops, the store, ads, world switching and the Mars aliens through the same Setup and
 * Scene helpers as the Earth tests. Timed rewards are tested by rewriting a saved time string and
 * relaunching with Scene.Build. Store purchases here run unpaid, so each store button must leave
 * every currency as it was. Ad requests are observed through the interstitialAd field that the
 * click handler assigns.
 */
using System;
using UnityEngine;
using Xunit;

public class ShopAndAlienTests
{
	// A save past the tutorial, seeded by a first launch, with the given values; then a relaunch.
	[Fact]
	public void SpecialFoodForTwoHours()
	{
		// tutorialfinish is set without a relaunch, and the upgrades panel then opens with the 7
		// diamonds written here.
		GameManager gm = Setup.Fresh();
		PlayerPrefs.SetInt("tutorialfinish", 1);
		PlayerPrefs.SetString("gameDaimond", "7");
		Scene.Click("UpgradeClick");
		Assert.True(gm.specialFoodDaimond.activeSelf);
		// Special food costs 5 of the 7 diamonds and switches the offer from diamond to coin
		// pricing.
		Scene.Click("SpecialFoodTimer.SpecialFoodDaimondClick");
		Assert.Equal("2", Scene.Prefs("gameDaimond"));
		Assert.Equal(1, PlayerPrefs.GetInt("specialfood"));
		Assert.True(gm.specialFoodCoins.activeSelf);
		Assert.False(gm.specialFoodDaimond.activeSelf);
		// A relaunch within the two hours keeps specialfood at 1.
		gm = Scene.Build();
		Scene.Wait(1.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("specialfood"));
		Scene.Click("UpgradeClick");
		Assert.True(gm.specialFoodCoins.activeSelf);
		Assert.False(gm.specialFoodDaimond.activeSelf);
		// Backdating spsysString by two hours and one second makes the next launch clear
		// specialfood and restore the diamond offer.
		PlayerPrefs.SetString("spsysString", DateTime.Now.AddHours(-2).AddSeconds(-1).ToBinary().ToString());
		gm = Scene.Build();
		Assert.Equal(0, PlayerPrefs.GetInt("specialfood"));
		Scene.Click("UpgradeClick");
		Assert.True(gm.specialFoodDaimond.activeSelf);
	}

	[Fact]
	public void OutfitsBuyTryWearRemove()
	{
		GameManager gm = Setup.Saved(("tutorial7", 1), ("shark1", 1), ("shark1Popup", 1), ("shark2Popup", 1),
			("sharks1c0", 1), ("sharks2c0", 1), ("sharks3c0", 1), ("sharks4c0", 1), ("sharks5c0", 1));
		PlayerPrefs.SetString("gameCoins", "60000");
		// worn holds the outfit objects on the creature in the tank, which are checked alongside
		// the shop preview.
		GameObject[] worn = Scene.Find("1").GetComponent<Shark1>().outfits;
		Scene.Click("OutfitClick");
		Assert.True(gm.scrollOutfit.activeSelf);
		Assert.True(gm.sharkOutfitObjects[0].activeSelf);
		Scene.Click("OutfitNextClick");
		Assert.True(gm.sharkOutfitObjects[1].activeSelf);
		Assert.False(gm.sharkOutfitObjects[0].activeSelf);
		Scene.Click("OutfitBackClick");
		Assert.True(gm.sharkOutfitObjects[0].activeSelf);

		// The angel halo costs 50,000 of the 60,000 coins and marks the halo both purchased and
		// worn for creature 0. It shows on the preview and in the tank and unlocks achievement 18.
		Scene.Click("angelhaloClick");
		Scene.Wait(0.2f);
		Assert.Equal("10000", Scene.Prefs("gameCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchaseds0c1"));
		Assert.Equal(1, PlayerPrefs.GetInt("sharks0c1"));
		Assert.True(gm.shark1Outfits[1].activeSelf);
		Assert.True(worn[1].activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("achivement18"));
		Assert.Equal("The Party", gm.achivementLabel.text);
		Assert.True(gm.AchivementPopupOkay.activeSelf);

		// Clicking the bought item again takes nothing and opens the store popup.
		Scene.Click("angelhaloClick");
		Assert.Equal("10000", Scene.Prefs("gameCoins"));
		Assert.True(gm.storePopUp.activeSelf);

		// Trying on another outfit swaps only the preview, so the saved worn item stays 1; Use
		// puts the halo back.
		Scene.Click("BirthdayCapTryClick");
		Assert.True(gm.shark1Outfits[2].activeSelf);
		Assert.False(gm.shark1Outfits[1].activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("sharks0c1"));
		Scene.Click("angelhaloUseClick");
		Assert.True(gm.shark1Outfits[1].activeSelf);

		// Removing clears the worn flag and hides the halo in both places, but ispurchaseds0c1
		// stays 1.
		Scene.Click("outfitRemoveClick");
		Scene.Wait(0.2f);
		Assert.Equal(0, PlayerPrefs.GetInt("sharks0c1"));
		Assert.False(gm.shark1Outfits[1].activeSelf);
		Assert.False(worn[1].activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("ispurchaseds0c1"));
	}

	[Fact]
	public void StoreUnpaidGrantsNothing()
	{
		GameManager gm = Setup.Fresh();
		PlayerPrefs.SetString("gamePerSecondValue", "2");
		string[] keys = { "gameCoins", "gamePerSecondValue", "gameDaimond", "gameRubies", "purchasednoadsSE" };
		// The currencies are snapshotted before the clicks, with Scene.Prefs passed as the
		// converter.
		string[] before = Array.ConvertAll(keys, Scene.Prefs);
		foreach (string button in new[] { "sharkdoublebalanceClick", "sharkdoublemoneypersecondClick", "Diamonds60Click", "Diamonds200Click",
			"Diamonds500Click", "Diamonds1200Click", "Diamonds3500Click", "KRubies300Click", "Rubies1MClick", "sharknoadsClick", "Restoreclick" }) {
			// Click must report true for each button, and no unpaid request may leave the loading
			// popup open.
			Assert.True(Scene.Click(button));
			Assert.False(gm.loadingPopUp.activeSelf);
		}
		Assert.Equal(before, Array.ConvertAll(keys, Scene.Prefs));
	}

	[Fact]
	public void VideoGivesADiamond()
	{
		// The watch-ad object is up after launch. A video pays one diamond and hides the object,
		// which is back by 601 seconds.
		GameManager gm = Setup.Saved();
		Assert.True(gm.watchadObject.activeSelf);
		Scene.Click("VideoClick");
		Assert.Equal("1", Scene.Prefs("gameDaimond"));
		Assert.Equal("1", gm.gameDiamondLabel.text);
		Assert.False(gm.watchadObject.activeSelf);
		Scene.Wait(601);
		Assert.True(gm.watchadObject.activeSelf);
	}

	[Fact]
	public void InterstitialsOnWorldChanges()
	{
		GameManager gm = Setup.Fresh();
		PlayerPrefs.SetInt("tutorial7", 1);
		// After a 61 s wait, each world or species button is clicked once with no-ads on and once
		// with it off.
		Scene.Wait(61);
		foreach (int noAds in new[] { 1, 0 })
			foreach (string button in new[] { "marsClick", "titansClick", "earthClick", "SpeciesClick" }) {
				PlayerPrefs.SetInt("purchasednoadsSE", noAds);
				// The ad stand-ins record nothing; the interstitial the handler asks for is the trace.
				gm.interstitialAd = null;
				Scene.Click(button);
				// An interstitial is requested only when purchasednoadsSE is 0.
				Assert.Equal(noAds == 0, gm.interstitialAd != null);
			}
	}

	[Fact]
	public void SwitchTanksAndWorlds()
	{
		GameManager gm = Setup.Fresh();
		GameObject[] screens = { gm.bg1Screen, gm.bg2Screen, gm.bg3Screen, gm.bg4Screen, gm.bgAlien1Screen, gm.bgAlien2Screen, gm.titansScreen };
		GameObject[] bars = { gm.earthbar, gm.alienbar, gm.titanbar };
		// Asserts that exactly one screen, one of the five music clips and one of the three bottom
		// bars are active.
		void Shows(int screen, int music, int world)
		{
			for (int i = 0; i < screens.Length; i++)
				Assert.Equal(i == screen, screens[i].activeSelf);
			for (int i = 0; i < 5; i++)
				Assert.Equal(i == music, gm.MusicClips[i].activeSelf);
			for (int i = 0; i < 3; i++)
				Assert.Equal(i == world, bars[i].activeSelf);
		}
		Scene.Click("Bg2ScreenClick");
		Shows(1, 1, 0);
		Scene.Click("Bg4ScreenClick");
		Shows(3, 2, 0);
		Assert.Equal("Level 0", gm.holynarLevellabel.text);
		Scene.Click("marsClick");
		Scene.Wait(1.1f);
		Shows(4, 3, 1);
		Assert.True(gm.mars.activeSelf && gm.marsCoins.activeSelf && gm.alienBottomButtons.activeSelf);
		Assert.False(gm.earth.activeSelf || gm.earthCoins.activeSelf || gm.earthBottomButtons.activeSelf);
		Scene.Click("BgAlien2ScreenClick");
		Shows(5, 3, 1);
		Scene.Click("titansClick");
		Scene.Wait(1.1f);
		Shows(6, 4, 2);
		Assert.True(gm.titans.activeSelf && gm.sunsCoins.activeSelf && gm.titanBottomButtons.activeSelf);
		// Seen from the titans, the Earth button does nothing until Atuna1 is set.
		Scene.Click("earthClick");
		Shows(6, 4, 2);
		PlayerPrefs.SetInt("Atuna1", 1);
		Scene.Click("earthClick");
		Scene.Wait(1.1f);
		Shows(0, 1, 0);
		Assert.True(gm.earth.activeSelf && gm.earthCoins.activeSelf && gm.earthBottomButtons.activeSelf);
	}

	[Fact]
	public void BottomBarsFoldAndUnfold()
	{
		GameManager gm = Setup.Fresh();
		float up = gm.earthbar.transform.localPosition.y;
		Scene.Click("sliderUpandDown");
		Scene.Wait(0.3f);
		Assert.Equal(1, PlayerPrefs.GetInt("slider"));
		// Each slider click toggles its pref and moves its bar 150 down or back; the expected
		// heights are all taken from the Earth bar's starting height.
		Assert.Equal(up - 150, gm.earthbar.transform.localPosition.y);
		Scene.Click("sliderUpandDown");
		Scene.Wait(0.3f);
		Assert.Equal(0, PlayerPrefs.GetInt("slider"));
		Assert.Equal(up, gm.earthbar.transform.localPosition.y);
		Scene.Click("marsClick");
		Scene.Wait(1.1f);
		Scene.Click("sliderUpandDownAlien");
		Scene.Wait(0.3f);
		Assert.Equal(1, PlayerPrefs.GetInt("Alienslider"));
		Assert.Equal(up - 150, gm.alienbar.transform.localPosition.y);
		Scene.Click("titansClick");
		Scene.Wait(1.1f);
		Scene.Click("sliderUpandDownTitans");
		Scene.Wait(0.3f);
		Assert.Equal(1, PlayerPrefs.GetInt("Titansslider"));
		Assert.Equal(up - 150, gm.titanbar.transform.localPosition.y);
	}

	[Fact]
	public void AlienShipTrade()
	{
		// With sharkstats12 set, the ship is up after 64 seconds and asks for one of the two
		// creatures present.
		GameManager gm = Setup.Saved(("sharkstats12", 1), ("shark1", 1), ("shark2", 1), ("boxcount", 2));
		Scene.Wait(64);
		Assert.True(gm.alienShip.activeSelf);
		Assert.True(gm.alienShipBubble.activeSelf);
		string asked = gm.alineWhatShark;
		Assert.Contains(asked, new[] { "1", "2" });
		// The ask bubble's index is the creature tier minus one.
		Assert.True(gm.alienSharksActive[int.Parse(asked) - 1].activeSelf);
		Scene.Drag(Scene.Find(asked), gm.alienShip);
		// The trade pays 2000 rubies on top of the seeded 2000 and removes the creature and the
		// bubble; five seconds later the ship has gone.
		Assert.Equal("4000", Scene.Prefs("gameRubies"));
		Assert.Equal(1, PlayerPrefs.GetInt("CloseEncounters"));
		Assert.Equal(0, PlayerPrefs.GetInt("shark" + asked));
		Assert.False(gm.alienShipBubble.activeSelf);
		Scene.Wait(5);
		Assert.False(gm.alienShip.activeSelf);
		Assert.Null(Scene.Find(asked));
	}

	[Fact]
	public void AlienEggHatches()
	{
		GameManager gm = Setup.Fresh();
		Scene.Click("marsClick");
		Scene.Wait(1.1f);
		Scene.Click("eggBtnClick");
		// The first egg spends all 2000 seeded rubies, and the next price reads 2001. The second
		// click, with 0 rubies, therefore buys nothing, and totalEggs stays 1.
		Assert.Equal("0", Scene.Prefs("gameRubies"));
		Scene.Wait(0.4f);
		Assert.NotNull(Scene.Find("eggAnimation(Clone)"));
		Assert.Equal("2001", gm.gameEggCostLabel.text);
		Scene.Click("eggBtnClick");
		Scene.Wait(0.4f);
		Assert.Equal(1, PlayerPrefs.GetInt("totalEggs"));
		Scene.Wait(10);
		Assert.Null(Scene.Find("eggAnimation(Clone)"));
		Assert.Equal(1, PlayerPrefs.GetInt("alien1"));
		Assert.NotNull(Scene.Find("1.1"));
		// Ten seconds later the egg has hatched a first-tier alien, and ruby income reads 1.9 per
		// minute.
		Assert.Equal("1.9", Scene.Prefs("gameRubiesPerSecondValue"));
		Assert.Equal("1.9  Emeralds/Min", gm.gameRubiesPerSecondLabel.text);
	}

	[Fact]
	public void AlienPanelEggQualityTiers()
	{
		GameManager gm = Setup.Fresh();
		// 183,000 rubies and 120 diamonds are exactly enough for five quality tiers: three priced
		// in rubies from 3.00K and two in diamonds. After that both price objects hide, and the
		// label reads Max 6.
		PlayerPrefs.SetString("gameRubies", "183000");
		PlayerPrefs.SetString("gameDaimond", "120");
		Scene.Click("marsClick");
		Scene.Wait(1.1f);
		Scene.Click("alienShopClick");
		Assert.True(gm.speciesUpgradeOutfitShopAlien.activeSelf && gm.scrollShopAlien.activeSelf);
		Assert.False(gm.scrollUpgradeAlien.activeSelf);
		Scene.Click("alienUpgradeClick");
		Assert.True(gm.scrollUpgradeAlien.activeSelf);
		Assert.False(gm.scrollShopAlien.activeSelf);
		Assert.Equal("3.00K", gm.upgradeCoinLabel[10].text);
		for (int tier = 1; tier <= 5; tier++) {
			Assert.Equal(tier <= 3, gm.upgradeCoins[10].activeSelf);
			Assert.Equal(tier > 3, gm.upgradeDaimond[10].activeSelf);
			Scene.Click("AlienEggQualityCoinsClick");
			Assert.Equal(tier, PlayerPrefs.GetInt("AlienEggQuality"));
		}
		Assert.Equal("0", Scene.Prefs("gameRubies"));
		Assert.Equal("0", Scene.Prefs("gameDaimond"));
		Assert.False(gm.upgradeCoins[10].activeSelf || gm.upgradeDaimond[10].activeSelf);
		Assert.Equal("Max 6", gm.upgradeDesplabel[10].text);
		Scene.Click("alienShopTabClick");
		Assert.True(gm.scrollShopAlien.activeSelf);
		Scene.Click("totalAllAlienClose");
		Assert.False(gm.speciesUpgradeOutfitShopAlien.activeSelf);
	}

	[Fact]
	public void MagnetToggleAndSpawn()
	{
		GameManager gm = Setup.Saved(("shark1", 2), ("boxcount", 2), ("NarwhalMagnetfirstinstance", 1), ("NarwhalMagnetActivate", 1));
		string[] keys = { "NarwhalMagnetActivate", "BigNarwhalMagnetActivate", "HugeNarwhalMagnetActivate" };
		for (int i = 0; i < 3; i++) {
			int was = PlayerPrefs.GetInt(keys[i]);
			Scene.Click("activateDeactivateMagentBG" + (i + 1));
			Assert.Equal(1 - was, PlayerPrefs.GetInt(keys[i]));
			// Sprite 2i shows a magnet switched on and sprite 2i+1 one switched off.
			Assert.Equal(was == 0, gm.magentsUiSprites[2 * i].activeSelf);
			Assert.Equal(was == 1, gm.magentsUiSprites[2 * i + 1].activeSelf);
		}
		// The first magnet started on and the loop switched it off, so nothing spawns in nine
		// seconds until it is switched back on.
		Scene.Wait(9);
		Assert.Null(Scene.Find("magents[0](Clone)"));
		Scene.Click("activateDeactivateMagentBG1");
		Scene.Wait(9);
		Assert.NotNull(Scene.Find("magents[0](Clone)"));
	}

	[Fact]
	public void PillDelivery()
	{
		GameManager gm = Setup.Saved(("PillDeliveryFirstInstance", 1), ("PillDelivery", 60));
		Scene.Wait(30.5f);
		// With PillDelivery 60 the fill bar reads 24 after 30.5 s, 0.8 per second. The pill
		// arrives by 61.5 s, sets onlyonepill and resets the bar.
		Assert.Equal(30 * 0.8f, gm.pillfill.transform.localScale.y, 3);
		Assert.Null(Scene.Find("pill"));
		Scene.Wait(31);
		Assert.NotNull(Scene.Find("pill"));
		Assert.Equal(1, PlayerPrefs.GetInt("onlyonepill"));
		Assert.Equal(0, gm.pillfill.transform.localScale.y);
	}
}
