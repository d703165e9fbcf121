using UnityEngine;

/// <summary>
/// On each creature's child 0: it swims from spot to spot in its tank (the range creatures are
/// placed in), facing the way it moves, and follows the finger while dragged.
/// </summary>
public class Shark1Movement : MonoBehaviour
{
	float targetX;

	float targetY;

	bool dragged;

	void Start ()
	{
		targetX = transform.localPosition.x;
		targetY = transform.localPosition.y;
	}

	void Update ()
	{
		if (dragged) {
			return;
		}
		float dx = targetX - transform.localPosition.x;
		float dy = targetY - transform.localPosition.y;
		float distance = (float)System.Math.Sqrt (dx * dx + dy * dy);
		float step = 60f * Time.deltaTime;
		if (distance <= step) {
			MoveTo (targetX, targetY);
			targetX = Random.Range (-325, 325);
			targetY = Random.Range (-200, 275);
		} else {
			MoveTo (transform.localPosition.x + dx / distance * step, transform.localPosition.y + dy / distance * step);
		}
	}

	void OnMouseDown ()
	{
		dragged = true;
	}

	// The screen maps 1:1 onto the world, so the finger less the tank's position is the local spot.
	void OnMouseDrag ()
	{
		MoveTo (Input.mousePosition.x - transform.parent.position.x, Input.mousePosition.y - transform.parent.position.y);
	}

	void OnMouseUp ()
	{
		dragged = false;
		targetX = transform.localPosition.x;
		targetY = transform.localPosition.y;
	}

	// x scale 1 faces left: SharkPoop drops behind the creature, to the right at 1.
	void MoveTo (float x, float y)
	{
		if (x != transform.localPosition.x) {
			transform.localScale = new Vector3 (x < transform.localPosition.x ? 1 : -1, 1, 1);
		}
		transform.localPosition = new Vector3 (x, y, transform.localPosition.z);
	}
}
