/*
 * Controls a shark on the third tank (bg3Screen), paying coins on a five-tick timer and on clicks.
 * Update begins a one-second repeating pooptime call when bg3Screen is active. pooptime shows
 * poop[0] on tick 2 and poop[1] on tick 4, squashes the shark, and adds 10000 times a 1, 2 or 4
 * multiplier to the "gameCoins" string in PlayerPrefs before refreshing gm.gameCoinLabel. Both
 * drops pay the same amount. When any other listed screen shows, the schedule is cancelled and
 * timer and scale are reset. sharkClick reads timer to pick a drop and adds a flat 10000.
 */
using UnityEngine;
using System.Collections;

public class SharkPoop13 : MonoBehaviour
{
	GameManager gm;
	public GameObject[] poop;

	public GameObject[] coins;

	/// <summary>
	/// Holds 0 to 4 between calls, and sharkClick depends on that value.
	/// </summary>
	private int timer;

	public bool compressBool;

	public GameObject shark;

	public GameObject sharkparent;

	private double newBalance;

	/// <summary>
	/// Guards Update so only one repeating call is scheduled at a time.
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

		// doublepoop doubles the payout, and together with specialfood it quadruples it.
		// specialfood alone has no effect.
		if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 4;
		} else if (PlayerPrefs.GetInt("doublepoop") == 1) {
			doubleNum = 2;
		} else {
			doubleNum = 1;
		}

		// Ticks 2 and 4 each pay, and ticks 1, 3 and 5 do not; tick 5 also wraps timer to 0.
		if (timer >= 2 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			if (gm.bg3Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			// Example: with doublepoop at 1, either drop adds 20000.
			newBalance = 10000f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 4 && timer < 5) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			if (gm.bg3Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			newBalance = 10000f*doubleNum + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", newBalance.ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		} else if (timer >= 5) {
			timer = 0;
		}

		// Any other listed screen stops this shark's cycle. Clearing tickStarted allows a restart
		// at timer 0 when bg3Screen returns.
		if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf) {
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
		// The drop goes 40 units beside the parent, to the right when its x scale is exactly 1 and
		// otherwise to the left and mirrored, and 60 units below.
		if (sharkparent.transform.localScale.x == 1) {
			poop [0].transform.localScale = new Vector3 (1, 1, 1);
			poop[0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+40, sharkparent.transform.localPosition.y-60, 0f);
		} else {
			poop [0].transform.localScale = new Vector3 (-1, 1, 1);
			poop[0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-40, sharkparent.transform.localPosition.y-60, 0f);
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
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x+40, sharkparent.transform.localPosition.y-60, 0f);
		} else {
			poop [1].transform.localScale = new Vector3 (-1, 1, 1);
			poop[1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x-40, sharkparent.transform.localPosition.y-60, 0f);
		}
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0f);
    }

	/// <summary>
	/// Clicks pay 10000 at timer 0 to 2 or at timer 4, and nothing at timer 3. FastFingers counts
	/// every click.
	/// </summary>
	public void sharkClick()
	{
		PlayerPrefs.SetInt ("FastFingers", PlayerPrefs.GetInt ("FastFingers") + 1);
		if (timer >= 0 && timer < 3) { 
			poop1 ();
			shark.transform.localScale = new Vector3 (1, 0.8f, 1);
			StartCoroutine (poopeffecrShark (0.2f));
			newBalance = 10000 + System.Double.Parse (PlayerPrefs.GetString ("gameCoins"));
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
	/// Always restores normal scale after the wait. compressBool is not read anywhere in this
	/// class.
	/// </summary>
	IEnumerator poopeffecrShark(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		shark.transform.localScale = new Vector3 (1, 1, 1);
	}

	private void Update ()
	{
		// tickStarted keeps the repeating call from being added again each frame on the third tank.
		if (gm.bg3Screen.activeSelf && !tickStarted) {
			// pooptime first runs one second after the third tank appears.
			InvokeRepeating ("pooptime", 1f, 1f);
			tickStarted = true;
		}

	}
}
