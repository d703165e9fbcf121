using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
	{

		// Update is called once per frame
		private void Update()
		{
			// When the warp animation has finished, its object is hidden and the animation paused
			// so it does not restart.
			bool flag = !warp.GetComponent<UI2DSpriteAnimation> ().isPlaying;

			if (flag)
			{
				warp.gameObject.SetActive(false);
				warp.GetComponent<UI2DSpriteAnimation> ().Pause ();
			}

			bool alienAcquirShark = this.alienAcquirShark;

			// sharkScripts runs on every frame while the flag is set. This method never clears the
			// flag.
			if (alienAcquirShark)
			{
				sharkScripts();
			}

			bool alienAcquirSharkAlien = this.alienAcquirSharkAlien;

			if (alienAcquirSharkAlien)
			{
				alienScripts();
			}

			// A tap counts only while every listed popup, shop and panel is closed. A new popup
			// must be added to this condition, or taps on it would also open boxes behind it.
			bool flag7 = Input.GetMouseButtonDown(0) && !this.speciesUpgradeOutfitShop.activeSelf && !this.speciesPedia.activeSelf && !this.settings.activeSelf && !this.stats.activeSelf && !this.NewNarwhalPopup.activeSelf && !this.NarwhalFullPopUp.activeSelf && !this.submarinePopUp.activeSelf && !this.speciesUpgradeOutfitShopAlien.activeSelf && !this.speciesUpgradeOutfitShopTitans.activeSelf && !this.achivements.activeSelf && !this.fusionBarPopUp.activeSelf && !this.alienArrivePopup.activeSelf && !this.AchivementPopupOkay.activeSelf && !this.TitanPopup.activeSelf && !this.titanSunPopup.activeSelf && !this.mergePopup.activeSelf && !this.holynarwhalPopup.activeSelf && !this.alienNarwhalPopup.activeSelf && !this.alienPopupyesNo.activeSelf && !this.NewTitanPopup.activeSelf;

			if (flag7)
			{
				RaycastHit raycastHit;

				Ray ray = myCamera.ScreenPointToRay (Input.mousePosition);

				// Any accepted tap resets ingamewaitTime, whether or not it hits a box.
				ingamewaitTime = 0;

				// The ray reaches only 20 units and accepts only objects tagged "box".
				bool flag10 = Physics.Raycast (ray, out raycastHit, 20f) && raycastHit.transform.tag == "box";

				if (flag10)
				{
					// The tapped box's local position is kept in vectorBoxPosition. This method
					// writes it only on a box tap, and the duplicate and star objects below are
					// placed at it.
					vectorBoxPosition = raycastHit.transform.localPosition;
					GameObject gameObject = (GameObject)Instantiate (boxAnimation, base.transform.position, Quaternion.identity);
					gameObject.transform.parent = bg1Screen.transform;
					gameObject.transform.localScale = new Vector3 (1f, 1f, 1f);
					gameObject.transform.localPosition = vectorBoxPosition;
					// Surprise counts opened boxes. The reward check runs 0.2 seconds later, so it
					// sees the new count.
					PlayerPrefs.SetInt ("Surprise", PlayerPrefs.GetInt ("Surprise") + 1);
					StartCoroutine(DailyrewardCheck(0.2f));
					// The tapped box is destroyed after its position has been copied.
					Destroy (raycastHit.transform.gameObject);

					// PlayerPrefs.GetInt gives 0 for a key never saved, so the first-box card
					// shows on a fresh save, and setting the key to 1 stops it returning.
					bool flag9 = PlayerPrefs.GetInt ("shark1Popup") == 0;
					if (flag9) {
						for (int i = 0; i < newPopupNaewhal.Length; i++)
						{
							this.newPopupNaewhal [i].SetActive (false);
						}

						// Slot 0 is the first shark's card.
						newPopupNaewhal [0].SetActive (true);

						PlayerPrefs.SetInt ("shark1Popup", 1);

						PlayerPrefs.SetInt ("shark1Tab", 1);

						// The first box tap also ends the tap tutorial: the hand prompt is hidden
						// and the tutorial flag is saved.
						PlayerPrefs.SetInt ("tutorial", 1);

						gamehandboxClick.SetActive (false);

						// The species tap is enabled again 0.45 seconds later by the coroutine.
						StartCoroutine (specieswaitclick(0.45f));
					}

				}
			}

			// A merge runs on every frame where the tier's counter is at least 2. This method does
			// not write oneValue itself.
			bool flag11 = PlayerPrefs.GetInt ("oneValue") >= 2;

			if (flag11)
			{
				// Same-area merge: two of tier n are removed and one of tier n+1 is added, so the
				// area count drops by one. For example, boxcount 5 with two shark1 becomes
				// boxcount 4, shark1 -2, shark2 +1.
				commonInstantiate (1);
				commonLevelfusionbar (1);
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark1", PlayerPrefs.GetInt ("shark1") - 2);
				PlayerPrefs.SetInt ("shark2", PlayerPrefs.GetInt ("shark2") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark2Tab", 1);

				audio.PlayOneShot (IngameAudios [0]);

				// A second-tier unlock shows the merge tutorial popup instead of the new-species
				// card. tutorial6 keeps it to the first time only.
				bool flag12 = PlayerPrefs.GetInt ("shark2Popup") == 0;

				if (flag12)
				{
					bool flag13 = PlayerPrefs.GetInt ("tutorial6") == 0;
					if (flag13)
					{
						mergePopup.SetActive(true);
						PlayerPrefs.SetInt("tutorial6", 1);
					}

					PlayerPrefs.SetInt ("shark2Popup", 1);

					PlayerPrefs.SetInt ("ActiveEarthSet", 1);
				}
			
				// The first merge removes the hand-movement component and marks tutorials 4 and 5
				// done, so the hand cannot come back.
				bool flag14 = PlayerPrefs.GetInt ("tutorial5") == 0;

				if (flag14)
				{
					gamehandboxClick.SetActive (false);
					Destroy (gamehandboxClick.GetComponent<HandMovement> ());
					PlayerPrefs.SetInt ("tutorial5", 1);
					PlayerPrefs.SetInt ("tutorial4", 1);
				}
				CommonSlider ();
			}

			bool flag15 = PlayerPrefs.GetInt ("twoValue") >= 2;

			if (flag15)
			{
				commonInstantiate (2);
				commonLevelfusionbar (2);
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark2", PlayerPrefs.GetInt ("shark2") - 2);
				PlayerPrefs.SetInt ("shark3", PlayerPrefs.GetInt ("shark3") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark3Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag16 = PlayerPrefs.GetInt ("shark3Popup") == 0;

				if (flag16)
				{
					// Card slots follow the tier minus one: shark3 uses newPopupNaewhal[2]. Every
					// slot is turned off first so only one card shows.
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Blue Fin";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}

					newPopupNaewhal [2].SetActive (true);
					PlayerPrefs.SetInt ("shark3Popup", 1);
				}
				CommonSlider ();
			}

			bool flag17 = PlayerPrefs.GetInt ("threeValue") >= 2;

			if (flag17)
			{
				commonInstantiate (3);
				commonLevelfusionbar (3);
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark3", PlayerPrefs.GetInt ("shark3") - 2);
				PlayerPrefs.SetInt ("shark4", PlayerPrefs.GetInt ("shark4") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark4Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag18 = PlayerPrefs.GetInt ("shark4Popup") == 0;

				if (flag18)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Snolph";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}
					newPopupNaewhal [3].SetActive (true);
					PlayerPrefs.SetInt ("shark4Popup", 1);
					PlayerPrefs.SetInt ("shark4Tab", 1);
				}
				CommonSlider ();
			}

			bool flag19 = PlayerPrefs.GetInt ("fourValue") >= 2;

			if (flag19)
			{
				commonInstantiate (4);
				commonLevelfusionbar (4);
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark4", PlayerPrefs.GetInt ("shark4") - 2);
				PlayerPrefs.SetInt ("shark5", PlayerPrefs.GetInt ("shark5") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark5Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag20 = PlayerPrefs.GetInt ("shark5Popup") == 0;

				if (flag20)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Mr Nosy";
					blastEffect ();
					for (int j = 0; j < newPopupNaewhal.Length; j++)
					{
						this.newPopupNaewhal [j].SetActive (false);
					}
					newPopupNaewhal [4].SetActive (true);
					PlayerPrefs.SetInt ("shark5Popup", 1);
				}
				CommonSlider ();
			}

			bool flag21 = PlayerPrefs.GetInt ("fiveValue") >= 2;

			if (flag21)
			{
				commonInstantiate (5);
				commonLevelfusionbar (5);
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark5", PlayerPrefs.GetInt ("shark5") - 2);
				PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark6Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag22 = PlayerPrefs.GetInt ("shark6Popup") == 0;

				if (flag22)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Sea Dolph";
					blastEffect ();
					for (int k = 0; k < newPopupNaewhal.Length; k++)
					{
						this.newPopupNaewhal [k].SetActive (false);
					}
					newPopupNaewhal [5].SetActive (true);
					PlayerPrefs.SetInt ("shark6Popup", 1);
				}
				CommonSlider ();
			}

			bool flag23 = PlayerPrefs.GetInt ("sixValue") >= 2;

			if (flag23)
			{
				// The sixth-to-seventh merge moves the result into the next area, which holds at
				// most 16, counted by boxcount1. At 16 the merge is skipped and the area-full
				// popup opens instead.
				bool flag24 = PlayerPrefs.GetInt ("boxcount1") < 16;

				if (flag24)
				{
					commonInstantiate (6);
					commonLevelfusionbar (6);
					// The pair leaves the first area (-2) and the new creature takes one slot in
					// the second (+1). For example, boxcount 10 and boxcount1 3 become 8 and 4.
					PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 2);
					PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") + 1);
					PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") - 2);
					PlayerPrefs.SetInt ("shark7", PlayerPrefs.GetInt ("shark7") + 1);
					PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
					PlayerPrefs.SetInt ("shark7Tab", 1);
					audio.PlayOneShot (IngameAudios [0]);

					bool flag25 = PlayerPrefs.GetInt ("shark7Popup") == 0;

					if (flag25)
					{
						PlayerPrefs.SetInt ("shark7Popup", 1);
						// The seventh tier gets no card here. Its reveal runs in a coroutine after
						// 3 seconds, and the Popup flag is set before it starts so it is not
						// queued twice.
						StartCoroutine(waitfor7Enlarge(3f));
					}
					// The duplicate goes under bg1Screen, while the thirteenth-tier one goes under
					// bg2Screen.
					GameObject gameObject2 = (GameObject)Instantiate (sevenDuplicate, base.transform.position, Quaternion.identity);
					gameObject2.transform.parent = bg1Screen.transform;
					gameObject2.transform.localScale = new Vector3 (1f, 1f, 1f);
					gameObject2.transform.localPosition = vectorBoxPosition;
					CommonSlider ();

				} else {
					// No counts change on this path. AreaFullpopupSprites[1] marks the second area
					// as the full one.
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(true);
					AreaFullpopupSprites[2].SetActive(false);
					AreaFullpopupSprites[3].SetActive(false);
					AreaFullpopupSprites[4].SetActive(false);
				}
			}

			bool flag27 = PlayerPrefs.GetInt ("sevenValue") >= 2;

			if (flag27)
			{
				commonInstantiate (7);
				commonLevelfusionbar (7);
				PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 1);
				PlayerPrefs.SetInt ("shark7", PlayerPrefs.GetInt ("shark7") - 2);
				PlayerPrefs.SetInt ("shark8", PlayerPrefs.GetInt ("shark8") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark8Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag28 = PlayerPrefs.GetInt ("shark8Popup") == 0;

				if (flag28)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Betaphin";
					blastEffect ();
					for (int l = 0; l < newPopupNaewhal.Length; l++)
					{
						this.newPopupNaewhal [l].SetActive (false);
					}
					newPopupNaewhal [7].SetActive (true);
					PlayerPrefs.SetInt ("shark8Popup", 1);
				}
				CommonSlider ();
			}

			bool flag32 = PlayerPrefs.GetInt ("eightValue") >= 2;

			if (flag32)
			{
				commonInstantiate (8);
				commonLevelfusionbar (8);
				PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 1);
				PlayerPrefs.SetInt ("shark8", PlayerPrefs.GetInt ("shark8") - 2);
				PlayerPrefs.SetInt ("shark9", PlayerPrefs.GetInt ("shark9") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark9Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag33 = PlayerPrefs.GetInt ("shark9Popup") == 0;

				if (flag33)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dolspring";
					blastEffect ();
					for (int l = 0; l < newPopupNaewhal.Length; l++)
					{
						this.newPopupNaewhal [l].SetActive (false);
					}
					newPopupNaewhal [8].SetActive (true);
					PlayerPrefs.SetInt ("shark9Popup", 1);
				}
				CommonSlider ();
			}

			bool flag35 = PlayerPrefs.GetInt ("nineValue") >= 2;

			if (flag35)
			{
				commonInstantiate (9);
				commonLevelfusionbar (9);
				PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 1);
				PlayerPrefs.SetInt ("shark9", PlayerPrefs.GetInt ("shark9") - 2);
				PlayerPrefs.SetInt ("shark10", PlayerPrefs.GetInt ("shark10") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark10Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag36 = PlayerPrefs.GetInt ("shark10Popup") == 0;

				if (flag36)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dolpheel";
					blastEffect ();
					for (int m = 0; m < newPopupNaewhal.Length; m++)
					{
						this.newPopupNaewhal [m].SetActive (false);
					}
					newPopupNaewhal [9].SetActive (true);
					PlayerPrefs.SetInt ("shark10Popup", 1);
				}
				CommonSlider ();
			}

			bool flag37 = PlayerPrefs.GetInt ("tenValue") >= 2;

			if (flag37)
			{
				commonInstantiate (10);
				commonLevelfusionbar (10);
				PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 1);
				PlayerPrefs.SetInt ("shark10", PlayerPrefs.GetInt ("shark10") - 2);
				PlayerPrefs.SetInt ("shark11", PlayerPrefs.GetInt ("shark11") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark11Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag38 = PlayerPrefs.GetInt ("shark11Popup") == 0;

				if (flag38)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Snaildo";
					blastEffect ();
					for (int n = 0; n < newPopupNaewhal.Length; n++)
					{
						this.newPopupNaewhal [n].SetActive (false);
					}
					newPopupNaewhal [10].SetActive (true);
					PlayerPrefs.SetInt ("shark11Popup", 1);
				}
				CommonSlider ();
			}

			bool flag39 = PlayerPrefs.GetInt ("elevenValue") >= 2;

			if (flag39)
			{
				commonInstantiate (11);
				commonLevelfusionbar (11);
				PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 1);
				PlayerPrefs.SetInt ("shark11", PlayerPrefs.GetInt ("shark11") - 2);
				PlayerPrefs.SetInt ("shark12", PlayerPrefs.GetInt ("shark12") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark12Tab", 1);

				audio.PlayOneShot (IngameAudios [0]);

				bool flag40 = PlayerPrefs.GetInt ("shark12Popup") == 0;

				if (flag40)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Stingphin";
					blastEffect ();
					for (int num = 0; num < newPopupNaewhal.Length; num++)
					{
						this.newPopupNaewhal [num].SetActive (false);
					}
					newPopupNaewhal [11].SetActive (true);
					PlayerPrefs.SetInt ("shark12Popup", 1);
				}
				CommonSlider ();
			}

			bool flag41 = PlayerPrefs.GetInt ("tweleveValue") >= 2;

			if (flag41)
			{
				// Same area step as the seventh tier. The thirteenth tier lives in the third area,
				// capped at 16 by boxcount2, and leaves two slots in boxcount1.
				bool flag42 = PlayerPrefs.GetInt ("boxcount2") < 16;

				if (flag42)
				{
					commonInstantiate (12);
					commonLevelfusionbar (12);
					PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 2);
					PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") + 1);
					PlayerPrefs.SetInt ("shark12", PlayerPrefs.GetInt ("shark12") - 2);
					PlayerPrefs.SetInt ("shark13", PlayerPrefs.GetInt ("shark13") + 1);
					PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
					PlayerPrefs.SetInt ("shark13Tab", 1);
					audio.PlayOneShot (IngameAudios [0]);

					bool flag43 = PlayerPrefs.GetInt ("shark13Popup") == 0;

					if (flag43)
					{
						PlayerPrefs.SetInt ("shark13Popup", 1);
						StartCoroutine(waitfor13Enlarge(3f));
					}
					GameObject gameObject3 = Instantiate(this.thirteenDuplicate, base.transform.position, Quaternion.identity) as GameObject;
					gameObject3.transform.parent = this.bg2Screen.transform;
					gameObject3.transform.localScale = new Vector3 (1f, 1f, 1f);
					gameObject3.transform.localPosition = vectorBoxPosition;
					CommonSlider ();
				} else {
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(false);
					// AreaFullpopupSprites[2] marks the third area as full.
					AreaFullpopupSprites[2].SetActive(true);
					AreaFullpopupSprites[3].SetActive(false);
					AreaFullpopupSprites[4].SetActive(false);
				}
			}

			bool flag45 = PlayerPrefs.GetInt ("thirteenValue") >= 2;

			if (flag45)
			{
				commonInstantiate (13);
				commonLevelfusionbar (13);
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 1);
				PlayerPrefs.SetInt ("shark13", PlayerPrefs.GetInt ("shark13") - 2);
				PlayerPrefs.SetInt ("shark14", PlayerPrefs.GetInt ("shark14") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark14Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag46 = PlayerPrefs.GetInt ("shark14Popup") == 0;

				if (flag46)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Handolph";
					blastEffect ();
					for (int o = 0; o < newPopupNaewhal.Length; o++)
					{
						this.newPopupNaewhal [o].SetActive (false);
					}
					newPopupNaewhal [13].SetActive (true);
					PlayerPrefs.SetInt ("shark14Popup", 1);
				}
				CommonSlider ();
			}

			bool flag47 = PlayerPrefs.GetInt ("fourteenValue") >= 2;

			if (flag47)
			{
				commonInstantiate (14);
				commonLevelfusionbar (14);
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 1);
				PlayerPrefs.SetInt ("shark14", PlayerPrefs.GetInt ("shark14") - 2);
				PlayerPrefs.SetInt ("shark15", PlayerPrefs.GetInt ("shark15") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark15Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag48 = PlayerPrefs.GetInt ("shark15Popup") == 0;

				if (flag48)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dollyfish";
					blastEffect ();
					for (int p = 0; p < newPopupNaewhal.Length; p++)
					{
						this.newPopupNaewhal [p].SetActive (false);
					}
					newPopupNaewhal [14].SetActive (true);
					PlayerPrefs.SetInt ("shark15Popup", 1);
				}
				CommonSlider ();
			}

			bool flag49 = PlayerPrefs.GetInt ("fifteenValue") >= 2;

			if (flag49)
			{
				commonInstantiate (15);
				commonLevelfusionbar (15);
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 1);
				PlayerPrefs.SetInt ("shark15", PlayerPrefs.GetInt ("shark15") - 2);
				PlayerPrefs.SetInt ("shark16", PlayerPrefs.GetInt ("shark16") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark16Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag50 = PlayerPrefs.GetInt ("shark16Popup") == 0;

				if (flag50)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dolphzilla";
					blastEffect ();
					for (int q = 0; q < newPopupNaewhal.Length; q++)
					{
						this.newPopupNaewhal [q].SetActive (false);
					}
					newPopupNaewhal [15].SetActive (true);
					PlayerPrefs.SetInt ("shark16Popup", 1);
				}
				CommonSlider ();
			}

			bool flag51 = PlayerPrefs.GetInt ("sixteenValue") >= 2;

			if (flag51)
			{
				commonInstantiate (16);
				commonLevelfusionbar (16);
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 1);
				PlayerPrefs.SetInt ("shark16", PlayerPrefs.GetInt ("shark16") - 2);
				PlayerPrefs.SetInt ("shark17", PlayerPrefs.GetInt ("shark17") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark17Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag52 = PlayerPrefs.GetInt ("shark17Popup") == 0;

				if (flag52)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Blu";
					blastEffect ();
					for (int r = 0; r < newPopupNaewhal.Length; r++)
					{
						this.newPopupNaewhal [r].SetActive (false);
					}
					newPopupNaewhal [16].SetActive (true);
					PlayerPrefs.SetInt ("shark17Popup", 1);
				}
				CommonSlider ();
			}

			bool flag53 = PlayerPrefs.GetInt ("seventeenValue") >= 2;

			if (flag53)
			{
				commonInstantiate (17);
				commonLevelfusionbar (17);
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 1);
				PlayerPrefs.SetInt ("shark17", PlayerPrefs.GetInt ("shark17") - 2);
				PlayerPrefs.SetInt ("shark18", PlayerPrefs.GetInt ("shark18") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark18Tab", 1);
				audio.PlayOneShot (IngameAudios [0]);

				bool flag54 = PlayerPrefs.GetInt ("shark18Popup") == 0;

				if (flag54)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dolphorn";
					blastEffect ();
					for (int s = 0; s < newPopupNaewhal.Length; s++)
					{
						this.newPopupNaewhal [s].SetActive (false);
					}
					newPopupNaewhal [17].SetActive (true);
					PlayerPrefs.SetInt ("shark18Popup", 1);
				}
				CommonSlider ();
			}

			// The final shark merge makes no higher shark. It resets shark progress and adds a
			// star.
			bool flag55 = PlayerPrefs.GetInt ("eightteenValue") >= 2;

			if (flag55)
			{
				commonSharpsResetValues ();
				sharkScripts ();
				// Each star is checked below. At 3 or more, recreating the universe becomes
				// available.
				PlayerPrefs.SetInt ("stars", PlayerPrefs.GetInt ("stars") + 1);

				audio.PlayOneShot (IngameAudios [0]);

				PlayerPrefs.SetInt ("shark19Popup", 1);
				// Like the area crossings, this frees two slots in boxcount2 and takes none
				// elsewhere.
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 2);
				PlayerPrefs.SetInt ("shark18", PlayerPrefs.GetInt ("shark18") - 2);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				// The star object goes under bg3Screen at the last tapped box position.
				GameObject gameObject7 = Instantiate(this.holyNarwhalStar, base.transform.position, Quaternion.identity) as GameObject;
				gameObject7.transform.parent = this.bg3Screen.transform;
				gameObject7.transform.localScale = new Vector3 (1f, 1f, 1f);
				gameObject7.transform.localPosition = vectorBoxPosition;

				// tutorial19 limits the star effect to the first final merge.
				bool flag30 = PlayerPrefs.GetInt ("tutorial19") == 0;

				if (flag30)
				{
					StartCoroutine (Stareffect (3f));
					PlayerPrefs.SetInt ("tutorial19", 1);
				}
				CommonSlider ();
			}

			// Alien merges add to totalmerge only, not sharkmerge, and play IngameAudios[1]
			// instead of the shark sound [0].
			bool flag56 = PlayerPrefs.GetInt ("oneAlienValue") >= 2;

			if (flag56)
			{
				commonAlienInstantiate (1);
				commonLevelfusionbarAlien (1);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien1", PlayerPrefs.GetInt ("alien1") - 2);
				PlayerPrefs.SetInt ("alien2", PlayerPrefs.GetInt ("alien2") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag57 = PlayerPrefs.GetInt ("alien2Popup") == 0;

				if (flag57)
				{
					// Alien card slots start at 19: alienN uses newPopupNaewhal[17 + N], so alien2
					// uses 19 and alien12 uses 29.
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Alien Dolphin";
					blastEffect ();
					for (int t = 0; t < newPopupNaewhal.Length; t++)
					{
						this.newPopupNaewhal [t].SetActive (false);
					}
					newPopupNaewhal [19].SetActive (true);
					PlayerPrefs.SetInt ("alien2Popup", 1);
				}
				CommonSlider ();
			}

			bool flag58 = PlayerPrefs.GetInt ("twoAlienValue") >= 2;

			if (flag58)
			{
				commonAlienInstantiate (2);
				commonLevelfusionbarAlien (2);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien2", PlayerPrefs.GetInt ("alien2") - 2);
				PlayerPrefs.SetInt ("alien3", PlayerPrefs.GetInt ("alien3") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				bool flag59 = PlayerPrefs.GetInt ("alien3Popup") == 0;

				if (flag59)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Dirfy";
					blastEffect ();
					for (int u = 0; u < newPopupNaewhal.Length; u++)
					{
						this.newPopupNaewhal [u].SetActive (false);
					}
					newPopupNaewhal [20].SetActive (true);
					PlayerPrefs.SetInt ("alien3Popup", 1);
				}
				CommonSlider ();
			}

			bool flag60 = PlayerPrefs.GetInt ("threeAlienValue") >= 2;

			if (flag60)
			{
				commonAlienInstantiate (3);
				commonLevelfusionbarAlien (3);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien3", PlayerPrefs.GetInt ("alien3") - 2);
				PlayerPrefs.SetInt ("alien4", PlayerPrefs.GetInt ("alien4") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag61 = PlayerPrefs.GetInt ("alien4Popup") == 0;

				if (flag61)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Hacy";
					blastEffect ();
					for (int v = 0; v < newPopupNaewhal.Length; v++)
					{
						this.newPopupNaewhal [v].SetActive (false);
					}
					newPopupNaewhal [21].SetActive (true);
					PlayerPrefs.SetInt ("alien4Popup", 1);
				}
				CommonSlider ();
			}

			bool flag62 = PlayerPrefs.GetInt ("fourAlienValue") >= 2;

			if (flag62)
			{
				commonAlienInstantiate (4);
				commonLevelfusionbarAlien (4);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien4", PlayerPrefs.GetInt ("alien4") - 2);
				PlayerPrefs.SetInt ("alien5", PlayerPrefs.GetInt ("alien5") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				bool flag63 = PlayerPrefs.GetInt ("alien5Popup") == 0;

				if (flag63)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Tolheh";
					blastEffect ();
					for (int w = 0; w < newPopupNaewhal.Length; w++)
					{
						this.newPopupNaewhal [w].SetActive (false);
					}
					newPopupNaewhal [22].SetActive (true);
					PlayerPrefs.SetInt ("alien5Popup", 1);
				}
				CommonSlider ();
			}

			bool flag64 = PlayerPrefs.GetInt ("fiveAlienValue") >= 2;

			if (flag64)
			{
				commonAlienInstantiate (5);
				commonLevelfusionbarAlien (5);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien5", PlayerPrefs.GetInt ("alien5") - 2);
				PlayerPrefs.SetInt ("alien6", PlayerPrefs.GetInt ("alien6") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag65 = PlayerPrefs.GetInt ("alien6Popup") == 0;

				if (flag65)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Zrard";
					blastEffect ();
					for (int x = 0; x < newPopupNaewhal.Length; x++)
					{
						this.newPopupNaewhal [x].SetActive (false);
					}
					newPopupNaewhal [23].SetActive (true);
					PlayerPrefs.SetInt ("alien6Popup", 1);
				}
				CommonSlider ();
			}

			bool flag66 = PlayerPrefs.GetInt ("sixAlienValue") >= 2;

			if (flag66)
			{
				// The seventh alien tier goes into the second alien area, capped at 16 by
				// aliencount1. The pair frees two slots in aliencount.
				bool flag67 = PlayerPrefs.GetInt ("aliencount1") < 16;

				if (flag67)
				{
					commonAlienInstantiate (6);
					commonLevelfusionbarAlien (6);
					PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") + 1);
					PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 2);
					PlayerPrefs.SetInt ("alien6", PlayerPrefs.GetInt ("alien6") - 2);
					PlayerPrefs.SetInt ("alien7", PlayerPrefs.GetInt ("alien7") + 1);
					audio.PlayOneShot (IngameAudios [1]);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

					bool flag68 = PlayerPrefs.GetInt ("alien7Popup") == 0;

					if (flag68)
					{
						PlayerPrefs.SetInt ("alien7Popup", 1);
						// The seventh alien tier is revealed by a delayed coroutine, not a card,
						// and its duplicate goes under bgAlien1Screen.
						StartCoroutine(waitfor7AlienEnlarge(3f));
					}
					GameObject gameObject8 = Instantiate(this.sevenAlienDuplicate, base.transform.position, Quaternion.identity) as GameObject;
					gameObject8.transform.parent = bgAlien1Screen.transform;
					gameObject8.transform.localScale = new Vector3 (1f, 1f, 1f);
					gameObject8.transform.localPosition = vectorBoxPosition;
					CommonSlider ();
				} else {
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(false);
					AreaFullpopupSprites[2].SetActive(false);
					AreaFullpopupSprites[3].SetActive(false);
					// Alien areas use AreaFullpopupSprites[4]. Indexes 0 and 3 are only ever
					// turned off in this method.
					AreaFullpopupSprites[4].SetActive(true);
				}
			}

			bool flag70 = PlayerPrefs.GetInt ("sevenAlienValue") >= 2;

			if (flag70)
			{
				commonAlienInstantiate (7);
				commonLevelfusionbarAlien (7);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien7", PlayerPrefs.GetInt ("alien7") - 2);
				PlayerPrefs.SetInt ("alien8", PlayerPrefs.GetInt ("alien8") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag71 = PlayerPrefs.GetInt ("alien8Popup") == 0;

				if (flag71)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Cueth";
					blastEffect ();
					for (int y = 0; y < newPopupNaewhal.Length; y++)
					{
						this.newPopupNaewhal [y].SetActive (false);
					}
					newPopupNaewhal [25].SetActive (true);
					PlayerPrefs.SetInt ("alien8Popup", 1);
				}
				CommonSlider ();
			}

			bool flag72 = PlayerPrefs.GetInt ("eightAlienValue") >= 2;

			if (flag72)
			{
				commonAlienInstantiate (8);
				commonLevelfusionbarAlien (8);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien8", PlayerPrefs.GetInt ("alien8") - 2);
				PlayerPrefs.SetInt ("alien9", PlayerPrefs.GetInt ("alien9") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag73 = PlayerPrefs.GetInt ("alien9Popup") == 0;

				if (flag73)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Fitsbue";
					blastEffect ();
					for (int z = 0; z < newPopupNaewhal.Length; z++)
					{
						this.newPopupNaewhal [z].SetActive (false);
					}
					newPopupNaewhal [26].SetActive (true);
					PlayerPrefs.SetInt ("alien9Popup", 1);
				}
				CommonSlider ();
			}

			bool flag75 = PlayerPrefs.GetInt ("nineAlienValue") >= 2;

			if (flag75)
			{
				commonAlienInstantiate (9);
				commonLevelfusionbarAlien (9);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien9", PlayerPrefs.GetInt ("alien9") - 2);
				PlayerPrefs.SetInt ("alien10", PlayerPrefs.GetInt ("alien10") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				bool flag76 = PlayerPrefs.GetInt ("alien10Popup") == 0;

				if (flag76)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Crub";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}
					newPopupNaewhal [27].SetActive (true);
					PlayerPrefs.SetInt ("alien10Popup", 1);
				}
				CommonSlider ();
			}

			bool flag77 = PlayerPrefs.GetInt ("tenAlienValue") >= 2;

			if (flag77)
			{
				commonAlienInstantiate (10);
				commonLevelfusionbarAlien (10);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien10", PlayerPrefs.GetInt ("alien10") - 2);
				PlayerPrefs.SetInt ("alien11", PlayerPrefs.GetInt ("alien11") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag78 = PlayerPrefs.GetInt ("alien11Popup") == 0;

				if (flag78)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Statar";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}
					newPopupNaewhal [28].SetActive (true);
					PlayerPrefs.SetInt ("alien11Popup", 1);
				}
				CommonSlider ();
			}

			bool flag79 = PlayerPrefs.GetInt ("elevenAlienValue") >= 2;

			if (flag79)
			{
				commonAlienInstantiate (11);
				commonLevelfusionbarAlien (11);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien11", PlayerPrefs.GetInt ("alien11") - 2);
				PlayerPrefs.SetInt ("alien12", PlayerPrefs.GetInt ("alien12") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				bool flag80 = PlayerPrefs.GetInt ("alien12Popup") == 0;

				if (flag80)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Baens";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}
					newPopupNaewhal [29].SetActive (true);
					PlayerPrefs.SetInt ("alien12Popup", 1);
				}
				CommonSlider ();
			}

			// The top alien tier does not merge. It opens the alienNarwhalPopup and sets its
			// counter back to 0, so the popup opens once per reach of 2.
			bool flag2 = PlayerPrefs.GetInt ("tweleveAlienValue") >= 2;

			if (flag2)
			{
				alienNarwhalPopup.SetActive (true);
				PlayerPrefs.SetInt ("tweleveAlienValue", 0);
			}

			bool flag81 = PlayerPrefs.GetInt ("atomicfevertimer") == 1;

			if (flag81)
			{
				// Fever doubles the saved coins-per-second figure, so "120" becomes "240". The
				// value is kept as a string, and double.Parse throws a FormatException if it does
				// not hold a number.
				double num2 = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("gamePerSecondValue"));
				PlayerPrefs.SetString ("gamePerSecondValue", num2.ToString ());

				// titanBonus is added to the label only while Atuna1 is 1.
				bool flag82 = PlayerPrefs.GetInt ("Atuna1") == 1;

				if (flag82)
				{
					this.gamePerSecondLabel.text = this.Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString ("titanBonus") + " %";
				} else {
					this.gamePerSecondLabel.text = this.Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}
				// The first call runs after one second and then once a second. Unity adds a
				// separate repeating call each time this line runs; it does not replace a running
				// one.
				InvokeRepeating("atomicFusionTimerClick", 1f, 1f);
				// Clearing the flag keeps the doubling and the timer start to one time per
				// trigger. If it stayed at 1, income would double again on every frame.
				PlayerPrefs.SetInt ("atomicfevertimer", 0);
			}

			// These run on every frame after all merges, so they see this frame's counts.
			checkSpeciesActiveDeactive ();
			OutfitItemCheckList ();
			tutorialReleated ();

			bool flag83 = PlayerPrefs.GetInt ("PillDelivery1") == 1;

			// The pill is shown only while PillDelivery1 is exactly 1.
			if (flag83)
			{
				pillObject.SetActive (true);
			} else {
				pillObject.SetActive (false);
			}

			// With 0 stars none of these branches runs, and star and button states stay as they
			// were.
			bool flag84 = PlayerPrefs.GetInt ("stars") == 1;

			if (flag84)
			{
				this.stars[0].SetActive(true);
				this.stars[1].SetActive(false);
				this.stars[2].SetActive(false);
				// Each star count unlocks the matching tab, shark19 to shark21.
				PlayerPrefs.SetInt ("shark19Tab", 1);
				recreateUniverseActive.SetActive (false);
				recreateUniverseDeActive.SetActive (true);

				// oneTimeSlider limits this slider refresh to once per session. It is not saved.
				bool flag85 = !oneTimeSlider;

				if (flag85)
				{
					CommonSlider ();
					oneTimeSlider = true;
				}
			}
			else if (PlayerPrefs.GetInt ("stars") == 2)
			{
				this.stars[0].SetActive(true);
				this.stars[1].SetActive(true);
				this.stars[2].SetActive(false);
				PlayerPrefs.SetInt ("shark20Tab", 1);
				recreateUniverseActive.SetActive (false);
				recreateUniverseDeActive.SetActive (true);
			}
			else if (PlayerPrefs.GetInt ("stars") >= 3)
			{
				this.stars[0].SetActive(true);
				this.stars[1].SetActive(true);
				this.stars[2].SetActive(true);
				PlayerPrefs.SetInt ("shark21Tab", 1);
				recreateUniverseActive.SetActive (true);
				recreateUniverseDeActive.SetActive (false);
			}

			// The sun is placed once per session, at (0, 600, 0), and only when the third screen
			// is showing. sunobjectbool is not saved.
			bool flag86 = this.bg3Screen.activeSelf && PlayerPrefs.GetInt ("sunObject") == 1 && !this.sunobjectbool;

			if (flag86)
			{
				sunObject.SetActive(true);
				sunObject.transform.localPosition = new Vector3 (0f, 600f, 0f);
				sunobjectbool = true;
			}

			// These flags start each ship effect once. Clearing them stops a new 2-second
			// coroutine from starting every frame.
			bool flag87 = this.alienshipEffect;

			if (flag87)
			{
				StartCoroutine(alienshipeffect(2f));
				this.alienshipEffect = false;
			}

			bool flag88 = this.alienshipEffectAlien;

			if (flag88)
			{
				StartCoroutine(alienshipEffectAliens(2f));
				this.alienshipEffectAlien = false;
			}

			// The alien upgrade tab is shown only once the sixth alien tier has been unlocked.
			// tutorial43 limits its notify icon to the first time.
			bool flag89 = PlayerPrefs.GetInt ("alien6Popup") == 1;

			if (flag89)
			{
				alienUpgradeTab.SetActive (true);
				bool flag90 = PlayerPrefs.GetInt ("tutorial43") == 0;
				if (flag90)
				{
					AlienupgradeNotifyIcon.SetActive (true);
					PlayerPrefs.SetInt ("tutorial43", 1);
				}
			} else {
				alienUpgradeTab.SetActive (false);
			}

			// The holy narwhal popup opens the first time the fourth screen is active, and
			// tutorial44 keeps it from opening again.
			bool flag91 = bg4Screen.activeSelf && PlayerPrefs.GetInt ("tutorial44") == 0;

			if (flag91)
			{
				holynarwhalPopup.SetActive (true);
				PlayerPrefs.SetInt ("tutorial44", 1);
			}


		}
	}
