using UnityEngine;

/// <summary>
/// The part Shark1..18 and Alien1..12 share, on each creature's child 0. Released (the button
/// coming up) while it touches its twin, a creature adds 1 to its tier's merge counter, once, so a
/// pair makes 2 and GameManager.Update merges them at the spot it leaves in vectorBoxPosition.
/// Where Update only opens a popup, the pair stays, and parting clears the counters so the popup
/// can be closed.
/// </summary>
public abstract class Creature : MonoBehaviour
{
	protected GameManager gm;

	bool counted;

	// The counter Update merges on, spelled as it reads it.
	protected abstract string valueKey { get; }

	protected virtual bool pairStays => false;

	protected virtual void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}

	protected void OnTriggerStay (Collider other)
	{
		if (Input.GetMouseButtonUp (0) && other.gameObject.name == gameObject.name && !counted) {
			counted = true;
			PlayerPrefs.SetInt (valueKey, PlayerPrefs.GetInt (valueKey) + 1);
			gm.vectorBoxPosition = transform.localPosition;
			Acquired ();
			if (!pairStays) {
				Destroy (transform.parent.gameObject);
			}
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
