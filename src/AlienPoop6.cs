/*
 * Gives rubies from a shark on the first alien screen, both on a one-second tick and on clicks,
 * showing a poop sprite and a coin near it with each payment. Update starts a repeating invoke of
 * pooptime. pooptime raises timer, pays 1 ruby at tick 10 and 10 rubies at tick 20, and resets at
 * tick 21. sharkAlienClick reads the same timer to choose between the two payments, so ticks and
 * clicks follow one cycle. Each payment rewrites the PlayerPrefs balance string and then the
 * GameManager label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AlienPoop6 : MonoBehaviour
{


    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Seconds into the cycle. Tick 21 or leaving the screen sets it back to 0.
    /// </summary>
    private int timer;
    public GameObject shark, sharkparent;
    /// <summary>
    /// Holds the balance between parsing and saving.
    /// </summary>
    private double newBalance;
    private bool tickStarted;

    // Use this for initialization
    void Start()
    {
        // A GameManager must be in the scene, since every tick and click reads it.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void pooptime()
    {


        timer++;
        // This matches only timer 10, so it fires once per cycle.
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

            // For example, a stored 7 becomes 8. A value that fails to parse throws here, and
            // nothing is saved.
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

            // The second drop pays 10, so a stored 8 becomes 18.
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));

        }
        else if (timer >= 21)
        {

            timer = 0;

        }

        // Leaving for any other screen cancels the tick. Clearing tickStarted is what lets Update start
        // it once again when the first alien screen returns.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf ||
            gm.bg1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // This check runs after the payment step, so a tick that reaches 10 or 20 while
            // another screen is shown still pays once.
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
        // When x is exactly 1, the poop goes 40 right and 75 below the parent. Any other value
        // mirrors it and puts it 40 left.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 40f, sharkparent.transform.localPosition.y - 75, 0);

        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 40f, sharkparent.transform.localPosition.y - 75, 0);
        }
        // The coin ignores facing and always sits 10 left and 7 below the parent.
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 40f, sharkparent.transform.localPosition.y - 75, 0);

        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 40f, sharkparent.transform.localPosition.y - 75, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10f, sharkparent.transform.localPosition.y - 7f, 0);
    }


    public void sharkAlienClick()
    {

        // The timer is untouched here. At 0 to 9 a click gives the first drop and 1 ruby, at 11 to
        // 20 the second drop and 10 rubies, and at exactly 10 nothing.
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
    /// Unsquashes after the wait. It is started only while the first alien screen is shown.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        shark.transform.localScale = new Vector3(1, 1, 1);


    }
    // Update is called once per frame

    void Update()
    {
        // Restarts the tick at most once per visit. tickStarted stays true until another screen clears
        // it.
        if (gm.bgAlien1Screen.activeSelf && tickStarted == false)
        {

            // The first call comes one second later, so tick 10 lands about ten seconds after the
            // screen appears.
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;

        }


    }

}
