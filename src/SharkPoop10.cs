/*
 * Drives a shark shown on the second tank (bg2Screen). Once that tank is visible, Update starts
 * pooptime every second, and pooptime drops poop[0] on tick 2 and poop[1] on tick 4 of a five-tick
 * cycle. The first drop pays 1000 and the second pays 10000, each multiplied by the
 * doublepoop/specialfood factor. Each payout is added to the "gameCoins" string in PlayerPrefs and
 * shown on gm.gameCoinLabel. Showing any other listed screen cancels the repeating call and resets
 * the timer and scale. sharkClick uses the same timer to give an instant payout without the
 * multiplier.
 */
using UnityEngine;
using System.Collections;

public class SharkPoop10 : MonoBehaviour
{
	GameManager gm;
	/// <summary>
	/// Drops use indexes 0 and 1 here and in coins.
	/// </summary>
	public GameObject[] poop;

	public GameObject[] coins;

	/// <summary>
	/// Shared by pooptime and sharkClick. It holds 0 to 4 between calls.
	/// </summary>
	private int timer;

	public bool compressBool;

	public GameObject shark;

	public GameObject sharkparent;

	private double newBalance;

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

		// Example: doublepoop at 1 and specialfood at 0 give 2, so the tick-4 drop adds 20000.
		if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 4;
		} else if (PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 2;
		} else {
			doubleNum = 1;
		}

		// Tick 2 pays the smaller amount and tick 4 the larger one. Ticks 1 and 3 pay nothing.
		if (timer >= 2 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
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
			// The balance round-trips through a string on every payout: it is parsed, added to and
			// stored again.
			newBalance = 10000f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 5) {
			timer = 0;
		}

		// Any other screen being active ends this shark's cycle. Clearing tickStarted lets Update
		// restart the cycle from timer 0 when bg2Screen shows again.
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
		// When the parent's x scale is exactly 1, the drop goes 30 units right. Any other value
		// mirrors it and places it 30 units left. Both sit 100 units below.
		if (sharkparent.transform.localScale.x == 1) {
			poop [0].transform.localScale = new Vector3 (1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+30, sharkparent.transform.localPosition.y-100, 0f);
		} else {
			poop [0].transform.localScale = new Vector3 (-1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-30, sharkparent.transform.localPosition.y-100, 0f);
		}
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
	}

	public void poop2()
	{
		poop [1].SetActive (true);
        coins[1].SetActive(true);
		if (sharkparent.transform.localScale.x == 1) {
			poop [1].transform.localScale = new Vector3 (1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+30, sharkparent.transform.localPosition.y-100, 0f);
		} else {
			poop [1].transform.localScale = new Vector3 (-1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-30, sharkparent.transform.localPosition.y-100, 0f);
		}
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
    }

	public void sharkClick()
	{
		PlayerPrefs.SetInt ("FastFingers", PlayerPrefs.GetInt ("FastFingers") + 1);
		// Clicks at timer 0 to 2 pay 1000, at timer 4 they pay 10000, and at timer 3 they pay
		// nothing. The multiplier does not apply to clicks.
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
	/// Unless compressBool is set, returns the shark to scale (1,1,1) after the wait.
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
		// tickStarted stops a new repeating call from being added each frame while the second tank is
		// shown.
		if (gm.bg2Screen.activeSelf && !tickStarted) {
			InvokeRepeating ("pooptime", 1f, 1f);
			tickStarted = true;
		}
	}
}
