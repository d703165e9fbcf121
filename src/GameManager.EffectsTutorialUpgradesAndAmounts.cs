/*
 * Part of the game's central MonoBehaviour that runs timed visual effects, tutorial and unlock
 * flags, the upgrade list, a timed coin-boost tick and the short display form of large amounts.
 * Nearly all lasting state lives in PlayerPrefs. Integer flags set to 1 (or 2) mark a popup or
 * tutorial step as seen, and coin amounts are stored as strings and parsed to double on each use.
 * Coroutines wait a given number of seconds and then switch screens and popups. tutorialReleated
 * and upgradeCommon read the same ladder of shark popup flags to decide which notify icon and
 * which upgrade rows appear. Calculations turns a numeric string into a short label with a suffix
 * and is used here for the coin and per-second labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Coroutine that waits waitTime seconds, then adds an AlienshipDepature component to
    /// alienShip, shows the first ship animation object in place of the second, and resets
    /// alienshipCounter and alienShipOnlyOnce.
    /// </summary>
    IEnumerator alienshipeffect( float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        alienShip.AddComponent<AlienshipDepature>();
        alienAnimOne.SetActive(true);
        alienAnimTwo.SetActive(false);
        // Both values are cleared only after the delay, so during the wait they keep whatever the
        // caller left in them.
        alienshipCounter = 0;
        alienShipOnlyOnce = false;
    }
    /// <summary>
    /// Same delayed departure as alienshipeffect, but for the alien-screen copy of the ship and its
    /// animation objects; alienshipCounter and alienShipOnlyOnce are left untouched.
    /// </summary>
    IEnumerator alienshipEffectAliens(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        alienShipAlien.AddComponent<AlienshipDepature>();
        alienAnimOneAlien.SetActive(true);
        alienAnimTwoAlien.SetActive(false);
    }

    /// <summary>
    /// After waitTime seconds, runs Bg4ScreenClick only the first time. A missing tutorial18 reads
    /// as 0 and is set to 1 straight after, so every later run does nothing.
    /// </summary>
    IEnumerator Stareffect(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        if (PlayerPrefs.GetInt("tutorial18") == 0)
        {
            Bg4ScreenClick();
            PlayerPrefs.SetInt("tutorial18", 1);
        }
    }
    /// <summary>
    /// Tap handler for the sun object. Storing 2 under sunObject records the tap across sessions;
    /// the sun is hidden and the titan sun popup shown, with CommonSlider called in between.
    /// </summary>
    public void SunobjectClick()
    {
        PlayerPrefs.SetInt("sunObject", 2);
        sunObject.SetActive(false);
        CommonSlider();
        titanSunPopup.SetActive(true);
    }
    /// <summary>
    /// Closes the titan sun popup and moves on to the titans view through titansClick, completing
    /// the sequence started by SunobjectClick: sun, then popup, then titans.
    /// </summary>
    public void titanSunPopupClick()
    {
        titanSunPopup.SetActive(false);
        CommonSlider();
        titansClick();
    }
    /// <summary>
    /// Coroutine that, after the wait, shows only the second background (every other background and
    /// the titan screen off), runs sharkScripts, and opens the new-creature popup with a fixed name
    /// and the blast effect.
    /// </summary>
    IEnumerator waitfor7Enlarge(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg1Screen.SetActive(false);
        bg2Screen.SetActive(true);
        bg3Screen.SetActive(false);
        bg4Screen.SetActive(false);
        bgAlien1Screen.SetActive(false);
        bgAlien2Screen.SetActive(false);
        titansScreen.SetActive(false);
        sharkScripts();
        NewNarwhalPopup.SetActive(true);
        newNarwhalnameLabel.text = "Miss Sassy";
        blastEffect();
        // Every portrait in newPopupNaewhal is hidden first so that only the chosen one remains
        // visible; index 6 must exist, so the array needs at least 7 entries.
        for (int i = 0; i < newPopupNaewhal.Length; i++)
        {
            newPopupNaewhal[i].SetActive(false);
        }
        newPopupNaewhal[6].SetActive(true);
    }
    /// <summary>
    /// Same flow as waitfor7Enlarge, but it activates the third background and portrait index 12,
    /// so newPopupNaewhal needs at least 13 entries.
    /// </summary>
    IEnumerator waitfor13Enlarge(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg1Screen.SetActive(false);
        bg2Screen.SetActive(false);
        bg3Screen.SetActive(true);
        bg4Screen.SetActive(false);
        bgAlien1Screen.SetActive(false);
        bgAlien2Screen.SetActive(false);
        titansScreen.SetActive(false);
        sharkScripts();
        NewNarwhalPopup.SetActive(true);
        newNarwhalnameLabel.text = "Poisonphin";
        blastEffect();
        for (int i = 0; i < newPopupNaewhal.Length; i++)
        {
            newPopupNaewhal[i].SetActive(false);
        }
        newPopupNaewhal[12].SetActive(true);
    }
    /// <summary>
    /// Alien variant of the same flow: only the second alien background is turned on, alienScripts
    /// runs instead of sharkScripts, and portrait index 24 is shown, so newPopupNaewhal must hold
    /// at least 25 entries.
    /// </summary>
    IEnumerator waitfor7AlienEnlarge(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg1Screen.SetActive(false);
        bg2Screen.SetActive(false);
        bg3Screen.SetActive(false);
        bg4Screen.SetActive(false);
        bgAlien1Screen.SetActive(false);
        bgAlien2Screen.SetActive(true);
        titansScreen.SetActive(false);
        alienScripts();
        NewNarwhalPopup.SetActive(true);
        newNarwhalnameLabel.text = "Ukie";
        blastEffect();
        for (int i = 0; i < newPopupNaewhal.Length; i++)
        {
            newPopupNaewhal[i].SetActive(false);
        }
        newPopupNaewhal[24].SetActive(true);
    }
    /// <summary>
    /// Brings HUD objects in line with saved progress flags and fires one-time notices. Missing
    /// keys read as 0, so on a fresh save SpeciesObject is hidden, levelindicatorCoins is shown and
    /// the other objects keep their current state. Apart from SpeciesObject and the two notify
    /// icons, it only ever turns objects on.
    /// </summary>
    void tutorialReleated()
    {
        // tutorial15 and tutorial16 set to 1 switch the titan and alien notify icons off on every
        // call.
        if (PlayerPrefs.GetInt("tutorial15") == 1)
        {
            titanNotifyIcon.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tutorial16") == 1)
        {
            alienNotifyIcon.SetActive(false);
        }
        // SpeciesObject appears only when shark1Popup has been seen and none of the alien or titan
        // screens is active. levelindicatorCoins is turned on in both branches.
        if (PlayerPrefs.GetInt("shark1Popup") == 1 && !bgAlien1Screen.activeSelf && !bgAlien2Screen.activeSelf && !titansScreen.activeSelf)
        {
            SpeciesObject.SetActive(true);
            levelindicatorCoins.SetActive(true);
        }
        else
        {
            SpeciesObject.SetActive(false);
            levelindicatorCoins.SetActive(true);
        }
        if (PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            DiamondMenu.SetActive(true);
            earthset1Object.SetActive(true);
        }
        if (PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            gameSlider.SetActive(true);
        }
        if ( PlayerPrefs.GetInt("NarwhalDelivery1") == 1)
        {
            boxObject.SetActive(true);
        }
        // Upgrade-notice ladder, checked from the longest set of required flags to the shortest;
        // only the first matching tier runs. Each tier has its own one-shot flag, tutorial20 to
        // tutorial26, so the icon lights once per tier reached. For example, with shark3Popup,
        // shark6Popup and tutorial7 set it checks tutorial25; once shark7Popup is also set it
        // checks tutorial24. The tiers match those in upgradeCommon, where the new rows appear.
        if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial20") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                // Setting the tier flag at once keeps later calls at the same tier from turning
                // the icon on again.
                PlayerPrefs.SetInt("tutorial20", 1);
            }
        }
        else if (PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial21") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial21", 1);
            }
        }
        else if ( PlayerPrefs.GetInt("shark14Popup") == 1
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial22") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial22", 1);
            }
        }
        else if ( PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 
            && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial23") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial23", 1);
            }
        }
        else if ( PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
             && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial24") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial24", 1);
            }
        }
        else if ( PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial25") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial25", 1);
            }
        }
        else if ( PlayerPrefs.GetInt("shark3Popup") == 1
             && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial26") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial26", 1);
            }
        }
        // The first time titans is active, the titan waiting-hand hint is shown, and tutorial13 is
        // recorded so it does not appear again.
        if (titans.activeSelf && PlayerPrefs.GetInt("tutorial13") == 0)
        {
            gamehandspeciesTitanwaitclick.SetActive(true);
            PlayerPrefs.SetInt("tutorial13", 1);
        }
        // gameDaimond is stored as text and parsed as float, so it must hold a number. Reaching
        // 100 sets achivement16 on every call, while achive16 lets the labelled popup appear only
        // once.
        if (float.Parse(PlayerPrefs.GetString("gameDaimond")) >= 100)
        {
            PlayerPrefs.SetInt("achivement16", 1);
            if (PlayerPrefs.GetInt("achive16") == 0)
            {
                achivementLabel.text = "Precious";
                AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt("achive16", 1);
            }

        }
    }
    /// <summary>
    /// Lays out the upgrade tab as a vertical list. It picks the highest tier the flags reach and
    /// activates that tier's rows, placing them 90 units apart downward from y = 0 in display
    /// order. Rows are only switched on, never off, and positions are rewritten on each call, so a
    /// row added at a higher tier pushes the later rows down. Example: at the shark7 tier, rows 0,
    /// 1, 2, 4, 6 and 9 sit at 0, -90, -180, -270, -360 and -450.
    /// </summary>
    void upgradeCommon()
    {
        if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1 
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // Top tier: all eleven rows 0 to 10 are shown, with row n at y = -90 × n, so
            // upgradeTabitems needs at least 11 entries.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[3].SetActive(true);
            upgradeTabitems[3].transform.localPosition = new Vector3(0, -270, 0);
            upgradeTabitems[4].SetActive(true);
            upgradeTabitems[4].transform.localPosition = new Vector3(0, -360, 0);
            upgradeTabitems[5].SetActive(true);
            upgradeTabitems[5].transform.localPosition = new Vector3(0, -450, 0);
            upgradeTabitems[6].SetActive(true);
            upgradeTabitems[6].transform.localPosition = new Vector3(0, -540, 0);
            upgradeTabitems[7].SetActive(true);
            upgradeTabitems[7].transform.localPosition = new Vector3(0, -630, 0);
            upgradeTabitems[8].SetActive(true);
            upgradeTabitems[8].transform.localPosition = new Vector3(0, -720, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -810, 0);
            upgradeTabitems[10].SetActive(true);
            upgradeTabitems[10].transform.localPosition = new Vector3(0, -900, 0);


        }
        else if (PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // Without shark19Popup, row 8 is left out and rows 9 and 10 move up one slot to -720
            // and -810.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[3].SetActive(true);
            upgradeTabitems[3].transform.localPosition = new Vector3(0, -270, 0);
            upgradeTabitems[4].SetActive(true);
            upgradeTabitems[4].transform.localPosition = new Vector3(0, -360, 0);
            upgradeTabitems[5].SetActive(true);
            upgradeTabitems[5].transform.localPosition = new Vector3(0, -450, 0);
            upgradeTabitems[6].SetActive(true);
            upgradeTabitems[6].transform.localPosition = new Vector3(0, -540, 0);
            upgradeTabitems[7].SetActive(true);
            upgradeTabitems[7].transform.localPosition = new Vector3(0, -630, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -720, 0);
            upgradeTabitems[10].SetActive(true);
            upgradeTabitems[10].transform.localPosition = new Vector3(0, -810, 0);

        }
        else if (PlayerPrefs.GetInt("shark14Popup") == 1
            && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // Without shark17Popup, row 10 is also dropped; row 9 stays at -720, directly below
            // row 7.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[3].SetActive(true);
            upgradeTabitems[3].transform.localPosition = new Vector3(0, -270, 0);
            upgradeTabitems[4].SetActive(true);
            upgradeTabitems[4].transform.localPosition = new Vector3(0, -360, 0);
            upgradeTabitems[5].SetActive(true);
            upgradeTabitems[5].transform.localPosition = new Vector3(0, -450, 0);
            upgradeTabitems[6].SetActive(true);
            upgradeTabitems[6].transform.localPosition = new Vector3(0, -540, 0);
            upgradeTabitems[7].SetActive(true);
            upgradeTabitems[7].transform.localPosition = new Vector3(0, -630, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -720, 0);
        }
        else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 
            && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // At the shark13 tier rows 7, 8 and 10 are absent, so row 9 takes the eighth slot at
            // -630.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[3].SetActive(true);
            upgradeTabitems[3].transform.localPosition = new Vector3(0, -270, 0);
            upgradeTabitems[4].SetActive(true);
            upgradeTabitems[4].transform.localPosition = new Vector3(0, -360, 0);
            upgradeTabitems[5].SetActive(true);
            upgradeTabitems[5].transform.localPosition = new Vector3(0, -450, 0);
            upgradeTabitems[6].SetActive(true);
            upgradeTabitems[6].transform.localPosition = new Vector3(0, -540, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -630, 0);
        }
        else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // Rows 3 and 5 are the ones the shark13 tier adds; here rows 4, 6 and 9 close up to
            // -270, -360 and -450.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[4].SetActive(true);
            upgradeTabitems[4].transform.localPosition = new Vector3(0, -270, 0);
            upgradeTabitems[6].SetActive(true);
            upgradeTabitems[6].transform.localPosition = new Vector3(0, -360, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -450, 0);
        }
        else if (PlayerPrefs.GetInt("shark6Popup") == 1
            && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // With only shark6Popup, shark3Popup and tutorial7 set, row 9 follows the first three
            // rows at -270.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
            upgradeTabitems[9].SetActive(true);
            upgradeTabitems[9].transform.localPosition = new Vector3(0, -270, 0);
        }
        else if (PlayerPrefs.GetInt("shark3Popup") == 1
             && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // shark3Popup with tutorial7 gives the first three rows; row 9 does not appear yet.
            upgradeTabitems[0].SetActive(true);
            upgradeTabitems[0].transform.localPosition = new Vector3(0, 0, 0);
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, -90, 0);
            upgradeTabitems[2].SetActive(true);
            upgradeTabitems[2].transform.localPosition = new Vector3(0, -180, 0);
        }
        else if ( PlayerPrefs.GetInt("tutorial7") == 1)
        {
            // With only tutorial7 set, row 1 alone is shown and placed at the top slot, y = 0,
            // instead of its usual -90. If tutorial7 is not 1, no row is touched at all.
            upgradeTabitems[1].SetActive(true);
            upgradeTabitems[1].transform.localPosition = new Vector3(0, 0, 0);
        }
      
    }
    /// <summary>
    /// Waits the given seconds, then opens the alien arrival popup; alienArrivePopupClose is the
    /// matching close handler.
    /// </summary>
    IEnumerator waitforalienpopup(float wait)
    {
        yield return new WaitForSeconds(wait);
        alienArrivePopup.SetActive(true);
    }
    public void alienArrivePopupClose()
    {
        alienArrivePopup.SetActive(false);
    }

    /// <summary>
    /// One tick of the timed coin boost; it cancels itself by name, so it runs as a repeated Invoke
    /// target. Each tick raises atomicFusionTimer and, while the count is at most AtomicFever, adds
    /// the current per-second income to gameCoins once more and shows the boost state. On the first
    /// tick past the limit it halves the stored per-second value, restores the label, stops the
    /// repeat and resets the counter. Example: AtomicFever 10 at 40 per second gives ten extra
    /// payouts of 40, after which the stored rate becomes 20.
    /// </summary>
    void atomicFusionTimerClick()
    {
        atomicFusionTimer++;
        // An AtomicFever of 0, which is also what an unset key reads as, sends the very first tick
        // into the ending branch.
        if (atomicFusionTimer <= PlayerPrefs.GetInt("AtomicFever"))
        {
            double finalValue;
            // Both amounts are stored as strings and parsed to double on each tick; the sum is
            // written back as text before the label is refreshed through Calculations.
            finalValue = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", finalValue.ToString());
            gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
            gamePerSecondLabel.color = new Color(1f, 0f, 0f);
            fusionBarEffect.SetActive(true);
        }
        else
        {
            double finalSpeedValue;
            // Halving uses whatever gamePerSecondValue holds at that moment, so the result depends
            // on the rate when the boost ends, not when it began.
            finalSpeedValue = (double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) / 2);
            PlayerPrefs.SetString("gamePerSecondValue", finalSpeedValue.ToString());
            // for titans
            if (PlayerPrefs.GetInt("Atuna1") == 1)
            {
                // When Atuna1 is 1, the label also shows the titanBonus percentage text exactly as
                // it is stored.
                gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " +
                 PlayerPrefs.GetString("titanBonus")+" %";
            }
            else
            {
                gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
            }
            fusionBarEffect.SetActive(false);
            // CancelInvoke with the method name stops any pending or repeating Invoke of this
            // method on this component, which ends the ticks.
            CancelInvoke("atomicFusionTimerClick");
            gamePerSecondLabel.color = new Color(1f, 1f, 1f);
            // The counter goes back to 0 so a new run counts from 1 again; doublepoop is cleared
            // to 0 in the same step.
            atomicFusionTimer = 0;
            PlayerPrefs.SetInt("doublepoop", 0);
        }
    }
    /// <summary>
    /// Formats a numeric string as a short label. The number of integer digits picks a suffix per
    /// group of three, in the order K, M, B, KB, MB, BB, KBB, MBB, BBB, KBBB, MBBB, BBBB, and also
    /// where the point goes. Digits are copied straight from the text, so the result is truncated,
    /// not rounded. Examples: "1234.5" gives 1.23K, "98765" gives 98.76K and "123456789" gives
    /// 123M.
    /// </summary>
    public string Calculations(string givenValue)
    {
        // From 10^17 up a double is written in exponent form ("1.5E+17"), so it is spelled out in
        // whole digits before they are counted.
        if (givenValue.Contains("E"))
        {
            // F0 writes every integer digit with no fraction, rounding the fraction away, so the
            // length count below sees the full magnitude.
            givenValue = double.Parse(givenValue).ToString("F0");
        }
        // calculatedvalue is a shared field, not a local; it ends up holding the count of digits
        // before any decimal point, for example 7 for "1234567.8".
        if (!givenValue.Contains("."))
        {
            calculatedvalue = givenValue.Length;
        }
        else
        {
            string[] givenAlphabets = givenValue.Split('.');
            calculatedvalue = givenAlphabets[0].Length;
        }
        // Thousands group. strArray is just the string split into single characters, so indexes 0
        // to 3 are the leading digits; "4321" yields 4.32K and "654321" yields 654K.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 4)
            {
                return strArray[0] + "." + strArray[1] + strArray[2]+"K";
            }
            else if(calculatedvalue == 5)
            {
                return strArray[0] + strArray[1] + "." + strArray[2]+strArray[3] + "K";
            }
            else if(calculatedvalue == 6)
            {
                return strArray[0] + strArray[1] + strArray[2] + "K";
            }
        }
        // Millions, for 7 to 9 digits, follow the same pattern; for example "12345678" gives
        // 12.34M.
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 7)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "M";
            }
            else if (calculatedvalue == 8)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "M";
            }
            else if (calculatedvalue == 9)
            {
                return strArray[0] + strArray[1] + strArray[2] + "M";
            }
        }
        // Billions, for 10 to 12 digits; "1000000000" gives 1.00B, keeping the zeros from the
        // string.
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 10)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "B";
            }
            else if (calculatedvalue == 11)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "B";
            }
            else if (calculatedvalue == 12)
            {
                return strArray[0] + strArray[1] + strArray[2] + "B";
            }
        }
        // From 13 digits on, the suffixes combine K, M and B with repeated B, each covering three
        // digit counts; 13 to 15 digits end in KB.
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 13)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "KB";
            }
            else if (calculatedvalue == 14)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "KB";
            }
            else if (calculatedvalue == 15)
            {
                return strArray[0] + strArray[1] + strArray[2] + "KB";
            }
        }
        // 16 to 18 digits end in MB; for example a 17-digit value gives two digits, a point, two
        // more digits and MB.
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 16)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "MB";
            }
            else if (calculatedvalue == 17)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "MB";
            }
            else if (calculatedvalue == 18)
            {
                return strArray[0] + strArray[1] + strArray[2] + "MB";
            }
        }
        // 19 to 21 digits end in BB.
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 19)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "BB";
            }
            else if (calculatedvalue == 20)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "BB";
            }
            else if (calculatedvalue == 21)
            {
                return strArray[0] + strArray[1] + strArray[2] + "BB";
            }
        }
        // 22 to 24 digits end in KBB.
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 22)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "KBB";
            }
            else if (calculatedvalue == 23)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "KBB";
            }
            else if (calculatedvalue == 24)
            {
                return strArray[0] + strArray[1] + strArray[2] + "KBB";
            }
        }
        // 25 to 27 digits end in MBB.
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 25)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "MBB";
            }
            else if (calculatedvalue == 26)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "MBB";
            }
            else if (calculatedvalue == 27)
            {
                return strArray[0] + strArray[1] + strArray[2] + "MBB";
            }
        }
        // 28 to 30 digits end in BBB.
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 28)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "BBB";
            }
            else if (calculatedvalue == 29)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "BBB";
            }
            else if (calculatedvalue == 30)
            {
                return strArray[0] + strArray[1] + strArray[2] + "BBB";
            }
        }
        // 31 to 33 digits end in KBBB.
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 31)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "KBBB";
            }
            else if (calculatedvalue == 32)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "KBBB";
            }
            else if (calculatedvalue == 33)
            {
                return strArray[0] + strArray[1] + strArray[2] + "KBBB";
            }
        }
        // 34 to 36 digits end in MBBB.
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 34)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "MBBB";
            }
            else if (calculatedvalue == 35)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "MBBB";
            }
            else if (calculatedvalue == 36)
            {
                return strArray[0] + strArray[1] + strArray[2] + "MBBB";
            }
        }
        // 37 to 39 digits end in BBBB, the last group handled.
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
            string[] strArray = new string[givenValue.Length];
            for (int i = 0; i < givenValue.Length; i++)
            {
                strArray[i] = givenValue[i].ToString();
            }
            if (calculatedvalue == 37)
            {
                return strArray[0] + "." + strArray[1] + strArray[2] + "BBBB";
            }
            else if (calculatedvalue == 38)
            {
                return strArray[0] + strArray[1] + "." + strArray[2] + strArray[3] + "BBBB";
            }
            else if (calculatedvalue == 39)
            {
                return strArray[0] + strArray[1] + strArray[2] + "BBBB";
            }
        }
        // Reached for fewer than 4 integer digits or 40 and more; the string, possibly expanded
        // above, is returned as it is, decimals included, so "12.5" stays 12.5.
        return givenValue;
    }

    /// <summary>
    /// Opens the popup listing other games; moreGamesPopupClose hides it again.
    /// </summary>
    public void moreGamesClick()
    {
        moreGamesPopup.SetActive(true);
    }
    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }
    /// <summary>
    /// This handler and the ones after it each pass one fixed address to Application.OpenURL, which
    /// hands it to the platform's default browser or handler.
    /// </summary>
    public void moreGamesgamedev()
    {
        Application.OpenURL("http://moregames.example/gamedev");
    }
    public void moreGamesoil()
    {
        Application.OpenURL("http://moregames.example/oil");
    }
    public void moreGamestubetycoon()
    {
        Application.OpenURL("http://moregames.example/tubetycoon");
    }
    public void moreGamesdiamond()
    {
        Application.OpenURL("http://moregames.example/diamond");
    }
    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://moregames.example/socialnetwork");
    }
    public void moreGamespetpugs()
    {
        Application.OpenURL("http://moregames.example/petpugs");
    }
    public void moreGameshomeDesign()
    {
        Application.OpenURL("http://moregames.example/homedesign");
    }
    public void moreGamesCafe()
    {
        Application.OpenURL("http://moregames.example/cafe");
    }


}
