/*
 * Earns coins for one shark on a repeating one-second tick while the first habitat is visible, and
 * on taps. pooptime advances a counter through a five-tick cycle. On ticks 2 and 4 it positions a
 * drop next to sharkparent, squashes the shark, and adds 10 × multifood to the "gameCoins" string
 * in PlayerPrefs. Update starts the tick, and pooptime cancels it whenever another habitat screen
 * is active. sharkClick pays a flat 10 and uses the same counter to choose the drop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class SharkPoop4 : MonoBehaviour
{
    GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Between ticks this ranges 0 to 4, because the tick that reaches 5 resets it.
    /// </summary>
    int timer;
    public bool compressBool = false;
    public GameObject shark, sharkparent;
    double newBalance;
    private bool tickStarted;

    void Start()
    {
        // Update reads gm every frame, so a GameManager must be present in the scene.
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }

    void pooptime()
    {
        // Ticks at seconds 1 to 5 after scheduling leave timer at 1, 2, 3, 4 and then 0. Payouts
        // therefore fall on seconds 2 and 4, then 7 and 9, and so on.
        timer++;
        float multifood = 0;
        // Only doublepoop changes the rate: with specialfood as well it is 4, alone it is 2, and
        // otherwise it is 1.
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
        if (timer >= 2 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            // The 0.2-second restore is only scheduled on the first habitat. Elsewhere the shark
            // stays squashed unless the block below resets it.
            if (gm.bg1Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // Both drops pay 10 × multifood. With both flags set that is 40 each, or 80 per cycle.
            // double.Parse throws if the stored string is not a number, and then nothing is saved.
            newBalance = (10*multifood) + double.Parse(PlayerPrefs.GetString("gameCoins"));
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
            newBalance = (10*multifood) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            timer = 0;
        }

        // Pauses income while another habitat shows; cleared tickStarted and timer make the cycle restart
        // from tick 1 on return.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // This runs after any payout on this tick, and only for these six screens. Any other
            // screen lets ticks keep paying.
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
        // The test is exact, so only an x scale of 1 places the drop 70 to the right of the
        // parent. Any other value mirrors it to 70 on the left; either way it sits 55 below.
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[0].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 70, sharkparent.transform.localPosition.y - 55, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 70, sharkparent.transform.localPosition.y - 55, 0);
        }
        coins[0].transform.localScale = new Vector3(1f, 1f, 1f);
        // The coin ignores facing and always sits 10 left and 7 below the parent.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[1].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 70, sharkparent.transform.localPosition.y - 55, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 70, sharkparent.transform.localPosition.y - 55, 0);
        }
        coins[1].transform.localScale = new Vector3(1f, 1f, 1f);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);
    }
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        // Timer 0 to 2 shows the first drop and 4 the second. At timer 3 the tap only increments
        // "FastFingers".
        if (timer >= 0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            // Taps pay a flat 10, unaffected by multifood. They do not touch timer, so they stack
            // with the tick's payouts.
            newBalance = 10d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 10d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
    }
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // With compressBool true, the squashed 0.8 height survives the wait.
        if (compressBool == false)
        {
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    void Update()
    {
        // The tickStarted flag ensures only one repeating tick is scheduled per return to the first
        // habitat.
        if (gm.bg1Screen.activeSelf == true && tickStarted == false)
        {
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;
        }
    }
}
