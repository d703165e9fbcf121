/*
 * Pays coins for one shark on a one-second tick while the first habitat is shown, and again when
 * the shark is tapped. Update schedules pooptime once that habitat is visible. pooptime counts
 * ticks in a five-tick cycle and, on ticks 2 and 4, shows a drop through poop1 or poop2, squashes
 * the shark for 0.2 seconds and adds to the "gameCoins" balance, which is kept as a string in
 * PlayerPrefs. sharkClick reads the same timer to pick its drop. When any other habitat screen is
 * shown, the tick is cancelled and its state is cleared so that Update can start it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class SharkPoop2 : MonoBehaviour
{
    GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Shared by pooptime and sharkClick. Between ticks it holds 0 to 4, because the tick that
    /// reaches 5 sets it back to 0.
    /// </summary>
    int timer;
    public bool compressBool=false;
    public GameObject shark, sharkparent;
    double newBalance;
    private bool tickStarted;

    void Start()
    {
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }

    void pooptime()
    {
        // Ticks come 1, 2, 3 … seconds after scheduling. Timer reads 1, 2, 3, 4 and then 5, which
        // resets it, so payouts land at seconds 2 and 4 of each five-second cycle.
        timer++;
        // Only doublepoop raises the rate: both flags give 4, doublepoop alone gives 2, and
        // specialfood alone leaves it at 1.
        float multifood=0;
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
            // When the first habitat is hidden, no restore is scheduled, and the shark stays at
            // 0.8 height until the block below resets it.
            if (gm.bg1Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }

            // Each automatic payout is 1 × multifood, so with both flags set it is 4 coins, or 8
            // per cycle. The stored string must parse as a number, or double.Parse throws before
            // anything is saved.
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
            newBalance = (1*multifood)  + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            timer = 0;
        }

        // Leaving for any other habitat stops income. Clearing tickStarted lets Update restart the tick
        // on return, and scale is reset so the creature is not left squashed.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // This check runs after the payout, so the tick that first sees another habitat has
            // still paid. If none of these six screens is active, ticks keep paying even with the
            // first habitat hidden.
            tickStarted = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1,1,1);

        }

    }
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        // This is an exact float test, so only an x scale of exactly 1 counts as facing right. Any
        // other value, such as -1, mirrors the drop and puts it 35 to the left of the parent
        // instead of 35 to the right.
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[0].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 35, sharkparent.transform.localPosition.y - 60, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 35, sharkparent.transform.localPosition.y - 60, 0);
        }
        coins[0].transform.localScale = new Vector3(1f, 1f, 1f);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y-7, 0);

    }
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1f)
        {
            poop[1].transform.localScale = new Vector3(1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 35, sharkparent.transform.localPosition.y - 60, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1f, 1f, 1f);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 35, sharkparent.transform.localPosition.y - 60, 0);
        }
        coins[1].transform.localScale = new Vector3(1f, 1f, 1f);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);
    }
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers")+1);
        // Timer 0 to 2 picks the first drop and timer 4 the second. At timer 3 no branch matches,
        // so the tap is counted but earns nothing.
        if (timer >= 0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            // A tap pays a flat 1 coin, not scaled by multifood. It leaves timer untouched, so
            // taps add to the automatic payouts.
            newBalance = 1d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 1d + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
    }
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // If compressBool is true when the wait ends, the shark keeps its squashed 0.8 height.
        if (compressBool == false)
        {
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    void Update()
    {
        // tickStarted stops the tick from being scheduled again every frame while the first habitat stays
        // shown.
        if (gm.bg1Screen.activeSelf == true && tickStarted == false)
        {
            InvokeRepeating("pooptime", 1f, 1f);
            tickStarted = true;
        }
    }
}
