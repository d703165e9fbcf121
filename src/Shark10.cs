/// <summary>
/// Tier 10 shark: its merges count in "tenValue".
/// </summary>
public class Shark10 : SharkCreature
{
	protected override string valueKey => "tenValue";

	protected override int number => 10;
}
