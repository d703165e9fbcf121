/*
 * Rebuilds shop-tab visibility and layout and awards three stored achievements, all from integer
 * keys read through PlayerPrefs. The single method first sets checkoutfitBool on every element of
 * eighteen object arrays. It then picks one of two tab layouts from the firstsharkGiven key. Last,
 * it tests keys named ispurchaseds{S}c{C} and sharks{S}c{C}, with S from 0 to 17 and C from 0 to
 * 25. Each achievement writes an achivementNN key whenever its test passes, and opens the shared
 * popup only while its achiveNN key is still 0. Apart from the achiveNN keys, no step reads what
 * an earlier step wrote, so repeated calls give the same layout and flags.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using UnityEngine.Events;
using System.Security.Cryptography;

using UnityEngine.Advertisements;



public partial class GameManager : MonoBehaviour
{
    #region OutfitItemCheckList
    /// <summary>
    /// Returns nothing; its results are the scene changes and PlayerPrefs writes it makes. Every
    /// myScriptObjectsShark array, sharkpediaAlienTab, achivementLabel and AchivementPopupOkay must
    /// be assigned. EarthShoptabs needs at least 4 elements and outfitTabsActiveDeactive at least
    /// 13, because both layout branches index those slots directly. Each of the three achievement
    /// tests can read up to 468 keys: 26 × 18 for the ispurchased chain, and 3 groups × 26 × 6 for
    /// each sharks test. Short-circuit evaluation usually reads far fewer.
    /// </summary>
    public void OutfitItemCheckList()
    {
    // Each of the eighteen loops runs from 0 to Length − 1 of its own array, so an empty array is
    // skipped. A null array field makes the Length read throw NullReferenceException, which stops
    // the method before the layout and achievement steps run.
    for (int i = 0; i < myScriptObjectsShark1.Length; i++)
            {
                // The flag is only raised here and is never lowered or read later in this method,
                // so setting it on an element that is already true changes nothing.
                myScriptObjectsShark1[i].checkoutfitBool = true;
            }
        // The arrays are walked in numeric order from 1 to 18, but each loop touches only its own
        // array, so the order has no effect on the outcome. The arrays share no length requirement
        // and may each hold a different number of elements.
        for (int i = 0; i < myScriptObjectsShark2.Length; i++)
        {
            myScriptObjectsShark2[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark3.Length; i++)
        {
            myScriptObjectsShark3[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark4.Length; i++)
        {
            myScriptObjectsShark4[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark5.Length; i++)
        {
            myScriptObjectsShark5[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark6.Length; i++)
        {
            myScriptObjectsShark6[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark7.Length; i++)
        {
            myScriptObjectsShark7[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark8.Length; i++)
        {
            myScriptObjectsShark8[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark9.Length; i++)
        {
            myScriptObjectsShark9[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark10.Length; i++)
        {
            myScriptObjectsShark10[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark11.Length; i++)
        {
            myScriptObjectsShark11[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark12.Length; i++)
        {
            myScriptObjectsShark12[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark13.Length; i++)
        {
            myScriptObjectsShark13[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark14.Length; i++)
        {
            myScriptObjectsShark14[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark15.Length; i++)
        {
            myScriptObjectsShark15[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark16.Length; i++)
        {
            myScriptObjectsShark16[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark17.Length; i++)
        {
            myScriptObjectsShark17[i].checkoutfitBool = true;
        }
        for (int i = 0; i < myScriptObjectsShark18.Length; i++)
        {
            // After this last loop every element of all eighteen arrays holds checkoutfitBool =
            // true, whichever branch the layout and achievement steps below take.
            myScriptObjectsShark18[i].checkoutfitBool = true;
        }
        // Only the exact value 1 selects the full layout. A missing key reads as 0 through
        // GetInt's default, and any other stored value, such as 2, also falls to the reduced
        // layout in the else branch.
        if (PlayerPrefs.GetInt("firstsharkGiven") == 1)
        {
            // sharkpediaAlienTab is shown only in this branch and hidden in the else branch, so
            // its state after each call depends on this one test alone.
            sharkpediaAlienTab.SetActive(true);
            // Activates every element of EarthShoptabs, including any beyond index 3. Those extra
            // elements get no new position below and keep whatever localPosition they already had.
            for (int i = 0; i < EarthShoptabs.Length; i++)
            {

                // SetActive(true) on an object that is already active leaves it as it is, so
                // repeating this on every call changes nothing for tabs that are already shown.
                EarthShoptabs[i].SetActive(true);

            }
            // The four Earth tabs are stacked 90 units apart downward from −720, so slot i gets y
            // = −720 − 90·i; for i = 3 that is −720 − 270 = −990. The x and z parts are zeroed,
            // and localPosition is measured in each tab's parent transform.
            EarthShoptabs[0].transform.localPosition = new Vector3(0, -720, 0);
            // Positions are tied to fixed array indices rather than set inside the loop above, so
            // reordering the elements of EarthShoptabs changes which object lands in each slot.
            EarthShoptabs[1].transform.localPosition = new Vector3(0, -810, 0);
            EarthShoptabs[2].transform.localPosition = new Vector3(0, -900, 0);
            // Index 3 ends the Earth list at −990. The outfit list below starts at −1170, which is
            // 180 units lower, twice the usual 90-unit step between tabs.
            EarthShoptabs[3].transform.localPosition = new Vector3(0, -990, 0);

            // As with the Earth loop, this activates every element of outfitTabsActiveDeactive,
            // but only indices 0 to 12 are repositioned next.
            for (int i = 0; i < outfitTabsActiveDeactive.Length; i++)
            {

                outfitTabsActiveDeactive[i].SetActive(true);

            }
            // Outfit tabs use the same 90-unit step from −1170, so index i gets y = −1170 − 90·i.
            // Index 12 gives −1170 − 1080 = −2250, the lowest position in this layout.
            outfitTabsActiveDeactive[0].transform.localPosition = new Vector3(0, -1170, 0);
            // Each index owns a fixed slot, so the order of objects in the array decides their
            // vertical order, with more negative y lower in the parent's space.
            outfitTabsActiveDeactive[1].transform.localPosition = new Vector3(0, -1260, 0);
            outfitTabsActiveDeactive[2].transform.localPosition = new Vector3(0, -1350, 0);
            outfitTabsActiveDeactive[3].transform.localPosition = new Vector3(0, -1440, 0);
            outfitTabsActiveDeactive[4].transform.localPosition = new Vector3(0, -1530, 0);
            outfitTabsActiveDeactive[5].transform.localPosition = new Vector3(0, -1620, 0);
            outfitTabsActiveDeactive[6].transform.localPosition = new Vector3(0, -1710, 0);
            outfitTabsActiveDeactive[7].transform.localPosition = new Vector3(0, -1800, 0);
            outfitTabsActiveDeactive[8].transform.localPosition = new Vector3(0, -1890, 0);
            outfitTabsActiveDeactive[9].transform.localPosition = new Vector3(0, -1980, 0);
            outfitTabsActiveDeactive[10].transform.localPosition = new Vector3(0, -2070, 0);
            outfitTabsActiveDeactive[11].transform.localPosition = new Vector3(0, -2160, 0);
            // Index 12 is the highest index written. With fewer than 13 elements an
            // IndexOutOfRangeException is thrown at the first absent index, after the loop above
            // has already activated every tab.
            outfitTabsActiveDeactive[12].transform.localPosition = new Vector3(0, -2250, 0);



        }
        else
        {


            // Reduced layout: sharkpediaAlienTab is hidden, and only the listed Earth and outfit
            // tabs change. Elements of either array past the indices named here keep the active
            // state and position left by any earlier call.
            sharkpediaAlienTab.SetActive(false);
            // Earth tabs 0 and 1 are hidden but not moved. They keep their old localPosition,
            // which can be the −720 and −810 slots that tabs 2 and 3 take next, but inactive
            // objects are not drawn.
            EarthShoptabs[0].SetActive(false);
            EarthShoptabs[1].SetActive(false);

            // Tabs 2 and 3 move up into the first two slots, −720 and −810, which belong to tabs 0
            // and 1 in the full layout. This leaves no empty space at the top of the visible Earth
            // list.
            EarthShoptabs[2].SetActive(true);
            EarthShoptabs[2].transform.localPosition = new Vector3(0, -720, 0);
            EarthShoptabs[3].SetActive(true);
            EarthShoptabs[3].transform.localPosition = new Vector3(0, -810, 0);

            // Outfit tabs 0, 1, 2, 9 and 10 are hidden and tabs 3 to 8, 11 and 12 are shown, eight
            // visible tabs in all. Each is set by its own line because the visible indices do not
            // form a single range.
            outfitTabsActiveDeactive[0].SetActive(false);
            outfitTabsActiveDeactive[1].SetActive(false);
            outfitTabsActiveDeactive[2].SetActive(false);
            outfitTabsActiveDeactive[3].SetActive(true);
            outfitTabsActiveDeactive[4].SetActive(true);
            outfitTabsActiveDeactive[5].SetActive(true);
            outfitTabsActiveDeactive[6].SetActive(true);
            outfitTabsActiveDeactive[7].SetActive(true);
            outfitTabsActiveDeactive[8].SetActive(true);
            // Indices 9 and 10 are the only hidden tabs that sit between visible ones; tabs 8 and
            // 11 around them stay shown.
            outfitTabsActiveDeactive[9].SetActive(false);
            outfitTabsActiveDeactive[10].SetActive(false);
            outfitTabsActiveDeactive[11].SetActive(true);
            outfitTabsActiveDeactive[12].SetActive(true);
            // Visible outfit tabs are packed into consecutive slots from −1170: the k-th visible
            // tab gets y = −1170 − 90·k. So index 3 (k = 0) takes −1170 and index 8 (k = 5) takes
            // −1620. Hidden tabs 0 to 2 keep their old positions and may overlap these slots while
            // inactive.
            outfitTabsActiveDeactive[3].transform.localPosition = new Vector3(0, -1170, 0);
            outfitTabsActiveDeactive[4].transform.localPosition = new Vector3(0, -1260, 0);
            outfitTabsActiveDeactive[5].transform.localPosition = new Vector3(0, -1350, 0);
            outfitTabsActiveDeactive[6].transform.localPosition = new Vector3(0, -1440, 0);
            outfitTabsActiveDeactive[7].transform.localPosition = new Vector3(0, -1530, 0);
            outfitTabsActiveDeactive[8].transform.localPosition = new Vector3(0, -1620, 0);
            // Indices 9 and 10 are skipped, so index 11 takes slot k = 6 at −1710, the slot that
            // belongs to index 6 in the full layout, and index 12 takes −1800. The reduced outfit
            // list therefore ends 450 units higher than the full one at −2250.
            outfitTabsActiveDeactive[11].transform.localPosition = new Vector3(0, -1710, 0);
            outfitTabsActiveDeactive[12].transform.localPosition = new Vector3(0, -1800, 0);


        }

        // This begins a 26-level nested test. Level C passes when at least one of ispurchaseds0cC
        // to ispurchaseds17cC equals 1, and the block at the bottom runs only if every level from
        // C = 0 to 25 passes. Here C = 0. The || chain stops at its first match, so
        // ispurchaseds0c0 = 1 costs one read, while no match costs 18.
        if (PlayerPrefs.GetInt("ispurchaseds0c0") == 1 || PlayerPrefs.GetInt("ispurchaseds1c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c0") == 1 || PlayerPrefs.GetInt("ispurchaseds3c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c0") == 1 || PlayerPrefs.GetInt("ispurchaseds5c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c0") == 1 || PlayerPrefs.GetInt("ispurchaseds7c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c0") == 1 || PlayerPrefs.GetInt("ispurchaseds9c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c0") == 1 || PlayerPrefs.GetInt("ispurchaseds11c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c0") == 1 || PlayerPrefs.GetInt("ispurchaseds13c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c0") == 1 || PlayerPrefs.GetInt("ispurchaseds15c0") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c0") == 1 || PlayerPrefs.GetInt("ispurchaseds17c0") == 1)

        {

            // Level C = 1 need not be met by the same first index as level 0. For example,
            // ispurchaseds4c0 = 1 together with ispurchaseds11c1 = 1 passes both levels.
            if (PlayerPrefs.GetInt("ispurchaseds0c1") == 1 || PlayerPrefs.GetInt("ispurchaseds1c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c1") == 1 || PlayerPrefs.GetInt("ispurchaseds3c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c1") == 1 || PlayerPrefs.GetInt("ispurchaseds5c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c1") == 1 || PlayerPrefs.GetInt("ispurchaseds7c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c1") == 1 || PlayerPrefs.GetInt("ispurchaseds9c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c1") == 1 || PlayerPrefs.GetInt("ispurchaseds11c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c1") == 1 || PlayerPrefs.GetInt("ispurchaseds13c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c1") == 1 || PlayerPrefs.GetInt("ispurchaseds15c1") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c1") == 1 || PlayerPrefs.GetInt("ispurchaseds17c1") == 1)

            {
                // A single first index can carry the whole chain. If ispurchaseds0cC is 1 for
                // every C from 0 to 25, each level stops after its first read and the full test
                // costs only 26 reads.
                if (PlayerPrefs.GetInt("ispurchaseds0c2") == 1 || PlayerPrefs.GetInt("ispurchaseds1c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c2") == 1 || PlayerPrefs.GetInt("ispurchaseds3c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c2") == 1 || PlayerPrefs.GetInt("ispurchaseds5c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c2") == 1 || PlayerPrefs.GetInt("ispurchaseds7c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c2") == 1 || PlayerPrefs.GetInt("ispurchaseds9c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c2") == 1 || PlayerPrefs.GetInt("ispurchaseds11c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c2") == 1 || PlayerPrefs.GetInt("ispurchaseds13c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c2") == 1 || PlayerPrefs.GetInt("ispurchaseds15c2") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c2") == 1 || PlayerPrefs.GetInt("ispurchaseds17c2") == 1)

                {


                    // Failing a level ends the test, and there is no else branch, so nothing is
                    // written. A player whose keys cover C = 0 to 2 but not C = 3 gets no flag
                    // change from this chain.
                    if (PlayerPrefs.GetInt("ispurchaseds0c3") == 1 || PlayerPrefs.GetInt("ispurchaseds1c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c3") == 1 || PlayerPrefs.GetInt("ispurchaseds3c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c3") == 1 || PlayerPrefs.GetInt("ispurchaseds5c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c3") == 1 || PlayerPrefs.GetInt("ispurchaseds7c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c3") == 1 || PlayerPrefs.GetInt("ispurchaseds9c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c3") == 1 || PlayerPrefs.GetInt("ispurchaseds11c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c3") == 1 || PlayerPrefs.GetInt("ispurchaseds13c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c3") == 1 || PlayerPrefs.GetInt("ispurchaseds15c3") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c3") == 1 || PlayerPrefs.GetInt("ispurchaseds17c3") == 1)

                    {
                        // At every level only the exact value 1 counts. A stored 0, a missing key
                        // (read as 0) or any other integer leaves that key unmatched.
                        if (PlayerPrefs.GetInt("ispurchaseds0c4") == 1 || PlayerPrefs.GetInt("ispurchaseds1c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c4") == 1 || PlayerPrefs.GetInt("ispurchaseds3c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c4") == 1 || PlayerPrefs.GetInt("ispurchaseds5c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c4") == 1 || PlayerPrefs.GetInt("ispurchaseds7c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c4") == 1 || PlayerPrefs.GetInt("ispurchaseds9c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c4") == 1 || PlayerPrefs.GetInt("ispurchaseds11c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c4") == 1 || PlayerPrefs.GetInt("ispurchaseds13c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c4") == 1 || PlayerPrefs.GetInt("ispurchaseds15c4") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c4") == 1 || PlayerPrefs.GetInt("ispurchaseds17c4") == 1)

                        {
                            // Because the levels are nested ifs, the chain is an AND over C of ORs
                            // over the first index. Reordering the levels would not change which
                            // data pass, only which keys are read before a failure stops the test.
                            if (PlayerPrefs.GetInt("ispurchaseds0c5") == 1 || PlayerPrefs.GetInt("ispurchaseds1c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c5") == 1 || PlayerPrefs.GetInt("ispurchaseds3c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c5") == 1 || PlayerPrefs.GetInt("ispurchaseds5c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c5") == 1 || PlayerPrefs.GetInt("ispurchaseds7c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c5") == 1 || PlayerPrefs.GetInt("ispurchaseds9c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c5") == 1 || PlayerPrefs.GetInt("ispurchaseds11c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c5") == 1 || PlayerPrefs.GetInt("ispurchaseds13c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c5") == 1 || PlayerPrefs.GetInt("ispurchaseds15c5") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c5") == 1 || PlayerPrefs.GetInt("ispurchaseds17c5") == 1)
                            {
                                // Reaching this level means each of C = 0 to 5 already had at
                                // least one key equal to 1, which is 6 of the 26 levels.
                                if (PlayerPrefs.GetInt("ispurchaseds0c6") == 1 || PlayerPrefs.GetInt("ispurchaseds1c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c6") == 1 || PlayerPrefs.GetInt("ispurchaseds3c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c6") == 1 || PlayerPrefs.GetInt("ispurchaseds5c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c6") == 1 || PlayerPrefs.GetInt("ispurchaseds7c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c6") == 1 || PlayerPrefs.GetInt("ispurchaseds9c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c6") == 1 || PlayerPrefs.GetInt("ispurchaseds11c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c6") == 1 || PlayerPrefs.GetInt("ispurchaseds13c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c6") == 1 || PlayerPrefs.GetInt("ispurchaseds15c6") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c6") == 1 || PlayerPrefs.GetInt("ispurchaseds17c6") == 1)
                                {
                                    // The worst-case cost grows with depth. If levels 0 to 6 each
                                    // match only at first index 17 and this level fails, the test
                                    // reads 18 keys on each of 8 levels, 8 × 18 = 144 reads.
                                    if (PlayerPrefs.GetInt("ispurchaseds0c7") == 1 || PlayerPrefs.GetInt("ispurchaseds1c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c7") == 1 || PlayerPrefs.GetInt("ispurchaseds3c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c7") == 1 || PlayerPrefs.GetInt("ispurchaseds5c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c7") == 1 || PlayerPrefs.GetInt("ispurchaseds7c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c7") == 1 || PlayerPrefs.GetInt("ispurchaseds9c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c7") == 1 || PlayerPrefs.GetInt("ispurchaseds11c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c7") == 1 || PlayerPrefs.GetInt("ispurchaseds13c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c7") == 1 || PlayerPrefs.GetInt("ispurchaseds15c7") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c7") == 1 || PlayerPrefs.GetInt("ispurchaseds17c7") == 1)
                                    {
                                        // Key names join two decimal numbers with only the letter
                                        // c between them, so names such as ispurchaseds1c10 and
                                        // ispurchaseds11c0 stay distinct; each level lists its
                                        // keys by full literal.
                                        if (PlayerPrefs.GetInt("ispurchaseds0c8") == 1 || PlayerPrefs.GetInt("ispurchaseds1c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c8") == 1 || PlayerPrefs.GetInt("ispurchaseds3c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c8") == 1 || PlayerPrefs.GetInt("ispurchaseds5c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c8") == 1 || PlayerPrefs.GetInt("ispurchaseds7c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c8") == 1 || PlayerPrefs.GetInt("ispurchaseds9c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c8") == 1 || PlayerPrefs.GetInt("ispurchaseds11c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c8") == 1 || PlayerPrefs.GetInt("ispurchaseds13c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c8") == 1 || PlayerPrefs.GetInt("ispurchaseds15c8") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c8") == 1 || PlayerPrefs.GetInt("ispurchaseds17c8") == 1)
                                        {
                                            // Duplicate matches cost nothing extra. When several
                                            // first indices hold 1 at the same C, the || stops at
                                            // the lowest one and the rest are not read.
                                            if (PlayerPrefs.GetInt("ispurchaseds0c9") == 1 || PlayerPrefs.GetInt("ispurchaseds1c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c9") == 1 || PlayerPrefs.GetInt("ispurchaseds3c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c9") == 1 || PlayerPrefs.GetInt("ispurchaseds5c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c9") == 1 || PlayerPrefs.GetInt("ispurchaseds7c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c9") == 1 || PlayerPrefs.GetInt("ispurchaseds9c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c9") == 1 || PlayerPrefs.GetInt("ispurchaseds11c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c9") == 1 || PlayerPrefs.GetInt("ispurchaseds13c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c9") == 1 || PlayerPrefs.GetInt("ispurchaseds15c9") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c9") == 1 || PlayerPrefs.GetInt("ispurchaseds17c9") == 1)
                                            {
                                                if (PlayerPrefs.GetInt("ispurchaseds0c10") == 1 || PlayerPrefs.GetInt("ispurchaseds1c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c10") == 1 || PlayerPrefs.GetInt("ispurchaseds3c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c10") == 1 || PlayerPrefs.GetInt("ispurchaseds5c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c10") == 1 || PlayerPrefs.GetInt("ispurchaseds7c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c10") == 1 || PlayerPrefs.GetInt("ispurchaseds9c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c10") == 1 || PlayerPrefs.GetInt("ispurchaseds11c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c10") == 1 || PlayerPrefs.GetInt("ispurchaseds13c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c10") == 1 || PlayerPrefs.GetInt("ispurchaseds15c10") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c10") == 1 || PlayerPrefs.GetInt("ispurchaseds17c10") == 1)
                                                {
                                                    if (PlayerPrefs.GetInt("ispurchaseds0c11") == 1 || PlayerPrefs.GetInt("ispurchaseds1c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c11") == 1 || PlayerPrefs.GetInt("ispurchaseds3c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c11") == 1 || PlayerPrefs.GetInt("ispurchaseds5c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c11") == 1 || PlayerPrefs.GetInt("ispurchaseds7c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c11") == 1 || PlayerPrefs.GetInt("ispurchaseds9c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c11") == 1 || PlayerPrefs.GetInt("ispurchaseds11c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c11") == 1 || PlayerPrefs.GetInt("ispurchaseds13c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c11") == 1 || PlayerPrefs.GetInt("ispurchaseds15c11") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c11") == 1 || PlayerPrefs.GetInt("ispurchaseds17c11") == 1)
                                                    {

                                                        if (PlayerPrefs.GetInt("ispurchaseds0c12") == 1 || PlayerPrefs.GetInt("ispurchaseds1c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c12") == 1 || PlayerPrefs.GetInt("ispurchaseds3c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c12") == 1 || PlayerPrefs.GetInt("ispurchaseds5c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c12") == 1 || PlayerPrefs.GetInt("ispurchaseds7c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c12") == 1 || PlayerPrefs.GetInt("ispurchaseds9c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c12") == 1 || PlayerPrefs.GetInt("ispurchaseds11c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c12") == 1 || PlayerPrefs.GetInt("ispurchaseds13c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c12") == 1 || PlayerPrefs.GetInt("ispurchaseds15c12") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c12") == 1 || PlayerPrefs.GetInt("ispurchaseds17c12") == 1)
                                                        {


                                                            if (PlayerPrefs.GetInt("ispurchaseds0c13") == 1 || PlayerPrefs.GetInt("ispurchaseds1c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c13") == 1 || PlayerPrefs.GetInt("ispurchaseds3c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c13") == 1 || PlayerPrefs.GetInt("ispurchaseds5c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c13") == 1 || PlayerPrefs.GetInt("ispurchaseds7c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c13") == 1 || PlayerPrefs.GetInt("ispurchaseds9c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c13") == 1 || PlayerPrefs.GetInt("ispurchaseds11c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c13") == 1 || PlayerPrefs.GetInt("ispurchaseds13c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c13") == 1 || PlayerPrefs.GetInt("ispurchaseds15c13") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c13") == 1 || PlayerPrefs.GetInt("ispurchaseds17c13") == 1)
                                                            {


                                                                // The achievement block sits inside all 26 braces,
                                                                // and the closing braces below end the levels in
                                                                // reverse order. Moving the block out of any brace
                                                                // pair would drop that level's requirement from the
                                                                // test.
                                                                if (PlayerPrefs.GetInt("ispurchaseds0c14") == 1 || PlayerPrefs.GetInt("ispurchaseds1c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c14") == 1 || PlayerPrefs.GetInt("ispurchaseds3c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c14") == 1 || PlayerPrefs.GetInt("ispurchaseds5c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c14") == 1 || PlayerPrefs.GetInt("ispurchaseds7c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c14") == 1 || PlayerPrefs.GetInt("ispurchaseds9c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c14") == 1 || PlayerPrefs.GetInt("ispurchaseds11c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c14") == 1 || PlayerPrefs.GetInt("ispurchaseds13c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c14") == 1 || PlayerPrefs.GetInt("ispurchaseds15c14") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c14") == 1 || PlayerPrefs.GetInt("ispurchaseds17c14") == 1)
                                                                {
                                                                    if (PlayerPrefs.GetInt("ispurchaseds0c15") == 1 || PlayerPrefs.GetInt("ispurchaseds1c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c15") == 1 || PlayerPrefs.GetInt("ispurchaseds3c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c15") == 1 || PlayerPrefs.GetInt("ispurchaseds5c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c15") == 1 || PlayerPrefs.GetInt("ispurchaseds7c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c15") == 1 || PlayerPrefs.GetInt("ispurchaseds9c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c15") == 1 || PlayerPrefs.GetInt("ispurchaseds11c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c15") == 1 || PlayerPrefs.GetInt("ispurchaseds13c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c15") == 1 || PlayerPrefs.GetInt("ispurchaseds15c15") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c15") == 1 || PlayerPrefs.GetInt("ispurchaseds17c15") == 1)
                                                                    {


                                                                        if (PlayerPrefs.GetInt("ispurchaseds0c16") == 1 || PlayerPrefs.GetInt("ispurchaseds1c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c16") == 1 || PlayerPrefs.GetInt("ispurchaseds3c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c16") == 1 || PlayerPrefs.GetInt("ispurchaseds5c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c16") == 1 || PlayerPrefs.GetInt("ispurchaseds7c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c16") == 1 || PlayerPrefs.GetInt("ispurchaseds9c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c16") == 1 || PlayerPrefs.GetInt("ispurchaseds11c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c16") == 1 || PlayerPrefs.GetInt("ispurchaseds13c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c16") == 1 || PlayerPrefs.GetInt("ispurchaseds15c16") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c16") == 1 || PlayerPrefs.GetInt("ispurchaseds17c16") == 1)
                                                                        {



                                                                            if (PlayerPrefs.GetInt("ispurchaseds0c17") == 1 || PlayerPrefs.GetInt("ispurchaseds1c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c17") == 1 || PlayerPrefs.GetInt("ispurchaseds3c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c17") == 1 || PlayerPrefs.GetInt("ispurchaseds5c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c17") == 1 || PlayerPrefs.GetInt("ispurchaseds7c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c17") == 1 || PlayerPrefs.GetInt("ispurchaseds9c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c17") == 1 || PlayerPrefs.GetInt("ispurchaseds11c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c17") == 1 || PlayerPrefs.GetInt("ispurchaseds13c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c17") == 1 || PlayerPrefs.GetInt("ispurchaseds15c17") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c17") == 1 || PlayerPrefs.GetInt("ispurchaseds17c17") == 1)
                                                                            {


                                                                                if (PlayerPrefs.GetInt("ispurchaseds0c18") == 1 || PlayerPrefs.GetInt("ispurchaseds1c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c18") == 1 || PlayerPrefs.GetInt("ispurchaseds3c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c18") == 1 || PlayerPrefs.GetInt("ispurchaseds5c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c18") == 1 || PlayerPrefs.GetInt("ispurchaseds7c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c18") == 1 || PlayerPrefs.GetInt("ispurchaseds9c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c18") == 1 || PlayerPrefs.GetInt("ispurchaseds11c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c18") == 1 || PlayerPrefs.GetInt("ispurchaseds13c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c18") == 1 || PlayerPrefs.GetInt("ispurchaseds15c18") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c18") == 1 || PlayerPrefs.GetInt("ispurchaseds17c18") == 1)
                                                                                {




                                                                                    if (PlayerPrefs.GetInt("ispurchaseds0c19") == 1 || PlayerPrefs.GetInt("ispurchaseds1c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c19") == 1 || PlayerPrefs.GetInt("ispurchaseds3c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c19") == 1 || PlayerPrefs.GetInt("ispurchaseds5c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c19") == 1 || PlayerPrefs.GetInt("ispurchaseds7c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c19") == 1 || PlayerPrefs.GetInt("ispurchaseds9c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c19") == 1 || PlayerPrefs.GetInt("ispurchaseds11c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c19") == 1 || PlayerPrefs.GetInt("ispurchaseds13c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c19") == 1 || PlayerPrefs.GetInt("ispurchaseds15c19") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c19") == 1 || PlayerPrefs.GetInt("ispurchaseds17c19") == 1)
                                                                                    {



                                                                                        if (PlayerPrefs.GetInt("ispurchaseds0c20") == 1 || PlayerPrefs.GetInt("ispurchaseds1c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c20") == 1 || PlayerPrefs.GetInt("ispurchaseds3c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c20") == 1 || PlayerPrefs.GetInt("ispurchaseds5c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c20") == 1 || PlayerPrefs.GetInt("ispurchaseds7c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c20") == 1 || PlayerPrefs.GetInt("ispurchaseds9c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c20") == 1 || PlayerPrefs.GetInt("ispurchaseds11c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c20") == 1 || PlayerPrefs.GetInt("ispurchaseds13c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c20") == 1 || PlayerPrefs.GetInt("ispurchaseds15c20") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c20") == 1 || PlayerPrefs.GetInt("ispurchaseds17c20") == 1)
                                                                                        {





                                                                                            if (PlayerPrefs.GetInt("ispurchaseds0c21") == 1 || PlayerPrefs.GetInt("ispurchaseds1c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c21") == 1 || PlayerPrefs.GetInt("ispurchaseds3c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c21") == 1 || PlayerPrefs.GetInt("ispurchaseds5c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c21") == 1 || PlayerPrefs.GetInt("ispurchaseds7c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c21") == 1 || PlayerPrefs.GetInt("ispurchaseds9c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c21") == 1 || PlayerPrefs.GetInt("ispurchaseds11c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c21") == 1 || PlayerPrefs.GetInt("ispurchaseds13c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c21") == 1 || PlayerPrefs.GetInt("ispurchaseds15c21") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c21") == 1 || PlayerPrefs.GetInt("ispurchaseds17c21") == 1)
                                                                                            {

                                                                                                // No level lists a key with a first index above 17
                                                                                                // or a C above 25, so values stored under such names
                                                                                                // have no effect on this achievement.
                                                                                                if (PlayerPrefs.GetInt("ispurchaseds0c22") == 1 || PlayerPrefs.GetInt("ispurchaseds1c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c22") == 1 || PlayerPrefs.GetInt("ispurchaseds3c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c22") == 1 || PlayerPrefs.GetInt("ispurchaseds5c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c22") == 1 || PlayerPrefs.GetInt("ispurchaseds7c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c22") == 1 || PlayerPrefs.GetInt("ispurchaseds9c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c22") == 1 || PlayerPrefs.GetInt("ispurchaseds11c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c22") == 1 || PlayerPrefs.GetInt("ispurchaseds13c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c22") == 1 || PlayerPrefs.GetInt("ispurchaseds15c22") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c22") == 1 || PlayerPrefs.GetInt("ispurchaseds17c22") == 1)
                                                                                                {






                                                                                                    if (PlayerPrefs.GetInt("ispurchaseds0c23") == 1 || PlayerPrefs.GetInt("ispurchaseds1c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c23") == 1 || PlayerPrefs.GetInt("ispurchaseds3c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c23") == 1 || PlayerPrefs.GetInt("ispurchaseds5c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c23") == 1 || PlayerPrefs.GetInt("ispurchaseds7c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c23") == 1 || PlayerPrefs.GetInt("ispurchaseds9c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c23") == 1 || PlayerPrefs.GetInt("ispurchaseds11c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c23") == 1 || PlayerPrefs.GetInt("ispurchaseds13c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c23") == 1 || PlayerPrefs.GetInt("ispurchaseds15c23") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c23") == 1 || PlayerPrefs.GetInt("ispurchaseds17c23") == 1)
                                                                                                    {
                                                                                                        // With 18 first indices and 26 levels the chain
                                                                                                        // names 468 distinct keys. Each key appears exactly
                                                                                                        // once, at the level that matches its C.
                                                                                                        if (PlayerPrefs.GetInt("ispurchaseds0c24") == 1 || PlayerPrefs.GetInt("ispurchaseds1c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c24") == 1 || PlayerPrefs.GetInt("ispurchaseds3c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c24") == 1 || PlayerPrefs.GetInt("ispurchaseds5c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c24") == 1 || PlayerPrefs.GetInt("ispurchaseds7c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c24") == 1 || PlayerPrefs.GetInt("ispurchaseds9c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c24") == 1 || PlayerPrefs.GetInt("ispurchaseds11c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c24") == 1 || PlayerPrefs.GetInt("ispurchaseds13c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c24") == 1 || PlayerPrefs.GetInt("ispurchaseds15c24") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c24") == 1 || PlayerPrefs.GetInt("ispurchaseds17c24") == 1)
                                                                                                        {





                                                                                                            // This is the last level, C = 25. Passing it means
                                                                                                            // each of the 26 values of C had at least one of the
                                                                                                            // 18 first indices set to 1, so the least data that
                                                                                                            // can pass is 26 keys.
                                                                                                            if (PlayerPrefs.GetInt("ispurchaseds0c25") == 1 || PlayerPrefs.GetInt("ispurchaseds1c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds2c25") == 1 || PlayerPrefs.GetInt("ispurchaseds3c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds4c25") == 1 || PlayerPrefs.GetInt("ispurchaseds5c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds6c25") == 1 || PlayerPrefs.GetInt("ispurchaseds7c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds8c25") == 1 || PlayerPrefs.GetInt("ispurchaseds9c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds10c25") == 1 || PlayerPrefs.GetInt("ispurchaseds11c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds12c25") == 1 || PlayerPrefs.GetInt("ispurchaseds13c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds14c25") == 1 || PlayerPrefs.GetInt("ispurchaseds15c25") == 1
            || PlayerPrefs.GetInt("ispurchaseds16c25") == 1 || PlayerPrefs.GetInt("ispurchaseds17c25") == 1)
                                                                                                            {

                                                                                                                // achivement19 is written as 1 on every call where
                                                                                                                // the chain passes, not just the first. This method
                                                                                                                // never resets it, so once set it stays 1.
                                                                                                                PlayerPrefs.SetInt("achivement19", 1);
                                                                                                                // achive19 is the once-only gate for the popup. A
                                                                                                                // missing key reads as 0, so the first passing call
                                                                                                                // shows the popup and every later call skips this
                                                                                                                // block.
                                                                                                                if (PlayerPrefs.GetInt("achive19") == 0)
                                                                                                                {
                                                                                                                    // achivementLabel is shared by all three
                                                                                                                    // achievements. If another achievement below also
                                                                                                                    // shows for the first time in this same call, its
                                                                                                                    // text replaces this one because it is written
                                                                                                                    // later.
                                                                                                                    achivementLabel.text = "Dolphin Hats";
                                                                                                                    // The popup object is only activated here; this
                                                                                                                    // method never deactivates it.
                                                                                                                    AchivementPopupOkay.SetActive(true);
                                                                                                                    // Storing 1 only after the popup opens limits it to
                                                                                                                    // one appearance per saved data set. This method
                                                                                                                    // does not call PlayerPrefs.Save, so both writes
                                                                                                                    // reach disk whenever PlayerPrefs is next saved,
                                                                                                                    // such as on a normal quit.
                                                                                                                    PlayerPrefs.SetInt("achive19", 1);
                                                                                                                }




                                                                                                            }




                                                                                                        }



                                                                                                    }



                                                                                                }



                                                                                            }



                                                                                        }



                                                                                    }



                                                                                }



                                                                            }



                                                                        }



                                                                    }



                                                                }



                                                            }



                                                        }



                                                    }



                                                }



                                            }



                                        }



                                    }



                                }



                            }



                        }



                    }



                }



            }



        }
        // Despite the nested parentheses, C# precedence (&& binds tighter than ||) makes this test
        // true when, for some C from 0 to 25, sharks0cC to sharks5cC all equal 1. sharks0c4 to
        // sharks5c4 all 1 passes even if every other key is 0. sharks0c0 to sharks4c0 = 1 with
        // sharks5c1 = 1 fails, because no single C covers all six. Each C term stops at its first
        // key not equal to 1, so with every key 0 the test costs 26 reads and at most 156.
        if (PlayerPrefs.GetInt("sharks0c0") == 1 && PlayerPrefs.GetInt("sharks1c0") == 1 && PlayerPrefs.GetInt("sharks2c0") == 1 && PlayerPrefs.GetInt("sharks3c0") == 1 && PlayerPrefs.GetInt("sharks4c0") == 1 &&
                    PlayerPrefs.GetInt("sharks5c0") == 1

                    || (PlayerPrefs.GetInt("sharks0c1") == 1 && PlayerPrefs.GetInt("sharks1c1") == 1 && PlayerPrefs.GetInt("sharks2c1") == 1 && PlayerPrefs.GetInt("sharks3c1") == 1 && PlayerPrefs.GetInt("sharks4c1") == 1 &&
                   PlayerPrefs.GetInt("sharks5c1") == 1

                   || (PlayerPrefs.GetInt("sharks0c2") == 1 && PlayerPrefs.GetInt("sharks1c2") == 1 && PlayerPrefs.GetInt("sharks2c2") == 1 && PlayerPrefs.GetInt("sharks3c2") == 1 && PlayerPrefs.GetInt("sharks4c2") == 1 &&
                  PlayerPrefs.GetInt("sharks5c2") == 1

                  || (PlayerPrefs.GetInt("sharks0c3") == 1 && PlayerPrefs.GetInt("sharks1c3") == 1 && PlayerPrefs.GetInt("sharks2c3") == 1 && PlayerPrefs.GetInt("sharks3c3") == 1 && PlayerPrefs.GetInt("sharks4c3") == 1 &&
                 PlayerPrefs.GetInt("sharks5c3") == 1

                 || (PlayerPrefs.GetInt("sharks0c4") == 1 && PlayerPrefs.GetInt("sharks1c4") == 1 && PlayerPrefs.GetInt("sharks2c4") == 1 && PlayerPrefs.GetInt("sharks3c4") == 1 && PlayerPrefs.GetInt("sharks4c4") == 1 &&
                PlayerPrefs.GetInt("sharks5c4") == 1

                || (PlayerPrefs.GetInt("sharks0c5") == 1 && PlayerPrefs.GetInt("sharks1c5") == 1 && PlayerPrefs.GetInt("sharks2c5") == 1 && PlayerPrefs.GetInt("sharks3c5") == 1 && PlayerPrefs.GetInt("sharks4c5") == 1 &&
               PlayerPrefs.GetInt("sharks5c5") == 1

               || (PlayerPrefs.GetInt("sharks0c6") == 1 && PlayerPrefs.GetInt("sharks1c6") == 1 && PlayerPrefs.GetInt("sharks2c6") == 1 && PlayerPrefs.GetInt("sharks3c6") == 1 && PlayerPrefs.GetInt("sharks4c6") == 1 &&
              PlayerPrefs.GetInt("sharks5c6") == 1

              || (PlayerPrefs.GetInt("sharks0c7") == 1 && PlayerPrefs.GetInt("sharks1c7") == 1 && PlayerPrefs.GetInt("sharks2c7") == 1 && PlayerPrefs.GetInt("sharks3c7") == 1 && PlayerPrefs.GetInt("sharks4c7") == 1 &&
             PlayerPrefs.GetInt("sharks5c7") == 1

             || (PlayerPrefs.GetInt("sharks0c8") == 1 && PlayerPrefs.GetInt("sharks1c8") == 1 && PlayerPrefs.GetInt("sharks2c8") == 1 && PlayerPrefs.GetInt("sharks3c8") == 1 && PlayerPrefs.GetInt("sharks4c8") == 1 &&
            PlayerPrefs.GetInt("sharks5c8") == 1

            || (PlayerPrefs.GetInt("sharks0c9") == 1 && PlayerPrefs.GetInt("sharks1c9") == 1 && PlayerPrefs.GetInt("sharks2c9") == 1 && PlayerPrefs.GetInt("sharks3c9") == 1 && PlayerPrefs.GetInt("sharks4c9") == 1 &&
            PlayerPrefs.GetInt("sharks5c9") == 1

            || (PlayerPrefs.GetInt("sharks0c10") == 1 && PlayerPrefs.GetInt("sharks1c10") == 1 && PlayerPrefs.GetInt("sharks2c10") == 1 && PlayerPrefs.GetInt("sharks3c10") == 1 && PlayerPrefs.GetInt("sharks4c10") == 1 &&
            PlayerPrefs.GetInt("sharks5c10") == 1

            || (PlayerPrefs.GetInt("sharks0c11") == 1 && PlayerPrefs.GetInt("sharks1c11") == 1 && PlayerPrefs.GetInt("sharks2c11") == 1 && PlayerPrefs.GetInt("sharks3c11") == 1 && PlayerPrefs.GetInt("sharks4c11") == 1 &&
            PlayerPrefs.GetInt("sharks5c11") == 1

            || (PlayerPrefs.GetInt("sharks0c12") == 1 && PlayerPrefs.GetInt("sharks1c12") == 1 && PlayerPrefs.GetInt("sharks2c12") == 1 && PlayerPrefs.GetInt("sharks3c12") == 1 && PlayerPrefs.GetInt("sharks4c12") == 1 &&
            PlayerPrefs.GetInt("sharks5c12") == 1

            || (PlayerPrefs.GetInt("sharks0c13") == 1 && PlayerPrefs.GetInt("sharks1c13") == 1 && PlayerPrefs.GetInt("sharks2c13") == 1 && PlayerPrefs.GetInt("sharks3c13") == 1 && PlayerPrefs.GetInt("sharks4c13") == 1 &&
            PlayerPrefs.GetInt("sharks5c13") == 1

            || (PlayerPrefs.GetInt("sharks0c14") == 1 && PlayerPrefs.GetInt("sharks1c14") == 1 && PlayerPrefs.GetInt("sharks2c14") == 1 && PlayerPrefs.GetInt("sharks3c14") == 1 && PlayerPrefs.GetInt("sharks4c14") == 1 &&
            PlayerPrefs.GetInt("sharks5c14") == 1

            || (PlayerPrefs.GetInt("sharks0c15") == 1 && PlayerPrefs.GetInt("sharks1c15") == 1 && PlayerPrefs.GetInt("sharks2c15") == 1 && PlayerPrefs.GetInt("sharks3c15") == 1 && PlayerPrefs.GetInt("sharks4c15") == 1 &&
            PlayerPrefs.GetInt("sharks5c15") == 1

            || (PlayerPrefs.GetInt("sharks0c16") == 1 && PlayerPrefs.GetInt("sharks1c16") == 1 && PlayerPrefs.GetInt("sharks2c16") == 1 && PlayerPrefs.GetInt("sharks3c16") == 1 && PlayerPrefs.GetInt("sharks4c16") == 1 &&
            PlayerPrefs.GetInt("sharks5c16") == 1

            || (PlayerPrefs.GetInt("sharks0c17") == 1 && PlayerPrefs.GetInt("sharks1c17") == 1 && PlayerPrefs.GetInt("sharks2c17") == 1 && PlayerPrefs.GetInt("sharks3c17") == 1 && PlayerPrefs.GetInt("sharks4c17") == 1 &&
            PlayerPrefs.GetInt("sharks5c17") == 1

            || (PlayerPrefs.GetInt("sharks0c18") == 1 && PlayerPrefs.GetInt("sharks1c18") == 1 && PlayerPrefs.GetInt("sharks2c18") == 1 && PlayerPrefs.GetInt("sharks3c18") == 1 && PlayerPrefs.GetInt("sharks4c18") == 1 &&
            PlayerPrefs.GetInt("sharks5c18") == 1

            || (PlayerPrefs.GetInt("sharks0c19") == 1 && PlayerPrefs.GetInt("sharks1c19") == 1 && PlayerPrefs.GetInt("sharks2c19") == 1 && PlayerPrefs.GetInt("sharks3c19") == 1 && PlayerPrefs.GetInt("sharks4c19") == 1 &&
            PlayerPrefs.GetInt("sharks5c19") == 1

            || (PlayerPrefs.GetInt("sharks0c20") == 1 && PlayerPrefs.GetInt("sharks1c20") == 1 && PlayerPrefs.GetInt("sharks2c20") == 1 && PlayerPrefs.GetInt("sharks3c20") == 1 && PlayerPrefs.GetInt("sharks4c20") == 1 &&
            PlayerPrefs.GetInt("sharks5c20") == 1

            || (PlayerPrefs.GetInt("sharks0c21") == 1 && PlayerPrefs.GetInt("sharks1c21") == 1 && PlayerPrefs.GetInt("sharks2c21") == 1 && PlayerPrefs.GetInt("sharks3c21") == 1 && PlayerPrefs.GetInt("sharks4c21") == 1 &&
            PlayerPrefs.GetInt("sharks5c21") == 1

            || (PlayerPrefs.GetInt("sharks0c22") == 1 && PlayerPrefs.GetInt("sharks1c22") == 1 && PlayerPrefs.GetInt("sharks2c22") == 1 && PlayerPrefs.GetInt("sharks3c22") == 1 && PlayerPrefs.GetInt("sharks4c22") == 1 &&
            PlayerPrefs.GetInt("sharks5c22") == 1

            || (PlayerPrefs.GetInt("sharks0c23") == 1 && PlayerPrefs.GetInt("sharks1c23") == 1 && PlayerPrefs.GetInt("sharks2c23") == 1 && PlayerPrefs.GetInt("sharks3c23") == 1 && PlayerPrefs.GetInt("sharks4c23") == 1 &&
            PlayerPrefs.GetInt("sharks5c23") == 1

            || (PlayerPrefs.GetInt("sharks0c24") == 1 && PlayerPrefs.GetInt("sharks1c24") == 1 && PlayerPrefs.GetInt("sharks2c24") == 1 && PlayerPrefs.GetInt("sharks3c24") == 1 && PlayerPrefs.GetInt("sharks4c24") == 1 &&
            PlayerPrefs.GetInt("sharks5c24") == 1

            || PlayerPrefs.GetInt("sharks0c25") == 1 && PlayerPrefs.GetInt("sharks1c25") == 1 && PlayerPrefs.GetInt("sharks2c25") == 1 && PlayerPrefs.GetInt("sharks3c25") == 1 && PlayerPrefs.GetInt("sharks4c25") == 1 &&
            PlayerPrefs.GetInt("sharks5c25") == 1)))))))))))))))))))))))))
        {

            // achivement17 is written as a plain 1 and is shared with the two blocks after this
            // one, so any of the three groups of first indices can set it.
            PlayerPrefs.SetInt("achivement17", 1);
            // achive17 gates the popup for all three groups together. The first group to pass in
            // any call shows the popup and stores 1; later passes from any group only rewrite
            // achivement17.
            if (PlayerPrefs.GetInt("achive17") == 0)
            {
                // The label text is written before the popup is activated, so the popup opens
                // already showing it.
                achivementLabel.text = "Dolphin Parade";
                AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt("achive17", 1);
            }

        }

        // Second group, first indices 6 to 11, with the same shape: it passes when some single C
        // has sharks6cC to sharks11cC all equal 1. There is no early return, so this runs even
        // when the group above already passed, and in that case it only rewrites achivement17.
        if (PlayerPrefs.GetInt("sharks6c0") == 1 && PlayerPrefs.GetInt("sharks7c0") == 1 && PlayerPrefs.GetInt("sharks8c0") == 1 && PlayerPrefs.GetInt("sharks9c0") == 1 && PlayerPrefs.GetInt("sharks10c0") == 1 &&
            PlayerPrefs.GetInt("sharks11c0") == 1

            || (PlayerPrefs.GetInt("sharks6c1") == 1 && PlayerPrefs.GetInt("sharks7c1") == 1 && PlayerPrefs.GetInt("sharks8c1") == 1 && PlayerPrefs.GetInt("sharks9c1") == 1 && PlayerPrefs.GetInt("sharks10c1") == 1 &&
           PlayerPrefs.GetInt("sharks11c1") == 1

           || (PlayerPrefs.GetInt("sharks6c2") == 1 && PlayerPrefs.GetInt("sharks7c2") == 1 && PlayerPrefs.GetInt("sharks8c2") == 1 && PlayerPrefs.GetInt("sharks9c2") == 1 && PlayerPrefs.GetInt("sharks10c2") == 1 &&
          PlayerPrefs.GetInt("sharks11c2") == 1

          || (PlayerPrefs.GetInt("sharks6c3") == 1 && PlayerPrefs.GetInt("sharks7c3") == 1 && PlayerPrefs.GetInt("sharks8c3") == 1 && PlayerPrefs.GetInt("sharks9c3") == 1 && PlayerPrefs.GetInt("sharks10c3") == 1 &&
         PlayerPrefs.GetInt("sharks11c3") == 1

         || (PlayerPrefs.GetInt("sharks6c4") == 1 && PlayerPrefs.GetInt("sharks7c4") == 1 && PlayerPrefs.GetInt("sharks8c4") == 1 && PlayerPrefs.GetInt("sharks9c4") == 1 && PlayerPrefs.GetInt("sharks10c4") == 1 &&
        PlayerPrefs.GetInt("sharks11c4") == 1

        || (PlayerPrefs.GetInt("sharks6c5") == 1 && PlayerPrefs.GetInt("sharks7c5") == 1 && PlayerPrefs.GetInt("sharks8c5") == 1 && PlayerPrefs.GetInt("sharks9c5") == 1 && PlayerPrefs.GetInt("sharks10c5") == 1 &&
       PlayerPrefs.GetInt("sharks11c5") == 1

       || (PlayerPrefs.GetInt("sharks6c6") == 1 && PlayerPrefs.GetInt("sharks7c6") == 1 && PlayerPrefs.GetInt("sharks8c6") == 1 && PlayerPrefs.GetInt("sharks9c6") == 1 && PlayerPrefs.GetInt("sharks10c6") == 1 &&
      PlayerPrefs.GetInt("sharks11c6") == 1

      || (PlayerPrefs.GetInt("sharks6c7") == 1 && PlayerPrefs.GetInt("sharks7c7") == 1 && PlayerPrefs.GetInt("sharks8c7") == 1 && PlayerPrefs.GetInt("sharks9c7") == 1 && PlayerPrefs.GetInt("sharks10c7") == 1 &&
     PlayerPrefs.GetInt("sharks11c7") == 1

     || (PlayerPrefs.GetInt("sharks6c8") == 1 && PlayerPrefs.GetInt("sharks7c8") == 1 && PlayerPrefs.GetInt("sharks8c8") == 1 && PlayerPrefs.GetInt("sharks9c8") == 1 && PlayerPrefs.GetInt("sharks10c8") == 1 &&
     PlayerPrefs.GetInt("sharks11c8") == 1

     || (PlayerPrefs.GetInt("sharks6c9") == 1 && PlayerPrefs.GetInt("sharks7c9") == 1 && PlayerPrefs.GetInt("sharks8c9") == 1 && PlayerPrefs.GetInt("sharks9c9") == 1 && PlayerPrefs.GetInt("sharks10c9") == 1 &&
     PlayerPrefs.GetInt("sharks11c9") == 1

     || (PlayerPrefs.GetInt("sharks6c10") == 1 && PlayerPrefs.GetInt("sharks7c10") == 1 && PlayerPrefs.GetInt("sharks8c10") == 1 && PlayerPrefs.GetInt("sharks9c10") == 1 && PlayerPrefs.GetInt("sharks10c10") == 1 &&
     PlayerPrefs.GetInt("sharks11c10") == 1

     || (PlayerPrefs.GetInt("sharks6c11") == 1 && PlayerPrefs.GetInt("sharks7c11") == 1 && PlayerPrefs.GetInt("sharks8c11") == 1 && PlayerPrefs.GetInt("sharks9c11") == 1 && PlayerPrefs.GetInt("sharks10c11") == 1 &&
     PlayerPrefs.GetInt("sharks11c11") == 1

     || (PlayerPrefs.GetInt("sharks6c12") == 1 && PlayerPrefs.GetInt("sharks7c12") == 1 && PlayerPrefs.GetInt("sharks8c12") == 1 && PlayerPrefs.GetInt("sharks9c12") == 1 && PlayerPrefs.GetInt("sharks10c12") == 1 &&
     PlayerPrefs.GetInt("sharks11c12") == 1

     || (PlayerPrefs.GetInt("sharks6c13") == 1 && PlayerPrefs.GetInt("sharks7c13") == 1 && PlayerPrefs.GetInt("sharks8c13") == 1 && PlayerPrefs.GetInt("sharks9c13") == 1 && PlayerPrefs.GetInt("sharks10c13") == 1 &&
     PlayerPrefs.GetInt("sharks11c13") == 1

     || (PlayerPrefs.GetInt("sharks6c14") == 1 && PlayerPrefs.GetInt("sharks7c14") == 1 && PlayerPrefs.GetInt("sharks8c14") == 1 && PlayerPrefs.GetInt("sharks9c14") == 1 && PlayerPrefs.GetInt("sharks10c14") == 1 &&
     PlayerPrefs.GetInt("sharks11c14") == 1

     || (PlayerPrefs.GetInt("sharks6c15") == 1 && PlayerPrefs.GetInt("sharks7c15") == 1 && PlayerPrefs.GetInt("sharks8c15") == 1 && PlayerPrefs.GetInt("sharks9c15") == 1 && PlayerPrefs.GetInt("sharks10c15") == 1 &&
     PlayerPrefs.GetInt("sharks11c15") == 1

     || (PlayerPrefs.GetInt("sharks6c16") == 1 && PlayerPrefs.GetInt("sharks7c16") == 1 && PlayerPrefs.GetInt("sharks8c16") == 1 && PlayerPrefs.GetInt("sharks9c16") == 1 && PlayerPrefs.GetInt("sharks10c16") == 1 &&
     PlayerPrefs.GetInt("sharks11c16") == 1

     || (PlayerPrefs.GetInt("sharks6c17") == 1 && PlayerPrefs.GetInt("sharks7c17") == 1 && PlayerPrefs.GetInt("sharks8c17") == 1 && PlayerPrefs.GetInt("sharks9c17") == 1 && PlayerPrefs.GetInt("sharks10c17") == 1 &&
     PlayerPrefs.GetInt("sharks11c17") == 1

     || (PlayerPrefs.GetInt("sharks6c18") == 1 && PlayerPrefs.GetInt("sharks7c18") == 1 && PlayerPrefs.GetInt("sharks8c18") == 1 && PlayerPrefs.GetInt("sharks9c18") == 1 && PlayerPrefs.GetInt("sharks10c18") == 1 &&
     PlayerPrefs.GetInt("sharks11c18") == 1

     || (PlayerPrefs.GetInt("sharks6c19") == 1 && PlayerPrefs.GetInt("sharks7c19") == 1 && PlayerPrefs.GetInt("sharks8c19") == 1 && PlayerPrefs.GetInt("sharks9c19") == 1 && PlayerPrefs.GetInt("sharks10c19") == 1 &&
     PlayerPrefs.GetInt("sharks11c19") == 1

     || (PlayerPrefs.GetInt("sharks6c20") == 1 && PlayerPrefs.GetInt("sharks7c20") == 1 && PlayerPrefs.GetInt("sharks8c20") == 1 && PlayerPrefs.GetInt("sharks9c20") == 1 && PlayerPrefs.GetInt("sharks10c20") == 1 &&
     PlayerPrefs.GetInt("sharks11c20") == 1

     || (PlayerPrefs.GetInt("sharks6c21") == 1 && PlayerPrefs.GetInt("sharks7c21") == 1 && PlayerPrefs.GetInt("sharks8c21") == 1 && PlayerPrefs.GetInt("sharks9c21") == 1 && PlayerPrefs.GetInt("sharks10c21") == 1 &&
     PlayerPrefs.GetInt("sharks11c21") == 1

     || (PlayerPrefs.GetInt("sharks6c22") == 1 && PlayerPrefs.GetInt("sharks7c22") == 1 && PlayerPrefs.GetInt("sharks8c22") == 1 && PlayerPrefs.GetInt("sharks9c22") == 1 && PlayerPrefs.GetInt("sharks10c22") == 1 &&
     PlayerPrefs.GetInt("sharks11c22") == 1

     || (PlayerPrefs.GetInt("sharks6c23") == 1 && PlayerPrefs.GetInt("sharks7c23") == 1 && PlayerPrefs.GetInt("sharks8c23") == 1 && PlayerPrefs.GetInt("sharks9c23") == 1 && PlayerPrefs.GetInt("sharks10c23") == 1 &&
     PlayerPrefs.GetInt("sharks11c23") == 1

     || (PlayerPrefs.GetInt("sharks6c24") == 1 && PlayerPrefs.GetInt("sharks7c24") == 1 && PlayerPrefs.GetInt("sharks8c24") == 1 && PlayerPrefs.GetInt("sharks9c24") == 1 && PlayerPrefs.GetInt("sharks10c24") == 1 &&
     PlayerPrefs.GetInt("sharks11c24") == 1

     || PlayerPrefs.GetInt("sharks6c25") == 1 && PlayerPrefs.GetInt("sharks7c25") == 1 && PlayerPrefs.GetInt("sharks8c25") == 1 && PlayerPrefs.GetInt("sharks9c25") == 1 && PlayerPrefs.GetInt("sharks10c25") == 1 &&
     PlayerPrefs.GetInt("sharks11c25") == 1)))))))))))))))))))))))))
        {

            PlayerPrefs.SetInt("achivement17", 1);
            // If the first group passed earlier in this same call, achive17 already reads 1 here,
            // because GetInt returns a value just stored by SetInt. The popup is then not opened a
            // second time.
            if (PlayerPrefs.GetInt("achive17") == 0)
            {
                achivementLabel.text = "Dolphin Parade";
                AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt("achive17", 1);
            }

        }
        // Third group, first indices 12 to 17. The three groups cover 0 to 17 without overlap, and
        // each is judged on its own: sharks12c3 to sharks17c3 all 1 passes here even if every key
        // with first index 0 to 11 is 0.
        if (PlayerPrefs.GetInt("sharks12c0") == 1 && PlayerPrefs.GetInt("sharks13c0") == 1 && PlayerPrefs.GetInt("sharks14c0") == 1 && PlayerPrefs.GetInt("sharks15c0") == 1 && PlayerPrefs.GetInt("sharks16c0") == 1 &&
                   PlayerPrefs.GetInt("sharks17c0") == 1
                   || (PlayerPrefs.GetInt("sharks12c1") == 1 && PlayerPrefs.GetInt("sharks13c1") == 1 && PlayerPrefs.GetInt("sharks14c1") == 1 && PlayerPrefs.GetInt("sharks15c1") == 1 && PlayerPrefs.GetInt("sharks16c1") == 1 &&
                  PlayerPrefs.GetInt("sharks17c1") == 1

                  || (PlayerPrefs.GetInt("sharks12c2") == 1 && PlayerPrefs.GetInt("sharks13c2") == 1 && PlayerPrefs.GetInt("sharks14c2") == 1 && PlayerPrefs.GetInt("sharks15c2") == 1 && PlayerPrefs.GetInt("sharks16c2") == 1 &&
                 PlayerPrefs.GetInt("sharks17c2") == 1

                 || (PlayerPrefs.GetInt("sharks12c3") == 1 && PlayerPrefs.GetInt("sharks13c3") == 1 && PlayerPrefs.GetInt("sharks14c3") == 1 && PlayerPrefs.GetInt("sharks15c3") == 1 && PlayerPrefs.GetInt("sharks16c3") == 1 &&
                PlayerPrefs.GetInt("sharks17c3") == 1

                || (PlayerPrefs.GetInt("sharks12c4") == 1 && PlayerPrefs.GetInt("sharks13c4") == 1 && PlayerPrefs.GetInt("sharks14c4") == 1 && PlayerPrefs.GetInt("sharks15c4") == 1 && PlayerPrefs.GetInt("sharks16c4") == 1 &&
               PlayerPrefs.GetInt("sharks17c4") == 1

               || (PlayerPrefs.GetInt("sharks12c5") == 1 && PlayerPrefs.GetInt("sharks13c5") == 1 && PlayerPrefs.GetInt("sharks14c5") == 1 && PlayerPrefs.GetInt("sharks15c5") == 1 && PlayerPrefs.GetInt("sharks16c5") == 1 &&
              PlayerPrefs.GetInt("sharks17c5") == 1

              || (PlayerPrefs.GetInt("sharks12c6") == 1 && PlayerPrefs.GetInt("sharks13c6") == 1 && PlayerPrefs.GetInt("sharks14c6") == 1 && PlayerPrefs.GetInt("sharks15c6") == 1 && PlayerPrefs.GetInt("sharks16c6") == 1 &&
             PlayerPrefs.GetInt("sharks17c6") == 1

             || (PlayerPrefs.GetInt("sharks12c7") == 1 && PlayerPrefs.GetInt("sharks13c7") == 1 && PlayerPrefs.GetInt("sharks14c7") == 1 && PlayerPrefs.GetInt("sharks15c7") == 1 && PlayerPrefs.GetInt("sharks16c7") == 1 &&
            PlayerPrefs.GetInt("sharks17c7") == 1

            || (PlayerPrefs.GetInt("sharks12c8") == 1 && PlayerPrefs.GetInt("sharks13c8") == 1 && PlayerPrefs.GetInt("sharks14c8") == 1 && PlayerPrefs.GetInt("sharks15c8") == 1 && PlayerPrefs.GetInt("sharks16c8") == 1 &&
            PlayerPrefs.GetInt("sharks17c8") == 1

            || (PlayerPrefs.GetInt("sharks12c9") == 1 && PlayerPrefs.GetInt("sharks13c9") == 1 && PlayerPrefs.GetInt("sharks14c9") == 1 && PlayerPrefs.GetInt("sharks15c9") == 1 && PlayerPrefs.GetInt("sharks16c9") == 1 &&
            PlayerPrefs.GetInt("sharks17c9") == 1

            || (PlayerPrefs.GetInt("sharks12c10") == 1 && PlayerPrefs.GetInt("sharks13c10") == 1 && PlayerPrefs.GetInt("sharks14c10") == 1 && PlayerPrefs.GetInt("sharks15c10") == 1 && PlayerPrefs.GetInt("sharks16c10") == 1 &&
            PlayerPrefs.GetInt("sharks17c10") == 1

            || (PlayerPrefs.GetInt("sharks12c11") == 1 && PlayerPrefs.GetInt("sharks13c11") == 1 && PlayerPrefs.GetInt("sharks14c11") == 1 && PlayerPrefs.GetInt("sharks15c11") == 1 && PlayerPrefs.GetInt("sharks16c11") == 1 &&
            PlayerPrefs.GetInt("sharks17c11") == 1

            || (PlayerPrefs.GetInt("sharks12c12") == 1 && PlayerPrefs.GetInt("sharks13c12") == 1 && PlayerPrefs.GetInt("sharks14c12") == 1 && PlayerPrefs.GetInt("sharks15c12") == 1 && PlayerPrefs.GetInt("sharks16c12") == 1 &&
            PlayerPrefs.GetInt("sharks17c12") == 1

            || (PlayerPrefs.GetInt("sharks12c13") == 1 && PlayerPrefs.GetInt("sharks13c13") == 1 && PlayerPrefs.GetInt("sharks14c13") == 1 && PlayerPrefs.GetInt("sharks15c13") == 1 && PlayerPrefs.GetInt("sharks16c13") == 1 &&
            PlayerPrefs.GetInt("sharks17c13") == 1

            || (PlayerPrefs.GetInt("sharks12c14") == 1 && PlayerPrefs.GetInt("sharks13c14") == 1 && PlayerPrefs.GetInt("sharks14c14") == 1 && PlayerPrefs.GetInt("sharks15c14") == 1 && PlayerPrefs.GetInt("sharks16c14") == 1 &&
            PlayerPrefs.GetInt("sharks17c14") == 1

            || (PlayerPrefs.GetInt("sharks12c15") == 1 && PlayerPrefs.GetInt("sharks13c15") == 1 && PlayerPrefs.GetInt("sharks14c15") == 1 && PlayerPrefs.GetInt("sharks15c15") == 1 && PlayerPrefs.GetInt("sharks16c15") == 1 &&
            PlayerPrefs.GetInt("sharks17c15") == 1

            || (PlayerPrefs.GetInt("sharks12c16") == 1 && PlayerPrefs.GetInt("sharks13c16") == 1 && PlayerPrefs.GetInt("sharks14c16") == 1 && PlayerPrefs.GetInt("sharks15c16") == 1 && PlayerPrefs.GetInt("sharks16c16") == 1 &&
            PlayerPrefs.GetInt("sharks17c16") == 1

            || (PlayerPrefs.GetInt("sharks12c17") == 1 && PlayerPrefs.GetInt("sharks13c17") == 1 && PlayerPrefs.GetInt("sharks14c17") == 1 && PlayerPrefs.GetInt("sharks15c17") == 1 && PlayerPrefs.GetInt("sharks16c17") == 1 &&
            PlayerPrefs.GetInt("sharks17c17") == 1

            || (PlayerPrefs.GetInt("sharks12c18") == 1 && PlayerPrefs.GetInt("sharks13c18") == 1 && PlayerPrefs.GetInt("sharks14c18") == 1 && PlayerPrefs.GetInt("sharks15c18") == 1 && PlayerPrefs.GetInt("sharks16c18") == 1 &&
            PlayerPrefs.GetInt("sharks17c18") == 1

            || (PlayerPrefs.GetInt("sharks12c19") == 1 && PlayerPrefs.GetInt("sharks13c19") == 1 && PlayerPrefs.GetInt("sharks14c19") == 1 && PlayerPrefs.GetInt("sharks15c19") == 1 && PlayerPrefs.GetInt("sharks16c19") == 1 &&
            PlayerPrefs.GetInt("sharks17c19") == 1

            || (PlayerPrefs.GetInt("sharks12c20") == 1 && PlayerPrefs.GetInt("sharks13c20") == 1 && PlayerPrefs.GetInt("sharks14c20") == 1 && PlayerPrefs.GetInt("sharks15c20") == 1 && PlayerPrefs.GetInt("sharks16c20") == 1 &&
            PlayerPrefs.GetInt("sharks17c20") == 1

            || (PlayerPrefs.GetInt("sharks12c21") == 1 && PlayerPrefs.GetInt("sharks13c21") == 1 && PlayerPrefs.GetInt("sharks14c21") == 1 && PlayerPrefs.GetInt("sharks15c21") == 1 && PlayerPrefs.GetInt("sharks16c21") == 1 &&
            PlayerPrefs.GetInt("sharks17c21") == 1

            || (PlayerPrefs.GetInt("sharks12c22") == 1 && PlayerPrefs.GetInt("sharks13c22") == 1 && PlayerPrefs.GetInt("sharks14c22") == 1 && PlayerPrefs.GetInt("sharks15c22") == 1 && PlayerPrefs.GetInt("sharks16c22") == 1 &&
            PlayerPrefs.GetInt("sharks17c22") == 1

            || (PlayerPrefs.GetInt("sharks12c23") == 1 && PlayerPrefs.GetInt("sharks13c23") == 1 && PlayerPrefs.GetInt("sharks14c23") == 1 && PlayerPrefs.GetInt("sharks15c23") == 1 && PlayerPrefs.GetInt("sharks16c23") == 1 &&
            PlayerPrefs.GetInt("sharks17c23") == 1

            || (PlayerPrefs.GetInt("sharks12c24") == 1 && PlayerPrefs.GetInt("sharks13c24") == 1 && PlayerPrefs.GetInt("sharks14c24") == 1 && PlayerPrefs.GetInt("sharks15c24") == 1 && PlayerPrefs.GetInt("sharks16c24") == 1 &&
            PlayerPrefs.GetInt("sharks17c24") == 1

            || PlayerPrefs.GetInt("sharks12c25") == 1 && PlayerPrefs.GetInt("sharks13c25") == 1 && PlayerPrefs.GetInt("sharks14c25") == 1 && PlayerPrefs.GetInt("sharks15c25") == 1 && PlayerPrefs.GetInt("sharks16c25") == 1 &&
            PlayerPrefs.GetInt("sharks17c25") == 1)))))))))))))))))))))))))
        {

            // This write is the same as in the two earlier groups, so achivement17 becomes 1 when
            // any of the three groups passes.
            PlayerPrefs.SetInt("achivement17", 1);
            if (PlayerPrefs.GetInt("achive17") == 0)
            {
                achivementLabel.text = "Dolphin Parade";
                AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt("achive17", 1);
            }

        }
        // This test differs from the one above: each of first indices 0 to 5 needs at least one C
        // with value 1, but the C values may differ. sharks0c2, sharks1c7, sharks2c0, sharks3c25,
        // sharks4c2 and sharks5c11 all equal to 1 pass here, while they fail the single-C test.
        if (PlayerPrefs.GetInt("sharks0c0") == 1 || PlayerPrefs.GetInt("sharks0c1") == 1 || PlayerPrefs.GetInt("sharks0c2") == 1 || PlayerPrefs.GetInt("sharks0c3") == 1 || PlayerPrefs.GetInt("sharks0c4") == 1
            || PlayerPrefs.GetInt("sharks0c5") == 1 || PlayerPrefs.GetInt("sharks0c6") == 1 || PlayerPrefs.GetInt("sharks0c7") == 1 || PlayerPrefs.GetInt("sharks0c8") == 1 || PlayerPrefs.GetInt("sharks0c9") == 1
            || PlayerPrefs.GetInt("sharks0c10") == 1 || PlayerPrefs.GetInt("sharks0c11") == 1 || PlayerPrefs.GetInt("sharks0c12") == 1 || PlayerPrefs.GetInt("sharks0c13") == 1 || PlayerPrefs.GetInt("sharks0c14") == 1
            || PlayerPrefs.GetInt("sharks0c15") == 1 || PlayerPrefs.GetInt("sharks0c16") == 1 || PlayerPrefs.GetInt("sharks0c17") == 1 || PlayerPrefs.GetInt("sharks0c18") == 1 || PlayerPrefs.GetInt("sharks0c19") == 1 ||
            PlayerPrefs.GetInt("sharks0c20") == 1 || PlayerPrefs.GetInt("sharks0c21") == 1 || PlayerPrefs.GetInt("sharks0c22") == 1 || PlayerPrefs.GetInt("sharks0c23") == 1 || PlayerPrefs.GetInt("sharks0c24") == 1 || PlayerPrefs.GetInt("sharks0c25") == 1)
        {

            // Each nested level adds the next first index, up to 5 in the innermost test. Any data
            // that passes the single-C test for this group also passes this one, because one
            // shared C already gives every first index a match.
            if (PlayerPrefs.GetInt("sharks1c0") == 1 || PlayerPrefs.GetInt("sharks1c1") == 1 || PlayerPrefs.GetInt("sharks1c2") == 1 || PlayerPrefs.GetInt("sharks1c3") == 1 || PlayerPrefs.GetInt("sharks1c4") == 1
                || PlayerPrefs.GetInt("sharks1c5") == 1 || PlayerPrefs.GetInt("sharks1c6") == 1 || PlayerPrefs.GetInt("sharks1c7") == 1 || PlayerPrefs.GetInt("sharks1c8") == 1 || PlayerPrefs.GetInt("sharks1c9") == 1
                || PlayerPrefs.GetInt("sharks1c10") == 1 || PlayerPrefs.GetInt("sharks1c11") == 1 || PlayerPrefs.GetInt("sharks1c12") == 1 || PlayerPrefs.GetInt("sharks1c13") == 1 || PlayerPrefs.GetInt("sharks1c14") == 1
                || PlayerPrefs.GetInt("sharks1c15") == 1 || PlayerPrefs.GetInt("sharks1c16") == 1 || PlayerPrefs.GetInt("sharks1c17") == 1 || PlayerPrefs.GetInt("sharks1c18") == 1 || PlayerPrefs.GetInt("sharks1c19") == 1 ||
                PlayerPrefs.GetInt("sharks1c20") == 1 || PlayerPrefs.GetInt("sharks1c21") == 1 || PlayerPrefs.GetInt("sharks1c22") == 1 || PlayerPrefs.GetInt("sharks1c23") == 1 || PlayerPrefs.GetInt("sharks1c24") == 1 || PlayerPrefs.GetInt("sharks1c25") == 1)
            {

                // A level stops at the first C with value 1, so a first index whose C = 0 key is
                // set costs one read. A first index with no key set costs all 26 reads and ends
                // the test.
                if (PlayerPrefs.GetInt("sharks2c0") == 1 || PlayerPrefs.GetInt("sharks2c1") == 1 || PlayerPrefs.GetInt("sharks2c2") == 1 || PlayerPrefs.GetInt("sharks2c3") == 1 || PlayerPrefs.GetInt("sharks2c4") == 1
                || PlayerPrefs.GetInt("sharks2c5") == 1 || PlayerPrefs.GetInt("sharks2c6") == 1 || PlayerPrefs.GetInt("sharks2c7") == 1 || PlayerPrefs.GetInt("sharks2c8") == 1 || PlayerPrefs.GetInt("sharks2c9") == 1
                || PlayerPrefs.GetInt("sharks2c10") == 1 || PlayerPrefs.GetInt("sharks2c11") == 1 || PlayerPrefs.GetInt("sharks2c12") == 1 || PlayerPrefs.GetInt("sharks2c13") == 1 || PlayerPrefs.GetInt("sharks2c14") == 1
                || PlayerPrefs.GetInt("sharks2c15") == 1 || PlayerPrefs.GetInt("sharks2c16") == 1 || PlayerPrefs.GetInt("sharks2c17") == 1 || PlayerPrefs.GetInt("sharks2c18") == 1 || PlayerPrefs.GetInt("sharks2c19") == 1 ||
                PlayerPrefs.GetInt("sharks2c20") == 1 || PlayerPrefs.GetInt("sharks2c21") == 1 || PlayerPrefs.GetInt("sharks2c22") == 1 || PlayerPrefs.GetInt("sharks2c23") == 1 || PlayerPrefs.GetInt("sharks2c24") == 1 || PlayerPrefs.GetInt("sharks2c25") == 1)
                {
                    if (PlayerPrefs.GetInt("sharks3c0") == 1 || PlayerPrefs.GetInt("sharks3c1") == 1 || PlayerPrefs.GetInt("sharks3c2") == 1 || PlayerPrefs.GetInt("sharks3c3") == 1 || PlayerPrefs.GetInt("sharks3c4") == 1
                || PlayerPrefs.GetInt("sharks3c5") == 1 || PlayerPrefs.GetInt("sharks3c6") == 1 || PlayerPrefs.GetInt("sharks3c7") == 1 || PlayerPrefs.GetInt("sharks3c8") == 1 || PlayerPrefs.GetInt("sharks3c9") == 1
                || PlayerPrefs.GetInt("sharks3c10") == 1 || PlayerPrefs.GetInt("sharks3c11") == 1 || PlayerPrefs.GetInt("sharks3c12") == 1 || PlayerPrefs.GetInt("sharks3c13") == 1 || PlayerPrefs.GetInt("sharks3c14") == 1
                || PlayerPrefs.GetInt("sharks3c15") == 1 || PlayerPrefs.GetInt("sharks3c16") == 1 || PlayerPrefs.GetInt("sharks3c17") == 1 || PlayerPrefs.GetInt("sharks3c18") == 1 || PlayerPrefs.GetInt("sharks3c19") == 1 ||
                PlayerPrefs.GetInt("sharks3c20") == 1 || PlayerPrefs.GetInt("sharks3c21") == 1 || PlayerPrefs.GetInt("sharks3c22") == 1 || PlayerPrefs.GetInt("sharks3c23") == 1 || PlayerPrefs.GetInt("sharks3c24") == 1 || PlayerPrefs.GetInt("sharks3c25") == 1)
                    {
                        if (PlayerPrefs.GetInt("sharks4c0") == 1 || PlayerPrefs.GetInt("sharks4c1") == 1 || PlayerPrefs.GetInt("sharks4c2") == 1 || PlayerPrefs.GetInt("sharks4c3") == 1 || PlayerPrefs.GetInt("sharks4c4") == 1
                || PlayerPrefs.GetInt("sharks4c5") == 1 || PlayerPrefs.GetInt("sharks4c6") == 1 || PlayerPrefs.GetInt("sharks4c7") == 1 || PlayerPrefs.GetInt("sharks4c8") == 1 || PlayerPrefs.GetInt("sharks4c9") == 1
                || PlayerPrefs.GetInt("sharks4c10") == 1 || PlayerPrefs.GetInt("sharks4c11") == 1 || PlayerPrefs.GetInt("sharks4c12") == 1 || PlayerPrefs.GetInt("sharks4c13") == 1 || PlayerPrefs.GetInt("sharks4c14") == 1
                || PlayerPrefs.GetInt("sharks4c15") == 1 || PlayerPrefs.GetInt("sharks4c16") == 1 || PlayerPrefs.GetInt("sharks4c17") == 1 || PlayerPrefs.GetInt("sharks4c18") == 1 || PlayerPrefs.GetInt("sharks4c19") == 1 ||
                PlayerPrefs.GetInt("sharks4c20") == 1 || PlayerPrefs.GetInt("sharks4c21") == 1 || PlayerPrefs.GetInt("sharks4c22") == 1 || PlayerPrefs.GetInt("sharks4c23") == 1 || PlayerPrefs.GetInt("sharks4c24") == 1 || PlayerPrefs.GetInt("sharks4c25") == 1)
                        {
                            // Passing this innermost check means all six first indices 0 to 5 had
                            // a key set. Keys of the ispurchased family are not consulted by this
                            // test.
                            if (PlayerPrefs.GetInt("sharks5c0") == 1 || PlayerPrefs.GetInt("sharks5c1") == 1 || PlayerPrefs.GetInt("sharks5c2") == 1 || PlayerPrefs.GetInt("sharks5c3") == 1 || PlayerPrefs.GetInt("sharks5c4") == 1
                || PlayerPrefs.GetInt("sharks5c5") == 1 || PlayerPrefs.GetInt("sharks5c6") == 1 || PlayerPrefs.GetInt("sharks5c7") == 1 || PlayerPrefs.GetInt("sharks5c8") == 1 || PlayerPrefs.GetInt("sharks5c9") == 1
                || PlayerPrefs.GetInt("sharks5c10") == 1 || PlayerPrefs.GetInt("sharks5c11") == 1 || PlayerPrefs.GetInt("sharks5c12") == 1 || PlayerPrefs.GetInt("sharks5c13") == 1 || PlayerPrefs.GetInt("sharks5c14") == 1
                || PlayerPrefs.GetInt("sharks5c15") == 1 || PlayerPrefs.GetInt("sharks5c16") == 1 || PlayerPrefs.GetInt("sharks5c17") == 1 || PlayerPrefs.GetInt("sharks5c18") == 1 || PlayerPrefs.GetInt("sharks5c19") == 1 ||
                PlayerPrefs.GetInt("sharks5c20") == 1 || PlayerPrefs.GetInt("sharks5c21") == 1 || PlayerPrefs.GetInt("sharks5c22") == 1 || PlayerPrefs.GetInt("sharks5c23") == 1 || PlayerPrefs.GetInt("sharks5c24") == 1 || PlayerPrefs.GetInt("sharks5c25") == 1)
                            {


                                // achivement18 is written as 1 on every passing call, is never
                                // cleared here, and is shared by the three group blocks.
                                PlayerPrefs.SetInt("achivement18", 1);
                                // The gate is shared across the three groups, so at most one popup
                                // with this text appears per saved data set, even if all three
                                // groups pass in the same call.
                                if (PlayerPrefs.GetInt("achive18") == 0)
                                {
                                    // These blocks run last in the method, so on a call where
                                    // several achievements appear for the first time, this is the
                                    // text the popup ends up showing.
                                    achivementLabel.text = "The Party";
                                    AchivementPopupOkay.SetActive(true);
                                    PlayerPrefs.SetInt("achive18", 1);
                                }

                            }

                        }

                    }

                }

            }

        }
        // The same any-C-per-first-index test for first indices 6 to 11. It is evaluated whatever
        // the result was for 0 to 5.
        if (PlayerPrefs.GetInt("sharks6c0") == 1 || PlayerPrefs.GetInt("sharks6c1") == 1 || PlayerPrefs.GetInt("sharks6c2") == 1 || PlayerPrefs.GetInt("sharks6c3") == 1 || PlayerPrefs.GetInt("sharks6c4") == 1
            || PlayerPrefs.GetInt("sharks6c5") == 1 || PlayerPrefs.GetInt("sharks6c6") == 1 || PlayerPrefs.GetInt("sharks6c7") == 1 || PlayerPrefs.GetInt("sharks6c8") == 1 || PlayerPrefs.GetInt("sharks6c9") == 1
            || PlayerPrefs.GetInt("sharks6c10") == 1 || PlayerPrefs.GetInt("sharks6c11") == 1 || PlayerPrefs.GetInt("sharks6c12") == 1 || PlayerPrefs.GetInt("sharks6c13") == 1 || PlayerPrefs.GetInt("sharks6c14") == 1
            || PlayerPrefs.GetInt("sharks6c15") == 1 || PlayerPrefs.GetInt("sharks6c16") == 1 || PlayerPrefs.GetInt("sharks6c17") == 1 || PlayerPrefs.GetInt("sharks6c18") == 1 || PlayerPrefs.GetInt("sharks6c19") == 1 ||
            PlayerPrefs.GetInt("sharks6c20") == 1 || PlayerPrefs.GetInt("sharks6c21") == 1 || PlayerPrefs.GetInt("sharks6c22") == 1 || PlayerPrefs.GetInt("sharks6c23") == 1 || PlayerPrefs.GetInt("sharks6c24") == 1 || PlayerPrefs.GetInt("sharks6c25") == 1)
        {

            if (PlayerPrefs.GetInt("sharks7c0") == 1 || PlayerPrefs.GetInt("sharks7c1") == 1 || PlayerPrefs.GetInt("sharks7c2") == 1 || PlayerPrefs.GetInt("sharks7c3") == 1 || PlayerPrefs.GetInt("sharks7c4") == 1
                || PlayerPrefs.GetInt("sharks7c5") == 1 || PlayerPrefs.GetInt("sharks7c6") == 1 || PlayerPrefs.GetInt("sharks7c7") == 1 || PlayerPrefs.GetInt("sharks7c8") == 1 || PlayerPrefs.GetInt("sharks7c9") == 1
                || PlayerPrefs.GetInt("sharks7c10") == 1 || PlayerPrefs.GetInt("sharks7c11") == 1 || PlayerPrefs.GetInt("sharks7c12") == 1 || PlayerPrefs.GetInt("sharks7c13") == 1 || PlayerPrefs.GetInt("sharks7c14") == 1
                || PlayerPrefs.GetInt("sharks7c15") == 1 || PlayerPrefs.GetInt("sharks7c16") == 1 || PlayerPrefs.GetInt("sharks7c17") == 1 || PlayerPrefs.GetInt("sharks7c18") == 1 || PlayerPrefs.GetInt("sharks7c19") == 1 ||
                PlayerPrefs.GetInt("sharks7c20") == 1 || PlayerPrefs.GetInt("sharks7c21") == 1 || PlayerPrefs.GetInt("sharks7c22") == 1 || PlayerPrefs.GetInt("sharks7c23") == 1 || PlayerPrefs.GetInt("sharks7c24") == 1 || PlayerPrefs.GetInt("sharks7c25") == 1)
            {

                if (PlayerPrefs.GetInt("sharks8c0") == 1 || PlayerPrefs.GetInt("sharks8c1") == 1 || PlayerPrefs.GetInt("sharks8c2") == 1 || PlayerPrefs.GetInt("sharks8c3") == 1 || PlayerPrefs.GetInt("sharks8c4") == 1
                || PlayerPrefs.GetInt("sharks8c5") == 1 || PlayerPrefs.GetInt("sharks8c6") == 1 || PlayerPrefs.GetInt("sharks8c7") == 1 || PlayerPrefs.GetInt("sharks8c8") == 1 || PlayerPrefs.GetInt("sharks8c9") == 1
                || PlayerPrefs.GetInt("sharks8c10") == 1 || PlayerPrefs.GetInt("sharks8c11") == 1 || PlayerPrefs.GetInt("sharks8c12") == 1 || PlayerPrefs.GetInt("sharks8c13") == 1 || PlayerPrefs.GetInt("sharks8c14") == 1
                || PlayerPrefs.GetInt("sharks8c15") == 1 || PlayerPrefs.GetInt("sharks8c16") == 1 || PlayerPrefs.GetInt("sharks8c17") == 1 || PlayerPrefs.GetInt("sharks8c18") == 1 || PlayerPrefs.GetInt("sharks8c19") == 1 ||
                PlayerPrefs.GetInt("sharks8c20") == 1 || PlayerPrefs.GetInt("sharks8c21") == 1 || PlayerPrefs.GetInt("sharks8c22") == 1 || PlayerPrefs.GetInt("sharks8c23") == 1 || PlayerPrefs.GetInt("sharks8c24") == 1 || PlayerPrefs.GetInt("sharks8c25") == 1)
                {
                    if (PlayerPrefs.GetInt("sharks9c0") == 1 || PlayerPrefs.GetInt("sharks9c1") == 1 || PlayerPrefs.GetInt("sharks9c2") == 1 || PlayerPrefs.GetInt("sharks9c3") == 1 || PlayerPrefs.GetInt("sharks9c4") == 1
                || PlayerPrefs.GetInt("sharks9c5") == 1 || PlayerPrefs.GetInt("sharks9c6") == 1 || PlayerPrefs.GetInt("sharks9c7") == 1 || PlayerPrefs.GetInt("sharks9c8") == 1 || PlayerPrefs.GetInt("sharks9c9") == 1
                || PlayerPrefs.GetInt("sharks9c10") == 1 || PlayerPrefs.GetInt("sharks9c11") == 1 || PlayerPrefs.GetInt("sharks9c12") == 1 || PlayerPrefs.GetInt("sharks9c13") == 1 || PlayerPrefs.GetInt("sharks9c14") == 1
                || PlayerPrefs.GetInt("sharks9c15") == 1 || PlayerPrefs.GetInt("sharks9c16") == 1 || PlayerPrefs.GetInt("sharks9c17") == 1 || PlayerPrefs.GetInt("sharks9c18") == 1 || PlayerPrefs.GetInt("sharks9c19") == 1 ||
                PlayerPrefs.GetInt("sharks9c20") == 1 || PlayerPrefs.GetInt("sharks9c21") == 1 || PlayerPrefs.GetInt("sharks9c22") == 1 || PlayerPrefs.GetInt("sharks9c23") == 1 || PlayerPrefs.GetInt("sharks9c24") == 1 || PlayerPrefs.GetInt("sharks9c25") == 1)
                    {
                        if (PlayerPrefs.GetInt("sharks10c0") == 1 || PlayerPrefs.GetInt("sharks10c1") == 1 || PlayerPrefs.GetInt("sharks10c2") == 1 || PlayerPrefs.GetInt("sharks10c3") == 1 || PlayerPrefs.GetInt("sharks10c4") == 1
                || PlayerPrefs.GetInt("sharks10c5") == 1 || PlayerPrefs.GetInt("sharks10c6") == 1 || PlayerPrefs.GetInt("sharks10c7") == 1 || PlayerPrefs.GetInt("sharks10c8") == 1 || PlayerPrefs.GetInt("sharks10c9") == 1
                || PlayerPrefs.GetInt("sharks10c10") == 1 || PlayerPrefs.GetInt("sharks10c11") == 1 || PlayerPrefs.GetInt("sharks10c12") == 1 || PlayerPrefs.GetInt("sharks10c13") == 1 || PlayerPrefs.GetInt("sharks10c14") == 1
                || PlayerPrefs.GetInt("sharks10c15") == 1 || PlayerPrefs.GetInt("sharks10c16") == 1 || PlayerPrefs.GetInt("sharks10c17") == 1 || PlayerPrefs.GetInt("sharks10c18") == 1 || PlayerPrefs.GetInt("sharks10c19") == 1 ||
                PlayerPrefs.GetInt("sharks10c20") == 1 || PlayerPrefs.GetInt("sharks10c21") == 1 || PlayerPrefs.GetInt("sharks10c22") == 1 || PlayerPrefs.GetInt("sharks10c23") == 1 || PlayerPrefs.GetInt("sharks10c24") == 1 || PlayerPrefs.GetInt("sharks10c25") == 1)
                        {
                            if (PlayerPrefs.GetInt("sharks11c0") == 1 || PlayerPrefs.GetInt("sharks11c1") == 1 || PlayerPrefs.GetInt("sharks11c2") == 1 || PlayerPrefs.GetInt("sharks11c3") == 1 || PlayerPrefs.GetInt("sharks11c4") == 1
                || PlayerPrefs.GetInt("sharks11c5") == 1 || PlayerPrefs.GetInt("sharks11c6") == 1 || PlayerPrefs.GetInt("sharks11c7") == 1 || PlayerPrefs.GetInt("sharks11c8") == 1 || PlayerPrefs.GetInt("sharks11c9") == 1
                || PlayerPrefs.GetInt("sharks11c10") == 1 || PlayerPrefs.GetInt("sharks11c11") == 1 || PlayerPrefs.GetInt("sharks11c12") == 1 || PlayerPrefs.GetInt("sharks11c13") == 1 || PlayerPrefs.GetInt("sharks11c14") == 1
                || PlayerPrefs.GetInt("sharks11c15") == 1 || PlayerPrefs.GetInt("sharks11c16") == 1 || PlayerPrefs.GetInt("sharks11c17") == 1 || PlayerPrefs.GetInt("sharks11c18") == 1 || PlayerPrefs.GetInt("sharks11c19") == 1 ||
                PlayerPrefs.GetInt("sharks11c20") == 1 || PlayerPrefs.GetInt("sharks11c21") == 1 || PlayerPrefs.GetInt("sharks11c22") == 1 || PlayerPrefs.GetInt("sharks11c23") == 1 || PlayerPrefs.GetInt("sharks11c24") == 1 || PlayerPrefs.GetInt("sharks11c25") == 1)
                            {


                                PlayerPrefs.SetInt("achivement18", 1);
                                if (PlayerPrefs.GetInt("achive18") == 0)
                                {
                                    achivementLabel.text = "The Party";
                                    AchivementPopupOkay.SetActive(true);
                                    PlayerPrefs.SetInt("achive18", 1);
                                }

                            }

                        }

                    }

                }

            }

        }
        // Last group, first indices 12 to 17, which ends the method. As with the other groups, a
        // failure at any level leaves every key and scene object as the earlier steps left them.
        if (PlayerPrefs.GetInt("sharks12c0") == 1 || PlayerPrefs.GetInt("sharks12c1") == 1 || PlayerPrefs.GetInt("sharks12c2") == 1 || PlayerPrefs.GetInt("sharks12c3") == 1 || PlayerPrefs.GetInt("sharks12c4") == 1
            || PlayerPrefs.GetInt("sharks12c5") == 1 || PlayerPrefs.GetInt("sharks12c6") == 1 || PlayerPrefs.GetInt("sharks12c7") == 1 || PlayerPrefs.GetInt("sharks12c8") == 1 || PlayerPrefs.GetInt("sharks12c9") == 1
            || PlayerPrefs.GetInt("sharks12c10") == 1 || PlayerPrefs.GetInt("sharks12c11") == 1 || PlayerPrefs.GetInt("sharks12c12") == 1 || PlayerPrefs.GetInt("sharks12c13") == 1 || PlayerPrefs.GetInt("sharks12c14") == 1
            || PlayerPrefs.GetInt("sharks12c15") == 1 || PlayerPrefs.GetInt("sharks12c16") == 1 || PlayerPrefs.GetInt("sharks12c17") == 1 || PlayerPrefs.GetInt("sharks12c18") == 1 || PlayerPrefs.GetInt("sharks12c19") == 1 ||
            PlayerPrefs.GetInt("sharks12c20") == 1 || PlayerPrefs.GetInt("sharks12c21") == 1 || PlayerPrefs.GetInt("sharks12c22") == 1 || PlayerPrefs.GetInt("sharks12c23") == 1 || PlayerPrefs.GetInt("sharks12c24") == 1 || PlayerPrefs.GetInt("sharks12c25") == 1)
        {

            if (PlayerPrefs.GetInt("sharks13c0") == 1 || PlayerPrefs.GetInt("sharks13c1") == 1 || PlayerPrefs.GetInt("sharks13c2") == 1 || PlayerPrefs.GetInt("sharks13c3") == 1 || PlayerPrefs.GetInt("sharks13c4") == 1
                || PlayerPrefs.GetInt("sharks13c5") == 1 || PlayerPrefs.GetInt("sharks13c6") == 1 || PlayerPrefs.GetInt("sharks13c7") == 1 || PlayerPrefs.GetInt("sharks13c8") == 1 || PlayerPrefs.GetInt("sharks13c9") == 1
                || PlayerPrefs.GetInt("sharks13c10") == 1 || PlayerPrefs.GetInt("sharks13c11") == 1 || PlayerPrefs.GetInt("sharks13c12") == 1 || PlayerPrefs.GetInt("sharks13c13") == 1 || PlayerPrefs.GetInt("sharks13c14") == 1
                || PlayerPrefs.GetInt("sharks13c15") == 1 || PlayerPrefs.GetInt("sharks13c16") == 1 || PlayerPrefs.GetInt("sharks13c17") == 1 || PlayerPrefs.GetInt("sharks13c18") == 1 || PlayerPrefs.GetInt("sharks13c19") == 1 ||
                PlayerPrefs.GetInt("sharks13c20") == 1 || PlayerPrefs.GetInt("sharks13c21") == 1 || PlayerPrefs.GetInt("sharks13c22") == 1 || PlayerPrefs.GetInt("sharks13c23") == 1 || PlayerPrefs.GetInt("sharks13c24") == 1 || PlayerPrefs.GetInt("sharks13c25") == 1)
            {

                if (PlayerPrefs.GetInt("sharks14c0") == 1 || PlayerPrefs.GetInt("sharks14c1") == 1 || PlayerPrefs.GetInt("sharks14c2") == 1 || PlayerPrefs.GetInt("sharks14c3") == 1 || PlayerPrefs.GetInt("sharks14c4") == 1
                || PlayerPrefs.GetInt("sharks14c5") == 1 || PlayerPrefs.GetInt("sharks14c6") == 1 || PlayerPrefs.GetInt("sharks14c7") == 1 || PlayerPrefs.GetInt("sharks14c8") == 1 || PlayerPrefs.GetInt("sharks14c9") == 1
                || PlayerPrefs.GetInt("sharks14c10") == 1 || PlayerPrefs.GetInt("sharks14c11") == 1 || PlayerPrefs.GetInt("sharks14c12") == 1 || PlayerPrefs.GetInt("sharks14c13") == 1 || PlayerPrefs.GetInt("sharks14c14") == 1
                || PlayerPrefs.GetInt("sharks14c15") == 1 || PlayerPrefs.GetInt("sharks14c16") == 1 || PlayerPrefs.GetInt("sharks14c17") == 1 || PlayerPrefs.GetInt("sharks14c18") == 1 || PlayerPrefs.GetInt("sharks14c19") == 1 ||
                PlayerPrefs.GetInt("sharks14c20") == 1 || PlayerPrefs.GetInt("sharks14c21") == 1 || PlayerPrefs.GetInt("sharks14c22") == 1 || PlayerPrefs.GetInt("sharks14c23") == 1 || PlayerPrefs.GetInt("sharks14c24") == 1 || PlayerPrefs.GetInt("sharks14c25") == 1)
                {
                    if (PlayerPrefs.GetInt("sharks15c0") == 1 || PlayerPrefs.GetInt("sharks15c1") == 1 || PlayerPrefs.GetInt("sharks15c2") == 1 || PlayerPrefs.GetInt("sharks15c3") == 1 || PlayerPrefs.GetInt("sharks15c4") == 1
                || PlayerPrefs.GetInt("sharks15c5") == 1 || PlayerPrefs.GetInt("sharks15c6") == 1 || PlayerPrefs.GetInt("sharks15c7") == 1 || PlayerPrefs.GetInt("sharks15c8") == 1 || PlayerPrefs.GetInt("sharks15c9") == 1
                || PlayerPrefs.GetInt("sharks15c10") == 1 || PlayerPrefs.GetInt("sharks15c11") == 1 || PlayerPrefs.GetInt("sharks15c12") == 1 || PlayerPrefs.GetInt("sharks15c13") == 1 || PlayerPrefs.GetInt("sharks15c14") == 1
                || PlayerPrefs.GetInt("sharks15c15") == 1 || PlayerPrefs.GetInt("sharks15c16") == 1 || PlayerPrefs.GetInt("sharks15c17") == 1 || PlayerPrefs.GetInt("sharks15c18") == 1 || PlayerPrefs.GetInt("sharks15c19") == 1 ||
                PlayerPrefs.GetInt("sharks15c20") == 1 || PlayerPrefs.GetInt("sharks15c21") == 1 || PlayerPrefs.GetInt("sharks15c22") == 1 || PlayerPrefs.GetInt("sharks15c23") == 1 || PlayerPrefs.GetInt("sharks15c24") == 1 || PlayerPrefs.GetInt("sharks15c25") == 1)
                    {
                        if (PlayerPrefs.GetInt("sharks16c0") == 1 || PlayerPrefs.GetInt("sharks16c1") == 1 || PlayerPrefs.GetInt("sharks16c2") == 1 || PlayerPrefs.GetInt("sharks16c3") == 1 || PlayerPrefs.GetInt("sharks16c4") == 1
                || PlayerPrefs.GetInt("sharks16c5") == 1 || PlayerPrefs.GetInt("sharks16c6") == 1 || PlayerPrefs.GetInt("sharks16c7") == 1 || PlayerPrefs.GetInt("sharks16c8") == 1 || PlayerPrefs.GetInt("sharks16c9") == 1
                || PlayerPrefs.GetInt("sharks16c10") == 1 || PlayerPrefs.GetInt("sharks16c11") == 1 || PlayerPrefs.GetInt("sharks16c12") == 1 || PlayerPrefs.GetInt("sharks16c13") == 1 || PlayerPrefs.GetInt("sharks16c14") == 1
                || PlayerPrefs.GetInt("sharks16c15") == 1 || PlayerPrefs.GetInt("sharks16c16") == 1 || PlayerPrefs.GetInt("sharks16c17") == 1 || PlayerPrefs.GetInt("sharks16c18") == 1 || PlayerPrefs.GetInt("sharks16c19") == 1 ||
                PlayerPrefs.GetInt("sharks16c20") == 1 || PlayerPrefs.GetInt("sharks16c21") == 1 || PlayerPrefs.GetInt("sharks16c22") == 1 || PlayerPrefs.GetInt("sharks16c23") == 1 || PlayerPrefs.GetInt("sharks16c24") == 1 || PlayerPrefs.GetInt("sharks16c25") == 1)
                        {
                            if (PlayerPrefs.GetInt("sharks17c0") == 1 || PlayerPrefs.GetInt("sharks17c1") == 1 || PlayerPrefs.GetInt("sharks17c2") == 1 || PlayerPrefs.GetInt("sharks17c3") == 1 || PlayerPrefs.GetInt("sharks17c4") == 1
                || PlayerPrefs.GetInt("sharks17c5") == 1 || PlayerPrefs.GetInt("sharks17c6") == 1 || PlayerPrefs.GetInt("sharks17c7") == 1 || PlayerPrefs.GetInt("sharks17c8") == 1 || PlayerPrefs.GetInt("sharks17c9") == 1
                || PlayerPrefs.GetInt("sharks17c10") == 1 || PlayerPrefs.GetInt("sharks17c11") == 1 || PlayerPrefs.GetInt("sharks17c12") == 1 || PlayerPrefs.GetInt("sharks17c13") == 1 || PlayerPrefs.GetInt("sharks17c14") == 1
                || PlayerPrefs.GetInt("sharks17c15") == 1 || PlayerPrefs.GetInt("sharks17c16") == 1 || PlayerPrefs.GetInt("sharks17c17") == 1 || PlayerPrefs.GetInt("sharks17c18") == 1 || PlayerPrefs.GetInt("sharks17c19") == 1 ||
                PlayerPrefs.GetInt("sharks17c20") == 1 || PlayerPrefs.GetInt("sharks17c21") == 1 || PlayerPrefs.GetInt("sharks17c22") == 1 || PlayerPrefs.GetInt("sharks17c23") == 1 || PlayerPrefs.GetInt("sharks17c24") == 1 || PlayerPrefs.GetInt("sharks17c25") == 1)
                            {


                                PlayerPrefs.SetInt("achivement18", 1);
                                if (PlayerPrefs.GetInt("achive18") == 0)
                                {
                                    achivementLabel.text = "The Party";
                                    AchivementPopupOkay.SetActive(true);
                                    PlayerPrefs.SetInt("achive18", 1);
                                }

                            }

                        }

                    }

                }

            }

        }
    }

    #endregion OutfitItemCheckList
}
