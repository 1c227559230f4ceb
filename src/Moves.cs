/*
 * Moves the game between rooms and item views by sliding two UI panels sideways. The choice of
 * where to go comes from a shared bool array on the FlagManager singleton. Each public handler
 * reads some flags, may set or clear others, plays sound effects through the AudioManager
 * singleton, and may hide one of the Waku objects. It then calls a STAGE method, which moves the
 * rooms panel, or an ITEM method, which moves the items panel. Flags set by one handler unlock
 * branches in others, so the order in which the player triggers handlers decides which rooms they
 * reach. Save copies every flag into PlayerPrefs, and the GameEnding methods load an ending scene
 * and remove this component.
 */
using UnityEngine;
using UnityEngine.UI;
using DG;
using DG.Tweening;

/// <summary>
/// Keeps no state of its own besides the inspector references below. Every decision reads
/// FlagManager.Instance.flags afresh, so that array must hold more than 124 entries or the higher
/// indices throw IndexOutOfRangeException.
/// </summary>
public class Moves : MonoBehaviour
{
    /// <summary>
    /// Moved only by the STAGE methods, always to a point on the x axis at zero or to its left, so
    /// each room is one horizontal slot of this panel.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Moved only by the ITEM methods, always to a point at zero or to its right. It changes
    /// independently of PanelRooms, so a handler may move both in one call.
    /// </summary>
    public GameObject PanelItems;
    /// <summary>
    /// Waku1 to Waku10 are each deactivated by the use handler of the matching item once it uses
    /// that item up. Nothing in this class reactivates them, and no method here touches Waku5.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    /// <summary>
    /// Two different handlers hide this one, Item6use2no54 and Item6use3no54, because both of them
    /// use up item 6.
    /// </summary>
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Picks the opening room from flags[106], with the same test as Idou13no13. For this to work,
    /// the FlagManager instance and its flags must already exist when Unity calls Start.
    /// </summary>
    void Start()
    {
        // flags[106] is not set anywhere in this class. It also steers Idou09no13, Idou10no13 and
        // Idou14no13.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
        {
            STAGE069();
        }
        else
        {
            STAGE001();
        }
    }

