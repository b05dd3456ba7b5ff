/*
 * Drives the edit-assignment screen through a test runtime that is seeded with item=value strings,
 * where a | separates the rows. The screen is reached from the search screen, or opened directly.
 * Each test opens a screen, posts control values, fires tasks by name and then reads the XML that
 * comes back. Navigation shows up in Target and Session.Launched, values handed to other screens
 * in the broker, and errors as thrown exceptions plus logged messages. Reading a control takes a
 * control, a view and, for list or grid values, a 1-based row.
 */
using System;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using Xunit;

// The edit-assignment screen empinprimmoprmas1m, run as the runtime calls it.
public class EditScreenTests
{
    /// <summary>
    /// S is the search screen and M the edit screen; every test below addresses screens through
    /// these two names.
    /// </summary>
    const string S = "empinprimepselem1a", M = "empinprimmoprmas1m";

    // From the search screen by the header code (link 1296) or the grid row (link 1288).
    [Theory]
    [InlineData("cilboemployeecode", "cilboemployeecode", "E2", "empincprimledp2")]
    [InlineData("mlemployeedetails", "sel", "2", "empincprimledpr")]
    public void OpensWithTheEmployeeFromTheSearch(string sControl, string sView, string sValue, string sTask)
    {
        // The search grid gets E1 and E2 as rows 1 and 2. The header case posts E2 directly and
        // the grid case selects row 2, so both cases should arrive at E2.
        Runtime oRun = new Runtime("employeecode=E1|E2", "hrdoj1=01/02/2020|15/06/2021", "hrcomname=Acme Corp",
            "hrempunit=Head Office|Plant", "hrdoj=15/06/2021", "hrempngouid=100", "hrmodificationoption=Correction|Transfer");
        oRun.Open(S);
        // The search task has to run before the post, otherwise the grid has no row 2 to select.
        Assert.True(oRun.Task(S, "empincprimtmult"));
        oRun.Post(S, sControl, sView, sValue);
        Assert.True(oRun.Task(S, sTask));
        Assert.Equal("empincrtprim_empinprimmoprmas1m.htm", oRun.Target);
        // Opening M after the link shows what the link handed over, not what a fresh screen would
        // show.
        XmlElement oXml = oRun.Open(M);
        Assert.Equal("E2", Runtime.Value(oXml, "cilboempcode", "cilboempcode"));
        Assert.Equal("Acme Corp", Runtime.Value(oXml, "cilborecruitedfor", "cilborecruitedfor"));
        Assert.Equal("15/06/2021", Runtime.Value(oXml, "cilbodateofjoining", "cilbodateofjoining"));
        // The list rows follow the seed order, so row 2 of "Head Office|Plant" is Plant.
        Assert.Equal("Plant", Runtime.Value(oXml, "cilboemploymentunit", "cilboemploymentunit", 2));
        Assert.Equal("100", Runtime.Value(oXml, "hdnempngou", "hdnempngou"));
        Assert.Equal("Transfer", Runtime.Value(oXml, "cilbomodificationoption", "cilbomodificationoption", 2));
    }

    // Each detail task's service fills a field the opened screen left empty.
    [Theory]
    [InlineData("empincprimtget1", "hrpositiontitle2", "cilbopositiondesc")]
    [InlineData("empincprimtget3", "hrcostcenterdescription", "cilbocostcenterdesc")]
    [InlineData("empincprimtget4", "hrjobfamilydesc", "cilbojobfamilydesc")]
    [InlineData("empincprimtget5", "hrgradeshdesc2", "cilbocombograde")]
    [InlineData("empincprimtget6", "hrsupervisorname", "cilbosuprname")]
    [InlineData("empincprimtget7", "hrjobtitle2", "cilbosuprjob")]
    [InlineData("empincprimttejd", "hrworkexperience", "cilboworkexp")]
    [InlineData("empincprimtgpsn", "hrdivision", "cilbodivision")]
    [InlineData("empincprimtlemp", "hrworklocnlgdesc2", "cilboworkplace")]
    [InlineData("empincprimtunon", "hrunionaffiliation", "cilbounionaffl")]
    public void DetailTasksFillTheirFields(string sTask, string sItem, string sControl)
    {
        // Seeding "Given " plus the item name (for example "Given hrdivision") lets the assertion
        // prove that the value came from that exact item.
        Runtime oRun = new Runtime(sItem + "=Given " + sItem);
        // The field must start empty, so that a filled value can only come from the task.
        Assert.Null(Runtime.Value(oRun.Open(M), sControl, sControl));
        Assert.True(oRun.Task(M, sTask));
        Assert.Equal("Given " + sItem, Runtime.Value(oRun.TaskXml, sControl, sControl));
    }

