/*
 * Pays out one shark's timed coin drops while bg3Screen is shown. Update schedules pooptime every
 * second, and pooptime runs a five-tick cycle that gives a small drop on tick 2 and a large one on
 * tick 4. sharkClick gives the same drops on a tap. Switching to any of six other GameManager
 * screens cancels the schedule and clears tickStarted, so Update can restart it on return.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop14 : MonoBehaviour
{
    GameManager gm;

    /// <summary>
    /// poop and coins each need at least two elements: poop1 uses index 0 and poop2 uses index 1.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Shared by pooptime and sharkClick. Between ticks it holds 0 to 4, because the tick that
    /// reaches 5 resets it to 0 before returning.
    /// </summary>
    int timer = 0;

    public bool compressBool;

    public GameObject shark;
    public GameObject sharkparent;

    double newBalance;
    bool tickStarted;

    // Start is called before the first frame update
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    /// <summary>
    /// Tick trace: timer 1 gives nothing, 2 the small drop, 3 nothing, 4 the large drop, and 5
    /// resets to 0, so drops repeat every five seconds.
    /// </summary>
    void pooptime()
    {
        timer = timer + 1;

        // Both flags at 1 give 4, doublepoop alone gives 2, and anything else gives 1. A missing
        // key reads as 0 and falls to the last branch.
        float multiplyer;
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
        {
            multiplyer = 4;
        }
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
        {
            multiplyer = 2;
        }
        else
        {
            multiplyer = 1;
        }

        if (timer >= 2 && timer < 3)
        {

            poop1();

            // Squashes the shark to 80% height. The coroutine, or the screen check at the end of
            // this method, sets it back to full height.
            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }

            // The balance is stored as a string in PlayerPrefs and is parsed, added to and written
            // back on each drop. Example: with doublepoop on, 20000 is added, so 50000 becomes
            // 70000.
            newBalance = 10000 * multiplyer + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }

        else if (timer >= 4 && timer < 5)
        {

            poop2();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }

            newBalance = 100000 * multiplyer + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }

        else if (timer >= 5)
        {
            timer = 0;
        }


        // This check runs after the payout, so a tick that fires on another screen still pays
        // before the cycle stops. Cancel and restart both use the string name pooptime, so
        // renaming the method breaks both.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            tickStarted = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
        }

    }


    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);


        // Only an x scale of exactly 1 counts as unflipped. Any other value mirrors the poop and
        // places it 15 to the left instead of the right.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 15, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -15, sharkparent.transform.localPosition.y + -90, 0);
        }


        coins[0].transform.localScale = new Vector3(1, 1, 1);
        // The coin is never mirrored and always sits at -10, -7 from sharkparent.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }


    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);


        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 15, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -15, sharkparent.transform.localPosition.y + -90, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Counts every tap under FastFingers, then pays by timer: 0 to 2 gives the small drop, 4 the
    /// large one, and 3 nothing. Click rewards are a fixed 10000 or 100000 and ignore multiplyer.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);

        if (timer >= 0 && timer < 3)
        {

            poop1();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            StartCoroutine(poopeffecrShark(0.2f));

            newBalance = 10000d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            StartCoroutine(poopeffecrShark(0.2f));

            newBalance = 100000d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
    }

    /// <summary>
    /// Restores full height after waitTime. Overlapping runs each just set the scale back to 1.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update()
    {
        // tickStarted keeps this from stacking repeating calls on every frame.
        if (gm.bg3Screen.activeSelf && tickStarted == false)
        {
            // The first call comes one second after bg3Screen is seen, then one call every second.
            InvokeRepeating("pooptime", 1, 1);
            tickStarted = true;
        }
    }
}
