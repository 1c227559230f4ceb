using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-ins and the managers are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with no saved game and a room scene built as play/ builds it, and reads what
/// the stand-ins print from the point the scene has started.
/// </summary>
public abstract class RoomTest
{
    readonly StringWriter output = new StringWriter();
    protected Moves moves;

    protected RoomTest()
    {
        // With no file, PlayerPrefs.GetInt gives 0 for every key, so FlagManager's Awake sets no
        // flag.
        File.Delete("PlayerPrefs.txt");
        Console.SetOut(output);
        Start();
    }

    protected void Start()
    {
        moves = Program.BuildScene();
        // Drops what BuildScene printed, such as the two banner lines from Start, so Printed sees
        // only what the test's presses cause.
        output.GetStringBuilder().Clear();
    }

    protected bool[] flags
    {
        // BuildScene destroys the last scene's objects, and a destroyed object compares equal to
        // null, so Instance finds the newly built FlagManager after each Start.
        get { return FlagManager.Instance.flags; }
    }

    protected float Rooms
    {
        get { return moves.PanelRooms.transform.localPosition.x; }
    }

    protected float Items
    {
        get { return moves.PanelItems.transform.localPosition.x; }
    }

    protected string[] Printed()
    {
        // Each call returns the lines printed since the last call and empties the buffer, so each
        // assert sees only its own press.
        string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        output.GetStringBuilder().Clear();
        return lines;
    }

    protected void Press(string button)
    {
        typeof(Moves).GetMethod(button).Invoke(moves, null);
    }

    protected int[] Set()
    {
        return Enumerable.Range(0, flags.Length).Where(i => flags[i]).ToArray();
    }
}

public class JobTests : RoomTest
{
    [Fact]
    public void StartOpensStage001OrStage069WhenTheSavedGameHasFlag106()
    {
        Assert.Equal(0, Rooms);
        PlayerPrefs.SetInt("flag106", 1);
        Start();
        // -170000 is -2500 × 68, STAGE069's view by the rule that EachStageShowsItsRoomView
        // checks; without flag106 the view stays at STAGE001's 0.
        Assert.Equal(-170000, Rooms);
    }

    [Fact]
    public void EachStageShowsItsRoomView()
    {
        for (int n = 1; n <= 120; ++n)
        {
            Press(string.Format("STAGE{0:D3}", n));
            // STAGE003, for example, gives -2500 × 2 = -5000.
            Assert.Equal(-2500 * (n - 1), Rooms);
        }
    }

    [Fact]
    public void ItemViewsStandInDeclarationOrder()
    {
        // Substring(4) drops ITEM, and the part before any underscore is sorted as a number, so
        // ITEM10 comes after ITEM9 rather than after ITEM1; ThenBy orders names that share a
        // number.
        string[] views = typeof(Moves).GetMethods().Select(method => method.Name).Where(name => name.StartsWith("ITEM"))
            .OrderBy(name => int.Parse(name.Substring(4).Split('_')[0])).ThenBy(name => name).ToArray();
        Assert.Equal(34, views.Length);
        for (int i = 0; i < views.Length; ++i)
        {
            Press(views[i]);
            Assert.Equal(2500 * i, Items);
        }
    }

    [Fact]
    public void IdouPicksTheRoomFromTheFlags()
    {
        moves.Idou01no13();
        Assert.Equal(-35000, Rooms);
        flags[78] = true;
        moves.Idou01no13();
        Assert.Equal(-37500, Rooms);
    }

    [Fact]
    public void LRboxOpensOnlyWithItsFlag()
    {
        moves.LRbox2no53();
        Assert.Equal(new[] { "sound 7" }, Printed());
        Assert.Equal(-277500, Rooms);
        Assert.False(flags[114]);
        flags[123] = true;
        moves.LRbox2no53();
        // Flag 123 adds sound 4, sets flag 114 and shows STAGE118's view at -292500 instead of
        // STAGE112's -277500.
        Assert.Equal(new[] { "sound 7", "sound 4" }, Printed());
        Assert.Equal(-292500, Rooms);
        Assert.True(flags[114]);
        flags[116] = true;
        moves.LRbox1no53();
        Assert.Equal(-170000, Rooms);
    }

    [Fact]
    public void PickingUpAnItemSetsItsFlags()
    {
        moves.STAGE002();
        moves.ITEM5_1();
        moves.Item1get1no13();
        Assert.Equal(new[] { 1, 78 }, Set());
        Assert.Equal(new[] { "sound 1" }, Printed());
        Assert.Equal(0, Items);
        Assert.Equal(-37500, Rooms);
    }

