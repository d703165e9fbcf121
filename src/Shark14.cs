/// <summary>
/// Tier 14 shark: its merges count in "fourteenValue".
/// </summary>
public class Shark14 : SharkCreature
{
	protected override string valueKey => "fourteenValue";

	protected override int number => 14;
}
