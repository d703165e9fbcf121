/*
 * Handles spending on the Sela titan and on the upgrade panel, and keeps that progress in
 * PlayerPrefs. Large balances (totalsuns, gameCoins, gameDaimond, titanBonus) are stored as
 * strings, read with double.Parse and written back with ToString. Small integer counters record
 * how many tiers of each item have been bought. SelaClick spends suns on at most two Sela tiers
 * and refreshes titan slot 5. UpgradeClick opens the upgrade tab and turns each upgrade's coin or
 * diamond buy button on or off from its counter. NarwhalDeliveryCoinsClick buys the next tier of
 * upgrade 1, stores the next tier's price and text, and refreshes that slot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys at most one Sela tier per call: tier 1 for 12 suns, tier 2 for 16. The else-if order
    /// means tier 2 is only tried once tier 1 is not available (flag Sela1 set or fewer than 12
    /// suns). Example: 20 suns with nothing bought leaves 8 suns and SelaCoins 1; a second click
    /// buys nothing because 8 is below both 12 and 16. The label refresh at the end runs whether or
    /// not anything was bought.
    /// </summary>
    public void SelaClick()
    {
       
        // totalsuns must already hold a numeric string, or double.Parse throws before anything is
        // changed.
        if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 12 && PlayerPrefs.GetInt("Sela1") == 0)
        {

            // Deducts the cost and writes it back as a string; the suns label shows that raw
            // string without passing it through Calculations.
            double gamevlaue = double.Parse(PlayerPrefs.GetString("totalsuns")) - 12;
            PlayerPrefs.SetString("totalsuns", gamevlaue.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            // SelaCoins counts tiers bought and drives the button state below; Sela keeps the cost
            // last paid; Sela1 stops tier 1 being bought twice.
            PlayerPrefs.SetInt("SelaCoins", PlayerPrefs.GetInt("SelaCoins") + 1);
            PlayerPrefs.SetInt("Sela", 12);
            PlayerPrefs.SetInt("Sela1", 1);
            // Titan slot 5's name and description are written only on the first tier and are read
            // back into the labels at the end of the method.
            PlayerPrefs.SetString("titanname5", "Sela");
            PlayerPrefs.SetString("titandisp5", "Increases Your Coin Production Under The Sea");

            // Each tier adds 20 to the stored percentage, so both tiers together add 40. The float
            // literal is widened to double.
            double percent = double.Parse(PlayerPrefs.GetString("titanBonus")) + 20f;
            PlayerPrefs.SetString("titanBonus", percent.ToString());

            // Shows the per-second rate formatted by Calculations, followed by the total titan
            // bonus percentage.
            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";


            // titan6Popup makes the new-titan popup appear only once. All newPopupTitan entries
            // are hidden and then index 5 is shown, so the array needs at least six entries.
            if (PlayerPrefs.GetInt("titan6Popup") == 0)
            {
                NewTitanPopup.SetActive(true);
                newTitannameLabel.text = "Sela";
                blastEffect();
                for (int i = 0; i < newPopupTitan.Length; i++)
                {
                    newPopupTitan[i].SetActive(false);
                }
                newPopupTitan[5].SetActive(true);
                PlayerPrefs.SetInt("titan6Popup", 1);

            }
        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 16 && PlayerPrefs.GetInt("Sela2") == 0)
        {
            double gamevlaue = double.Parse(PlayerPrefs.GetString("totalsuns")) - 16;
            PlayerPrefs.SetString("totalsuns", gamevlaue.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("SelaCoins", PlayerPrefs.GetInt("SelaCoins") + 1);
            PlayerPrefs.SetInt("Sela", 16);
            PlayerPrefs.SetInt("Sela2", 1);

            double percent = double.Parse(PlayerPrefs.GetString("titanBonus")) + 20f;
            PlayerPrefs.SetString("titanBonus", percent.ToString());

            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
        }



        // Runs after every call, even when nothing was bought. After the first tier it sets the
        // price shown for tier 2 to 16 suns, matching the branch above.
        if (PlayerPrefs.GetInt("SelaCoins") == 1)
        {
            PlayerPrefs.SetString("upgradetitansuns5", "16");
            PlayerPrefs.SetString("upgradetitansunsDesp5", " Plus  20% -> 40% coins / sec");

        }

        // After both tiers the buy control for slot 5 is hidden and the description becomes the
        // maximum text. Below two tiers it stays visible.
        if (PlayerPrefs.GetInt("SelaCoins") >= 2)
        {
            titanCoins[5].SetActive(false);
            PlayerPrefs.SetString("upgradetitansunsDesp5", "Max 40% coins / sec");
        }
        else
        {
            titanCoins[5].SetActive(true);
        }


        // Copies the stored strings into slot 5's labels, so they reflect whatever PlayerPrefs
        // holds, whether or not this call bought anything.
        titansCoinlabel[5].text = PlayerPrefs.GetString("upgradetitansuns5");
        titanDispChange[5].text = PlayerPrefs.GetString("upgradetitansunsDesp5");
        titansName[5].text = PlayerPrefs.GetString("titanname5");
        titansDisp[5].text = PlayerPrefs.GetString("titandisp5");
    }

    /// <summary>
    /// Closes the new-titan popup. The first time only, it also opens TitanPopup and sets
    /// tutorial14, so later closes just hide the popup.
    /// </summary>
    public void NewTitanPopupClose()
    {
        NewTitanPopup.SetActive(false);
        if (PlayerPrefs.GetInt("tutorial14") == 0)
        {
            TitanPopup.SetActive(true);
            PlayerPrefs.SetInt("tutorial14", 1);
        }
    }

    /// <summary>
    /// Opens the shared panel on the upgrade scroll and hides the species, shop, outfit, titan and
    /// alien views. It then fills every upgrade label from PlayerPrefs and sets each upgrade's
    /// buttons from its counter.
    /// </summary>
    public void UpgradeClick()
    {
        // menuclickCount is increased each time this panel is opened.
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        gamehandtutorialtoupgrade.SetActive(false);
        speciesUpgradeOutfitShop.SetActive(true);
        scrollSpecies.SetActive(false);
        scrollUpgrade.SetActive(true);
        scrollShop.SetActive(false);
        scrollOutfit.SetActive(false);
        // Entry 1 is turned off while entries 0, 2 and 3 are on.
        tabsActiveDeactive[0].SetActive(true);
        tabsActiveDeactive[1].SetActive(false);
        tabsActiveDeactive[2].SetActive(true);
        tabsActiveDeactive[3].SetActive(true);
        scrollOutfitPreview.SetActive(false);
        speciesUpgradeOutfitShopTitans.SetActive(false);
        speciesUpgradeOutfitShopAlien.SetActive(false);
        upgradeNotifyIcon.SetActive(false);





        // The loop length comes from upgradeCoinLabel, so upgradeDiamondLabel and upgradeDesplabel
        // need at least as many entries. Only coin prices are formatted by Calculations.
        for (int i = 0; i < upgradeCoinLabel.Length; i++)
        {
            upgradeCoinLabel[i].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice" + i));
            upgradeDiamondLabel[i].text = PlayerPrefs.GetString("upgradeDaimondPrice" + i);
            upgradeDesplabel[i].text = PlayerPrefs.GetString("upgradeDesp" + i);
        }

        // When the specialfood flag is 1, the special food item shows its coin button instead of
        // its diamond button.
        if (PlayerPrefs.GetInt("specialfood") == 1)
        {
            specialFoodDaimond.SetActive(false);
            specialFoodCoins.SetActive(true);
        }
        else
        {
            specialFoodDaimond.SetActive(true);
            specialFoodCoins.SetActive(false);
        }

        
        // Each of the following blocks maps a tier counter to three states: low values show the
        // coin button, the next range shows the diamond button, and anything higher hides both and
        // stores a maximum text. For upgrade 1, counts 0 to 5 are the six coin tiers, 6 and 7 are
        // the two diamond tiers, and 8 is the maximum.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {
           
            upgradeCoins[1].SetActive(true);
            upgradeDaimond[1].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 6 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 7)
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(true);
        }
        else
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp1", "Max (3s)");
        }




        // Upgrade 2: coin tiers for counts 0 to 5, diamond tiers for 6 to 8, maximum from 9.
        if (PlayerPrefs.GetInt("SubmarineCoins") >= 0 && PlayerPrefs.GetInt("SubmarineCoins") <= 5)
        {
            upgradeCoins[2].SetActive(true);
            upgradeDaimond[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("SubmarineCoins") >= 6 && PlayerPrefs.GetInt("SubmarineCoins") <= 8)
        {
            upgradeCoins[2].SetActive(false);
            upgradeDaimond[2].SetActive(true);
        }
        else
        {
            upgradeCoins[2].SetActive(false);
            upgradeDaimond[2].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp2", "6 hrs is maximum");
        }

        // Upgrade 3 has only one coin tier (count 0), diamond tiers for 1 to 3, and maximum from
        // 4.
        if (PlayerPrefs.GetInt("CrateQualityCoins") == 0)
        {
            upgradeCoins[3].SetActive(true);
            upgradeDaimond[3].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("CrateQualityCoins") >= 1 && PlayerPrefs.GetInt("CrateQualityCoins") <= 3)
        {
            upgradeCoins[3].SetActive(false);
            upgradeDaimond[3].SetActive(true);
        }
        else
        {
            upgradeCoins[3].SetActive(false);
            upgradeDaimond[3].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp3", "5 is maximum");
        }


        // Upgrade 4: coin for 0 to 2, diamond for 3 to 5, maximum from 6.
        if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 0 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 2)
        {
            upgradeCoins[4].SetActive(true);
            upgradeDaimond[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 3 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 5)
        {
            upgradeCoins[4].SetActive(false);
            upgradeDaimond[4].SetActive(true);
        }
        else
        {
            upgradeCoins[4].SetActive(false);
            upgradeDaimond[4].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp4", "Max 60");
        }


        // Upgrade 5: coin for 0 and 1, diamond only at 2, maximum from 3.
        if (PlayerPrefs.GetInt("PillEffectCoins") >= 0 && PlayerPrefs.GetInt("PillEffectCoins") <= 1)
        {
            upgradeCoins[5].SetActive(true);
            upgradeDaimond[5].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("PillEffectCoins") == 2)
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(true);
        }
        else
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp5", "Max 30s");
        }

        // Upgrade 6: coin for 0 to 2, diamond for 3 to 5, maximum from 6.
        if (PlayerPrefs.GetInt("NarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("NarwhalMagnetCoins") <= 2)
        {
            upgradeCoins[6].SetActive(true);
            upgradeDaimond[6].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalMagnetCoins") >= 3 && PlayerPrefs.GetInt("NarwhalMagnetCoins") <= 5)
        {
            upgradeCoins[6].SetActive(false);
            upgradeDaimond[6].SetActive(true);
        }
        else
        {
            upgradeCoins[6].SetActive(false);
            upgradeDaimond[6].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp6", "Max 3s");
        }

        // Upgrade 7: coin for 0 to 2, diamond for 3 and 4, maximum from 5.
        if (PlayerPrefs.GetInt("BigNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins") <= 2)
        {
            upgradeCoins[7].SetActive(true);
            upgradeDaimond[7].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("BigNarwhalMagnetCoins") >= 3 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins") <= 4)
        {
            upgradeCoins[7].SetActive(false);
            upgradeDaimond[7].SetActive(true);
        }
        else
        {
            upgradeCoins[7].SetActive(false);
            upgradeDaimond[7].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp7", "Max 3s");
        }


        // Upgrade 8: five coin tiers (0 to 4), five diamond tiers (5 to 9), maximum from 10.
        if (PlayerPrefs.GetInt("FusionBarCoins") >= 0 && PlayerPrefs.GetInt("FusionBarCoins") <= 4)
        {
            upgradeCoins[8].SetActive(true);
            upgradeDaimond[8].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("FusionBarCoins") >= 5 && PlayerPrefs.GetInt("FusionBarCoins") <= 9)
        {
            upgradeCoins[8].SetActive(false);
            upgradeDaimond[8].SetActive(true);
        }
        else
        {
            upgradeCoins[8].SetActive(false);
            upgradeDaimond[8].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp8", "Max 40");
        }

        // Upgrade 9: coin for 0 to 2, diamond for 3 and 4, maximum from 5.
        if (PlayerPrefs.GetInt("AtomicFeverCoins") >= 0 && PlayerPrefs.GetInt("AtomicFeverCoins") <= 2)
        {
            upgradeCoins[9].SetActive(true);
            upgradeDaimond[9].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("AtomicFeverCoins") >= 3 && PlayerPrefs.GetInt("AtomicFeverCoins") <= 4)
        {
            upgradeCoins[9].SetActive(false);
            upgradeDaimond[9].SetActive(true);
        }
        else
        {
            upgradeCoins[9].SetActive(false);
            upgradeDaimond[9].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp9", "Max 10s");
        }


     
        // Upgrade 11: coin for 0 and 1, diamond for 2 to 4, maximum from 5. This method does not
        // change upgradeCoins or upgradeDaimond at index 0 or 10.
        if (PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") <= 1)
        {
            upgradeCoins[11].SetActive(true);
            upgradeDaimond[11].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") >= 2 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") <= 4)
        {
            upgradeCoins[11].SetActive(false);
            upgradeDaimond[11].SetActive(true);
        }
        else
        {
            upgradeCoins[11].SetActive(false);
            upgradeDaimond[11].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp11", "Max 3s");
        }
        // On the first visit only, tutorial7 is set, the hand hint is scheduled half a second
        // later, and upgrade tab item 1 is shown at its parent's local origin.
        if (PlayerPrefs.GetInt("tutorial7") == 0)
        {
            StartCoroutine(tutorialupdradeClick(.5f));
            PlayerPrefs.SetInt("tutorial7", 1);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, 0, 0);

        }
        upgradeCommon();
    }


    /// <summary>
    /// Waits the given number of seconds in scaled game time, then shows the hand hint on the
    /// upgrade item. It is started by UpgradeClick on the first visit and hidden again by the first
    /// upgrade 1 purchase.
    /// </summary>
    private IEnumerator tutorialupdradeClick(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandtutorialupdradeClick.SetActive(true);
    }
    /// <summary>
    /// Same delay pattern, used after the first upgrade 1 purchase to show the next tutorial hand.
    /// </summary>
    private IEnumerator tutorialupdradetabclickClick(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasesharkclose.SetActive(true);
    }


    /// <summary>
    /// Buys the next tier of upgrade 1. Counts 0 to 5 go through the coin tiers (200, 1000, 10000,
    /// 100000, 1000000 and 10000000 coins), which set NarwhalDelivery from 10 down to 5. Other
    /// counts go through the diamond tiers (20 and 40), which set it to 4 and 3. Each tier has its
    /// own flag. Because prices rise, the else-if chain reaches a tier only after the earlier flags
    /// are set. Example: count 1, 1500 coins: tier 1 is flagged, so tier 2 is bought, leaving 500
    /// coins, count 2 and NarwhalDelivery 9.
    /// </summary>
    public void NarwhalDeliveryCoinsClick()
    {

        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {

            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 200 && PlayerPrefs.GetInt("NarwhalDelivery1") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 200;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 10);
                PlayerPrefs.SetInt("NarwhalDelivery1", 1);
                PlayerPrefs.SetInt("NarwhalDeliveryFirstInstance", 1);
                // The first purchase also moves the tutorial on: it hides the upgrade hand,
                // schedules the next hint and marks tutorial8 done so this runs once.
                if (PlayerPrefs.GetInt("tutorial8") == 0)
                {
                    gamehandtutorialupdradeClick.SetActive(false);
                    StartCoroutine(tutorialupdradetabclickClick(.5f));
                    PlayerPrefs.SetInt("tutorial8", 1);
                    upgradeTabitems[1].SetActive(true);
                    upgradeTabitems[1].transform.localPosition = new Vector3(0, 0, 0);

                }
            }

            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000 && PlayerPrefs.GetInt("NarwhalDelivery2") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 9);
                PlayerPrefs.SetInt("NarwhalDelivery2", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000 && PlayerPrefs.GetInt("NarwhalDelivery3") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 8);
                PlayerPrefs.SetInt("NarwhalDelivery3", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 100000 && PlayerPrefs.GetInt("NarwhalDelivery4") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 100000;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 7);
                PlayerPrefs.SetInt("NarwhalDelivery4", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000000 && PlayerPrefs.GetInt("NarwhalDelivery5") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 6);
                PlayerPrefs.SetInt("NarwhalDelivery5", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000000 && PlayerPrefs.GetInt("NarwhalDelivery6") == 0)
            {
                double gamevlaue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000000;
                PlayerPrefs.SetString("gameCoins", gamevlaue.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 5);
                PlayerPrefs.SetInt("NarwhalDelivery6", 1);
            }
            else
            {
                // Opens the store when the count allows coin tiers but the next one can't be
                // afforded.
                storePopUp.SetActive(true);
            }
        }
        else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("NarwhalDelivery7") == 0)
        {
            // This branch is reached only when the count is outside 0 to 5. It spends diamonds
            // rather than coins, and the balance label is still formatted with Calculations.
            double daimondvalue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
            PlayerPrefs.SetString("gameDaimond", daimondvalue.ToString());
            gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
            PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
            PlayerPrefs.SetInt("NarwhalDelivery", 4);
            PlayerPrefs.SetInt("NarwhalDelivery7", 1);
        }
        else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 40 && PlayerPrefs.GetInt("NarwhalDelivery8") == 0)
        {
            double daimondvalue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 40;
            PlayerPrefs.SetString("gameDaimond", daimondvalue.ToString());
            gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
            PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
            PlayerPrefs.SetInt("NarwhalDelivery", 3);
            PlayerPrefs.SetInt("NarwhalDelivery8", 1);
        }
        else
        {
            // Also reached when both diamond tier flags are already set.
            storePopUp.SetActive(true);
        }




        // Stores the price and text for the tier after the new count. Example: count 2 stores
        // 10000 and "(9s --> 8s)", which matches the cost the third coin branch charges. These
        // writes repeat even when nothing was bought, leaving the same values.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 1)
        {
            PlayerPrefs.SetString("upgradeCoinPrice1", "1000");
            PlayerPrefs.SetString("upgradeDesp1", "(10s --> 9s)");
        }

        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 2)
        {
            PlayerPrefs.SetString("upgradeCoinPrice1", "10000");
            PlayerPrefs.SetString("upgradeDesp1", "(9s --> 8s)");
        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 3)
        {
            PlayerPrefs.SetString("upgradeCoinPrice1", "100000");
            PlayerPrefs.SetString("upgradeDesp1", "(8s --> 7s)");
        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 4)
        {
            PlayerPrefs.SetString("upgradeCoinPrice1", "1000000");
            PlayerPrefs.SetString("upgradeDesp1", "(7s --> 6s)");
        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 5)
        {
            PlayerPrefs.SetString("upgradeCoinPrice1", "10000000");
            PlayerPrefs.SetString("upgradeDesp1", "(6s --> 5s)");
        }

        // From count 6 on, the diamond price key is used instead of the coin price key.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 6)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice1", "20");
            PlayerPrefs.SetString("upgradeDesp1", "(5s --> 4s)");
        }

        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 7)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice1", "40");
            PlayerPrefs.SetString("upgradeDesp1", "(4s --> 3s)");
        }














        // Same count-to-button mapping as in UpgradeClick, repeated so the slot 1 buttons change
        // as soon as a tier is bought.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {
            upgradeCoins[1].SetActive(true);
            upgradeDaimond[1].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 6 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 7)
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(true);
        }
        else
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp1", "Max (3s)");
        }



        // Refreshes only slot 1's labels from the values just stored.
        upgradeCoinLabel[1].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice1"));
        upgradeDesplabel[1].text = PlayerPrefs.GetString("upgradeDesp1");
        upgradeDiamondLabel[1].text = PlayerPrefs.GetString("upgradeDaimondPrice1");



    }
}
