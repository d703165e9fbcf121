using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pays rubies from a shark while the second alien screen is shown, spawning a poop sprite and a
/// coin beside it on each payment. Update sets pooptime repeating every second. pooptime counts
/// ticks, pays 10 rubies at tick 10 and 100 at tick 20, and resets on tick 21. Clicks through
/// sharkAlienClick pay 10 or 100 depending on where timer stands, sharing the same counter.
/// Balances are stored as strings in PlayerPrefs and shown through the GameManager label.
/// </summary>
public class AlienPoop9 : MonoBehaviour
{


    /// <summary>
    /// Found by type when the object starts. Ticks and clicks both rely on it being present.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// Each array must have at least two elements. Index 0 belongs to the 10-ruby drop and index 1
    /// to the 100-ruby drop.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Holds 0 to 20 between ticks, since the tick that reaches 21 resets it.
    /// </summary>
    private int timer;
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
        // True only for timer 10, once per cycle.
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

            // Parse, add 10, and store. For example, a stored 250 becomes 260. A stored value that
            // is not numeric throws before saving.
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

            // The second drop adds 100, so a stored 260 becomes 360.
            newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 21)
        {

            // Tick 21 pays nothing and only restarts the count.
            timer = 0;

        }

        // Opening any other screen cancels the tick and clears tickStarted, so the cycle restarts from 0
        // on return.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf ||
            gm.bg1Screen.activeSelf || gm.bgAlien1Screen.activeSelf)
        {
            // This comes after the payment step, so a tick at 10 or 20 pays even on the tick that
            // cancels.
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
        // Exactly 1 places the poop 30 right of the parent. Any other x mirrors the sprite and
        // places it 30 left, 95 below in both cases.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 30f, sharkparent.transform.localPosition.y - 95, 0);

        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 30f, sharkparent.transform.localPosition.y - 95, 0);
        }
        // The coin always goes 10 left and 7 below the parent, whichever way the shark faces.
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 30f, sharkparent.transform.localPosition.y - 95, 0);

        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 30f, sharkparent.transform.localPosition.y - 95, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }


    public void sharkAlienClick()
    {

        // The timer is read but not changed. At 0 to 9 a click gives 10 rubies, at 11 to 20 it
        // gives 100, and at exactly 10 it gives none.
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
    /// Returns the shark to full height once waitTime seconds have passed.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        shark.transform.localScale = new Vector3(1, 1, 1);


    }
    // Update is called once per frame

    void Update()
    {
        // tickStarted ensures that only one repeating invoke runs while the second alien screen is shown.
        if (gm.bgAlien2Screen.activeSelf && tickStarted == false)
        {

            // The first tick comes a second later, so the 10-ruby drop lands about ten seconds
            // after the screen opens.
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;

        }


    }

}
