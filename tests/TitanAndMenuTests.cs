/*
 * Drives the titans, the universe reset, the menus, the popups and the tutorial hands through the
 * Setup and Scene helpers. Merge drags one creature onto another of the same name, which is how
 * several tests reach a species popup. Saved times are written as DateTime.ToBinary strings so
 * that a launch reads them as past moments. Popup chains are checked by closing each popup and
 * asserting that the next one appears.
 */
using System;
using UnityEngine;
using Xunit;

public class TitanAndMenuTests
{
	// A save past the tutorial: a fresh game's seeded values, the tutorial marked finished, then the given keys.
	static void Merge(string creature)
	{
		// Finds two objects of the same name, looking up the second with the first passed in, and
		// drags the first onto the second.
		GameObject a = Scene.Find(creature);
		Scene.Drag(a, Scene.Find(creature, a));
	}

	[Fact]
	public void SubmarineReturnsWhenItsTimeRunsOut()
	{
		// A submarine run saved three hours ago is already over at launch: its popup shows, and
		// closing it stores a new time within the last minute.
		GameManager gm = Setup.Saved(("Submarine", 1), ("sysString", DateTime.Now.AddHours(-3).ToBinary().ToString()));
		Scene.Wait(1.5f);
		Assert.True(gm.submarinePopUp.activeSelf);
		Scene.Click("submarineCoolClick");
		Scene.Wait(2);
		Assert.False(gm.submarinePopUp.activeSelf);
		Assert.True((DateTime.Now - DateTime.FromBinary(long.Parse(Scene.Prefs("sysString")))).TotalSeconds < 60);
	}

	[Fact]
	public void SunAfterSpecies15LeadsToTheTitans()
	{
		GameManager gm = Setup.Saved(("shark14", 2));
		Scene.Click("Bg3ScreenClick");
		Scene.Wait(0.2f);
		Merge("14");
		Assert.True(gm.NewNarwhalPopup.activeSelf);
		Assert.Equal("Dollyfish", gm.newNarwhalnameLabel.text);
		Assert.False(gm.sunObject.activeSelf);
		// The sun appears only once the new-species popup is closed. Clicking it opens the titan
		// popup, whose button moves play to the titans screen.
		Scene.Click("NewNarwhalPopupClose");
		Assert.True(gm.sunObject.activeSelf);
		Scene.Click("SunobjectClick");
		Assert.False(gm.sunObject.activeSelf);
		Assert.True(gm.titanSunPopup.activeSelf);
		Scene.Click("titanSunPopupClick");
		Scene.Wait(1.2f);
		Assert.False(gm.titanSunPopup.activeSelf);
		Assert.True(gm.titansScreen.activeSelf);
		Assert.False(gm.bg3Screen.activeSelf);
	}

	[Fact]
	public void TitanTiersBoughtWithSuns()
	{
		// Atuna costs 1 of the 3 suns and names the titan. It sets titanBonus to 10, shown as + 10
		// % on income, and prices the next tier at 2.
		GameManager gm = Setup.Saved(("totalsuns", "3"), ("gamePerSecondValue", "100"));
		Scene.Click("TitansSpeciesClick");
		Assert.True(gm.speciesUpgradeOutfitShopTitans.activeSelf);
		Assert.Equal("?????", gm.titansName[0].text);
		Scene.Click("AtunaClick");
		Assert.Equal("2", Scene.Prefs("totalsuns"));
		Assert.Equal("2", gm.gamesSunslabel.text);
		Assert.Equal("10", Scene.Prefs("titanBonus"));
		Assert.Equal("Atuna", gm.titansName[0].text);
		Assert.Equal("2", gm.titansCoinlabel[0].text);
		Assert.EndsWith("+ 10 %", gm.gamePerSecondLabel.text);
		Scene.Click("totalAllTitansClose");
		Assert.False(gm.speciesUpgradeOutfitShopTitans.activeSelf);
		// Closing the titan shop after the first titan shows the new-titan popup.
		Assert.True(gm.NewTitanPopup.activeSelf);
	}

