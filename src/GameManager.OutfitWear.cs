/*
 * Lets the player remove or buy hat and hair outfits for whichever shark slots in
 * sharkOutfitObjects are active, keeping all state in PlayerPrefs. Each purchase handler scans the
 * 18 slots. For every active slot, it checks a balance stored as a string and that shark's
 * purchase flag for the item, deducts the price, and refreshes the matching label through
 * Calculations. It then marks the item owned, makes it the only worn item for that shark, and
 * calls the item's Try and Use handlers, in that order. If the balance is too low or the item is
 * already owned, it opens storePopUp instead. The removal handler hides the outfit objects and
 * zeroes the wear keys of every active shark, then refreshes the item list through
 * OutfitItemCheckList.
 */
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	// ------------------------
	//		No Ones Here
	// ------------------------
	public void outfitRemoveClick () {

		// The 18 blocks below are separate ifs, not an else chain. If several entries in
		// sharkOutfitObjects are active at once, every one of those sharks is stripped, not just
		// the first.
		if(sharkOutfitObjects[0].activeSelf){
			// This shark's own outfit array sets the loop bound, so the number of wear keys
			// cleared here matches the number of outfit objects hidden.
			for(int i = 0; i < shark1Outfits.Length; i++){
				shark1Outfits[i].SetActive(false);
				// The object and its saved wear flag are cleared together, so the scene and the
				// stored state agree. The key form is sharks{shark}c{item}: for shark 0, item 4,
				// this writes sharks0c4 = 0, the same key a purchase sets to 1 when that item is
				// worn.
				PlayerPrefs.SetInt("sharks0c"+i, 0);
			}               
		}

		// Slot index 1 pairs with shark2Outfits and the key prefix sharks1c. In every block that
		// follows, the number in the array name is one above the slot index.
		if(sharkOutfitObjects[1].activeSelf){
			for(int i = 0; i < shark2Outfits.Length; i++){
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c"+i, 0);
			}               
		}

		// Slot 2 uses shark3Outfits and the prefix sharks2c.
		if(sharkOutfitObjects[2].activeSelf){
			for(int i = 0; i < shark3Outfits.Length; i++){
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[3].activeSelf){
			for(int i = 0; i < shark4Outfits.Length; i++){
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[4].activeSelf){
			for(int i = 0; i < shark5Outfits.Length; i++){
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[5].activeSelf){
			for(int i = 0; i < shark6Outfits.Length; i++){
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[6].activeSelf){
			for(int i = 0; i < shark7Outfits.Length; i++){
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[7].activeSelf){
			for(int i = 0; i < shark8Outfits.Length; i++){
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[8].activeSelf){
			for(int i = 0; i < shark9Outfits.Length; i++){
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[9].activeSelf){
			for(int i = 0; i < shark10Outfits.Length; i++){
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[10].activeSelf){
			for(int i = 0; i < shark11Outfits.Length; i++){
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[11].activeSelf){
			for(int i = 0; i < shark12Outfits.Length; i++){
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[12].activeSelf){
			for(int i = 0; i < shark13Outfits.Length; i++){
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[13].activeSelf){
			for(int i = 0; i < shark14Outfits.Length; i++){
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[14].activeSelf){
			for(int i = 0; i < shark15Outfits.Length; i++){
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[15].activeSelf){
			for(int i = 0; i < shark16Outfits.Length; i++){
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c"+i, 0);
			}               
		}

		if(sharkOutfitObjects[16].activeSelf){
			for(int i = 0; i < shark17Outfits.Length; i++){
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c"+i, 0);
			}               
		}

		// Last block: slot 17 with shark18Outfits and the prefix sharks17c. This matches the 0 to
		// 17 range that the purchase loops scan.
		if(sharkOutfitObjects[17].activeSelf){
			for(int i = 0; i < shark18Outfits.Length; i++){
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c"+i, 0);
			}               
		}

		// Runs once after all blocks, even when no slot was active, so the item list is refreshed
		// from the cleared state.
		OutfitItemCheckList ();
	}
	// ------------------------
	//		ALLADIN HAT ON STEWIE
	// ------------------------
	public void alladinhatonstewieClick () {

		// The loop does not stop at the first active slot. Every active slot runs its own purchase
		// and re-reads the balance each time, so two active sharks would each be charged if funds
		// allow.
		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Both conditions must hold: the ruby balance, parsed from its stored string, must
				// be at least 200000, and this shark's c0 purchase flag must still be 0. Either
				// failing goes to the else branch, so an item this shark already owns also opens
				// the store pop-up. Example: rubies "250000" with ispurchaseds3c0 = 0 lets shark 3
				// buy.
				if(double.Parse(PlayerPrefs.GetString("gameRubies")) >= 200000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c0") == 0){

					// The balance is parsed again instead of reusing the value from the check.
					// With "250000" this gives 50000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameRubies")) - 200000;
					// Stored back as a string, the same form the check above parses, so later
					// handlers and later loop iterations see the reduced balance.
					PlayerPrefs.SetString("gameRubies", newValue.ToString());

					// The label is built by Calculations from the stored string, so it shows
					// exactly the value now saved.
					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));

					// The flag is set before the Try and Use calls, so those calls already find
					// the item owned. Later clicks for this shark then skip the charge and go to
					// the else branch.
					PlayerPrefs.SetInt("ispurchaseds"+i+"c0",1);

					// Zeroes every wear key for this shark so that only one item is worn
					// afterwards. The loop bound is shark1Outfits.Length whatever the value of i.
					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 0 becomes the worn one. For shark 2, the keys end as sharks2c0 = 1 and
					// every other sharks2c{a} = 0 within that bound.
					PlayerPrefs.SetInt("sharks"+i+"c0", 1);


					// Try then Use run only after a successful purchase, once all the PlayerPrefs
					// writes above are done.
					alladinhatonstewieTryClick();
					alladinhatonstewieUseClick();
				}
				else{
					// Reached on a low balance or an item already owned by this active slot.
					// Inactive slots never reach this line.
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Angel Halo
	// ------------------------
	public void angelhaloClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Same flow as above, but paid in coins: the price is 50000 against gameCoins, the
				// item index is 1, and the coin label is the one refreshed.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 50000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c1") == 0){

					// Example: coins "60000" pass the check and leave 10000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 50000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c1",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 1 becomes the only worn item after the loop above zeroes the others.
					PlayerPrefs.SetInt("sharks"+i+"c1", 1);

					angelhaloTryClick();
					angelhaloUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Birthday Cap
	// ------------------------
	public void BirthdayCapClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 20000, item index 2. A balance of exactly 20000 passes because the
				// check uses >=.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 20000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c2") == 0){

					// Example: "20000" leaves 0, which is stored as the new coin string.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 20000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c2",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 2 becomes this shark's only worn item.
					PlayerPrefs.SetInt("sharks"+i+"c2", 1);

					BirthdayCapTryClick();
					BirthdayCapUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Blank Hair 
	// ------------------------
	public void BlankahairClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Ruby price 500000, item index 3. This uses the ruby balance and label, as in the
				// first purchase handler.
				if(double.Parse(PlayerPrefs.GetString("gameRubies")) >= 500000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c3") == 0){

					// Example: rubies "700000" leave 200000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameRubies")) - 500000;
					PlayerPrefs.SetString("gameRubies", newValue.ToString());

					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c3",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c3", 1);

					BlankahairTryClick();
					// Use follows Try here just as in the other handlers. Both are skipped when
					// the else branch runs.
					BlankahairUseClick();

				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		British Police Hat 
	// ------------------------
	public void BritishpolicehatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 1000000, item index 4.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c4") == 0){

					// Example: coins "1500000" leave 500000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c4",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 4 marked worn for this shark.
					PlayerPrefs.SetInt("sharks"+i+"c4", 1);

					BritishpolicehatTryClick();
					BritishpolicehatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Bucket 
	// ------------------------
	public void BucketClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 10000000, item index 5.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c5") == 0){

					// Example: coins "12000000" leave 2000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c5",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c5", 1);

					BucketTryClick();
					BucketUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Chef Hat 
	// ------------------------
	public void ChefhatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// The price 5000000000 is beyond int range, so the literal is a long. It is
				// compared with the parsed double balance, and the item index is 6.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 5000000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c6") == 0){

					// Example: coins "6000000000" leave 1000000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 5000000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c6",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c6", 1);

					ChefhatTryClick();
					ChefhatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		COWBOY-HAT
	// ------------------------
	public void CowBoyHatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 10000000000, also a long literal, with item index 7.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c7") == 0){

					// Example: coins "15000000000" leave 5000000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c7",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c7", 1);

					CowBoyHatTryClick();
					CowBoyHatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Detective Style Hat 
	// ------------------------
	public void DetectiveHatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 1, read from the gameDaimond key, with item index 8. Diamond
				// purchases refresh gameDiamondLabel instead of the coin or ruby label.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 1 && PlayerPrefs.GetInt("ispurchaseds"+i+"c8") == 0){

					// Example: diamonds "5" leave 4.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 1;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c8",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 8 marked worn after the other wear keys are zeroed.
					PlayerPrefs.SetInt("sharks"+i+"c8", 1);

					DetectiveHatTryClick();
					DetectiveHatUseClick();

				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		FEZ HAT
	// ------------------------
	public void FezHatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 30000000000, item index 9. Ladygaga below uses the same price.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 30000000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c9") == 0){

					// Example: coins "40000000000" leave 10000000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 30000000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c9",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c9", 1);

					FezHatTryClick();
					FezHatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM

	// ------------------------
	//		Floweyhat
	// ------------------------
	public void FloweyhatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 20000000, item index 10.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 20000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c10") == 0){

					// Example: coins "25000000" leave 5000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 20000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c10",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c10", 1);

					FloweyhatTryClick();
					FloweyhatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Goku Hair
	// ------------------------
	public void GokuhairClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 20, item index 11. Indianajoneshat below uses the same price.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("ispurchaseds"+i+"c11") == 0){

					// Example: diamonds "25" leave 5.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c11",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 11 marked worn for this shark.
					PlayerPrefs.SetInt("sharks"+i+"c11", 1);

					GokuhairTryClick();
					GokuhairUseClick();

				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Harley Quinn Cap 
	// ------------------------
	public void HarleyQuinncapClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 120, item index 12.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 120 && PlayerPrefs.GetInt("ispurchaseds"+i+"c12") == 0){

					// Example: diamonds "150" leave 30.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 120;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c12",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c12", 1);

					HarleyQuinncapTryClick();
					HarleyQuinncapUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM

	// ------------------------
	//		Indianajoneshat
	// ------------------------
	public void IndianajoneshatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 20, item index 13. It has its own purchase flag, so owning item 11
				// does not affect this check.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("ispurchaseds"+i+"c13") == 0){

					// Example: diamonds "20" leave 0.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c13",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c13", 1);

					IndianajoneshatTryClick();
					IndianajoneshatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		IRONMANMASK
	// ------------------------
	public void ironmanmaskClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 220, item index 14, the highest diamond price in these handlers.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 220 && PlayerPrefs.GetInt("ispurchaseds"+i+"c14") == 0){

					// Example: diamonds "300" leave 80.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 220;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c14",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c14", 1);

					ironmanmaskTryClick();
					ironmanmaskUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Lady gaga
	// ------------------------
	public void LadygagaClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 30000000000, item index 15.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 30000000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c15") == 0){

					// Example: coins "30000000001" leave 1.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 30000000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c15",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c15", 1);

					LadygagaTryClick();
					LadygagaUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		M-bisonhat
	// ------------------------
	public void MBisonHatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 350000000, item index 16.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 350000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c16") == 0){

					// Example: coins "400000000" leave 50000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 350000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c16",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c16", 1);

					MBisonHatTryClick();
					MBisonHatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Magnetohelmet
	// ------------------------
	public void MagnetohelmetClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Ruby price 500000, item index 17.
				if(double.Parse(PlayerPrefs.GetString("gameRubies")) >= 500000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c17") == 0){

					// Example: rubies "600000" leave 100000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameRubies")) - 500000;
					PlayerPrefs.SetString("gameRubies", newValue.ToString());

					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c17",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c17", 1);

					MagnetohelmetTryClick();
					MagnetohelmetUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Mystiquehair-withskull
	// ------------------------
	public void MystiquehairwithskullClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Ruby price 200000, item index 18.
				if(double.Parse(PlayerPrefs.GetString("gameRubies")) >= 200000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c18") == 0){

					// Example: rubies "300000" leave 100000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameRubies")) - 200000;
					PlayerPrefs.SetString("gameRubies", newValue.ToString());

					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c18",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					// Item 18 is set to 1 after the zeroing loop, whose bound is
					// shark1Outfits.Length rather than this item index.
					PlayerPrefs.SetInt("sharks"+i+"c18", 1);

					MystiquehairwithskullTryClick();
					MystiquehairwithskullUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Obey Cap 
	// ------------------------
	public void ObeyCapClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Ruby price 200000, item index 19.
				if(double.Parse(PlayerPrefs.GetString("gameRubies")) >= 200000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c19") == 0){

					// Example: rubies "200000" leave 0.
					double newValue = double.Parse(PlayerPrefs.GetString("gameRubies")) - 200000;
					PlayerPrefs.SetString("gameRubies", newValue.ToString());

					gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c19",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c19", 1);

					ObeyCapTryClick();
					ObeyCapUseClick();

				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Pokemon-Cap
	// ------------------------
	public void PokemoncapClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Diamond price 3, item index 20.
				if(double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 3 && PlayerPrefs.GetInt("ispurchaseds"+i+"c20") == 0){

					// Example: diamonds "10" leave 7.
					double newValue = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 3;
					PlayerPrefs.SetString("gameDaimond", newValue.ToString());

					gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c20",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c20", 1);

					PokemoncapTryClick();
					PokemoncapUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Red-Scarfhat
	// ------------------------
	public void RedScarfhatClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 3000000, item index 21.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 3000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c21") == 0){

					// Example: coins "3500000" leave 500000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 3000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c21",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c21", 1);

					RedScarfhatTryClick();
					RedScarfhatUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

	// ------------------------
	//		Snow White Bow
	// ------------------------
	public void snowwhitebowClick () {

		for(int i = 0; i < 18; i++){
			if(sharkOutfitObjects[i].activeSelf){
				// Coin price 550000000, item index 22, the highest item index these handlers
				// write.
				if(double.Parse(PlayerPrefs.GetString("gameCoins")) >= 550000000 && PlayerPrefs.GetInt("ispurchaseds"+i+"c22") == 0){

					// Example: coins "600000000" leave 50000000.
					double newValue = double.Parse(PlayerPrefs.GetString("gameCoins")) - 550000000;
					PlayerPrefs.SetString("gameCoins", newValue.ToString());

					gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

					PlayerPrefs.SetInt("ispurchaseds"+i+"c22",1);

					for(int a = 0; a < shark1Outfits.Length; a++){
						PlayerPrefs.SetInt("sharks"+i+"c"+a, 0);
					}
					PlayerPrefs.SetInt("sharks"+i+"c22", 1);

					snowwhitebowTryClick();
					// As in every purchase handler, Use is called right after Try, only on the
					// success path.
					snowwhitebowUseClick();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
		}

	}// EOM 

}
