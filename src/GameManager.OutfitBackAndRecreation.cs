/*
 * Runs three outfit and menu screens. OutfitBackClick steps the outfit panel back one shark, gated
 * on saved popup flags, then shows that shark's outfit pieces as saved in PlayerPrefs. The
 * recreate-universe pair opens a confirmation popup, and on "yes" grants rewards from saved
 * upgrade levels. It then resets coins, shark counts, tabs, stats and tutorials, removes spawned
 * scene objects, plays a full-screen movie and returns to the first background. speciesPediaClick
 * opens the species encyclopedia on its first earth page. All persistent state is read from and
 * written to PlayerPrefs, so the order of writes inside each method decides what later reads see.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Moves the outfit viewer back one shark and refreshes that shark's visible outfit pieces.
    /// outfitcount is one above the index of the panel being left: leaving count 5 needs
    /// "shark4Popup" == 1, shows sharkOutfitObjects[3] and leaves count at 4. This needs at least
    /// 18 entries in sharkOutfitObjects, because indices 0 to 17 are read unconditionally below.
    /// </summary>
    public void OutfitBackClick()
	{
		// Called before any panel or counter changes, so it sees the outfit state as it was when
		// the click arrived.
		OutfitItemCheckList();
		// Only the first matching branch of this chain runs, so one click moves back exactly one
		// panel. When outfitcount is outside 2 to 19, or the previous shark's popup flag is not 1,
		// the panel and the counter stay as they are.
		if (outfitcount == 2 && PlayerPrefs.GetInt("shark1Popup") == 1)
		{
			// Every panel is hidden first so that only the one switched on after the loop stays
			// visible.
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[0].SetActive(true);
			// The decrement comes after the panel switch, so the next click tests the branch one
			// step lower.
			outfitcount--;
		}



		else if (outfitcount == 3 && PlayerPrefs.GetInt("shark2Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[1].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 4 && PlayerPrefs.GetInt("shark3Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[2].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 5 && PlayerPrefs.GetInt("shark4Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[3].SetActive(true);
			outfitcount--;
		}



		else if (outfitcount == 6 && PlayerPrefs.GetInt("shark5Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[4].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 7 && PlayerPrefs.GetInt("shark6Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[5].SetActive(true);
			outfitcount--;
		}



		else if (outfitcount == 8 && PlayerPrefs.GetInt("shark7Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[6].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 9 && PlayerPrefs.GetInt("shark8Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[7].SetActive(true);
			outfitcount--;
		}



		else if (outfitcount == 10 && PlayerPrefs.GetInt("shark9Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[8].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 11 && PlayerPrefs.GetInt("shark10Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[9].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 12 && PlayerPrefs.GetInt("shark11Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[10].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 13 && PlayerPrefs.GetInt("shark12Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[11].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 14 && PlayerPrefs.GetInt("shark13Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[12].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 15 && PlayerPrefs.GetInt("shark14Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[13].SetActive(true);
			outfitcount--;
		}



		else if (outfitcount == 16 && PlayerPrefs.GetInt("shark15Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[14].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 17 && PlayerPrefs.GetInt("shark16Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[15].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 18 && PlayerPrefs.GetInt("shark17Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[16].SetActive(true);
			outfitcount--;
		}


		else if (outfitcount == 19 && PlayerPrefs.GetInt("shark18Popup") == 1)
		{
			for (int i = 0; i < sharkOutfitObjects.Length; i++)
			{
				sharkOutfitObjects[i].SetActive(false);
			}
			sharkOutfitObjects[17].SetActive(true);
			outfitcount--;
		}

		// Clears every outfit piece of each active panel. An array's own pieces are touched only
		// while its panel is active, and more than one panel is handled if several are active.
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
			}
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
			}
		}


		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
			}
		}



		// Switches each outfit piece of the active panel on or off from its saved flag. Keys use
		// the zero-based panel index, so shark1Outfits reads "sharks0c" + i: piece 2 of the fourth
		// panel reads "sharks3c2". Any value other than 1, including an unset key, hides the
		// piece.
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks0c"+i) == 1)
				{
					shark1Outfits[i].SetActive(true);
				}
				else
				{
					shark1Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks1c" + i) == 1)
				{
					shark2Outfits[i].SetActive(true);
				}
				else
				{
					shark2Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks2c" + i) == 1)
				{
					shark3Outfits[i].SetActive(true);
				}
				else
				{
					shark3Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks3c" + i) == 1)
				{
					shark4Outfits[i].SetActive(true);
				}
				else
				{
					shark4Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks4c" + i) == 1)
				{
					shark5Outfits[i].SetActive(true);
				}
				else
				{
					shark5Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks5c" + i) == 1)
				{
					shark6Outfits[i].SetActive(true);
				}
				else
				{
					shark6Outfits[i].SetActive(false);
				}
			}
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks6c" + i) == 1)
				{
					shark7Outfits[i].SetActive(true);
				}
				else
				{
					shark7Outfits[i].SetActive(false);
				}
			}
		}



		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks7c" + i) == 1)
				{
					shark8Outfits[i].SetActive(true);
				}
				else
				{
					shark8Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks8c" + i) == 1)
				{
					shark9Outfits[i].SetActive(true);
				}
				else
				{
					shark9Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks9c" + i) == 1)
				{
					shark10Outfits[i].SetActive(true);
				}
				else
				{
					shark10Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks10c" + i) == 1)
				{
					shark11Outfits[i].SetActive(true);
				}
				else
				{
					shark11Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks11c" + i) == 1)
				{
					shark12Outfits[i].SetActive(true);
				}
				else
				{
					shark12Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks12c" + i) == 1)
				{
					shark13Outfits[i].SetActive(true);
				}
				else
				{
					shark13Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks13c" + i) == 1)
				{
					shark14Outfits[i].SetActive(true);
				}
				else
				{
					shark14Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks14c" + i) == 1)
				{
					shark15Outfits[i].SetActive(true);
				}
				else
				{
					shark15Outfits[i].SetActive(false);
				}
			}
		}



		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks15c" + i) == 1)
				{
					shark16Outfits[i].SetActive(true);
				}
				else
				{
					shark16Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks16c" + i) == 1)
				{
					shark17Outfits[i].SetActive(true);
				}
				else
				{
					shark17Outfits[i].SetActive(false);
				}
			}
		}


		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				if (PlayerPrefs.GetInt("sharks17c" + i) == 1)
				{
					shark18Outfits[i].SetActive(true);
				}
				else
				{
					shark18Outfits[i].SetActive(false);
				}
			}
		}
	}



	/// <summary>
	/// Only opens the confirmation popup. The reset itself waits for recreteUniverseYesClick, and
	/// recreteUniverseNoClick closes the popup again.
	/// </summary>
	public void recreteUniverseClick()
	{
		recreateUniversePopup.SetActive(true);
	}

	/// <summary>
	/// Applies the recreate-universe reset. Suns and diamonds are added to, while coins, shark
	/// counts, tabs, stars, per-second income, shark stats and tutorial flags are overwritten.
	/// "totalsuns" and "gameDaimond" must hold strings that double.Parse accepts, because they are
	/// parsed before anything is added.
	/// </summary>
	public void recreteUniverseYesClick()
	{

		// The achievement flag is set on every recreation. The popup below appears only the first
		// time, guarded by the separate "achive14" key.
		PlayerPrefs.SetInt("achivement14", 1);
		if (PlayerPrefs.GetInt("achive14") == 0)
		{
			achivementLabel.text = "Alternate Dimension";
			AchivementPopupOkay.SetActive(true);
			PlayerPrefs.SetInt("achive14", 1);
		}

		recreateUniversePopup.SetActive(false);
		// Counts how many recreations the player has confirmed.
		PlayerPrefs.SetInt("totalrecreation", PlayerPrefs.GetInt("totalrecreation") + 1);
		// Suns reward keyed on the "Ova" level: 0→+1, 1→+2, 3→+3, 6→+4, 9→+5, 12→+6. Any other
		// value adds nothing. These are separate ifs on an unchanged value, so at most one of them
		// matches.
		if (PlayerPrefs.GetInt("Ova") == 0)
		{
			// Suns are kept as a string and round-trip through double, so the label shows the raw
			// stored text and not a Calculations-formatted value.
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 1;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}
		if (PlayerPrefs.GetInt("Ova") == 1)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 2;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}
		if (PlayerPrefs.GetInt("Ova") == 3)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 3;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}
		if (PlayerPrefs.GetInt("Ova") == 6)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 4;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}
		if (PlayerPrefs.GetInt("Ova") == 9)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 5;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}
		if (PlayerPrefs.GetInt("Ova") == 12)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 6;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}





		// Coins are replaced, not added to, with a starting amount keyed on the "Elmera" level.
		// Level 0 gives 3000 and levels 2 to 6 give 400000 times (level − 1), e.g. level 4 →
		// 1200000. Level 1 or any other value leaves the old coin balance untouched.
		if (PlayerPrefs.GetInt("Elmera") == 0)
		{
			double game_coins = 3000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}
		if (PlayerPrefs.GetInt("Elmera") == 2)
		{
			double game_coins = 400000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}
		if (PlayerPrefs.GetInt("Elmera") == 3)
		{
			double game_coins = 800000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}
		if (PlayerPrefs.GetInt("Elmera") == 4)
		{
			double game_coins = 1200000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}
		if (PlayerPrefs.GetInt("Elmera") == 5)
		{
			double game_coins = 1600000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}
		if (PlayerPrefs.GetInt("Elmera") == 6)
		{
			double game_coins = 2000000;
			PlayerPrefs.SetString("gameCoins", game_coins.ToString());
			gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		}




		// Diamonds are added to with 5 × (Odes + 1) for levels 0 to 5, e.g. Odes 3 → +20. Any
		// other level adds none.
		if (PlayerPrefs.GetInt("Odes") == 0)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 5;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}
		if (PlayerPrefs.GetInt("Odes") == 1)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 10;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}
		if (PlayerPrefs.GetInt("Odes") == 2)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 15;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}
		if (PlayerPrefs.GetInt("Odes") == 3)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 20;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}
		if (PlayerPrefs.GetInt("Odes") == 4)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 25;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}
		if (PlayerPrefs.GetInt("Odes") == 5)
		{
			double game_daimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 30;
			PlayerPrefs.SetString("gameDaimond", game_daimond.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
		}


		// Extra suns keyed on "Rubus" (8→+2, 12→+4, 16→+6), stacking on top of the Ova reward.
		// With Ova 6 and Rubus 12, "totalsuns" grows by 4 + 4 = 8.
		if (PlayerPrefs.GetInt("Rubus") == 8)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 2;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}

		if (PlayerPrefs.GetInt("Rubus") == 12)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 4;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}

		if (PlayerPrefs.GetInt("Rubus") == 16)
		{
			double total_suns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 6;
			PlayerPrefs.SetString("totalsuns", total_suns.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		}


		// Clears the tab flags for keys "shark1Tab" to "shark22Tab". "shark1Tab" is set back to 1
		// further down, once the tab objects are reset.
		for (int i = 1; i < 23; i++)
		{
			PlayerPrefs.SetInt("shark" + i + "Tab", 0);
		}



		PlayerPrefs.SetInt("stars", 0);

		// Per-second income is zeroed as a string, like the other large values. The label adds the
		// stored titanBonus percentage only while "Atuna1" is 1.
		PlayerPrefs.SetString("gamePerSecondValue", "0");
		if (PlayerPrefs.GetInt("Atuna1") == 1) {
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		} else {
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
		}


		// Resources.FindObjectsOfTypeAll also returns inactive objects, so hidden spawned objects
		// are matched too. Matching is by exact name: "box(Clone)" and the names "1" to "18".
		// Object.Destroy takes effect at the end of the frame, so the matched objects still exist
		// while the rest of this method runs.
		foreach (GameObject go in Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[])
		{

			if (go.name == "box(Clone)")
			{
				Object.Destroy(go);
			}

			if (go.name == "1")
			{
				Object.Destroy(go);
			}
			if (go.name == "2")
			{
				Object.Destroy(go);
			}
			if (go.name == "3")
			{
				Object.Destroy(go);
			}
			if (go.name == "4")
			{
				Object.Destroy(go);
			}
			if (go.name == "5")
			{
				Object.Destroy(go);
			}
			if (go.name == "6")
			{
				Object.Destroy(go);
			}
			if (go.name == "7")
			{
				Object.Destroy(go);
			}
			if (go.name == "8")
			{
				Object.Destroy(go);
			}
			if (go.name == "9")
			{
				Object.Destroy(go);
			}
			if (go.name == "10")
			{
				Object.Destroy(go);
			}
			if (go.name == "11")
			{
				Object.Destroy(go);
			}
			if (go.name == "12")
			{
				Object.Destroy(go);
			}
			if (go.name == "13")
			{
				Object.Destroy(go);
			}
			if (go.name == "14")
			{
				Object.Destroy(go);
			}
			if (go.name == "15")
			{
				Object.Destroy(go);
			}
			if (go.name == "16")
			{
				Object.Destroy(go);
			}
			if (go.name == "17")
			{
				Object.Destroy(go);
			}
			if (go.name == "18")
			{
				Object.Destroy(go);
			}
		}

		// Zeroes the saved counts "shark1" to "shark18" after the matching scene objects were
		// queued for destruction, so the saved counts and the scene agree.
		for (int i = 1; i < 19; i++)
		{
			PlayerPrefs.SetInt("shark" + i, 0);
		}

		// All three box counters are reset together with the removed "box(Clone)" objects.
		PlayerPrefs.SetInt("boxcount", 0);
		PlayerPrefs.SetInt("boxcount1", 0);
		PlayerPrefs.SetInt("boxcount2", 0);

		// Runs only after all shark and box counts have been zeroed, so it reads the reset values.
		sharkScripts();

		// Hides species tabs 1 to 16 and then shows only tab 0, with its "shark1Tab" flag set to
		// 1. speciesTabitems needs at least 17 entries.
		for (int i = 1; i < 17; i++)
		{
			speciesTabitems[i].SetActive(false);
		}

		PlayerPrefs.SetInt("shark1Tab", 1);
		speciesTabitems[0].SetActive(true);

		// Clears shark stats for keys "sharkstats0" to "sharkstats19".
		for (int i = 0; i < 20; i++)
		{
			PlayerPrefs.SetInt("sharkstats" + i, 0);
		}


		// Plays the bundled movie scaled to fit with hidden controls. The UI switches below run
		// after this call returns.
		Handheld.PlayFullScreenMovie("doomsday.mp4", Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFit);

		// Closes the popup again and returns the view to the first background screen.
		recreateUniversePopup.SetActive(false);
		bg1Screen.SetActive(true);
		bg4Screen.SetActive(false);
		CommonSlider();


		// Resets tutorial steps 27 to 42 so they can show again after the recreation. Earlier
		// tutorial flags are left as they are.
		PlayerPrefs.SetInt("tutorial27", 0);
		PlayerPrefs.SetInt("tutorial28", 0);
		PlayerPrefs.SetInt("tutorial29", 0);
		PlayerPrefs.SetInt("tutorial30", 0);
		PlayerPrefs.SetInt("tutorial31", 0);
		PlayerPrefs.SetInt("tutorial32", 0);
		PlayerPrefs.SetInt("tutorial33", 0);
		PlayerPrefs.SetInt("tutorial34", 0);
		PlayerPrefs.SetInt("tutorial35", 0);
		PlayerPrefs.SetInt("tutorial36", 0);
		PlayerPrefs.SetInt("tutorial37", 0);
		PlayerPrefs.SetInt("tutorial38", 0);
		PlayerPrefs.SetInt("tutorial39", 0);
		PlayerPrefs.SetInt("tutorial40", 0);
		PlayerPrefs.SetInt("tutorial41", 0);
		PlayerPrefs.SetInt("tutorial42", 0);
	}

	/// <summary>
	/// Closes the confirmation popup without changing any saved state.
	/// </summary>
	public void recreteUniverseNoClick()
	{
		recreateUniversePopup.SetActive(false);
	}

	/// <summary>
	/// Opens the species encyclopedia in place of the menu, always starting on the earth tab at
	/// page 0. Tabs 1 and 2 are shown, tabs 0 and 3 are hidden, and sharkpediaEarthcount is set to
	/// 1, one above the index of the page shown.
	/// </summary>
	public void speciesPediaClick()
	{
		speciesPedia.SetActive(true);
		menu.SetActive(false);

		sharkpediaEarthTabObject.SetActive(true);
		sharkpediaAlienTabObject.SetActive(false);

		sharkpediaTabs[0].SetActive(false);
		sharkpediaTabs[1].SetActive(true);
		sharkpediaTabs[2].SetActive(true);
		sharkpediaTabs[3].SetActive(false);
		sharkpediaEarthcount = 1;
		// Hides every earth page before showing only the first, so a page left open on an earlier
		// visit does not stay visible.
		for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
		{
			sharkpediaEarthObjects[i].SetActive(false);
		}
		sharkpediaEarthObjects[0].SetActive(true);

		// The alien tab becomes visible only once "alien1Popup" is 1. Without that flag it stays
		// as it was, and the earth tab states set above remain.
		if (PlayerPrefs.GetInt("alien1Popup") == 1)
		{
			sharkpediaAlienTab.SetActive(true);

			sharkpediaTabs[0].SetActive(false);
			sharkpediaTabs[1].SetActive(true);
			sharkpediaTabs[2].SetActive(true);
			sharkpediaTabs[3].SetActive(false);
		}
	}
}
