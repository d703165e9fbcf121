/*
 * Pays rubies from one shark on a timed cycle and on clicks while the first alien screen is shown,
 * placing a poop sprite and a coin beside it each time. Update starts pooptime as a one-second
 * repeating invoke. pooptime pays 1 ruby on tick 10 and 10 rubies on tick 20, and tick 21 resets
 * the count. sharkAlienClick pays the same amounts at once, choosing one from where the timer
 * stands, so both paths share timer. The balance is kept as a string in PlayerPrefs, and the
 * GameManager label is rebuilt after each payment.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AlienPoop5 : MonoBehaviour
{


    /// <summary>
    /// Looked up by type in Start. It supplies the screens checked here and the rubies label.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// Each array needs at least two entries: index 0 serves tick 10 and early clicks, and index 1
    /// serves tick 20 and late clicks.
    /// </summary>
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Tick count, which pooptime keeps between 0 and 20 from one call to the next.
    /// </summary>
    private int timer;
    /// <summary>
    /// shark is the object squashed and restored; sharkparent's position and x scale decide where
    /// the drops appear.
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
        // For an int this holds only at exactly 10, so the first drop fires once per cycle.
        if (timer >= 10 && timer < 11)
        {

            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien1Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {

                StopCoroutine("poopeffecrShark");
            }

            // Read, add, write back: a stored 5 becomes 6. A stored value that is not a number
            // throws in Parse before anything is written.
            newBalance = 1 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 20 && timer < 21)
        {

            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien1Screen.activeSelf)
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

            // Tick 21 pays nothing and only resets, so an unbroken cycle lasts 21 seconds.
            timer = 0;

        }

        // When any other screen is shown, the tick stops and tickStarted clears so that Update restarts
        // the tick on return. The timer and squash reset so the cycle starts fresh.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf ||
            gm.bg1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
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
        // An x of exactly 1 puts the poop 65 right of the parent. Any other x, such as -1, mirrors
        // it and puts it 65 left.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 65f, sharkparent.transform.localPosition.y - 60, 0);

        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 65f, sharkparent.transform.localPosition.y - 60, 0);
        }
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 65f, sharkparent.transform.localPosition.y - 60, 0);

        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 65f, sharkparent.transform.localPosition.y - 60, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }


    /// <summary>
    /// Clicks never move the timer. At 0 to 9 a click gives the first drop and 1 ruby, and at 11 to
    /// 20 the second drop and 10. At exactly 10 it gives nothing.
    /// </summary>
    public void sharkAlienClick()
    {

        if (timer >= 0 && timer < 10)
        {

            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 1 + double.Parse(PlayerPrefs.GetString("gameRubies"));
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
    /// Restores full height after waitTime. When the screen is not shown, pooptime does not start
    /// this, and the squash stays until something else resets the scale.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        shark.transform.localScale = new Vector3(1, 1, 1);


    }
    // Update is called once per frame

    void Update()
    {
        // tickStarted guards against stacking repeats. Without it, every frame would add another
        // one-second invoke while this screen is shown.
        if (gm.bgAlien1Screen.activeSelf && tickStarted == false)
        {

            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;

        }


    }



}
