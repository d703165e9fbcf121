/// <summary>
/// Tier 13 shark: its merges count in "thirteenValue".
/// </summary>
public class Shark13 : SharkCreature
{
	protected override string valueKey => "thirteenValue";

	protected override int number => 13;
}
