/*
 * Checks EventUtil through captured console output. Each test uses its own event names because the
 * stub PlayerPrefs keeps its keys in one static dictionary that all tests share.
 */
using System;
using System.IO;
using renrivel;
using Xunit;

public class EventUtilTests
{
    static string Tracked(Action game)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        game();
        return output.ToString();
    }

    [Fact]
    public void CheckEventTracksEveryCallAndSetsTheKey()
    {
        // Three calls but only two lines are expected, so the call with false tracks nothing once
        // the earlier calls have set the key.
        Assert.Equal("EVENT_TOKEN_PAUSE\nEVENT_TOKEN_PAUSE\n", Tracked(() =>
        {
            EventUtil.CheckEvent("Pause");
            EventUtil.CheckEvent("Pause");
            EventUtil.CheckEvent("Pause", false);
        }));
    }

    [Fact]
    public void CheckEventOnceTracksOnceUnlessRepeated()
    {
        // The first false call tracks, the second is skipped, and true tracks again.
        Assert.Equal("EVENT_TOKEN_GUIDE_FINISH\nEVENT_TOKEN_GUIDE_FINISH\n", Tracked(() =>
        {
            EventUtil.CheckEvent("Guide_Finish", false);
            EventUtil.CheckEvent("Guide_Finish", false);
            EventUtil.CheckEvent("Guide_Finish", true);
        }));
    }

    [Fact]
    public void TrackPurchaseTracksPriceInUsd()
    {
        Assert.Equal("EVENT_TOKEN_GOLD2_BUY 1.99 USD\n", Tracked(() =>
            EventUtil.TrackPurchase(new GameConfigIap { eventName = "Gold2_Buy", price = 1.99 })));
    }
}
