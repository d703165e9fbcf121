/*
 * Makes a shark on bgAlien1Screen drop a poop and a coin, paying 1 ruby per drop. Update starts a
 * once-a-second pooptime tick when that screen shows. pooptime drops from slot 0 at timer 10 and
 * from slot 1 at timer 20, and cancels itself when another listed screen, bgAlien2Screen included,
 * shows. sharkAlienClick triggers the same drops on a tap.
 */
using UnityEngine;
using System.Collections;

public class AlienPoop2 : MonoBehaviour {

	GameManager gm;
	public GameObject[] poop;
	public GameObject[] coins;
	int timer;
	public GameObject shark;
	public GameObject sharkparent;

	double newBalance;

	bool tickStarted;

	// Use this for initialization
	void Start () {
		gm = (GameManager) FindObjectOfType(typeof(GameManager));
	}
	
	/// <summary>
	/// Example cycle: tick 10 drops slot 0, tick 20 drops slot 1, and tick 21 resets timer to 0, so
	/// slot 0 drops come 21 seconds apart.
	/// </summary>
	void pooptime(){
		timer = timer + 1;
		if (timer >=10 && timer <11){
			poop1();
			shark.transform.localScale = new Vector3(1,.8f,1); 
			if (gm.bgAlien1Screen.activeSelf){
				StartCoroutine(poopeffecrShark(.2f));
			}
			else{
				StopCoroutine("poopeffecrShark");
			}	
			// The balance is stored in PlayerPrefs as text. It is parsed, raised by 1, written
			// back and shown through gm.Calculations; double.Parse throws if the text is not a
			// number.
			newBalance = 1+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies",newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));  
		}
		else if (timer >=20 && timer <21){
			poop2();
			shark.transform.localScale = new Vector3(1f,.8f,1);
			if (gm.bgAlien1Screen.activeSelf){
				StartCoroutine(poopeffecrShark(.2f));
			}
			else{
				StopCoroutine("poopeffecrShark");
			}	
			newBalance = 1+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies",newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));  
		}
		else if (timer >=21){
			timer = 0;
		}
		
 		// This check runs after the drop logic, so a drop can still land on the tick the screen
 		// changes. Clearing tickStarted lets Update restart the cycle from timer 0 on the next
 		// visit.
 		if(gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf || gm.bgAlien2Screen.activeSelf){
			tickStarted =false;
			CancelInvoke("pooptime");
			timer =0;
			shark.transform.localScale = new Vector3(1f,1f,1); 
		}		
	}
	
	/// <summary>
	/// Facing right (parent scale x is 1), the poop goes 60 right and 55 down; otherwise it is
	/// mirrored and goes 60 left. A parent at (200,40) facing left gives (140,-15). The coin always
	/// sits 10 left and 7 below the parent.
	/// </summary>
	void poop1(){
		poop[0].SetActive(true);
		coins[0].SetActive(true);
		if (sharkparent.transform.localScale.x == 1){
		poop[0].transform.localScale = new Vector3 (1,1,1);
		poop[0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x +60 ,sharkparent.transform.localPosition.y+ -55,0);
		}
		else{
			poop[0].transform.localScale = new Vector3 (-1,1,1);
			poop[0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x +-60 ,sharkparent.transform.localPosition.y+ -55,0);
		}
		coins[0].transform.localScale = new Vector3 (1,1,1);
		coins[0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x +-10,sharkparent.transform.localPosition.y+ -7,0);
	}
	 
	void poop2(){
		poop[1].SetActive(true);
		coins[1].SetActive(true);
		if (sharkparent.transform.localScale.x == 1){
		poop[1].transform.localScale = new Vector3 (1,1,1);
		poop[1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x +60,sharkparent.transform.localPosition.y+ -55,0);
		}
		else{
			poop[1].transform.localScale = new Vector3 (-1,1,1);
			poop[1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x +-60,sharkparent.transform.localPosition.y+ -55,0);
		}
		coins[1].transform.localScale = new Vector3 (1,1,1);
		coins[1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x + -10,sharkparent.transform.localPosition.y+ -7,0);
	}
	/// <summary>
	/// Timer 0 to 9 drops slot 0 and 11 to 20 drops slot 1, while 10 does nothing. Timer is left
	/// unchanged, so the scheduled drops still follow.
	/// </summary>
	public void sharkAlienClick(){
		if(timer >=0 && timer <10){
			poop1();
			shark.transform.localScale = new Vector3(1,.8f,1); 
			StartCoroutine(poopeffecrShark(.2f));
			newBalance = 1+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies",newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));  
		}
		else if (timer >= 11 && timer < 21){
			poop2();
			shark.transform.localScale = new Vector3(1,.8f,1); 
			StartCoroutine(poopeffecrShark(.2f));
			newBalance = 1+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies",newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));  
		} 	
	}
	
	/// <summary>
	/// Restores full size 0.2 seconds after a drop's 0.8 vertical squash.
	/// </summary>
	IEnumerator poopeffecrShark(float waitTime){
		yield return new WaitForSeconds(waitTime);
		shark.transform.localScale = new Vector3(1,1,1);
	}
	
	void Update(){
			if (gm.bgAlien1Screen.activeSelf && tickStarted == false){
				InvokeRepeating("pooptime",1f,1f);
				tickStarted = true;
			}
		}
}
