// The start: plays the web runtime's part for one session of the activity. It opens a screen,
// posts values, runs tasks (opening a screen of this activity that a task launches, as the
// browser would) and prints each step's result, the XML the screens write and the messages.
//   example SCREEN [--data FILE] [control=value | control.view=value | control.sel=row | task[:details]]...
using System;
using System.IO;
using System.Xml;
using Norvano.VW.RT.Web.Core;

/// <summary>
/// All steps share the two static fields below, so a whole run is one session with one current
/// screen at any moment.
/// </summary>
static class Program
{
    /// <summary>
    /// Created once in Main before anything else runs. Step drains its Messages after every step,
    /// and Task resets and then reads its Launched value.
    /// </summary>
    static SessionManager s_oSession;
    /// <summary>
    /// Every Open replaces it, including an Open triggered by a task, so posts and tasks after a
    /// launch go to the launched screen and not to the first one.
    /// </summary>
    static IILBO s_oScreen;

    static int Main(string[] args)
    {
        // With no arguments there is no screen to open. Exit code 2 keeps a usage error apart from
        // a failed step, which gives 1.
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: example SCREEN [--data FILE] [control=value | control.view=value | task[:details]]...");
            return 2;
        }
        // The session must exist before the data pass below, because every data line is loaded
        // through its Executor.
        s_oSession = SessionManager.Begin(new empincrtprim.activity(), "empincrtprim");
        int nFailures = 0;
        // First pass: every --data file is loaded before the screen opens, wherever it sits on the
        // command line, so a file named after a task still counts for the opening. A line is
        // skipped when it is blank after trimming or when its very first character is '#'.
        for (int i = 1; i < args.Length; i++)
        {
            // A --data with no file name after it is ignored here, and the second pass steps past
            // it.
            if (args[i] == "--data" && i + 1 < args.Length)
            {
                foreach (string sLine in File.ReadAllLines(args[++i]))
                    if (sLine.Trim().Length > 0 && !sLine.StartsWith("#"))
                        s_oSession.Executor.Load(sLine);
            }
        }
        // If the opening step fails, no post or task runs and the exit code is 1.
        if (!Step("open " + args[0], () => Open(args[0])))
            return 1;
        for (int i = 1; i < args.Length; i++)
        {
            string sArg = args[i];
            // Second pass: --data and the file name after it were handled in the first pass, so
            // both are stepped over.
            if (sArg == "--data")
            {
                i++;
                continue;
            }
            // Any argument holding '=' is posted and everything else is run as a task. For example
            // cilboline=3 is a post, and a task with details such as save:x=1 is also treated as a
            // post because it contains '='.
            bool bDone = sArg.Contains("=") ? Step("post " + sArg, () => Post(sArg)) : Step("task " + sArg, () => Task(sArg));
            if (!bDone)
                nFailures++;
        }
        // Gives 0 only when the open and every later step returned true.
        return nFailures == 0 ? 0 : 1;
    }

    /// <summary>
    /// Prints a header, turns any exception into false, then prints and clears the session's
    /// messages. Each step therefore shows the messages raised while it ran, also after an error.
    /// </summary>
    static bool Step(string sName, Func<bool> oStep)
    {
        Console.WriteLine("== " + sName);
        bool bResult;
        try
        {
            bResult = oStep();
        }
        catch (Exception oException)
        {
            Console.WriteLine("error: " + oException.Message);
            bResult = false;
        }
        foreach (string sMessage in s_oSession.Messages)
            Console.WriteLine("message: " + sMessage);
        s_oSession.Messages.Clear();
        return bResult;
    }

    /// <summary>
    /// The current screen is set before preprocessing, so later steps use it even when a PreProcess
    /// call returns false. All three calls always run, and the step succeeds only when all three
    /// return true.
    /// </summary>
    static bool Open(string sILBO)
    {
        s_oScreen = s_oSession.Activity.GetILBO(sILBO);
        Console.WriteLine("screen " + sILBO + ": " + s_oScreen.GetDisplayURL(""));
        bool bResult = s_oScreen.PreProcess1();
        Console.WriteLine("PreProcess1: " + bResult);
        bool bResult2 = s_oScreen.PreProcess2();
        Console.WriteLine("PreProcess2: " + bResult2);
        bool bResult3 = s_oScreen.PreProcess3();
        Console.WriteLine("PreProcess3: " + bResult3);
        // The screen writes its data under a root element named s, and the result is printed as
        // one line of XML.
        XmlDocument oDoc = new XmlDocument();
        oDoc.AppendChild(oDoc.CreateElement("s"));
        s_oScreen.GetScreenData("", oDoc.DocumentElement);
        Console.WriteLine(oDoc.OuterXml);
        return bResult && bResult2 && bResult3;
    }

    /// <summary>control=value, control.view=value, or control.sel=row for a grid's selected row.</summary>
    static bool Post(string sArg)
    {
        // Post is only reached for arguments that contain '=', so this index is never negative.
        // Everything after the first '=' is the value, which may itself contain '='.
        int nEquals = sArg.IndexOf('=');
        // Splits at the first '.' into at most two parts. cilboline=3 gives ["cilboline"], so the
        // view is cilboline too, and grid.sel=2 gives ["grid", "sel"].
        string[] sName = sArg.Substring(0, nEquals).Split(new[] { '.' }, 2);
        string sView = sName.Length > 1 ? sName[1] : sName[0];
        XmlDocument oDoc = new XmlDocument();
        XmlElement oRoot = oDoc.CreateElement("s");
        oRoot.SetAttribute("fc", sName[0]);
        oRoot.SetAttribute("ihsp", "0");
        oRoot.SetAttribute("ivsp", "0");
        XmlElement oControl = oDoc.CreateElement("c");
        oControl.SetAttribute("n", sName[0]);
        // With the view sel, the value goes on the control as its sel attribute, for example
        // sel="2", and no v element is written.
        if (sView == "sel")
            oControl.SetAttribute("sel", sArg.Substring(nEquals + 1));
        else
        {
            XmlElement oValue = oDoc.CreateElement("v");
            oValue.SetAttribute("n", sView);
            oValue.SetAttribute("i", "0");
            oValue.InnerText = sArg.Substring(nEquals + 1);
            oControl.AppendChild(oValue);
        }
        // Builds s, then cs, then c, so exactly one control is posted per argument.
        oDoc.AppendChild(oRoot).AppendChild(oDoc.CreateElement("cs")).AppendChild(oControl);
        s_oScreen.UpdateScreenData("", oRoot);
        // Always true. A failed update shows up only as an exception, which Step turns into false.
        return true;
    }

    /// <summary>Runs the task, prints its XML and target, and opens a launched screen of this activity.</summary>
    static bool Task(string sArg)
    {
        // Splits at the first ':' only. save:a:b runs task save with details "a:b", and a bare
        // name gets empty details.
        string[] sParts = sArg.Split(new[] { ':' }, 2);
        string sTargetURL;
        // Cleared first, so a screen launched by an earlier task is never opened again by this
        // one.
        s_oSession.Launched = null;
        bool bResult = s_oScreen.PerformTask(sParts[0], sParts[0], sParts.Length > 1 ? sParts[1] : "", out sTargetURL);
        Console.WriteLine("result: " + bResult);
        Console.WriteLine("target: " + sTargetURL);
        XmlDocument oDoc = new XmlDocument();
        oDoc.AppendChild(oDoc.CreateElement("t"));
        s_oScreen.GetTaskData("", sParts[0], oDoc.DocumentElement);
        Console.WriteLine(oDoc.OuterXml);
        string sLaunched = s_oSession.Launched;
        // The launched screen opens as a nested step. Messages the task raised are still in the
        // session at that point, so they print under the nested open header, and the outer step
        // prints none.
        if (bResult && sLaunched != null)
            return Step("open " + sLaunched, () => Open(sLaunched));
        return bResult;
    }
}
