using UnityEngine;

/// <summary>
/// The shark side of Creature: at Start, and whenever OutfitItemCheckList raises checkoutfitBool,
/// the shark shows its outfit j where "sharks{number-1}c{j}" is 1 and hides the others.
/// </summary>
public abstract class SharkCreature : Creature
{
	public bool checkoutfitBool;

	public GameObject[] outfits;

	protected abstract int number { get; }

	protected override void Start ()
	{
		base.Start ();
		ShowOutfit ();
	}

	protected void Update ()
	{
		if (checkoutfitBool) {
			ShowOutfit ();
		}
	}

	void ShowOutfit ()
	{
		for (int j = 0; j < outfits.Length; j++) {
			outfits [j].SetActive (PlayerPrefs.GetInt ("sharks" + (number - 1) + "c" + j) == 1);
		}
		checkoutfitBool = false;
	}

	protected override void Acquired ()
	{
		gm.alienAcquirShark = true;
	}
}
