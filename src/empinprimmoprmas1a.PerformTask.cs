/*
 * Routes each event raised on the empinprimmoprmas1a screen to one of three kinds of work: running
 * a named service through ExecuteService, opening another screen over a data-broker link, or
 * passing control to the dynamic-link or control-extension helpers. The session manager stored in
 * the ASP.NET session supplies the broker, launcher and context, and they are fetched again on
 * every call. Every launch follows one order. SubscribeLink returns an id, SubscribeData calls
 * attach this screen's controls to that id, and LaunchScreenObject returns the URL placed in
 * sTargetURL. Some launches are gated on a service result, and any exception is recorded through
 * FillMessageObject and becomes a false return.
 */
using System;
using System.Data.SqlTypes;
using System.Web;

/// <summary>
///Generated code for empinprimmoprmas1a
/// </summary>
namespace empincrtprim
{
    partial class empinprimmoprmas1a : Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext
    {
        /// <summary>
        /// Dispatches one screen event by its event name and returns true when the event was
        /// handled, or when the name is unknown and there is nothing to do. It returns false only
        /// when a back-end service run fails, a dynamic or control-extension task reports failure,
        /// or an exception is caught. sTargetURL stays empty unless a case launches another screen.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned on every path, including the one through the catch
            // block. Setting it first means an event that runs only a service, fails its service,
            // or throws before a launch returns an empty string instead of an unassigned value.
            sTargetURL = String.Empty;
            // These three locals are filled only by the report case, through the out parameters of
            // PopulateReportParameter. Every other event leaves them empty and never reads them,
            // so their empty start values matter only if the report call throws before assigning
            // them.
            string lc_sReportParamValue = String.Empty;
            string lc_sReportID = String.Empty;
            string lc_sReportPath = String.Empty;
            // Holds the id returned by SubscribeLink for the single link that a case builds. Each
            // launch case overwrites it before its first SubscribeData call, so a mapping can
            // never attach to a link created by a different event.
            long l_lLinkID = 0;
            // Receives the result of ExecuteService in the UI, TRANS and service-gated cases. The
            // gated cases copy it into the return value only inside their success branch, where it
            // is true.
            bool blIsServiceExecuted = false;
            Norvano.VW.RT.Web.Core.IDataBroker l_iDataBkr;
            Norvano.VW.RT.Web.Core.IScreenObjectLauncher l_iScrnObjLnchr;
            Norvano.VW.RT.Web.Core.IContext l_iCnxt;
            Norvano.VW.RT.Web.Core.ISessionManager l_iSM;
            Norvano.VW.RT.Web.Core.IReportManager l_iRptMgr;
            // Not given a start value. Every switch branch and the catch block assign it, and C#
            // definite assignment requires this before the final return, so a new case that breaks
            // without setting it fails to compile instead of returning a random result.
            bool lc_bRetVal;
            
