using UnityEngine;

/// <summary>
/// Tier 1 shark: its merges count in "oneValue".
/// </summary>
public class Shark1 : SharkCreature
{
	protected override string valueKey => "oneValue";

	protected override int number => 1;

	// What SharkTriggerAlien copies into the ship.
	public GameObject alienshipobject;
}
