/*
 * Runs a ruby cycle for a shark on the second alien screen. Each payment shows a poop sprite and a
 * coin near the shark. Update begins a one-second repeating invoke of pooptime. pooptime pays 10
 * rubies at tick 10 and 100 at tick 20, then resets at tick 21. sharkAlienClick pays 10 or 100 at
 * once, depending on which half of the cycle timer is in, and both paths update the PlayerPrefs
 * balance string and the GameManager label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AlienPoop8 : MonoBehaviour
{


    /// <summary>
    /// Assigned in Start. It provides the screen objects compared here and the rubies label.
    /// </summary>
    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Tick counter. It stays within 0 to 20 between calls because tick 21 resets it.
    /// </summary>
    private int timer;
    /// <summary>
    /// The shark object is squashed and restored. The parent's position and x scale place the
    /// drops.
    /// </summary>
    public GameObject shark, sharkparent;
    private double newBalance;
    private bool tickStarted;

    // Use this for initialization
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void pooptime()
    {


        timer++;
        // For an int, this is only timer 10, so it fires once per cycle.
        if (timer >= 10 && timer < 11)
        {

            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien2Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {

                StopCoroutine("poopeffecrShark");
            }

            // The first drop adds 10. For example, a stored 90 becomes 100. An unparsable stored
            // value throws, and no write happens.
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 20 && timer < 21)
        {

            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien2Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {

                StopCoroutine("poopeffecrShark");
            }

            // The second drop adds 100, so a stored 100 becomes 200.
            newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 21)
        {

            // Tick 21 only resets, which makes an unbroken cycle 21 seconds long.
            timer = 0;

        }

        // Leaving the second alien screen cancels the tick and resets the timer, scale and tickStarted,
        // so Update can restart the cycle on return.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf ||
            gm.bg1Screen.activeSelf || gm.bgAlien1Screen.activeSelf)
        {
            // This runs after the payment step, so a tick on 10 or 20 pays before being cancelled.
            tickStarted = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
        }

    }

    void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        // If x is exactly 1, the poop goes 25 right and 80 below. Any other x mirrors it to 25
        // left.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 25f, sharkparent.transform.localPosition.y - 80, 0);

        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 25f, sharkparent.transform.localPosition.y - 80, 0);
        }
        // The coin position does not depend on facing: it is always 10 left and 7 below the
        // parent.
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }
    void poop2()
    {

        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 25f, sharkparent.transform.localPosition.y - 80, 0);

        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 25f, sharkparent.transform.localPosition.y - 80, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }


    public void sharkAlienClick()
    {

        // Timer 0 to 9 pays 10 with the first drop, and 11 to 20 pays 100 with the second. At
        // exactly 10 a click pays nothing, and no click moves the timer.
        if (timer >= 0 && timer < 10)
        {

            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 11 && timer < 21)
        {

            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }


    }

    /// <summary>
    /// Resets the squash after waitTime. pooptime starts this only while the second alien screen is
    /// active.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        shark.transform.localScale = new Vector3(1, 1, 1);


    }
    // Update is called once per frame

    void Update()
    {
        // Starts the one-second tick once per visit, and tickStarted prevents stacked invokes.
        if (gm.bgAlien2Screen.activeSelf && tickStarted == false)
        {

            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;

        }

    }


}
