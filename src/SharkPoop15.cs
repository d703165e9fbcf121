/*
 * Runs a shark's coin drops on the bg3Screen. A repeating one-second pooptime call counts a
 * five-tick cycle, places a poop and a coin next to sharkparent on ticks 2 and 4, briefly squashes
 * the shark, and adds to the gameCoins balance. sharkClick pays the same drops on a tap, using the
 * same timer. When another of the six listed GameManager screens is active, pooptime stops itself
 * so that Update can schedule it again later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop15 : MonoBehaviour
{
    GameManager gm;

    /// <summary>
    /// Indexes 0 and 1 of both arrays are used, by poop1 and poop2 respectively, so each array
    /// needs two objects.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Ranges over 0 to 4 between calls: the tick that reaches 5 sets it back to 0 in the same
    /// call. sharkClick reads it to pick the drop.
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
    /// One call per second: timer 2 pays 10000 * multiplyer, timer 4 pays 100000 * multiplyer,
    /// timers 1 and 3 do nothing, and timer 5 restarts the count.
    /// </summary>
    void pooptime()
    {
        timer = timer + 1;
        float multiplyer;
        // specialfood only matters together with doublepoop: 1 and 1 give 4, doublepoop alone
        // gives 2, and otherwise the result is 1.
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

            // Read, add, write back as a string. Example: with both flags set, 40000 is added, so
            // a stored 10000 becomes 50000.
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


        // Because this runs after the payout, the tick that notices another screen may still pay
        // once. CancelInvoke and InvokeRepeating match the method by its string name.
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


        // An exact compare: anything but 1 on the parent's x scale flips the poop to x scale -1
        // and moves it 100 left instead of 100 right.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 100, sharkparent.transform.localPosition.y + -25, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -100, sharkparent.transform.localPosition.y + -25, 0);
        }


        coins[0].transform.localScale = new Vector3(1, 1, 1);
        // The coin is not mirrored: it always sits at -10, -7 relative to sharkparent.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }


    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);


        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 100, sharkparent.transform.localPosition.y + -25, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -100, sharkparent.transform.localPosition.y + -25, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Every tap increments FastFingers. The reward depends on timer: 0 to 2 adds 10000, 4 adds
    /// 100000, and 3 adds nothing. Taps never apply multiplyer.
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
    /// Waits waitTime seconds, then puts the shark back to its normal scale. Several overlapping
    /// runs each just reset the scale.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update()
    {
        // Restarts the one-second cycle after returning; tickStarted prevents duplicate invokes.
        if (gm.bg3Screen.activeSelf && tickStarted == false)
        {
            // Waits one second, then calls pooptime every second.
            InvokeRepeating("pooptime", 1, 1);
            tickStarted = true;
        }
    }
}
