/*
 * Feeds Play lines of frames, heading, velocity, gas and fail flag, and checks the drift label,
 * banked totals and motor value in its reports. Each test starts from a fresh Play.
 */
using Xunit;

// One class, since Time.deltaTime is static.
public class JobTests
{
    [Fact]
    public void DriftShowsLabelOnlyWhileSlidingForward()
    {
        Play play = new Play();
        // At heading 0, velocity (5, -10) moves backward along the local forward axis, so no drift
        // label shows.
        Assert.Contains("(hidden)", play.Step("30 0 5 -10 0 0"));
        Assert.Contains("(hidden)", play.Step("30 0 2 10 0 0"));
        Assert.StartsWith("label: Drift! $240 (shown)", play.Step("30 0 5 10 0 0"));
        Assert.Equal(1f, play.labelText.color.a);
    }

    [Fact]
    public void DriftMoneyIsBankedTwoSecondsAfterUnlessFailed()
    {
        Play play = new Play();
        play.Step("100 0 0 10 0 0");
        play.Step("30 0 5 10 0 0");
        // 120 frames are two seconds at 1/60, yet the money is banked only two frames later.
        Assert.Contains("(shown)  totals: $0 $0", play.Step("120 0 0 10 0 0"));
        Assert.Contains("(hidden)  totals: $240 $240", play.Step("2 0 0 10 0 0"));
        play.Step("30 0 5 10 0 1");
        Assert.Contains("(hidden)  totals: $240 $240", play.Step("150 0 0 10 0 1"));
        Assert.StartsWith("label: Drift! $240 (shown)", play.Step("30 0 5 10 0 0"));
    }

    [Fact]
    public void GasClimbsToOneWhileHeldAndFallsToZeroWhenReleased()
    {
        Play play = new Play();
        Assert.EndsWith("motor: 1.02", play.Step("30 0 0 0 1 0"));
        Assert.EndsWith("motor: 0", play.Step("20 0 0 0 0 0"));
    }
}
