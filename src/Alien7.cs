/// <summary>
/// Tier 7 alien: its merges count in "sevenAlienValue".
/// </summary>
public class Alien7 : Creature
{
	protected override string valueKey => "sevenAlienValue";
}
