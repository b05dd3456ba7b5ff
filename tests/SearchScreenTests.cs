/*
 * Drives the employee search screen through the same seeded test runtime. Begin seeds two rows for
 * each item, so lists and grid rows line up by position: E1 and E2, 10 and 20, AU and DR. The
 * tests open the screen, post criteria, run the search or refresh task, and follow the links to
 * the create, edit, history and report screens. The tests also cover how unknown controls or tabs
 * and refused services surface as exceptions, messages and a false task result.
 */
using System;
using System.Xml;
using Xunit;

// The search screen empinprimepselem1a.
public class SearchScreenTests
{
    const string Search = "empinprimepselem1a";

    /// <summary>
    /// Values in paired items share a position. Row 2 pairs Inactive with I, Plant with 20 and
    /// Draft with DR, and the tests rely on this pairing.
    /// </summary>
    static Runtime Begin()
    {
        return new Runtime("hrempassignment=Active|Inactive", "hrquickcode=A|I", "hrempunit=Head Office|Plant", "hrouinstance1=10|20",
            "hrrecrdstatus=Authorized|Draft", "hrrecrdstatuscode1=AU|DR", "hrcomname=Acme Corp", "hrdateformat=dd/mm/yyyy", "hrhdnouid=10",
            "employeecode=E1|E2", "employeename=Ann Lee|Bo Chen", "hrdoj1=01/02/2020|15/06/2021", "hrtimeofjoin1=09:00|10:30",
            "hrpositiontitle1=Clerk|Engineer", "hrdeptshdesc3=Finance|Plant Ops", "hrjobtitle1=Accounts Clerk|Process Engineer");
    }

    [Fact]
    public void OpensWithListsAndHeaderFilled()
    {
        XmlElement oXml = Begin().Open(Search);
        Assert.Equal("Inactive", Runtime.Value(oXml, "cilboassignmentstatus", "cilboassignmentstatus", 2));
        // Reading through the hcilboemplorgunit view gives the id column of the list, so row 2 is
        // 20 rather than Plant.
        Assert.Equal("20", Runtime.Value(oXml, "cilboemplorgunit", "hcilboemplorgunit", 2));
        Assert.Equal("DR", Runtime.Value(oXml, "cilbostatus", "hcilbostatus", 2));
        Assert.Equal("Acme Corp", Runtime.Value(oXml, "cilbocompany", "cilbocompany"));
        Assert.Equal("10", Runtime.Value(oXml, "hdnorgunitid", "hdnorgunitid"));
    }

