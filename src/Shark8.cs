/// <summary>
/// Tier 8 shark: its merges count in "eightValue".
/// </summary>
public class Shark8 : SharkCreature
{
	protected override string valueKey => "eightValue";

	protected override int number => 8;
}
