/// <summary>
/// Tier 1 alien: its merges count in "oneAlienValue".
/// </summary>
public class Alien1 : Creature
{
	protected override string valueKey => "oneAlienValue";
}
