// Stands in for the web runtime: the session manager and the parts it hands out (context,
// messages, data broker, screen launcher, authorisation). Begin plays the runtime's part of a
// request: it makes HttpContext.Current with an in-process session that holds the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Norvano.VW.RT.Web.Controls;

namespace Norvano.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager, IMessage, IScreenObjectLauncher, IAuthorizedActivitiesAndOULists
    {
        public readonly IActivityEx Activity;
        public readonly string ActivityCode;
        public readonly SessionContext Context = new SessionContext();
        public readonly ServiceExecutor Executor;
        public readonly DataBroker Broker;
        /// <summary>Messages added by the screens: "number: message (method)".</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Navigation keys the host denies.</summary>
        public readonly HashSet<string> DeniedNavigation = new HashSet<string>();
        /// <summary>The last screen of this activity that a task launched, for the host to open.</summary>
        public string Launched;

        private SessionManager(IActivityEx oActivity, string sActivityCode)
        {
            Activity = oActivity;
            ActivityCode = sActivityCode;
            Executor = new ServiceExecutor(this);
            Broker = new DataBroker(this);
        }

        /// <summary>Starts a session for the activity and makes it the current request's.</summary>
        public static SessionManager Begin(IActivityEx oActivity, string sActivityCode)
        {
            HttpContext oHttp = new HttpContext(new HttpRequest(string.Empty, "http://localhost/" + sActivityCode, string.Empty), new HttpResponse(TextWriter.Null));
            HttpSessionStateContainer oSession = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(oHttp, oSession);
            HttpContext.Current = oHttp;
            SessionManager oManager = new SessionManager(oActivity, sActivityCode);
            oHttp.Session["SessionManager"] = oManager;
            return oManager;
        }

        /// <summary>A screen of this session's activity.</summary>
        public IILBO GetILBO(string sILBOCode)
        {
            return Activity.GetILBO(sILBOCode);
        }

        public IContext GetContextObject() { return Context; }
        public IDataBroker GetDataBroker() { return Broker; }
        public IMessage GetMessageObject() { return this; }
        public IScreenObjectLauncher GetScreenObjectLauncher() { return this; }
        public IServiceExecutor GetServiceExecutor() { return Executor; }
        public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() { return this; }

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
        {
            Messages.Add(sErrNumber + ": " + sErrMessage + " (" + sMethod + ")");
        }

        /// <summary>The target's address: its own for a screen of this activity.</summary>
        public string LaunchScreenObject(string sDestActivity, string sDestILBO, string sSrcActivity, string sSrcILBO, string sControlID)
        {
            if (sDestActivity == ActivityCode)
            {
                Launched = sDestILBO;
                return GetILBO(sDestILBO).GetDisplayURL(string.Empty);
            }
            return sDestActivity + "_" + sDestILBO + ".htm";
        }

        public bool IsNavigationAuthorized(string sActivity, string sNavigationKey)
        {
            return !DeniedNavigation.Contains(sNavigationKey);
        }
    }

    /// <summary>The session context; it also plays the report manager.</summary>
    public class SessionContext : IContext, IReportManager
    {
        private readonly Hashtable m_oValues = new Hashtable();

        public SessionContext()
        {
            // Sign-in values the screens read: login language and numeric precisions.
            m_oValues["SCT_LOGINLANGID"] = "1";
            foreach (string sKey in new[] { "ITKPR_1", "ITKPR_2", "ITKPR_3", "ITKPR_4", "ITKPR_G1", "ITKPR_G2", "TWODOTTWO", "THREEDOTTW" })
                m_oValues["SCT_" + sKey + "_PRECISION"] = "2";
        }

        public object GetContextValue(string sContextName) { return m_oValues[sContextName]; }
        public void SetContextValue(string sContextName, object sContextValue) { m_oValues[sContextName] = sContextValue; }
    }

    /// <summary>Holds link data from a source screen until the target screen takes it.</summary>
    public class DataBroker : IDataBroker
    {
        private class Link { public string Activity, ILBO, ID; }
        private class Held { public string Activity, ILBO, LinkID, Item, Value; }

        private readonly SessionManager m_oManager;
        private readonly Dictionary<long, Link> m_oLinks = new Dictionary<long, Link>();
        private readonly List<Held> m_oHeld = new List<Held>();
        /// <summary>Out subscriptions: what a launched screen is to hand back ("link item control.view").</summary>
        public readonly List<string> Returns = new List<string>();
        private long m_nNextLink;

        public DataBroker(SessionManager oManager)
        {
            m_oManager = oManager;
        }

        public long SubscribeLink(string sSrcActivity, string sSrcILBO, string sDestActivity, string sDestILBO, string sLinkID)
        {
            m_oLinks[++m_nNextLink] = new Link { Activity = sDestActivity, ILBO = sDestILBO, ID = sLinkID };
            return m_nNextLink;
        }

        public bool SubscribeData(long lLinkInstance, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName)
        {
            Link oLink = m_oLinks[lLinkInstance];
            if (eFlow != FlowAttribute.INPUT)
            {
                Returns.Add(oLink.ID + " " + sDataItem + " " + sControlID + "." + sViewName);
                return true;
            }
            IControl oControl = m_oManager.GetILBO(sILBO).GetControl(sControlID);
            long nRow = oControl is Multiline ? Math.Max(oControl.GetSelectedRow(), 1) : 0;
            m_oHeld.Add(new Held { Activity = oLink.Activity, ILBO = oLink.ILBO, LinkID = oLink.ID, Item = sDataItem, Value = oControl.GetControlValue(sViewName, nRow) });
            return true;
        }

        /// <summary>The value a link holds for a screen (of any activity) until it is handed over.</summary>
        public string HeldFor(string sILBO, string sDataItem)
        {
            Held oHeld = m_oHeld.FindLast(oH => oH.ILBO == sILBO && oH.Item == sDataItem);
            return oHeld == null ? null : oHeld.Value;
        }

        /// <summary>Hands every value held for the screen to it, once.</summary>
        public void Transfer(TransferDirection eDirection, string sActivity, string sILBO)
        {
            List<Held> oMine = m_oHeld.FindAll(oHeld => oHeld.Activity == sActivity && oHeld.ILBO == sILBO);
            m_oHeld.RemoveAll(oMine.Contains);
            IILBO oTarget = m_oManager.GetILBO(sILBO);
            foreach (Held oHeld in oMine)
                oTarget.SetDataItem(oHeld.LinkID, oHeld.Item, 0, oHeld.Value);
        }
    }
}
