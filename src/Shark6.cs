using UnityEngine;

/// <summary>
/// Tier 6 shark: its merges count in "sixValue". While the second area is full ("boxcount1"
/// 16 or more) Update only opens the area-full popup, so the pair stays.
/// </summary>
public class Shark6 : SharkCreature
{
	protected override string valueKey => "sixValue";

	protected override int number => 6;

	protected override bool pairStays => PlayerPrefs.GetInt ("boxcount1") >= 16;
}
