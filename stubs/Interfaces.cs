// Stands in for the web runtime: the interfaces the screens and the activity are written against.
using System.Xml;
using Norvano.VW.RT.Web.Controls;

namespace Norvano.VW.RT.Web.Core
{
    public interface IContext
    {
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    /// <summary>One screen of an activity, as the runtime drives it.</summary>
    public interface IILBO : IContext
    {
        IControl GetControl(string sControlID);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        string GetDisplayURL(string sTabName);
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        void ResetControls();
        void Clear();
    }

    /// <summary>The class the runtime loads for an activity and asks for screens by code.</summary>
    public interface IActivityEx
    {
        IILBO GetILBO(string sILBOCode);
        void DisposeILBO(string sILBOCode);
        IILBO GetILBOEx(string sILBOCode, long lILBOIndex);
        void DisposeILBOEx(string sILBOCode, long lILBOIndex);
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    public interface ISessionManager
    {
        IContext GetContextObject();
        IDataBroker GetDataBroker();
        IMessage GetMessageObject();
        IScreenObjectLauncher GetScreenObjectLauncher();
        IServiceExecutor GetServiceExecutor();
        IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
    }

    public interface IDataBroker
    {
        long SubscribeLink(string sSrcActivity, string sSrcILBO, string sDestActivity, string sDestILBO, string sLinkID);
        bool SubscribeData(long lLinkInstance, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName);
        void Transfer(TransferDirection eDirection, string sActivity, string sILBO);
    }

    public interface IServiceExecutor
    {
        void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO);
        void SetSegmentContext(string sSegment, string sInstFlag, bool bMultiInstance, FlowAttribute eFlow, bool bFlag);
        void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey);
        bool ExecuteService();
        string GetLastOutMTD();
    }

    public interface IScreenObjectLauncher
    {
        string LaunchScreenObject(string sDestActivity, string sDestILBO, string sSrcActivity, string sSrcILBO, string sControlID);
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity);
    }

    public interface IAuthorizedActivitiesAndOULists
    {
        bool IsNavigationAuthorized(string sActivity, string sNavigationKey);
    }

    public interface IReportManager
    {
    }
}

namespace Norvano.VW.RT.Web.Controls
{
    /// <summary>What the stand-in needs to read and write a control's views.</summary>
    public interface IControl
    {
        string GetControlValue(string sViewName, long nInstance);
        void SetControlValue(string sViewName, string sValue, long nInstance);
        /// <summary>The rows 1..n of a view (list items or grid rows).</summary>
        System.Collections.Generic.List<string> GetRows(string sViewName);
        void SetRows(string sViewName, System.Collections.Generic.IList<string> oRows);
        /// <summary>The row the user selected in a grid; 0 when none is.</summary>
        long GetSelectedRow();
    }

    public interface IGlobalVariable
    {
    }
}