    [Fact]
    public void SearchFillsTheGridAndKeepsTheCriteria()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        oRun.Post(Search, "cilboempname", "cilboempname", "Bo");
        oRun.Post(Search, "cilbostatus", "hcilbostatus", "AU");
        Assert.True(oRun.Task(Search, "empincprimtmult"));
        // Grid columns are addressed by number as the view. Row 2 holds the second seeded
        // employee: column 1 is the code, 3 the joining date and 7 the job title.
        Assert.Equal("E2", Runtime.Value(oRun.TaskXml, "mlemployeedetails", "1", 2));
        Assert.Equal("15/06/2021", Runtime.Value(oRun.TaskXml, "mlemployeedetails", "3", 2));
        Assert.Equal("Process Engineer", Runtime.Value(oRun.TaskXml, "mlemployeedetails", "7", 2));
        Assert.Equal("Bo", Runtime.Value(oRun.TaskXml, "cilboempname", "cilboempname"));
        // Executor.Values records what the search passed to the service, here the posted status
        // code under hrauthstatuscd.
        Assert.Equal("AU", oRun.Session.Executor.Values["hrauthstatuscd"]);
        // Searching never navigates, so Target stays empty.
        Assert.Equal("", oRun.Target);
    }

    [Fact]
    public void RefreshShowsWhatTheServerNowHolds()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        oRun.Post(Search, "cilboemplorgunit", "hcilboemplorgunit", "20");
        // Loading new names after the screen opened checks that refresh reads the executor again
        // instead of keeping the earlier grid.
        oRun.Session.Executor.Load("employeename=Cy Dee|Di Eng");
        Assert.True(oRun.Task(Search, "empincprimtcomb"));
        Assert.Equal("Cy Dee", Runtime.Value(oRun.TaskXml, "mlemployeedetails", "2", 1));
        // The posted org unit selection survives the refresh, while list row 1 still reads Head
        // Office.
        Assert.Equal("20", Runtime.Value(oRun.TaskXml, "cilboemplorgunit", "hcilboemplorgunit"));
        Assert.Equal("Head Office", Runtime.Value(oRun.TaskXml, "cilboemplorgunit", "cilboemplorgunit", 1));
    }

    [Fact]
    public void OpensTheCreateScreenForTheEmployee()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        oRun.Post(Search, "cilboemployeecode", "cilboemployeecode", "E1");
        Assert.True(oRun.Task(Search, "empincprimlcrp1"));
        Assert.Equal("empincrtprim_empinprimmoprmas1a.htm", oRun.Target);
        // Session.Launched names the screen that the link opened, so the create screen is opened
        // by that name.
        XmlElement oCreate = oRun.Open(oRun.Session.Launched);
        Assert.Equal("E1", Runtime.Value(oCreate, "cilboempcode", "cilboempcode"));
        Assert.Equal("Acme Corp", Runtime.Value(oCreate, "cilborecruitedfor", "cilborecruitedfor"));

        // The second half reaches the create screen through grid row 2, so every asserted value is
        // the second seeded one.
        oRun.Task(Search, "empincprimtmult");
        oRun.Post(Search, "mlemployeedetails", "sel", "2");
        Assert.True(oRun.Task(Search, "empincprimlcrpr"));
        oCreate = oRun.Open("empinprimmoprmas1a");
        Assert.Equal("E2", Runtime.Value(oCreate, "cilboempcode", "cilboempcode"));
        Assert.Equal("Bo Chen", Runtime.Value(oCreate, "cilboempname", "cilboempname"));
        Assert.Equal("10:30", Runtime.Value(oCreate, "cilbotimeofjoining", "cilbotimeofjoining"));
    }

    [Fact]
    public void OpensTheEditScreenForTheEmployee()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        oRun.Post(Search, "cilboemployeecode", "cilboemployeecode", "E1");
        Assert.True(oRun.Task(Search, "empincprimledp2"));
        Assert.Equal("empincrtprim_empinprimmoprmas1m.htm", oRun.Target);
        Assert.Equal("E1", Runtime.Value(oRun.Open(oRun.Session.Launched), "cilboempcode", "cilboempcode"));

        oRun.Task(Search, "empincprimtmult");
        oRun.Post(Search, "mlemployeedetails", "sel", "2");
        Assert.True(oRun.Task(Search, "empincprimledpr"));
        XmlElement oEdit = oRun.Open("empinprimmoprmas1m");
        Assert.Equal("Bo Chen", Runtime.Value(oEdit, "cilboempname", "cilboempname"));
        Assert.Equal("Plant Ops", Runtime.Value(oEdit, "cilbodepartmentdesc", "cilbodepartmentdesc"));
        Assert.Equal("Engineer", Runtime.Value(oEdit, "cilbopositiondesc", "cilbopositiondesc"));
    }

    [Fact]
    public void LinksToTheEmploymentHistoryOfTheSelectedEmployee()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        oRun.Task(Search, "empincprimtmult");
        oRun.Post(Search, "mlemployeedetails", "sel", "2");
        Assert.True(oRun.Task(Search, "empinemtrlvweh"));
        Assert.Equal("empmvvewehis_empmvvehisvevwehis.htm", oRun.Target);
        // The history link hands its values to the broker for the target screen instead of
        // launching it, which is why Launched stays null.
        Assert.Equal("E2", oRun.Session.Broker.HeldFor("empmvvehisvevwehis", "hremployeecode"));
        Assert.Equal("10", oRun.Session.Broker.HeldFor("empmvvehisvevwehis", "hrsetupoucode"));
        Assert.Null(oRun.Session.Launched);
    }

    [Fact]
    public void ReportLinkCarriesReportIdParametersAndPath()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        Assert.True(oRun.Task(Search, "tskstdezreport", "RPT01"));
        Assert.Equal("ezreports_ezreports.htm", oRun.Target);
        Assert.Equal("RPT01", oRun.Session.Broker.HeldFor("ezreports", "reportid"));
        Assert.Equal("", oRun.Session.Broker.HeldFor("ezreports", "reportparamvalue"));
        Assert.Equal("empincrtprim/empinprimepselem1a", oRun.Session.Broker.HeldFor("ezreports", "reportpath"));
    }

    [Fact]
    public void UnknownControlAndTabNameAreRejectedWithAMessage()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        // An unknown control makes Post throw a plain Exception and log ILBO0010 with the same
        // text.
        Exception oError = Assert.Throws<Exception>(() => oRun.Post(Search, "nosuchcontrol", "nosuchcontrol", "1"));
        Assert.Equal("Invalid ControlID", oError.Message);
        Assert.True(oRun.HasMessage("ILBO0010: Invalid ControlID"));
        var oScreen = oRun.Activity.GetILBO(Search);
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => oScreen.GetDisplayURL("tab2")).Message);
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => oScreen.GetScreenData("tab2", new XmlDocument().CreateElement("s"))).Message);
        // The two tab-based calls log different codes for the same unknown tab, and both codes
        // must be present.
        Assert.True(oRun.HasMessage("ILBO0018: Invalid TabName") && oRun.HasMessage("ILBO0016: Invalid TabName"));
    }

    [Fact]
    public void FailingServiceStopsTheTaskAndItsLink()
    {
        Runtime oRun = Begin();
        oRun.Open(Search);
        // A refusal keyed by service name makes that service fail. The search task then returns
        // false, logs the refusal text and leaves the grid empty.
        oRun.Session.Executor.Refusals["ei_spra_srv_sews"] = "search refused";
        Assert.False(oRun.Task(Search, "empincprimtmult"));
        Assert.True(oRun.HasMessage("search refused"));
        Assert.Null(Runtime.Value(oRun.TaskXml, "mlemployeedetails", "1", 1));

        // The search refusal is still in place; refusing the link service as well stops the create
        // link before it sets a target or launches anything.
        oRun.Session.Executor.Refusals["ei_cmn_lnk_srv"] = "link refused";
        Assert.False(oRun.Task(Search, "empincprimlcrp1"));
        Assert.Equal("", oRun.Target);
        Assert.Null(oRun.Session.Launched);
    }
}
