/// <summary>
/// Tier 5 alien: its merges count in "fiveAlienValue".
/// </summary>
public class Alien5 : Creature
{
	protected override string valueKey => "fiveAlienValue";
}
