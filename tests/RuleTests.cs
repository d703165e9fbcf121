/*
 * Checks game rules case by case, mostly as xUnit theories whose rows each seed a save, act once
 * and compare the results. Saves and expected counters are written as space-separated key=value
 * strings. Launch turns them into int prefs for Setup.Saved, and AssertInts reads each key back
 * with GetInt and compares the whole pair, so a failure names its key. Bodies counts objects of a
 * given name that carry a Collider, inactive ones included, to check what a merge or trade left
 * behind.
 */
using System.Linq;
using Prime31;
using UnityEngine;
using Xunit;

public class RuleTests
{
	// A save past the tutorial holding these "key=value" integers, then a launch.
	static GameManager Launch(string ints)
	{
		// Every value goes through int.Parse and is boxed as object, so Setup.Saved stores it with
		// SetInt. A pair without '=' or with a non-integer value throws before the launch.
		return Setup.Saved(ints.Split(' ').Select(s => (s.Split('=')[0], (object)int.Parse(s.Split('=')[1]))).ToArray());
	}

	static void AssertInts(string ints)
	{
		// A key that was never written reads back as 0, so an expectation such as shark7=0 also
		// passes when the key is absent.
		foreach (string s in ints.Split(' '))
			Assert.Equal(s, s.Split('=')[0] + "=" + PlayerPrefs.GetInt(s.Split('=')[0]));
	}

