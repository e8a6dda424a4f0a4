// One test a job, through the start's level and its printed line. The stand-in's state is static:
// one class keeps the tests from running at once.
using UnityEngine;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh Level, whose constructor
    /// resets the static quit and level flags.
    /// </summary>
    Level level = new Level();

    [Fact]
    public void Walking()
    {
        // One frame holding right moves x from the start of -7 to -6.75; holding left brings it
        // back and turns the facing scale to -1.
        Assert.Contains("(-6.75, -3, 0) velocity (0, 0) sprite walking facing 1 ", level.Frame("right"));
        Assert.Contains("(-7, -3, 0) velocity (0, 0) sprite walking facing -1 ", level.Frame("left"));
        Assert.Contains(" sprite still facing -1 ", level.Frame(""));
    }

    [Fact]
    public void JumpingOnlyWhenGrounded()
    {
        // Up changes nothing until the ground trigger has been entered.
        Assert.Contains(" velocity (0, 0) ", level.Frame("up"));
        level.Frame("enter ground");
        Assert.Contains("(-6.75, -3, 0) velocity (0, 6) ", level.Frame("right up"));
    }

    [Fact]
    public void GroundTrigger()
    {
        Assert.Contains(" grounded True ", level.Frame("enter ground"));
        Assert.Contains(" grounded False ", level.Frame("exit ground"));
    }

    [Fact]
    public void CameraFollowsThePlayer()
    {
        // The expected camera is the player's position plus the offset (0, 1, -10) set in Level.
        Assert.Contains(" camera (-6.75, -2, -10) ", level.Frame("right"));
    }

    [Fact]
    public void BackgroundFollowsThePlayer()
    {
        level.Frame("right");
        Assert.Contains(" background (-1.625, 2, 5) ", level.Frame("right"));
    }

    [Fact]
    public void TakingACoin()
    {
        Assert.Contains(" score 1/3 coins 2 icons 3 sound True ", level.Frame("enter coin1"));
        // The second enter reaches a destroyed coin, which Send skips, and the sound shows False
        // because Frame clears it every frame.
        Assert.Contains(" score 1/3 coins 2 icons 3 sound False ", level.Frame("enter coin1"));
    }

    [Fact]
    public void ScoreText()
    {
        Assert.Contains(" score 2/3 ", level.Frame("enter coin1 enter coin2"));
        Assert.Contains(" score Score ", level.Frame("enter coin3"));
    }

    [Fact]
    public void Pit()
    {
        level.Frame("right");
        // Each entry into the pit takes one icon, and the first also puts the player back at the
        // start of -7.
        Assert.Matches(@"^player \(-7, -3, 0\) .* icons 2 sound False level $", level.Frame("enter pit"));
        Assert.EndsWith(" icons 1 sound False level ", level.Frame("enter pit"));
        Assert.EndsWith(" icons 0 sound False level ", level.Frame("enter pit"));
        // With no icons left, the next entry loads the level named lose.
        Assert.EndsWith(" icons 0 sound False level lose", level.Frame("enter pit"));
    }

    [Fact]
    public void Menu()
    {
        Assert.EndsWith(" level level2", level.Frame("load level2"));
        level.Frame("quit");
        Assert.True(Application.hasQuit);
    }
}
