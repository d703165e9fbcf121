/*
 * Buys tiered upgrades for five titans with suns, keeping the balance as a numeric string under
 * "totalsuns" in PlayerPrefs. Each click handler walks an else-if ladder and buys at most one tier
 * per call. The first tier it buys is one whose flag is still 0 and whose price the balance
 * covers; it deducts that price, adds one to a per-titan purchase counter and sets that tier's
 * flag. After the ladder, the counter sets the next price and description, hides the buy control
 * once the titan is maxed, and copies the stored strings into that titan's index of the shared UI
 * label arrays. All the handlers read and write "totalsuns", so purchases of different titans draw
 * on one balance.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
   
	/// <summary>
	/// Atuna tiers cost 1, 2, 4, 8 and 16 suns and update UI index 0. Prices never fall down the
	/// ladder, so an unbought lower tier blocks every higher one. For example, with tier 1 open and
	/// a balance of 0.5, the later tests need at least 2 and also fail. Each branch parses
	/// "totalsuns" again, so the stored string must parse as a double or the call throws.
	/// </summary>
	public void AtunaClick () {
		if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 1 && PlayerPrefs.GetInt("Atuna1") == 0) {
			// The new balance is written back as a string and then shown, so the label matches
			// what is stored. For example, 5 suns minus the tier-3 price of 4 leaves "1".
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 1;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			// AtunaCoins counts the tiers bought and chooses the price and description shown after
			// the ladder.
			PlayerPrefs.SetInt("AtunaCoins",PlayerPrefs.GetInt("AtunaCoins")+1);
			// "Atuna" holds the price of the latest tier bought: 1 here, then 2, 4, 8 and 16 in
			// the later branches.
			PlayerPrefs.SetInt("Atuna", 1);
			// Setting this flag to 1 closes this branch, so the next click that has enough suns
			// falls through to tier 2.
			PlayerPrefs.SetInt("Atuna1",1);
			PlayerPrefs.SetString("titanname0", "Atuna");
			// Tier 1 sets the bonus outright to "10", and each later tier adds 10. That gives 10,
			// 20, 30, 40 and 50, matching the percentages in the descriptions below.
			PlayerPrefs.SetString("titanBonus","10");
			PlayerPrefs.SetString("titandisp0", "Increases Your Coin Production Under The Sea");
			// The purchase hint is hidden on every tier-1 purchase, but the tutorial9 flag lets
			// the delayed close coroutine start only once.
			gamehandtutorialtopurchasetitans.SetActive(false);
			if(PlayerPrefs.GetInt("tutorial9")==0){
				StartCoroutine(tutorialtopurchasestitanclose(0.2f));
				PlayerPrefs.SetInt("tutorial9",1);
			}
			// Rebuilds the per-second label from the stored per-second value passed through
			// Calculations, followed by the current bonus. After tier 2 it ends in "+ 20 %".
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}else if(double.Parse(PlayerPrefs.GetString("totalsuns")) >= 2 && PlayerPrefs.GetInt("Atuna2") == 0) {
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 2;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("AtunaCoins",PlayerPrefs.GetInt("AtunaCoins")+1);
			PlayerPrefs.SetInt("Atuna", 2);
			PlayerPrefs.SetInt("Atuna2",1);
			// Later tiers parse the stored bonus and add 10, so "titanBonus" must already hold a
			// number; the tier-1 branch writes one.
			double amount2 = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;
			PlayerPrefs.SetString("titanBonus",amount2.ToString());
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}else if(double.Parse(PlayerPrefs.GetString("totalsuns")) >= 4 && PlayerPrefs.GetInt("Atuna3") == 0) {
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 4;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("AtunaCoins",PlayerPrefs.GetInt("AtunaCoins")+1);
			PlayerPrefs.SetInt("Atuna", 4);
			PlayerPrefs.SetInt("Atuna3",1);
			double amount3 = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;
			PlayerPrefs.SetString("titanBonus",amount3.ToString());
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}else if(double.Parse(PlayerPrefs.GetString("totalsuns")) >= 8 && PlayerPrefs.GetInt("Atuna4") == 0) {
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 8;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("AtunaCoins",PlayerPrefs.GetInt("AtunaCoins")+1);
			PlayerPrefs.SetInt("Atuna", 8);
			PlayerPrefs.SetInt("Atuna4",1);
			double amount4 = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;
			PlayerPrefs.SetString("titanBonus",amount4.ToString());
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}else if(double.Parse(PlayerPrefs.GetString("totalsuns")) >= 16 && PlayerPrefs.GetInt("Atuna5") == 0) {
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 16;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("AtunaCoins",PlayerPrefs.GetInt("AtunaCoins")+1);
			PlayerPrefs.SetInt("Atuna", 16);
			PlayerPrefs.SetInt("Atuna5",1);
			double amount5 = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;
			PlayerPrefs.SetString("titanBonus",amount5.ToString());
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}
		// This block runs whether or not a tier was bought, so a click with too few suns still
		// refreshes the slot. The counter maps to the next tier's price: a count of 1 shows "2",
		// and a count of 4 shows "16". These are separate ifs, but a count matches at most one of
		// them.
		if (PlayerPrefs.GetInt("AtunaCoins") == 1) {
			PlayerPrefs.SetString("upgradetitansuns0", "2");
			PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 10% -> 20% coins / sec");
		}
		if (PlayerPrefs.GetInt("AtunaCoins") == 2) {
			PlayerPrefs.SetString("upgradetitansuns0", "4");
			PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 20% -> 30% coins / sec");
		}
		if (PlayerPrefs.GetInt("AtunaCoins") == 3) {
			PlayerPrefs.SetString("upgradetitansuns0", "8");
			PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 30% -> 40% coins / sec");
		}
		if (PlayerPrefs.GetInt("AtunaCoins") == 4) {
			PlayerPrefs.SetString("upgradetitansuns0", "16");
			PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 40% -> 50% coins / sec");
		}
		// From five purchases on, the buy control at index 0 is hidden and the description becomes
		// the max text. Below five, the control is shown again.
		if(PlayerPrefs.GetInt("AtunaCoins")>=5){
			titanCoins[0].SetActive(false);
			PlayerPrefs.SetString("upgradetitansunsDesp0","Max 50% coins / sec");
		}else{
			titanCoins[0].SetActive(true);
		}
		// Copies the stored strings into index 0 of the four label arrays. The name and
		// description keys are written only by the tier-1 branch.
		titansCoinlabel[0].text = PlayerPrefs.GetString("upgradetitansuns0");
		titanDispChange[0].text = PlayerPrefs.GetString("upgradetitansunsDesp0");
		titansName[0].text = PlayerPrefs.GetString("titanname0");
		titansDisp[0].text = PlayerPrefs.GetString("titandisp0");
	}

	/// <summary>
	/// Ova follows the same ladder for UI index 1, with tiers costing 1, 3, 6, 9 and 12. It does
	/// not touch "titanBonus" or the per-second label. "Ova" holds the price of the latest tier
	/// bought.
	/// </summary>
	public void OvaClick () {
		if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 1 &&  PlayerPrefs.GetInt("Ova1")==0)
		{
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 1;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OvaCoins",PlayerPrefs.GetInt("OvaCoins")+1);
			PlayerPrefs.SetInt("Ova",1);
			PlayerPrefs.SetInt("Ova1",1);
			PlayerPrefs.SetString("titanname1","Ova");
			PlayerPrefs.SetString("titandisp1","Gives Extra Suns Per Recreation");
			// titan2Popup lets the new-titan popup open only once. The loop hides every entry of
			// newPopupTitan so that only index 1 stays visible, which needs that array to have at
			// least two entries.
			if(PlayerPrefs.GetInt("titan2Popup")==0){
				NewTitanPopup.SetActive(true);
				newTitannameLabel.text = "Ova";
				blastEffect();
				for(int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan[i].SetActive(false);
				}
				newPopupTitan[1].SetActive(true);
				PlayerPrefs.SetInt("titan2Popup",1);
			}
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 3 &&  PlayerPrefs.GetInt("Ova2")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 3;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OvaCoins",PlayerPrefs.GetInt("OvaCoins")+1);
			PlayerPrefs.SetInt("Ova",3);
			PlayerPrefs.SetInt("Ova2",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 6 &&  PlayerPrefs.GetInt("Ova3")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 6;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OvaCoins",PlayerPrefs.GetInt("OvaCoins")+1);
			PlayerPrefs.SetInt("Ova",6);
			PlayerPrefs.SetInt("Ova3",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 9 &&  PlayerPrefs.GetInt("Ova4")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 9;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OvaCoins",PlayerPrefs.GetInt("OvaCoins")+1);
			PlayerPrefs.SetInt("Ova",9);
			PlayerPrefs.SetInt("Ova4",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 12 &&  PlayerPrefs.GetInt("Ova5")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 12;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OvaCoins",PlayerPrefs.GetInt("OvaCoins")+1);
			PlayerPrefs.SetInt("Ova",12);
			PlayerPrefs.SetInt("Ova5",1);
		}
		// The next price equals the next tier's cost: counts 1 to 4 show 3, 6, 9 and 12, matching
		// the ladder above.
		if (PlayerPrefs.GetInt("OvaCoins") == 1) {
			PlayerPrefs.SetString("upgradetitansuns1", "3");
			PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 1 -> 2 Sun / Recreation");
		}
		if (PlayerPrefs.GetInt("OvaCoins") == 2) {
			PlayerPrefs.SetString("upgradetitansuns1", "6");
			PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 2 -> 3 Sun / Recreation");
		}if (PlayerPrefs.GetInt("OvaCoins") == 3) {
			PlayerPrefs.SetString("upgradetitansuns1", "9");
			PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 3 -> 4 Sun / Recreation");
		}if (PlayerPrefs.GetInt("OvaCoins") == 4) {
			PlayerPrefs.SetString("upgradetitansuns1", "12");
			PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 4 -> 5 Sun / Recreation");
		}
		// Ova is maxed at five purchases. This hides its buy control and replaces the description.
		if(PlayerPrefs.GetInt("OvaCoins")>=5){
			titanCoins[1].SetActive(false);
			PlayerPrefs.SetString("upgradetitansunsDesp1","Max 5 Suns");
		}else{
			titanCoins[1].SetActive(true);
		}
		titansCoinlabel[1].text = PlayerPrefs.GetString("upgradetitansuns1");
		titanDispChange[1].text = PlayerPrefs.GetString("upgradetitansunsDesp1");
		titansName[1].text = PlayerPrefs.GetString("titanname1");
		titansDisp[1].text = PlayerPrefs.GetString("titandisp1");
	}

	/// <summary>
	/// Elmera uses UI index 2, with tiers costing 2, 3, 4, 5 and 6 suns. "Elmera" holds the latest
	/// price, and the one-time popup is guarded by titan3Popup and shows newPopupTitan[2].
	/// </summary>
	public void ElmeraClick () {
		if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 2 &&  PlayerPrefs.GetInt("Elmera1")==0)
		{
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 2;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("ElmeraCoins",PlayerPrefs.GetInt("ElmeraCoins")+1);
			PlayerPrefs.SetInt("Elmera",2);
			PlayerPrefs.SetInt("Elmera1",1);
			PlayerPrefs.SetString("titanname2","Elmera");
			PlayerPrefs.SetString("titandisp2","Saves More Coins Through Recreation");
			if(PlayerPrefs.GetInt("titan3Popup")==0){
				NewTitanPopup.SetActive(true);
				newTitannameLabel.text = "Elmera";
				blastEffect();
				for(int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan[i].SetActive(false);
				}
				newPopupTitan[2].SetActive(true);
				PlayerPrefs.SetInt("titan3Popup",1);
			}
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 3 &&  PlayerPrefs.GetInt("Elmera2")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 3;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("ElmeraCoins",PlayerPrefs.GetInt("ElmeraCoins")+1);
			PlayerPrefs.SetInt("Elmera",3);
			PlayerPrefs.SetInt("Elmera2",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 4 &&  PlayerPrefs.GetInt("Elmera3")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 4;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("ElmeraCoins",PlayerPrefs.GetInt("ElmeraCoins")+1);
			PlayerPrefs.SetInt("Elmera",4);
			PlayerPrefs.SetInt("Elmera3",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Elmera4")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("ElmeraCoins",PlayerPrefs.GetInt("ElmeraCoins")+1);
			PlayerPrefs.SetInt("Elmera",5);
			PlayerPrefs.SetInt("Elmera4",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 6 &&  PlayerPrefs.GetInt("Elmera5")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 6;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("ElmeraCoins",PlayerPrefs.GetInt("ElmeraCoins")+1);
			PlayerPrefs.SetInt("Elmera",6);
			PlayerPrefs.SetInt("Elmera5",1);
		}
		// Counts 1 to 4 show the next prices 3, 4, 5 and 6, the costs of tiers 2 to 5.
		if (PlayerPrefs.GetInt("ElmeraCoins") == 1) {
			PlayerPrefs.SetString("upgradetitansuns2", "3");
			PlayerPrefs.SetString("upgradetitansunsDesp2", "400,000 -> 800,000");
		}
		if (PlayerPrefs.GetInt("ElmeraCoins") == 2) {
			PlayerPrefs.SetString("upgradetitansuns2", "4");
			PlayerPrefs.SetString("upgradetitansunsDesp2", "800,000 -> 12,00,000");
		}if (PlayerPrefs.GetInt("ElmeraCoins") == 3) {
			PlayerPrefs.SetString("upgradetitansuns2", "5");
			PlayerPrefs.SetString("upgradetitansunsDesp2", "12,00,000 -> 16,00,000");
		}if (PlayerPrefs.GetInt("ElmeraCoins") == 4) {
			PlayerPrefs.SetString("upgradetitansuns2", "6");
			PlayerPrefs.SetString("upgradetitansunsDesp2", "16,00,000 -> 20,00,000");
		}
		// Elmera is maxed at five purchases, the same as Atuna and Ova.
		if(PlayerPrefs.GetInt("ElmeraCoins")>=5){
			titanCoins[2].SetActive(false);
			PlayerPrefs.SetString("upgradetitansunsDesp2","Max 20,00,000");
		}else{
			titanCoins[2].SetActive(true);
		}
		titansCoinlabel[2].text = PlayerPrefs.GetString("upgradetitansuns2");
		titanDispChange[2].text = PlayerPrefs.GetString("upgradetitansunsDesp2");
		titansName[2].text = PlayerPrefs.GetString("titanname2");
		titansDisp[2].text = PlayerPrefs.GetString("titandisp2");
	}

	/// <summary>
	/// Every Odes tier costs 5, so only the flags set the order. For example, with 12 suns and
	/// tiers 1 and 2 already bought, one click buys tier 3 and leaves 7. Unlike the other titans,
	/// "Odes" holds the tier number 1 to 5 rather than the price. It uses UI index 3, and its popup
	/// is guarded by titan4Popup.
	/// </summary>
	public void OdesClick () {
		if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Odes1")==0)
		{
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OdesCoins",PlayerPrefs.GetInt("OdesCoins")+1);
			PlayerPrefs.SetInt("Odes",1);
			PlayerPrefs.SetInt("Odes1",1);
			PlayerPrefs.SetString("titanname3","Odes");
			PlayerPrefs.SetString("titandisp3","Gives Extra Diamonds Per Recreation");
			if(PlayerPrefs.GetInt("titan4Popup")==0){
				NewTitanPopup.SetActive(true);
				newTitannameLabel.text = "Odes";
				blastEffect();
				for(int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan[i].SetActive(false);
				}
				newPopupTitan[3].SetActive(true);
				PlayerPrefs.SetInt("titan4Popup",1);
			}
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Odes2")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OdesCoins",PlayerPrefs.GetInt("OdesCoins")+1);
			PlayerPrefs.SetInt("Odes",2);
			PlayerPrefs.SetInt("Odes2",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Odes3")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OdesCoins",PlayerPrefs.GetInt("OdesCoins")+1);
			PlayerPrefs.SetInt("Odes",3);
			PlayerPrefs.SetInt("Odes3",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Odes4")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OdesCoins",PlayerPrefs.GetInt("OdesCoins")+1);
			PlayerPrefs.SetInt("Odes",4);
			PlayerPrefs.SetInt("Odes4",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 5 &&  PlayerPrefs.GetInt("Odes5")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("OdesCoins",PlayerPrefs.GetInt("OdesCoins")+1);
			PlayerPrefs.SetInt("Odes",5);
			PlayerPrefs.SetInt("Odes5",1);
		}
		// Because every tier costs 5, the price label stays "5". Only the description moves up in
		// steps of 5 diamonds.
		if (PlayerPrefs.GetInt("OdesCoins") == 1) {
			PlayerPrefs.SetString("upgradetitansuns3", "5");
			PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  5 -> 10 Diamonds / Recreation");
		}
		if (PlayerPrefs.GetInt("OdesCoins") == 2) {
			PlayerPrefs.SetString("upgradetitansuns3", "5");
			PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  10 -> 15 Diamonds / Recreation");
		}if (PlayerPrefs.GetInt("OdesCoins") == 3) {
			PlayerPrefs.SetString("upgradetitansuns3", "5");
			PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  15 -> 20 Diamonds / Recreation");
		}if (PlayerPrefs.GetInt("OdesCoins") == 4) {
			PlayerPrefs.SetString("upgradetitansuns3", "5");
			PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  20 -> 25 Diamonds / Recreation");
		}
		// Odes is maxed at five purchases, which hides the buy control at index 3.
		if(PlayerPrefs.GetInt("OdesCoins")>=5){
			titanCoins[3].SetActive(false);
			PlayerPrefs.SetString("upgradetitansunsDesp3","Max 25 Diamonds / Recreation");
		}else{
			titanCoins[3].SetActive(true);
		}
		titansCoinlabel[3].text = PlayerPrefs.GetString("upgradetitansuns3");
		titanDispChange[3].text = PlayerPrefs.GetString("upgradetitansunsDesp3");
		titansName[3].text = PlayerPrefs.GetString("titanname3");
		titansDisp[3].text = PlayerPrefs.GetString("titandisp3");
	}

	/// <summary>
	/// Rubus has only three tiers, costing 8, 12 and 16 suns. It uses UI index 4, and its one-time
	/// popup is guarded by titan5Popup. "Rubus" holds the price of the latest tier bought.
	/// </summary>
	public void RubusClick() {
		if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 8 &&  PlayerPrefs.GetInt("Rubus1")==0)
		{
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 8;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("RubusCoins",PlayerPrefs.GetInt("RubusCoins")+1);
			PlayerPrefs.SetInt("Rubus",8);
			PlayerPrefs.SetInt("Rubus1",1);
			PlayerPrefs.SetString("titanname4","Rubus");
			PlayerPrefs.SetString("titandisp4","Gives Extra Suns Per Recreation");
			if(PlayerPrefs.GetInt("titan5Popup")==0){
				NewTitanPopup.SetActive(true);
				newTitannameLabel.text = "Rubus";
				blastEffect();
				for(int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan[i].SetActive(false);
				}
				newPopupTitan[4].SetActive(true);
				PlayerPrefs.SetInt("titan5Popup",1);
			}
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 12 &&  PlayerPrefs.GetInt("Rubus2")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 12;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("RubusCoins",PlayerPrefs.GetInt("RubusCoins")+1);
			PlayerPrefs.SetInt("Rubus",12);
			PlayerPrefs.SetInt("Rubus2",1);
		}else if (double.Parse(PlayerPrefs.GetString("totalsuns"))>= 16 &&  PlayerPrefs.GetInt("Rubus3")==0){
			double amount = double.Parse(PlayerPrefs.GetString("totalsuns")) - 16;
			PlayerPrefs.SetString("totalsuns",amount.ToString());
			gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
			PlayerPrefs.SetInt("RubusCoins",PlayerPrefs.GetInt("RubusCoins")+1);
			PlayerPrefs.SetInt("Rubus",16);
			PlayerPrefs.SetInt("Rubus3",1);
		}
		// A count of 1 shows the next price as 12, and a count of 2 shows 16.
		if (PlayerPrefs.GetInt("RubusCoins") == 1) {
			PlayerPrefs.SetString("upgradetitansuns4", "12");
			PlayerPrefs.SetString("upgradetitansunsDesp4", " Plus  2 -> 4");
		}
		if (PlayerPrefs.GetInt("RubusCoins") == 2) {
			PlayerPrefs.SetString("upgradetitansuns4", "16");
			PlayerPrefs.SetString("upgradetitansunsDesp4", " Plus  4 -> 6");
		}
		// Rubus is maxed after three purchases rather than five, matching its three-tier ladder.
		if(PlayerPrefs.GetInt("RubusCoins")>=3){
			titanCoins[4].SetActive(false);
			PlayerPrefs.SetString("upgradetitansunsDesp4","Max 6 Suns");
		}else{
			titanCoins[4].SetActive(true);
		}
		// Copies the stored strings into index 4 of the label arrays, which need at least five
		// entries for this slot.
		titansCoinlabel[4].text = PlayerPrefs.GetString("upgradetitansuns4");
		titanDispChange[4].text = PlayerPrefs.GetString("upgradetitansunsDesp4");
		titansName[4].text = PlayerPrefs.GetString("titanname4");
		titansDisp[4].text = PlayerPrefs.GetString("titandisp4");
	}


}
