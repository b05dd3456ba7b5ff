/*
 * Each case opens an assignment screen (create or edit), posts the same nine header and hidden
 * fields, follows one additional-details link and checks the details screen it opens. The fetch on
 * open, the save, next, previous and delete tasks and the report link are checked on both details
 * screens. Executor.Values shows what the save sent, and Executor.Load sets what the next service
 * returns.
 */
using System.Xml;
using Xunit;

// empinprimmomaedtl and empinprmmoaedtlshs: the additional-details
// screens, each opened from an assignment screen with the data of its link.
public class DetailsScreenTests
{
    const string Details = "empinprimmomaedtl", Second = "empinprmmoaedtlshs";

    /// <summary>Opens the assignment screen, posts its fields, runs the link task and opens the details screen.</summary>
    static XmlElement OpenFrom(Runtime oRun, string sAssignment, string sTask, string sDetails)
    {
        oRun.Open(sAssignment);
        // Each pair is split at its equals sign and posted with the control ID as its own view
        // name; cilboassgnno=3 and cilboempcode=E7 are the values later checked on the details
        // screens and among the saved values.
        foreach (string sPair in new[] { "cilboassgnno=3", "cilboempcode=E7", "cilboempname=Cy Diaz", "hdnempngou=55",
            "hdnguid=G-77", "hdnorgunitid=66", "hdntextcontrol1=T1", "hdntextcontrol2=T2", "hdntimestamp=4" })
        {
            string[] sPart = sPair.Split('=');
            oRun.Post(sAssignment, sPart[0], sPart[0], sPart[1]);
        }
        Assert.True(oRun.Task(sAssignment, sTask));
        // Target is the details screen's address, empincrtprim_ plus its code plus .htm, and
        // Launched must name the same screen before it is opened.
        Assert.Equal("empincrtprim_" + sDetails + ".htm", oRun.Target);
        Assert.Equal(sDetails, oRun.Session.Launched);
        return oRun.Open(sDetails);
    }

    [Fact]
    public void OpensFromTheCreateScreenWithListsAndDetails()
    {
        Runtime oRun = new Runtime("hrbenefitsscheme=Gold Plan|Silver Plan", "hrbenefitsschemecd=GP|SP", "hrline=Line 4", "hrsection=Assembly", "hrsectioncode=SEC9");
        XmlElement oXml = OpenFrom(oRun, "empinprimmoprmas1a", "empinaprimladldtl", Details);
        // The posted fields, hidden ones included, reach the details screen unchanged.
        Assert.Equal("3", Runtime.Value(oXml, "cilboassgnno", "cilboassgnno"));
        Assert.Equal("Cy Diaz", Runtime.Value(oXml, "cilboempname", "cilboempname"));
        Assert.Equal("55", Runtime.Value(oXml, "hdnempngou", "hdnempngou"));
        Assert.Equal("66", Runtime.Value(oXml, "hdnorgunitid", "hdnorgunitid"));
        Assert.Equal("T2", Runtime.Value(oXml, "hdntextcontrol2", "hdntextcontrol2"));
        // Gold Plan|Silver Plan and GP|SP pair up by row, so row 2 shows Silver Plan with code SP.
        Assert.Equal("Silver Plan", Runtime.Value(oXml, "cilbobnsch", "cilbobnsch", 2));
        Assert.Equal("SP", Runtime.Value(oXml, "cilbobnsch", "hcilbobnsch", 2));
        Assert.Equal("Line 4", Runtime.Value(oXml, "cilboline", "cilboline"));
        // The fetch puts hrsectioncode SEC9 into cilbosection and hrsection Assembly into
        // cilbosectiondesc.
        Assert.Equal("SEC9", Runtime.Value(oXml, "cilbosection", "cilbosection"));
        Assert.Equal("Assembly", Runtime.Value(oXml, "cilbosectiondesc", "cilbosectiondesc"));
    }