            // Everything from the context resets to the end of the switch runs inside this try. A
            // null HttpContext, a missing session entry or a failing broker call therefore ends in
            // the catch below instead of reaching the caller as an exception.
            try
            {
                // Clears the control-extension link id left by an earlier request. This runs
                // before any event is dispatched, so "tskstdclink" never sees a stale id.
                if (bCE == true)
                {
                    // This reset goes through this instance's own SetContextValue, not through the
                    // l_iCnxt object, because the session manager and its context object have not
                    // been fetched yet at this point.
                    SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }
                // Clears the dynamic event name left by an earlier request. "tskstdlink" sets it
                // again below from the selected link value.
                if (bLink == true)
                {
                    // Like the reset above, this runs for every event and not only for tskstdlink.
                    // On a screen where bLink is true, any event, even a plain service event,
                    // clears the stored dynamic event name.
                    SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                }
                // The link id and the service flag are reset on every call, so a case that neither
                // subscribes a link nor runs a service still starts from 0 and false.
                l_lLinkID = 0;
                blIsServiceExecuted = false;
                // The session manager must already be stored in the ASP.NET session under
                // "SessionManager". If it is not, the cast gives null and the next call throws,
                // which the catch block below turns into a false return. Every broker, launcher
                // and context object used below comes from this one instance.
                l_iSM = (Norvano.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
                // The broker and launcher are fetched on every call, even for the UI and TRANS
                // events that only call ExecuteService and never use either object.
                l_iDataBkr = l_iSM.GetDataBroker();
                l_iScrnObjLnchr = l_iSM.GetScreenObjectLauncher();
                // The context object is also cast to a report manager, so it must implement
                // IReportManager, or the cast throws before any event is handled.
                l_iRptMgr = (Norvano.VW.RT.Web.Core.IReportManager) l_iSM.GetContextObject();
                // The named cases record their task type through this context object. The two
                // resets at the top of the method went through this instance, because this object
                // did not exist yet.
                l_iCnxt = l_iSM.GetContextObject();

                // Event names are matched by exact, case-sensitive string comparison, so
                // "TskStdLink" falls through to default. A null sEventName matches no case label
                // and also reaches default, which returns true with an empty sTargetURL.
                switch (sEventName)
                {
                    #region "STD:BROADER CONSOLE"
                    // Report launch. The report id, parameter value and path come from
                    // sEventDetails and are passed to the ezreports screen over link "12429".
                    // Unlike the other link cases, the values are computed here and not taken as
                    // they already stand in the screen's controls.
                    case "tskstdezreport":
                        // Every case first records its task kind (LINK, UI, TRANS or HELP) in the
                        // context under SCT_LASTTASK_TYPE, before it does any work. The value is
                        // written even if the service or launch that follows fails.
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // A data link must be subscribed before any SubscribeData call, because
                        // each mapping is keyed by the id returned here. The source pair
                        // ("empincrtprim", "empinprimmoprmas1a") must also match the pair passed
                        // to LaunchScreenObject.
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "ezreports", "ezreports", "12429");
                        // The report values are worked out from the event details and written into
                        // the three report controls first. The subscriptions that follow read
                        // those controls, so this order must be kept.
                        oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a", sEventDetails, out lc_sReportID, out lc_sReportParamValue, out lc_sReportPath);
                        // Each SetControlValue call names the data item inside its control. The
                        // same name, for example "txtreportid", is used as both the control id and
                        // the data item id in the matching SubscribeData call below, so the two
                        // must be changed together.
                        m_contxtreportid.SetControlValue("txtreportid", lc_sReportID);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", lc_sReportParamValue);
                        m_contxtreportpath.SetControlValue("txtreportpath", lc_sReportPath);
                        // Argument order used by every SubscribeData call in this method: link id,
                        // item name on the target side, flow direction, a flag that is false
                        // throughout, this screen's name, control id, data item id. Here the
                        // target item "reportid" is read from control txtreportid.
                        l_iDataBkr.SubscribeData(l_lLinkID, "reportid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtreportid", "txtreportid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "reportparamvalue", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtreportparamvalue", "txtreportparamvalue");
                        l_iDataBkr.SubscribeData(l_lLinkID, "reportpath", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtreportpath", "txtreportpath");
                        // The target screen is launched only after all of its data has been
                        // subscribed on the link. A mapping added after this line would not reach
                        // the launched screen.
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("ezreports", "ezreports", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        // No service runs in this case, so the event returns true whenever none of
                        // the calls above throws.
                        lc_bRetVal=true;
                        break;
                        #endregion "STD:BROADER CONSOLE"
                    // The first of ten events that only run a service. Seven record UI and three
                    // record TRANS. Worked case: if ei_cpra_srv_espws reports failure,
                    // SCT_LASTTASK_TYPE is already "UI", the method returns false and sTargetURL
                    // stays empty.
                    case "empincprimtgesa":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        // A UI task only runs the back-end service and stays on this screen. The
                        // result becomes the return value, so a failed service makes the whole
                        // event return false.
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_espws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            // Each break here leaves the switch, not just the if. Both branches
                            // must end in break, because C# does not let control fall through from
                            // one case section into the next label.
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Same shape as the case above. Only the service name changes, and the broker
                    // and launcher fetched earlier go unused.
                    case "empincprimtgetj":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        // The boolean from ExecuteService is the only result this case produces.
                        // No control value or link is touched here.
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_tgjws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Runs ei_cpra_srv_tgpws. A true return from PerformTask here means only that
                    // the service reported success, because nothing else in the case can fail
                    // without throwing.
                    case "empincprimtgetp":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_tgpws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    case "empincprimttcjd":
                        // TRANS tasks follow the same pattern as the UI ones: the event name only
                        // picks which service runs. The task kind recorded in the context is the
                        // only difference.
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        // A TRANS task that fails still leaves "TRANS" recorded as the last task
                        // type, because the context write above runs before the service.
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_tjdws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Second TRANS-type service event, running ei_cpra_srv_tpdws with the same
                    // mapping of service success to a true return.
                    case "empincprimtgpsd":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_tpdws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // UI event for ei_cpra_srv_uuaws. Like the other service-only cases, it leaves
                    // sTargetURL at the empty value set at the top of the method.
                    case "empincprimtgtun":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_uuaws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // UI event for ei_cpra_srv_ugrws, following the same pattern of record, run
                    // and return.
                    case "empincprimtgetg":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_ugrws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // UI event for ei_cpra_srv_ueuws. The context write and the service run happen
                    // in that order, so a throwing service still leaves "UI" recorded.
                    case "empincprimteunt":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_ueuws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Last of the seven UI service events, running ei_cpra_srv_tsuws.
                    case "empincprimtgets":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_tsuws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    case "empincprimsprim":
                        // Runs the save-type service. Its result is returned as is and no screen
                        // is launched afterwards.
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        // The service name ei_cpra_srv_suws is the only input. No control values
                        // are passed to it from this method.
                        blIsServiceExecuted = ExecuteService("ei_cpra_srv_suws");
                        if (blIsServiceExecuted == true)
                        {
                            lc_bRetVal=true;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Launch with no guarding service. The target empinprimmomaedtl belongs to the
                    // same component empincrtprim, so the source and target component names in
                    // SubscribeLink match.
                    case "empinaprimladldtl":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // Opens the detail screen of this same component. Assignment number,
                        // employee code and name, org unit and the hidden guid, text and timestamp
                        // fields are all passed as control values.
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empincrtprim", "empinprimmomaedtl", "5732");
                        // All nine mappings on link "5732" are CONTROL. None is OUTPUT, so this
                        // link maps nothing back from the detail screen into this screen's
                        // controls.
                        l_iDataBkr.SubscribeData(l_lLinkID, "assignmentnumber", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empcode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empname", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        // The org values go out under two names: empngou from hdnempngou and
                        // orgunitid from hdnorgunitid. Both hidden fields are read for this
                        // launch.
                        l_iDataBkr.SubscribeData(l_lLinkID, "empngou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnempngou", "hdnempngou");
                        l_iDataBkr.SubscribeData(l_lLinkID, "guid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        // The hidden guid, text-control and timestamp fields are sent on almost
                        // every link in this method. They carry the current screen's state into
                        // the launched screen.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "orgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        // The event returns true right after the launch. What happens on the
                        // launched screen is not checked here.
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empincrtprim", "empinprimmomaedtl", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Department help. Worked case on success: link "1338" receives six CONTROL
                    // and three OUTPUT mappings, the launcher returns the help screen URL into
                    // sTargetURL, and the method returns true.
                    case "empincprimhdep1":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        #region "STD:HELP"
                        // The help screen opens only if this service succeeds first. If it fails,
                        // no link is subscribed and sTargetURL stays empty.
                        blIsServiceExecuted = ExecuteService("empincprimhdep1_ser");
                        if (blIsServiceExecuted == true)
                        {                            
                            l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "orgstcredphp", "orgstdphpothlpdphr", "1338");
                            // csou is read from txtcsou here, as in the job and position helps.
                            // The supervisor help below takes it from hdnorgunitid instead.
                            l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtcsou", "txtcsou");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                            // The second argument carries the target name hdnorguntcd, while the
                            // value is read from control hdnorgunitid.
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnorguntcd", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                            // The OUTPUT mappings are the values the help screen hands back: the
                            // launch context and the department code and description.
                            l_iDataBkr.SubscribeData(l_lLinkID, "launchcontext", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "hdnlaunchcontext", "hdnlaunchcontext");
                            l_iDataBkr.SubscribeData(l_lLinkID, "mldeptcode", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbodepartmentcode", "cilbodepartmentcode");
                            l_iDataBkr.SubscribeData(l_lLinkID, "mldeptdesc", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                            sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("orgstcredphp", "orgstdphpothlpdphr", "empincrtprim", "empinprimmoprmas1a", sControlID);
                            // At this point blIsServiceExecuted is always true, so this is the
                            // same as returning true.
                            lc_bRetVal = blIsServiceExecuted;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                        #endregion "STD:HELP"
                    // Job help: the same service-then-launch order as the department help, on link
                    // "1324" with thirteen mappings, four of them OUTPUT.
                    case "empincprimhjo1":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        blIsServiceExecuted = ExecuteService("empincprimhjo1_ser");
                        if (blIsServiceExecuted == true)
                        {
                            l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "utstrhlphjob", "utstrhjobepselchlp", "1324");
                            l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtcsou", "txtcsou");
                            // The job help receives the date format and employment-unit data. Job
                            // code, description, level and title are mapped as event details.
                            l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                            // On this link the target item names are hdntextcntrl1 and
                            // hdntextcntrl2, while the source controls are hdntextcontrol1 and
                            // hdntextcontrol2, as on every other link.
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcntrl1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcntrl2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                            l_iDataBkr.SubscribeData(l_lLinkID, "jobcode", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbojobcode", "cilbojobcode");
                            l_iDataBkr.SubscribeData(l_lLinkID, "jobdescription", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbojobdescription", "cilbojobdescription");
                            l_iDataBkr.SubscribeData(l_lLinkID, "jobleveldesc", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbojobleveldesc", "cilbojobleveldesc");
                            // Two different description controls are mapped: jobdescription goes
                            // to cilbojobdescription and jobtitle goes to cilbojobdesc. Both are
                            // OUTPUT, so both are filled from the help screen.
                            l_iDataBkr.SubscribeData(l_lLinkID, "jobtitle", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbojobdesc", "cilbojobdesc");
                            // launchcontext is sent as CONTROL on this link. The department help
                            // maps the same hdnlaunchcontext control as OUTPUT.
                            l_iDataBkr.SubscribeData(l_lLinkID, "launchcontext", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnlaunchcontext", "hdnlaunchcontext");
                            l_iDataBkr.SubscribeData(l_lLinkID, "oudesc", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                            // Job and position lookups receive the unit org id from hdnuntou. The
                            // department help and most other links use hdnorgunitid instead, so
                            // the two must not be swapped.
                            l_iDataBkr.SubscribeData(l_lLinkID, "ouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnuntou", "hdnuntou");
                            sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("utstrhlphjob", "utstrhjobepselchlp", "empincrtprim", "empinprimmoprmas1a", sControlID);
                            // Inside the success branch this copies true, so the job help returns
                            // true whenever its launch completes.
                            lc_bRetVal=blIsServiceExecuted;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    // Position help on link "1914" has seven CONTROL mappings and two OUTPUT
                    // mappings, which fill cilbopositioncode and cilbopositiondesc.
                    case "empincprimhposn":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        blIsServiceExecuted = ExecuteService("empincprimhposn_ser");
                        if (blIsServiceExecuted == true)
                        {
                            l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "utstrhlpposn", "utstrposnephelppos", "1914");
                            l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtcsou", "txtcsou");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnuntou", "hdnuntou");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcntrl1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcntrl2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                            // As in the job help, launchcontext is sent as CONTROL here, not
                            // mapped back.
                            l_iDataBkr.SubscribeData(l_lLinkID, "launchcontext", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnlaunchcontext", "hdnlaunchcontext");
                            l_iDataBkr.SubscribeData(l_lLinkID, "positioncode", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbopositioncode", "cilbopositioncode");
                            l_iDataBkr.SubscribeData(l_lLinkID, "positiondesc", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                            sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("utstrhlpposn", "utstrposnephelppos", "empincrtprim", "empinprimmoprmas1a", sControlID);
                            // Only reached after ExecuteService returned true, so this returns
                            // true.
                            lc_bRetVal=blIsServiceExecuted;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    case "empincprimhsup1":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        #region "STD:HELP"
                        // The supervisor help does not run a service before it launches, unlike
                        // the department, job and position helps. It always returns true.
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinhpempl", "empinempothlpem1", "1334");
                        // To EmployeeHelp  LinkID 1334
                        l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        // The supervisor's assignment number, department, code, name, job and
                        // position are mapped as event details into the cilbosupr* controls.
                        l_iDataBkr.SubscribeData(l_lLinkID, "mlassignmentno", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprassgnno", "cilbosuprassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "mldepartment", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprdepartment", "cilbosuprdepartment");
                        l_iDataBkr.SubscribeData(l_lLinkID, "mlemployeecode", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprcode", "cilbosuprcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "mlemployeename", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprname", "cilbosuprname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "mljob", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprjob", "cilbosuprjob");
                        l_iDataBkr.SubscribeData(l_lLinkID, "mlposition", Norvano.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "empinprimmoprmas1a", "cilbosuprposition", "cilbosuprposition");
                        // timeformat is sent as CONTROL even though it comes after the OUTPUT
                        // mappings. The direction is set by the FlowAttribute argument on each
                        // call.
                        l_iDataBkr.SubscribeData(l_lLinkID, "timeformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbotimeformat", "cilbotimeformat");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinhpempl", "empinempothlpem1", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        // True in every case, because no service result exists to pass on.
                        lc_bRetVal = true;
                        break;
                        #endregion "STD:HELP"
                    // Awards link "1273" has ten CONTROL mappings. The rewards case ("1252") and
                    // the empinrectmcd case ("1279") send the same ten item names from the same
                    // controls, so the three lists can be compared line by line.
                    case "empincprimlawrd":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinrecawdt", "empinawdtmoaddawd1", "1273");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        // deptdes and, further down, posndes carry descriptions, not codes:
                        // cilbodepartmentdesc and cilbopositiondesc.
                        l_iDataBkr.SubscribeData(l_lLinkID, "deptdes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnorgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "posndes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinrecawdt", "empinawdtmoaddawd1", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Link "1815" to empincompymocpm1p passes seventeen CONTROL values, including
                    // both the descriptions and the codes for department, job and position.
                    case "empincprimlcomy":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinreccompy", "empincompymocpm1p", "1815");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assignmentno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        l_iDataBkr.SubscribeData(l_lLinkID, "department", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        // The control id and the data item differ here: control cilboassgntype
                        // feeds data item vemployeetype. Both names must match what the target
                        // screen expects.
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeetype", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgntype", "vemployeetype");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employmentunit", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnorgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        // The three hr* items send codes: hrdeptcode, hrjobcd and hrposncode read
                        // the department, job and position code controls. The department, job and
                        // position items carry the descriptions.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hrdeptcode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentcode", "cilbodepartmentcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hrjobcd", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobcode", "cilbojobcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hrposncode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositioncode", "cilbopositioncode");
                        // Here job is the description from cilbojobdesc. The qualifications and
                        // secondary-assignment links send job from cilbojobcode through data item
                        // hrquickcodedesc.
                        l_iDataBkr.SubscribeData(l_lLinkID, "job", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobdesc", "cilbojobdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "position", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinreccompy", "empincompymocpm1p", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    #region "STDAUTH:ExecuteService"
                    case "empincprimlcpmn":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // This link is guarded by a service: the compensation screen opens only
                        // when empincprimlcpmn_ser succeeds, and otherwise the event returns
                        // false.
                        blIsServiceExecuted = ExecuteService("empincprimlcpmn_ser");
                        if (blIsServiceExecuted == true)
                        {
                            // Link "1286" to compnecmpmmsetbsal is built only in the success
                            // branch, so when the service fails, sTargetURL is still empty on
                            // return.
                            l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "compnrececmp", "compnecmpmmsetbsal", "1286");
                            l_iDataBkr.SubscribeData(l_lLinkID, "assignmentno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                            // The target item is named cilbotimeformat, the same as the source
                            // control, unlike the timeformat item used on other links.
                            l_iDataBkr.SubscribeData(l_lLinkID, "cilbotimeformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbotimeformat", "cilbotimeformat");
                            l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtcsou", "txtcsou");
                            // The target expects the item name "dataformat", not "dateformat". The
                            // value comes from the date-format control.
                            l_iDataBkr.SubscribeData(l_lLinkID, "dataformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                            l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                            l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                            // The same org unit id is passed under two target names, hdncompnouid
                            // and hdnempinfoouid.
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdncompnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnempinfoouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                            // orgunitforemp carries the employment-unit control. It is separate
                            // from the two org unit id mappings above, which both read
                            // hdnorgunitid.
                            l_iDataBkr.SubscribeData(l_lLinkID, "orgunitforemp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                            sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("compnrececmp", "compnecmpmmsetbsal", "empincrtprim", "empinprimmoprmas1a", sControlID);
                            lc_bRetVal=blIsServiceExecuted;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    #endregion "STDAUTH:ExecuteService"
                    // Link "5728" to perineoemmmemoldem has fourteen CONTROL mappings and no
                    // service guard, so it always returns true if no call throws.
                    case "empincprimleoem":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "perinreceoem", "perineoemmmemoldem", "5728");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        // dateofjoin is read from cilbodateofjoining. The secondary-assignment
                        // link sends the same control under the name dateofjoining.
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateofjoin", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateofjoining", "cilbodateofjoining");
                        l_iDataBkr.SubscribeData(l_lLinkID, "departmentdesc", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        // displayonly is read from cilbodisplayonly, and this is the only link in
                        // this method that sends it.
                        l_iDataBkr.SubscribeData(l_lLinkID, "displayonly", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodisplayonly", "cilbodisplayonly");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empcodeorgunit", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                        // The same employment-unit control is sent twice. The second mapping reads
                        // its data item hcilboemploymentunit under the target name
                        // empcodeorgunitcd.
                        l_iDataBkr.SubscribeData(l_lLinkID, "empcodeorgunitcd", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "hcilboemploymentunit");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "guid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        // This link passes hdnempngou as the org unit id, not hdnorgunitid.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnempngou", "hdnempngou");
                        // This target uses hdntext1 and hdntext2 as item names for the two text
                        // controls, and guid rather than hdnguid for the guid field.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntext1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntext2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        // jobdesc reads cilbojobdescription, not cilbojobdesc, which other links
                        // use for the job description.
                        l_iDataBkr.SubscribeData(l_lLinkID, "jobdesc", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobdescription", "cilbojobdescription");
                        l_iDataBkr.SubscribeData(l_lLinkID, "posndesc", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("perinreceoem", "perineoemmmemoldem", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    #region "STDAUTH:ExecuteService"
                    case "empincprimljobv":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // The job view opens only after its service succeeds. Only the org id, job
                        // code, csou and date format are passed to it.
                        blIsServiceExecuted = ExecuteService("empincprimljobv_ser");
                        if (blIsServiceExecuted == true)
                        {
                            // Link "1561" to utstrvjobmoviewjob. None of the hidden guid, text or
                            // timestamp fields are mapped on it.
                            l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "utstrvewvjob", "utstrvjobmoviewjob", "1561");
                            l_iDataBkr.SubscribeData(l_lLinkID, "csou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "txtcsou", "txtcsou");
                            l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                            l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnuntou", "hdnuntou");
                            l_iDataBkr.SubscribeData(l_lLinkID, "jobcode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobcode", "cilbojobcode");
                            sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("utstrvewvjob", "utstrvjobmoviewjob", "empincrtprim", "empinprimmoprmas1a", sControlID);
                            // Reached only after a successful ExecuteService, so the returned
                            // value is true.
                            lc_bRetVal=blIsServiceExecuted;
                            break;
                        }
                        else
                        {
                            lc_bRetVal=false;
                            break;
                        }
                    #endregion "STDAUTH:ExecuteService"
                    // Link "1373" to empinmomdmonmd1c has twelve CONTROL mappings, with the
                    // position description sent under the name positiontitle.
                    case "empincprimlmemb":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinrecofmb", "empinmomdmonmd1c", "1373");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assignmentnumber", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        l_iDataBkr.SubscribeData(l_lLinkID, "department", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employmentunit", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        // hdnouid here is read from hdnorgunitid, not from hdnuntou as in the job
                        // view and the job and position helps.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "positiontitle", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinrecofmb", "empinmomdmonmd1c", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Link "1816" to empinqualmoah1p sends the same first twelve items as the
                    // "1815" link, then job and position, but it leaves out hrdeptcode, hrjobcd
                    // and hrposncode.
                    case "empincprimlqual":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinrecqual", "empinqualmoah1p", "1816");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assignmentno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        l_iDataBkr.SubscribeData(l_lLinkID, "department", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        // employeetype again reads data item vemployeetype inside control
                        // cilboassgntype, as in the "1815" link.
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeetype", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgntype", "vemployeetype");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employmentunit", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboemploymentunit", "cilboemploymentunit");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnorgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        // The "job" value is read from control cilbojobcode through the data item
                        // hrquickcodedesc, not through the job description control.
                        l_iDataBkr.SubscribeData(l_lLinkID, "job", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobcode", "hrquickcodedesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "position", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinrecqual", "empinqualmoah1p", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Rewards link "1252" to empinrwdtmoaddr1w. Its mapping list matches the
                    // awards case item for item.
                    case "empincprimlrwrd":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinrecrwdt", "empinrwdtmoaddr1w", "1252");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "deptdes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnorgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "posndes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinrecrwdt", "empinrwdtmoaddr1w", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Link "1297" to empinsecomosecas1a sends seventeen CONTROL values, including
                    // the date and time of joining along with both format controls.
                    case "empincprimlseco":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empincrtseco", "empinsecomosecas1a", "1297");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assgnno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateformat", "cilbodateformat");
                        l_iDataBkr.SubscribeData(l_lLinkID, "dateofjoining", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodateofjoining", "cilbodateofjoining");
                        l_iDataBkr.SubscribeData(l_lLinkID, "department", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnouid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        // The secondary-assignment screen is the only target here that gets the
                        // position code and position control id hidden fields.
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnpositioncode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnposncode", "hdnposncode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnposncontrolid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnposnctrlid", "hdnposnctrlid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        // job comes from data item hrquickcodedesc in cilbojobcode, the same
                        // source the qualifications link uses.
                        l_iDataBkr.SubscribeData(l_lLinkID, "job", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbojobcode", "hrquickcodedesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "position", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "timeformat", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbotimeformat", "cilbotimeformat");
                        // timeofjoining reads cilbotimeofjoining. Together with timeformat above,
                        // this is the only time value sent on any link in this method.
                        l_iDataBkr.SubscribeData(l_lLinkID, "timeofjoining", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbotimeofjoining", "cilbotimeofjoining");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empincrtseco", "empinsecomosecas1a", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Link "1279" to empinmntcmontmcn1 uses the same ten mappings as the awards
                    // and rewards cases.
                    case "empincprimltrcn":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empinrectmcd", "empinmntcmontmcn1", "1279");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assno", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "deptdes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeecode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "employeename", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnguid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdnorgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "posndes", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empinrectmcd", "empinmntcmontmcn1", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    case "empinmprimladddtlshs":
                        l_iCnxt.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // Shares its mappings with the "empinaprimladldtl" case, but targets a
                        // different detail screen and uses a different link id.
                        l_lLinkID = l_iDataBkr.SubscribeLink("empincrtprim", "empinprimmoprmas1a", "empincrtprim", "empinprmmoaedtlshs", "17031");
                        l_iDataBkr.SubscribeData(l_lLinkID, "assignmentnumber", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboassgnno", "cilboassgnno");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empcode", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempcode", "cilboempcode");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empname", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "cilboempname", "cilboempname");
                        l_iDataBkr.SubscribeData(l_lLinkID, "empngou", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnempngou", "hdnempngou");
                        l_iDataBkr.SubscribeData(l_lLinkID, "guid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnguid", "hdnguid");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol1", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol1", "hdntextcontrol1");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntextcontrol2", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntextcontrol2", "hdntextcontrol2");
                        l_iDataBkr.SubscribeData(l_lLinkID, "hdntimestamp", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdntimestamp", "hdntimestamp");
                        l_iDataBkr.SubscribeData(l_lLinkID, "orgunitid", Norvano.VW.RT.Web.Core.FlowAttribute.CONTROL, false, "empinprimmoprmas1a", "hdnorgunitid", "hdnorgunitid");
                        // The target is in this same component, so the first and third
                        // LaunchScreenObject arguments are both empincrtprim.
                        sTargetURL = l_iScrnObjLnchr.LaunchScreenObject("empincrtprim", "empinprmmoaedtlshs", "empincrtprim", "empinprimmoprmas1a", sControlID);
                        lc_bRetVal = true;
                        break;
                    // Dynamic-link event. Unlike every named case above, it records no
                    // SCT_LASTTASK_TYPE. The dynamic-link task alone decides the result.
                    case "tskstdlink":
                        // The URL is cleared before the branch, so it stays empty when dynamic
                        // links are off.
                        sTargetURL = String.Empty;
                        if (bLink == true)
                        {
                            // The selected link value is stored in the context before the dynamic
                            // task runs. That task receives the same value directly and fills
                            // sTargetURL itself.
                            SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                            // The control value is read a second time here instead of being
                            // reused. Both reads take itk_select_link_hv from the same control
                            // during one call. String.Empty fills the slot where tskstdclink
                            // passes sEventDetails.
                            lc_bRetVal=oDlink.ExecuteDynamicLinkTask("empincrtprim", "empinprimmoprmas1a", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), String.Empty, out sTargetURL);
                            break;
                        }
                        else
                        {
                            // When the feature is off the event counts as handled and no screen is
                            // launched.
                            lc_bRetVal=true;
                            break;
                        }
                    // Control-extension event. Like tskstdlink it records no task type, and its
                    // URL is cleared before the branch.
                    case "tskstdclink":
                        sTargetURL = String.Empty;
                        if (bCE == true)
                        {
                            // The control-extension handler gets this screen instance and the raw
                            // event details. Its result and URL are returned unchanged.
                            lc_bRetVal=oCE.ExecuteCETask(this, "empincrtprim", "empinprimmoprmas1a", sControlID, sEventDetails, out sTargetURL);
                            break;
                        }
                        else
                        {
                            lc_bRetVal=true;
                            break;
                        }
                    default:
                        // Event names not listed above are treated as successful no-ops.
                        lc_bRetVal=true;
                        break;
                }
            }
            catch (Exception l_oException)
            {
                // Any exception thrown inside the switch, including a missing "SessionManager"
                // entry in the session, is caught here. The control id, event name and event
                // details are written into the message object under code ILBO0009 with the
                // exception text, and the method returns false rather than rethrowing.
                FillMessageObject("empinprimmoprmas1a : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", l_oException.Message);
                // Returning false here does not clear sTargetURL. It keeps whatever value it had
                // when the exception was thrown.
                lc_bRetVal=false;
            }
            // The single exit point. Success, failure and exception paths all arrive here with
            // lc_bRetVal assigned.
            return lc_bRetVal;
        }
    }//end of class empinprimmoprmas1a
}//end of namespace empincrtprim
