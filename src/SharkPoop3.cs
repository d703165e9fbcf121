/*
 * Gives one shark a five-second earning cycle, driven by a repeating one-second tick that Update
 * starts while the first habitat is visible. On ticks 2 and 4, pooptime shows a drop through poop1
 * or poop2 and squashes the shark, which poopeffecrShark restores after 0.2 seconds. It then adds
 * the payout to the PlayerPrefs string "gameCoins" and refreshes gm's label. The second drop of
 * each cycle pays ten times the first. Taps through sharkClick use the same timer to choose a drop
 * and pay flat amounts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class SharkPoop3 : MonoBehaviour
{
    GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Counts ticks within the cycle. pooptime wraps it to 0 on reaching 5, so sharkClick only ever
    /// sees 0 to 4.
    /// </summary>
    int timer;
    public bool compressBool = false;
    public GameObject shark, sharkparent;
    double newBalance;
    private bool tickStarted;

    void Start()
    {
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }

    void pooptime()
    {
        timer++;
        // Both specialfood and doublepoop give 4 and doublepoop alone gives 2. Any other
        // combination gives 1.
        float multifood = 0;
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
        {
            multifood = 4f;
        }
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
        {
            multifood = 2f;
        }
        else
        {
            multifood = 1f;
        }
        // Since timer is an int, this branch fires only at 2 and the next only at 4.
        if (timer >= 2 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            // No restore is scheduled when the first habitat is hidden. The squash then remains
            // unless the reset below runs.
            if (gm.bg1Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            newBalance = (1*multifood) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            if (gm.bg1Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // The second drop pays 10 × multifood. With doublepoop alone that is 2 + 20 = 22 coins
            // per cycle.
            newBalance = (10*multifood) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            timer = 0;
        }

        // Another habitat is showing, so cancel the tick and reset the cycle and scale. tickStarted=false
        // lets Update resume the tick later.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // Reached only after this tick's payout, so leaving can still pay one last time. A
            // screen outside these six does not stop the tick.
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
        // Only an x scale of exactly 1 places the drop 75 right of the parent, unmirrored.
        // Anything else mirrors it and places it 75 left, in both cases 35 below.
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[0].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 75, sharkparent.transform.localPosition.y - 35, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 75, sharkparent.transform.localPosition.y - 35, 0);
        }
        coins[0].transform.localScale = new Vector3(1f, 1f, 1f);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[1].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 75, sharkparent.transform.localPosition.y - 35, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 75, sharkparent.transform.localPosition.y - 35, 0);
        }
        coins[1].transform.localScale = new Vector3(1f, 1f, 1f);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);
    }
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        // Each tap increments "FastFingers", even at timer 3, when no branch matches and nothing
        // is paid.
        if (timer >= 0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 1d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            // The second drop pays 10 coins on a tap, ignoring multifood, and timer is not
            // advanced.
            newBalance = 10d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
    }
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The restore is skipped while compressBool is true, leaving the 0.8 height in place.
        if (compressBool == false)
        {
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    void Update()
    {
        // tickStarted guards against scheduling a second repeating tick on every frame.
        if (gm.bg1Screen.activeSelf == true && tickStarted == false)
        {
            // pooptime is named as a string here and in CancelInvoke, so renaming it silently
            // breaks both.
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;
        }
    }
}
