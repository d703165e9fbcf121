/// <summary>
/// Tier 3 alien: its merges count in "threeAlienValue".
/// </summary>
public class Alien3 : Creature
{
	protected override string valueKey => "threeAlienValue";
}
