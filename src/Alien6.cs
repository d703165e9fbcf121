using UnityEngine;

/// <summary>
/// Tier 6 alien: its merges count in "sixAlienValue". While the second alien area is full
/// ("aliencount1" 16 or more) Update only opens the area-full popup, so the pair stays.
/// </summary>
public class Alien6 : Creature
{
	protected override string valueKey => "sixAlienValue";

	protected override bool pairStays => PlayerPrefs.GetInt ("aliencount1") >= 16;
}
