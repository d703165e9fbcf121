/*
 * Gives timed coin drops for one shark while bg3Screen is active. Update starts a repeating
 * one-second pooptime, which counts a five-tick cycle and on ticks 2 and 4 shows a poop and a coin
 * near sharkparent, squashes the shark and adds 100000 * multiplyer to the gameCoins balance.
 * sharkClick offers the same drops on a tap. Any of six other GameManager screens being active
 * cancels the repeat and resets tickStarted, so Update starts it again when bg3Screen returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop16 : MonoBehaviour
{
    GameManager gm;

    /// <summary>
    /// poop1 uses element 0 and poop2 uses element 1 of both arrays, so each needs at least two
    /// objects.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Read by both pooptime and sharkClick. Between calls it is 0 to 4, because reaching 5 resets
    /// it to 0 at once.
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
    /// Cycle trace: timer 1 does nothing, 2 gives the first drop, 3 nothing, 4 the second drop, 5
    /// resets. Both drops pay the same amount here.
    /// </summary>
    void pooptime()
    {
        timer = timer + 1;
        float multiplyer;
        // Gives 4 when specialfood and doublepoop are both 1, gives 2 with doublepoop alone, and
        // gives 1 otherwise, including when the keys are missing and read as 0.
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

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }

            // The stored string is parsed, increased and saved again. Example: with multiplyer 4,
            // 400000 is added, so 100000 becomes 500000.
            newBalance = 100000 * multiplyer + double.Parse(PlayerPrefs.GetString("gameCoins"));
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


        // Checked after any payout, so one tick can still pay on another screen before stopping.
        // pooptime is cancelled by its string name, so a rename breaks this silently.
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


        // Only an x scale of exactly 1 keeps the poop unmirrored at +50. Every other value mirrors
        // it and places it at -50.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -50, sharkparent.transform.localPosition.y + -90, 0);
        }


        coins[0].transform.localScale = new Vector3(1, 1, 1);
        // The coin always uses the same offset, -10, -7, in either facing.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }


    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);


        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -50, sharkparent.transform.localPosition.y + -90, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Counts every tap under FastFingers. Timer 0 to 2 gives the first drop and 4 gives the
    /// second, each a fixed 100000 without multiplyer. Timer 3 pays nothing.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);

        if (timer >= 0 && timer < 3)
        {

            poop1();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            StartCoroutine(poopeffecrShark(0.2f));

            newBalance = 100000d + double.Parse(PlayerPrefs.GetString("gameCoins"));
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
    /// Returns the shark to full height after waitTime seconds. Overlapping runs each just write
    /// the same scale.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }


    // Update is called once per frame
    void Update()
    {
        // Restarts the repeating call when bg3Screen reappears; tickStarted guards against stacking.
        if (gm.bg3Screen.activeSelf && tickStarted == false)
        {
            // Schedules pooptime one second after bg3Screen appears, then every second.
            InvokeRepeating("pooptime", 1, 1);
            tickStarted = true;
        }
    }
}
