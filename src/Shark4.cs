/// <summary>
/// Tier 4 shark: its merges count in "fourValue".
/// </summary>
public class Shark4 : SharkCreature
{
	protected override string valueKey => "fourValue";

	protected override int number => 4;
}
