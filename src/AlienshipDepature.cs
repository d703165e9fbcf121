using UnityEngine;

/// <summary>
/// Takes the ship up to height 600 and hides it back at its place, removes the creature copies
/// put into it, then removes itself.
/// </summary>
public class AlienshipDepature : MonoBehaviour
{
	Vector3 place;
	Vector3 outside;

	void Start ()
	{
		place = transform.localPosition;
		outside = new Vector3 (place.x, 600, place.z);
	}

	void Update ()
	{
		transform.localPosition = Vector3.MoveTowards (transform.localPosition, outside, 300f * Time.deltaTime);
		if (transform.localPosition == outside) {
			gameObject.SetActive (false);
			transform.localPosition = place;
			foreach (Transform child in transform) {
				if (child.name.EndsWith ("(Clone)")) {
					Destroy (child.gameObject);
				}
			}
			Destroy (this);
		}
	}
}
