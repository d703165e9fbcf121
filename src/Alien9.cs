/// <summary>
/// Tier 9 alien: its merges count in "nineAlienValue".
/// </summary>
public class Alien9 : Creature
{
	protected override string valueKey => "nineAlienValue";
}
