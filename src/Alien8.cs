/// <summary>
/// Tier 8 alien: its merges count in "eightAlienValue".
/// </summary>
public class Alien8 : Creature
{
	protected override string valueKey => "eightAlienValue";
}
