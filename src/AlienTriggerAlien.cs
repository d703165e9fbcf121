using UnityEngine;

/// <summary>
/// The alien world's counterpart of SharkTriggerAlien: a final-tier alien released on
/// alienShipAlien is sold and leaves with the ship. No price is given anywhere, so none is paid.
/// </summary>
public class AlienTriggerAlien : MonoBehaviour
{
	bool mouseOnce;

	// 2 when the button is released; each physics step counts it down, so the first step after
	// the release sees 1 even where a frame has no step.
	int released;

	GameManager gm;

	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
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
		// "1.12" is the name commonAlienInstantiate gives the final tier.
		if (released == 1 && other.gameObject == gm.alienShipAlien && gameObject.name == "1.12" && !mouseOnce) {
			Destroy(gameObject.GetComponent<Shark1Movement>());

			gameObject.AddComponent<TweenScale>();
			gameObject.GetComponent<TweenScale>().from = new Vector3(1,1,1);
			gameObject.GetComponent<TweenScale>().to = new Vector3(0,0,0);

			PlayerPrefs.SetInt ("alien12", PlayerPrefs.GetInt ("alien12") - 1);
			PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
			PlayerPrefs.SetInt ("UFOlogist", PlayerPrefs.GetInt ("UFOlogist") + 1);
			gm.alienAnimOneAlien.SetActive (false);
			gm.alienAnimTwoAlien.SetActive (true);
			Destroy (transform.parent.gameObject, 2f);
			gm.alienshipEffectAlien = true;
			gm.alienAcquirSharkAlien = true;

			mouseOnce = true;
		}
	}
}
