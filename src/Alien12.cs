/// <summary>
/// Tier 12 alien: its merges count in "tweleveAlienValue". The final tier does not merge: Update
/// only opens alienNarwhalPopup, so the pair stays.
/// </summary>
public class Alien12 : Creature
{
	protected override string valueKey => "tweleveAlienValue";

	protected override bool pairStays => true;
}
