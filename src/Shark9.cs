/// <summary>
/// Tier 9 shark: its merges count in "nineValue".
/// </summary>
public class Shark9 : SharkCreature
{
	protected override string valueKey => "nineValue";

	protected override int number => 9;
}
