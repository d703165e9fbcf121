/// <summary>
/// Tier 11 shark: its merges count in "elevenValue".
/// </summary>
public class Shark11 : SharkCreature
{
	protected override string valueKey => "elevenValue";

	protected override int number => 11;
}