    /// <summary>
    /// Writes each flag as its own PlayerPrefs int. It covers the array's full current length, so
    /// growing the array needs no change here.
    /// </summary>
    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; ++i)
        {
            // D3 zero-pads to at least three digits: i = 7 gives "flag007" and i = 123 gives
            // "flag123". An index of 1000 or more would give four digits, "flag1000", and the keys
            // would still be distinct.
            string key = string.Format("flag{0:D3}", i);
            // PlayerPrefs has no bool type, so true is stored as 1 and false as 0. Any loader has
            // to treat nonzero as true.
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }

    /// <summary>
    /// flags[116] is set by Item6use2no54. Before that, this goes to STAGE063; after it, it goes to
    /// STAGE069, the same room Start picks when flags[106] is set.
    /// </summary>
    public void LRbox1no53()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == true)
        {
            // Both effects are requested one after the other, so on the unlocked path effect 7 and
            // effect 4 start in the same frame.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE069();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE063();
        }
    }

    /// <summary>
    /// flags[123] is not set in this class. The unlocked branch both moves the panel and records
    /// flags[114].
    /// </summary>
    public void LRbox2no53()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            // STAGE118 only moves a panel, so setting flags[114] after it makes no difference to
            // the move. flags[114] is one of the three flags Item6use3no54 requires.
            STAGE118();
            SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE112();
        }
    }

    /// <summary>
    /// flags[78] is set by Item1get1no13, which also moves straight to STAGE016. After the item is
    /// picked up, this handler leads to that same room instead of STAGE015.
    /// </summary>
    public void Idou01no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true)
        {
            STAGE016();
        }
        else
        {
            STAGE015();
        }
    }

    /// <summary>
    /// flags[85] is set by Item8get1no13. Item3use1no13 repeats this same 014/013 split once
    /// flags[109] is set.
    /// </summary>
    public void Idou02no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            STAGE014();
        }
        else
        {
            STAGE013();
        }
    }

    /// <summary>
    /// flags[110] is set by Item5use1no13. The sound plays only on the unlocked route, after the
    /// panel has moved.
    /// </summary>
    public void Idou03no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true)
        {
            STAGE020();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else
        {
            STAGE018();
        }
    }

    /// <summary>
    /// flags[111] is set by Item7use1no13, which moves to STAGE022 itself, the room this handler
    /// leads to afterwards.
    /// </summary>
    public void Idou04no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true)
        {
            STAGE022();
        }
        else
        {
            STAGE021();
        }
    }

    /// <summary>
    /// flags[80] is set by Item3get1no13, and that method also moves to STAGE032.
    /// </summary>
    public void Idou05no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            STAGE032();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
        }
        else
        {
            STAGE030();
        }
    }

    /// <summary>
    /// flags[83] is set by Item6get1no13, which also moves to STAGE038. Effect 14 plays only on
    /// that unlocked route.
    /// </summary>
    public void Idou06no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[83]==true)
        {
            STAGE038();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
        }
        else
        {
            STAGE036();
        }
    }

    /// <summary>
    /// flags[81] is set by Item4get1no13. Item2use2no54 and Item4use1no13 also need flags[81].
    /// </summary>
    public void Idou07no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            STAGE052();
        }
        else
        {
            STAGE051();
        }
    }
    
    /// <summary>
    /// flags[119] can come from either Item6use3no54 or Item10use1no13, so either item unlocks
    /// STAGE060.
    /// </summary>
    public void Idou08no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[119]==true)
        {
            STAGE060();
        }
        else
        {
            STAGE058();
        }
    }

    /// <summary>
    /// Once flags[106] is set, this leads to STAGE064 instead of STAGE056.
    /// </summary>
    public void Idou09no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106]==true)
        {
            STAGE064();
        }
        else
        {
            STAGE056();
        }
    }

    /// <summary>
    /// Has no else branch. When flags[106] is false, or flags[86] (set by Item9get1no13) is true,
    /// the call does nothing and the current room stays on screen.
    /// </summary>
    public void Idou10no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86]==false)
        {
            STAGE063();
        }
    }

    /// <summary>
    /// flags[118] can be set by Item4use1no13 or Item8use1no13. Before either runs, this goes to
    /// STAGE055.
    /// </summary>
    public void Idou11no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[118]==true)
        {
            STAGE056();
        }
        else
        {
            STAGE055();
        }
    }

    /// <summary>
    /// Covers three of the four combinations of flags[121] (set by Item9use1no13) and flags[122]
    /// (set by Item1use1no13). With 121 and 122 both true it goes to STAGE067, with only 121 true
    /// it goes to STAGE066, and with both false it goes to STAGE065. With 121 false and 122 true,
    /// no branch matches and nothing moves.
    /// </summary>
    public void Idou12no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[121]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[122]==true)
        {
            STAGE067();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == false)
        {
            STAGE066();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == false)
        {
            STAGE065();
        }
    }

    /// <summary>
    /// Uses the same rule as Start, so this returns to whichever room the game opened in.
    /// </summary>
    public void Idou13no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106]==true)
        {
            STAGE069();
        }
        else
        {
            STAGE001();
        }
    }

    /// <summary>
    /// Chooses STAGE070 or STAGE026 by the same flags[106] test used by Start and Idou13no13.
    /// </summary>
    public void Idou14no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106]==true)
        {
            STAGE070();
        }
        else
        {
            STAGE026();
        }
    }

    /// <summary>
    /// Acts only when flags[105] is true; otherwise nothing happens. flags[87], set by
    /// Item10get1no13, then picks STAGE004 (where that pickup lands) over STAGE003.
    /// </summary>
    public void Idou15no12()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[105]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87]==true)
        {
            STAGE004();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == false)
        {
            STAGE003();
        }
    }

    /// <summary>
    /// flags[124] is set by Item8use2no24, which also moves to STAGE099 itself.
    /// </summary>
    public void Idou16no24()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124] == true)
        {
            STAGE099();
        }
        else
        {
            STAGE098();
        }
    }

    /// <summary>
    /// Succeeds only once. It needs flags[11] plus flags[78] from Item1get1no13, and clearing
    /// flags[11] makes any repeat call fail the check.
    /// </summary>
    public void Item1use1no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78]==true)
        {
            // flags[21] is raised as flags[11] is cleared; each use handler below does the same
            // with its own pair, 10+n and 20+n for item n. flags[122] feeds the branch choice in
            // Idou12no13, and STAGE067 is the room Idou12no13 picks only when flags[121] is also
            // set.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            Waku1.SetActive(false);
            STAGE067();
        }
    }

    /// <summary>
    /// Each Item n get handler sets two flags, flags[n] and flags[77+n]: here 1 and 78, for item 10
    /// it is 10 and 87. The use handlers later test flags[77+n].
    /// </summary>
    public void Item1get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        // ITEM1_1 and STAGE016 move different panels, so both views change in one call and their
        // order doesn't matter.
        ITEM1_1();
        STAGE016();
    }

    /// <summary>
    /// Works in two steps. The first successful call uses up the item and sets flags[107] but
    /// leaves the room as it is. Any later call takes the first branch and moves to STAGE008.
    /// </summary>
    public void Item2use1no13()
    {
        // This is tested before the item check, so after flags[107] is set the handler keeps
        // moving to STAGE008 even though flags[12] is now false.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[107]==true)
        {
            STAGE008();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79]==true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            Waku2.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
        }
    }

    /// <summary>
    /// Another way to use up item 2. It needs flags[81] from Item4get1no13 and does not need
    /// flags[79]. It shares flags[22] and Waku2 with Item2use1no13, so whichever runs first clears
    /// flags[12] and blocks the other.
    /// </summary>
    public void Item2use2no54()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12]=false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            Waku2.SetActive(false);
            STAGE030();
        }
    }

    /// <summary>
    /// Sets flags[79], which Item2use1no13 requires, and shows the item panel's ITEM2_1 slot at x =
    /// 7500.
    /// </summary>
    public void Item2get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_1();
        STAGE023();
    }

    /// <summary>
    /// Follows the same two-step pattern as Item2use1no13. The first successful use sets flags[109]
    /// and hides Waku3. Later calls then move to STAGE014 or STAGE013 depending on flags[85], in
    /// the same way as Idou02no13.
    /// </summary>
    public void Item3use1no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[109]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85]==true)
        {
            STAGE014();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[109]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == false)
        {
            STAGE013();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80]==true)
        {
            // flags[109] is also the flag GameEnding1 checks to choose between "ending1" and
            // "ending2".
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku3.SetActive(false);
        }
    }

    /// <summary>
    /// flags[80] is the flag that both Idou05no13 and Item3use1no13 test.
    /// </summary>
    public void Item3get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE032();
    }

    /// <summary>
    /// Needs flags[81] from Item4get1no13. It sets flags[118], which makes Idou11no13 lead to
    /// STAGE056, the same room this moves to.
    /// </summary>
    public void Item4use1no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81]==true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            Waku4.SetActive(false);
            STAGE056();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
    }

    /// <summary>
    /// Moves to STAGE052, the room Idou07no13 leads to once flags[81] is set.
    /// </summary>
    public void Item4get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE052();
    }

    /// <summary>
    /// Sets only flags[110], which unlocks Idou03no13, and moves to STAGE019. It does not clear
    /// flags[15] or hide Waku5, so flags[15] stays as it was.
    /// </summary>
    public void Item5use1no13()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82]==true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
            STAGE019();
        }
    }

    /// <summary>
    /// Calls no STAGE method, so the rooms panel stays where it was and only the items panel moves,
    /// to ITEM5_1 at x = 30000.
    /// </summary>
    public void Item5get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
    }

    /// <summary>
    /// STAGE038 runs before ITEM6_1 here, the reverse of most get handlers. The two calls touch
    /// separate panels, so the result is the same.
    /// </summary>
    public void Item6get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE038();
        ITEM6_1();
    }

    /// <summary>
    /// Changes no flags and hides nothing; it only plays effect 9 and shows the ITEM6_2 slot. It
    /// can run any number of times while flags[16] and flags[83] hold.
    /// </summary>
    public void Item6use1no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            ITEM6_2();
        }
    }

    /// <summary>
    /// Needs flags[87] from Item10get1no13. It sets flags[116], which unlocks the STAGE069 route in
    /// LRbox1no53, and it does not move the rooms panel.
    /// </summary>
    public void Item6use2no54()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            Waku6.SetActive(false);
        }
    }

    /// <summary>
    /// Needs three flags: flags[16], flags[86] from Item9get1no13, and flags[114] from the unlocked
    /// branch of LRbox2no53. It shares flags[26] and Waku6 with Item6use2no54, and whichever of the
    /// two runs first clears flags[16], so only one of them can succeed.
    /// </summary>
    public void Item6use3no54()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
            Waku6.SetActive(false);
            STAGE072();
        }
    }

    /// <summary>
    /// Moves to STAGE020, the room Idou03no13 leads to when flags[110] is set, and shows ITEM7_1 at
    /// x = 45000.
    /// </summary>
    public void Item7get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE020();
        ITEM7_1();
    }

    /// <summary>
    /// Plays effect 1, the same sound the get handlers use. flags[111] then switches Idou04no13 to
    /// STAGE022.
    /// </summary>
    public void Item7use1no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[17]=false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            Waku7.SetActive(false);
            STAGE022();
        }
    }

    /// <summary>
    /// flags[85] set here switches both Idou02no13 and the later branches of Item3use1no13 to
    /// STAGE014.
    /// </summary>
    public void Item8get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE014();
        ITEM8_1();
    }

    /// <summary>
    /// Clears flags[28], the flag Item8use1no24 sets, and sets flags[88], which Item8use2no24
    /// requires. Running Item8use1no24 and then this handler leaves flags[28] false.
    /// </summary>
    public void Item8get2no24()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE081();
        ITEM8_2();
    }

    /// <summary>
    /// Tests flags[87], which comes from Item10get1no13, not item 8's own pickup flag flags[85]. On
    /// success it sets flags[118], the same flag Item4use1no13 sets.
    /// </summary>
    public void Item8use1no24()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            Waku8.SetActive(false);
            STAGE079();
        }
    }

    /// <summary>
    /// Sets flags[124] so that Idou16no24 leads to STAGE099, and moves there itself. flags[18] and
    /// Waku8 are left as they are.
    /// </summary>
    public void Item8use2no24()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            STAGE099();
        }
    }

    /// <summary>
    /// flags[86] set here unlocks Item9use1no13 and Item6use3no54, and stops Idou10no13 from
    /// moving.
    /// </summary>
    public void Item9get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_1();
        STAGE061();
    }

    /// <summary>
    /// Plays effects 20 and 4 in the same frame. flags[121] set here makes Idou12no13 pick STAGE066
    /// or STAGE067.
    /// </summary>
    public void Item9use1no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
            Waku9.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE066();
        }
    }

    /// <summary>
    /// flags[87] is read by Idou15no12, Item6use2no54, Item8use1no24 and Item10use1no13. STAGE004
    /// is the room Idou15no12 picks once flags[87] is set.
    /// </summary>
    public void Item10get1no13()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM10_1();
        STAGE004();
    }

    /// <summary>
    /// Sets flags[119], as Item6use3no54 does, so either one unlocks STAGE060 through Idou08no13.
    /// </summary>
    public void Item10use1no13()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
            Waku10.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            STAGE060();
        }
    }

    /// <summary>
    /// The only difference between the branches is the scene name. flags[109] from Item3use1no13
    /// selects "ending1"; otherwise "ending2" loads.
    /// </summary>
    public void  GameEnding1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109]==true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            // Hands the scene change to the FadeManager singleton with 2.0f as its second
            // argument. This class waits for nothing after the call, so the lines below run at
            // once.
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 2.0f);
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            // Destroy(this) removes only this Moves component, not its GameObject. Unity carries
            // out the removal at the end of the current frame.
            Destroy(this);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 2.0f);
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            Destroy(this);
        }
    }

    /// <summary>
    /// Has no flag check and plays no sound. It always loads "ending3", hides both banners and
    /// removes this component, just as GameEnding1 does.
    /// </summary>
    public void GameEnding2()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending3",2.0f);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Destroy(this);
    }

    #region ITEMメソド
    /// <summary>
    /// The ITEM methods are slots in a row 2500 units apart. The k-th method in order, counting
    /// from 0, puts PanelItems at x = 2500 × k. ITEM1_1 is k = 0 and so sits at the panel's origin.
    /// </summary>
    public void ITEM1_1()
    {
        // Every ITEM and STAGE method replaces localPosition outright, with y and z at 0, so the
        // outcome doesn't depend on where the panel was before.
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
    }
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
    }
    /// <summary>
    /// Items 8, 9 and 10 have more slots than the three each of items 1 to 7. ITEM8_1 is k = 21,
    /// giving 52500, and ITEM8_4 is k = 24, giving 2500 × 24 = 60000.
    /// </summary>
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
    }
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
    }
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
    }
    /// <summary>
    /// Last of the 34 item slots, k = 33, so x = 2500 × 33 = 82500.
    /// </summary>
    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
    }
    #endregion

    #region STAGEメソド
    /// <summary>
    /// STAGEnnn puts PanelRooms at x = -2500 × (nnn - 1). The panel moves left as the room number
    /// rises, the opposite direction to PanelItems.
    /// </summary>
    public void STAGE001()
    {
        // Room 1 is the panel at its own origin; Start goes here when flags[106] is false.
        PanelRooms.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0);
    }
    public void STAGE003()
    {
        PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0);
    }
    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);
    }
    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0);
    }
    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0);
    }
    public void STAGE007()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0);
    }
    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0);
    }
    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
    }
    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0);
    }
    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
    }
    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
    }
    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
    }
    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
    }
    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0);
    }
    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0);
    }
    public void STAGE017()
    {
        PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
    }
    public void STAGE018()
    {
        PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0);
    }
    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
    }
    public void STAGE020()
    {
        PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0);
    }
    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0);
    }
    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0);
    }
    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0);
    }
    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
    }
    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0);
    }
    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);
    }
    public void STAGE027()
    {
        PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0);
    }
    public void STAGE028()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0);
    }
    public void STAGE029()
    {
        PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0);
    }
    public void STAGE030()
    {
        PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
    }
    public void STAGE031()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0);
    }
    public void STAGE032()
    {
        PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0);
    }
    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
    }
    public void STAGE034()
    {
        PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
    }
    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
    }
    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0);
    }
    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0);
    }
    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0);
    }
    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0);
    }
    public void STAGE040()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0);
    }
    public void STAGE041()
    {
        PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0);
    }
    public void STAGE042()
    {
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }
    public void STAGE043()
    {
        PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
    }
    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0);
    }
    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0);
    }
    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
    }
    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0);
    }
    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0);
    }
    public void STAGE049()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0);
    }
    public void STAGE050()
    {
        PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0);
    }
    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);
    }
    public void STAGE052()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
    }
    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
    }
    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
    }
    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
    }
    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
    }
    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
    }
    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }
    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
    }
    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }
    public void STAGE061()
    {
        PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
    }
    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0);
    }
    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0);
    }
    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
    }
    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0);
    }
    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }
    public void STAGE067()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0);
    }
    public void STAGE068()
    {
        PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0);
    }
    /// <summary>
    /// Worked case: 069 gives -2500 × 68 = -170000. Start, Idou13no13 and the unlocked branch of
    /// LRbox1no53 all land here.
    /// </summary>
    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0);
    }
    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
    }
    public void STAGE071()
    {
        PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0);
    }
    public void STAGE072()
    {
        PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0);
    }
    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
    }
    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }
    public void STAGE075()
    {
        PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0);
    }
    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
    }
    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
    }
    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
    }
    public void STAGE079()
    {
        PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0);
    }
    public void STAGE080()
    {
        PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0);
    }
    public void STAGE081()
    {
        PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0);
    }
    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
    }
    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0);
    }
    public void STAGE084()
    {
        PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0);
    }
    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0);
    }
    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
    }
    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
    }
    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
    }
    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0);
    }
    public void STAGE090()
    {
        PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0);
    }
    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
    }
    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
    }
    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0);
    }
    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0);
    }
    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0);
    }
    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);
    }
    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0);
    }
    public void STAGE098()
    {
        PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0);
    }
    /// <summary>
    /// Reached from Idou16no24 once flags[124] is set, and directly from Item8use2no24: -2500 × 98
    /// = -245000.
    /// </summary>
    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0);
    }
    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0);
    }
    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0);
    }
    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0);
    }
    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0);
    }
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
    }
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
    }
    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0);
    }
    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0);
    }
    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0);
    }
    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0);
    }
    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0);
    }
    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0);
    }
    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0);
    }
    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0);
    }
    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0);
    }
    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0);
    }
    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0);
    }
    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0);
    }
    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0);
    }
    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
    }
    /// <summary>
    /// Last room: -2500 × 119 = -297500. STAGE118, at -292500, is the highest room that any handler
    /// in this class moves to.
    /// </summary>
    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
    }
    #endregion
}