    // Save numbers the assignment; after a release and a reopen from the search, next and
    // previous bring back what was saved; delete keeps its state.
    [Fact]
    public void SavesStepsAndDeletes()
    {
        // hdnrt_stcontrol is seeded with S1 so that the delete task can report it back as its
        // state.
        Runtime oRun = new Runtime("hrassgnno=A-1", "hdnrt_stcontrol=S1", "employeecode=E1");
        oRun.Open(M);
        // Each triple is control, view and value. The two list controls are posted through their
        // h-prefixed views, and the same triples are read back after next and previous.
        string[][] oSaved = { new[] { "cilbocomments", "cilbocomments", "Moved" },
            new[] { "cilbomodificationoption", "hcilbomodificationoption", "TR" },
            new[] { "cilbonewefffrmdate", "cilbonewefffrmdate", "01/04/2024" },
            new[] { "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", "PR" } };
        foreach (string[] oField in oSaved)
            oRun.Post(M, oField[0], oField[1], oField[2]);
        // The save task fills the assignment number from the seeded hrassgnno, so A-1 must appear
        // in its result.
        Assert.True(oRun.Task(M, "empincprimspri1"));
        Assert.Equal("A-1", Runtime.Value(oRun.TaskXml, "cilboassgnno", "cilboassgnno"));
        // Disposing M means the later Open starts a fresh screen, which is why comments read back
        // as null before next or previous runs.
        oRun.Activity.DisposeILBO(M);
        oRun.Open(S);
        Assert.True(oRun.Task(S, "empincprimtmult"));
        oRun.Post(S, "cilboemployeecode", "cilboemployeecode", "E1");
        Assert.True(oRun.Task(S, "empincprimledp2"));
        Assert.Null(Runtime.Value(oRun.Open(M), "cilbocomments", "cilbocomments"));
        // Both directions must return every saved triple, not only the first task that runs.
        foreach (string sTask in new[] { "empincprimtnext", "empincprimtprev" })
        {
            Assert.True(oRun.Task(M, sTask));
            foreach (string[] oField in oSaved)
                Assert.Equal(oField[2], Runtime.Value(oRun.TaskXml, oField[0], oField[1]));
        }
        Assert.True(oRun.Task(M, "empincprimtdel1"));
        // Delete writes a state element whose t attribute is the task name, and its text is the
        // seeded S1.
        Assert.Equal("S1", oRun.TaskXml.SelectSingleNode("state[@t='empincprimtdel1']").InnerText);
    }

