/*
 * Exercises the Earth side of the game end to end. The Setup helpers wipe or seed PlayerPrefs and
 * rebuild the scene, and the Scene driver clicks named buttons, taps and drags objects, and
 * advances time. Each test starts from Setup.Fresh or Setup.Saved, so it does not depend on what
 * an earlier test left behind. It then acts and checks both the saved prefs and the visible
 * objects. Scene.Wait has to follow any action whose effect is timed, or the asserted state has
 * not been reached yet. Currencies are read back as strings, while counters are read with GetInt.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class EarthTests
{
	// A save past the tutorial: the first run seeds it, the given values override it, and the game launches again.
	static int Shown(System.Type creature)
	{
		// Counts the active objects that carry the given component type, so a creature count
		// reflects what the scene shows rather than what the save holds.
		return Object.FindObjectsOfType(creature).Length;
	}

	[Fact]
	public void StartAndFirstRun()
	{
		IAP.initCalled = false;
		GameManager gm = Setup.Fresh();
		// A fresh save scales the main panel to 0.7 on its first frame. Unity's Vector3 ==
		// compares within a small tolerance, so the float literals need not match bit for bit.
		Assert.True(gm.mainPanel.transform.localScale == new Vector3(.7f, .7f, .7f));
		// The first run seeds 3000 coins, 2000 rubies and a first species price of 560. Later
		// tests build on these seeds; for example, one purchase leaves 3000 - 560 = 2440.
		Assert.Equal("3000", Scene.Prefs("gameCoins"));
		Assert.Equal("2000", Scene.Prefs("gameRubies"));
		Assert.Equal("560", Scene.Prefs("speciesCoinPrice0"));
		// Balances of a thousand or more are shown with two decimals and a suffix, so 3000 reads
		// as 3.00K.
		Assert.Equal("3.00K", gm.gameCoinLabel.text);
		Assert.Equal("2.00K", gm.gameRubiesLabel.text);
		// The first launch schedules four local notifications; a rule test checks that one of them
		// is twelve days out.
		Assert.Equal(4, EtceteraAndroid.scheduledNotifications.Count);
		Assert.True(IAP.initCalled && Advertisement.isInitialized);
		Assert.NotNull(Scene.Find("box(Clone)"));
		Assert.True(gm.gamehandboxClick.activeSelf);
	}

	[Fact]
	public void SaveKeptAcrossLaunches()
	{
		Setup.Fresh();
		// A purchase made before the tutorial is finished does not survive a relaunch: the
		// relaunch reseeds 3000 coins and shows no creature.
		Scene.Click("Shark1CoinsClick");
		GameManager gm = Scene.Build();
		Assert.Equal("3000", Scene.Prefs("gameCoins"));
		Assert.Equal(0, Shown(typeof(Shark1)));
		Assert.False(gm.watchadObject.activeSelf);
		Scene.Click("Shark1CoinsClick");
		Scene.Wait(1.5f);
		// Once tutorialfinish is set, a relaunch keeps the save. The coin balance after the
		// purchase and the bought creature both survive, and the watch-ad object appears.
		PlayerPrefs.SetInt("tutorialfinish", 1);
		string coins = Scene.Prefs("gameCoins");
		gm = Scene.Build();
		Assert.Equal(coins, Scene.Prefs("gameCoins"));
		Assert.Equal(1, Shown(typeof(Shark1)));
		Assert.True(gm.watchadObject.activeSelf);
	}

	[Fact]
	public void CoinIncomePerSecond()
	{
		// Income is 1,000,000 per second with a 50 percent titan bonus. The expected 1,503,000
		// after 1.5 s is the seeded 3000 plus one credit of 1,500,000.
		GameManager gm = Setup.Saved(("gamePerSecondValue", "1000000"), ("titanBonus", "50"));
		Scene.Wait(1.5f);
		Assert.Equal("1503000", Scene.Prefs("gameCoins"));
		Assert.Equal("1.50M", gm.gameCoinLabel.text);
		// The product is 1 only if all three achievement flags are 1, because GetInt returns 0 for
		// a missing key; one assert therefore covers all three.
		Assert.Equal(1, PlayerPrefs.GetInt("achivement1") * PlayerPrefs.GetInt("achivement2") * PlayerPrefs.GetInt("achivement3"));
		Assert.True(gm.AchivementPopupOkay.activeSelf);
		// The pref is written directly, and the one-second wait lets the label refresh pick up a
		// balance of 10^17, which checks the format at the top of the range.
		PlayerPrefs.SetString("gameCoins", "100000000000000000");
		Scene.Wait(1);
		Assert.Equal("100MB", gm.gameCoinLabel.text);
	}

	[Fact]
	public void CreaturesDropCoinsOnTheirTank()
	{
		// Two creatures on the first tank, with doublepoop on, drop coins for 4.5 s, and 3000
		// becomes 3008.
		Setup.Saved(("shark1", 1), ("shark2", 1), ("boxcount", 2), ("doublepoop", 1));
		Scene.Wait(4.5f);
		Assert.Equal("3008", Scene.Prefs("gameCoins"));
		Assert.True(Scene.Find("1").GetComponent<SharkPoop1>().coins[1].activeSelf);
		// After the switch to the second tank, five more seconds leave the balance at 3008.
		Scene.Click("Bg2ScreenClick");
		Scene.Wait(5);
		Assert.Equal("3008", Scene.Prefs("gameCoins"));
	}

	[Fact]
	public void TapACreatureForABonus()
	{
		Setup.Saved(("shark1", 1), ("boxcount", 1), ("alien2", 1));
		// Tapping an Earth creature pays one coin and sets the FastFingers flag. Tapping an alien
		// on Mars below pays one ruby instead.
		Scene.Tap(Scene.Find("1"));
		Assert.Equal("3001", Scene.Prefs("gameCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("FastFingers"));
		Scene.Click("marsClick");
		Scene.Wait(1.5f);
		Scene.Tap(Scene.Find("1.2"));
		Assert.Equal("2001", Scene.Prefs("gameRubies"));
	}

	[Fact]
	public void CrateDelivery()
	{
		// With delivery level 3 and no crates, the fill bar reaches 32 by 2.5 s. Within two more
		// seconds a crate drops, boxcount becomes 1 and the bar resets to 0.
		GameManager gm = Setup.Saved(("NarwhalDeliveryFirstInstance", 1), ("NarwhalDelivery", 3), ("boxcount", 0));
		Scene.Wait(2.5f);
		Assert.Equal(32f, gm.boxFill.transform.localScale.y);
		Assert.Null(Scene.Find("box(Clone)"));
		Scene.Wait(2);
		Assert.NotNull(Scene.Find("box(Clone)"));
		Assert.Equal(1, PlayerPrefs.GetInt("boxcount"));
		Assert.Equal(0f, gm.boxFill.transform.localScale.y);
		// At 16 crates the tank is full: five seconds of delivery add none, so 16 is the cap.
		Setup.Saved(("NarwhalDeliveryFirstInstance", 1), ("NarwhalDelivery", 3), ("boxcount", 16));
		Scene.Wait(5);
		Assert.Equal(16, PlayerPrefs.GetInt("boxcount"));
	}

	[Fact]
	public void OpenACrate()
	{
		GameManager gm = Setup.Fresh();
		// Opening the seeded crate removes it within half a second and hatches one first-tier
		// creature. It also counts that creature in shark1 and sets the Surprise flag and the
		// first-species popup.
		Scene.Tap(Scene.Find("box(Clone)"));
		Scene.Wait(0.5f);
		Assert.Null(Scene.Find("box(Clone)"));
		Assert.Equal(1, Shown(typeof(Shark1)));
		Assert.Equal(1, PlayerPrefs.GetInt("shark1"));
		Assert.Equal(1, PlayerPrefs.GetInt("Surprise"));
		Assert.True(gm.newPopupNaewhal[0].activeSelf);
	}

	[Fact]
	public void MergeTwins()
	{
		// One first-tier and two second-tier creatures are saved; boxcount 3 matches the three
		// bodies.
		GameManager gm = Setup.Saved(("shark1", 1), ("shark2", 2), ("boxcount", 3));
		// b is looked up with a passed in, the form every merge test here uses to reach the second
		// object of the same name.
		GameObject a = Scene.Find("2"), b = Scene.Find("2", a), other = Scene.Find("1");
		// Twins that touch stay apart when the finger lets go of something else.
		b.transform.position = a.transform.position;
		other.transform.position = a.transform.position + new Vector3(300, 0, 0);
		Scene.Tap(other);
		Assert.Equal(2, Shown(typeof(Shark2)));
		// The merge result is expected near where b stood before the drag, not near where a was
		// dragged from.
		Vector3 spot = b.transform.position;
		Scene.Drag(a, b);
		Assert.Equal(0, Shown(typeof(Shark2)));
		Vector3 d = Scene.Find("3").transform.position - spot;
		// Comparing the squared distance with 50 squared keeps the result within 50 units without
		// a square root; z is ignored.
		Assert.True(d.x * d.x + d.y * d.y < 50 * 50);
		Assert.Equal(1, PlayerPrefs.GetInt("shark3"));
		// Boxcount falls from 3 to 2 because two bodies leave and one third-tier creature arrives.
		// The new-species popup shows entry 2, the third tier.
		Assert.Equal(2, PlayerPrefs.GetInt("boxcount"));
		Assert.Equal(1, PlayerPrefs.GetInt("totalmerge"));
		Assert.True(gm.NewNarwhalPopup.activeSelf && gm.newPopupNaewhal[2].activeSelf);
		Assert.Equal("Blue Fin", gm.newNarwhalnameLabel.text);
	}

	[Fact]
	public void FusionBarAndAtomicFever()
	{
		// levelIndi 57 places the fusion bar near full. One merge shows it 379.9 wide, and the
		// next fills it, which resets it to 0 and opens the fusion popup.
		GameManager gm = Setup.Saved(("shark1", 4), ("boxcount", 4), ("levelIndi", 57), ("gamePerSecondValue", "10"));
		GameObject a = Scene.Find("1");
		Scene.Drag(a, Scene.Find("1", a));
		Assert.Equal(379.9f, gm.levelIndicatorBar.transform.localScale.x, 2);
		a = Scene.Find("1");
		Scene.Drag(a, Scene.Find("1", a));
		Assert.Equal(0f, gm.levelIndicatorBar.transform.localScale.x);
		Assert.True(gm.fusionBarPopUp.activeSelf);
		// During the fever, income doubles from 11 to 22. After seven seconds it returns to 11,
		// and the label follows.
		Assert.Equal("22", Scene.Prefs("gamePerSecondValue"));
		Scene.Wait(7);
		Assert.Equal("11", Scene.Prefs("gamePerSecondValue"));
		Assert.Equal("11 Coins/Sec", gm.gamePerSecondLabel.text);
	}

	[Fact]
	public void BuyACreature()
	{
		GameManager gm = Setup.Fresh();
		Scene.Click("Shark1CoinsClick");
		// One purchase costs the seeded price, 3000 - 560 = 2440, and adds 0.5 per second. It also
		// raises the next price by 15 percent, to 644.
		Assert.Equal("2440", Scene.Prefs("gameCoins"));
		Assert.Equal("0.5", Scene.Prefs("gamePerSecondValue"));
		Assert.Equal("644", Scene.Prefs("speciesCoinPrice0"));
		Assert.Equal(1, Shown(typeof(Shark1)));
		// A third-tier buy here opens the store popup and leaves the 2440 untouched.
		Scene.Click("Shark3CoinsClick");
		Assert.True(gm.storePopUp.activeSelf);
		Assert.Equal("2440", Scene.Prefs("gameCoins"));
		// With 15 crates and 5 diamonds, one diamond purchase costs 1 and fills the sixteenth
		// slot. The next coin buy is then refused with the tank-full popup, and the seeded 3000
		// stays.
		gm = Setup.Saved(("boxcount", 15), ("gameDaimond", "5"));
		Scene.Click("Shark2DaimondClick");
		Assert.Equal("4", Scene.Prefs("gameDaimond"));
		Assert.Equal(1, Shown(typeof(Shark2)));
		Scene.Click("Shark1CoinsClick");
		Assert.True(gm.NarwhalFullPopUp.activeSelf);
		Assert.Equal("3000", Scene.Prefs("gameCoins"));
	}

	[Fact]
	public void SpeciesShopTabsAndClose()
	{
		GameManager gm = Setup.Fresh();
		Scene.Tap(Scene.Find("box(Clone)"));
		Scene.Wait(0.5f);
		Assert.True(gm.gamehandspecieswaitclick.activeSelf);
		Scene.Click("SpeciesClick");
		Scene.Wait(0.3f);
		Assert.True(gm.speciesUpgradeOutfitShop.activeSelf && gm.scrollSpecies.activeSelf);
		// Entry 17's price reads 22.40B, which exercises the billions suffix.
		Assert.Equal("22.40B", gm.speciesCoinLabel[17].text);
		Assert.True(gm.gamehandtutorialtopurchaseshark.activeSelf);
		// No on the store popup only closes it, while Yes swaps the species scroll for the shop
		// scroll.
		Scene.Click("Shark3CoinsClick");
		Scene.Click("storePopupNoClick");
		Assert.False(gm.storePopUp.activeSelf);
		Scene.Click("Shark3CoinsClick");
		Scene.Click("storePopupYesClick");
		Assert.True(gm.scrollShop.activeSelf && !gm.scrollSpecies.activeSelf && !gm.storePopUp.activeSelf);
		// The tutorial buy moves the hand to the close button, and closing the panel brings the
		// hand back to the crate.
		Scene.Click("Shark1CoinsClick");
		Scene.Wait(0.3f);
		Assert.True(gm.gamehandtutorialtopurchasesharkclose.activeSelf && !gm.gamehandtutorialtopurchaseshark.activeSelf);
		Scene.Click("totalAllClose");
		Scene.Wait(0.3f);
		Assert.False(gm.speciesUpgradeOutfitShop.activeSelf);
		Assert.True(gm.gamehandboxClick.activeSelf);
	}

	[Fact]
	public void UpgradesPanelBuyDeliverySpeed()
	{
		GameManager gm = Setup.Fresh();
		// Delivery speed starts buyable for 200 coins. Buying it leaves 2800, sets NarwhalDelivery
		// to 10 and the next price to 1.00K, and the label shows 10s going to 9s.
		Scene.Click("UpgradeClick");
		Assert.True(gm.scrollUpgrade.activeSelf && gm.upgradeCoins[1].activeSelf);
		Assert.Equal("200", gm.upgradeCoinLabel[1].text);
		Assert.Equal("(Doubles Coin Production for 2 hrs)", gm.upgradeDesplabel[0].text);
		Scene.Click("NarwhalDeliveryCoinsClick");
		Assert.Equal("2800", Scene.Prefs("gameCoins"));
		Assert.Equal(10, PlayerPrefs.GetInt("NarwhalDelivery"));
		Assert.Equal("1.00K", gm.upgradeCoinLabel[1].text);
		Assert.Equal("(10s --> 9s)", gm.upgradeDesplabel[1].text);
		// At coin level 6 the delivery upgrade is priced in diamonds: 25 become 5, a price of 20,
		// and NarwhalDelivery drops to 4.
		gm = Setup.Saved(("NarwhalDeliveryCoins", 6), ("gameDaimond", "25"));
		Scene.Click("UpgradeClick");
		Assert.True(gm.upgradeDaimond[1].activeSelf && !gm.upgradeCoins[1].activeSelf);
		Scene.Click("NarwhalDeliveryCoinsClick");
		Assert.Equal("5", Scene.Prefs("gameDaimond"));
		Assert.Equal(4, PlayerPrefs.GetInt("NarwhalDelivery"));
		Assert.Equal("(4s --> 3s)", gm.upgradeDesplabel[1].text);
	}
}