	[Fact]
	public void RecreateTheUniverse()
	{
		GameManager gm = Setup.Saved(("shark1", 2), ("gameCoins", "9000000"), ("gamePerSecondValue", "50"), ("Ova", 3), ("Elmera", 2), ("Odes", 1));
		Assert.NotNull(Scene.Find("1"));
		Scene.Click("recreteUniverseClick");
		// No keeps every value, while Yes below closes the popup and resets.
		Scene.Click("recreteUniverseNoClick");
		Assert.False(gm.recreateUniversePopup.activeSelf);
		Assert.Equal("9000000", Scene.Prefs("gameCoins"));
		Scene.Click("recreteUniverseClick");
		Assert.True(gm.recreateUniversePopup.activeSelf);
		Scene.Click("recreteUniverseYesClick");
		Scene.Wait(0.1f);
		Assert.False(gm.recreateUniversePopup.activeSelf);
		Assert.Null(Scene.Find("1"));
		Assert.Equal("0", Scene.Prefs("shark1"));
		// With titan levels 3, 2 and 1 the reset grants 400,000 coins, 4 suns and 10 diamonds. It
		// clears creatures and income and counts one recreation.
		Assert.Equal("400000", Scene.Prefs("gameCoins"));
		Assert.Equal("4", Scene.Prefs("totalsuns"));
		Assert.Equal("10", Scene.Prefs("gameDaimond"));
		Assert.Equal("0", Scene.Prefs("gamePerSecondValue"));
		Assert.Equal("0 Coins/Sec", gm.gamePerSecondLabel.text);
		Assert.Equal("1", Scene.Prefs("totalrecreation"));
	}

	[Fact]
	public void StatsShowKnownSpeciesOnly()
	{
		GameManager gm = Setup.Fresh();
		Scene.Tap(Scene.Find("box(Clone)"));
		Scene.Wait(1);
		Scene.Click("Shark1CoinsClick");
		Scene.Click("statsClick");
		Assert.True(gm.stats.activeSelf);
		// After the crate and one purchase, entry 6 names its species, and entries 5 and 6 each
		// show 1. Entry 7 still shows the placeholder.
		Assert.Equal("Baby Dolphin", gm.statNames[6].text);
		Assert.Equal("1", gm.statValues[6].text);
		Assert.Equal("1", gm.statValues[5].text);
		Assert.Equal("?????", gm.statNames[7].text);
		Scene.Click("statsClose");
		Assert.False(gm.stats.activeSelf);
	}

	[Fact]
	public void AchievementUnlocksAndPaysADiamond()
	{
		// An income of 1000 per second unlocks Dolphin Bank, and the diamond is paid after the
		// popup is dismissed and a short wait.
		GameManager gm = Setup.Saved(("gamePerSecondValue", "1000"));
		Scene.Wait(1.1f);
		Assert.True(gm.AchivementPopupOkay.activeSelf);
		Assert.Equal("Dolphin Bank", gm.achivementLabel.text);
		Scene.Click("AchivementPopupOkayClick");
		Assert.False(gm.AchivementPopupOkay.activeSelf);
		Scene.Wait(1.5f);
		Assert.Equal("1", Scene.Prefs("gameDaimond"));
		Scene.Click("achivementsClick");
		Assert.True(gm.achivements.activeSelf);
		// Entry 1 shows its tick and no lock, while entry 2 stays locked.
		Assert.True(gm.AchivementTick[1].activeSelf);
		Assert.False(gm.achivementLocks[1].activeSelf);
		Assert.False(gm.AchivementTick[2].activeSelf);
		Assert.True(gm.achivementLocks[2].activeSelf);
		Scene.Click("achivementsClose");
		Assert.False(gm.achivements.activeSelf);
	}

