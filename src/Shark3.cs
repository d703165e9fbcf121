/// <summary>
/// Tier 3 shark: its merges count in "threeValue".
/// </summary>
public class Shark3 : SharkCreature
{
	protected override string valueKey => "threeValue";

	protected override int number => 3;
}
