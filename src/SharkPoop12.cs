/*
 * Handles a shark that lives on the second tank (bg2Screen): timed drops, coin credit and click
 * drops. When bg2Screen becomes active, Update schedules pooptime once a second. pooptime counts
 * ticks and, on ticks 2 and 4, shows a poop object and a coin object beside the shark, briefly
 * squashes it and credits 1000 or 10000 times a PlayerPrefs multiplier. The running total is a
 * string under "gameCoins" that is parsed and rewritten on each credit. sharkClick shares timer,
 * so a click's payout depends on where the cycle currently stands.
 */
using UnityEngine;
using System.Collections;

public class SharkPoop12 : MonoBehaviour
{

	GameManager gm;

	public GameObject[] poop;

	public GameObject[] coins;

	/// <summary>
	/// Cycle position: it climbs 1 to 5 and wraps to 0, and it is also set to 0 when another tank
	/// takes over.
	/// </summary>
	private int timer;

	public bool compressBool;

	public GameObject shark;

	public GameObject sharkparent;

	private double newBalance;

	/// <summary>
	/// True while a repeating pooptime call is scheduled.
	/// </summary>
	private bool tickStarted;

	// Use this for initialization
	private void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	private void pooptime()
	{

		timer++;

		float doubleNum;

		// Result by flag pair (specialfood, doublepoop): (1,1) gives 4, (0,1) gives 2, (1,0) and
		// (0,0) give 1.
		if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 4;
		} else if (PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 2;
		} else {
			doubleNum = 1;
		}

		// Trace: timer 2 shows drop 0, timer 4 shows drop 1, and timer 5 only wraps to 0.
		if (timer >= 2 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			// The restore coroutine is started only while this tank is visible.
			if (gm.bg2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			newBalance = 1000f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 4 && timer < 5) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			if (gm.bg2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			// Example: with both flags at 1, this adds 40000.
			newBalance = 10000f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 5) {
			timer = 0;
		}

		// Switching to another tank cancels the repeating calls and clears tickStarted so the cycle
		// restarts from zero later.
		if (gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf) {
			tickStarted = false;
			CancelInvoke ("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
		}
	}

	public void poop1()
	{
		poop [0].SetActive (true);
        coins[0].SetActive(true);
		// The drop sits 50 units beside the parent and 110 units below it. It is mirrored to the
		// left when the parent's x scale is not exactly 1.
		if (sharkparent.transform.localScale.x == 1) {
			poop [0].transform.localScale = new Vector3 (1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+50, sharkparent.transform.localPosition.y-110, 0f);
		} else {
			poop [0].transform.localScale = new Vector3 (-1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-50, sharkparent.transform.localPosition.y-110, 0f);
		}
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        // The coin is always 10 units left of and 7 units below the parent.
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
	}

	public void poop2()
	{
		poop [1].SetActive (true);
        coins[1].SetActive(true);
		if (sharkparent.transform.localScale.x == 1) {
			poop [1].transform.localScale = new Vector3 (1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+50, sharkparent.transform.localPosition.y-110, 0f);
		} else {
			poop [1].transform.localScale = new Vector3 (-1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-50, sharkparent.transform.localPosition.y-110, 0f);
		}
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
    }

	/// <summary>
	/// Click payouts ignore the multiplier: 1000 at timer 0 to 2, 10000 at timer 4, nothing at
	/// timer 3.
	/// </summary>
	public void sharkClick()
	{
		PlayerPrefs.SetInt ("FastFingers", PlayerPrefs.GetInt ("FastFingers") + 1);
		if (timer >= 0 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			StartCoroutine (poopeffecrShark (0.2f));
			newBalance = 1000 + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 4 && timer < 5) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			StartCoroutine (poopeffecrShark (0.2f));
			newBalance = 10000 + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} 
	}

	/// <summary>
	/// Ends the squash started with each drop, unless compressBool holds it.
	/// </summary>
	IEnumerator poopeffecrShark(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		if (!compressBool) {
			shark.transform.localScale = new Vector3 (1, 1, 1);
		}
	}

	private void Update ()
	{
		// tickStarted prevents a fresh repeating call every frame while the second tank stays visible.
		if (gm.bg2Screen.activeSelf && !tickStarted) {
			// The first pooptime runs one second after this call.
			InvokeRepeating ("pooptime", 1f, 1f);
			tickStarted = true;
		}
	}
}
