/// <summary>
/// Tier 11 alien: its merges count in "elevenAlienValue".
/// </summary>
public class Alien11 : Creature
{
	protected override string valueKey => "elevenAlienValue";
}
