using UnityEngine;

/// <summary>
/// Lets a crate delivered at height 600 fall into the tank, to a random height in the range used
/// for crates placed while the tank is hidden. A crate already in the tank rests where it is.
/// At rest it becomes a Box.
/// </summary>
public class BoxMovement : MonoBehaviour
{
	float restY;

	void Start ()
	{
		restY = transform.localPosition.y > 275 ? Random.Range (-200, 275) : transform.localPosition.y;
	}

	void Update ()
	{
		Vector3 pos = transform.localPosition;
		pos.y = Mathf.MoveTowards (pos.y, restY, 200f * Time.deltaTime);
		transform.localPosition = pos;
		if (pos.y == restY) {
			gameObject.AddComponent<Box> ();
			Destroy (this);
		}
	}
}
