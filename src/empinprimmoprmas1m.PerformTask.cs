/*
 * Routes one screen event, picked by its event name, to the work it needs and reports whether that
 * work succeeded. Most branches first record a task category (LINK, TRANS, UI or HELP) under
 * SCT_LASTTASK_TYPE in the session's context object. A branch then does one of three things: runs
 * a named service through ExecuteService; subscribes a link in the data broker, binds this
 * screen's controls to the target's fields with SubscribeData and asks the screen launcher for the
 * target URL; or hands off to the CE or dynamic-link helpers. The broker, launcher and context all
 * come from the session manager kept in the HTTP session. Within a branch the link is always
 * subscribed before its data, and the launch comes last.
 */
namespace empincrtprim
{
    using System;
    using System.Web;
    using Norvano.VW.RT.Web.Core;
    
    internal partial class empinprimmoprmas1m : Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext
    {
        /// <summary>
        /// Returns true when the event's work succeeded or the event name is not handled here.
        /// Returns false when a service reports failure or any exception is raised. sTargetURL
        /// carries the address of the screen to open for link and help events, and stays empty for
        /// service-only events. sControlID is passed along unchanged to the launcher and helpers.
        /// sEventDetails is used only by the report and CE branches and in the error message.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned before the method can return, so it starts empty.
            // Branches that launch nothing, including a failed service, return it unchanged.
            sTargetURL = string.Empty;
            // These three are filled only by the report branch, through out arguments; elsewhere
            // they stay empty.
            string sReportPath = string.Empty;
            string sReportId = string.Empty;
            string sReportParamValue = string.Empty;
            // Link handle returned by SubscribeLink. Every SubscribeData call in the same branch
            // passes it, tying those field bindings to that link.
            long nLinkId;
            // Holds the ExecuteService outcome in the service branches, and is then copied into
            // bTaskSuccess.
            bool bResult;
            IDataBroker oDataBroker;
            IScreenObjectLauncher oScreenLauncher;
            IContext oContext;
            ISessionManager oSessionManager;
   