	[Fact]
	public void EncyclopediaPagesThroughKnownSpecies()
	{
		GameManager gm = Setup.Saved(("shark1Popup", 1), ("shark2Popup", 1));
		Scene.Click("speciesPediaClick");
		Assert.True(gm.speciesPedia.activeSelf);
		Assert.True(gm.sharkpediaEarthObjects[0].activeSelf);
		Scene.Click("sharkpediaEarthNextClick");
		// With two species known, two Next clicks end on the second page, with the first and third
		// pages hidden.
		Scene.Click("sharkpediaEarthNextClick");
		Assert.True(gm.sharkpediaEarthObjects[1].activeSelf);
		Assert.False(gm.sharkpediaEarthObjects[0].activeSelf);
		Assert.False(gm.sharkpediaEarthObjects[2].activeSelf);
		Scene.Click("sharkpediaEarthBackClick");
		Assert.True(gm.sharkpediaEarthObjects[0].activeSelf);
		Assert.False(gm.sharkpediaEarthObjects[1].activeSelf);
		Scene.Click("speciesPediaClose");
		Assert.False(gm.speciesPedia.activeSelf);
	}

	[Fact]
	public void MenuSettingsMusicAndSound()
	{
		GameManager gm = Setup.Saved(("tutorial7", 1));
		Scene.Click("MenuClick");
		Assert.True(gm.menu.activeSelf);
		Scene.Click("settingsClick");
		Assert.False(gm.menu.activeSelf);
		Assert.True(gm.settings.activeSelf);
		Assert.True(gm.musicoff.activeSelf);
		Scene.Click("MusicOff");
		Scene.Click("SoundOff");
		Assert.False(gm.mainaud.activeSelf);
		Assert.False(gm.cam.GetComponent<AudioSource>().enabled);
		Scene.Click("settingsClose");
		Assert.False(gm.settings.activeSelf);
		// The music and sound choices survive the relaunch, and the music pref reads "0" once
		// music is on again.
		gm = Scene.Build();
		Assert.False(gm.mainaud.activeSelf);
		Assert.False(gm.cam.GetComponent<AudioSource>().enabled);
		Scene.Click("MenuClick");
		Scene.Click("settingsClick");
		Assert.True(gm.musicon.activeSelf);
		Scene.Click("MusicOn");
		Scene.Click("SoundOn");
		Assert.True(gm.mainaud.activeSelf);
		Assert.True(gm.cam.GetComponent<AudioSource>().enabled);
		Assert.Equal("0", Scene.Prefs("music"));
		Scene.Click("settingsClose");
		Scene.Click("MenuClick");
		Scene.Click("MenuClose");
		Assert.False(gm.menu.activeSelf);
	}

	[Fact]
	public void LinksOpenTheirPages()
	{
		GameManager gm = Setup.Fresh();
		Scene.Click("rateUs");
		Scene.Click("feedback");
		Scene.Click("LikeUs");
		Scene.Click("moreGamesClick");
		Assert.True(gm.moreGamesPopup.activeSelf);
		Scene.Click("moreGamesgamedev");
		Scene.Click("moreGamesPopupClose");
		Assert.False(gm.moreGamesPopup.activeSelf);
		// The opened pages are compared in click order; rate-us does not add to this list and
		// instead sets reviewPageOpened.
		Assert.Equal(new[] { "https://feedback.example/form", "https://social.example/studio-page/", "http://moregames.example/gamedev" }, Application.OpenedUrls);
		Assert.True(Prime31.EtceteraAndroid.reviewPageOpened);
	}

	[Fact]
	public void ResetWipesTheSaveAndQuits()
	{
		Setup.Saved();
		// Reset deletes the whole save, the tutorial flag included, and asks the app to quit.
		Scene.Click("Reset");
		Assert.False(PlayerPrefs.HasKey("gameCoins"));
		Assert.False(PlayerPrefs.HasKey("tutorialfinish"));
		Assert.True(Application.QuitRequested);
	}

