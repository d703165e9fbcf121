/// <summary>
/// Tier 10 alien: its merges count in "tenAlienValue".
/// </summary>
public class Alien10 : Creature
{
	protected override string valueKey => "tenAlienValue";
}