    // The lookups run their service (the org unit it gives) and launch the help screen.
    [Fact]
    public void HelpLookupsRunTheirServiceAndLaunch()
    {
        Runtime oRun = new Runtime("csouinstance=OU9");
        // The parent-screen context is set on M before it opens, so opening and the lookups see S
        // as the parent.
        oRun.Activity.GetILBO(M).SetContextValue("ICT_PARENTILBO", S);
        oRun.Open(M);
        Assert.True(oRun.Task(M, "empincprimhdept"));
        // The org unit lookup service writes csouinstance into txtcsou. GetControlValue takes a
        // 0-based index, unlike the 1-based row of Value.
        Assert.Equal("OU9", oRun.Activity.GetILBO(M).GetControl("txtcsou").GetControlValue("txtcsou", 0));
        Assert.Equal("orgstcredphp_orgstdphpothlpdphr.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimhhie1"));
        Assert.Equal("hrchyhlphrcy_hrchyhrcyothlphrcy.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimhjob"));
        Assert.Equal("utstrhlphjob_utstrhjobepselchlp.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimhpos1"));
        Assert.Equal("utstrhlpposn_utstrposnephelppos.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimhsupe"));
        Assert.Equal("empinhpempl_empinempothlpem1.htm", oRun.Target);
        // The supervisor lookup registers how its result returns: link 1334 maps mlemployeecode
        // into cilbosuprcode.
        Assert.Contains("1334 mlemployeecode cilbosuprcode.cilbosuprcode", oRun.Session.Broker.Returns);
        // Reloaded after its own lookups, the screen keeps the not-help mode it was opened in.
        Assert.Equal("NOTHELP", oRun.Open(M).SelectSingleNode("//ii/@ttype").Value);
    }

    // The links to other activities return their addresses.
    [Fact]
    public void LinksReturnTheirAddresses()
    {
        Runtime oRun = new Runtime("csouinstance=OU5");
        oRun.Open(M);
        Assert.True(oRun.Task(M, "empincprimleoemed"));
        Assert.Equal("perinreceoem_perineoemmmemoldem.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimljove"));
        Assert.Equal("utstrvewvjob_utstrvjobmoviewjob.htm", oRun.Target);
        // HeldFor reads what the broker keeps for a target screen. The job view link passes csou,
        // taken from the seeded OU5.
        Assert.Equal("OU5", oRun.Session.Broker.HeldFor("utstrvjobmoviewjob", "csou"));
        Assert.True(oRun.Task(M, "empincprimrecempred"));
        Assert.Equal("empinrecempr_empinemprmmempprob.htm", oRun.Target);
        Assert.True(oRun.Task(M, "empincprimrecmasted"));
        Assert.Equal("perinrecmast_easetmastmmmnemast.htm", oRun.Target);
    }

    // The additional-details screens open with the assignment (links 5732 and 17031).
    [Theory]
    [InlineData("empinmprimladddtl", "empinprimmomaedtl")]
    [InlineData("empinmprimladddtlshs", "empinprmmoaedtlshs")]
    public void AdditionalDetailsOpenWithTheAssignment(string sTask, string sScreen)
    {
        // Only the name and the org unit id are seeded; the code and the assignment number are
        // posted, so the target shows a mix of both sources.
        Runtime oRun = new Runtime("hremployeename=Ann Lee", "hrempngouid=100");
        oRun.Open(M);
        oRun.Post(M, "cilboempcode", "cilboempcode", "E1");
        oRun.Post(M, "cilboassgnno", "cilboassgnno", "A-7");
        Assert.True(oRun.Task(M, sTask));
        Assert.Equal("empincrtprim_" + sScreen + ".htm", oRun.Target);
        XmlElement oXml = oRun.Open(sScreen);
        Assert.Equal("A-7", Runtime.Value(oXml, "cilboassgnno", "cilboassgnno"));
        Assert.Equal("E1", Runtime.Value(oXml, "cilboempcode", "cilboempcode"));
        Assert.Equal("Ann Lee", Runtime.Value(oXml, "cilboempname", "cilboempname"));
        Assert.Equal("100", Runtime.Value(oXml, "hdnempngou", "hdnempngou"));
    }

    // The report link carries the report the event names and this screen's path.
    [Fact]
    public void ReportLinkCarriesTheReport()
    {
        Runtime oRun = new Runtime();
        oRun.Open(M);
        // The third argument is the event data, which names the report to run.
        Assert.True(oRun.Task(M, "tskstdezreport", "R9"));
        Assert.Equal("ezreports_ezreports.htm", oRun.Target);
        IILBO oScreen = oRun.Activity.GetILBO(M);
        Assert.Equal("R9", oScreen.GetControl("txtreportid").GetControlValue("txtreportid", 0));
        // The report path is the component and the screen joined by a slash.
        Assert.Equal("empincrtprim/empinprimmoprmas1m", oScreen.GetControl("txtreportpath").GetControlValue("txtreportpath", 0));
    }

    // Errors: link items the screen does not take and unknown events are dropped without a message.
    [Fact]
    public void UnknownLinkItemsAndEventsAreIgnored()
    {
        Runtime oRun = new Runtime();
        IILBO oScreen = oRun.Activity.GetILBO(M);
        // These items are set before Open. employeename under link 1296, an unknown item under
        // 1288 and a known item under the unknown link 9999 must all leave the fields empty.
        oScreen.SetDataItem("1296", "employeename", 0, "Ann Lee");
        oScreen.SetDataItem("1288", "nosuchitem", 0, "X");
        oScreen.SetDataItem("9999", "employeecode", 0, "E5");
        XmlElement oXml = oRun.Open(M);
        Assert.Null(Runtime.Value(oXml, "cilboempname", "cilboempname"));
        Assert.Null(Runtime.Value(oXml, "cilboempcode", "cilboempcode"));
        // An unknown task still returns true, with no navigation and no message.
        Assert.True(oRun.Task(M, "nosuchtask"));
        Assert.Equal("", oRun.Target);
        Assert.Empty(oRun.Session.Messages);
    }

    // Errors: the context names kept in controls take text only.
    [Fact]
    public void ContextNamesKeptInControlsRejectOtherValues()
    {
        Runtime oRun = new Runtime();
        IILBO oScreen = oRun.Activity.GetILBO(M);
        // A non-text value for a context name kept in a control throws a plain Exception and logs
        // ILBO0015.
        Assert.Throws<Exception>(() => oScreen.SetContextValue("ICT_PARENTOU", 5));
        Assert.True(oRun.HasMessage("ILBO0015"));
    }
}