            // Left unassigned here. Every case of the switch and the catch block assign it on each
            // path, which C# definite assignment requires before the final return. A new case that
            // skips it will not compile.
            bool bTaskSuccess;
            try
            {
                // bCE and bLink decide whether two context keys are cleared at the start of every
                // event, so a value written by an earlier event is not seen by this one.
                // ICT_DYNAMIC_EVENTNAME is set again only in the tskstdlink branch. These calls go
                // through this object's own SetContextValue, while the branches below write
                // through the session's context object.
                if (bCE == true)
                {
                    SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }
                if (bLink == true)
                {
                    SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                }
                // Reset before the switch. A branch that neither subscribes a link nor runs a
                // service leaves both at these values.
                nLinkId = 0;
                bResult = false;
                
                // The session entry is cast directly. If it is absent, the next line dereferences
                // null, and the catch below turns the resulting exception into a false result with
                // an ILBO0009 message.
                oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The broker receives the link and field subscriptions. The launcher turns a
                // target component and screen into the URL returned in sTargetURL.
                oDataBroker = oSessionManager.GetDataBroker();
                oScreenLauncher = oSessionManager.GetScreenObjectLauncher();
                
                // An explicit cast throws InvalidCastException when the object does not support
                // the interface, and the catch block then turns that into a false result.
                IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
                oContext = oSessionManager.GetContextObject();
            
                // A string switch compares case-sensitively. A null or unlisted event name falls
                // to default and returns true with no URL.
                switch (sEventName)
                {
                    case "tskstdezreport":
                        // Recorded before the link is built, so the LINK type is set even if a
                        // later call throws.
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // As in every SubscribeLink call here, the first two arguments name this
                        // component and screen. The next two match the component and screen later
                        // passed to LaunchScreenObject in the same branch.
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "ezreports", "ezreports", "12429");
                        // oReportCtrl derives the report id, parameter value and path from
                        // sEventDetails for this component and screen. The three results arrive as
                        // out arguments.
                        oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m", sEventDetails, out sReportId, out sReportParamValue, out sReportPath);
                        // The values are written into the report controls before the subscriptions
                        // and launch. The controls named by the following INPUT subscriptions
                        // therefore already hold this event's report data.
                        m_contxtreportid.SetControlValue("txtreportid", sReportId);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
                        m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
                        // All three INPUT bindings read the report controls filled just above; the
                        // field name and the control differ only by the txt prefix.
                        oDataBroker.SubscribeData(nLinkId, "reportid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtreportid", "txtreportid");
                        oDataBroker.SubscribeData(nLinkId, "reportparamvalue", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtreportparamvalue", "txtreportparamvalue");
                        oDataBroker.SubscribeData(nLinkId, "reportpath", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtreportpath", "txtreportpath");
                        // The launcher's result becomes the method's target address.
                        sTargetURL = oScreenLauncher.LaunchScreenObject("ezreports", "ezreports", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        // Success here does not depend on any service result; only an exception
                        // from the calls above yields false.
                        bTaskSuccess = true;
                        break;
                    // Service-only branch: bTaskSuccess mirrors the service result and sTargetURL
                    // stays empty, so nothing is launched. TRANS is recorded before the service
                    // runs, so it is set even when the service fails.
                    case "empincprimtdel1":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_clws");
                        // bResult is copied unchanged. For example, ExecuteService returning false
                        // gives a false return with no link and no URL.
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // get3 is recorded as UI rather than TRANS. Otherwise it works like the branch
                    // above, with a different service.
                    case "empincprimtget3":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_edews");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // Same check-and-copy pattern for another UI task. A false from ExecuteService
                    // returns false without raising any error here.
                    case "empincprimtget4":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_ejbws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // The get branches differ only in their service name. A new one added
                    // alongside them would also need the UI task type.
                    case "empincprimtget1":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_epows");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtget7":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_esaws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtget6":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_espws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // ttejd and the tgpsn branch below are TRANS tasks. Unlike the HELP branches,
                    // they launch nothing even when their service succeeds.
                    case "empincprimttejd":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_gjbws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtgpsn":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_gpdws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // The next and previous branches record TRANS and run separate services;
                    // neither touches sTargetURL.
                    case "empincprimtnext":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_nxws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtprev":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_prws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // The last TRANS branch. As with every service-only branch, an exception
                    // thrown inside the service is caught below rather than returning false here.
                    case "empincprimspri1":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        bResult = ExecuteService("ei_epra_srv_suws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // tlemp, get5 and tunon close the UI group with the same check-and-copy of the
                    // service result.
                    case "empincprimtlemp":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_ueuws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtget5":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_ugsws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "empincprimtunon":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        bResult = ExecuteService("ei_epra_srv_uuaws");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // Help lookup: the service runs first, and the link is built only when it
                    // succeeds. On failure no link is subscribed, nothing launches and the method
                    // returns false.
                    case "empincprimhdept":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        // In this branch and in hhie1, hjob, hpos1 and ljove, the service name is
                        // the event name with _ser appended.
                        bResult = ExecuteService("empincprimhdept_ser");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            // The fields passed with FlowAttribute.OUTPUT are the department code and
                            // description, plus launchcontext. Those are the values this lookup
                            // hands back to the screen. The other fields go with FlowAttribute.INPUT.
                            nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "orgstcredphp", "orgstdphpothlpdphr", "1338");
                            // csou comes from txtcsou here. The supervisor branch feeds csou from
                            // hdnorgunitid instead.
                            oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "hdnguid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                            oDataBroker.SubscribeData(nLinkId, "hdnorguntcd", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                            oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                            // Here launchcontext uses FlowAttribute.OUTPUT. In the other lookups below
                            // it uses FlowAttribute.INPUT.
                            oDataBroker.SubscribeData(nLinkId, "launchcontext", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "hdnlaunchcontext", "hdnlaunchcontext");
                            oDataBroker.SubscribeData(nLinkId, "mldeptcode", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbodepartmentcode", "cilbodepartmentcode");
                            oDataBroker.SubscribeData(nLinkId, "mldeptdesc", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
                            // The launch follows all subscriptions, keeping the link, data, launch
                            // order used by every branch that launches a screen.
                            sTargetURL = oScreenLauncher.LaunchScreenObject("orgstcredphp", "orgstdphpothlpdphr", "empincrtprim", "empinprimmoprmas1m", sControlID);
                            bTaskSuccess = true;
                        }
                        break;
                    // Hierarchy help; as in the department branch, its service gates the link.
                    case "empincprimhhie1":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        bResult = ExecuteService("empincprimhhie1_ser");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            // The returned id must reach every SubscribeData call below; a binding
                            // made with a different id would attach to another link.
                            nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "hrchyhlphrcy", "hrchyhrcyothlphrcy", "1864");
                            // csou and ouid below both read txtcsou, so the target receives the
                            // same control value under two field names.
                            oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "employmentunit", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboemploymentunit", "cilboemploymentunit");
                            oDataBroker.SubscribeData(nLinkId, "guid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                            oDataBroker.SubscribeData(nLinkId, "hdnhrchyshortdesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnhierchyshortdesc", "hdnhierchyshortdesc");
                            // The hierarchy chain code and description use FlowAttribute.OUTPUT. The
                            // short description and all other fields use FlowAttribute.INPUT.
                            oDataBroker.SubscribeData(nLinkId, "hrchychaincode", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbohierarchychain", "cilbohierarchychain");
                            oDataBroker.SubscribeData(nLinkId, "hrchychaindesc", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbohierarchychaindesc", "cilbohierarchychaindesc");
                            oDataBroker.SubscribeData(nLinkId, "hrchyshortdesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");
                            oDataBroker.SubscribeData(nLinkId, "launchcontext", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnlaunchcontext", "hdnlaunchcontext");
                            oDataBroker.SubscribeData(nLinkId, "ouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "text1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                            oDataBroker.SubscribeData(nLinkId, "text2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                            oDataBroker.SubscribeData(nLinkId, "timestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                            sTargetURL = oScreenLauncher.LaunchScreenObject("hrchyhlphrcy", "hrchyhrcyothlphrcy", "empincrtprim", "empinprimmoprmas1m", sControlID);
                            bTaskSuccess = true;
                        }
                        break;
                    // Job help. Unlike the department and hierarchy lookups, it also passes
                    // dateformat. It takes ouid from hdnuntou and oudesc from cilboemploymentunit.
                    case "empincprimhjob":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        bResult = ExecuteService("empincprimhjob_ser");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            // Same gating as the other help branches: this link exists only when
                            // empincprimhjob_ser returned true.
                            nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "utstrhlphjob", "utstrhjobepselchlp", "1324");
                            oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "dateformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateformat", "cilbodateformat");
                            oDataBroker.SubscribeData(nLinkId, "hdnguid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcntrl1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcntrl2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                            oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                            // The job code, description, level and title come back with
                            // FlowAttribute.OUTPUT. The job title is bound to cilbojobdesc, and the job
                            // description is bound to cilbojobdescription.
                            oDataBroker.SubscribeData(nLinkId, "jobcode", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbojobcode", "cilbojobcode");
                            oDataBroker.SubscribeData(nLinkId, "jobdescription", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbojobdescription", "cilbojobdescription");
                            oDataBroker.SubscribeData(nLinkId, "jobleveldesc", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbojobleveldesc", "cilbojobleveldesc");
                            oDataBroker.SubscribeData(nLinkId, "jobtitle", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbojobdesc", "cilbojobdesc");
                            oDataBroker.SubscribeData(nLinkId, "launchcontext", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnlaunchcontext", "hdnlaunchcontext");
                            oDataBroker.SubscribeData(nLinkId, "oudesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboemploymentunit", "cilboemploymentunit");
                            oDataBroker.SubscribeData(nLinkId, "ouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnuntou", "hdnuntou");
                            sTargetURL = oScreenLauncher.LaunchScreenObject("utstrhlphjob", "utstrhjobepselchlp", "empincrtprim", "empinprimmoprmas1m", sControlID);
                            bTaskSuccess = true;
                        }
                        break;
                    // Position help. It feeds hdnouid from hdnuntou and passes no dateformat.
                    case "empincprimhpos1":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        bResult = ExecuteService("empincprimhpos1_ser");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            // The bindings below mirror the job help's inputs, except that there
                            // is no dateformat or oudesc field.
                            nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "utstrhlpposn", "utstrposnephelppos", "1914");
                            oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "hdnguid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                            oDataBroker.SubscribeData(nLinkId, "hdnouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnuntou", "hdnuntou");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcntrl1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                            oDataBroker.SubscribeData(nLinkId, "hdntextcntrl2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                            oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                            oDataBroker.SubscribeData(nLinkId, "launchcontext", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnlaunchcontext", "hdnlaunchcontext");
                            // Only the position code and description use FlowAttribute.OUTPUT. The code
                            // is bound to cilbopositioncode2.
                            oDataBroker.SubscribeData(nLinkId, "positioncode", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbopositioncode2", "cilbopositioncode2");
                            oDataBroker.SubscribeData(nLinkId, "positiondesc", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbopositiondesc", "cilbopositiondesc");
                            sTargetURL = oScreenLauncher.LaunchScreenObject("utstrhlpposn", "utstrposnephelppos", "empincrtprim", "empinprimmoprmas1m", sControlID);
                            bTaskSuccess = true;
                        }
                        break;
                    // Supervisor help runs no service, so it cannot fail through a service result.
                    // csou and hdnouid both read hdnorgunitid rather than txtcsou.
                    case "empincprimhsupe":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        // The link is built immediately after the task type is recorded, with no
                        // service gate.
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "empinhpempl", "empinempothlpem1", "1334");
                        oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        oDataBroker.SubscribeData(nLinkId, "dateformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateformat", "cilbodateformat");
                        oDataBroker.SubscribeData(nLinkId, "hdnguid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        oDataBroker.SubscribeData(nLinkId, "hdnouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                        // The six supervisor fields, from assignment number through position, use
                        // FlowAttribute.OUTPUT and are written into the cilbosupr* controls.
                        oDataBroker.SubscribeData(nLinkId, "mlassignmentno", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprassgnno", "cilbosuprassgnno");
                        oDataBroker.SubscribeData(nLinkId, "mldepartment", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprfunction", "cilbosuprfunction");
                        oDataBroker.SubscribeData(nLinkId, "mlemployeecode", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprcode", "cilbosuprcode");
                        oDataBroker.SubscribeData(nLinkId, "mlemployeename", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprname", "cilbosuprname");
                        oDataBroker.SubscribeData(nLinkId, "mljob", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprjob", "cilbosuprjob");
                        oDataBroker.SubscribeData(nLinkId, "mlposition", FlowAttribute.OUTPUT, false, "empinprimmoprmas1m", "cilbosuprposition", "cilbosuprposition");
                        // This is the only branch in the switch that passes timeformat to its
                        // target.
                        oDataBroker.SubscribeData(nLinkId, "timeformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbotimeformat", "cilbotimeformat");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("empinhpempl", "empinempothlpem1", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        // Set unconditionally, as in every branch without a service call.
                        bTaskSuccess = true;
                        break;
                    case "empincprimleoemed":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // This link runs no service first. It passes the current employee's
                        // details with FlowAttribute.INPUT only and launches the screen directly.
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "perinreceoem", "perineoemmmemoldem", "5728");
                        // Every binding in this branch reads from this screen; none is marked
                        // OUTPUT.
                        oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                        oDataBroker.SubscribeData(nLinkId, "dateformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateformat", "cilbodateformat");
                        oDataBroker.SubscribeData(nLinkId, "dateofjoin", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateofjoining", "cilbodateofjoining");
                        oDataBroker.SubscribeData(nLinkId, "departmentdesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodepartmentdesc", "cilbodepartmentdesc");
                        // displayonly here and hdntext2 below both read hdntextcontrol2, so one
                        // control feeds two target fields.
                        oDataBroker.SubscribeData(nLinkId, "displayonly", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "empcodeorgunit", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboemploymentunit", "cilboemploymentunit");
                        // The last two arguments differ here: cilboemploymentunit is paired with
                        // hcilboemploymentunit. The line above uses cilboemploymentunit for both,
                        // and the recempred branch uses this same pairing for company.
                        oDataBroker.SubscribeData(nLinkId, "empcodeorgunitcd", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboemploymentunit", "hcilboemploymentunit");
                        oDataBroker.SubscribeData(nLinkId, "employeecode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempcode", "cilboempcode");
                        oDataBroker.SubscribeData(nLinkId, "employeename", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempname", "cilboempname");
                        oDataBroker.SubscribeData(nLinkId, "guid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        // hdnouid reads hdnempngou here, whereas other branches feed it from
                        // hdnuntou or hdnorgunitid.
                        oDataBroker.SubscribeData(nLinkId, "hdnouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnempngou", "hdnempngou");
                        oDataBroker.SubscribeData(nLinkId, "hdntext1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "hdntext2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "jobdesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbojobdescription", "cilbojobdescription");
                        oDataBroker.SubscribeData(nLinkId, "posndesc", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbopositiondesc", "cilbopositiondesc");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("perinreceoem", "perineoemmmemoldem", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        bTaskSuccess = true;
                        break;
                    // The only LINK branch that runs a service first. The link is subscribed only
                    // when that service succeeds.
                    case "empincprimljove":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        bResult = ExecuteService("empincprimljove_ser");
                        if (bResult == false)
                        {
                            bTaskSuccess = false;
                        }
                        else
                        {
                            // Only four fields are bound, all INPUT, and no OUTPUT binding is
                            // registered for this target.
                            nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "utstrvewvjob", "utstrvjobmoviewjob", "1561");
                            oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                            oDataBroker.SubscribeData(nLinkId, "dateformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateformat", "cilbodateformat");
                            oDataBroker.SubscribeData(nLinkId, "hdnouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnuntou", "hdnuntou");
                            oDataBroker.SubscribeData(nLinkId, "jobcode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbojobcode", "cilbojobcode");
                            sTargetURL = oScreenLauncher.LaunchScreenObject("utstrvewvjob", "utstrvjobmoviewjob", "empincrtprim", "empinprimmoprmas1m", sControlID);
                            bTaskSuccess = true;
                        }
                        break;
                    // Direct link with no service; every binding is INPUT.
                    case "empincprimrecempred":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "empinrecempr", "empinemprmmempprob", "17030");
                        // company uses the same control pairing as empcodeorgunitcd in the leoemed
                        // branch.
                        oDataBroker.SubscribeData(nLinkId, "company", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboemploymentunit", "hcilboemploymentunit");
                        oDataBroker.SubscribeData(nLinkId, "dateformat", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilbodateformat", "cilbodateformat");
                        oDataBroker.SubscribeData(nLinkId, "employeecode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempcode", "cilboempcode");
                        oDataBroker.SubscribeData(nLinkId, "hdnguid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        oDataBroker.SubscribeData(nLinkId, "hdnouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("empinrecempr", "empinemprmmempprob", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        bTaskSuccess = true;
                        break;
                    // organisationunit reads hdnorgunitid while ouid reads hdnuntou, two different
                    // hidden controls.
                    case "empincprimrecmasted":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "perinrecmast", "easetmastmmmnemast", "5730");
                        oDataBroker.SubscribeData(nLinkId, "csou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "txtcsou", "txtcsou");
                        oDataBroker.SubscribeData(nLinkId, "employeecode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempcode", "cilboempcode");
                        oDataBroker.SubscribeData(nLinkId, "employeename", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempname", "cilboempname");
                        oDataBroker.SubscribeData(nLinkId, "guid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        oDataBroker.SubscribeData(nLinkId, "organisationunit", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        oDataBroker.SubscribeData(nLinkId, "ouid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnuntou", "hdnuntou");
                        oDataBroker.SubscribeData(nLinkId, "textcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "textcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "timestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("perinrecmast", "easetmastmmmnemast", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        bTaskSuccess = true;
                        break;
                    // This branch and empinmprimladddtlshs bind the same nine INPUT fields from
                    // the same controls, and differ only in target screen and link number. Editing
                    // one field list alone leaves them out of step.
                    case "empinmprimladddtl":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // The target component is empincrtprim, the same component this screen
                        // belongs to, so both component arguments name it.
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "empincrtprim", "empinprimmomaedtl", "5732");
                        oDataBroker.SubscribeData(nLinkId, "assignmentnumber", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboassgnno", "cilboassgnno");
                        oDataBroker.SubscribeData(nLinkId, "empcode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempcode", "cilboempcode");
                        oDataBroker.SubscribeData(nLinkId, "empname", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempname", "cilboempname");
                        oDataBroker.SubscribeData(nLinkId, "empngou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnempngou", "hdnempngou");
                        oDataBroker.SubscribeData(nLinkId, "guid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                        oDataBroker.SubscribeData(nLinkId, "orgunitid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("empincrtprim", "empinprimmomaedtl", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        bTaskSuccess = true;
                        break;
                    case "empinmprimladddtlshs":
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        // Same field set as the branch above, sent to the other target screen.
                        nLinkId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmoprmas1m", "empincrtprim", "empinprmmoaedtlshs", "17031");
                        oDataBroker.SubscribeData(nLinkId, "assignmentnumber", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboassgnno", "cilboassgnno");
                        oDataBroker.SubscribeData(nLinkId, "empcode", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempcode", "cilboempcode");
                        oDataBroker.SubscribeData(nLinkId, "empname", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "cilboempname", "cilboempname");
                        oDataBroker.SubscribeData(nLinkId, "empngou", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnempngou", "hdnempngou");
                        oDataBroker.SubscribeData(nLinkId, "guid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnguid", "hdnguid");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol1", "hdntextcontrol1");
                        oDataBroker.SubscribeData(nLinkId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntextcontrol2", "hdntextcontrol2");
                        oDataBroker.SubscribeData(nLinkId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdntimestamp", "hdntimestamp");
                        oDataBroker.SubscribeData(nLinkId, "orgunitid", FlowAttribute.INPUT, false, "empinprimmoprmas1m", "hdnorgunitid", "hdnorgunitid");
                        sTargetURL = oScreenLauncher.LaunchScreenObject("empincrtprim", "empinprmmoaedtlshs", "empincrtprim", "empinprimmoprmas1m", sControlID);
                        bTaskSuccess = true;
                        break;
                    // Records no task type. sTargetURL is cleared again and is set only through
                    // the CE helper's out argument. When bCE is false, the event succeeds with no
                    // URL.
                    case "tskstdclink":
                        sTargetURL = string.Empty;
                        if (bCE == true)
                        {
                            // The helper receives this object together with the component, screen,
                            // control and event details. Its return value becomes the result
                            // directly.
                            bTaskSuccess = oCE.ExecuteCETask(this, "empincrtprim", "empinprimmoprmas1m", sControlID, sEventDetails, out sTargetURL);
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    case "tskstdlink":
                        // Records no task type. As in the CE branch, the URL is empty unless the
                        // helper supplies one.
                        sTargetURL = string.Empty;
                        if (bLink == true)
                        {
                            // ICT_DYNAMIC_EVENTNAME was cleared at the start of this call, and is
                            // set here from the itk_select_link hidden value before the helper
                            // runs. The same control value is read again for the helper's link
                            // argument.
                            SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                            bTaskSuccess = oDlink.ExecuteDynamicLinkTask("empincrtprim", "empinprimmoprmas1m", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, out sTargetURL);
                        }
                        else
                        {
                            bTaskSuccess = true;
                        }
                        break;
                    // Unhandled names, including null, report success with sTargetURL empty. The
                    // caller cannot tell them apart from a handled event that launches nothing.
                    default:
                        bTaskSuccess = true;
                        break;
                }
            }
            catch (Exception eAppError)
            {
                // The message embeds the three string arguments in quotes, the code ILBO0009 and
                // the exception's message. A missing session manager, for example, is reported
                // under that code with the null-reference text.
                FillMessageObject("empinprimmoprmas1m : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eAppError.Message);
                // The exception is not rethrown, so the caller sees only false. sTargetURL keeps
                // whatever had been written before the failure.
                bTaskSuccess = false;
            }
            // Every path reaches this single return, including the catch.
            return bTaskSuccess;
        }
    }
}
