/*
 * Drives the encyclopedia pager and the titan menus by switching UI GameObjects on and off, with
 * PlayerPrefs as the saved gate for what can be shown. The earth and alien encyclopedia tabs each
 * keep a page counter that stays one ahead of the visible page index. The tab click methods reset
 * it to 1 with page 0 shown, and the Next and Back methods move it by one while swapping the
 * visible page. The titan methods switch between an upgrade list and a shop list inside one panel.
 * They fill six label sets from PlayerPrefs strings and fire one-time tutorial hands and a
 * new-titan popup, each guarded by a PlayerPrefs flag that is set to 1 once it has run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Advances the earth encyclopedia by one page. Each branch matches the current counter k and
    /// requires the PlayerPrefs flag of entry k+1 to be 1. It hides every page, shows index k and
    /// bumps the counter to k+1, so the counter stays one ahead of the visible index. Only one
    /// branch can match, because each tests a different counter value. If the next entry's flag is
    /// 0, or the key was never saved so GetInt returns 0, nothing changes and the pager stays on
    /// the current page. Example: the tab click leaves counter 1 with page 0 shown, and if
    /// shark2Popup is 1, Next shows page 1 and sets the counter to 2.
    /// </summary>
    public void sharkpediaEarthNextClick()
    {
        // Counter 0 is the field's state before any tab click has reset it. This branch shows page
        // 0 and moves to 1, which is the same state sharkpediaEarthTabClick sets up.
        if (sharkpediaEarthcount == 0 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            // Every page is hidden first, so only one page is visible however many were left on.
            // The loop runs over the whole array, which must not hold null entries.
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            // The page index equals the counter value before the increment. The array must have at
            // least as many elements as the highest index shown, which is 25 for the earth list.
            sharkpediaEarthObjects[0].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 1 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[1].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 2 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[2].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 3 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[3].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 4 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[4].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 5 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[5].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 6 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[6].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 7 && PlayerPrefs.GetInt("shark8Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[7].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 8 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[8].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 9 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[9].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 10 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[10].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 11 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[11].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 12 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[12].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 13 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[13].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 14 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[14].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 15 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[15].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 16 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[16].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 17 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[17].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 18 && PlayerPrefs.GetInt("shark19Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[18].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 19 && PlayerPrefs.GetInt("Atuna1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[19].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 20 && PlayerPrefs.GetInt("Ova1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[20].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 21 && PlayerPrefs.GetInt("Elmera1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[21].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 22 && PlayerPrefs.GetInt("Odes1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[22].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 23 && PlayerPrefs.GetInt("Rubus1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[23].SetActive(true);
            sharkpediaEarthcount++;


        }
        else if (sharkpediaEarthcount == 24 && PlayerPrefs.GetInt("Sela1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[24].SetActive(true);
            // After this increment the counter is 25 while index 24 is visible, which keeps the
            // one-ahead rule that sharkpediaEarthBackClick relies on.
            sharkpediaEarthcount++;


        }

    }
    /// <summary>
    /// Steps the earth encyclopedia back one page. A counter of k+2 means index k+1 is visible, so
    /// the method shows index k and decrements to k+1. The gate is the flag of the entry being
    /// returned to, not the one being left. Example: with index 3 shown (counter 4) and shark3Popup
    /// at 1, Back shows index 2 and sets the counter to 3.
    /// </summary>
    public void sharkpediaEarthBackClick()
    {
        // The lowest handled counter is 2, which means page 1 is shown. At counter 1 (page 0) no
        // branch matches, so Back does nothing on the first page and the counter never drops below
        // 1 through this method.
        if (sharkpediaEarthcount == 2 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[0].SetActive(true);
            // Decrementing from 2 to 1 restores the state the tab click creates, so Next from here
            // would show page 1 again.
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 3 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[1].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 4 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[2].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 5 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[3].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 6 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[4].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 7 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[5].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 8 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[6].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 9 && PlayerPrefs.GetInt("shark8Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[7].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 10 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[8].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 11 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[9].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 12 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[10].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 13 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[11].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 14 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[12].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 15 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[13].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 16 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[14].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 17 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[15].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 18 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[16].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 19 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[17].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 20 && PlayerPrefs.GetInt("shark19Popup") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[18].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 21 && PlayerPrefs.GetInt("Atuna1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[19].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 22 && PlayerPrefs.GetInt("Ova1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[20].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 23 && PlayerPrefs.GetInt("Elmera1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[21].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 24 && PlayerPrefs.GetInt("Odes1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[22].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 25 && PlayerPrefs.GetInt("Rubus1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[23].SetActive(true);
            sharkpediaEarthcount--;


        }
        else if (sharkpediaEarthcount == 26 && PlayerPrefs.GetInt("Sela1") == 1)
        {
            for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
            {
                sharkpediaEarthObjects[i].SetActive(false);
            }
            sharkpediaEarthObjects[24].SetActive(true);
            sharkpediaEarthcount--;


        }
    }
    /// <summary>
    /// Advances the alien encyclopedia with the same one-ahead counter scheme as the earth pager.
    /// It uses a separate counter and page array and the keys alien1Popup through alien11Popup,
    /// covering indexes 0 to 10. The counter and its key suffix map as before: counter k needs the
    /// flag for alien k+1 and shows index k.
    /// </summary>
    public void sharkpediaAlienNextClick()
    {
        // Counter 0 only occurs before sharkpediaAlienTabClick has set the counter to 1. Here it
        // shows page 0 and reaches that same state.
        if (sharkpediaAliencount == 0 && PlayerPrefs.GetInt("alien1Popup") == 1)
        {
            // Every alien page is hidden before one is shown. Only the alien array is touched, so
            // earth pages keep whatever state they had.
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[0].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 1 && PlayerPrefs.GetInt("alien2Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[1].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 2 && PlayerPrefs.GetInt("alien3Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[2].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 3 && PlayerPrefs.GetInt("alien4Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[3].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 4 && PlayerPrefs.GetInt("alien5Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[4].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 5 && PlayerPrefs.GetInt("alien6Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[5].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 6 && PlayerPrefs.GetInt("alien7Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[6].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 7 && PlayerPrefs.GetInt("alien8Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[7].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 8 && PlayerPrefs.GetInt("alien9Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[8].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 9 && PlayerPrefs.GetInt("alien10Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[9].SetActive(true);
            sharkpediaAliencount++;


        }
        else if (sharkpediaAliencount == 10 && PlayerPrefs.GetInt("alien11Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[10].SetActive(true);
            sharkpediaAliencount++;


        }


    }
    /// <summary>
    /// Steps the alien encyclopedia back one page. Counter k+2 shows index k and decrements, gated
    /// by the flag of the page being returned to. Example: counter 5 (index 4 visible) with
    /// alien4Popup at 1 shows index 3 and sets the counter to 4.
    /// </summary>
    public void sharkpediaAlienBackClick()
    {
        // Counter 2 is the lowest case, returning from page 1 to page 0. At counter 1 the method
        // does nothing.
        if (sharkpediaAliencount == 2 && PlayerPrefs.GetInt("alien1Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[0].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 3 && PlayerPrefs.GetInt("alien2Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[1].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 4 && PlayerPrefs.GetInt("alien3Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[2].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 5 && PlayerPrefs.GetInt("alien4Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[3].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 6 && PlayerPrefs.GetInt("alien5Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[4].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 7 && PlayerPrefs.GetInt("alien6Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[5].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 8 && PlayerPrefs.GetInt("alien7Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[6].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 9 && PlayerPrefs.GetInt("alien8Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[7].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 10 && PlayerPrefs.GetInt("alien9Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[8].SetActive(true);
            sharkpediaAliencount--;


        }
        else if (sharkpediaAliencount == 11 && PlayerPrefs.GetInt("alien10Popup") == 1)
        {
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[9].SetActive(true);
            sharkpediaAliencount--;


        }


    }
    /// <summary>
    /// Opens the earth tab and always lands on its first page. It does not check any flag, unlike
    /// the alien tab. It sets the earth counter to 1 so the following Next and Back calls start
    /// from page 0. The alien counter is left unchanged.
    /// </summary>
    public void sharkpediaEarthTabClick()
    {
        sharkpediaEarthTabObject.SetActive(true);
        sharkpediaAlienTabObject.SetActive(false);
        // The four tab objects are toggled as two mirrored pairs: 1 and 2 on, 0 and 3 off.
        // sharkpediaAlienTabClick sets the exact opposite, so the two methods must keep the pairs
        // in sync.
        sharkpediaTabs[0].SetActive(false);
        sharkpediaTabs[1].SetActive(true);
        sharkpediaTabs[2].SetActive(true);
        sharkpediaTabs[3].SetActive(false);
        // The value 1, not 0, keeps the counter one ahead of the visible page 0 set below. Setting
        // it to 0 would make the next Next call reshow page 0.
        sharkpediaEarthcount = 1;
        for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
        {
            sharkpediaEarthObjects[i].SetActive(false);
        }
        // Page 0 is shown after all pages are hidden, so a page left visible from an earlier visit
        // is cleared.
        sharkpediaEarthObjects[0].SetActive(true);
    }
    /// <summary>
    /// Opens the alien tab only when the alien1Popup flag is 1. Otherwise the click has no effect
    /// and the earth tab stays as it was. On success it mirrors the earth tab click: it swaps the
    /// tab objects, sets the alien counter to 1 and shows alien page 0.
    /// </summary>
    public void sharkpediaAlienTabClick()
    {
        if (PlayerPrefs.GetInt("alien1Popup") == 1)
        {
            sharkpediaEarthTabObject.SetActive(false);
            sharkpediaAlienTabObject.SetActive(true);
            sharkpediaTabs[0].SetActive(true);
            sharkpediaTabs[1].SetActive(false);
            sharkpediaTabs[2].SetActive(false);
            sharkpediaTabs[3].SetActive(true);
            // The counter is reset each time the tab opens, so returning to the tab always starts
            // from page 0 rather than the page last viewed.
            sharkpediaAliencount = 1;
            for (int i = 0; i < sharkpediaAlienObjects.Length; i++)
            {
                sharkpediaAlienObjects[i].SetActive(false);
            }
            sharkpediaAlienObjects[0].SetActive(true);
        }
    }
    //---------------------------------titan screen-------------------------
    public void TitansSpeciesClick()
    {
        // Opens the titan panel on its upgrade list. It shows the upgrade scroll, hides the shop
        // scroll and hides the earth and alien panels. It then refreshes the six titan label sets
        // from saved strings. Unlike TitansSpeciesTabClick, it needs no flag, and it also drives
        // the first-visit tutorial.
        speciesUpgradeOutfitShopTitans.SetActive(true);
        scrollUpgradeTitans.SetActive(true);
        scrollShopTitans.SetActive(false);
        TitanstabsActiveDeactive[1].SetActive(true);
        TitanstabsActiveDeactive[0].SetActive(false);
        speciesUpgradeOutfitShopAlien.SetActive(false);
        speciesUpgradeOutfitShop.SetActive(false);
        // The bound of 6 is fixed, so all four label arrays need at least six elements. Keys are
        // built by appending the index, for example titanname0 to titanname5. A key that was never
        // saved comes back as GetString's default.
        for (int i = 0; i < 6; i++)
        {

            titansCoinlabel[i].text = PlayerPrefs.GetString("upgradetitansuns" + i);
            titanDispChange[i].text = PlayerPrefs.GetString("upgradetitansunsDesp" + i);
            titansName[i].text = PlayerPrefs.GetString("titanname" + i);
            titansDisp[i].text = PlayerPrefs.GetString("titandisp" + i);

        }
        // The waiting hand is always hidden when this panel opens, whether or not the tutorial
        // step below runs.
        gamehandspeciesTitanwaitclick.SetActive(false);
        // An unsaved tutorial12 reads as 0, so the purchase hand is scheduled only on the first
        // call. The flag is written right away rather than when the coroutine fires, so a quick
        // second click cannot schedule it twice.
        if (PlayerPrefs.GetInt("tutorial12") == 0)
        {
            // The 0.2 second wait delays the hand until after the panel switch above.
            StartCoroutine(tutorialtopurchasetitans(.2f));
            PlayerPrefs.SetInt("tutorial12", 1);
        }
    }
    /// <summary>
    /// Shows the titan purchase tutorial hand after the given delay. WaitForSeconds counts scaled
    /// game time, so a time scale of 0 would hold the hand back until time resumes.
    /// </summary>
    IEnumerator tutorialtopurchasetitans(float wait)
    {

        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasetitans.SetActive(true);
    }
    /// <summary>
    /// Switches the titan panel to its shop list. Both conditions must hold: the Atuna1 flag must
    /// be 1 and titansScreen must already be active in the hierarchy of its own settings. If either
    /// fails, the click changes nothing.
    /// </summary>
    public void TitansShopClick()
    {

        if (PlayerPrefs.GetInt("Atuna1") == 1 && titansScreen.activeSelf)
        {
            speciesUpgradeOutfitShopTitans.SetActive(true);
            scrollUpgradeTitans.SetActive(false);
            scrollShopTitans.SetActive(true);
            // Tab index 0 lights for the shop and index 1 for the upgrade list. This is the
            // reverse of the species methods.
            TitanstabsActiveDeactive[0].SetActive(true);
            TitanstabsActiveDeactive[1].SetActive(false);
            speciesUpgradeOutfitShopAlien.SetActive(false);
            speciesUpgradeOutfitShop.SetActive(false);
        }
    }
    /// <summary>
    /// Switches back to the titan upgrade list when Atuna1 is 1. It sets the same objects as
    /// TitansSpeciesClick but does not refresh the six label sets or touch the tutorial, so the
    /// labels keep their last filled values.
    /// </summary>
    public void TitansSpeciesTabClick()
    {
        if (PlayerPrefs.GetInt("Atuna1") == 1)
        {
            speciesUpgradeOutfitShopTitans.SetActive(true);
            scrollUpgradeTitans.SetActive(true);
            scrollShopTitans.SetActive(false);
            TitanstabsActiveDeactive[1].SetActive(true);
            TitanstabsActiveDeactive[0].SetActive(false);
            speciesUpgradeOutfitShopAlien.SetActive(false);
            speciesUpgradeOutfitShop.SetActive(false);
        }
    }
    /// <summary>
    /// Switches to the titan shop list when Atuna1 is 1. It sets the same objects as
    /// TitansShopClick but skips the titansScreen check, so it also works when that screen is
    /// inactive.
    /// </summary>
    public void TitansShopTabClick()
    {
        if (PlayerPrefs.GetInt("Atuna1") == 1)
        {
            speciesUpgradeOutfitShopTitans.SetActive(true);
            scrollUpgradeTitans.SetActive(false);
            scrollShopTitans.SetActive(true);
            TitanstabsActiveDeactive[0].SetActive(true);
            TitanstabsActiveDeactive[1].SetActive(false);
            speciesUpgradeOutfitShopAlien.SetActive(false);
            speciesUpgradeOutfitShop.SetActive(false);
        }
    }
    /// <summary>
    /// Closes the titan panel and its tutorial close hand. On the first close after Atuna1 becomes
    /// 1, it also opens the new-titan popup.
    /// </summary>
    public void totalAllTitansClose()
    {
        speciesUpgradeOutfitShopTitans.SetActive(false);
        gamehandtutorialtopurchasestitanclose.SetActive(false);
        // titan1Popup works as a once-only marker: an unsaved key reads 0, so the popup fires once
        // and later closes skip it after the flag is written below.
        if (PlayerPrefs.GetInt("Atuna1") == 1 && PlayerPrefs.GetInt("titan1Popup") == 0)
        {
            NewTitanPopup.SetActive(true);
            // The popup name is a fixed string, because only the first titan's reveal is handled
            // here.
            newTitannameLabel.text = "Atuna";
            blastEffect();
            // All popup titan visuals are hidden before index 0 is shown, so exactly one is
            // visible. newPopupTitan must hold at least one element.
            for (int i = 0; i < newPopupTitan.Length; i++)
            {
                newPopupTitan[i].SetActive(false);
            }
            newPopupTitan[0].SetActive(true);
            // The flag is saved only after the popup is built, so the popup opens on the close
            // that first sees Atuna1 set to 1.
            PlayerPrefs.SetInt("titan1Popup", 1);
        }
    }
    /// <summary>
    /// Hides TitanPopup and nothing else. No flags or counters are changed.
    /// </summary>
    public void totalAllTitanspopupClose()
    {
        TitanPopup.SetActive(false);
    }
    /// <summary>
    /// Shows the tutorial hand for closing the titan panel after the given delay in scaled seconds.
    /// totalAllTitansClose hides the same object again.
    /// </summary>
    IEnumerator tutorialtopurchasestitanclose(float wait)
    {

        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasestitanclose.SetActive(true);
    }
}
