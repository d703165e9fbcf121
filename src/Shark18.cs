/// <summary>
/// Tier 18 shark: its merges count in "eightteenValue".
/// </summary>
public class Shark18 : SharkCreature
{
	protected override string valueKey => "eightteenValue";

	protected override int number => 18;
}
