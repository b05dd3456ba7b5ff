/*
 * Each case builds a Runtime from name=value data, where a value with bars gives one instance per
 * part. It drives the search screen to launch the create-assignment screen and then runs one of
 * that screen's tasks. Results are read back as XML: the screen data from Open and the last task's
 * data from TaskXml. The Target address, the launched screen code, the broker's subscribed returns
 * and the recorded messages are checked as well, and Refusals on the session's executor make a
 * named service fail.
 */
using System;
using System.Linq;
using System.Xml;
using Xunit;

// The create-assignment screen empinprimmoprmas1a, opened from the search screen by its create links.
public class CreateScreenTests
{
    const string Search = "empinprimepselem1a", Create = "empinprimmoprmas1a";

    /// <summary>Searches, selects Bo Chen (row 2) and opens the create screen by link 1287.</summary>
    static Runtime OpenForBoChen(out XmlElement oScreen, params string[] oData)
    {
        // Row 2 of this data is E2, Bo Chen, 15/06/2021, 10:30. The single header values
        // hrcomname, hrdateformat and hrhdnouid later show on the create screen as
        // cilborecruitedfor, cilbodateformat and hdnorgunitid.
        Runtime oRun = new Runtime(new[] { "hrcomname=Acme Corp", "hrdateformat=dd/mm/yyyy", "hrhdnouid=10", "employeecode=E1|E2",
            "employeename=Ann Lee|Bo Chen", "hrdoj1=01/02/2020|15/06/2021", "hrtimeofjoin1=09:00|10:30" }.Concat(oData).ToArray());
        oRun.Open(Search);
        // empincprimtmult fills the employee grid; posting 2 to its sel view then selects the
        // second row, which the create link empincprimlcrpr carries over.
        Assert.True(oRun.Task(Search, "empincprimtmult"));
        oRun.Post(Search, "mlemployeedetails", "sel", "2");
        Assert.True(oRun.Task(Search, "empincprimlcrpr"));
        Assert.Equal("empincrtprim_empinprimmoprmas1a.htm", oRun.Target);
        // Opening by Session.Launched rather than by the constant also checks that the link
        // launched the create screen.
        oScreen = oRun.Open(oRun.Session.Launched);
        return oRun;
    }

    static string Value(XmlElement oXml, string sControl, int nInstance = 0)
    {
        // Single-valued fields use the control ID as their view name and are read at instance 0,
        // while list rows start at 1.
        return Runtime.Value(oXml, sControl, sControl, nInstance);
    }

    static string ControlValue(Runtime oRun, string sControl)
    {
        // Reads from the cached screen object, so values a task set on that object are visible
        // here.
        return oRun.Activity.GetILBO(Create).GetControl(sControl).GetControlValue(sControl, 0);
    }

