using UnityEngine;

/// <summary>
/// Brings the ship down from height 600 to its place, shows its bubble, then removes itself.
/// </summary>
public class alienshipArrival : MonoBehaviour
{
	GameManager gm;
	Vector3 place;

	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
		place = transform.localPosition;
		transform.localPosition = new Vector3 (place.x, 600, place.z);
	}

	void Update ()
	{
		transform.localPosition = Vector3.MoveTowards (transform.localPosition, place, 300f * Time.deltaTime);
		if (transform.localPosition == place) {
			gm.alienShipBubble.SetActive (true);
			Destroy (this);
		}
	}
}
