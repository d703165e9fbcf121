/// <summary>
/// Tier 2 shark: its merges count in "twoValue".
/// </summary>
public class Shark2 : SharkCreature
{
	protected override string valueKey => "twoValue";

	protected override int number => 2;
}
