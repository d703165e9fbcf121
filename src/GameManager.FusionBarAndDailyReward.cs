/*
 * Spawns a fuse prefab under the background screen that matches a level value, then advances a
 * saved level-indicator counter. Once that counter passes the capacity stored under "FusionBar",
 * it resets the bar, increments "FusionTime" and sets the "doublepoop" and "atomicfevertimer"
 * flags. All progress lives in PlayerPrefs, so the counters survive restarts and are shared with
 * any other code that reads the same keys. A delayed coroutine grants one random creature whose
 * highest tier depends on "CrateQuality", and another shows a one-time hand hint.
 * SharkAlienScriptsrepeat calls commonInstantiate or commonAlienInstantiate once for each slot on
 * an active screen whose saved count differs from the length of its script-object array.
 */
using System.Collections;
using UnityEngine;

public partial class GameManager : MonoBehaviour {
  //============ FUSION BAR INCREMENT ============.
  private void commonLevelfusionbar(int fusevalue) {
    // The fuse is created at the GameManager's world position and only afterwards reparented. For
    // fusevalue outside 0–17 no branch below matches, so the instance stays unparented while still
    // getting the local scale and position set further down.
    GameObject FuseInstance = Instantiate(fuse, transform.position, Quaternion.identity);

    // The ranges are contiguous and six wide: 0–5 goes to screen 1, 6–11 to screen 2 and 12–17 to
    // screen 3. For example, fusevalue 7 lands under bg2Screen.
    if (fusevalue >= 0 && fusevalue <= 5) {
      FuseInstance.transform.parent = bg1Screen.transform;
    }

    if (fusevalue >= 6 && fusevalue <= 11) {
      FuseInstance.transform.parent = bg2Screen.transform;
    }

    if (fusevalue >= 12 && fusevalue <= 17) {
      FuseInstance.transform.parent = bg3Screen.transform;
    }

    // Scale and position are assigned after parenting so they are relative to the chosen screen;
    // setting transform.parent alone keeps the old world position.
    FuseInstance.transform.localScale = new Vector3(1, 1, 1);
    FuseInstance.transform.localPosition = vectorBoxPosition;

    // The counter is incremented before any capacity check and on every call, whatever the
    // "FusionBar" value is. If "FusionBar" holds none of the even values 40–58 handled below, the
    // bar is never redrawn or reset and "levelIndi" keeps climbing.
    PlayerPrefs.SetInt("levelIndi", PlayerPrefs.GetInt("levelIndi") + 1);

    // Each capacity branch pairs the capacity with a scale factor whose product is about 380, so a
    // full bar has the same width in every mode: 58 × 6.55 = 379.9, 50 × 7.6 = 380, 40 × 9.5 =
    // 380. The branches are separate ifs, but "FusionBar" is not written in this method, so at
    // most one of them runs per call.
    if (PlayerPrefs.GetInt("FusionBar") == 58) {
      // The test uses <=, so the bar grows for counts 1 through 58 and the reset only happens on
      // the 59th call. For example, count 58 gives an x scale of 379.9, and the next call (59)
      // collapses the bar to 0.
      if (PlayerPrefs.GetInt("levelIndi") <= 58) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 6.55f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        // "FusionTime" counts completed fills. The two flags are only set to 1 here and never
        // cleared in this file.
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        // Resetting to 0 means the following call raises the counter to 1 and redraws the bar at
        // one step.
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
        // Only the 58-capacity branch shows the fusion popup. The "tutorial10" flag limits it to
        // the first overflow ever, and FusionbarpopupClose hides it again.
        if (PlayerPrefs.GetInt("tutorial10") == 0) {
          fusionBarPopUp.SetActive(true);
          PlayerPrefs.SetInt("tutorial10", 1);
        }
      }
    }

