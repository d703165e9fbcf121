/// <summary>
/// Tier 4 alien: its merges count in "fourAlienValue".
/// </summary>
public class Alien4 : Creature
{
	protected override string valueKey => "fourAlienValue";
}
