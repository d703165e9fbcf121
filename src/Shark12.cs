using UnityEngine;

/// <summary>
/// Tier 12 shark: its merges count in "tweleveValue". While the third area is full ("boxcount2"
/// 16 or more) Update only opens the area-full popup, so the pair stays.
/// </summary>
public class Shark12 : SharkCreature
{
	protected override string valueKey => "tweleveValue";

	protected override int number => 12;

	protected override bool pairStays => PlayerPrefs.GetInt ("boxcount2") >= 16;
}
