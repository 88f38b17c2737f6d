/*
 * Checks that shop buttons save the chosen skin index and that selector components put the
 * matching material on their renderer after a frame. It also checks that marker buttons show only
 * the chosen slot and that lock overlays hide once saved totals reach their thresholds. Unwired
 * Material fields are new materials made by Add, so Assert.Same compares exact instances.
 */
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
    [Fact]
    public void ChosenBallSkinIsWornByTheBall()
    {
        ShopButton shop = Add<ShopButton>("Shop");
        // The Renderer is added during wiring so it exists before the component wakes. With no
        // Character saved, the ball wears skin1.
        CharacterSelect ball = Add<CharacterSelect>("Ball", c => c.gameObject.AddComponent<Renderer>());
        Frames(1);
        Assert.Same(ball.skin1, ball.GetComponent<Renderer>().material);

        shop.ButtonClick();
        Assert.True(shop.BallsCanvas.gameObject.activeSelf);
        Assert.False(shop.StartCanvas.gameObject.activeSelf);
        // Index 4 saves Character as 4, and one frame later the ball wears skin5: index n maps to
        // skin n+1.
        Add<Skin1>("Skin5", s => s.SkinNumber = 4).ButtonClick();
        Frames(1);

        Assert.Equal(4, PlayerPrefs.GetInt("Character"));
        Assert.Same(ball.skin5, ball.GetComponent<Renderer>().material);
    }

    [Fact]
    public void ChosenPipeSkinIsMarkedAndWornByThePipes()
    {
        PipeButtonSelect buttons = Add<PipeButtonSelect>("PipeButtons");
        PipeSelecter pipe = Add<PipeSelecter>("Pipe", p => p.gameObject.AddComponent<Renderer>());
        // PipeNumber 3 marks slot 3 and selects Pipe4, the same n+1 offset.
        Add<PipeShop>("Pipe4", p => p.PipeNumber = 3).ButtonClick();
        Frames(1);

        AssertOnlyMarked(buttons, 3);
        Assert.Same(pipe.Pipe4, pipe.GetComponent<Renderer>().material);
    }

    [Fact]
    public void PipeLocksOpenAtTheirPointTotals()
    {
        // With 1200 points, the 100, 500 and 1000 locks hide while the 2000 and 8000 locks stay.
        PlayerPrefs.SetInt("EPoints", 1200);
        PipeLocks locks = Add<PipeLocks>("PipeLocks");
        Frames(1);
        Assert.False(locks.Total100.gameObject.activeSelf);
        Assert.False(locks.Total500.gameObject.activeSelf);
        Assert.False(locks.Total1000.gameObject.activeSelf);
        Assert.True(locks.Total2000.gameObject.activeSelf);
        Assert.True(locks.Total8000.gameObject.activeSelf);
    }

    [Fact]
    public void ChosenRingSkinIsMarkedAndWornByTheRings()
    {
        RingsButtonSelecter buttons = Add<RingsButtonSelecter>("RingButtons");
        RingSelecter ring = Add<RingSelecter>("Ring", r => r.gameObject.AddComponent<Renderer>());
        // RingNumber 10 is the last of the eleven slots and selects Ring11.
        Add<RingShop>("Ring11", r => r.RingNumber = 10).ButtonClick();
        Frames(1);

        AssertOnlyMarked(buttons, 10);
        Assert.Same(ring.Ring11, ring.GetComponent<Renderer>().material);
    }

    [Fact]
    public void RingLocksOpenAtTheirEndlessBest()
    {
        // A best of 1200 passes the 50, 100 and 1000 thresholds but not 1500 or 4500.
        PlayerPrefs.SetInt("EHiscore", 1200);
        RingsLocks locks = Add<RingsLocks>("RingLocks");
        Frames(1);
        Assert.False(locks.Hiscore50.gameObject.activeSelf);
        Assert.False(locks.Hiscore100.gameObject.activeSelf);
        Assert.False(locks.Hiscore1000.gameObject.activeSelf);
        Assert.True(locks.Hiscore1500.gameObject.activeSelf);
        Assert.True(locks.Hiscore4500.gameObject.activeSelf);
    }

    /// <summary>
    /// Index n lights selected(n+1) alone and hides Unselected(n+1) alone.
    /// </summary>
    static void AssertOnlyMarked(Component buttons, int chosen)
    {
        // Walks all eleven slots, 0 to 10, each a selected and Unselected pair whose states must
        // be opposite.
        for (int i = 0; i < 11; i++)
        {
            Assert.Equal(i == chosen, Marker(buttons, "selected", i).activeSelf);
            Assert.Equal(i != chosen, Marker(buttons, "Unselected", i).activeSelf);
        }
    }

    static GameObject Marker(Component buttons, string kind, int i)
    {
        // Reads the public field by name, so slot 3 of kind selected is the field selected4.
        return (GameObject)buttons.GetType().GetField(kind + (i + 1)).GetValue(buttons);
    }
}
