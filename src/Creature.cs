using UnityEngine;

/// <summary>
/// The part Shark1..18 and Alien1..12 share, on each creature's child 0. Released by the finger
/// while it touches its twin, a creature makes its tier's merge counter 2, once, and the pair goes,
/// so GameManager.Update merges them at the spot it leaves in vectorBoxPosition. Where Update only
/// opens a popup, the pair stays, and the counter is cleared the frame after, once Update has read
/// it, so each release opens the popup once.
/// </summary>
public abstract class Creature : MonoBehaviour
{
	protected GameManager gm;

	bool counted;

	// 2 when the finger lets this creature go; each physics step counts it down, so the first
	// step after the release sees 1, as trigger contacts come before the finger's messages.
	int released;

	// The counter Update merges on, spelled as it reads it.
	protected abstract string valueKey { get; }

	protected virtual bool pairStays => false;

	protected virtual void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}

	void OnMouseUp ()
	{
		released = 2;
	}

	void FixedUpdate ()
	{
		if (released > 0) {
			released--;
		}
	}

	protected void OnTriggerStay (Collider other)
	{
		if (other.gameObject.name != gameObject.name) {
			return;
		}
		if (released == 1 && !counted) {
			counted = true;
			PlayerPrefs.SetInt (valueKey, PlayerPrefs.GetInt (valueKey) + 2);
			gm.vectorBoxPosition = transform.localPosition;
			Acquired ();
			if (!pairStays) {
				Destroy (transform.parent.gameObject);
				Destroy (other.transform.parent.gameObject);
			}
		} else if (counted && released == 0) {
			counted = false;
			gm.commonSharpsResetValues ();
		}
	}

	protected void OnTriggerExit (Collider other)
	{
		if (counted && other.gameObject.name == gameObject.name) {
			counted = false;
			gm.commonSharpsResetValues ();
		}
	}

	// Lets the counts refresh, as SharkTriggerAlien does.
	protected virtual void Acquired ()
	{
		gm.alienAcquirSharkAlien = true;
	}
}