	[Fact]
	public void PopupsCloseAndRunTheirFollowUp()
	{
		GameManager gm = Setup.Saved(("shark2", 2), ("sharkstats12", 1), ("totalsuns", "1"));
		Merge("2");
		Assert.True(gm.NewNarwhalPopup.activeSelf);
		Scene.Click("NewNarwhalPopupClose");
		Assert.False(gm.NewNarwhalPopup.activeSelf);
		// With sharkstats12 set, closing the new-species popup brings the alien ship, and its
		// arrival popup follows within 2.6 s.
		Assert.True(gm.alienShip.activeSelf);
		Scene.Wait(2.6f);
		Assert.True(gm.alienArrivePopup.activeSelf);
		Scene.Click("alienArrivePopupClose");
		Assert.False(gm.alienArrivePopup.activeSelf);
		Scene.Click("AtunaClick");
		Scene.Click("totalAllTitansClose");
		// Closing the new-titan popup opens the titan info popup.
		Scene.Click("NewTitanPopupClose");
		Assert.False(gm.NewTitanPopup.activeSelf);
		Assert.True(gm.TitanPopup.activeSelf);
		Scene.Click("totalAllTitanspopupClose");
		Assert.False(gm.TitanPopup.activeSelf);
	}

	[Fact]
	public void TutorialHandsLeadTheFirstSteps()
	{
		GameManager gm = Setup.Fresh();
		Assert.True(gm.gamehandboxClick.activeSelf);
		Scene.Tap(Scene.Find("box(Clone)"));
		Scene.Wait(1);
		Assert.False(gm.gamehandboxClick.activeSelf);
		Assert.True(gm.gamehandspecieswaitclick.activeSelf);
		Scene.Click("SpeciesClick");
		Scene.Wait(0.3f);
		Assert.False(gm.gamehandspecieswaitclick.activeSelf);
		Assert.True(gm.gamehandtutorialtopurchaseshark.activeSelf);
		Scene.Click("Shark1CoinsClick");
		Scene.Wait(0.3f);
		Assert.False(gm.gamehandtutorialtopurchaseshark.activeSelf);
		Assert.True(gm.gamehandtutorialtopurchasesharkclose.activeSelf);
		Scene.Click("totalAllClose");
		Scene.Wait(0.3f);
		Assert.False(gm.gamehandtutorialtopurchasesharkclose.activeSelf);
		Assert.True(gm.gamehandboxClick.activeSelf);
		// The first merge hides the crate hand and opens the merge popup; the hands then lead to
		// upgrades and the delivery purchase.
		Merge("1");
		Assert.False(gm.gamehandboxClick.activeSelf);
		Assert.True(gm.mergePopup.activeSelf);
		Scene.Click("mergePopupClose");
		Scene.Wait(0.6f);
		Assert.True(gm.gamehandtutorialtoupgrade.activeSelf);
		Scene.Click("UpgradeClick");
		Scene.Wait(0.6f);
		Assert.False(gm.gamehandtutorialtoupgrade.activeSelf);
		Assert.True(gm.gamehandtutorialupdradeClick.activeSelf);
		Scene.Click("NarwhalDeliveryCoinsClick");
		Scene.Wait(0.6f);
		Assert.False(gm.gamehandtutorialupdradeClick.activeSelf);
		Assert.True(gm.gamehandtutorialtopurchasesharkclose.activeSelf);
		Scene.Click("totalAllClose");
		Scene.Click("SpeciesClick");
		Scene.Wait(0.3f);
		Assert.False(gm.gamehandtutorialtopurchaseshark.activeSelf);
		// Reopening the species panel shows no hand, and the save now marks the tutorial finished.
		Assert.Equal("1", Scene.Prefs("tutorialfinish"));
	}
}