    [Fact]
    public void SavesStepsAndDeletesTheDetails()
    {
        Runtime oRun = new Runtime("hrbenefitsscheme=Gold Plan|Silver Plan", "hrbenefitsschemecd=GP|SP");
        // The edit screen's link empinmprimladddtl opens the same Details screen as the create
        // screen's empinaprimladldtl.
        OpenFrom(oRun, "empinprimmoprmas1m", "empinmprimladddtl", Details);
        oRun.Post(Details, "cilboline", "cilboline", "Line 9");
        oRun.Post(Details, "cilbobnsch", "hcilbobnsch", "SP");
        Assert.True(oRun.Task(Details, "empinmprimtsave"));
        // Save sends the screen's values under service names: cilboline as hrline, the code view
        // of cilbobnsch as hrbenefitsschemecd, and the assignment number 3 posted in OpenFrom as
        // hrassgnno2.
        Assert.Equal("Line 9", oRun.Session.Executor.Values["hrline"]);
        Assert.Equal("SP", oRun.Session.Executor.Values["hrbenefitsschemecd"]);
        Assert.Equal("3", oRun.Session.Executor.Values["hrassgnno2"]);
        Assert.Equal("Line 9", Runtime.Value(oRun.TaskXml, "cilboline", "cilboline"));

        // Load sets what the next service run returns, so each step checks the one field it
        // changes in the task XML.
        oRun.Session.Executor.Load("hrgtmodoptionupdatetxt=Moved to Plant");
        Assert.True(oRun.Task(Details, "empinmprimtnext"));
        Assert.Equal("Moved to Plant", Runtime.Value(oRun.TaskXml, "cilbohistorygt", "cilbohistorygt"));
        oRun.Session.Executor.Load("hrdetefftodt=30/06/2026");
        Assert.True(oRun.Task(Details, "empinmprimtprev"));
        Assert.Equal("30/06/2026", Runtime.Value(oRun.TaskXml, "cilbodeteffto", "cilbodeteffto"));
        // After delete, the task XML still holds the employee code and the selected scheme code.
        Assert.True(oRun.Task(Details, "empinmprimtdelete"));
        Assert.Equal("E7", Runtime.Value(oRun.TaskXml, "cilboempcode", "cilboempcode"));
        Assert.Equal("SP", Runtime.Value(oRun.TaskXml, "cilbobnsch", "hcilbobnsch"));
    }

    [Fact]
    public void ReportLinkCarriesReportIdAndPath()
    {
        Runtime oRun = new Runtime();
        OpenFrom(oRun, "empinprimmoprmas1a", "empinaprimladldtl", Details);
        Assert.True(oRun.Task(Details, "tskstdezreport", "RPT7"));
        Assert.Equal("ezreports_ezreports.htm", oRun.Target);
        // Unlike the details links, the report link leaves Launched null, because it names an
        // address in another activity rather than a screen of this one.
        Assert.Null(oRun.Session.Launched);
        var oScreen = oRun.Activity.GetILBO(Details);
        Assert.Equal("RPT7", oScreen.GetControl("txtreportid").GetControlValue("txtreportid", 0));
        // The path is activity/screen, as EzReport builds it from the activity and screen codes.
        Assert.Equal("empincrtprim/empinprimmomaedtl", oScreen.GetControl("txtreportpath").GetControlValue("txtreportpath", 0));
    }

