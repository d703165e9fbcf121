/*
 * Makes one shark on the first tank (bg1Screen) drop poop and coin objects on a five-second cycle
 * and add coins to the saved balance, and lets a click trigger a drop early. Update starts a
 * once-a-second repeating pooptime call when the tank is shown. pooptime advances timer, pays out
 * on ticks 2 and 4, and cancels itself when another tank is shown. sharkClick reads the same timer
 * to choose which drop to show. The balance is kept as a string under "gameCoins" in PlayerPrefs,
 * so each payout parses it, adds to it, writes it back and refreshes gm.gameCoinLabel.
 */
using UnityEngine;
using System.Collections;

public class SharkPoop1 : MonoBehaviour
{
	GameManager gm;

	/// <summary>
	/// Only indexes 0 and 1 are used, so this array and coins each need at least two entries.
	/// </summary>
	public GameObject[] poop;

	public GameObject[] coins;

	/// <summary>
	/// Tick count within the current cycle. Between calls it holds 0 to 4, because pooptime resets
	/// it to 0 in the same call that reaches 5.
	/// </summary>
	private int timer;

	/// <summary>
	/// If this is true when the squash wait ends, poopeffecrShark leaves the shark at its squashed
	/// scale.
	/// </summary>
	public bool compressBool;

	public GameObject shark;

	public GameObject sharkparent;

	private double newBalance;

	private bool tickStarted;

	// Use this for initialization
	private void Start()
	{
		// Update reads gm on the first frame, and Start runs before that first Update.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	private void pooptime()
	{

		timer++;

		float doubleNum;

		// Multiplier for timed payouts: both flags at 1 give 4, doublepoop alone gives 2, and
		// specialfood alone or neither flag gives 1.
		if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 4;
		} else if (PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 2;
		} else {
			doubleNum = 1;
		}

		// Cycle trace: ticks 1 and 3 do nothing, tick 2 drops poop[0], tick 4 drops poop[1], and
		// tick 5 resets timer to 0 so the next tick is 1 again.
		if (timer >= 2 && timer < 3) { 
			poop1 ();
			// Squashes the shark vertically to 0.8. poopeffecrShark restores the scale 0.2 seconds
			// later.
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			if (gm.bg1Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			// Example: with doublepoop and specialfood both at 1, a stored balance of 10 becomes
			// 14.
			newBalance = 1f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 4 && timer < 5) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			if (gm.bg1Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			newBalance = 1f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 5) {
			timer = 0;
		}

		// Leaving for any other tank stops the repeating call and clears tickStarted, so Update can start
		// it again when the first tank shows.
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf) {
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
		// The drop goes 41 units right of the parent when its x scale is exactly 1. For any other
		// value, such as -1, it is mirrored and placed 41 units left. In both cases it sits 32
		// units below.
		if (sharkparent.transform.localScale.x == 1) {
			poop [0].transform.localScale = new Vector3 (1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+41, sharkparent.transform.localPosition.y-32, 0f);
		} else {
			poop [0].transform.localScale = new Vector3 (-1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-41, sharkparent.transform.localPosition.y-32, 0f);
		}
        // The coin icon's placement does not depend on which way the shark faces.
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
	}

	public void poop2()
	{
		poop [1].SetActive (true);
        coins[1].SetActive(true);
		if (sharkparent.transform.localScale.x == 1) {
			poop [1].transform.localScale = new Vector3 (1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+41, sharkparent.transform.localPosition.y-32, 0f);
		} else {
			poop [1].transform.localScale = new Vector3 (-1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-41, sharkparent.transform.localPosition.y-32, 0f);
		}
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
    }

	/// <summary>
	/// FastFingers is incremented on every click, even a click that drops nothing.
	/// </summary>
	public void sharkClick()
	{
		PlayerPrefs.SetInt ("FastFingers", PlayerPrefs.GetInt ("FastFingers") + 1);
		// Timed ticks use the multiplier, but clicks add a flat 1. At timer 3 neither branch runs,
		// so the click only raises the FastFingers count.
		if (timer >= 0 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			StartCoroutine (poopeffecrShark (0.2f));
			newBalance = 1 + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 4 && timer < 5) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			StartCoroutine (poopeffecrShark (0.2f));
			newBalance = 1 + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} 
	}

	/// <summary>
	/// After waitTime seconds, returns the shark to scale (1,1,1) unless compressBool is set.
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
		// tickStarted keeps this from stacking a second repeating call every frame while the tank is
		// shown.
		if (gm.bg1Screen.activeSelf && !tickStarted) {
			InvokeRepeating ("pooptime", 1f, 1f);
			tickStarted = true;
		}
	}
}
