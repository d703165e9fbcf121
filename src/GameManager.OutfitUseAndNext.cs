/*
 * Equips, previews and pages through outfit items for 18 sharks, where sharkOutfitObjects[k] is a
 * shown shark and shark{k+1}Outfits holds that shark's item GameObjects, indexed by slot. Use
 * handlers hide every item on each active shark, show the chosen slot and save the choice in
 * PlayerPrefs under keys of the form sharks{k}c{slot} (1 for worn, 0 otherwise), then call
 * OutfitItemCheckList. Try handlers change visibility in the same way but save nothing.
 * OutfitNextClick advances outfitcount to show the next shark whose popup flag is set, then
 * rebuilds that shark's items from the saved keys, so any unsaved preview is dropped. Slot numbers
 * passed by the named handlers must match the order of GameObjects in every shark's outfit array.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Equips slot 24 on every shark whose outfit object is active, with the same steps
	/// commonOutfitUse(24) performs, written out per shark. Every active shark's outfit array needs
	/// at least 25 entries, or the slot lookup throws IndexOutOfRangeException. If no shark object
	/// is active, no PlayerPrefs key changes, but OutfitItemCheckList still runs.
	/// </summary>
	public void spacemaskUseClick()
	{

		// The blocks are independent, so the checks don't stop at the first match. If several
		// shark objects are active at once, each of them gets the slot and has its keys rewritten.
		if (sharkOutfitObjects [0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				// Zeroing every key, not just the one previously worn, removes any need to know
				// which slot was worn before. Together with the write after the loop, it leaves
				// exactly one of sharks0c0 through sharks0c{Length-1} at 1.
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// This runs after the clearing loop because that loop also turned slot 24 off and
			// wrote 0 to its key. In the other order the shark would be left bare and the key at
			// 0.
			shark1Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks0c24", 1);
		}
		if (sharkOutfitObjects [1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);

			}
			shark2Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c24", 1);
		}
		if (sharkOutfitObjects [2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c24", 1);
		}
		if (sharkOutfitObjects [3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);

			}
			shark4Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c24", 1);
		}
		if (sharkOutfitObjects [4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c24", 1);
		}
		if (sharkOutfitObjects [5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c24", 1);
		}
		if (sharkOutfitObjects [6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c24", 1);
		}
		if (sharkOutfitObjects [7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c24", 1);
		}
		if (sharkOutfitObjects [8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c24", 1);
		}
		if (sharkOutfitObjects [9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c24", 1);
		}
		if (sharkOutfitObjects [10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c24", 1);
		}
		if (sharkOutfitObjects [11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c24", 1);
		}
		if (sharkOutfitObjects [12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c24", 1);
		}
		if (sharkOutfitObjects [13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c24", 1);
		}
		if (sharkOutfitObjects [14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c24", 1);
		}
		if (sharkOutfitObjects [15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c24", 1);
		}
		if (sharkOutfitObjects [16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c24", 1);
		}
		if (sharkOutfitObjects [17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [24].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c24", 1);
		}



		// This runs once, after every shark block has written its keys, so it works from the
		// finished selection even when several sharks changed.
		OutfitItemCheckList ();

	}

	/// <summary>
	/// Same as spacemaskUseClick but for slot 25, matching commonOutfitUse(25). Every active
	/// shark's outfit array needs at least 26 entries.
	/// </summary>
	public void VikingCapUseClick()
	{

		if (sharkOutfitObjects [0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// The index and the number in the key must stay the same. The index picks the
			// GameObject to show, and the key records that choice for the restore pass in
			// OutfitNextClick.
			shark1Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks0c25", 1);
		}
		if (sharkOutfitObjects [1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);

			}
			shark2Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c25", 1);
		}
		if (sharkOutfitObjects [2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c25", 1);
		}
		if (sharkOutfitObjects [3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);

			}
			shark4Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c25", 1);
		}
		if (sharkOutfitObjects [4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c25", 1);
		}
		if (sharkOutfitObjects [5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c25", 1);
		}
		if (sharkOutfitObjects [6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c25", 1);
		}
		if (sharkOutfitObjects [7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c25", 1);
		}
		if (sharkOutfitObjects [8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c25", 1);
		}
		if (sharkOutfitObjects [9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c25", 1);
		}
		if (sharkOutfitObjects [10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c25", 1);
		}
		if (sharkOutfitObjects [11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c25", 1);
		}
		if (sharkOutfitObjects [12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c25", 1);
		}
		if (sharkOutfitObjects [13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c25", 1);
		}
		if (sharkOutfitObjects [14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c25", 1);
		}
		if (sharkOutfitObjects [15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c25", 1);
		}
		if (sharkOutfitObjects [16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c25", 1);
		}
		if (sharkOutfitObjects [17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [25].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c25", 1);
		}



		OutfitItemCheckList ();

	}

	/// <summary>
	/// Moves the outfit screen to the next shark and shows its saved outfit. outfitcount holds the
	/// index of the shark to show next: the matching branch shows sharkOutfitObjects[outfitcount]
	/// and then adds one. For example, with outfitcount at 2 and shark3Popup equal to 1, only shark
	/// object 2 is shown and outfitcount becomes 3. Popup keys count from 1, while object indexes
	/// and sharks{k}c keys count from 0.
	/// </summary>
	public void OutfitNextClick()
	{
		// This runs before the selection changes, so it sees the shark and outfit state as it was
		// before this click.
		OutfitItemCheckList ();
		// Because of the else-if chain, at most one branch runs per click. PlayerPrefs.GetInt
		// returns 0 for a key that was never set, so a shark whose popup flag was never written is
		// skipped. When the flag for the current count isn't 1, or outfitcount is 18 or more, no
		// branch runs: outfitcount stays the same and the shown shark doesn't change.
		if (outfitcount == 0 && PlayerPrefs.GetInt ("shark1Popup") == 1) {
			// Hiding every shark object first leaves only the one activated next showing. The two
			// passes below rely on that when they test activeSelf to choose which outfit array to
			// work on.
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [0].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 1 && PlayerPrefs.GetInt ("shark2Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [1].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 2 && PlayerPrefs.GetInt ("shark3Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [2].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 3 && PlayerPrefs.GetInt ("shark4Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [3].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 4 && PlayerPrefs.GetInt ("shark5Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [4].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 5 && PlayerPrefs.GetInt ("shark6Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [5].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 6 && PlayerPrefs.GetInt ("shark7Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [6].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 7 && PlayerPrefs.GetInt ("shark8Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [7].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 8 && PlayerPrefs.GetInt ("shark9Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [8].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 9 && PlayerPrefs.GetInt ("shark10Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [9].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 10 && PlayerPrefs.GetInt ("shark11Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [10].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 11 && PlayerPrefs.GetInt ("shark12Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [11].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 12 && PlayerPrefs.GetInt ("shark13Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [12].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 13 && PlayerPrefs.GetInt ("shark14Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [13].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 14 && PlayerPrefs.GetInt ("shark15Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [14].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 15 && PlayerPrefs.GetInt ("shark16Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [15].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 16 && PlayerPrefs.GetInt ("shark17Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [16].SetActive (true);
			outfitcount = outfitcount + 1;

		} else if (outfitcount == 17 && PlayerPrefs.GetInt ("shark18Popup") == 1) {
			for (int i = 0; i < sharkOutfitObjects.Length; i++) {
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [17].SetActive (true);
			outfitcount = outfitcount + 1;

		}


		// Clears every item on the shark now shown. This pass and the next one run even when no
		// branch above matched, so the shark already on screen also has its items reset.
		if (sharkOutfitObjects [0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);

			}
		}
		if (sharkOutfitObjects [17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);

			}
		}


		// Rebuilds the shown shark's outfit from the slot keys the use handlers save, turning an
		// item on only where its key is 1. Because this reads saved state, a slot previewed with a
		// Try handler but never used is switched off here. A key that was never written reads as
		// 0, so its item starts off.
		if (sharkOutfitObjects [0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				// The key uses the shark index k (0 for shark1Outfits) and the item index i, in
				// the same format the use handlers write. For example, sharks0c24 is 1 after
				// spacemaskUseClick runs with object 0 active.
				if (PlayerPrefs.GetInt ("sharks0c" + i) == 1) {
					shark1Outfits [i].SetActive (true);
				} else {
					shark1Outfits [i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks1c" + i) == 1) {
					shark2Outfits [i].SetActive (true);
				} else {
					shark2Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks2c" + i) == 1) {
					shark3Outfits [i].SetActive (true);
				} else {
					shark3Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks3c" + i) == 1) {
					shark4Outfits [i].SetActive (true);
				} else {
					shark4Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks4c" + i) == 1) {
					shark5Outfits [i].SetActive (true);
				} else {
					shark5Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks5c" + i) == 1) {
					shark6Outfits [i].SetActive (true);
				} else {
					shark6Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks6c" + i) == 1) {
					shark7Outfits [i].SetActive (true);
				} else {
					shark7Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks7c" + i) == 1) {
					shark8Outfits [i].SetActive (true);
				} else {
					shark8Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks8c" + i) == 1) {
					shark9Outfits [i].SetActive (true);
				} else {
					shark9Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks9c" + i) == 1) {
					shark10Outfits [i].SetActive (true);
				} else {
					shark10Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks10c" + i) == 1) {
					shark11Outfits [i].SetActive (true);
				} else {
					shark11Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks11c" + i) == 1) {
					shark12Outfits [i].SetActive (true);
				} else {
					shark12Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks12c" + i) == 1) {
					shark13Outfits [i].SetActive (true);
				} else {
					shark13Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks13c" + i) == 1) {
					shark14Outfits [i].SetActive (true);
				} else {
					shark14Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks14c" + i) == 1) {
					shark15Outfits [i].SetActive (true);
				} else {
					shark15Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks15c" + i) == 1) {
					shark16Outfits [i].SetActive (true);
				} else {
					shark16Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks16c" + i) == 1) {
					shark17Outfits [i].SetActive (true);
				} else {
					shark17Outfits[i].SetActive (false);
				}
			}
		}
		if (sharkOutfitObjects [17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				if (PlayerPrefs.GetInt ("sharks17c" + i) == 1) {
					shark18Outfits [i].SetActive (true);
				} else {
					shark18Outfits[i].SetActive (false);
				}
			}
		}


	}

	// shark{k+1}Outfits, paired with sharkOutfitObjects[k].
	GameObject[][] sharkOutfitLists {
		get {
			// Builds a new outer array on each read. It holds the same array references as the
			// fields, so SetActive through it acts on the same GameObjects. The helpers below read
			// it once into a local rather than rebuilding it inside their loops. Its length of 18
			// sets how many sharkOutfitObjects entries they index.
			return new GameObject[][] { shark1Outfits, shark2Outfits, shark3Outfits, shark4Outfits, shark5Outfits, shark6Outfits, shark7Outfits, shark8Outfits, shark9Outfits,
				shark10Outfits, shark11Outfits, shark12Outfits, shark13Outfits, shark14Outfits, shark15Outfits, shark16Outfits, shark17Outfits, shark18Outfits };
		}
	}

	/// <summary>
	/// Previews a slot on every active shark without saving it. Visibility changes, but no
	/// PlayerPrefs key is written and OutfitItemCheckList isn't called, so the next OutfitNextClick
	/// restores the saved outfit over the preview. slot must be a valid index into each active
	/// shark's outfit array, and sharkOutfitObjects needs at least 18 entries.
	/// </summary>
	void commonOutfitTry(int slot)
	{
		GameObject[][] outfits = sharkOutfitLists;
		for (int k = 0; k < outfits.Length; k++) {
			// k indexes both lists at once. Reordering either list would dress a different shark
			// from the one that is shown.
			if (sharkOutfitObjects [k].activeSelf) {
				for (int i = 0; i < outfits [k].Length; i++) {
					outfits [k] [i].SetActive (false);
				}
				// Set after the clearing loop, which also turned this slot off. In the other order
				// nothing would be left showing.
				outfits [k] [slot].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Generic form of spacemaskUseClick and VikingCapUseClick. For each active shark it hides
	/// every item and writes 0 to every sharks{k}c{i} key, then shows slot and writes 1 to its key.
	/// For example, with only object 3 active and slot 7, shark4Outfits[7] is shown, sharks3c7
	/// becomes 1, and sharks3c0 and the rest become 0.
	/// </summary>
	void commonOutfitUse(int slot)
	{
		GameObject[][] outfits = sharkOutfitLists;
		for (int k = 0; k < outfits.Length; k++) {
			if (sharkOutfitObjects [k].activeSelf) {
				for (int i = 0; i < outfits [k].Length; i++) {
					outfits [k] [i].SetActive (false);
					// The key is built from the loop indexes: k=3 and i=7 give sharks3c7, the same
					// text the written-out handlers use and OutfitNextClick reads. The c between
					// the numbers keeps k=1, i=11 (sharks1c11) apart from k=11, i=1 (sharks11c1).
					PlayerPrefs.SetInt ("sharks" + k + "c" + i, 0);
				}
				outfits [k] [slot].SetActive (true);
				PlayerPrefs.SetInt ("sharks" + k + "c" + slot, 1);
			}
		}
		// Called once after the loop, as in the written-out use handlers, so every active shark's
		// keys are already updated. It also runs when no shark is active.
		OutfitItemCheckList ();
	}

	/// <summary>
	/// Try handlers, each passing a fixed slot index. The number must match the item's position in
	/// every shark's outfit array. The same item uses the same number in its use handler below, or
	/// in spacemaskUseClick and VikingCapUseClick for 24 and 25.
	/// </summary>
	public void ChefhatTryClick() { commonOutfitTry (6); }
	public void CowBoyHatTryClick() { commonOutfitTry (7); }
	public void DetectiveHatTryClick() { commonOutfitTry (8); }
	public void FezHatTryClick() { commonOutfitTry (9); }
	public void FloweyhatTryClick() { commonOutfitTry (10); }
	public void GokuhairTryClick() { commonOutfitTry (11); }
	public void HarleyQuinncapTryClick() { commonOutfitTry (12); }
	public void IndianajoneshatTryClick() { commonOutfitTry (13); }
	public void ironmanmaskTryClick() { commonOutfitTry (14); }
	public void LadygagaTryClick() { commonOutfitTry (15); }
	public void MBisonHatTryClick() { commonOutfitTry (16); }
	public void MagnetohelmetTryClick() { commonOutfitTry (17); }
	public void MystiquehairwithskullTryClick() { commonOutfitTry (18); }
	public void ObeyCapTryClick() { commonOutfitTry (19); }
	public void PokemoncapTryClick() { commonOutfitTry (20); }
	public void RedScarfhatTryClick() { commonOutfitTry (21); }
	public void snowwhitebowTryClick() { commonOutfitTry (22); }
	public void SombreroTryClick() { commonOutfitTry (23); }
	public void spacemaskTryClick() { commonOutfitTry (24); }
	public void VikingCapTryClick() { commonOutfitTry (25); }

	/// <summary>
	/// Use handlers for slots 0 through 23, each saving the choice and calling OutfitItemCheckList
	/// through commonOutfitUse. Slots 24 and 25 are saved by spacemaskUseClick and
	/// VikingCapUseClick, which produce the same keys and visibility.
	/// </summary>
	public void alladinhatonstewieUseClick() { commonOutfitUse (0); }
	public void angelhaloUseClick() { commonOutfitUse (1); }
	public void BirthdayCapUseClick() { commonOutfitUse (2); }
	public void BlankahairUseClick() { commonOutfitUse (3); }
	public void BritishpolicehatUseClick() { commonOutfitUse (4); }
	public void BucketUseClick() { commonOutfitUse (5); }
	public void ChefhatUseClick() { commonOutfitUse (6); }
	public void CowBoyHatUseClick() { commonOutfitUse (7); }
	public void DetectiveHatUseClick() { commonOutfitUse (8); }
	public void FezHatUseClick() { commonOutfitUse (9); }
	public void FloweyhatUseClick() { commonOutfitUse (10); }
	public void GokuhairUseClick() { commonOutfitUse (11); }
	public void HarleyQuinncapUseClick() { commonOutfitUse (12); }
	public void IndianajoneshatUseClick() { commonOutfitUse (13); }
	public void ironmanmaskUseClick() { commonOutfitUse (14); }
	public void LadygagaUseClick() { commonOutfitUse (15); }
	public void MBisonHatUseClick() { commonOutfitUse (16); }
	public void MagnetohelmetUseClick() { commonOutfitUse (17); }
	public void MystiquehairwithskullUseClick() { commonOutfitUse (18); }
	public void ObeyCapUseClick() { commonOutfitUse (19); }
	public void PokemoncapUseClick() { commonOutfitUse (20); }
	public void RedScarfhatUseClick() { commonOutfitUse (21); }
	public void snowwhitebowUseClick() { commonOutfitUse (22); }
	public void SombreroUseClick() { commonOutfitUse (23); }
}
