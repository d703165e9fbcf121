/// <summary>
/// Tier 17 shark: its merges count in "seventeenValue".
/// </summary>
public class Shark17 : SharkCreature
{
	protected override string valueKey => "seventeenValue";

	protected override int number => 17;
}
