/*
 * Exercises the game through Program.Command as a console user would, then checks GUI.drawn, the
 * loaded level name or objects found by tag. The constructor calls Program.Start, which reloads
 * Level_0, so each test starts at the main menu. Static engine fields such as the frame counter
 * still carry over between tests. Position throws if no object has the tag.
 */
using UnityEngine;
using Xunit;

// Each job run as a user runs it: the levels that example/ builds, driven by its commands.
public class GameTests
{
    public GameTests()
    {
        Program.Start();
    }

    private static Vector3 Position(string tag)
    {
        return GameObject.FindWithTag(tag).transform.position;
    }

    [Fact]
    public void MainMenuShowsItsButtonsAndLoadsTheirLevels()
    {
        // 0.02 / 0.02 runs exactly one frame, letting the menu draw once.
        Program.Command("wait 0.02");
        Assert.Equal(new[] { "[Oyna]", "[Hikaye]", "[Kapat]" }, GUI.drawn.GetRange(0, 3));
        Assert.Contains("enter tuşunu", GUI.drawn[3]);
        Program.Command("click Hikaye");
        Assert.Equal("Hakkinda", Application.loadedLevelName);
        // Each button is tried from a freshly reloaded menu.
        Program.Start();
        Program.Command("click Oyna");
        Assert.Equal("Level_1", Application.loadedLevelName);
        Program.Start();
        Program.Command("click Kapat");
        Assert.True(Application.quit);
    }

    [Fact]
    public void StoryTypesALetterEveryPauseAndAnyKeyGoesBack()
    {
        Program.Command("click Hikaye");
        Program.Command("wait 1");
        Assert.Equal(new[] { "Acmas" }, GUI.drawn);
        Program.Command("key Space");
        Assert.Equal("Level_0", Application.loadedLevelName);
    }

    [Fact]
    public void MessageTypesItsWordAndIsGoneAfterFiveSeconds()
    {
        Program.Command("click Oyna");
        // After 50 frames the message shows five letters of its word; after 250 frames, five
        // seconds, it is gone.
        Program.Command("wait 1");
        Assert.Equal(new[] { "Kalan Hakkınız:3", "Bilme" }, GUI.drawn);
        Program.Command("wait 4");
        Assert.Equal(new[] { "Kalan Hakkınız:3" }, GUI.drawn);
    }

    [Fact]
    public void AddTextTypesAfterWhatIsShownAndStopsTheOldTyping()
    {
        Program.Command("click Oyna");
        // After 15 frames, AddText is called between commands, outside any frame.
        Program.Command("wait 0.3");
        ((daktilo)GameObject.FindWithTag("Mesaj").scripts[0]).AddText("Yeni");
        Program.Command("wait 0.2");
        Assert.Equal("BiYe", GUI.drawn[1]);
    }

    [Fact]
    public void DiamondGoesToThePlayerOnlyAfterReturn()
    {
        // The flag is static, so it is cleared first to keep earlier tests from deciding this one.
        etkilesim2.etkiles = false;
        Program.Command("click Oyna");
        Program.Command("touch Player SariElmas");
        Program.Command("wait 0.1");
        // Before Return the touch leaves the diamond at its starting x of 4.
        Assert.Equal(4f, Position("SariElmas").x);
        Program.Command("key Return");
        Program.Command("touch Player SariElmas");
        Program.Command("wait 0.1");
        Assert.Equal(Position("Player"), Position("SariElmas"));
    }

    [Fact]
    public void EnemyKillsThePlayerAndTheDiamondDoesNot()
    {
        Program.Command("click Oyna");
        Program.Command("touch Player SariElmas");
        Assert.NotNull(GameObject.FindWithTag("Player"));
        Program.Command("touch Player Enemy");
        Assert.Null(GameObject.FindWithTag("Player"));
    }

    [Fact]
    public void PlayerStompsTheEnemyAndTheDiamondDoesNot()
    {
        Program.Command("click Oyna");
        Program.Command("touch Enemy SariElmas");
        Assert.NotNull(GameObject.FindWithTag("Enemy"));
        Program.Command("touch Enemy Player");
        Assert.Null(GameObject.FindWithTag("Enemy"));
    }

    [Fact]
    public void EnemyTurnsAfterThreeHundredSteps()
    {
        Program.Command("click Oyna");
        Program.Command("wait 5.98");
        // 5.98 / 0.02 = 299 frames and 29.9 = 299 × 0.1 units left; one frame later the expected x
        // is 0.1 further right, so the direction flips in frame 300. The tolerance absorbs float
        // drift.
        Assert.Equal(8f - 29.9f, Position("Enemy").x, 0.001f);
        Program.Command("wait 0.02");
        Assert.Equal(8f - 29.8f, Position("Enemy").x, 0.001f);
    }

    [Fact]
    public void CameraGoesToTheTargetInTheFirstFrame()
    {
        Program.Command("click Oyna");
        Program.Command("wait 0.02");
        // After one frame the camera has the target's x and y of (2, 1), with z at -1.
        Assert.Equal(new Vector3(2f, 1f, -1f), Position("MainCamera"));
    }

    [Fact]
    public void CameraStaysWithoutATarget()
    {
        Program.Command("click Oyna");
        Object.Destroy(GameObject.FindWithTag("OyuncuCAM"));
        Program.Command("wait 0.02");
        Assert.Equal(new Vector3(0f, 0f, -10f), Position("MainCamera"));
    }

    [Fact]
    public void MusicStandsWhereTheCameraStands()
    {
        Program.Command("click Oyna");
        Program.Command("wait 0.02");
        Assert.Equal(Position("MainCamera"), Position("Muzik"));
    }
}