    [Fact]
    public void OpensWithTheSelectedEmployeeTheInitListsAndTheFetch()
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml, "hrbusinessunitdesc=Retail|Wholesale", "buid=BU1|BU2", "hrassgntype=Regular");
        Assert.Equal(new[] { "E2", "Bo Chen", "15/06/2021", "10:30", "Acme Corp", "dd/mm/yyyy", "10" },
            new[] { "cilboempcode", "cilboempname", "cilbodateofjoining", "cilbotimeofjoining", "cilborecruitedfor", "cilbodateformat", "hdnorgunitid" }.Select(s => Value(oXml, s)));
        // A list control keeps the shown text in the view named like the control and the code in
        // the view with an h prefix, so row 2 reads Wholesale and BU2.
        Assert.Equal("Wholesale", Value(oXml, "cilbobusinessunit", 2));
        Assert.Equal("BU2", Runtime.Value(oXml, "cilbobusinessunit", "hcilbobusinessunit", 2));
        Assert.Equal("Regular", Value(oXml, "cilboassgntype"));
        // The two hidden cluster headings are rendered like their neighbours.
        oRun.Post(Create, "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes", "Org");
        oRun.Post(Create, "hdnclusterheadingreportingto", "hdnclusterheadingreportingto", "Reports");
        // GetScreenData with the empty tab name, the only one accepted, refills a fresh element,
        // so the posted headings are read back from the screen itself.
        oXml = new XmlDocument().CreateElement("s");
        oRun.Activity.GetILBO(Create).GetScreenData("", oXml);
        Assert.Equal("Org", Value(oXml, "hdnclusterheadingorgnattributes"));
        Assert.Equal("Reports", Value(oXml, "hdnclusterheadingreportingto"));
    }

    [Fact]
    public void OpensFromTheHeaderFieldsByLink1295()
    {
        Runtime oRun = new Runtime("hrcomname=Acme Corp", "hrhdnouid=20");
        oRun.Open(Search);
        // With no grid selection, link 1295 takes the employee code from the header field, and the
        // single hrhdnouid value 20 still reaches hdnorgunitid.
        oRun.Post(Search, "cilboemployeecode", "cilboemployeecode", "E7");
        Assert.True(oRun.Task(Search, "empincprimlcrp1"));
        XmlElement oXml = oRun.Open(oRun.Session.Launched);
        Assert.Equal("E7", Value(oXml, "cilboempcode"));
        Assert.Equal("Acme Corp", Value(oXml, "cilborecruitedfor"));
        Assert.Equal("20", Value(oXml, "hdnorgunitid"));
    }

    /// <summary>
    /// sData gives the service output for each task; list-valued outputs are checked at row 2 and
    /// single ones at instance 0, in the task XML rather than the screen XML.
    /// </summary>
    [Theory]
    [InlineData("empincprimtgesa", "hrsupervisorname=Cy Park", "cilbosuprname", 0, "Cy Park")]
    [InlineData("empincprimtgetj", "hrjobdesc=Welding", "cilbojobdescription", 0, "Welding")]
    [InlineData("empincprimtgetp", "hrcostcenterdescription=Plant costs", "cilbocostcenterdesc", 0, "Plant costs")]
    [InlineData("empincprimttcjd", "hrjobfamilydesc=Trades", "cilbojobfamilydesc", 0, "Trades")]
    [InlineData("empincprimtgpsd", "hrdivision=North", "cilbodivision", 0, "North")]
    [InlineData("empincprimtgtun", "hrgroup=Group A|Group B", "cilbogroup", 2, "Group B")]
    [InlineData("empincprimtgetg", "hrgradeshdesc2=G1|G2", "cilbocombograde", 2, "G2")]
    [InlineData("empincprimteunt", "hrworklocnlgdesc2=Dock|Yard", "cilboworkplace", 2, "Yard")]
    [InlineData("empincprimtgets", "hrpositiontitle=Foreman", "cilbosuprposition", 0, "Foreman")]
    public void DetailTaskRunsItsServiceAndShowsTheFieldsItFills(string sTask, string sData, string sControl, int nInstance, string sExpected)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml, sData);
        Assert.True(oRun.Task(Create, sTask));
        Assert.Equal(sExpected, Value(oRun.TaskXml, sControl, nInstance));
    }

    [Fact]
    public void SavesAndAReopenedScreenFetchesWhatWasSaved()
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml, "hrassgnno=A100", "buid=BU1|BU2");
        oRun.Post(Create, "cilboassgntype", "cilboassgntype", "Permanent");
        oRun.Post(Create, "cilboassgefffromdt", "cilboassgefffromdt", "01/03/2024");
        // The business unit is posted to its code view hcilbobusinessunit, not to the text view.
        oRun.Post(Create, "cilbobusinessunit", "hcilbobusinessunit", "BU2");
        Assert.True(oRun.Task(Create, "empincprimsprim"));
        // The assignment number comes from the save service's output A100, not from anything
        // posted.
        Assert.Equal("A100", Value(oRun.TaskXml, "cilboassgnno"));
        // Disposing drops the cached screen, so the next Open builds a new one whose fetch must
        // bring back the saved values.
        oRun.Activity.DisposeILBO(Create);
        oXml = oRun.Open(Create);
        Assert.Equal(new[] { "Permanent", "01/03/2024", "E2", "Bo Chen" },
            new[] { "cilboassgntype", "cilboassgefffromdt", "cilboempcode", "cilboempname" }.Select(s => Value(oXml, s)));
        Assert.Equal("BU2", Runtime.Value(oXml, "cilbobusinessunit", "hcilbobusinessunit"));
    }

    /// <summary>
    /// sReturn holds the link ID, the data item and the control.view the lookup returns into; the
    /// supervisor lookup is the only one that leaves txtcsou empty.
    /// </summary>
    [Theory]
    [InlineData("empincprimhdep1", "orgstcredphp_orgstdphpothlpdphr.htm", "1338 mldeptcode cilbodepartmentcode.cilbodepartmentcode", "OU7")]
    [InlineData("empincprimhjo1", "utstrhlphjob_utstrhjobepselchlp.htm", "1324 jobcode cilbojobcode.cilbojobcode", "OU7")]
    [InlineData("empincprimhposn", "utstrhlpposn_utstrposnephelppos.htm", "1914 positioncode cilbopositioncode.cilbopositioncode", "OU7")]
    [InlineData("empincprimhsup1", "empinhpempl_empinempothlpem1.htm", "1334 mlemployeecode cilbosuprcode.cilbosuprcode", "")]
    public void HelpLookupRunsItsServiceAndLaunchesTheLookup(string sTask, string sTarget, string sReturn, string sCsou)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml, "csouinstance=OU7");
        oRun.Activity.GetILBO(Create).SetContextValue("ICT_PARENTILBO", Search);
        Assert.True(oRun.Task(Create, sTask));
        Assert.Equal(sTarget, oRun.Target);
        Assert.Contains(sReturn, oRun.Session.Broker.Returns);
        Assert.Equal(sCsou, ControlValue(oRun, "txtcsou"));
        // For the first row, Split(' ')[2] gives cilbodepartmentcode.cilbodepartmentcode and
        // Split('.')[0] leaves cilbodepartmentcode, so the task XML must hold a c node for that
        // control.
        Assert.NotNull(oRun.TaskXml.SelectSingleNode("//c[@n='" + sReturn.Split(' ')[2].Split('.')[0] + "']"));
        // Reloaded after its own lookup, the screen keeps the not-help mode it was opened in.
        Assert.Equal("NOTHELP", oRun.Open(Create).SelectSingleNode("//ii/@ttype").Value);
    }

    /// <summary>
    /// Targets name a screen of another activity as activity_screen.htm; only empincprimlcpmn and
    /// empincprimljobv copy csouinstance OU7 into txtcsou, and the rest leave it empty.
    /// </summary>
    [Theory]
    [InlineData("empincprimlawrd", "empinrecawdt_empinawdtmoaddawd1.htm", "")]
    [InlineData("empincprimlcomy", "empinreccompy_empincompymocpm1p.htm", "")]
    [InlineData("empincprimlcpmn", "compnrececmp_compnecmpmmsetbsal.htm", "OU7")]
    [InlineData("empincprimleoem", "perinreceoem_perineoemmmemoldem.htm", "")]
    [InlineData("empincprimljobv", "utstrvewvjob_utstrvjobmoviewjob.htm", "OU7")]
    [InlineData("empincprimlmemb", "empinrecofmb_empinmomdmonmd1c.htm", "")]
    [InlineData("empincprimlqual", "empinrecqual_empinqualmoah1p.htm", "")]
    [InlineData("empincprimlrwrd", "empinrecrwdt_empinrwdtmoaddr1w.htm", "")]
    [InlineData("empincprimlseco", "empincrtseco_empinsecomosecas1a.htm", "")]
    [InlineData("empincprimltrcn", "empinrectmcd_empinmntcmontmcn1.htm", "")]
    public void LinkReturnsTheOtherActivitysAddress(string sTask, string sTarget, string sCsou)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml, "csouinstance=OU7");
        Assert.True(oRun.Task(Create, sTask));
        Assert.Equal(sTarget, oRun.Target);
        Assert.Equal(sCsou, ControlValue(oRun, "txtcsou"));
    }

    [Theory]
    [InlineData("empinaprimladldtl", "empinprimmomaedtl")]
    [InlineData("empinmprimladddtlshs", "empinprmmoaedtlshs")]
    public void AdditionalDetailsOpenWithTheAssignment(string sTask, string sScreen)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        oRun.Post(Create, "cilboassgnno", "cilboassgnno", "A200");
        Assert.True(oRun.Task(Create, sTask));
        Assert.Equal("empincrtprim_" + sScreen + ".htm", oRun.Target);
        Assert.Equal(sScreen, oRun.Session.Launched);
        oXml = oRun.Open(sScreen);
        // The details screen shows the posted A200 together with E2, Bo Chen and the hrhdnouid
        // value 10 from the search data, so the link passes both posted and fetched fields.
        Assert.Equal(new[] { "A200", "E2", "Bo Chen", "10" },
            new[] { "cilboassgnno", "cilboempcode", "cilboempname", "hdnorgunitid" }.Select(s => Value(oXml, s)));
    }

    [Fact]
    public void ReportLinkCarriesTheReportOfTheEventDetails()
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        // The third argument is the event details. The activity/screen path in txtreportpath
        // matches what EzReport.PopulateReportParameter builds from the activity and screen codes.
        Assert.True(oRun.Task(Create, "tskstdezreport", "R9"));
        Assert.Equal("ezreports_ezreports.htm", oRun.Target);
        Assert.Equal("R9", ControlValue(oRun, "txtreportid"));
        Assert.Equal("empincrtprim/empinprimmoprmas1a", ControlValue(oRun, "txtreportpath"));
    }

    [Fact]
    public void UnknownPostedControlFailsWithItsMessage()
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        Exception oError = Assert.Throws<Exception>(() => oRun.Post(Create, "nosuchcontrol", "nosuchcontrol", "x"));
        Assert.Equal("Invalid ControlID", oError.Message);
        // UpdateScreenData also reports a bad tab under ILBO0010 (see below), so the code alone
        // does not tell the two failures apart.
        Assert.True(oRun.HasMessage("ILBO0010: Invalid ControlID"));
    }

    [Fact]
    public void TabNameOtherThanEmptyIsRejected()
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        var oScreen = oRun.Activity.GetILBO(Create);
        XmlElement oNode = new XmlDocument().CreateElement("s");
        // Each of the three entry points uses its own code: ILBO0016 for GetScreenData, ILBO0017
        // for GetTaskData and ILBO0010 for UpdateScreenData.
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => oScreen.GetScreenData("tab1", oNode)).Message);
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => oScreen.GetTaskData("tab1", "empincprimsprim", oNode)).Message);
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => oScreen.UpdateScreenData("tab1", oNode)).Message);
        Assert.True(oRun.HasMessage("ILBO0016: Invalid TabName") && oRun.HasMessage("ILBO0017: Invalid TabName") && oRun.HasMessage("ILBO0010: Invalid TabName"));
    }

    // Every service name that a task or PreProcess passes to ExecuteService has its branch, so no
    // task reaches its "Invalid Service" (ILBO0019) path; a refused service fails as below.
    [Theory]
    [InlineData("empincprimsprim", "ei_cpra_srv_suws")]
    [InlineData("empincprimhdep1", "empincprimhdep1_ser")]
    [InlineData("empincprimljobv", "empincprimljobv_ser")]
    public void FailingServiceReturnsFalseWithItsMessage(string sTask, string sService)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        // Refusals maps a service name to the message its run fails with; one service is covered
        // for each kind of task: save, help lookup and link.
        oRun.Session.Executor.Refusals[sService] = "Effective date is mandatory";
        Assert.False(oRun.Task(Create, sTask));
        Assert.Equal("", oRun.Target);
        Assert.True(oRun.HasMessage("Effective date is mandatory"));
    }

    [Theory]
    [InlineData("tskstdlink")]
    [InlineData("tskstdclink")]
    [InlineData("nosuchtask")]
    public void CustomisationAndUnknownTasksDoNothing(string sTask)
    {
        XmlElement oXml;
        Runtime oRun = OpenForBoChen(out oXml);
        // All three must return true with no Target and no message at all, so an unknown task name
        // is accepted silently rather than rejected.
        Assert.True(oRun.Task(Create, sTask));
        Assert.Equal("", oRun.Target);
        Assert.Empty(oRun.Session.Messages);
    }
}
