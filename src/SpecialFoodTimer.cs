/*
 * Buying special food sets the "specialfood" flag and saves a time stamp; a check that runs every
 * second while this component is active reads both and clears the flag once enough time has
 * passed.
 */
using UnityEngine;
using System;

/// <summary>
/// Sells special food on upgrade row 0 and ends it two hours after "spsysString".
/// </summary>
public class SpecialFoodTimer : MonoBehaviour
{
	GameManager gm;

	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
		InvokeRepeating ("specialFoodCheck", 0, 1);
	}

	public void SpecialFoodDaimondClick ()
	{
		// Balance and price are saved as text and parsed on each click. With 50 diamonds and a
		// price of 30, 20 is saved back; a shortfall opens the store instead.
		if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= double.Parse (PlayerPrefs.GetString ("upgradeDaimondPrice0"))) {
			double daimondvalue = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - double.Parse (PlayerPrefs.GetString ("upgradeDaimondPrice0"));
			PlayerPrefs.SetString ("gameDaimond", daimondvalue.ToString ());
			gm.gameDiamondLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameDaimond"));
			PlayerPrefs.SetInt ("specialfood", 1);
			// Saved as DateTime.ToBinary text, which specialFoodCheck turns back with long.Parse
			// and DateTime.FromBinary.
			PlayerPrefs.SetString ("spsysString", DateTime.Now.ToBinary ().ToString ());
			gm.specialFoodDaimond.SetActive (false);
			gm.specialFoodCoins.SetActive (true);
		} else {
			gm.storePopUp.SetActive (true);
		}
	}

	void specialFoodCheck ()
	{
		// Because && stops at the flag test, the stamp is only parsed while the flag is 1.
		if (PlayerPrefs.GetInt ("specialfood") == 1 && (DateTime.Now - DateTime.FromBinary (long.Parse (PlayerPrefs.GetString ("spsysString")))).TotalSeconds >= 7200) {
			PlayerPrefs.SetInt ("specialfood", 0);
		}
	}
}
