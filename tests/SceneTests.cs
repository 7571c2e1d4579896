/*
 * Drives a Scene only through Frame, Press and Display and checks the shown text. xunit builds a
 * new SceneTests, and so a new Scene, for each test. After presses every button before running one
 * frame, so the buttons take effect before that frame's seconds pass.
 */
using Xunit;

// One class, since Time.deltaTime is static and xunit runs classes in parallel.
public class SceneTests
{
    Scene scene = new Scene();

    public SceneTests()
    {
        // The first frame calls Start. The stopwatch is not running yet, so these 0.5 seconds
        // never show up later.
        scene.Frame(0.5f);
    }

    string After(float deltaTime, params string[] buttons)
    {
        foreach (string button in buttons)
        {
            scene.Press(button);
        }
        scene.Frame(deltaTime);
        return scene.Display();
    }

    [Fact]
    public void StopwatchCountsStopsAndCarries()
    {
        Assert.Equal("Stopwatch 0. 0. 59.50 [Stop]", After(59.5f, "TimeStop"));
        // 59.5 + 0.75 = 60.25 seconds, which carries over to 1 minute and 0.25 seconds.
        Assert.Equal("Stopwatch 0. 1. 0.25 [Stop]", After(0.75f));
        // 58 more minutes bring the count to 59 minutes, and the next 60 seconds carry it to 1
        // hour.
        for (int i = 1; i < 59; i++)
        {
            After(60f);
        }
        Assert.Equal("Stopwatch 1. 0. 0.25 [Stop]", After(60f));
        Assert.Equal("Stopwatch 1. 0. 0.25 [Restart]", After(0.5f, "TimeStop"));
    }

    [Fact]
    public void StopwatchResetCountsOnFromZero()
    {
        After(1.5f, "TimeStop");
        Assert.Equal("Stopwatch 0. 0. 0.25 [Stop]", After(0.25f, "Reset"));
    }

    [Fact]
    public void TimerButtonsSetAndBorrow()
    {
        Assert.Equal("Timer 1. 1. 1.00 [Start]", After(0.5f, "Changer", "HoPlus", "HoPlus", "HoMinus",
            "MinPlus", "MinPlus", "MinMinus", "SecPlus", "SecPlus", "SecMinus"));
        // 1:01:01 less an hour and two seconds borrows a minute, giving 0:00:59.
        Assert.Equal("Timer 0. 0. 59.00 [Start]", After(0.5f, "HoMinus", "SecMinus", "SecMinus"));
    }

    [Fact]
    public void TimerStartsOnlyWithTimeAndPauses()
    {
        Assert.Equal("Timer 0. 0. 0.00 [Start]", After(0.5f, "Changer", "TimeStop2"));
        Assert.Equal("Timer 0. 0. 0.75 [Stop]", After(0.25f, "SecPlus", "TimeStop2"));
        Assert.Equal("Timer 0. 0. 0.75 [Start]", After(0.25f, "TimeStop2"));
    }

    [Fact]
    public void TimeUpStopsZeroesAndSoundsTheAlarm()
    {
        After(0.5f, "Changer", "SecPlus", "TimeStop2");
        // The 0.5 seconds left run out within 0.75, so the timer stops at zero rather than going
        // negative.
        Assert.Equal("Timer 0. 0. 0.00 [Start]", After(0.75f));
        Assert.True(scene.Timer.timeup.isPlaying);
        Assert.Equal("Timer 0. 0. 0.00 [Start]", After(0.5f));
        After(0.5f, "BGMS");
        Assert.False(scene.Timer.timeup.isPlaying);
        Assert.Equal("Timer 0. 0. 0.00 [Start]", After(0.5f, "SecMinus"));
    }

    [Fact]
    public void TimerResetsOnlyWhilePaused()
    {
        Assert.Equal("Timer 0. 0. 0.50 [Stop]", After(0.5f, "Changer", "SecPlus", "TimeStop2", "Reset2"));
        Assert.Equal("Timer 0. 0. 0.00 [Start]", After(0.25f, "TimeStop2", "Reset2"));
    }

    [Fact]
    public void ChangerSwitchesPanels()
    {
        Assert.StartsWith("Stopwatch", scene.Display());
        Assert.StartsWith("Timer", After(0.5f, "Changer"));
        Assert.StartsWith("Stopwatch", After(0.5f, "Changer"));
    }
}
