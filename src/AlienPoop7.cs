/*
 * Pays rubies from a shark on the second alien screen, placing a poop sprite and a coin next to it
 * whenever it pays. Update starts pooptime on a one-second repeat. pooptime advances timer, pays
 * 10 rubies on tick 10 and again on tick 20, then resets on tick 21. sharkAlienClick pays the same
 * 10 at once, using timer only to pick which drop to show. Leaving for one of the other listed
 * screens cancels the tick and resets the shared state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AlienPoop7 : MonoBehaviour
{


    private GameManager gm;
    /// <summary>
    /// Needs at least two entries each: index 0 is used for tick 10 and for clicks at timer 0 to 9,
    /// and index 1 for tick 20 and for clicks at timer 11 to 20.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Ranges from 0 to 20 between ticks, because tick 21 resets it.
    /// </summary>
    private int timer;
    public GameObject shark, sharkparent;
    private double newBalance;
    private bool tickStarted;

    // Use this for initialization
    void Start()
    {
        // Must find a GameManager; ticks and clicks dereference it without a check.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void pooptime()
    {


        timer++;
        // This is true for timer 10 alone, so the first drop fires once per 21-second cycle.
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

            // Both drops here pay 10. For example, a stored 40 becomes 50. A stored string that is
            // not a number throws before the write.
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

            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 21)
        {

            // The reset tick pays nothing, so the next tick sets timer to 1.
            timer = 0;

        }

        // Any screen other than the second alien screen stops the tick and clears tickStarted, so Update
        // restarts it on return with timer at 0.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf ||
            gm.bg1Screen.activeSelf || gm.bgAlien1Screen.activeSelf)
        {
            // This runs after the payment step, so a tick at 10 or 20 still pays before the
            // cancel.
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
        // An x of exactly 1 means the poop goes 50 right of the parent. Any other x mirrors the
        // sprite to 50 left. It sits 70 below either way.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50f, sharkparent.transform.localPosition.y - 70, 0);

        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 50f, sharkparent.transform.localPosition.y - 70, 0);
        }
        // The coin is placed the same for either facing: 10 left and 7 below the parent.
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50f, sharkparent.transform.localPosition.y - 70, 0);

        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 50f, sharkparent.transform.localPosition.y - 70, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }


    public void sharkAlienClick()
    {

        // Clicks do not change timer. Either branch pays 10 and differs only in which drop
        // appears, and timer exactly 10 pays nothing.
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
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }


    }

    /// <summary>
    /// Brings the shark back to full height after waitTime seconds.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        shark.transform.localScale = new Vector3(1, 1, 1);


    }
    // Update is called once per frame

    void Update()
    {
        // tickStarted blocks a new repeating invoke on every frame, which would otherwise speed up the
        // cycle.
        if (gm.bgAlien2Screen.activeSelf && tickStarted == false)
        {

            // The first tick comes one second after this, so tick 10 arrives about ten seconds
            // after the screen is shown.
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;

        }


    }

}
