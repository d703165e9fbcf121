/*
 * Runs the random alien ship and shark appearance and opens the outfit screen for the first shark.
 * Ship counts qualifying calls and, once per activation, shows the ship. It picks one shark from
 * alienSharksActive, with the range of choices set by the highest progression flag in PlayerPrefs,
 * and stores that choice as a 1-based string in alineWhatShark. OutfitClick and OutfitTabClick
 * bring up the same panel state behind different PlayerPrefs gates. Each one resets the outfit
 * view to shark index 0, shows that shark's saved outfit items and then calls OutfitItemCheckList.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Each call advances alienshipCounter while either progression gate holds; the ship appears
    /// only after the counter passes 60, a background screen is active and alienShipOnlyOnce is
    /// still false.
    /// </summary>
    void Ship()
    {
        // The first gate needs both keys at 1 or more; the sharkstats12 branch below is tried only
        // when this gate fails.
        if (PlayerPrefs.GetInt("sharkstats5") >= 1 && PlayerPrefs.GetInt("totalrecreation") >= 1)
        {
            // The counter keeps rising on every qualifying call, even after the ship has appeared,
            // because nothing here resets it.
            alienshipCounter++;
            // Strictly greater than 60, so the 61st qualifying call is the first one that can show
            // the ship.
            if (alienshipCounter > 60)
            {
                // If no background screen is active, the counter still grows, and the ship appears
                // on the first later call where one of the three screens is active.
                if (bg1Screen.activeSelf || bg2Screen.activeSelf || bg3Screen.activeSelf)
                {
                    // Nothing in this method sets alienShipOnlyOnce back to false, so the ship is
                    // activated and given a new alienshipArrival component at most once until
                    // other code clears the flag.
                    if (!alienShipOnlyOnce)
                    {
                        alienShip.SetActive(true);
                        // The flag check above keeps this AddComponent from running on every call
                        // after the ship appears.
                        alienShip.AddComponent<alienshipArrival>();
                       
                        // Random.Range with int arguments excludes its upper bound, so Range(0, 2)
                        // yields 0 or 1. These checks are independent ifs, so when more than one
                        // matches, the last match decides the range. Example: sharkstats7 = 1 and
                        // sharkstats8 = 0 gives Range(0, 4), so the index is 0 to 3.
                        if (PlayerPrefs.GetInt("sharkstats5") >= 1 && PlayerPrefs.GetInt("sharkstats6") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 2);
                        }
                        if (PlayerPrefs.GetInt("sharkstats6") >= 1 && PlayerPrefs.GetInt("sharkstats7") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 3);
                        }
                        if (PlayerPrefs.GetInt("sharkstats7") >= 1 && PlayerPrefs.GetInt("sharkstats8") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 4);
                        }
                        if (PlayerPrefs.GetInt("sharkstats8") >= 1 && PlayerPrefs.GetInt("sharkstats9") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 5);
                        }
                        if (PlayerPrefs.GetInt("sharkstats9") >= 1 && PlayerPrefs.GetInt("sharkstats10") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 6);
                        }
                        if (PlayerPrefs.GetInt("sharkstats10") >= 1 && PlayerPrefs.GetInt("sharkstats11") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 7);
                        }
                        // The top tier can yield index 7, so alienSharksActive must hold at least
                        // 8 entries or the lookup below throws.
                        if (PlayerPrefs.GetInt("sharkstats11") >= 1)
                        {
                            alienShipRandonValue = Random.Range(0, 8);
                        }
                        // All sharks are hidden first so that exactly one stays visible after the
                        // chosen index is enabled.
                        for(int A= 0; A < alienSharksActive.Length; A++)
                        {
                            alienSharksActive[A].SetActive(false);
                        }
                        // If no tier condition matched, alienShipRandonValue keeps whatever value
                        // it held before this call.
                        alienSharksActive[alienShipRandonValue].SetActive(true);
                        // The stored string is 1-based: index 3 becomes "4".
                        alineWhatShark = (alienShipRandonValue + 1).ToString();
                        // The flag is set only after a shark has been chosen and shown, which ends
                        // all further activations from either branch.
                        alienShipOnlyOnce = true;
                    }
                }
            }
        }
        else if (PlayerPrefs.GetInt("sharkstats12") >= 1)
        {
            // This branch uses the same counter, screen check and once flag as the first one, so
            // reaching 61 calls in either branch counts the same way.
            alienshipCounter++;
            if (alienshipCounter > 60)
            {
                if (bg1Screen.activeSelf || bg2Screen.activeSelf || bg3Screen.activeSelf)
                {
                    if (!alienShipOnlyOnce)
                    {
                        alienShip.SetActive(true);
                        alienShip.AddComponent<alienshipArrival>();
                        // Tiers here are keyed on sharkstats12 through sharkstats18 and use the
                        // same widths, from 2 choices up to 8, with the last matching if winning.
                        if (PlayerPrefs.GetInt("sharkstats12") >= 1 && PlayerPrefs.GetInt("sharkstats13") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 2);
                        }
                        if (PlayerPrefs.GetInt("sharkstats13") >= 1 && PlayerPrefs.GetInt("sharkstats14") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 3);
                        }
                        if (PlayerPrefs.GetInt("sharkstats14") >= 1 && PlayerPrefs.GetInt("sharkstats15") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 4);
                        }
                        if (PlayerPrefs.GetInt("sharkstats15") >= 1 && PlayerPrefs.GetInt("sharkstats16") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 5);
                        }
                        if (PlayerPrefs.GetInt("sharkstats16") >= 1 && PlayerPrefs.GetInt("sharkstats17") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 6);
                        }
                        if (PlayerPrefs.GetInt("sharkstats17") >= 1 && PlayerPrefs.GetInt("sharkstats18") <= 0)
                        {
                            alienShipRandonValue = Random.Range(0, 7);
                        }
                        if (PlayerPrefs.GetInt("sharkstats18") >= 1)
                        {
                            alienShipRandonValue = Random.Range(0, 8);
                        }
                        // Hide every shark before enabling the chosen index, as in the first
                        // branch.
                        for (int B = 0; B < alienSharksActive.Length; B++)
                        {
                            alienSharksActive[B].SetActive(false);
                        }
                        alienSharksActive[alienShipRandonValue].SetActive(true);
                        // Same 1-based conversion as above: index 0 becomes "1".
                        alineWhatShark = (alienShipRandonValue + 1).ToString();
                        alienShipOnlyOnce = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Opens the outfit panel only after the tutorial7 step is complete. The click is counted
    /// whether or not that gate passes.
    /// </summary>
    public void OutfitClick()
    {
        // Missing keys read as 0 in PlayerPrefs, so the first click stores 1.
        PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt("menuclickCount")+1); 
        // Requires exactly 1; any other value leaves the screen untouched apart from the click
        // count above.
        if (PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // Shows the combined panel with only the outfit scroll, and hides the titan and alien
            // variants of the panel below.
            speciesUpgradeOutfitShop.SetActive(true);
            scrollSpecies.SetActive(false);
            scrollUpgrade.SetActive(false);
            scrollShop.SetActive(false);
            scrollOutfit.SetActive(true);
            // Tab index 2 is hidden and indexes 0, 1 and 3 are shown.
            tabsActiveDeactive[0].SetActive(true);
            tabsActiveDeactive[1].SetActive(true);
            tabsActiveDeactive[2].SetActive(false);
            tabsActiveDeactive[3].SetActive(true);

            scrollOutfitPreview.SetActive(true);
            speciesUpgradeOutfitShopTitans.SetActive(false);
            speciesUpgradeOutfitShopAlien.SetActive(false);
           
            // outfitcount is reset to 1 to match shark index 0, which is the only outfit object
            // left active below.
            outfitcount = 1;
            // Every outfit object is hidden and then index 0 is shown, so the viewer always opens
            // on the first shark.
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[0].SetActive(true);
            
            // activeSelf reflects SetActive at once, so of these 18 checks only the shark1Outfits
            // loop runs. The checks still read indexes 0 to 17, so sharkOutfitObjects needs at
            // least 18 entries.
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
            // Each item i is shown only when the key "sharks0c" + i equals exactly 1; for example,
            // i = 2 reads "sharks0c2". A missing key reads 0, which leaves the item hidden.
            if (sharkOutfitObjects[0].activeSelf)
            {
                for (int i = 0; i < shark1Outfits.Length; i++)
                {
                    if(PlayerPrefs.GetInt("sharks0c"+i)==1)
                    {
                        shark1Outfits[i].SetActive(true);
                    }else
                    {
                        shark1Outfits[i].SetActive(false);
                    }
                }
            }
            // Only the first of the five music clip objects stays active when the outfit screen
            // opens.
            MusicClips[0].SetActive(true);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            // Called last, after the panel, tabs, shark object and its outfit items are all set.
            OutfitItemCheckList();
        }
    }
    /// <summary>
    /// Produces the same panel state as OutfitClick but is gated on both lockTabs and tutorial8,
    /// and does not add to menuclickCount.
    /// </summary>
    public void OutfitTabClick()
    {
        // Both keys must equal exactly 1; otherwise nothing changes.
        if (PlayerPrefs.GetInt("lockTabs") == 1 && PlayerPrefs.GetInt("tutorial8") == 1)
        {
            // Same panel and tab visibility as OutfitClick: outfit scroll shown, tab 2 hidden,
            // titan and alien panels off.
            speciesUpgradeOutfitShop.SetActive(true);
            scrollSpecies.SetActive(false);
            scrollUpgrade.SetActive(false);
            scrollShop.SetActive(false);
            scrollOutfit.SetActive(true);
            tabsActiveDeactive[0].SetActive(true);
            tabsActiveDeactive[1].SetActive(true);
            tabsActiveDeactive[2].SetActive(false);
            tabsActiveDeactive[3].SetActive(true);

            scrollOutfitPreview.SetActive(true);
            speciesUpgradeOutfitShopTitans.SetActive(false);
            speciesUpgradeOutfitShopAlien.SetActive(false);
            
            // The view resets to shark index 0 here as well, so any shark chosen earlier on this
            // screen is discarded.
            outfitcount = 1;
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[0].SetActive(true);
            // Only index 0 is active at this point, so just the first clearing loop does any work;
            // indexes up to 17 must still exist.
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
            // An outfit item for shark 1 is visible only when its "sharks0c" + i key equals
            // exactly 1.
            if (sharkOutfitObjects[0].activeSelf)
            {
                for (int i = 0; i < shark1Outfits.Length; i++)
                {
                    if (PlayerPrefs.GetInt("sharks0c" + i) == 1)
                    {
                        shark1Outfits[i].SetActive(true);
                    }
                    else
                    {
                        shark1Outfits[i].SetActive(false);
                    }
                }
            }
            // Leaves only the first music clip active.
            MusicClips[0].SetActive(true);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            // Runs after the visible state is in place, in the same order as OutfitClick.
            OutfitItemCheckList();
        }
    }
}
