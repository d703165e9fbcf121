/*
 * Runs an outfit shop for sharks. It buys three items with currency balances kept as text in
 * PlayerPrefs, and it previews six items by switching GameObjects on and off. Each purchase method
 * walks the 18 entries of sharkOutfitObjects. For every active entry it checks the balance and
 * that shark's owned flag, deducts the price, refreshes a label through Calculations, and rewrites
 * that shark's equip flags so only the bought slot is 1. It then calls the matching Try and Use
 * methods. The Try methods write nothing to PlayerPrefs: for each active shark they hide that
 * shark's whole outfit array, then show one fixed index.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	//Sombrero 1 billion coin
	public void SombreroClick()
	{
		// The index i is the shark number used both for sharkOutfitObjects and inside every
		// PlayerPrefs key below. Inactive entries are skipped with no effect. If several entries
		// were active, each would be checked and charged on its own pass, because the balance is
		// read again each time.
		for (int i = 0; i < 18; i++)
		{
			if (sharkOutfitObjects[i].activeSelf)
			{
				// Both tests must pass. Otherwise the else branch opens storePopUp, which happens
				// when coins are short and also when this shark already has the owned flag for
				// item 23. For example, "1500000000" parses to 1.5e9 and passes, while "999999999"
				// fails. double.Parse throws if the stored text is not a number.
				if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000000000 && PlayerPrefs.GetInt("ispurchaseds" + i + "c23") == 0)
				{
					// The balance is read from PlayerPrefs again rather than reused from the test,
					// then written back as text. double.Parse and ToString both follow the current
					// culture, so the saved string parses back the same way. Example: 1500000000 −
					// 1000000000 is saved as "500000000".
					double gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000000;
					PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
					// The label is built from the string just saved, so the displayed amount
					// matches what is stored.
					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					// After this flag is set, a later click for the same shark fails the test
					// above and goes to the popup, so the item is charged once per shark.
					PlayerPrefs.SetInt("ispurchaseds" + i + "c23", 1);
					// Resets every equip flag for shark i to 0 so at most one outfit is marked
					// worn. The number of keys cleared comes from shark1Outfits.Length, whichever
					// shark i is.
					for (int a = 0; a < shark1Outfits.Length; a++)
					{
						PlayerPrefs.SetInt("sharks" + i + "c" + a, 0);
					}
					// This must come after the clearing loop. When shark1Outfits has more than 23
					// entries, that loop also writes 0 to this same key, so setting it earlier
					// would undo it.
					PlayerPrefs.SetInt("sharks" + i + "c23", 1);
					// The item is shown on the model and then applied through the Use method. Both
					// calls run only after the charge and all flags are saved.
					SombreroTryClick();
					SombreroUseClick();
				}
				else
				{
					// Nothing is deducted or saved on this path; only the popup is shown for the
					// active shark.
					storePopUp.SetActive(true);	
				}
			}
		}
	}

	//SPACE MASK 10 dimond
	public void spacemaskClick()
	{
		// Follows the same per-shark pass as the coin purchase, but pays from the diamond balance
		// stored under the key "gameDaimond". Every read and write of that balance must use this
		// exact spelling to reach the same entry.
		for (int i = 0; i < 18; i++)
		{
			if (sharkOutfitObjects[i].activeSelf)
			{
				// Price 10 with owned flag c24. Example: a stored "25" passes, and "9" or an owned
				// mask sends the player to storePopUp instead.
				if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 10 && PlayerPrefs.GetInt("ispurchaseds" + i + "c24") == 0)
				{
					// Example: 25 − 10 leaves 15, saved as "15". The diamond label, not the coin
					// label, is refreshed from it.
					double gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 10;
					PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					// The owned flag is per shark, so buying the mask for one shark does not
					// unlock it for another.
					PlayerPrefs.SetInt("ispurchaseds" + i + "c24", 1);
					for (int a = 0; a < shark1Outfits.Length; a++)
					{
						PlayerPrefs.SetInt("sharks" + i + "c" + a, 0);
					}
					// Marks slot 24 as worn only after the loop has cleared the other equip flags
					// for this shark.
					PlayerPrefs.SetInt("sharks" + i + "c24", 1);
					spacemaskTryClick();
					spacemaskUseClick();
				}
				else
				{
					// Shown both for a short diamond balance and for a mask this shark already
					// owns.
					storePopUp.SetActive(true);	
				}
			}
		}
	}

	//Viking Cap 20 dimond
	public void VikingCapClick()
	{
		// Same pass over the 18 sharks, pricing the cap at 20 diamonds with owned and equip flags
		// under outfit number 25.
		for (int i = 0; i < 18; i++)
		{
			if (sharkOutfitObjects[i].activeSelf)
			{
				// Example: if the mask purchase left "15", then 15 < 20 fails and the popup opens
				// with the balance unchanged. A stored "40" would pass and leave "20".
				if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("ispurchaseds" + i + "c25") == 0)
				{
					double gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
					PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					// Recording ownership here makes any repeat click for this shark skip the
					// charge.
					PlayerPrefs.SetInt("ispurchaseds" + i + "c25", 1);
					for (int a = 0; a < shark1Outfits.Length; a++)
					{
						PlayerPrefs.SetInt("sharks" + i + "c" + a, 0);
					}
					// Set after the clearing loop so that slot 25 stays as the single worn flag
					// for shark i.
					PlayerPrefs.SetInt("sharks" + i + "c25", 1);
					VikingCapTryClick();
					// Preview first, then apply, the same order used by the other two purchases.
					VikingCapUseClick();
				}
				else
				{
					storePopUp.SetActive(true);	
				}
			}
		}
	}

	//alladinhatonstewie
	public void alladinhatonstewieTryClick()
	{
		// Shows outfit index 0 on every active shark, using the sharkOutfitObjects[k] →
		// shark(k+1)Outfits pairing that all Try methods share. Each of the 18 blocks is tested
		// independently, so two active sharks would both get index 0. Nothing here checks
		// ownership or writes to PlayerPrefs, so this only changes what is visible.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// Hiding every outfit of the shark first keeps at most one visible. Showing index 0
			// before this loop would let the loop hide it again.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
			}
			// shark1Outfits needs at least one element here, or an IndexOutOfRangeException is
			// thrown.
			shark1Outfits[0].SetActive(true);
		}

		// The remaining blocks repeat the same hide-all-then-show step for each shark. A change to
		// the behaviour has to be made in all 18 blocks, and in every Try method, to stay
		// consistent.
		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[0].SetActive(true);
		}

		// The last entry, index 17, pairs with shark18Outfits, which closes the 18-shark range
		// used by the purchase loops.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
			}
			shark18Outfits[0].SetActive(true);
		}
	}

	//angelhalo
	public void angelhaloTryClick()
	{
		// Identical pass to the index-0 preview, but it shows index 1, so every outfit array needs
		// at least two elements.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// Clears the whole array for the shark before enabling the chosen item, so an earlier
			// preview or worn outfit is hidden.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
			}
			// Index 1 is fixed for every shark, so the same slot must hold this item in all 18
			// outfit arrays.
			shark1Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[1].SetActive(true);
		}

		// For the final shark the same rule holds: shark18Outfits must also have index 1
		// populated.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
			}
			shark18Outfits[1].SetActive(true);
		}
	}


	//BirthdayCap
	public void BirthdayCapTryClick()
	{
		// Shows index 2 on each active shark and leaves saved equip and owned flags alone. Every
		// outfit array must hold at least three elements.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// Without this hide-all step, the previously shown outfit would stay active next to
			// the new one.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{ 
				shark1Outfits[i].SetActive(false);
			}
			// Setting the chosen outfit last is what leaves exactly one of shark1Outfits enabled.
			shark1Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{ 
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{ 
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{ 
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{ 
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{ 
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{ 
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{ 
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{ 
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{ 
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{ 
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{ 
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{ 
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{ 
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{ 
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{ 
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{ 
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[2].SetActive(true);
		}

		// The last block handles sharkOutfitObjects[17] with shark18Outfits, the same pairing as
		// in the other previews.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{ 
				shark18Outfits[i].SetActive(false);
			}
			shark18Outfits[2].SetActive(true);
		}
	}

	//BlankaHair
	public void BlankahairTryClick()
	{
		// Previews index 3 with the same per-shark pattern. Four elements are needed in each
		// outfit array.
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
			}
			// If the array has only three elements, this line throws, and blocks for later sharks
			// in this method are not reached.
			shark1Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{ 
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{ 
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{ 
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{ 
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{ 
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{ 
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{ 
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{ 
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{ 
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{ 
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{ 
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{ 
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{ 
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[3].SetActive(true);
		}

		// Final shark block; reached whether or not any earlier sharks were active, since each
		// test stands alone.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{ 
				shark18Outfits[i].SetActive(false);
			}
			shark18Outfits[3].SetActive(true);
		}
	}

	//BritishpolicehatTry
	public void BritishpolicehatTryClick()
	{
		// Previews index 4 on each active shark, so each outfit array needs at least five
		// elements. It only toggles GameObjects, with no currency or flag changes.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// The array is emptied of active outfits before enabling index 4.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{ 
				shark1Outfits[i].SetActive(false);
			}
			shark1Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{ 
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{ 
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{ 
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{ 
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{ 
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{ 
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{ 
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{ 
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{ 
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{ 
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{ 
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{ 
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{ 
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[4].SetActive(true);
		}

		// Closing block for shark index 17, mirroring the other Try methods.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{ 
				shark18Outfits[i].SetActive(false);
			}
			shark18Outfits[4].SetActive(true);
		}
	}

	//Bucket
	public void BucketTryClick()
	{
		// Previews index 5, the highest index these six Try methods use in order 0 through 5. Each
		// of the 18 outfit arrays therefore needs at least six elements for all six previews to
		// work.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// Hides every outfit of the active shark before the chosen one is enabled.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{ 
				shark1Outfits[i].SetActive(false);
			}
			// The index-5 item is the only outfit left visible on this shark after the step.
			shark1Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{ 
				shark2Outfits[i].SetActive(false);
			}
			shark2Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{ 
				shark3Outfits[i].SetActive(false);
			}
			shark3Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{ 
				shark4Outfits[i].SetActive(false);
			}
			shark4Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{ 
				shark5Outfits[i].SetActive(false);
			}
			shark5Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{ 
				shark6Outfits[i].SetActive(false);
			}
			shark6Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{ 
				shark7Outfits[i].SetActive(false);
			}
			shark7Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{ 
				shark8Outfits[i].SetActive(false);
			}
			shark8Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{ 
				shark9Outfits[i].SetActive(false);
			}
			shark9Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{ 
				shark10Outfits[i].SetActive(false);
			}
			shark10Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{ 
				shark11Outfits[i].SetActive(false);
			}
			shark11Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{ 
				shark12Outfits[i].SetActive(false);
			}
			shark12Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{ 
				shark13Outfits[i].SetActive(false);
			}
			shark13Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{ 
				shark14Outfits[i].SetActive(false);
			}
			shark14Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{ 
				shark15Outfits[i].SetActive(false);
			}
			shark15Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{ 
				shark16Outfits[i].SetActive(false);
			}
			shark16Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{ 
				shark17Outfits[i].SetActive(false);
			}
			shark17Outfits[5].SetActive(true);
		}

		// Last shark block: the same hide-all-then-show rule applies to shark18Outfits.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{ 
				shark18Outfits[i].SetActive(false);
			}
			// After this line, each active shark shows only its index-5 outfit, and PlayerPrefs is
			// unchanged.
			shark18Outfits[5].SetActive(true);
		}
	}
}