    [Fact]
    public void UsingAHeldItemSpendsIt()
    {
        flags[11] = true;
        flags[78] = true;
        moves.Item1use1no13();
        // Flag 11 is cleared while 21 and 122 are set, and Waku1 is hidden.
        Assert.Equal(new[] { 21, 78, 122 }, Set());
        Assert.Equal(new[] { "sound 21" }, Printed());
        Assert.False(moves.Waku1.activeSelf);
        Assert.Equal(-165000, Rooms);
        flags[16] = true;
        flags[83] = true;
        moves.Item6use1no13();
        Assert.Equal(new[] { "sound 9" }, Printed());
        Assert.Equal(40000, Items);
    }

    [Fact]
    public void SavedFlagsAreReadBackAtTheNextStart()
    {
        flags[0] = true;
        flags[124] = true;
        moves.Save();
        Assert.Equal(1, PlayerPrefs.GetInt("flag124"));
        flags[0] = false;
        // Flag 0 was cleared only in memory; the rebuilt FlagManager reads the file that Save
        // wrote, so it is set again.
        Start();
        Assert.Equal(new[] { 0, 124 }, Set());
    }

    [Fact]
    public void GameEnding1FadesIntoEnding1AndRemovesMoves()
    {
        flags[109] = true;
        moves.GameEnding1();
        Assert.Equal(new[] { "sound 14", "scene ending1 loaded", "Top banner hidden", "Bottom banner hidden" }, Printed());
        Assert.True(moves == null);
        Assert.True(FadeManager.Instance.fadeAlpha == 0);
    }
}

public class RuleTests : RoomTest
{
    [Fact]
    public void UsingAnItemNotHeldChangesNothing()
    {
        moves.STAGE002();
        // After each use handler, no flag, printed line or view may differ from STAGE002's state.
        foreach (MethodInfo use in typeof(Moves).GetMethods().Where(method => method.Name.Contains("use")))
        {
            use.Invoke(moves, null);
            Assert.Empty(Set());
            Assert.Empty(Printed());
            Assert.Equal(-2500, Rooms);
            Assert.Equal(0, Items);
        }
        // Every Waku stays shown after all the presses.
        Assert.All(Enumerable.Range(1, 10), i => Assert.True(((GameObject)typeof(Moves).GetField("Waku" + i).GetValue(moves)).activeSelf));
    }

    [Fact]
    public void Item2use1no13OpensOnlyOnTheSecondPress()
    {
        flags[12] = true;
        flags[79] = true;
        moves.Item2use1no13();
        // The first press sets flags 22 and 107, clears 12 and hides Waku2 but leaves the view at
        // 0; the second plays sound 11 and shows STAGE008's view at -17500.
        Assert.Equal(new[] { 22, 79, 107 }, Set());
        Assert.Equal(new[] { "sound 4" }, Printed());
        Assert.False(moves.Waku2.activeSelf);
        Assert.Equal(0, Rooms);
        moves.Item2use1no13();
        Assert.Equal(new[] { "sound 11" }, Printed());
        Assert.Equal(-17500, Rooms);
    }

    [Fact]
    public void MovesThatLeaveTheViewWhereItIs()
    {
        moves.Idou12no13();
        Assert.Equal(-160000, Rooms);
        flags[121] = true;
        moves.Idou12no13();
        Assert.Equal(-162500, Rooms);
        flags[122] = true;
        moves.Idou12no13();
        Assert.Equal(-165000, Rooms);
        flags[121] = false;
        moves.Idou12no13();
        // With 122 set and 121 cleared, the view stays at -165000, where the previous press left
        // it.
        Assert.Equal(-165000, Rooms);

        moves.Idou15no12();
        moves.Idou10no13();
        Assert.Equal(-165000, Rooms);
        flags[106] = true;
        flags[86] = true;
        moves.Idou10no13();
        Assert.Equal(-165000, Rooms);
    }

    [Fact]
    public void EndingsPickTheirScene()
    {
        moves.GameEnding1();
        // Without flag 109, GameEnding1 loads ending2 instead; Contains checks only for that line
        // among those printed.
        Assert.Contains("scene ending2 loaded", Printed());
        Start();
        moves.GameEnding2();
        Assert.Equal(new[] { "scene ending3 loaded", "Top banner hidden", "Bottom banner hidden" }, Printed());
        Assert.True(moves == null);
    }
}
