/// <summary>
/// Tier 15 shark: its merges count in "fifteenValue".
/// </summary>
public class Shark15 : SharkCreature
{
	protected override string valueKey => "fifteenValue";

	protected override int number => 15;
}
