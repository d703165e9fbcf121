/// <summary>
/// Tier 2 alien: its merges count in "twoAlienValue".
/// </summary>
public class Alien2 : Creature
{
	protected override string valueKey => "twoAlienValue";
}
