using UnityEngine;

/// <summary>
/// Trades the chosen creature to the visiting ship when the button is released over it.
/// </summary>
public class SharkTriggerAlien : MonoBehaviour
{
	bool mouseOnce;

	// 2 when the button is released; each physics step counts it down, so the first step after
	// the release sees 1 even where a frame has no step.
	int released;
		
	GameManager gm;
	Shark1 s1;
	// Use this for initialization
	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
		// The tier-1 prefab holds the ship's creature copy, so a trade works with no tier-1 shark shown.
		s1 = gm.sharks [0].transform.GetChild (0).GetComponent<Shark1> ();

	}
	
	void Update ()
	{
		if (Input.GetMouseButtonUp (0)) {
			released = 2;
		}
	}

	void FixedUpdate ()
	{
		if (released > 0) {
			released--;
		}
	}

	void OnTriggerStay(Collider other)
	{
		// Only the creature named in alineWhatShark trades. mouseOnce blocks a repeat trade during
		// the two seconds before the parent is destroyed.
		if (released == 1 && other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && !mouseOnce) {
			// Remove movement first so it cannot fight the shrink tween.
			Destroy(gameObject.GetComponent<Shark1Movement>());

			gameObject.AddComponent<TweenScale>();
			gameObject.GetComponent<TweenScale>().from = new Vector3(1,1,1);
			gameObject.GetComponent<TweenScale>().to = new Vector3(0,0,0);

			// One creature leaves, so its "shark"+name count and its area count ("boxcount" for 1-6,
			// "boxcount1" for 7-12) each drop by one. Gems grow by 2000 and
			// are stored as a number string.
			string areaKey = int.Parse (gameObject.name) <= 6 ? "boxcount" : "boxcount1";
			PlayerPrefs.SetInt (areaKey, PlayerPrefs.GetInt (areaKey) -1);
			PlayerPrefs.SetInt ("shark" + gameObject.name, PlayerPrefs.GetInt ("shark" + gameObject.name) -1);
			double temprubies = double.Parse(PlayerPrefs.GetString("gameRubies")) + 2000;
			PlayerPrefs.SetString("gameRubies",temprubies.ToString()); 
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
			gm.alienAnimOne.SetActive (false);
			gm.alienAnimTwo.SetActive (true);
			gm.alienAnimTwo.GetComponent <UI2DSpriteAnimation>().Play();
			Destroy (transform.parent.gameObject, 2f);
			gm.alienShipBubble.SetActive (false);
			gm.alienshipCounter = 0;
			gm.alienshipEffect = true;
			//==========================
			//achievement count-close encounter
			//=======================
			PlayerPrefs.SetInt ("CloseEncounters", PlayerPrefs.GetInt ("CloseEncounters") + 1);
			PlayerPrefs.SetInt ("totalAbducted", PlayerPrefs.GetInt ("totalAbducted") + 1);
			
			//==================================
			//create shark in alien ship 
			//==============================
			GameObject aShip = Instantiate (s1.alienshipobject, transform.position, Quaternion.identity);
			aShip.transform.parent = gm.alienShip.transform;
			aShip.transform.localScale = new Vector3 (1f, 1f, 1f);
			aShip.transform.localPosition = new Vector3 (0f, 0f, 0f);
			gm.alienAcquirShark = true;
			PlayerPrefs.SetInt ("firstsharkGiven", 1);
			gm.CommonSlider ();

			mouseOnce = true;
		}
		
	}
	
	void OnTriggerExit(Collider other)
	{
		gm.commonSharpsResetValues ();
	}
}
