/// <summary>
/// Tier 5 shark: its merges count in "fiveValue".
/// </summary>
public class Shark5 : SharkCreature
{
	protected override string valueKey => "fiveValue";

	protected override int number => 5;
}