    [Fact]
    public void SecondFormOpensFromTheEditScreenWithListsAndDetails()
    {
        Runtime oRun = new Runtime("hrconfistaff=Confidential|Open", "hrconfistaffcd=CF|OP", "hrstdhrsprwk=37.5", "hrstddsprwk=5");
        // The second form opens from the edit screen here and from the create screen in the next
        // fact, by the same task name empinmprimladddtlshs.
        XmlElement oXml = OpenFrom(oRun, "empinprimmoprmas1m", "empinmprimladddtlshs", Second);
        Assert.Equal("3", Runtime.Value(oXml, "cilboassgnno", "cilboassgnno"));
        Assert.Equal("E7", Runtime.Value(oXml, "cilboempcode", "cilboempcode"));
        Assert.Equal("G-77", Runtime.Value(oXml, "hdnguid", "hdnguid"));
        Assert.Equal("4", Runtime.Value(oXml, "hdntimestamp", "hdntimestamp"));
        Assert.Equal("Open", Runtime.Value(oXml, "cilboconstf", "cilboconstf", 2));
        Assert.Equal("OP", Runtime.Value(oXml, "cilboconstf", "hcilboconstf", 2));
        // hrstdhrsprwk 37.5 and hrstddsprwk 5 come back unchanged as text in cilbostdhrsprwk and
        // cilbostddaysprweek.
        Assert.Equal("37.5", Runtime.Value(oXml, "cilbostdhrsprwk", "cilbostdhrsprwk"));
        Assert.Equal("5", Runtime.Value(oXml, "cilbostddaysprweek", "cilbostddaysprweek"));
    }

    [Fact]
    public void SecondFormSavesStepsAndDeletesTheDetails()
    {
        Runtime oRun = new Runtime("hrconfistaff=Confidential|Open", "hrconfistaffcd=CF|OP");
        OpenFrom(oRun, "empinprimmoprmas1a", "empinmprimladddtlshs", Second);
        oRun.Post(Second, "cilbostdhrsprmnth", "cilbostdhrsprmnth", "160");
        oRun.Post(Second, "cilboconstf", "hcilboconstf", "OP");
        Assert.True(oRun.Task(Second, "empinmprimtsaveshs"));
        Assert.Equal("160", oRun.Session.Executor.Values["hrstdhrsprmnth"]);
        Assert.Equal("OP", oRun.Session.Executor.Values["hrconfistaffcd"]);
        // The save on this form sends the employee code E7 as hrempcode1, where the first form
        // sent the assignment number.
        Assert.Equal("E7", oRun.Session.Executor.Values["hrempcode1"]);
        Assert.Equal("160", Runtime.Value(oRun.TaskXml, "cilbostdhrsprmnth", "cilbostdhrsprmnth"));

        oRun.Session.Executor.Load("hrftestdhrsprwk=0.8");
        Assert.True(oRun.Task(Second, "empinmprimtnextshs"));
        Assert.Equal("0.8", Runtime.Value(oRun.TaskXml, "cilboftestdhrs", "cilboftestdhrs"));
        oRun.Session.Executor.Load("hrdetefffromdt=01/07/2024");
        Assert.True(oRun.Task(Second, "empinmprimtprevshs"));
        Assert.Equal("01/07/2024", Runtime.Value(oRun.TaskXml, "cilbodetefffrom", "cilbodetefffrom"));
        Assert.True(oRun.Task(Second, "empinmprimtdeleteshs"));
        // Delete returns the assignment number 3 and keeps OP in the code view of cilboconstf.
        Assert.Equal("3", Runtime.Value(oRun.TaskXml, "cilboassgnno", "cilboassgnno"));
        Assert.Equal("OP", Runtime.Value(oRun.TaskXml, "cilboconstf", "hcilboconstf"));
    }

    [Fact]
    public void SecondFormReportLinkCarriesReportIdAndPath()
    {
        Runtime oRun = new Runtime();
        OpenFrom(oRun, "empinprimmoprmas1m", "empinmprimladddtlshs", Second);
        Assert.True(oRun.Task(Second, "tskstdezreport", "RPT8"));
        Assert.Equal("ezreports_ezreports.htm", oRun.Target);
        Assert.Null(oRun.Session.Launched);
        var oScreen = oRun.Activity.GetILBO(Second);
        // The path names this form, empincrtprim/empinprmmoaedtlshs, so the report path follows
        // the screen the task ran on.
        Assert.Equal("RPT8", oScreen.GetControl("txtreportid").GetControlValue("txtreportid", 0));
        Assert.Equal("empincrtprim/empinprmmoaedtlshs", oScreen.GetControl("txtreportpath").GetControlValue("txtreportpath", 0));
    }
}
