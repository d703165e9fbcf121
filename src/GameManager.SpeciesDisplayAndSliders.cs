/*
 * Brings the screen in line with progress flags saved in PlayerPrefs, then nudges three sliding
 * bars toward their targets. checkSpeciesActiveDeactive reads the flags on every call and sets
 * species tabs, a one-time notify icon, the alien ship, magnet sprites, achievement texts and
 * popups, titan level labels, and the back/next buttons that keep three page counters in range.
 * Its last step, CommonSlidermovement, moves the bars by a capped step per call, so a bar reaches
 * its target only after the method has run on several frames. The three toggle methods flip saved
 * flags and call CommonSlider, which sets the target positions (earthbarTo, alienbarTo,
 * titanbarTo) that the movement step follows.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Missing keys read as 0 from PlayerPrefs.GetInt, so a new save shows nothing unlocked. The
	/// tab blocks add up: "sharkNTab" turns on the first N-4 species tabs. For example, shark9Tab =
	/// 1 turns on indices 0 to 4. With shark21Tab set, speciesTabitems needs at least 17 entries.
	/// Tabs are only ever turned on here, never off.
	/// </summary>
	void checkSpeciesActiveDeactive(){

		if (PlayerPrefs.GetInt ("shark6Tab") == 1) {
			
			for (int i = 0; i < 2; i++) {
				speciesTabitems[i].SetActive (true);
			}

			// The tutorial flag is stored as 1 right after the icon appears, so each unlock shows
			// the notify icon once across sessions. Later calls leave the icon's state to other
			// code.
			if (PlayerPrefs.GetInt ("tutorial27") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial27", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark7Tab") == 1) {

			for (int i = 0; i < 3; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial28") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial28", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark8Tab") == 1) {

			for (int i = 0; i < 4; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial29") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial29", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark9Tab") == 1) {

			for (int i = 0; i < 5; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial30") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial30", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark10Tab") == 1) {

			for (int i = 0; i < 6; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial31") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial31", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark11Tab") == 1) {

			for (int i = 0; i < 7; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial32") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial32", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark12Tab") == 1) {

			for (int i = 0; i < 8; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial33") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial33", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark13Tab") == 1) {

			for (int i = 0; i < 9; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial34") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial34", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark14Tab") == 1) {

			for (int i = 0; i < 10; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial35") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial35", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark15Tab") == 1) {

			for (int i = 0; i < 11; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial36") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial36", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark16Tab") == 1) {

			for (int i = 0; i < 12; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial37") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial37", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark17Tab") == 1) {

			for (int i = 0; i < 13; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial38") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial38", 1);
			}

		}

		if (PlayerPrefs.GetInt ("shark18Tab") == 1) {

			for (int i = 0; i < 14; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial39") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial39", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark19Tab") == 1) {

			for (int i = 0; i < 15; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial40") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial40", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark20Tab") == 1) {

			for (int i = 0; i < 16; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial41") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial41", 1);
			}

		}


		if (PlayerPrefs.GetInt ("shark21Tab") == 1) {

			for (int i = 0; i < 17; i++) {
				speciesTabitems[i].SetActive (true);
			}

			if (PlayerPrefs.GetInt ("tutorial42") == 0) {
				speciesNotifyIcon.SetActive (true);
				PlayerPrefs.SetInt ("tutorial42", 1);
			}

		}

		// On the three base screens, the ship appears when counter > 59 and either sharkstats5 and
		// totalrecreation are both at least 1, or sharkstats12 is at least 1. Neither branch hides
		// alienShip, so when these conditions fail it keeps whatever state it had.
		if (bg1Screen.activeSelf || bg2Screen.activeSelf || bg3Screen.activeSelf){
			if (PlayerPrefs.GetInt ("sharkstats5") >= 1 && PlayerPrefs.GetInt ("totalrecreation") >= 1 && alienshipCounter > 59) {
				alienShip.SetActive (true);
			} else if (PlayerPrefs.GetInt ("sharkstats12") >= 1 && alienshipCounter > 59) {
				alienShip.SetActive (true);
			}
		} else if (bgAlien2Screen.activeSelf && PlayerPrefs.GetInt ("alien12") > 0) {
			alienShipAlien.SetActive (true);
			alienShip.SetActive (false);
		} else {
			alienShip.SetActive(false);
		}


		// magentsUiSprites holds three pairs. Index 2k shows when that magnet's Activate flag is
		// 1, and index 2k+1 shows otherwise, so exactly one sprite of each pair is visible.
		if (PlayerPrefs.GetInt ("NarwhalMagnetActivate") == 1) {
			magentsUiSprites [0].SetActive (true);
			magentsUiSprites [1].SetActive (false);
		} else {
			magentsUiSprites [1].SetActive (true);
			magentsUiSprites [0].SetActive (false);
		}

		if (PlayerPrefs.GetInt ("BigNarwhalMagnetActivate") == 1) {
			magentsUiSprites [2].SetActive (true);
			magentsUiSprites [3].SetActive (false);
		} else {
			magentsUiSprites [3].SetActive (true);
			magentsUiSprites [2].SetActive (false);
		}

		if (PlayerPrefs.GetInt ("HugeNarwhalMagnetActivate") == 1) {
			magentsUiSprites [4].SetActive (true);
			magentsUiSprites [5].SetActive (false);
		} else {
			magentsUiSprites [5].SetActive (true);
			magentsUiSprites [4].SetActive (false);
		}


		// Slots 3 to 5 of magents follow the three "firstinstance" flags one-to-one. This method
		// never touches slots 0 to 2.
		if (PlayerPrefs.GetInt ("NarwhalMagnetfirstinstance") == 1) {
			magents [3].SetActive (true);
		} else {
			magents [3].SetActive (false);
		}

		if (PlayerPrefs.GetInt ("BigNarwhalMagnetfirstinstance") == 1) {
			magents [4].SetActive (true);
		} else {
			magents [4].SetActive (false);
		}

		if (PlayerPrefs.GetInt ("HugeNarwhalMagnetfirstinstance") == 1) {
			magents [5].SetActive (true);
		} else {
			magents [5].SetActive (false);
		}

		// An achievement entry shows its real name and description only once its unlock flag is 1.
		// Otherwise both fields show "?????", and the same slot is rewritten on every call.
		if (PlayerPrefs.GetInt ("shark5Popup") == 1) {
			achivementName [1].text = "Zoom Out";
			achivementDisp [1].text = "Unlock The Deep \nSea Level!";
		} else {
			achivementName [1].text = "?????";
			achivementDisp [1].text = "?????";
		}


		// Unlock pattern used throughout: the "achivementN" flag is written as 1 on every call
		// while the condition holds. The separate "achiveN" guard is set after the first popup, so
		// the shared popup opens only once for each achievement.
		if (PlayerPrefs.GetInt ("shark7Popup") == 1) {
			PlayerPrefs.SetInt ("achivement10", 1);
			if (PlayerPrefs.GetInt ("achive10") == 0) {
				achivementLabel.text = "Zoom Out";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive10", 1);
			}
			achivementName [7].text = "The Claw";
			achivementDisp [7].text = "Unlock Planet Mars!";
		} else {
			achivementName [7].text = "?????";
			achivementDisp [7].text = "?????";
		}

		// One flag reveals two panel entries, slots 2 and 11.
		if (PlayerPrefs.GetInt ("shark11Popup") == 1) {
			achivementName [2].text = "The Overview Effect";
			achivementDisp [2].text = "Unlock The World Level!";

			achivementName [11].text = "Started From The Bottom";
			achivementDisp [11].text = "Discover Atlantis!";
		} else {
			achivementName [2].text = "?????";
			achivementDisp [2].text = "?????";

			achivementName [11].text = "?????";
			achivementDisp [11].text = "?????";
		}

		// shark13Popup both reveals three entries (slots 0, 8 and 9) and records achivement11.
		if (PlayerPrefs.GetInt ("shark13Popup") == 1) {
			PlayerPrefs.SetInt ("achivement11", 1);
			achivementName [0].text = "Fully Loaded";
			achivementDisp [0].text = "Max Out All Earth Upgrades!";

			achivementName [8].text = "We Are Not Alone";
			achivementDisp [8].text = "Discover All Dolphins \nfrom Mars!";

			achivementName [9].text = "Close Encounters";
			achivementDisp [9].text = "Sell 100 Dolphins To \nThe Martian!";

			if (PlayerPrefs.GetInt ("achive11") == 0) {
				achivementLabel.text = "The Overview Effect";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive11", 1);
			}
		} else {
			achivementName [0].text = "?????";
			achivementDisp [0].text = "?????";

			achivementName [8].text = "?????";
			achivementDisp [8].text = "?????";

			achivementName [9].text = "?????";
			achivementDisp [9].text = "?????";
		}

		if (PlayerPrefs.GetInt ("shark17Popup") == 1) {
			achivementName [3].text = "Superb Dolphin";
			achivementDisp [3].text = "Create The Supreme \nBeing!";
		} else {
			achivementName [3].text = "?????";
			achivementDisp [3].text = "?????";
		}


		if (PlayerPrefs.GetInt ("shark19Popup") == 1) {
			achivementName [4].text = "Alternate Dimension";
			achivementDisp [4].text = "Recreate The Universe";
			PlayerPrefs.SetInt ("achivement12", 1);
			if (PlayerPrefs.GetInt ("achive12") == 0) {
				achivementLabel.text = "Superb Dolphin";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive12", 1);
			}
		} else {
			achivementName [4].text = "?????";
			achivementDisp [4].text = "?????";
		}


		// Slots 5 and 6 have no unlock condition in this method and always show the placeholder.
		achivementName [5].text = "?????";
		achivementDisp [5].text = "?????";

		achivementName [6].text = "?????";
		achivementDisp [6].text = "?????";

		if (PlayerPrefs.GetInt ("alien10Popup") == 1) {
			achivementName [10].text = "UFOlogist";
			achivementDisp [10].text = "Sell 2 Final Alien \nDolphins To The \nMartian!";
		} else {
			achivementName [10].text = "?????";
			achivementDisp [10].text = "?????";
		}

		if (PlayerPrefs.GetInt ("Elmera1") == 1) {
			achivementName [12].text = "Holy Moly";
			achivementDisp [12].text = "Max Out All Titans!";
		} else {
			achivementName [12].text = "?????";
			achivementDisp [12].text = "?????";
		}


		// Counter-based achievements compare saved totals against fixed thresholds: 100, 100, 150
		// and 2000 below. All popups share one achivementLabel. If two thresholds are first met
		// before the same call, both guards become 1 and the label keeps only the later title. For
		// example, FastFingers and FusionTime both at 100 leave "Fusion Time" showing.
		if (PlayerPrefs.GetInt ("FastFingers") >= 100) {
			PlayerPrefs.SetInt ("achivement4", 1);
			if (PlayerPrefs.GetInt ("achive4") == 0) {
				achivementLabel.text = "Fast Fingers";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive4", 1);
			}
		}

		if (PlayerPrefs.GetInt ("FusionTime") >= 100) {
			PlayerPrefs.SetInt ("achivement5", 1);
			if (PlayerPrefs.GetInt ("achive5") == 0) {
				achivementLabel.text = "Fusion Time";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive5", 1);
			}
		}

		if (PlayerPrefs.GetInt ("totalpurchased") >= 150) {
			PlayerPrefs.SetInt ("achivement6", 1);
			if (PlayerPrefs.GetInt ("achive6") == 0) {
				achivementLabel.text = "Marine Market";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive6", 1);
			}
		}

		if (PlayerPrefs.GetInt ("Surprise") >= 2000) {
			PlayerPrefs.SetInt ("achivement7", 1);
			if (PlayerPrefs.GetInt ("achive7") == 0) {
				achivementLabel.text = "Surprise";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive7", 1);
			}
		}

		// All ten upgrade flags must be 1. Each key names an upgrade track with a specific level
		// suffix, such as NarwhalDelivery8 or CrateQuality3.
		if (PlayerPrefs.GetInt ("NarwhalDelivery8") == 1 && PlayerPrefs.GetInt ("FusionBar10") == 1 && PlayerPrefs.GetInt ("PillDelivery6") == 1 && PlayerPrefs.GetInt ("PillEffect4") == 1 && PlayerPrefs.GetInt ("AtomicFever5") == 1 && PlayerPrefs.GetInt ("CrateQuality3") == 1 && PlayerPrefs.GetInt ("Submarine9") == 1 && PlayerPrefs.GetInt ("NarwhalMagnet6") == 1 && PlayerPrefs.GetInt ("BigNarwhalMagnet5") == 1 && PlayerPrefs.GetInt ("HugeNarwhalMagnet5") == 1) {
			PlayerPrefs.SetInt ("achivement8", 1);
			if (PlayerPrefs.GetInt ("achive8") == 0) {
				achivementLabel.text = "Fully Loaded";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive8", 1);
			}
		}

		if (PlayerPrefs.GetInt ("UFOlogist") >= 2) {
			PlayerPrefs.SetInt ("achivement23", 1);
			if (PlayerPrefs.GetInt ("achive23") == 0) {
				achivementLabel.text = "UFOlogist";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive23", 1);
			}
		}

		// Needs the highest level flag of every titan. Atuna, Ova, Elmera and Odes use level 5,
		// Rubus uses 3 and Sela uses 2, matching the label blocks further down.
		if (PlayerPrefs.GetInt ("Atuna5") == 1 && PlayerPrefs.GetInt ("Ova5") == 1 && PlayerPrefs.GetInt ("Elmera5") == 1 && PlayerPrefs.GetInt ("Odes5") == 1 && PlayerPrefs.GetInt ("Rubus3") == 1 && PlayerPrefs.GetInt ("Sela2") == 1) {
			PlayerPrefs.SetInt ("achivement25", 1);
			if (PlayerPrefs.GetInt ("achive25") == 0) {
				achivementLabel.text = "Holy Moly";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive25", 1);
			}
		}

		// Needs all twelve alien discovery popup flags. The next condition repeats these twelve
		// and adds more.
		if (PlayerPrefs.GetInt ("alien1Popup") == 1 && PlayerPrefs.GetInt ("alien2Popup") == 1 && PlayerPrefs.GetInt ("alien3Popup") == 1 && PlayerPrefs.GetInt ("alien4Popup") == 1
			&& PlayerPrefs.GetInt ("alien5Popup") == 1 && PlayerPrefs.GetInt ("alien6Popup") == 1 && PlayerPrefs.GetInt ("alien7Popup") == 1 && PlayerPrefs.GetInt ("alien8Popup") == 1
			&& PlayerPrefs.GetInt ("alien9Popup") == 1 && PlayerPrefs.GetInt ("alien10Popup") == 1 && PlayerPrefs.GetInt ("alien11Popup") == 1 && PlayerPrefs.GetInt ("alien12Popup") == 1) {
			PlayerPrefs.SetInt ("achivement21", 1);
			if (PlayerPrefs.GetInt ("achive21") == 0) {
				achivementLabel.text = "We Are Not Alone";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive21", 1);
			}
		}

		// The collection achievement needs alien popups 1 to 12, shark popups 1 to 19, and the
		// level-1 flag of all six titans. Any single key still at 0, including one never saved,
		// blocks it.
		if (PlayerPrefs.GetInt ("alien1Popup") == 1 && PlayerPrefs.GetInt ("alien2Popup") == 1 && PlayerPrefs.GetInt ("alien3Popup") == 1 && PlayerPrefs.GetInt ("alien4Popup") == 1
			&& PlayerPrefs.GetInt ("alien5Popup") == 1 && PlayerPrefs.GetInt ("alien6Popup") == 1 && PlayerPrefs.GetInt ("alien7Popup") == 1 && PlayerPrefs.GetInt ("alien8Popup") == 1
			&& PlayerPrefs.GetInt ("alien9Popup") == 1 && PlayerPrefs.GetInt ("alien10Popup") == 1 && PlayerPrefs.GetInt ("alien11Popup") == 1 && PlayerPrefs.GetInt ("alien12Popup") == 1
			&& PlayerPrefs.GetInt ("shark1Popup") == 1 && PlayerPrefs.GetInt ("shark2Popup") == 1 && PlayerPrefs.GetInt ("shark3Popup") == 1 && PlayerPrefs.GetInt ("shark4Popup") == 1
			&& PlayerPrefs.GetInt ("shark5Popup") == 1 && PlayerPrefs.GetInt ("shark6Popup") == 1 && PlayerPrefs.GetInt ("shark7Popup") == 1 && PlayerPrefs.GetInt ("shark8Popup") == 1
			&& PlayerPrefs.GetInt ("shark9Popup") == 1 && PlayerPrefs.GetInt ("shark10Popup") == 1 && PlayerPrefs.GetInt ("shark11Popup") == 1 && PlayerPrefs.GetInt ("shark12Popup") == 1
			&& PlayerPrefs.GetInt ("shark13Popup") == 1 && PlayerPrefs.GetInt ("shark14Popup") == 1 && PlayerPrefs.GetInt ("shark15Popup") == 1 && PlayerPrefs.GetInt ("shark16Popup") == 1
			&& PlayerPrefs.GetInt ("shark17Popup") == 1 && PlayerPrefs.GetInt ("shark18Popup") == 1 && PlayerPrefs.GetInt ("shark19Popup") == 1 && PlayerPrefs.GetInt ("Atuna1") == 1
			&& PlayerPrefs.GetInt ("Ova1") == 1 && PlayerPrefs.GetInt ("Elmera1") == 1 && PlayerPrefs.GetInt ("Odes1") == 1 && PlayerPrefs.GetInt ("Rubus1") == 1 && PlayerPrefs.GetInt ("Sela1") == 1) {

			PlayerPrefs.SetInt ("achivement13", 1);
			if (PlayerPrefs.GetInt ("achive13") == 0) {
				achivementLabel.text = "Collectioner";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive13", 1);
			}
		}

		if (PlayerPrefs.GetInt ("CloseEncounters") >= 100) {
			PlayerPrefs.SetInt ("achivement22", 1);
			if (PlayerPrefs.GetInt ("achive22") == 0) {
				achivementLabel.text = "Close Encounters";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive22", 1);
			}
		}


		// Titan display: the level-1 flag shows the titan object and image, hides its egg and sets
		// the label to level 1. The level blocks that follow run in ascending order, so the
		// highest flag set wins. For example, Atuna1 to Atuna3 set gives "LEVEL - 3". When the
		// level-1 flag is 0, the label text is not reset.
		if (PlayerPrefs.GetInt ("Atuna1") == 1) {
			TitanObjects [0].SetActive (true);
			TitanLabels [0].text = "LEVEL - 1";
			titanImageobjects [0].SetActive (true);
			titanEggObjects [0].SetActive (false);
		} else {
			TitanObjects [0].SetActive (false);
			titanImageobjects [0].SetActive (false);
			titanEggObjects [0].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Atuna2") == 1) {
			TitanLabels [0].text = "LEVEL - 2";
		}


		if (PlayerPrefs.GetInt ("Atuna3") == 1) {
			TitanLabels [0].text = "LEVEL - 3";
		}


		if (PlayerPrefs.GetInt ("Atuna4") == 1) {
			TitanLabels [0].text = "LEVEL - 4";
		}


		if (PlayerPrefs.GetInt ("Atuna5") == 1) {
			TitanLabels [0].text = "LEVEL - 5";
		}


		// Same layout as Atuna, using slot 1 of the titan arrays.
		if (PlayerPrefs.GetInt ("Ova1") == 1) {
			TitanObjects [1].SetActive (true);
			TitanLabels [1].text = "LEVEL - 1";
			titanImageobjects [1].SetActive (true);
			titanEggObjects [1].SetActive (false);
		} else {
			TitanObjects [1].SetActive (false);
			titanImageobjects [1].SetActive (false);
			titanEggObjects [1].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Ova2") == 1) {
			TitanLabels [1].text = "LEVEL - 2";
		}


		if (PlayerPrefs.GetInt ("Ova3") == 1) {
			TitanLabels [1].text = "LEVEL - 3";
		}


		if (PlayerPrefs.GetInt ("Ova4") == 1) {
			TitanLabels [1].text = "LEVEL - 4";
		}


		if (PlayerPrefs.GetInt ("Ova5") == 1) {
			TitanLabels [1].text = "LEVEL - 5";
		}


		// Same layout, slot 2.
		if (PlayerPrefs.GetInt ("Elmera1") == 1) {
			TitanObjects [2].SetActive (true);
			TitanLabels [2].text = "LEVEL - 1";
			titanImageobjects [2].SetActive (true);
			titanEggObjects [2].SetActive (false);
		} else {
			TitanObjects [2].SetActive (false);
			titanImageobjects [2].SetActive (false);
			titanEggObjects [2].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Elmera2") == 1) {
			TitanLabels [2].text = "LEVEL - 2";
		}


		if (PlayerPrefs.GetInt ("Elmera3") == 1) {
			TitanLabels [2].text = "LEVEL - 3";
		}


		if (PlayerPrefs.GetInt ("Elmera4") == 1) {
			TitanLabels [2].text = "LEVEL - 4";
		}


		if (PlayerPrefs.GetInt ("Elmera5") == 1) {
			TitanLabels [2].text = "LEVEL - 5";
		}


		// Same layout, slot 3.
		if (PlayerPrefs.GetInt ("Odes1") == 1) {
			TitanObjects [3].SetActive (true);
			TitanLabels [3].text = "LEVEL - 1";
			titanImageobjects [3].SetActive (true);
			titanEggObjects [3].SetActive (false);
		} else {
			TitanObjects [3].SetActive (false);
			titanImageobjects [3].SetActive (false);
			titanEggObjects [3].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Odes2") == 1) {
			TitanLabels [3].text = "LEVEL - 2";
		}


		if (PlayerPrefs.GetInt ("Odes3") == 1) {
			TitanLabels [3].text = "LEVEL - 3";
		}


		if (PlayerPrefs.GetInt ("Odes4") == 1) {
			TitanLabels [3].text = "LEVEL - 4";
		}


		if (PlayerPrefs.GetInt ("Odes5") == 1) {
			TitanLabels [3].text = "LEVEL - 5";
		}


		// Rubus has only three level flags, so its label tops out at "LEVEL - 3".
		if (PlayerPrefs.GetInt ("Rubus1") == 1) {
			TitanObjects [4].SetActive (true);
			TitanLabels [4].text = "LEVEL - 1";
			titanImageobjects [4].SetActive (true);
			titanEggObjects [4].SetActive (false);
		} else {
			TitanObjects [4].SetActive (false);
			titanImageobjects [4].SetActive (false);
			titanEggObjects [4].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Rubus2") == 1) {
			TitanLabels [4].text = "LEVEL - 2";
		}


		if (PlayerPrefs.GetInt ("Rubus3") == 1) {
			TitanLabels [4].text = "LEVEL - 3";
		}


		// Sela has only two level flags. Its label reads level 1 or 2.
		if (PlayerPrefs.GetInt ("Sela1") == 1) {
			TitanObjects [5].SetActive (true);
			TitanLabels [5].text = "LEVEL - 1";
			titanImageobjects [5].SetActive (true);
			titanEggObjects [5].SetActive (false);
		} else {
			TitanObjects [5].SetActive (false);
			titanImageobjects [5].SetActive (false);
			titanEggObjects [5].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("Sela2") == 1) {
			TitanLabels [5].text = "LEVEL - 2";
		}




		// Keeps the outfit page in the range 1 to 18. A value of 0 or below is raised to 1 and
		// hides the back button. The value is clamped here instead of where it changes, so it can
		// sit out of range until this method runs.
		if (outfitcount <= 1) {
			outfitcount = 1;
			outfitBack.SetActive (false);
		} else {
			outfitBack.SetActive (true);
		}

		// At 18 or above, the value is pinned to 18 and the next button is hidden. Between 2 and
		// 17, both buttons are visible.
		if (outfitcount >= 18) {
			outfitcount = 18;
			outfitNext.SetActive (false);
		} else {
			outfitNext.SetActive (true);
		}


		// The Earth encyclopedia page uses the same clamp, with a range of 1 to 25.
		if (sharkpediaEarthcount <= 1) {
			sharkpediaEarthcount = 1;
			sharkpediaEarthBack.SetActive (false);
		} else {
			sharkpediaEarthBack.SetActive (true);
		}

		if (sharkpediaEarthcount >= 25) {
			sharkpediaEarthcount = 25;
			sharkpediaEarthNext.SetActive (false);
		} else {
			sharkpediaEarthNext.SetActive (true);
		}

		// The Mars encyclopedia page uses the same clamp, with a range of 1 to 11.
		if (sharkpediaAliencount <= 1) {
			sharkpediaAliencount = 1;
			sharkpediaMarsBack.SetActive (false);
		} else {
			sharkpediaMarsBack.SetActive (true);
		}

		if (sharkpediaAliencount >= 11) {
			sharkpediaAliencount = 11;
			sharkpediaMarsNext.SetActive (false);
		} else {
			sharkpediaMarsNext.SetActive (true);
		}

		// Advances the bars by one capped step on each call of this method. Smooth sliding depends
		// on the method running repeatedly.
		CommonSlidermovement ();
	}

	/// <summary>
	/// Flips the saved "slider" flag between 0 and 1. Any other stored value is left alone, but the
	/// targets are still recomputed from it. CommonSlider then turns the new flag into a target
	/// position.
	/// </summary>
	public void sliderUpandDown(){

		if (PlayerPrefs.GetInt ("slider") == 0) {
			PlayerPrefs.SetInt ("slider", 1);
		} else if(PlayerPrefs.GetInt ("slider") == 1) {
			PlayerPrefs.SetInt ("slider", 0);
		}


		CommonSlider ();
	}


	/// <summary>
	/// Same toggle for the alien bar's "Alienslider" flag. It calls the shared CommonSlider, which
	/// also refreshes the other active bars' targets.
	/// </summary>
	public void sliderUpandDownAlien(){

		if (PlayerPrefs.GetInt ("Alienslider") == 0) {
			PlayerPrefs.SetInt ("Alienslider", 1);
		} else if(PlayerPrefs.GetInt ("Alienslider") == 1) {
			PlayerPrefs.SetInt ("Alienslider", 0);
		}


		CommonSlider ();
	}

	/// <summary>
	/// Same toggle for the titan bar's "Titansslider" flag.
	/// </summary>
	public void sliderUpandDownTitans(){

		if (PlayerPrefs.GetInt ("Titansslider") == 0) {
			PlayerPrefs.SetInt ("Titansslider", 1);
		} else if(PlayerPrefs.GetInt ("Titansslider") == 1) {
			PlayerPrefs.SetInt ("Titansslider", 0);
		}


		CommonSlider ();
	}

	// Each bar stands at its start position while its world's flag is 0 and 150 lower while it is 1.
	public void CommonSlider(){
		// Only active bars get a new target. An inactive bar keeps its old target until
		// CommonSlider runs while it is active. For example, with earthbarUp.y = 200 and slider =
		// 1, the target y is 50.
		if (earthbar.activeSelf) {
			earthbarTo = new Vector3 (earthbarUp.x, earthbarUp.y - (PlayerPrefs.GetInt ("slider") == 1 ? 150f : 0f), earthbarUp.z);
		}
		if (alienbar.activeSelf) {
			alienbarTo = new Vector3 (alienbarUp.x, alienbarUp.y - (PlayerPrefs.GetInt ("Alienslider") == 1 ? 150f : 0f), alienbarUp.z);
		}
		if (titanbar.activeSelf) {
			titanbarTo = new Vector3 (titanbarUp.x, titanbarUp.y - (PlayerPrefs.GetInt ("Titansslider") == 1 ? 150f : 0f), titanbarUp.z);
		}
	}

	/// <summary>
	/// MoveTowards moves each bar at most 1000 × deltaTime units per call and never overshoots. At
	/// 60 frames per second a step is about 16.7 units, so the 150-unit move takes about 9 calls.
	/// All three bars move whether or not they are active.
	/// </summary>
	void CommonSlidermovement(){
		earthbar.transform.localPosition = Vector3.MoveTowards (earthbar.transform.localPosition, earthbarTo, 1000f * Time.deltaTime);
		alienbar.transform.localPosition = Vector3.MoveTowards (alienbar.transform.localPosition, alienbarTo, 1000f * Time.deltaTime);
		titanbar.transform.localPosition = Vector3.MoveTowards (titanbar.transform.localPosition, titanbarTo, 1000f * Time.deltaTime);
	}
}
