/*
 * Each of the two xUnit facts builds a fresh Runtime and goes through its Activity. The first
 * checks which calls give back the same screen object and which give a new one, and that a context
 * value set on the activity reads back. The second checks that unknown codes throw and leave coded
 * messages behind.
 */
using System;
using empincrtprim;
using Xunit;

// Activity hands out screens by code, caches them per index and releases them.
public class ActivityTests
{
    [Fact]
    public void HandsOutCachesAndReleasesScreens()
    {
        Runtime oRun = new Runtime();
        activity oActivity = oRun.Activity;
        var oScreen = oActivity.GetILBO("empinprimepselem1a");
        Assert.Same(oScreen, oActivity.GetILBO("empinprimepselem1a"));
        Assert.Equal("empincrtprim_empinprimepselem1a.htm", oScreen.GetDisplayURL(""));
        oActivity.DisposeILBO("empinprimepselem1a");
        Assert.NotSame(oScreen, oActivity.GetILBO("empinprimepselem1a"));

        var oFirst = oActivity.GetILBOEx("empinprimmoprmas1m", 1);
        Assert.Same(oFirst, oActivity.GetILBOEx("empinprimmoprmas1m", 1));
        Assert.NotSame(oFirst, oActivity.GetILBOEx("empinprimmoprmas1m", 2));
        // Index 1 from GetILBOEx and the plain GetILBO are distinct objects, so the indexed cache
        // is kept apart from the per-code one.
        Assert.NotSame(oFirst, oActivity.GetILBO("empinprimmoprmas1m"));
        oActivity.DisposeILBOEx("empinprimmoprmas1m", 1);
        Assert.NotSame(oFirst, oActivity.GetILBOEx("empinprimmoprmas1m", 1));

        oActivity.SetContextValue("ICT_X", "1");
        Assert.Equal("1", oActivity.GetContextValue("ICT_X"));
    }

    [Fact]
    public void UnknownCodeFailsWithItsMessage()
    {
        Runtime oRun = new Runtime();
        Exception oError = Assert.Throws<Exception>(() => oRun.Activity.GetILBO("nosuchscreen"));
        Assert.Equal("Invalid ILBOCode", oError.Message);
        Assert.True(oRun.HasMessage("Act0001: Invalid ILBOCode"));
        Assert.Throws<Exception>(() => oRun.Activity.GetILBOEx("nosuchscreen", 1));
        // The failed dispose is recorded under Act0002, while the failed GetILBO above was
        // recorded under Act0001.
        Assert.Throws<Exception>(() => oRun.Activity.DisposeILBO("nosuchscreen"));
        Assert.True(oRun.HasMessage("Act0002"));
    }
}
