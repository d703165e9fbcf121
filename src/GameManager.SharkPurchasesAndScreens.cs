/*
 * Handles the shop and area-navigation buttons: buying a shark species with diamonds, and
 * switching between the three shark areas, the fourth earth screen, the two alien screens and the
 * titans view. A diamond purchase reads and writes every counter, price and balance through
 * PlayerPrefs, with numbers stored as strings. It then spawns a shark prefab into the area screen
 * for its tier and calls sharkScripts. Each screen-switch handler hides the other screens, turns
 * on exactly one of the five MusicClips, calls CommonSlider and refreshes the matching
 * sharkScripts or alienScripts. The mars and titans handlers also show an interstitial ad when the
 * no-ads purchase flag is 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using AudienceNetwork;
using Prime31;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys species 0 with coins through commonSharkCoin, then sets "closelock" to 1. The first
    /// time it runs, it also moves the purchase tutorial on to its close-hand step.
    /// </summary>
    public void Shark1CoinsClick()
    {
        commonSharkCoin(0);
        PlayerPrefs.SetInt("closelock", 1);
        // "tutorial3" is set to 1 right away, so this block runs only once per saved profile. The
        // close hand appears 0.2 seconds later, because the coroutine waits before showing it.
        if (PlayerPrefs.GetInt("tutorial3") == 0)
        {
            StartCoroutine(tutorialtopurchasesharkclose(0.2f));
            PlayerPrefs.SetInt("tutorial3", 1);
            gamehandtutorialtopurchaseshark.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the tutorial hand that points at the close button once the given number of seconds has
    /// passed.
    /// </summary>
    IEnumerator tutorialtopurchasesharkclose(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasesharkclose.SetActive(true);
    }

    public void Shark1DaimondClick()
    {
        commonSharkDaimond(0);      
    }

    /// <summary>
    /// Each ShardNCoinsClick / SharkNDaimondClick pair passes the zero-based species index N-1 to
    /// the shared coin or diamond routine. Shark1 is the only one with extra tutorial steps.
    /// </summary>
    public void Shark2CoinsClick()
    {
        commonSharkCoin(1);
    }

    public void Shark2DaimondClick()
    {
        commonSharkDaimond(1);
    }

    public void Shark3CoinsClick()
    {
        commonSharkCoin(2);
    }

    public void Shark3DaimondClick()
    {
        commonSharkDaimond(2);
    }

    public void Shark4CoinsClick()
    {
        commonSharkCoin(3);
    }

    public void Shark4DaimondClick()
    {
        commonSharkDaimond(3);
    }

    public void Shark5CoinsClick()
    {
        commonSharkCoin(4);
    }

    public void Shark5DaimondClick()
    {
        commonSharkDaimond(4);
    }

    public void Shark6CoinsClick()
    {
        commonSharkCoin(5);
    }

    public void Shark6DaimondClick()
    {
        commonSharkDaimond(5);
    }

    public void Shark7CoinsClick()
    {
        commonSharkCoin(6);
    }

    public void Shark7DaimondClick()
    {
        commonSharkDaimond(6);
    }

    public void Shark8CoinsClick()
    {
        commonSharkCoin(7);
    }

    public void Shark8DaimondClick()
    {
        commonSharkDaimond(7);
    }

    public void Shark9CoinsClick()
    {
        commonSharkCoin(8);
    }

    public void Shark9DaimondClick()
    {
        commonSharkDaimond(8);
    }

    public void Shark10CoinsClick()
    {
        commonSharkCoin(9);
    }

    public void Shark10DaimondClick()
    {
        commonSharkDaimond(9);
    }

    public void Shark11CoinsClick()
    {
        commonSharkCoin(10);
    }

    public void Shark11DaimondClick()
    {
        commonSharkDaimond(10);
    }

    public void Shark12CoinsClick()
    {
        commonSharkCoin(11);
    }

    public void Shark12DaimondClick()
    {
        commonSharkDaimond(11);
    }

    public void Shark13CoinsClick()
    {
        commonSharkCoin(12);
    }

    public void Shark13DaimondClick()
    {
        commonSharkDaimond(12);
    }

    public void Shark14CoinsClick()
    {
        commonSharkCoin(13);
    }

    public void Shark14DaimondClick()
    {
        commonSharkDaimond(13);
    }

    public void Shark15CoinsClick()
    {
        commonSharkCoin(14);
    }

    public void Shark15DaimondClick()
    {
        commonSharkDaimond(14);
    }

    public void Shark16CoinsClick()
    {
        commonSharkCoin(15);
    }

    public void Shark16DaimondClick()
    {
        commonSharkDaimond(15);
    }

    public void Shark17CoinsClick()
    {
        commonSharkCoin(16);
    }

    public void Shark17DaimondClick()
    {
        commonSharkDaimond(16);
    }

    public void Shark18CoinsClick()
    {
        commonSharkCoin(17);
    }

    public void Shark18DaimondClick()
    {
        commonSharkDaimond(17);
    }

    /// <summary>
    /// Shows the box-click tutorial hand at local (0, 125, 0) after the wait.
    /// </summary>
    IEnumerator tutorialtopurchasesharkdrag(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandboxClick.SetActive(true);
        gamehandboxClick.transform.localPosition = new Vector3(0f, 125f, 0f);
        // AddComponent attaches a new HandMovement every time this coroutine finishes, even when
        // one is already on the object.
        gamehandboxClick.AddComponent<HandMovement>();
    }

    /// <summary>
    /// Spends diamonds on one shark of species value. Indices 0–5 belong to the first area
    /// ("boxcount", bg1Screen), 6–11 to the second ("boxcount1", bg2Screen) and 12–17 to the third
    /// ("boxcount2", bg3Screen). Each area holds at most 16 sharks. When the area is full, or value
    /// is outside 0–17, it shows the area-full popup. When diamonds are short, it shows the store
    /// popup.
    /// </summary>
    void commonSharkDaimond(int value)
    {
        // The branch is chosen by both the area count and the index range. Example: value 3 with
        // "boxcount" at 16 fails here, fails the other two ranges, and ends in the full-area
        // popup.
        if (PlayerPrefs.GetInt("boxcount") < 16 && value >= 0 && value <= 5)
        {
            // The comparison is strict, so a balance exactly equal to the price does not buy.
            // Example: 5 diamonds against price 5 opens the store popup. Double.Parse throws if
            // either stored string isn't a number.
            if (Double.Parse(PlayerPrefs.GetString("gameDaimond")) > Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)))
            {
                // New balance = balance − price, written back as a string. Example: 50 − 5 gives
                // "45".
                Double daimond = Double.Parse(PlayerPrefs.GetString("gameDaimond")) - Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value));

                PlayerPrefs.SetString("gameDaimond", daimond.ToString());
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

                // The species' per-second benefit is added permanently to the stored
                // coins-per-second total.
                Double persecond = Double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + Double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));
                PlayerPrefs.SetString("gamePerSecondValue", persecond.ToString());

                // When "Atuna1" is 1, the label also shows the stored "titanBonus" percentage
                // after the rate.
                if (PlayerPrefs.GetInt("Atuna1") == 1)
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
                }

                // Counts diamond purchases of this species since the last price rise.
                int counterBuyDaimond = PlayerPrefs.GetInt("diamondCountvalue" + value) + 1;
                PlayerPrefs.SetInt("diamondCountvalue" + value, counterBuyDaimond);

                // Every tenth diamond purchase raises this species' diamond price by 1 and resets
                // its counter. Example: price 5, counter 9 → 10, price becomes 6, counter 0. The
                // eleventh buy costs 6.
                if (PlayerPrefs.GetInt("diamondCountvalue" + value) >= 10)
                {
                    Double updatediamond = Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)) + 1;
                    PlayerPrefs.SetString("speciesDaimondPrice" + value, updatediamond.ToString());

                    speciesDiamondLabel[value].text = PlayerPrefs.GetString("speciesDaimondPrice" + value);
                    PlayerPrefs.SetInt("diamondCountvalue" + value, 0);
                    counterBuyDaimond = 0;
                }

                // Three tallies are kept: the overall "totalpurchased", a per-species
                // "speciesPurchased" count shown on the species label, and the one-based
                // "shark{value+1}" count.
                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1);


                int countPurchased = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, countPurchased);
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased";

                // The prefab is created at this manager's position, then parented into the first
                // area screen.
                GameObject g = Instantiate(sharks[value], transform.position, Quaternion.identity);
                // Setting transform.parent keeps world scale, so the local scale is reset to 1
                // right after so the shark matches the screen's scale.
                g.transform.parent = bg1Screen.transform;
                g.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

                // Only the first child is placed randomly. Integer Random.Range excludes its
                // maximum, so x falls in −215..229 and y in −130..224.
                g.transform.GetChild(0).localPosition = new Vector3(UnityEngine.Random.Range(-215, 230), UnityEngine.Random.Range(-130, 225), 0f);

                // Both the instance and its first child are named with the one-based species
                // number. Example: value 0 gives "1".
                g.name = (value + 1).ToString();
                g.transform.GetChild(0).name = (value + 1).ToString();

                // Keys are one-based here while the price and count keys above use the zero-based
                // index. Example: value 0 updates "shark1" and "speciesDaimondPrice0".
                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1);

                // Incremented last, after every other save; this is the count the 16-shark limit
                // is checked against.
                PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") + 1);
            }
            else
            {
                // Reached only when the area has room but the balance is not greater than the
                // price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("boxcount1") < 16 && value >= 6 && value <= 11)
        {
            // Second tier (indices 6–11). Same steps as the first, but capped by "boxcount1",
            // spawning into bg2Screen and incrementing "boxcount1".
            if (Double.Parse(PlayerPrefs.GetString("gameDaimond")) > Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)))
            {
                Double daimond = Double.Parse(PlayerPrefs.GetString("gameDaimond")) - Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value));

                PlayerPrefs.SetString("gameDaimond", daimond.ToString());
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

                Double persecond = Double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + Double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));
                PlayerPrefs.SetString("gamePerSecondValue", persecond.ToString());

                if (PlayerPrefs.GetInt("Atuna1") == 1)
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
                }

                int counterBuyDaimond = PlayerPrefs.GetInt("diamondCountvalue" + value) + 1;
                PlayerPrefs.SetInt("diamondCountvalue" + value, counterBuyDaimond);

                if (PlayerPrefs.GetInt("diamondCountvalue" + value) >= 10)
                {
                    Double updatediamond = Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)) + 1;
                    PlayerPrefs.SetString("speciesDaimondPrice" + value, updatediamond.ToString());

                    speciesDiamondLabel[value].text = PlayerPrefs.GetString("speciesDaimondPrice" + value);
                    PlayerPrefs.SetInt("diamondCountvalue" + value, 0);
                    counterBuyDaimond = 0;
                }

                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1);
                int countPurchased = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, countPurchased);
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased";

                GameObject g = Instantiate(sharks[value], transform.position, Quaternion.identity);
                // Second-tier sharks are parented to bg2Screen.
                g.transform.parent = bg2Screen.transform;
                g.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

                g.transform.GetChild(0).localPosition = new Vector3(UnityEngine.Random.Range(-215, 230), UnityEngine.Random.Range(-130, 225), 0f);

                g.name = (value + 1).ToString();
                g.transform.GetChild(0).name = (value + 1).ToString();

                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1);

                PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") + 1);

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("boxcount2") < 16 && value >= 12 && value <= 17)
        {
            // Third tier (indices 12–17). Same steps again, capped by "boxcount2" and spawning
            // into bg3Screen.
            if (Double.Parse(PlayerPrefs.GetString("gameDaimond")) > Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)))
            {
                Double daimond = Double.Parse(PlayerPrefs.GetString("gameDaimond")) - Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value));

                PlayerPrefs.SetString("gameDaimond", daimond.ToString());
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

                Double persecond = Double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + Double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));
                PlayerPrefs.SetString("gamePerSecondValue", persecond.ToString());

                if (PlayerPrefs.GetInt("Atuna1") == 1)
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
                }

                int counterBuyDaimond = PlayerPrefs.GetInt("diamondCountvalue" + value) + 1;
                PlayerPrefs.SetInt("diamondCountvalue" + value, counterBuyDaimond);

                if (PlayerPrefs.GetInt("diamondCountvalue" + value) >= 10)
                {
                    Double updatediamond = Double.Parse(PlayerPrefs.GetString("speciesDaimondPrice" + value)) + 1;
                    PlayerPrefs.SetString("speciesDaimondPrice" + value, updatediamond.ToString());

                    speciesDiamondLabel[value].text = PlayerPrefs.GetString("speciesDaimondPrice" + value);
                    PlayerPrefs.SetInt("diamondCountvalue" + value, 0);
                    counterBuyDaimond = 0;
                }

                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1);
                int countPurchased = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, countPurchased);
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased";

                GameObject g = Instantiate(sharks[value], transform.position, Quaternion.identity);
                g.transform.parent = bg3Screen.transform;
                g.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

                g.transform.GetChild(0).localPosition = new Vector3(UnityEngine.Random.Range(-215, 230), UnityEngine.Random.Range(-130, 225), 0f);

                g.name = (value + 1).ToString();
                g.transform.GetChild(0).name = (value + 1).ToString();

                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1);

                // Third-tier sharks are counted in "boxcount2".
                PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") + 1);
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else
        {
            // The popup opens whichever area blocked the purchase. Which sprite it shows depends
            // only on which counters are exactly 16.
            NarwhalFullPopUp.SetActive(true);
            // The three checks run in order and each one overwrites the one before. If several
            // areas are at 16, the last full one wins: "boxcount2", then "boxcount1", then
            // "boxcount". A counter above 16 selects no sprite, and the popup keeps its previous
            // sprites.
            if (PlayerPrefs.GetInt("boxcount") == 16)
            {
                AreaFullpopupSprites[0].SetActive(true);
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }

            if (PlayerPrefs.GetInt("boxcount1") == 16)
            {
                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(true);
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }

            if (PlayerPrefs.GetInt("boxcount2") == 16)
            {
                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(true);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }
        }
        // Runs after every outcome: purchase, store popup or full popup.
        sharkScripts();
    }

    /// <summary>
    /// Shows the first shark area. It does nothing if that area is already active, so repeated taps
    /// don't reset the slider or music.
    /// </summary>
    public void Bg1ScreenClick()
    {
        // Every other screen is deactivated before the target is shown, so only one area screen is
        // active at a time.
        if (bg1Screen.activeSelf == false)
        {
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);
            bgAlien1Screen.SetActive(false);
            bgAlien2Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(true);
            // MusicClips index 1 is shared by the first three shark areas. Index 2 is used for the
            // fourth earth screen, 3 for both alien screens, 4 for titans.
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(true);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);
            bg1Screen.SetActive(true);

            // sharkScripts runs after bg1Screen is activated, so it sees this area as the active
            // one.
            sharkScripts();
        }                        
    }

    /// <summary>
    /// Delayed form of showing the first area: activates it after the wait, then runs sharkScripts.
    /// </summary>
    IEnumerator Bg1ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg1Screen.SetActive(true);

        sharkScripts();
    }


    /// <summary>
    /// Same switch as Bg1ScreenClick, but for the second shark area. bg2Screen is activated before
    /// the sun object is turned off.
    /// </summary>
    public void Bg2ScreenClick()
    {
        if (bg2Screen.activeSelf == false)
        {
            bg1Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);
            bgAlien1Screen.SetActive(false);
            bgAlien2Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(true);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(true);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            bg2Screen.SetActive(true);
            sunobjectbool = false;
            sunObject.SetActive(false);

            sharkScripts();
        }
    }

    IEnumerator Bg2ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg2Screen.SetActive(true);

        sharkScripts();
    }


    /// <summary>
    /// Same switch for the third shark area. Unlike the first two, it leaves sunobjectbool and
    /// sunObject unchanged.
    /// </summary>
    public void Bg3ScreenClick()
    {
        if (bg3Screen.activeSelf == false)
        {
            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg4Screen.SetActive(false);
            bgAlien1Screen.SetActive(false);
            bgAlien2Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(true);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(true);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            bg3Screen.SetActive(true);

            sharkScripts();
        }
    }

    IEnumerator Bg3ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg3Screen.SetActive(true);

        sharkScripts();
    }


    /// <summary>
    /// Switches to the fourth earth screen with music clip 2. It updates the level label and does
    /// not call sharkScripts.
    /// </summary>
    public void Bg4ScreenClick()
    {
        if (bg4Screen.activeSelf == false)
        {
            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bgAlien1Screen.SetActive(false);
            bgAlien2Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(true);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(true);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);

            // The level number shown is the stored "stars" value.
            holynarLevellabel.text = "Level " + PlayerPrefs.GetInt("stars");

            bg4Screen.SetActive(true);
        }

    }

    /// <summary>
    /// Activates the fourth earth screen after the wait, with no script refresh.
    /// </summary>
    IEnumerator Bg4ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bg4Screen.SetActive(true);
    }


    /// <summary>
    /// Switches to the first alien screen. The species panel is hidden here and the alien scripts
    /// run instead of the shark scripts.
    /// </summary>
    public void BgAlien1ScreenClick()
    {
        if (bgAlien1Screen.activeSelf == false)
        {
            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);

            bgAlien2Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(false);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(true);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);
            bgAlien1Screen.SetActive(true);

            alienScripts();
        }
    }

    IEnumerator BgAlien1ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bgAlien1Screen.SetActive(true);

        alienScripts();
    }


    /// <summary>
    /// Switches to the second alien screen. Here CommonSlider runs after alienScripts, not before
    /// the screen is shown as in the other handlers.
    /// </summary>
    public void BgAlien2ScreenClick()
    {
        if (bgAlien2Screen.activeSelf == false)
        {
            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);

            bgAlien1Screen.SetActive(false);
            titansScreen.SetActive(false);

            SpeciesObject.SetActive(false);
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(true);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);
            bgAlien2Screen.SetActive(true);

            alienScripts();

            CommonSlider();

            // The alien ship is moved back to local (0, −250, 0) on each entry, whether it ends up
            // shown or hidden.
            alienShipAlien.transform.localPosition = new Vector3(0, -250, 0);

            // The ship appears only when the stored "alien12" count is above zero.
            if (PlayerPrefs.GetInt("alien12") > 0)
            {
                alienShipAlien.SetActive(true);
            }
            else
            {
                alienShipAlien.SetActive(false);
            }

        }
    }

    /// <summary>
    /// Activates the second alien screen after the wait, then runs alienScripts.
    /// </summary>
    IEnumerator BgAlien2ScreenActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bgAlien2Screen.SetActive(true);

        alienScripts();
    }

    /// <summary>
    /// Moves the view from earth or titans to the alien world. Leaving titans is allowed only when
    /// "Atuna1" is 1. Otherwise a tap while titans is active does nothing. Both branches do the
    /// same work.
    /// </summary>
    public void marsClick()
    {
        // This branch does not check whether an alien screen is already active, so it also runs
        // (warp, ad) when tapped while on mars.
        if (titansScreen.activeSelf == false)
        {
            earth.SetActive(false);
            mars.SetActive(true);

            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);

            bgAlien2Screen.SetActive(false);

            // bgAlien1Screen is not activated here. marsActivate turns it on one second later,
            // together with the slider and alien scripts.
            StartCoroutine(marsActivate(1f));

            earthCoins.SetActive(false);
            marsCoins.SetActive(true);
            titans.SetActive(false);
            titansScreen.SetActive(false);
            sunsCoins.SetActive(false);

            alienBottomButtons.SetActive(true);
            earthBottomButtons.SetActive(false);
            titanBottomButtons.SetActive(false);

            earthbar.SetActive(false);
            alienbar.SetActive(true);
            titanbar.SetActive(false);

            SpeciesObject.SetActive(false);
            alienNotifyIcon.SetActive(false);

            // Marks "tutorial16" as done and hides the alien notification icon.
            PlayerPrefs.SetInt("tutorial16", 1);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(true);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);

            // Plays the warp transition animation on each switch.
            warp.gameObject.SetActive(true);
            warp.GetComponent<UI2DSpriteAnimation>().Play();
            // Ads are skipped only when "purchasednoadsSE" is non-zero.
            if (PlayerPrefs.GetInt("purchasednoadsSE") == 0)
            {
                // AdMob is tried first. The Audience Network interstitial is requested only when
                // AdMob has none ready.
                bool ready = AdMob.isInterstitialReady();

                if (ready == true)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                    // A new InterstitialAd replaces the field's reference each time this path
                    // runs, and its callbacks are set before LoadAd is called.
                    interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                    interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        // Shows the ad as soon as it finishes loading.
                        interstitialAd.Show();
                    });
                    interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);

                        // On a load failure, falls back to the Unity Ads "dailygifts" placement,
                        // but only if it is ready. Otherwise no ad is shown.
                        if (Advertisement.IsReady("dailygifts"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("dailygifts", options);
                        }
                    });
                    interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    interstitialAd.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });


                    //load the ad
                    interstitialAd.LoadAd();
                }
            }
        }
        else if (titansScreen.activeSelf == true && PlayerPrefs.GetInt("Atuna1") == 1)
        {
            // Leaving titans with "Atuna1" set: the same switch, warp and ad sequence as the
            // branch above.
            earth.SetActive(false);
            mars.SetActive(true);

            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);

            bgAlien2Screen.SetActive(false);

            StartCoroutine(marsActivate(1f));

            earthCoins.SetActive(false);
            marsCoins.SetActive(true);
            titans.SetActive(false);
            titansScreen.SetActive(false);
            sunsCoins.SetActive(false);

            alienBottomButtons.SetActive(true);
            earthBottomButtons.SetActive(false);
            titanBottomButtons.SetActive(false);

            earthbar.SetActive(false);
            alienbar.SetActive(true);
            titanbar.SetActive(false);

            SpeciesObject.SetActive(false);
            alienNotifyIcon.SetActive(false);

            PlayerPrefs.SetInt("tutorial16", 1);
            CommonSlider();
            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(true);
            MusicClips[4].SetActive(false);
            sunobjectbool = false;
            sunObject.SetActive(false);

            warp.gameObject.SetActive(true);
            warp.GetComponent<UI2DSpriteAnimation>().Play();

            if (PlayerPrefs.GetInt("purchasednoadsSE") == 0)
            {
                bool ready = AdMob.isInterstitialReady();

                if (ready == true)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                    interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                    interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = (delegate ()
                    {
                        Debug.Log("Interstitial ad loaded.");
                        interstitialAd.Show();
                    });
                    interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);

                        if (Advertisement.IsReady("dailygifts"))
                        {
                            ShowOptions options = new ShowOptions();
                            Advertisement.Show("dailygifts", options);
                        }
                    });
                    interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    interstitialAd.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });


                    //load the ad
                    interstitialAd.LoadAd();
                }

            }
        }
    }
    /// <summary>
    /// Finishes the mars switch after the wait: shows the first alien screen, then refreshes the
    /// slider and runs alienScripts.
    /// </summary>
    IEnumerator marsActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        bgAlien1Screen.SetActive(true);
        CommonSlider();

        alienScripts();
    }

    /// <summary>
    /// Switches to the titans view. It hides every earth and alien screen, turns on the titans
    /// coins, buttons, bar and music clip 4, marks "tutorial15" done and plays the warp.
    /// </summary>
    public void titansClick()
    {
       
        if (titansScreen.activeSelf == false)
        {
            earth.SetActive(false);
            mars.SetActive(false);

            bg1Screen.SetActive(false);
            bg2Screen.SetActive(false);
            bg3Screen.SetActive(false);
            bg4Screen.SetActive(false);
            bgAlien1Screen.SetActive(false);
            bgAlien2Screen.SetActive(false);

            CommonSlider();
            earthCoins.SetActive(false);
            marsCoins.SetActive(false);
            titans.SetActive(true);
            // titansScreen is not set here. The titansActivate coroutine is started with a
            // one-second wait.
            StartCoroutine(titansActivate(1f));
            sunsCoins.SetActive(true);

            alienBottomButtons.SetActive(false);
            earthBottomButtons.SetActive(false);
            titanBottomButtons.SetActive(true);

            earthbar.SetActive(false);
            alienbar.SetActive(false);
            titanbar.SetActive(true);

            SpeciesObject.SetActive(false);

            MusicClips[0].SetActive(false);
            MusicClips[1].SetActive(false);
            MusicClips[2].SetActive(false);
            MusicClips[3].SetActive(false);
            MusicClips[4].SetActive(true);
            sunobjectbool = false;
            sunObject.SetActive(false);

            PlayerPrefs.SetInt("tutorial15", 1);
            titanNotifyIcon.SetActive(false);

            warp.gameObject.SetActive(true);
            warp.GetComponent<UI2DSpriteAnimation>().Play();
        }

        // This ad block is outside the activeSelf check. Unless no-ads was purchased, an ad is
        // attempted on every call, even when titans is already showing.
        if (PlayerPrefs.GetInt("purchasednoadsSE") == 0)
        {
            bool ready = AdMob.isInterstitialReady();

            if (ready == true)
            {
                AdMob.displayInterstitial();
            }
            else
            {
                // Same AdMob-first, Audience Network second, Unity Ads "dailygifts" on failure
                // sequence as in marsClick.
                interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                interstitialAd.Register(this.gameObject);

                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.InterstitialAdDidLoad = (delegate ()
                {
                    Debug.Log("Interstitial ad loaded.");
                    interstitialAd.Show();
                });
                interstitialAd.InterstitialAdDidFailWithError = (delegate (string error)
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);

                    if (Advertisement.IsReady("dailygifts"))
                    {
                        ShowOptions options = new ShowOptions();
                        Advertisement.Show("dailygifts", options);
                    }
                });
                interstitialAd.InterstitialAdWillLogImpression = (delegate ()
                {
                    Debug.Log("Interstitial ad logged impression.");
                });
                interstitialAd.InterstitialAdDidClick = (delegate ()
                {
                    Debug.Log("Interstitial ad clicked.");
                });


                //load the ad
                interstitialAd.LoadAd();
            }

        }
    }
}
