// Stands in for the web runtime's utility classes. The customisation hooks (control extensions,
// dynamic links, custom URLs, glossary, launch state, data-driven tasks) are configured by a
// deployment; none is configured here, so they report none and give empty content.
using System.Collections;
using System.Xml;
using Norvano.VW.RT.Web.Core;

namespace Plf.Ui.Norvano.Utility
{
    /// <summary>Remembers the state value a service left for a screen and task.</summary>
    public class ControlState
    {
        private readonly Hashtable m_oStates = new Hashtable();

        public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sService, string sTask, string sState)
        {
            m_oStates[sILBO + "/" + sTask.ToLower()] = sState;
        }

        /// <summary>Appends a remembered state to the task's XML; the screen's own is its init state.</summary>
        public void UpdateTaskDataState(string sILBO, string sTab, string sTask, string sUser, ref XmlNode nodeScreenInfo)
        {
            string sState = (string)m_oStates[sILBO + "/" + (sTask.Length == 0 ? "tskstdscreeninit" : sTask.ToLower())];
            if (string.IsNullOrEmpty(sState))
                return;
            XmlElement oNode = nodeScreenInfo.OwnerDocument.CreateElement("state");
            oNode.SetAttribute("t", sTask);
            oNode.InnerText = sState;
            nodeScreenInfo.AppendChild(oNode);
        }

        public void Clear()
        {
            m_oStates.Clear();
        }
    }

    public class ControlExtensions
    {
        public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sExtra) { return false; }
        public string GetCEIconDetails(string sMode, string sComponent, string sActivity, string sILBO, string sTab) { return string.Empty; }
        public void GetTaskData(IILBO oILBO, string sTab, string sTask, XmlNode nodeControls) { }
        public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = string.Empty;
            return false;
        }
        public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance) { return string.Empty; }
        public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem) { return 0; }
        public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance, string sValue) { }
    }

    public class DynamicLink
    {
        public bool InitializeLinkData(string sComponent, string sActivity, string sILBO) { return false; }
        public void Clear() { }
        public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sLinkKey, string sExtra, out string sTargetURL)
        {
            sTargetURL = string.Empty;
            return false;
        }
        public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance) { return string.Empty; }
        public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem) { return 0; }
        public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance, string sValue) { }
        public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLangID, string sExtra) { return new Hashtable(); }
        public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLangID, string sExtra) { return null; }
        public void GetTaskData(IILBO oILBO, string sTab, string sTask, XmlNode nodeControls) { }
    }

    public class CustomURL
    {
        public void IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO) { }
    }

    public class EzReport
    {
        /// <summary>The event details name the report; no parameters; the path is activity/screen.</summary>
        public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails,
            out string sReportID, out string sParamValue, out string sPath)
        {
            sReportID = sEventDetails;
            sParamValue = string.Empty;
            sPath = sActivity + "/" + sILBO;
        }
    }

    public class Glossary
    {
        public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTab, string sLangID, string sExtra) { return string.Empty; }
        public void Clear() { }
    }

    public class MLLaunchState
    {
        public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTab, string sExtra) { return string.Empty; }
        public void Clear() { }
    }

    public class DataDrivenTask
    {
        public string GetDDTDetails(string sMode, string sComponent, string sActivity, string sILBO) { return string.Empty; }
    }
}