	/// <summary>
	/// Resources.FindObjectsOfTypeAll also returns inactive objects, so a body that was only hidden
	/// still counts; the Collider check keeps only objects with one.
	/// </summary>
	static int Bodies(string name) => ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject))).Count(g => g.name == name && g.GetComponent<Collider>() != null);

	[Theory]
	[InlineData("Bg1ScreenClick", "1", "shark1=2 boxcount=2", "shark1=0 shark2=1 boxcount=1 sharkmerge=1", "2", 0)]
	[InlineData("Bg1ScreenClick", "6", "shark6=2 boxcount=2 boxcount1=16", "shark6=2 shark7=0 boxcount=2 boxcount1=16 sharkmerge=0", "NarwhalFullPopUp", 2)]
	[InlineData("BgAlien1ScreenClick", "1.1", "alien1=2 aliencount=2", "alien1=0 alien2=1 aliencount=1 totalmerge=1", "1.2", 0)]
	[InlineData("Bg3ScreenClick", "18", "shark18=2 boxcount2=2", "shark18=0 boxcount2=0 stars=1 sharkmerge=1", "holyNarwhalStar(Clone)", 0)]
	public void MergeOfEachKind(string screen, string name, string save, string counts, string shown, int left)
	{
		// The rows cover a first-tier Earth merge and a sixth-tier merge refused because the next
		// tank holds 16, which leaves both bodies and opens the full popup. They also cover an
		// alien merge counted in totalmerge, and an eighteenth-tier merge that removes both bodies
		// and adds a star.
		Launch(save);
		Scene.Click(screen);
		// The short wait lets the tank switch take effect before the creatures are looked up.
		Scene.Wait(0.1f);
		GameObject a = Scene.Find(name);
		Scene.Drag(a, Scene.Find(name, a));
		AssertInts(counts);
		Assert.NotNull(Scene.Find(shown));
		// left is the number of bodies of the merged name that remain: 0 after a merge, 2 when it
		// is refused.
		Assert.Equal(left, Bodies(name));
	}

	[Fact]
	public void FullAreaPopupOpensOncePerRelease()
	{
		GameManager gm = Launch("shark6=2 boxcount=2 boxcount1=16");
		GameObject a = Scene.Find("6");
		Scene.Drag(a, Scene.Find("6", a));
		Assert.True(gm.NarwhalFullPopUp.activeSelf);
		// After the popup is closed and hidden, a second refused drag must open it again, so it is
		// raised on every release.
		Scene.Click("NarwhalFullPopUpclose");
		Scene.Wait(0.5f);
		Assert.False(gm.NarwhalFullPopUp.activeSelf);
		Scene.Drag(a, Scene.Find("6", a));
		Assert.True(gm.NarwhalFullPopUp.activeSelf);
	}

	[Fact]
	public void HatchedTierIsDiscovered()
	{
		Launch("AlienEggQuality=11");
		Scene.Click("marsClick");
		Scene.Wait(1.1f);
		Scene.Click("eggBtnClick");
		Scene.Wait(10);
		// The hatched tier is not fixed by the test: Single finds the only alien tier with a count
		// of 1 and fails if none or several have one.
		int tier = Enumerable.Range(1, 12).Single(n => PlayerPrefs.GetInt("alien" + n) == 1);
		Assert.Equal(1, PlayerPrefs.GetInt("alien" + tier + "Popup"));
		// The first tier's popup flag is set only when the first tier hatched.
		Assert.Equal(tier == 1 ? 1 : 0, PlayerPrefs.GetInt("alien1Popup"));
	}

	[Theory]
	[InlineData("alladinhatonstewieClick", 0)]
	[InlineData("angelhaloClick", 1)]
	[InlineData("BirthdayCapClick", 2)]
	[InlineData("BlankahairClick", 3)]
	[InlineData("BritishpolicehatClick", 4)]
	[InlineData("BucketClick", 5)]
	[InlineData("ChefhatClick", 6)]
	[InlineData("CowBoyHatClick", 7)]
	[InlineData("DetectiveHatClick", 8)]
	[InlineData("FezHatClick", 9)]
	[InlineData("FloweyhatClick", 10)]
	[InlineData("GokuhairClick", 11)]
	[InlineData("HarleyQuinncapClick", 12)]
	[InlineData("IndianajoneshatClick", 13)]
	[InlineData("ironmanmaskClick", 14)]
	[InlineData("LadygagaClick", 15)]
	[InlineData("MBisonHatClick", 16)]
	[InlineData("MagnetohelmetClick", 17)]
	[InlineData("MystiquehairwithskullClick", 18)]
	[InlineData("ObeyCapClick", 19)]
	[InlineData("PokemoncapClick", 20)]
	[InlineData("RedScarfhatClick", 21)]
	[InlineData("snowwhitebowClick", 22)]
	[InlineData("SombreroClick", 23)]
	[InlineData("spacemaskClick", 24)]
	[InlineData("VikingCapClick", 25)]
	public void OutfitBoughtForSecondCreatureLeavesFirstOnesOutfit(string buy, int item)
	{
		// The first creature already wears outfit 5, and the second is known, so OutfitNextClick
		// reaches its page.
		Launch("tutorial7=1 shark2Popup=1 sharks0c5=1");
		// Every currency is raised so that no row is refused for lack of money.
		foreach (string key in new[] { "gameCoins", "gameRubies", "gameDaimond" })
			PlayerPrefs.SetString(key, "100000000000000");
		Scene.Click("OutfitClick");
		Scene.Click("OutfitNextClick");
		Scene.Click(buy);
		Assert.Equal(1, PlayerPrefs.GetInt("sharks1c" + item));
		// The buy writes sharks1c<item> for the second creature, and the first creature's
		// sharks0c5 stays 1.
		Assert.Equal(1, PlayerPrefs.GetInt("sharks0c5"));
	}

	[Theory]
	[InlineData("Shark1DaimondClick", "gameDaimond", "0", "boxcount=0", "storePopUp", "shark1=0")]
	[InlineData("Shark1CoinsClick", "gameCoins", "1000000", "boxcount=16", "NarwhalFullPopUp", "shark1=0")]
	[InlineData("Shark7CoinsClick", "gameCoins", "1000000", "boxcount1=16", "NarwhalFullPopUp", "shark7=0")]
	public void BuyRefusedTakesNothing(string buy, string money, string amount, string save, string popup, string counts)
	{
		// The rows are a diamond buy with 0 diamonds, a first-tier buy with a full first tank, and
		// a seventh-tier buy with a full second tank.
		Launch(save);
		PlayerPrefs.SetString(money, amount);
		Scene.Click(buy);
		Assert.NotNull(Scene.Find(popup));
		Assert.Equal(amount, PlayerPrefs.GetString(money));
		// The save string is checked again, so a refusal changes none of the seeded counters, and
		// totalpurchased stays 0.
		AssertInts(counts + " totalpurchased=0 " + save);
	}

	[Theory]
	[InlineData("sharkdoublebalanceClick", "gameCoins", "6000")]
	[InlineData("sharkdoublemoneypersecondClick", "gamePerSecondValue", "4")]
	[InlineData("Diamonds60Click", "gameDaimond", "60")]
	[InlineData("Diamonds200Click", "gameDaimond", "200")]
	[InlineData("Diamonds500Click", "gameDaimond", "500")]
	[InlineData("Diamonds1200Click", "gameDaimond", "1200")]
	[InlineData("Diamonds3500Click", "gameDaimond", "3500")]
	[InlineData("KRubies300Click", "gameRubies", "302000")]
	[InlineData("Rubies1MClick", "gameRubies", "1202000")]
	[InlineData("sharknoadsClick", "purchasednoadsSE", "1")]
	public void PaidAnswerGrantsThePack(string pack, string key, string granted)
	{
		GameManager gm = Setup.Fresh();
		// Income is set to 2 so that doubling shows as 4. Coins double from the seeded 3000 to
		// 6000, and the ruby packs add 300,000 and 1,200,000 to the seeded 2000.
		PlayerPrefs.SetString("gamePerSecondValue", "2");
		// The finally block switches paid mode off even if the click throws, so the tests that
		// follow run unpaid.
		try {
			IAP.SetPaidForTests(true);
			Scene.Click(pack);
		} finally {
			IAP.SetPaidForTests(false);
		}
		Assert.Equal(granted, Scene.Prefs(key));
		// The loading popup must be closed again after a paid answer.
		Assert.False(gm.loadingPopUp.activeSelf);
	}

	[Fact]
	public void AtunaTiersEachAddTen()
	{
		GameManager gm = Setup.Fresh();
		// 31 suns are exactly enough for five Atuna tiers: each click adds 10 to titanBonus, the
		// balance ends at 0, and the price object then hides.
		PlayerPrefs.SetString("totalsuns", "31");
		string bonuses = "";
		for (int i = 0; i < 5; i++) {
			Scene.Click("AtunaClick");
			bonuses += PlayerPrefs.GetString("titanBonus") + " ";
		}
		Assert.Equal("10 20 30 40 50 ", bonuses);
		Assert.Equal("0", PlayerPrefs.GetString("totalsuns"));
		Assert.False(gm.titanCoins[0].activeSelf);
	}

	[Theory]
	[InlineData("AtunaClick", 0)]
	[InlineData("OvaClick", 1)]
	[InlineData("ElmeraClick", 2)]
	[InlineData("OdesClick", 3)]
	[InlineData("RubusClick", 4)]
	[InlineData("SelaClick", 5)]
	public void TitanRowNotMaxedShowsItsOwnPrice(string titan, int row)
	{
		// From a fresh save every titan row is below its top tier, so the titan price shows and
		// the row's upgrade price object stays hidden.
		GameManager gm = Setup.Fresh();
		Scene.Click(titan);
		Assert.True(gm.titanCoins[row].activeSelf);
		Assert.False(gm.upgradeCoins[row].activeSelf);
	}

	[Fact]
	public void RecreationResetsEveryTankAndGrantsTopTitanLevels()
	{
		// Titan levels Ova 12, Elmera 6, Odes 5 and Rubus 16 yield 13 suns, 2,000,000 coins and 30
		// diamonds. Every tank count and the stars reset to 0, and the first tank is shown.
		GameManager gm = Launch("Ova=12 Elmera=6 Odes=5 Rubus=16 shark1=1 boxcount=1 shark9=1 boxcount1=1 stars=2");
		Scene.Click("recreteUniverseClick");
		Scene.Click("recreteUniverseYesClick");
		Scene.Wait(0.1f);
		Assert.Equal("13", PlayerPrefs.GetString("totalsuns"));
		Assert.Equal("2000000", PlayerPrefs.GetString("gameCoins"));
		Assert.Equal("30", PlayerPrefs.GetString("gameDaimond"));
		AssertInts("shark1=0 shark9=0 boxcount=0 boxcount1=0 stars=0");
		// No body named 1 or 9 may remain, inactive ones included.
		Assert.Equal(0, Bodies("1") + Bodies("9"));
		Assert.True(gm.bg1Screen.activeSelf);
	}

	[Theory]
	[InlineData("Bg1ScreenClick", "3", "shark3=2 boxcount=2 shark7=1 boxcount1=1", "shark3=1 boxcount=1 shark7=1 boxcount1=1")]
	[InlineData("Bg2ScreenClick", "7", "shark3=1 boxcount=1 shark7=2 boxcount1=2", "shark3=1 boxcount=1 shark7=1 boxcount1=1")]
	public void TradeDebitsTheTradedCreature(string screen, string name, string save, string counts)
	{
		GameManager gm = Launch(save);
		Scene.Click(screen);
		Scene.Wait(0.1f);
		// The ship has come and asks for this creature.
		gm.alienShip.SetActive(true);
		// Setting the asked creature directly skips the ship's timed arrival, so the trade can be
		// checked at once on either tank.
		gm.alineWhatShark = name;
		Scene.Drag(Scene.Find(name), gm.alienShip);
		// The traded creature's count and its tank's count each drop by one, from 2 to 1 in both
		// rows.
		AssertInts(counts + " CloseEncounters=1 totalAbducted=1 firstsharkGiven=1");
	}

	[Fact]
	public void FinalAlienSoldToTheAlienWorldsShip()
	{
		GameManager gm = Launch("alien12=1 aliencount1=1");
		Scene.Click("marsClick");
		Scene.Click("BgAlien2ScreenClick");
		Scene.Wait(1);
		Assert.True(gm.alienShipAlien.activeSelf);
		// The twelfth-tier alien dragged onto the Mars ship brings its count and its tank count to
		// 0, and three seconds later the body is gone.
		Scene.Drag(Scene.Find("1.12"), gm.alienShipAlien);
		AssertInts("alien12=0 aliencount1=0 UFOlogist=1");
		Scene.Wait(3);
		Assert.Null(Scene.Find("1.12"));
	}

	[Fact]
	public void SunReturnsAfterTheSecondTank()
	{
		// With the sunObject flag set, the sun shows on the third tank. Leaving for the second
		// tank hides it, and coming back shows it again.
		GameManager gm = Launch("sunObject=1");
		Scene.Click("Bg3ScreenClick");
		Scene.Wait(0.1f);
		Assert.True(gm.sunObject.activeSelf);
		Scene.Click("Bg2ScreenClick");
		Scene.Wait(0.1f);
		Assert.False(gm.sunObject.activeSelf);
		Scene.Click("Bg3ScreenClick");
		Scene.Wait(0.1f);
		Assert.True(gm.sunObject.activeSelf);
	}

	[Fact]
	public void TwelveDayReminderIsTwelveDays()
	{
		Setup.Fresh();
		// Twelve days of 86,400 seconds are 1,036,800 seconds, and one scheduled notification must
		// use that delay.
		Assert.Contains(1036800L, EtceteraAndroid.scheduledNotifications.Select(n => n.secondsFromNow));
	}

	[Fact]
	public void AllTitansMaxedPopupNamesHolyMoly()
	{
		// Each key sets the tier named in it for one of the six titans, and the Holy Moly popup
		// shows after the first frame.
		GameManager gm = Launch("Atuna5=1 Ova5=1 Elmera5=1 Odes5=1 Rubus3=1 Sela2=1");
		Scene.Wait(0.1f);
		Assert.True(gm.AchivementPopupOkay.activeSelf);
		Assert.Equal("Holy Moly", gm.achivementLabel.text);
	}
}
