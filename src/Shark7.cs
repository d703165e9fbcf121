/// <summary>
/// Tier 7 shark: its merges count in "sevenValue".
/// </summary>
public class Shark7 : SharkCreature
{
	protected override string valueKey => "sevenValue";

	protected override int number => 7;
}
