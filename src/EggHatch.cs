using UnityEngine;

/// <summary>
/// On the egg (eggAnimation) that eggBtnClick drops into the first alien tank: it falls as a crate
/// does (BoxMovement) and, once it lands, hatches there, as DailyrewardCheck opens a crate, into an
/// alien of a tier up to "AlienEggQuality". Raising "alienN" lets SharkAlienScriptsrepeat spawn it
/// where the egg landed. Then the egg goes.
/// </summary>
public class EggHatch : MonoBehaviour
{
	float restY;

	void Start ()
	{
		restY = Random.Range (-200, 275);
	}

	void Update ()
	{
		Vector3 pos = transform.localPosition;
		pos.y = Mathf.MoveTowards (pos.y, restY, 200f * Time.deltaTime);
		transform.localPosition = pos;
		if (pos.y == restY) {
			GameManager gm = (GameManager)FindObjectOfType (typeof(GameManager));
			gm.vectorBoxPosition = pos;
			int alien = Random.Range (0, PlayerPrefs.GetInt ("AlienEggQuality") + 1) + 1;
			PlayerPrefs.SetInt ("alien" + alien, PlayerPrefs.GetInt ("alien" + alien) + 1);
			PlayerPrefs.SetInt ("alien" + alien + "Popup", 1);
			Destroy (gameObject);
		}
	}
}
