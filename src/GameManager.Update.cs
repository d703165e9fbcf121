/*
 * Runs the main per-frame loop of the merge screen, with PlayerPrefs integer and string keys
 * serving as the shared state. A click on a "box" collider opens it. A chain of tier blocks then
 * checks each "<n>Value" and "<n>AlienValue" key: when a key reaches 2, the block spends two
 * creatures of that tier, credits one of the next, updates the area counters and shows a
 * first-time discovery popup. Each block calls the same helpers in a fixed order:
 * commonInstantiate (or commonAlienInstantiate), commonLevelfusionbar, the count updates, a sound,
 * the popup and finally CommonSlider. After the chain, the method refreshes the fever bonus, the
 * star display, the sun and the tutorial flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
	{

		// Update is called once per frame
		private void Update()
		{
			// Checked every frame: once the warp animation stops playing, its object is hidden and
			// the animation paused, so a finished warp never stays on screen.
			if (!warp.GetComponent<UI2DSpriteAnimation> ().isPlaying)
			{
				warp.gameObject.SetActive(false);
				warp.GetComponent<UI2DSpriteAnimation> ().Pause ();
			}

			// The flag is not cleared here, so sharkScripts runs on every frame for as long as
			// alienAcquirShark stays true.
			if (alienAcquirShark)
			{
				sharkScripts();
			}

			// Works like the shark flag above: alienScripts runs on every frame while
			// alienAcquirSharkAlien stays true.
			if (alienAcquirSharkAlien)
			{
				alienScripts();
			}

			// World clicks pass only when none of the twenty listed panels and popups is active,
			// so a tap that lands on an open panel can never open a box behind it. Adding a new
			// modal panel means adding it to this chain.
			if (Input.GetMouseButtonDown(0) && !this.speciesUpgradeOutfitShop.activeSelf && !this.speciesPedia.activeSelf && !this.settings.activeSelf && !this.stats.activeSelf && !this.NewNarwhalPopup.activeSelf && !this.NarwhalFullPopUp.activeSelf && !this.submarinePopUp.activeSelf && !this.speciesUpgradeOutfitShopAlien.activeSelf && !this.speciesUpgradeOutfitShopTitans.activeSelf && !this.achivements.activeSelf && !this.fusionBarPopUp.activeSelf && !this.alienArrivePopup.activeSelf && !this.AchivementPopupOkay.activeSelf && !this.TitanPopup.activeSelf && !this.titanSunPopup.activeSelf && !this.mergePopup.activeSelf && !this.holynarwhalPopup.activeSelf && !this.alienNarwhalPopup.activeSelf && !this.alienPopupyesNo.activeSelf && !this.NewTitanPopup.activeSelf)
			{
				RaycastHit raycastHit;

				// The ray starts at the cursor's screen position and goes through myCamera, so the
				// raycast below hits only colliders in front of that camera.
				Ray ray = myCamera.ScreenPointToRay (Input.mousePosition);

				// The idle timer resets on any click that passes the panel check, even one that
				// misses every box.
				ingamewaitTime = 0;

				// The hit must lie within 20 world units and carry the "box" tag. Any other
				// collider, or a hit farther away, leaves the click with no effect beyond the
				// timer reset.
				if (Physics.Raycast (ray, out raycastHit, 20f) && raycastHit.transform.tag == "box")
				{
					// In this method, vectorBoxPosition is set only here. Every later merge that
					// spawns a copy (tiers 7, 13, 18 and alien 7) places it at this last-opened
					// box position.
					vectorBoxPosition = raycastHit.transform.localPosition;
					// The opening animation is created at this object's position and then
					// reparented under bg1Screen. Its local scale and local position are set after
					// parenting, so it lands at the box's local coordinates in that screen.
					GameObject boxOpening = Instantiate (boxAnimation, transform.position, Quaternion.identity);
					boxOpening.transform.parent = bg1Screen.transform;
					boxOpening.transform.localScale = new Vector3 (1f, 1f, 1f);
					boxOpening.transform.localPosition = vectorBoxPosition;
					// A missing key reads as 0, so the first opened box stores 1 in "Surprise".
					PlayerPrefs.SetInt ("Surprise", PlayerPrefs.GetInt ("Surprise") + 1);
					// The daily reward check runs 0.2 seconds later as a coroutine, not inside
					// this frame.
					StartCoroutine(DailyrewardCheck(0.2f));
					// The box is destroyed last, after its local position has already been copied
					// into vectorBoxPosition.
					Destroy (raycastHit.transform.gameObject);

					// Runs only for the first box ever opened while "shark1Popup" is 0. It shows
					// discovery entry 0, marks the first shark tab and the tutorial as seen, hides
					// the hand hint and starts the species coroutine after 0.45 seconds.
					if (PlayerPrefs.GetInt ("shark1Popup") == 0) {
						// Every discovery panel is hidden before one is shown, so at most one
						// entry in newPopupNaewhal stays visible.
						for (int i = 0; i < newPopupNaewhal.Length; i++)
						{
							this.newPopupNaewhal [i].SetActive (false);
						}

						newPopupNaewhal [0].SetActive (true);

						PlayerPrefs.SetInt ("shark1Popup", 1);

						PlayerPrefs.SetInt ("shark1Tab", 1);

						PlayerPrefs.SetInt ("tutorial", 1);

						gamehandboxClick.SetActive (false);

						StartCoroutine (specieswaitclick(0.45f));
					}

				}
			}

			// Tier 1 merge. When "oneValue" reaches 2, two shark1 become one shark2. Nothing in
			// this method lowers "oneValue", so the block runs again on the next frame unless code
			// outside this method resets the key.
			if (PlayerPrefs.GetInt ("oneValue") >= 2)
			{
				commonInstantiate (1);
				commonLevelfusionbar (1);
				// Two creatures become one, so the occupied count "boxcount" drops by one. For
				// example, boxcount 5, shark1 2, shark2 0 becomes boxcount 4, shark1 0, shark2 1.
				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark1", PlayerPrefs.GetInt ("shark1") - 2);
				PlayerPrefs.SetInt ("shark2", PlayerPrefs.GetInt ("shark2") + 1);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				PlayerPrefs.SetInt ("shark2Tab", 1);

				// Shark merges play IngameAudios[0]; the alien merges further down play
				// IngameAudios[1].
				audio.PlayOneShot (IngameAudios [0]);

				// The first shark2 only shows the merge tutorial, and only if "tutorial6" is still
				// 0. Unlike the higher tiers, it shows no discovery popup, and it also sets
				// "ActiveEarthSet".
				if (PlayerPrefs.GetInt ("shark2Popup") == 0)
				{
					if (PlayerPrefs.GetInt ("tutorial6") == 0)
					{
						mergePopup.SetActive(true);
						PlayerPrefs.SetInt("tutorial6", 1);
					}

					PlayerPrefs.SetInt ("shark2Popup", 1);

					PlayerPrefs.SetInt ("ActiveEarthSet", 1);
				}
			
				// The first tier-1 merge also ends the box-click tutorial. It hides the hand and
				// removes its HandMovement component, then marks both tutorial steps 4 and 5 as
				// done so they never show again.
				if (PlayerPrefs.GetInt ("tutorial5") == 0)
				{
					gamehandboxClick.SetActive (false);
					Destroy (gamehandboxClick.GetComponent<HandMovement> ());
					PlayerPrefs.SetInt ("tutorial5", 1);
					PlayerPrefs.SetInt ("tutorial4", 1);
				}
				// CommonSlider is called last in every successful merge, after all counts for that
				// merge are written.
				CommonSlider ();
			}

			// Tier 2 merge, following the same pattern: shark2 −2, shark3 +1, boxcount −1, and the
			// merge totals +1.
			if (PlayerPrefs.GetInt ("twoValue") >= 2)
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

				// On the first shark3, the shared NewNarwhalPopup gets the creature's name, the
				// blast effect plays and discovery entry 2 is shown. From here on, a shark n's
				// entry index is n − 1.
				if (PlayerPrefs.GetInt ("shark3Popup") == 0)
				{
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

			// Tier 3 merge: shark3 −2, shark4 +1, boxcount −1.
			if (PlayerPrefs.GetInt ("threeValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark4Popup") == 0)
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

			// Tier 4 merge: shark4 −2, shark5 +1, boxcount −1.
			if (PlayerPrefs.GetInt ("fourValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark5Popup") == 0)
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

			// Tier 5 merge: shark5 −2, shark6 +1, boxcount −1.
			if (PlayerPrefs.GetInt ("fiveValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark6Popup") == 0)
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

			// Tier 6 merge. Here the result leaves the first area: the new shark7 is counted in
			// "boxcount1" instead of "boxcount".
			if (PlayerPrefs.GetInt ("sixValue") >= 2)
			{
				// The second area holds at most 16. With boxcount1 at 16 or more, no counts change
				// and the area-full popup opens instead. The "sixValue" key is left as it is, so
				// the popup is shown again on every frame while the condition holds.
				if (PlayerPrefs.GetInt ("boxcount1") < 16)
				{
					commonInstantiate (6);
					commonLevelfusionbar (6);
					// Both merged creatures leave the first area and the result enters the second.
					// For example, boxcount 10, boxcount1 3 becomes boxcount 8, boxcount1 4.
					PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 2);
					PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") + 1);
					PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") - 2);
					PlayerPrefs.SetInt ("shark7", PlayerPrefs.GetInt ("shark7") + 1);
					PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
					PlayerPrefs.SetInt ("shark7Tab", 1);
					audio.PlayOneShot (IngameAudios [0]);

					// The first shark7 gets no immediate popup. The flag is set at once, so only
					// one waitfor7Enlarge coroutine starts, and it runs after 3 seconds.
					if (PlayerPrefs.GetInt ("shark7Popup") == 0)
					{
						PlayerPrefs.SetInt ("shark7Popup", 1);
						StartCoroutine(waitfor7Enlarge(3f));
					}
					// A copy is placed under bg1Screen at vectorBoxPosition, the position of the
					// last box opened by a click.
					GameObject sevenCopy = Instantiate (sevenDuplicate, transform.position, Quaternion.identity);
					sevenCopy.transform.parent = bg1Screen.transform;
					sevenCopy.transform.localScale = new Vector3 (1f, 1f, 1f);
					sevenCopy.transform.localPosition = vectorBoxPosition;
					CommonSlider ();

				} else {
					// The area-full popup shows exactly one of five sprites. Index 1 is used for
					// the shark tier-6 cap, index 2 for tier 12 and index 4 for alien tier 6.
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(true);
					AreaFullpopupSprites[2].SetActive(false);
					AreaFullpopupSprites[3].SetActive(false);
					AreaFullpopupSprites[4].SetActive(false);
				}
			}

			// Tier 7 merge. It works inside the second area, so "boxcount1" drops by one instead
			// of "boxcount".
			if (PlayerPrefs.GetInt ("sevenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark8Popup") == 0)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Betaphin";
					blastEffect ();
					for (int l = 0; l < newPopupNaewhal.Length; l++)
					{
						this.newPopupNaewhal [l].SetActive (false);
					}
					// The first shark8 shows discovery entry 7, keeping the n − 1 rule.
					newPopupNaewhal [7].SetActive (true);
					PlayerPrefs.SetInt ("shark8Popup", 1);
				}
				CommonSlider ();
			}

			// Tier 8 merge: shark8 −2, shark9 +1, boxcount1 −1.
			if (PlayerPrefs.GetInt ("eightValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark9Popup") == 0)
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

			// Tier 9 merge: shark9 −2, shark10 +1, boxcount1 −1.
			if (PlayerPrefs.GetInt ("nineValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark10Popup") == 0)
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

			// Tier 10 merge: shark10 −2, shark11 +1, boxcount1 −1.
			if (PlayerPrefs.GetInt ("tenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark11Popup") == 0)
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

			// Tier 11 merge: shark11 −2, shark12 +1, boxcount1 −1.
			if (PlayerPrefs.GetInt ("elevenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark12Popup") == 0)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Stingphin";
					blastEffect ();
					for (int i = 0; i < newPopupNaewhal.Length; i++)
					{
						this.newPopupNaewhal [i].SetActive (false);
					}
					newPopupNaewhal [11].SetActive (true);
					PlayerPrefs.SetInt ("shark12Popup", 1);
				}
				CommonSlider ();
			}

			// Tier 12 merge moves the result into the third area, counted by "boxcount2", which is
			// capped at 16 in the same way as tier 6.
			if (PlayerPrefs.GetInt ("tweleveValue") >= 2)
			{
				if (PlayerPrefs.GetInt ("boxcount2") < 16)
				{
					commonInstantiate (12);
					commonLevelfusionbar (12);
					// For example, boxcount1 9, boxcount2 0 becomes boxcount1 7, boxcount2 1,
					// because both inputs leave the second area.
					PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") - 2);
					PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") + 1);
					PlayerPrefs.SetInt ("shark12", PlayerPrefs.GetInt ("shark12") - 2);
					PlayerPrefs.SetInt ("shark13", PlayerPrefs.GetInt ("shark13") + 1);
					PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
					PlayerPrefs.SetInt ("shark13Tab", 1);
					audio.PlayOneShot (IngameAudios [0]);

					// As with shark7, the first shark13 is revealed through the waitfor13Enlarge
					// coroutine after 3 seconds rather than through NewNarwhalPopup.
					if (PlayerPrefs.GetInt ("shark13Popup") == 0)
					{
						PlayerPrefs.SetInt ("shark13Popup", 1);
						StartCoroutine(waitfor13Enlarge(3f));
					}
					// This copy is parented to bg2Screen, not bg1Screen, but it uses the same
					// stored vectorBoxPosition.
					GameObject thirteenCopy = Instantiate(this.thirteenDuplicate, transform.position, Quaternion.identity);
					thirteenCopy.transform.parent = this.bg2Screen.transform;
					thirteenCopy.transform.localScale = new Vector3 (1f, 1f, 1f);
					thirteenCopy.transform.localPosition = vectorBoxPosition;
					CommonSlider ();
				} else {
					// When the third area is full, the area-full popup shows sprite 2.
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(false);
					AreaFullpopupSprites[2].SetActive(true);
					AreaFullpopupSprites[3].SetActive(false);
					AreaFullpopupSprites[4].SetActive(false);
				}
			}

			// Tier 13 merge: shark13 −2, shark14 +1, boxcount2 −1.
			if (PlayerPrefs.GetInt ("thirteenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark14Popup") == 0)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Handolph";
					blastEffect ();
					for (int o = 0; o < newPopupNaewhal.Length; o++)
					{
						this.newPopupNaewhal [o].SetActive (false);
					}
					// The first shark14 shows discovery entry 13.
					newPopupNaewhal [13].SetActive (true);
					PlayerPrefs.SetInt ("shark14Popup", 1);
				}
				CommonSlider ();
			}

			// Tier 14 merge: shark14 −2, shark15 +1, boxcount2 −1.
			if (PlayerPrefs.GetInt ("fourteenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark15Popup") == 0)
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

			// Tier 15 merge: shark15 −2, shark16 +1, boxcount2 −1.
			if (PlayerPrefs.GetInt ("fifteenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark16Popup") == 0)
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

			// Tier 16 merge: shark16 −2, shark17 +1, boxcount2 −1.
			if (PlayerPrefs.GetInt ("sixteenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark17Popup") == 0)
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

			// Tier 17 merge: shark17 −2, shark18 +1, boxcount2 −1.
			if (PlayerPrefs.GetInt ("seventeenValue") >= 2)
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

				if (PlayerPrefs.GetInt ("shark18Popup") == 0)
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

			// Tier 18 merge credits no shark19. Instead it adds a star, frees both slots in the
			// third area and places a star object.
			if (PlayerPrefs.GetInt ("eightteenValue") >= 2)
			{
				// The shark values are reset and sharkScripts runs before any counts change.
				commonSharpsResetValues ();
				sharkScripts ();
				// The stars count drives the star display and the universe buttons further down
				// this method.
				PlayerPrefs.SetInt ("stars", PlayerPrefs.GetInt ("stars") + 1);

				audio.PlayOneShot (IngameAudios [0]);

				// "shark19Popup" is set on every tier-18 merge, not only the first.
				PlayerPrefs.SetInt ("shark19Popup", 1);
				// With no creature created, both inputs leave the area: boxcount2 8 becomes 6.
				PlayerPrefs.SetInt ("boxcount2", PlayerPrefs.GetInt ("boxcount2") - 2);
				PlayerPrefs.SetInt ("shark18", PlayerPrefs.GetInt ("shark18") - 2);
				PlayerPrefs.SetInt ("sharkmerge", PlayerPrefs.GetInt ("sharkmerge") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				// The star is parented under bg3Screen at vectorBoxPosition.
				GameObject star = Instantiate(this.holyNarwhalStar, transform.position, Quaternion.identity);
				star.transform.parent = this.bg3Screen.transform;
				star.transform.localScale = new Vector3 (1f, 1f, 1f);
				star.transform.localPosition = vectorBoxPosition;

				// The Stareffect coroutine starts only once, 3 seconds after the first star ever
				// earned.
				if (PlayerPrefs.GetInt ("tutorial19") == 0)
				{
					StartCoroutine (Stareffect (3f));
					PlayerPrefs.SetInt ("tutorial19", 1);
				}
				CommonSlider ();
			}

			// Alien tier 1 merge follows the shark pattern but uses "aliencount" and the alien
			// keys. It does not touch "sharkmerge", only "totalmerge".
			if (PlayerPrefs.GetInt ("oneAlienValue") >= 2)
			{
				commonAlienInstantiate (1);
				commonLevelfusionbarAlien (1);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien1", PlayerPrefs.GetInt ("alien1") - 2);
				PlayerPrefs.SetInt ("alien2", PlayerPrefs.GetInt ("alien2") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien2Popup") == 0)
				{
					this.NewNarwhalPopup.SetActive (true);
					newNarwhalnameLabel.text = "Alien Dolphin";
					blastEffect ();
					for (int t = 0; t < newPopupNaewhal.Length; t++)
					{
						this.newPopupNaewhal [t].SetActive (false);
					}
					// Alien discovery entries start at index 19, so alien n uses entry n + 17
					// (alien3 is 20, alien8 is 25).
					newPopupNaewhal [19].SetActive (true);
					PlayerPrefs.SetInt ("alien2Popup", 1);
				}
				CommonSlider ();
			}

			// Alien tier 2 merge: alien2 −2, alien3 +1, aliencount −1.
			if (PlayerPrefs.GetInt ("twoAlienValue") >= 2)
			{
				commonAlienInstantiate (2);
				commonLevelfusionbarAlien (2);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien2", PlayerPrefs.GetInt ("alien2") - 2);
				PlayerPrefs.SetInt ("alien3", PlayerPrefs.GetInt ("alien3") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien3Popup") == 0)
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

			// Alien tier 3 merge: alien3 −2, alien4 +1, aliencount −1.
			if (PlayerPrefs.GetInt ("threeAlienValue") >= 2)
			{
				commonAlienInstantiate (3);
				commonLevelfusionbarAlien (3);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien3", PlayerPrefs.GetInt ("alien3") - 2);
				PlayerPrefs.SetInt ("alien4", PlayerPrefs.GetInt ("alien4") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien4Popup") == 0)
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

			// Alien tier 4 merge: alien4 −2, alien5 +1, aliencount −1.
			if (PlayerPrefs.GetInt ("fourAlienValue") >= 2)
			{
				commonAlienInstantiate (4);
				commonLevelfusionbarAlien (4);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien4", PlayerPrefs.GetInt ("alien4") - 2);
				PlayerPrefs.SetInt ("alien5", PlayerPrefs.GetInt ("alien5") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien5Popup") == 0)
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

			// Alien tier 5 merge: alien5 −2, alien6 +1, aliencount −1.
			if (PlayerPrefs.GetInt ("fiveAlienValue") >= 2)
			{
				commonAlienInstantiate (5);
				commonLevelfusionbarAlien (5);
				PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 1);
				PlayerPrefs.SetInt ("alien5", PlayerPrefs.GetInt ("alien5") - 2);
				PlayerPrefs.SetInt ("alien6", PlayerPrefs.GetInt ("alien6") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien6Popup") == 0)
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

			// Alien tier 6 moves the result into the second alien area, counted by "aliencount1"
			// and capped at 16.
			if (PlayerPrefs.GetInt ("sixAlienValue") >= 2)
			{
				if (PlayerPrefs.GetInt ("aliencount1") < 16)
				{
					commonAlienInstantiate (6);
					commonLevelfusionbarAlien (6);
					PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") + 1);
					// Both inputs leave the first alien area: aliencount 6, aliencount1 2 becomes
					// aliencount 4, aliencount1 3.
					PlayerPrefs.SetInt ("aliencount", PlayerPrefs.GetInt ("aliencount") - 2);
					PlayerPrefs.SetInt ("alien6", PlayerPrefs.GetInt ("alien6") - 2);
					PlayerPrefs.SetInt ("alien7", PlayerPrefs.GetInt ("alien7") + 1);
					audio.PlayOneShot (IngameAudios [1]);
					PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

					// The first alien7 is revealed by the waitfor7AlienEnlarge coroutine after 3
					// seconds. The flag is set first, so the coroutine starts only once.
					if (PlayerPrefs.GetInt ("alien7Popup") == 0)
					{
						PlayerPrefs.SetInt ("alien7Popup", 1);
						StartCoroutine(waitfor7AlienEnlarge(3f));
					}
					// The copy goes under bgAlien1Screen at the last clicked box position.
					GameObject sevenAlienCopy = Instantiate(this.sevenAlienDuplicate, transform.position, Quaternion.identity);
					sevenAlienCopy.transform.parent = bgAlien1Screen.transform;
					sevenAlienCopy.transform.localScale = new Vector3 (1f, 1f, 1f);
					sevenAlienCopy.transform.localPosition = vectorBoxPosition;
					CommonSlider ();
				} else {
					// When the second alien area is full, the area-full popup shows sprite 4.
					NarwhalFullPopUp.SetActive(true);
					AreaFullpopupSprites[0].SetActive(false);
					AreaFullpopupSprites[1].SetActive(false);
					AreaFullpopupSprites[2].SetActive(false);
					AreaFullpopupSprites[3].SetActive(false);
					AreaFullpopupSprites[4].SetActive(true);
				}
			}

			// Alien tier 7 merge works inside the second alien area, so "aliencount1" drops by
			// one.
			if (PlayerPrefs.GetInt ("sevenAlienValue") >= 2)
			{
				commonAlienInstantiate (7);
				commonLevelfusionbarAlien (7);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien7", PlayerPrefs.GetInt ("alien7") - 2);
				PlayerPrefs.SetInt ("alien8", PlayerPrefs.GetInt ("alien8") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien8Popup") == 0)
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

			// Alien tier 8 merge: alien8 −2, alien9 +1, aliencount1 −1.
			if (PlayerPrefs.GetInt ("eightAlienValue") >= 2)
			{
				commonAlienInstantiate (8);
				commonLevelfusionbarAlien (8);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien8", PlayerPrefs.GetInt ("alien8") - 2);
				PlayerPrefs.SetInt ("alien9", PlayerPrefs.GetInt ("alien9") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien9Popup") == 0)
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

			// Alien tier 9 merge: alien9 −2, alien10 +1, aliencount1 −1.
			if (PlayerPrefs.GetInt ("nineAlienValue") >= 2)
			{
				commonAlienInstantiate (9);
				commonLevelfusionbarAlien (9);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien9", PlayerPrefs.GetInt ("alien9") - 2);
				PlayerPrefs.SetInt ("alien10", PlayerPrefs.GetInt ("alien10") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);
				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien10Popup") == 0)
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

			// Alien tier 10 merge: alien10 −2, alien11 +1, aliencount1 −1.
			if (PlayerPrefs.GetInt ("tenAlienValue") >= 2)
			{
				commonAlienInstantiate (10);
				commonLevelfusionbarAlien (10);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien10", PlayerPrefs.GetInt ("alien10") - 2);
				PlayerPrefs.SetInt ("alien11", PlayerPrefs.GetInt ("alien11") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien11Popup") == 0)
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

			// Alien tier 11 merge: alien11 −2, alien12 +1, aliencount1 −1.
			if (PlayerPrefs.GetInt ("elevenAlienValue") >= 2)
			{
				commonAlienInstantiate (11);
				commonLevelfusionbarAlien (11);
				PlayerPrefs.SetInt ("aliencount1", PlayerPrefs.GetInt ("aliencount1") - 1);
				PlayerPrefs.SetInt ("alien11", PlayerPrefs.GetInt ("alien11") - 2);
				PlayerPrefs.SetInt ("alien12", PlayerPrefs.GetInt ("alien12") + 1);
				PlayerPrefs.SetInt ("totalmerge", PlayerPrefs.GetInt ("totalmerge") + 1);

				audio.PlayOneShot (IngameAudios [1]);

				if (PlayerPrefs.GetInt ("alien12Popup") == 0)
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

			// The top alien tier changes no counts here. It only opens alienNarwhalPopup and then
			// resets its own key, so the popup opens once per time the key reaches 2.
			if (PlayerPrefs.GetInt ("tweleveAlienValue") >= 2)
			{
				alienNarwhalPopup.SetActive (true);
				PlayerPrefs.SetInt ("tweleveAlienValue", 0);
			}

			// A value of 1 starts the fever once. The key is set back to 0 at the end of this
			// block, so the doubling and the timer start happen on a single frame.
			if (PlayerPrefs.GetInt ("atomicfevertimer") == 1)
			{
				// The stored per-second value is parsed, doubled and written back as a string. For
				// example, "150" becomes "300". A value that double.Parse cannot read throws at
				// this point.
				double doubledPerSecond = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("gamePerSecondValue"));
				PlayerPrefs.SetString ("gamePerSecondValue", doubledPerSecond.ToString ());

				// When "Atuna1" is 1, the label also shows the stored titan bonus percentage after
				// the per-second value.
				if (PlayerPrefs.GetInt ("Atuna1") == 1)
				{
					this.gamePerSecondLabel.text = this.Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString ("titanBonus") + " %";
				} else {
					this.gamePerSecondLabel.text = this.Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}
				// atomicFusionTimerClick is first called after one second and then every second.
				// Each fever start adds one more repeating invocation.
				InvokeRepeating("atomicFusionTimerClick", 1f, 1f);
				PlayerPrefs.SetInt ("atomicfevertimer", 0);
			}

			// These three checks run on every frame, after all the merges for this frame are done.
			checkSpeciesActiveDeactive ();
			OutfitItemCheckList ();
			tutorialReleated ();

			// The pill object's visibility follows "PillDelivery1" on every frame.
			if (PlayerPrefs.GetInt ("PillDelivery1") == 1)
			{
				pillObject.SetActive (true);
			} else {
				pillObject.SetActive (false);
			}

			// The star display follows the stored count. With one or two stars, the
			// recreate-universe button stays inactive. At 0 or below, none of these branches runs
			// and the stars are left as they are.
			if (PlayerPrefs.GetInt ("stars") == 1)
			{
				this.stars[0].SetActive(true);
				this.stars[1].SetActive(false);
				this.stars[2].SetActive(false);
				PlayerPrefs.SetInt ("shark19Tab", 1);
				recreateUniverseActive.SetActive (false);
				recreateUniverseDeActive.SetActive (true);

				// oneTimeSlider makes CommonSlider run only once at the one-star level, instead of
				// on every frame.
				if (!oneTimeSlider)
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
				// At three or more stars, all stars show and the active recreate-universe button
				// replaces the inactive one.
				this.stars[0].SetActive(true);
				this.stars[1].SetActive(true);
				this.stars[2].SetActive(true);
				PlayerPrefs.SetInt ("shark21Tab", 1);
				recreateUniverseActive.SetActive (true);
				recreateUniverseDeActive.SetActive (false);
			}

			// The sun appears once, the first time bg3Screen is active with "sunObject" set.
			// sunobjectbool stops later frames from moving it back.
			if (this.bg3Screen.activeSelf && PlayerPrefs.GetInt ("sunObject") == 1 && !this.sunobjectbool)
			{
				sunObject.SetActive(true);
				// The sun is placed at local position (0, 600, 0) within its parent.
				sunObject.transform.localPosition = new Vector3 (0f, 600f, 0f);
				sunobjectbool = true;
			}

			// Each alien ship flag starts its 2-second effect coroutine and is cleared at once.
			// Setting the flag to true again starts the effect again.
			if (alienshipEffect)
			{
				StartCoroutine(alienshipeffect(2f));
				this.alienshipEffect = false;
			}

			if (alienshipEffectAlien)
			{
				StartCoroutine(alienshipEffectAliens(2f));
				this.alienshipEffectAlien = false;
			}

			// The alien upgrade tab is shown only while "alien6Popup" is 1. On any other value it
			// is hidden each frame.
			if (PlayerPrefs.GetInt ("alien6Popup") == 1)
			{
				alienUpgradeTab.SetActive (true);
				// The notify icon is turned on only the first time, tracked by "tutorial43". This
				// code does not hide it again.
				if (PlayerPrefs.GetInt ("tutorial43") == 0)
				{
					AlienupgradeNotifyIcon.SetActive (true);
					PlayerPrefs.SetInt ("tutorial43", 1);
				}
			} else {
				alienUpgradeTab.SetActive (false);
			}

			// The first time bg4Screen is active, holynarwhalPopup opens, and "tutorial44" keeps
			// it from opening again.
			if (bg4Screen.activeSelf && PlayerPrefs.GetInt ("tutorial44") == 0)
			{
				holynarwhalPopup.SetActive (true);
				PlayerPrefs.SetInt ("tutorial44", 1);
			}


		}
	}