    // Same logic as the 58 branch with capacity 56 and factor 6.78; there is no tutorial popup
    // here or in any of the smaller capacities.
    if (PlayerPrefs.GetInt("FusionBar") == 56) {
      if (PlayerPrefs.GetInt("levelIndi") <= 56) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 6.78f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);

        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 54) {
      if (PlayerPrefs.GetInt("levelIndi") <= 54) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 7.04f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 52) {
      if (PlayerPrefs.GetInt("levelIndi") <= 52) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 7.31f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 50) {
      if (PlayerPrefs.GetInt("levelIndi") <= 50) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 7.6f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }
    if (PlayerPrefs.GetInt("FusionBar") == 48) {
      if (PlayerPrefs.GetInt("levelIndi") <= 48) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 7.92f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }
    if (PlayerPrefs.GetInt("FusionBar") == 46) {
      if (PlayerPrefs.GetInt("levelIndi") <= 46) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 8.26f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 44) {
      if (PlayerPrefs.GetInt("levelIndi") <= 44) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 8.64f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 42) {
      if (PlayerPrefs.GetInt("levelIndi") <= 42) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 9.05f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }

    if (PlayerPrefs.GetInt("FusionBar") == 40) {
      if (PlayerPrefs.GetInt("levelIndi") <= 40) {
        levelIndicatorBar.transform.localScale = new Vector3(PlayerPrefs.GetInt("levelIndi") * 9.5f, 1, 1);
      } else {
        levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
        PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
        PlayerPrefs.SetInt("levelIndi", 0);
        PlayerPrefs.SetInt("doublepoop", 1);
        // Here the sound plays after the counter reset rather than before. Because these are
        // independent writes, the resulting state is the same as in the other branches.
        audio.PlayOneShot(IngameAudios[5]);
        PlayerPrefs.SetInt("atomicfevertimer", 1);
      }
    }
  }

  //============ FUSION BAR INCREMENT ALIEN============.
  private void commonLevelfusionbarAlien(int fusevalue) {
    // The alien variant only spawns, parents and positions the fuse; it does not touch "levelIndi"
    // or the indicator bar.
    GameObject FuseInstance = Instantiate(fuse, transform.position, Quaternion.identity);

    // Only two alien screens exist, so values 0–11 are handled here. Values from 12 up leave the
    // instance unparented, just as in the shark version.
    if (fusevalue >= 0 && fusevalue <= 5) {
      FuseInstance.transform.parent = bgAlien1Screen.transform;
    }

    if (fusevalue >= 6 && fusevalue <= 11) {
      FuseInstance.transform.parent = bgAlien2Screen.transform;
    }
    FuseInstance.transform.localScale = new Vector3(1, 1, 1);
    FuseInstance.transform.localPosition = vectorBoxPosition;
  }

  /// <summary>
  /// Hides the popup that the 58-capacity branch shows once, on the first overflow.
  /// </summary>
  public void FusionbarpopupClose() {
    fusionBarPopUp.SetActive(false);
  }

  /// <summary>
  /// Waits waitTime seconds, then grants exactly one creature. Higher "CrateQuality" values widen
  /// the pool of tiers that can come out, and any value outside 0–4 grants nothing.
  /// </summary>
  IEnumerator DailyrewardCheck(float waitTime) {
    yield return new WaitForSeconds(waitTime);

    if (PlayerPrefs.GetInt("CrateQuality") == 4) {
      // The integer Random.Range excludes its upper bound, so this yields 0–4 with 20% each. Roll
      // n spawns commonInstantiate(n) and adds one to key "shark" + (n+1); for example, roll 3
      // spawns index 3 and increments "shark4".
      int rand = Random.Range(0, 5);

      if (rand == 4) {
        commonInstantiate(4);

        // These counters are the saved counts that SharkAlienScriptsrepeat compares against the
        // script-object arrays.
        PlayerPrefs.SetInt("shark5", PlayerPrefs.GetInt("shark5") + 1);
      }
      if (rand == 3) {
        commonInstantiate(3);

        PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
      }
      if (rand == 2) {
        commonInstantiate(2);

        PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
      }
      if (rand == 1) {
        commonInstantiate(1);

        PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
      }
      if (rand == 0) {
        commonInstantiate(0);

        PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
      }
    } else if (PlayerPrefs.GetInt("CrateQuality") == 3) {
      // Quality 3 rolls 0–3 at 25% each, so tier 5 cannot drop.
      int rand = Random.Range(0, 4);
      if (rand == 3) {
        commonInstantiate(3);

        PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
      }
      if (rand == 2) {
        commonInstantiate(2);

        PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
      }
      if (rand == 1) {
        commonInstantiate(1);

        PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
      }
      if (rand == 0) {
        commonInstantiate(0);

        PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
      }
    } else if (PlayerPrefs.GetInt("CrateQuality") == 2) {
      // Quality 2 rolls 0–2, each with a one-in-three chance.
      int rand = Random.Range(0, 3);

      if (rand == 2) {
        commonInstantiate(2);

        PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
      }
      if (rand == 1) {
        commonInstantiate(1);

        PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
      }
      if (rand == 0) {
        commonInstantiate(0);

        PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
      }
    } else if (PlayerPrefs.GetInt("CrateQuality") == 1) {
      // Quality 1 is a coin flip between tier 1 and tier 2.
      int rand = Random.Range(0, 2);

      if (rand == 1) {
        commonInstantiate(1);

        PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
      }
      if (rand == 0) {
        commonInstantiate(0);

        PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
      }
    } else if (PlayerPrefs.GetInt("CrateQuality") == 0) {
      // Quality 0 needs no roll and always gives tier 1.
      commonInstantiate(0);

      PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
    }
  }
  /// <summary>
  /// Each call makes at most one instantiate call per slot. A slot fires when its count differs
  /// from its array length in either direction, so one call may spawn several creatures. Key
  /// "sharkN" maps to commonInstantiate(N-1), and "alienN" maps to commonAlienInstantiate(N-1). The
  /// Debug.Log numbers 1–30 only identify which slot fired.
  /// </summary>
  private void SharkAlienScriptsrepeat() {
    // The shark block is skipped entirely while alienAcquirShark is true.
    if (!alienAcquirShark) {
      // shark and alien 1
      if (bg1Screen.activeSelf) {
        // Example: if "shark1" is 3 and myScriptObjectsShark1 has 2 entries, commonInstantiate(0)
        // is called once on this pass.
        if (PlayerPrefs.GetInt("shark1") != myScriptObjectsShark1.Length) {
          commonInstantiate(0);
          Debug.Log("1");
        }

        // shark and alien 2
        if (PlayerPrefs.GetInt("shark2") != myScriptObjectsShark2.Length) {
          commonInstantiate(1);
          Debug.Log("2");
        }

        // shark and alien 3
        if (PlayerPrefs.GetInt("shark3") != myScriptObjectsShark3.Length) {
          commonInstantiate(2);
          Debug.Log("3");
        }

        // shark and alien 4
        if (PlayerPrefs.GetInt("shark4") != myScriptObjectsShark4.Length) {
          commonInstantiate(3);
          Debug.Log("4");
        }

        // shark and alien 5
        if (PlayerPrefs.GetInt("shark5") != myScriptObjectsShark5.Length) {
          commonInstantiate(4);
          Debug.Log("5");
        }

        // shark and alien 6
        if (PlayerPrefs.GetInt("shark6") != myScriptObjectsShark6.Length) {
          commonInstantiate(5);
          Debug.Log("6");
        }
      }

      // shark screen 2
      if (bg2Screen.activeSelf) {
        // Screen 2 covers keys shark7–shark12 and instantiate indices 6–11, matching the 6–11 fuse
        // range.
        if (PlayerPrefs.GetInt("shark7") != myScriptObjectsShark7.Length) {
          commonInstantiate(6);
          Debug.Log("7");
        }

        // shark and alien 8
        if (PlayerPrefs.GetInt("shark8") != myScriptObjectsShark8.Length) {
          commonInstantiate(7);
          Debug.Log("8");
        }

        // shark and alien 9
        if (PlayerPrefs.GetInt("shark9") != myScriptObjectsShark9.Length) {
          commonInstantiate(8);
          Debug.Log("9");
        }

        // shark and alien 10
        if (PlayerPrefs.GetInt("shark10") != myScriptObjectsShark10.Length) {
          commonInstantiate(9);
          Debug.Log("10");
        }

        // shark and alien 11
        if (PlayerPrefs.GetInt("shark11") != myScriptObjectsShark11.Length) {
          commonInstantiate(10);
          Debug.Log("11");
        }

        // shark and alien 12
        if (PlayerPrefs.GetInt("shark12") != myScriptObjectsShark12.Length) {
          commonInstantiate(11);
          Debug.Log("12");
        }
      }

      // shark screen 3
      if (bg3Screen.activeSelf) {
        // shark and alien 13
        if (PlayerPrefs.GetInt("shark13") != myScriptObjectsShark13.Length) {
          // Screen 3 covers keys shark13–shark18 and indices 12–17.
          commonInstantiate(12);
          Debug.Log("13");
        }

        // shark and alien 14
        if (PlayerPrefs.GetInt("shark14") != myScriptObjectsShark14.Length) {
          commonInstantiate(13);
          Debug.Log("14");
        }

        // shark and alien 15
        if (PlayerPrefs.GetInt("shark15") != myScriptObjectsShark15.Length) {
          commonInstantiate(14);
          Debug.Log("15");
        }

        // shark and alien 16
        if (PlayerPrefs.GetInt("shark16") != myScriptObjectsShark16.Length) {
          commonInstantiate(15);
          Debug.Log("16");
        }

        // shark and alien 17
        if (PlayerPrefs.GetInt("shark17") != myScriptObjectsShark17.Length) {
          commonInstantiate(16);
          Debug.Log("17");
        }

        // shark and alien 18
        if (PlayerPrefs.GetInt("shark18") != myScriptObjectsShark18.Length) {
          commonInstantiate(17);
          Debug.Log("18");
        }
      }
    }

    // This is guarded by a separate flag from the shark block, so both blocks may run in the same
    // call.
    if (!alienAcquirSharkAlien) {
      // Alien screen 1 covers keys alien1–alien6 and indices 0–5. Alien screen 2 covers
      // alien7–alien12 and indices 6–11, mirroring the alien fuse ranges.
      if (bgAlien1Screen.activeSelf) {
        // alien 1
        if (PlayerPrefs.GetInt("alien1") != myScriptObjectsAlien1.Length) {
          commonAlienInstantiate(0);
          Debug.Log("19");
        }

        // alien 2
        if (PlayerPrefs.GetInt("alien2") != myScriptObjectsAlien2.Length) {
          commonAlienInstantiate(1);
          Debug.Log("20");
        }

        // alien 3
        if (PlayerPrefs.GetInt("alien3") != myScriptObjectsAlien3.Length) {
          commonAlienInstantiate(2);
          Debug.Log("21");
        }

        // alien 4
        if (PlayerPrefs.GetInt("alien4") != myScriptObjectsAlien4.Length) {
          commonAlienInstantiate(3);
          Debug.Log("22");
        }

        // alien 5
        if (PlayerPrefs.GetInt("alien5") != myScriptObjectsAlien5.Length) {
          commonAlienInstantiate(4);
          Debug.Log("23");
        }

        // alien 6
        if (PlayerPrefs.GetInt("alien6") != myScriptObjectsAlien6.Length)
        {
          commonAlienInstantiate(5);
          Debug.Log("24");
        }
      }

      // alien screen 2
      if (bgAlien2Screen.activeSelf) {
        // alien 7
        if (PlayerPrefs.GetInt("alien7") != myScriptObjectsAlien7.Length) {
          commonAlienInstantiate(6);
          Debug.Log("25");
        }

        // alien 8
        if (PlayerPrefs.GetInt("alien8") != myScriptObjectsAlien8.Length) {
          commonAlienInstantiate(7);
          Debug.Log("26");
        }

        // alien 9
        if (PlayerPrefs.GetInt("alien9") != myScriptObjectsAlien9.Length) {
          commonAlienInstantiate(8);
          Debug.Log("27");
        }

        // alien 10
        if (PlayerPrefs.GetInt("alien10") != myScriptObjectsAlien10.Length) {
          commonAlienInstantiate(9);
          Debug.Log("28");
        }

        // alien 11
        if (PlayerPrefs.GetInt("alien11") != myScriptObjectsAlien11.Length) {
          commonAlienInstantiate(10);
          Debug.Log("29");
        }

        // alien 12
        if (PlayerPrefs.GetInt("alien12") != myScriptObjectsAlien12.Length) {
          commonAlienInstantiate(11);
          Debug.Log("30");
        }
      }
    }
  }

  /// <summary>
  /// Both flags are read only after the delay, so changes made during the wait are taken into
  /// account. Setting "tutorial1" to 1 ensures the hand hint is shown at most once across sessions.
  /// </summary>
  IEnumerator specieswaitclick(float wait) {
    yield return new WaitForSeconds(wait);

    if (PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("tutorial1") == 0) {
      gamehandspecieswaitclick.SetActive(true);
      PlayerPrefs.SetInt("tutorial1", 1);
    }
  }
}
