/*
 * Runs a five-second drop cycle for one shark while the bg2 screen is shown, paying coins into the
 * saved "gameCoins" balance. Update starts a one-second repeating pooptime tick, and ticks 2 and 4
 * call poop1 or poop2 to place a dropping and a coin by the shark, squash the shark and add coins.
 * sharkClick reads the same timer to pay a flat amount on demand. poopeffecrShark undoes the
 * squash, and pooptime stops its own tick once another screen is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop7 : MonoBehaviour
{

	private GameManager gm;
	/// <summary>
	/// poop1 shows index 0 and poop2 index 1, so this array and coins each need at least two
	/// entries.
	/// </summary>
	public GameObject[] poop;
	public GameObject[] coins;
	/// <summary>
	/// Tick counter: after each tick it stays between 0 and 4, because reaching 5 resets it to 0.
	/// </summary>
	private int timer;
	public bool compressBool;
	public GameObject shark;
	public GameObject sharkparent;
	private double newBalance;
	private bool tickStarted;

	// Use this for initialization
	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}
	
	//==================================
	//call timer start poop off 
	//==============================
	private void pooptime ()
	{

		timer++;
		// Multiplier from saved upgrades: 4 when "specialfood" and "doublepoop" are both 1, 2 with
		// "doublepoop" alone, otherwise 1. "specialfood" alone adds nothing.
		float tempvalues;

		if (PlayerPrefs.GetInt ("specialfood") == 1 &&
		    PlayerPrefs.GetInt ("doublepoop") == 1) {
			
			tempvalues = 4;
		
		} else if (PlayerPrefs.GetInt ("doublepoop") == 1) {
			
			tempvalues = 2;
		
		} else {
			
			tempvalues = 1;
		}
		// Ticks run 1, 2, 3, 4, 5→0, so this pays on the 2nd tick and the branch below on the 4th.
		// With multiplier 4 that is 400 and then 4000 coins every five seconds.
		if (timer >= 2 && timer < 3) {
			
			poop1 ();

			shark.transform.localScale = new Vector3 (1f, 0.8f, 1f);

			if (gm.bg2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}

			// The balance is kept as a number string, so it is parsed, increased and written back.
			// gm.Calculations then formats it for the label.
			newBalance = (100 * tempvalues) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", (newBalance).ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));

		} else if (timer >= 4 && timer < 5) {
			
			poop2 ();

			shark.transform.localScale = new Vector3 (1f, 0.8f, 1f);

			if (gm.bg2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (0.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}

			newBalance = (1000 * tempvalues) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", (newBalance).ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));


		} else if (timer >= 5) {
			
			timer = 0;
		
		}

		// Any other scene stops the tick and clears tickStarted so Update restarts it when bg2 returns.
		// timer and scale reset so the cycle begins fresh.
		if (gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf ||
		    gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf) {

			tickStarted = false;
			CancelInvoke ("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);

		}
	
	}

	public void poop1 ()
	{
		
		poop [0].SetActive (true);
		coins [0].SetActive (true);

		// This is an exact compare, so only a parent x scale of exactly 1 keeps the dropping
		// unflipped at +35. Any other value mirrors it to -35. Both cases place it 70 below the
		// parent.
		if (sharkparent.transform.localScale.x == 1) {
			
			poop [0].transform.localScale = new Vector3 (1f, 1f, 1f);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x + 35f,
				sharkparent.transform.localPosition.y - 70f, 0F);
			
		} else {
			
			poop [0].transform.localScale = new Vector3 (-1f, 1f, 1f);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x - 35f,
				sharkparent.transform.localPosition.y - 70f, 0F);
		}

		coins [0].transform.localScale = new Vector3 (1f, 1f, 1f);
		coins [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x - 10f,
			sharkparent.transform.localPosition.y - 7f, 0F);
	}

	public void poop2 ()
	{
		poop [1].SetActive (true);
		coins [1].SetActive (true);
		

		if (sharkparent.transform.localScale.x == 1) {
			
			poop [1].transform.localScale = new Vector3 (1f, 1f, 1f);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x + 35f,
				sharkparent.transform.localPosition.y - 70f, 0F);

		} else {
			
			poop [1].transform.localScale = new Vector3 (-1f, 1f, 1f);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x - 35f,
				sharkparent.transform.localPosition.y - 70f, 0F);
		}

		coins [1].transform.localScale = new Vector3 (1f, 1f, 1f);
		coins [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x - 10f,
			sharkparent.transform.localPosition.y - 7f, 0F);
	}

	/// <summary>
	/// Every click adds one to "FastFingers". It pays a flat 100 while timer is 0–2 and 1000 at
	/// timer 4, with no multiplier. At timer 3 only the count changes.
	/// </summary>
	public void sharkClick ()
	{

		PlayerPrefs.SetInt ("FastFingers", PlayerPrefs.GetInt ("FastFingers") + 1);
		if (timer >= 0 && timer < 3) {
			
			poop1 ();
			shark.transform.localScale = new Vector3 (1f, 0.8f, 1f);
			StartCoroutine (poopeffecrShark (0.2f));

			newBalance = (100) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", (newBalance).ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));

		} else if (timer >= 4 && timer < 5) {
			
			poop2 ();
			shark.transform.localScale = new Vector3 (1f, 0.8f, 1f);
			StartCoroutine (poopeffecrShark (0.2f));

			newBalance = (1000) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", (newBalance).ToString ());
			gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		
		}
	}

	/// <summary>
	/// After waitTime seconds this restores full height, unless compressBool holds the shark
	/// squashed.
	/// </summary>
	IEnumerator poopeffecrShark (float waitTime)
	{
		yield return new WaitForSeconds (waitTime);

		if (!compressBool) {
			
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		
		}
		
	}

	void Update ()
	{
		// tickStarted stops the repeating tick being added again on every frame.
		if (gm.bg2Screen.activeSelf && !tickStarted) {
			// The first tick comes one second after bg2 shows, then one every second.
			InvokeRepeating ("pooptime", 1, 1);
			tickStarted = true;
		}
	}
		
}
