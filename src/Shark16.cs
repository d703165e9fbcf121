/// <summary>
/// Tier 16 shark: its merges count in "sixteenValue".
/// </summary>
public class Shark16 : SharkCreature
{
	protected override string valueKey => "sixteenValue";

	protected override int number => 16;
}
