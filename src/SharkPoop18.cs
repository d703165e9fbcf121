/*
 * Produces timed coin drops for one shark while bg3Screen is active. Update starts a repeating
 * one-second pooptime, which steps a five-tick timer and on ticks 2 and 4 activates and positions
 * a poop and a coin near sharkparent, squashes the shark and adds 100000 * multiplyer to the
 * gameCoins value in PlayerPrefs. sharkClick gives the same drops on a tap. Seeing any of six
 * other GameManager screens cancels the repeat so that Update can restart it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop18 : MonoBehaviour
{
    GameManager gm;

    /// <summary>
    /// poop1 reads element 0 and poop2 reads element 1 of each array, so both arrays need two or
    /// more objects.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Between calls its value is 0 to 4, because a tick that hits 5 sets it back to 0 right away.
    /// sharkClick shares it.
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
    /// Tick trace: timer 1 does nothing, 2 drops, 3 does nothing, 4 drops, 5 resets. Both drops pay
    /// 100000 * multiplyer.
    /// </summary>
    void pooptime()
    {
        timer = timer + 1;
        float multiplyer;
        // Both flags at 1 give 4, doublepoop alone gives 2, and every other combination, including
        // missing keys, gives 1.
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

            // Parsed from and saved back to a string. Example: with no flags set, 100000 is added,
            // so 250000 becomes 350000.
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


        // Because it follows the payout, a tick on another screen may pay once before cancelling.
        // Both the cancel and the schedule refer to pooptime by its string name.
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


        // Only an x scale of exactly 1 leaves the poop unmirrored at +40. Any other value sets x
        // scale to -1 and uses -40.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 40, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -40, sharkparent.transform.localPosition.y + -90, 0);
        }


        coins[0].transform.localScale = new Vector3(1, 1, 1);
        // The coin ignores facing and always sits at -10, -7.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }


    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);


        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 40, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -40, sharkparent.transform.localPosition.y + -90, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Each tap increments FastFingers. Timer 0 to 2 pays the first drop and 4 the second, each
    /// 100000 flat with no multiplyer. Timer 3 pays nothing.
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
    /// Puts the shark back to scale 1 after waitTime. Overlapping runs just repeat that.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update()
    {
        // tickStarted makes this restart happen once per return to bg3Screen.
        if (gm.bg3Screen.activeSelf && tickStarted == false)
        {
            // Calls pooptime one second after bg3Screen shows, then every second after that.
            InvokeRepeating("pooptime", 1, 1);
            tickStarted = true;
        }
    }
}
