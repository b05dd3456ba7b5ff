// The tests' one helper: a session of the activity begun through the runtime stand-in, and the
// calls the runtime makes on a screen.
using System.Linq;
using System.Xml;
using empincrtprim;
using Norvano.VW.RT.Web.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

class Runtime
{
    public readonly activity Activity = new activity();
    public readonly SessionManager Session;

    /// <summary>Begins a session whose service store holds the given "item=value" lines.</summary>
    public Runtime(params string[] oData)
    {
        Session = SessionManager.Begin(Activity, "empincrtprim");
        foreach (string sLine in oData)
            Session.Executor.Load(sLine);
    }

    /// <summary>Opens a screen as the runtime does and returns the XML it writes.</summary>
    public XmlElement Open(string sILBO)
    {
        IILBO oScreen = Activity.GetILBO(sILBO);
        Assert.True(oScreen.PreProcess1() && oScreen.PreProcess2() && oScreen.PreProcess3(), string.Join("\n", Session.Messages));
        XmlElement oXml = new XmlDocument().CreateElement("s");
        oScreen.GetScreenData("", oXml);
        return oXml;
    }

    /// <summary>Posts one value (or a grid's selected row, view "sel") to a screen.</summary>
    public void Post(string sILBO, string sControl, string sView, string sValue)
    {
        XmlDocument oDoc = new XmlDocument();
        oDoc.LoadXml("<s fc=\"\" ihsp=\"0\" ivsp=\"0\"><cs><c n=\"" + sControl + "\"/></cs></s>");
        XmlElement oControl = (XmlElement)oDoc.SelectSingleNode("//c");
        if (sView == "sel")
            oControl.SetAttribute("sel", sValue);
        else
            oControl.InnerXml = "<v n=\"" + sView + "\" i=\"0\">" + sValue + "</v>";
        Activity.GetILBO(sILBO).UpdateScreenData("", oDoc.DocumentElement);
    }

    /// <summary>Runs a task and returns its result; the task's XML and target are kept.</summary>
    public bool Task(string sILBO, string sTask, string sDetails = "")
    {
        IILBO oScreen = Activity.GetILBO(sILBO);
        Session.Launched = null;
        bool bResult = oScreen.PerformTask(sTask, sTask, sDetails, out Target);
        TaskXml = new XmlDocument().CreateElement("t");
        oScreen.GetTaskData("", sTask, TaskXml);
        return bResult;
    }

    public string Target;
    public XmlElement TaskXml;

    /// <summary>A control's value in XML a screen wrote; null when it is not there.</summary>
    public static string Value(XmlElement oXml, string sControl, string sView, int nInstance = 0)
    {
        XmlNode oValue = oXml.SelectSingleNode("//c[@n='" + sControl + "']/v[@n='" + sView + "'][@i='" + nInstance + "']");
        return oValue == null ? null : oValue.InnerText;
    }

    public bool HasMessage(string sText)
    {
        return Session.Messages.Any(sMessage => sMessage.Contains(sText));
    }
}
