/*
 * Picks one of six back-end services for this screen by its lower-cased name and runs it through
 * the service executor held in the current request's session. Each branch names the service,
 * declares its segments and binds every service data item to a control and view of this screen
 * before running it. Delete, fetch, next, prev and submit send the same 61 hidden items in a
 * header, an extension and a state segment, while init sends 25 choice-list segments with output
 * flow plus that extension segment. Only a true result passes the service output, a state name and
 * the hidden state control's value on to ctrlState.ProcessState, and every failure is reported
 * through FillMessageObject before it is rethrown.
 */
#pragma warning disable 1591

namespace empincrtprim {
    
    using Norvano.VW.RT.Web.Core;
    using System;
    
    
    internal partial class empinprimmomaedtl : Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext {
        
        #region ExecuteService
        
        /// <summary>
        /// Runs one named back-end service for this screen. Each branch sets the execution context,
        /// binds screen controls to the service's data items segment by segment, runs the service
        /// and, on a true result, applies the screen state for that service. Returns the service's
        /// flag. An unknown name or any exception is reported through FillMessageObject and then
        /// rethrown wrapped.
        /// </summary>
        private bool ExecuteService(string sServiceName) {
            
            // Holds the output returned by the last service run. It is read only after
            // ExecuteService and only handed on to ProcessState.
            string sOutMTD = null;
            // Starts as true but is always overwritten by the service call before it is read. No
            // path returns this starting value, because every branch assigns it and the
            // fallthrough throws.
            bool bExecuted = true;
            // Each branch sets its own state name here. Delete, next, prev and submit pass it to
            // ProcessState, while fetch and init pass the screen-init state instead.
            string sState = null;
            // Everything from the session lookup to each return sits inside this try. A branch's
            // value reaches the caller only when no step threw, so false always means the service
            // itself returned false.
            try {
                // The cast gives null when the session has no "SessionManager" entry.
                // HttpContext.Current is null outside a request. In either case the next line
                // fails with a NullReferenceException, which the catch block reports under
                // ILBO0019 and then rethrows. This method can only work inside a request whose
                // session was set up beforehand.
                ISessionManager objSession = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                // One executor instance takes every binding in the chosen branch. Each branch sets
                // its execution context first, before any segment or data item is added.
                IServiceExecutor objServiceExecutor = objSession.GetServiceExecutor();
                // ToLower makes the match case-insensitive. The literals compared against must
                // stay lower-case, or their branch can never be reached.
                if ((sServiceName.ToLower() == "ei_aedtl_del_srv")) {
                    // Set before the executor is touched and read only by ProcessState at the end
                    // of this branch.
                    sState = "empinmprimtdelete";
                    // The context always gets the lower-case service literal, while ProcessState
                    // gets sServiceName as passed. A call with "EI_AEDTL_DEL_SRV" matches this
                    // branch, puts "ei_aedtl_del_srv" into the context and hands
                    // "EI_AEDTL_DEL_SRV" to ProcessState. The context's first argument is
                    // lower-case "hrmsempin", and ProcessState is given upper-case "HRMSEMPIN".
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_del_srv", "empincrtprim", "empinprimmomaedtl");
                    // SetServiceDataSource takes no segment name, so each item belongs to the
                    // segment set most recently above it. Moving a line across a SetSegmentContext
                    // call moves that item to another segment. Delete, fetch, next, prev and
                    // submit bind this header list identically. A header field added to one of
                    // them is not sent by the others unless it is added there too.
                    objServiceExecutor.SetSegmentContext("hdr_seg", "2", false, FlowAttribute.Hidden, false);
                    // In every binding the third argument is this screen's name, the fourth a
                    // control and the fifth a view of it. Every item in the method therefore reads
                    // a control of this one screen.
                    objServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboassgnno", "cilboassgnno", "");
                    // Code items ending in "cd" read the "h"-prefixed view of their control, while
                    // plain items such as hrassgnno2 read the control's own view. Keep each code
                    // item pointed at the h view of the same control its display item uses.
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    // hrdateformat1 reads the plain view of cilbodtformat, which is not one of the
                    // choice-list controls.
                    objServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodtformat", "cilbodtformat", "");
                    // hrdetefffromdt and hrdetefftodt read two separate controls, and
                    // hrnewefffromdt further down reads a third one. Nothing in this method
                    // compares their values before they are sent.
                    objServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodetefffrom", "cilbodetefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodeteffto", "cilbodeteffto", "");
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    // hrempcode1 and hrempname read the plain views of two separate controls, so
                    // they go out as two unrelated values.
                    objServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempcode", "cilboempcode", "");
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempname", "cilboempname", "");
                    // This control also feeds hrouinstance further down, so the two items can
                    // never differ within one call.
                    objServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.Hidden, "empinprimmomaedtl", "hdngrlinfo", "hdngrlinfo", "");
                    // The item name and the control name share no stem here, so a search for
                    // hrgtmodoptionupdatetxt does not find cilbohistorygt.
                    objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohistorygt", "cilbohistorygt", "");
                    objServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnguid", "hdnguid", "");
                    // hrhdnouid reads hdnorgunitid. For the hidden hdn controls the control and
                    // view arguments are always the same name.
                    objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnorgunitid", "hdnorgunitid", "");
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    objServiceExecutor.SetServiceDataSource("hrline", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboline", "cilboline", "");
                    // hrmodndtls reads hdnmodioption while hrmodoptioncode reads cilbomodioption.
                    // The two items come from different controls and are not kept in step here.
                    objServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnmodioption", "hdnmodioption", "");
                    // hrmodoptioncode does not end in "cd" but still reads the h view,
                    // hcilbomodioption, so the suffix alone does not mark which items read an h
                    // view.
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbonewefffrom", "cilbonewefffrom", "");
                    // hrouinstance reads the same hidden control as hrempngouid above, so the
                    // service always receives one value under both names. Changing what that
                    // control holds changes both items at once.
                    objServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    // hrsectioncode does not end in "cd" and reads the plain view of cilbosection,
                    // not an h view. Its partner hrsection reads a separate control,
                    // cilbosectiondesc.
                    objServiceExecutor.SetServiceDataSource("hrsection", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosectiondesc", "cilbosectiondesc", "");
                    objServiceExecutor.SetServiceDataSource("hrsectioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosection", "cilbosection", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    // hrsrchemptypecd reads cilboempltype, while hremploymenttypecd above reads
                    // cilboemptype. The two control names differ by one letter and are different
                    // controls.
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    objServiceExecutor.SetServiceDataSource("hrstatbrdinfogrp", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnstatinfo", "hdnstatinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol1", "hdntextcontrol1", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol2", "hdntextcontrol2", "");
                    // hrtimestamp1 takes whatever hdntimestamp holds at the time of the call, read
                    // from its plain view.
                    objServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntimestamp", "hdntimestamp", "");
                    // The number in each user-defined item matches the number in its control, from
                    // 1 to 4. Shifting one pairing sends a value under another item's name.
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    // This is the last of 46 header items, listed in ascending ordinal order of
                    // their names, which gives a new item one clear place in every branch.
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // The extension items under le__hdrseg are bound with the same list and the
                    // same Hidden flow in all six branches, init included. An extension field
                    // added to one branch travels only with that branch's service until it is
                    // added to every branch.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    // Every extension item uses one name for the data item, the control and the
                    // view.
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    // Only the four numeric extension items pass a non-empty last argument, each
                    // with its own value. The text, date, datetime and long-text items pass an
                    // empty string. Keep each numeric item paired with its own value when editing.
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    // Fourteen extension items in all: two dates, two datetimes, one long text,
                    // four numerics and five texts.
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // The hidden state control goes out in its own segment on delete, fetch, next,
                    // prev and submit. Init does not send it, yet ProcessState reads the same
                    // control after every branch, init included.
                    objServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Hidden, false);
                    // The value of this control is also the last argument to ProcessState below,
                    // so the service and the state processing read one and the same control.
                    objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // The flag returned here gates state processing. When it is false, the screen
                    // state is left untouched and false goes straight back to the caller, with no
                    // exception raised.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read straight after the run and before ProcessState, which takes it as the
                    // output of this service call. Reading it before ExecuteService would give the
                    // output of an earlier call, if any.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    // Only a true result lets the service output change the screen state. A false
                    // result skips ProcessState completely, so sOutMTD is read but not used on that
                    // path.
                    if (bExecuted) {
                        // Runs only on a true result and applies the delete state set at the top
                        // of this branch, together with the service output and the hidden state
                        // control's value.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, sState, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the service's flag whether or not the state was processed.
                    return bExecuted;
                }
                else if ((sServiceName.ToLower() == "ei_aedtl_fetch_srv")) {
                    sState = "empinmprimffchadld";
                    // Fetch names its own service in the context, and its bindings match delete
                    // item for item: 46 header items, 14 extension items and one state item.
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_fetch_srv", "empincrtprim", "empinprimmomaedtl");
                    // The header segment for fetch carries the same context arguments as in
                    // delete, next, prev and submit. Keep them matching if one is changed.
                    objServiceExecutor.SetSegmentContext("hdr_seg", "2", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboassgnno", "cilboassgnno", "");
                    // All 25 code items in this header are also bound by init's choice lists to
                    // the same control and h view. hrbenefitsschemecd, for example, belongs to
                    // benefits_seg there.
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    // Bound in init by contstat_seg, whose display item hrcntrctstsmscs reads the
                    // plain view of cilbocontstat.
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    // In init this control is bound by commagent_seg, next to the display item
                    // hrcommagent.
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    objServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodtformat", "cilbodtformat", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodetefffrom", "cilbodetefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodeteffto", "cilbodeteffto", "");
                    // In init this control is bound by divisional_seg, with hrdivisionalstatus as
                    // its display item.
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    objServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempcode", "cilboempcode", "");
                    // In init this control is bound by empmnttype_seg, not by emptype_seg. That
                    // second segment binds cilboempltype.
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempname", "cilboempname", "");
                    objServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.Hidden, "empinprimmomaedtl", "hdngrlinfo", "hdngrlinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohistorygt", "cilbohistorygt", "");
                    objServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnguid", "hdnguid", "");
                    objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnorgunitid", "hdnorgunitid", "");
                    // Bound in init by holderofpuboff_seg. The segment name and the item name are
                    // spelled differently.
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    // Bound in init by hraloc_cbsg, one of three list segments whose names end in
                    // _cbsg rather than _seg.
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    // Bound in init by jobcat_seg, where the display item is named hrjobcategory,
                    // so the display and code items share no stem.
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    // Bound in init by leavescheme_seg, which comes after the extension segment
                    // there.
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    objServiceExecutor.SetServiceDataSource("hrline", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboline", "cilboline", "");
                    objServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnmodioption", "hdnmodioption", "");
                    // Bound in init by modoption_seg. The hidden hdnmodioption that feeds
                    // hrmodndtls is not bound by init.
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbonewefffrom", "cilbonewefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    // Bound in init by pension_seg. The control is cilbobenstat, so a pension item
                    // reads a control whose name does not say pension.
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    // Bound in init by product_seg, which reads cilbodomwork for both the display
                    // item and the code item.
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    // Bound in init by recurtseg_seg, whose display item is hrrcrtmntstsmscs.
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    objServiceExecutor.SetServiceDataSource("hrsection", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosectiondesc", "cilbosectiondesc", "");
                    objServiceExecutor.SetServiceDataSource("hrsectioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosection", "cilbosection", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    // Bound in init by emptype_seg, which reads cilboempltype and not
                    // cilboemptype.
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    objServiceExecutor.SetServiceDataSource("hrstatbrdinfogrp", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnstatinfo", "hdnstatinfo", "");
                    // Bound in init by tanloc_cbsg, where the display item is named hrtanlocation
                    // rather than hrtanloc.
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol1", "hdntextcontrol1", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol2", "hdntextcontrol2", "");
                    objServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntimestamp", "hdntimestamp", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    // Bound in init by worktype_seg, the last list segment there.
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // The extension segment keeps the same second argument, "3", in every branch.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // In each of the five branches that send it, the state segment carries one
                    // item, declared last after both other segments.
                    objServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // Fetch sends exactly the same fields as delete, next, prev and submit. Only
                    // the service name and the state applied afterwards differ.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read straight after the fetch, as in every branch, so the output handed to
                    // ProcessState is always the output of this call.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    if (bExecuted) {
                        // The state named here is the screen-init state, the same one the init
                        // branch applies, not the fetch state set into sState at the top of this
                        // branch. A successful fetch therefore leaves the screen in the state init
                        // leaves it in. Any state rule meant only for fetched records would have
                        // to be keyed on this name, since the fetch name never reaches
                        // ProcessState.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the service's flag. A false result leaves the screen state as it was
                    // before the fetch.
                    return bExecuted;
                }
                else if ((sServiceName.ToLower() == "ei_aedtl_init_srv")) {
                    // Set like the other branches' state names, but the ProcessState call below
                    // names the screen-init state directly.
                    sState = "empinmprimiinitldco";
                    // Init binds no header segment and no state segment. No header field and no
                    // hidden state value reaches this service; only the choice-list segments and
                    // the extension items are bound.
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_init_srv", "empincrtprim", "empinprimmomaedtl");
                    // Choice-list segments use the OUTPUT flow with both boolean flags set,
                    // unlike the Hidden header segments of the other branches. Each list binds a
                    // display item and a code item to one control, with the code item reading the
                    // h view. For example, hrbenefitsscheme reads cilbobnsch and
                    // hrbenefitsschemecd reads hcilbobnsch of that same control.
                    objServiceExecutor.SetSegmentContext("benefits_seg", "1", true, FlowAttribute.OUTPUT, true);
                    // The display item reads the plain view of the same control whose h view feeds
                    // the code item just below.
                    objServiceExecutor.SetServiceDataSource("hrbenefitsscheme", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbobnsch", "cilbobnsch", "");
                    // The code item for this list reads the h view of the same control as the
                    // display item just above it.
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    // Every choice-list segment passes "1" as its second argument, together with
                    // true, OUTPUT and true.
                    objServiceExecutor.SetSegmentContext("commagent_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrcommagent", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbocommagent", "cilbocommagent", "");
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    objServiceExecutor.SetSegmentContext("contstat_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscs", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbocontstat", "cilbocontstat", "");
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    objServiceExecutor.SetSegmentContext("divisional_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatus", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbodivstat", "cilbodivstat", "");
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    // empmnttype_seg binds cilboemptype, so this segment goes with
                    // hremploymenttypecd in the header branches.
                    objServiceExecutor.SetSegmentContext("empmnttype_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hremploymenttype", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboemptype", "cilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    // emptype_seg binds cilboempltype, so it goes with hrsrchemptypecd, not with
                    // hremploymenttypecd. The segment names and the control names cross over here.
                    objServiceExecutor.SetSegmentContext("emptype_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrsrchemptype", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboempltype", "cilboempltype", "");
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    // holderofpuboff_seg feeds the control that the header sends back as
                    // hrholdpubofficecd.
                    objServiceExecutor.SetSegmentContext("holderofpuboff_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrholdpuboffice", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbohldpuboffice", "cilbohldpuboffice", "");
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    // hraloc_cbsg is one of three list segments ending in _cbsg, with proftax_cbsg
                    // and tanloc_cbsg further down. All three take the same arguments as the _seg
                    // lists.
                    objServiceExecutor.SetSegmentContext("hraloc_cbsg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrhralocn", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbohralocn", "cilbohralocn", "");
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    // The display item is hrjobcategory and the code item hrjobclassificationcd,
                    // both bound to cilbojobcls.
                    objServiceExecutor.SetSegmentContext("jobcat_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrjobcategory", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbojobcls", "cilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetSegmentContext("jobtype_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrjobtype", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbojobtype", "cilbojobtype", "");
                    // jobtype_seg ends the first run of ten list segments.
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    // The extension segment sits between the choice lists here. It keeps the
                    // Hidden flow and the exact item list used in every other branch.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // Choice-list segments resume after the extension segment with the same
                    // OUTPUT flow and flags as those above it.
                    objServiceExecutor.SetSegmentContext("leavescheme_seg", "1", true, FlowAttribute.OUTPUT, true);
                    // leavescheme_seg starts the second run of fifteen list segments.
                    objServiceExecutor.SetServiceDataSource("hrleavescheme", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbolvsch", "cilbolvsch", "");
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    // modoption_seg binds cilbomodioption only, so hrmodndtls and its hidden
                    // control get no value from init.
                    objServiceExecutor.SetSegmentContext("modoption_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbomodioption", "cilbomodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    // pension_seg reads cilbobenstat, the same control the header sends as
                    // hrpensionstatuscd.
                    objServiceExecutor.SetSegmentContext("pension_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrpensionstatus", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbobenstat", "cilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetSegmentContext("process_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrprocesscombo", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboprocess", "cilboprocess", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    // product_seg binds cilbodomwork for both items, which the header later sends
                    // as hrproductcombo1cd.
                    objServiceExecutor.SetSegmentContext("product_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbodomwork", "cilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    // proftax_cbsg feeds the control the header sends back as hrproftaxregioncd.
                    objServiceExecutor.SetSegmentContext("proftax_cbsg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrproftaxregion", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboptreg", "cilboptreg", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    // recurtseg_seg feeds cilborctstat, which the header later sends as
                    // hrrcrtmntstsmscscd.
                    objServiceExecutor.SetSegmentContext("recurtseg_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscs", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilborctstat", "cilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    // schedule_seg feeds cilboschedule, which the header later sends as
                    // hrschedulecombo1cd.
                    objServiceExecutor.SetSegmentContext("schedule_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboschedule", "cilboschedule", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    // shift_seg feeds cilboshift, which the header later sends as hrshiftcombo1cd.
                    objServiceExecutor.SetSegmentContext("shift_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboshift", "cilboshift", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    // tanloc_cbsg names its display item hrtanlocation while the code item stays
                    // hrtanloccd.
                    objServiceExecutor.SetSegmentContext("tanloc_cbsg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrtanlocation", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbotanloc", "cilbotanloc", "");
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    // The four user-defined segments each bind the control with the matching
                    // number, from userdef1_seg to cilbouserdefined1 up to userdef4_seg to
                    // cilbouserdefined4.
                    objServiceExecutor.SetSegmentContext("userdef1_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hruserdef1", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined1", "cilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetSegmentContext("userdef2_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hruserdef2", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined2", "cilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetSegmentContext("userdef3_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hruserdef3", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined3", "cilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetSegmentContext("userdef4_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hruserdef4", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined4", "cilbouserdefined4", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    // worktype_seg is the last of 25 list segments. Init binds 64 items in 26
                    // segments in all, against 61 items in three segments for the other branches.
                    objServiceExecutor.SetSegmentContext("worktype_seg", "1", true, FlowAttribute.OUTPUT, true);
                    objServiceExecutor.SetServiceDataSource("hrworktype", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboworktype", "cilboworktype", "");
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.OUTPUT, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // Init is gated the same way as the other branches. State changes only on a
                    // true result, and the flag is returned either way.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read after the init run and used only when the flag below is true.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    if (bExecuted) {
                        // Init and fetch both apply the screen-init state, so after either call
                        // the screen is in the same state.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bExecuted;
                }
                else if ((sServiceName.ToLower() == "ei_aedtl_nxt_srv")) {
                    // Next applies its own state name after a true result, unlike fetch, which
                    // applies the screen-init state.
                    sState = "empinmprimtnext";
                    // Next names its own service in the context, and its bindings match delete
                    // item for item.
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_nxt_srv", "empincrtprim", "empinprimmomaedtl");
                    // Next and prev send the full header in the same shape as fetch and submit.
                    // The service receives every field the screen currently holds, not just the
                    // assignment or employee fields.
                    objServiceExecutor.SetSegmentContext("hdr_seg", "2", false, FlowAttribute.Hidden, false);
                    // hrassgnno2 reads the plain view of cilboassgnno. It is one of 21 header
                    // items that init never binds.
                    objServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboassgnno", "cilboassgnno", "");
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    objServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodtformat", "cilbodtformat", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodetefffrom", "cilbodetefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodeteffto", "cilbodeteffto", "");
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    // hrempcode1 goes out as the control's current value. Nothing here derives it
                    // from the employee name sent beside it.
                    objServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempcode", "cilboempcode", "");
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempname", "cilboempname", "");
                    objServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    // hrgrlinfo reads the hidden control hdngrlinfo under the same name for
                    // control and view.
                    objServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.Hidden, "empinprimmomaedtl", "hdngrlinfo", "hdngrlinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohistorygt", "cilbohistorygt", "");
                    // hrguid is read from hdnguid in every header branch, so the value the screen
                    // holds when next runs is the one sent.
                    objServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnguid", "hdnguid", "");
                    objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnorgunitid", "hdnorgunitid", "");
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    // hrline reads the plain view of cilboline.
                    objServiceExecutor.SetServiceDataSource("hrline", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboline", "cilboline", "");
                    // hrmodndtls reads hdnmodioption, a control that init never binds.
                    objServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnmodioption", "hdnmodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    // hrnewefffromdt reads cilbonewefffrom, separate from both detail date
                    // controls above.
                    objServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbonewefffrom", "cilbonewefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    objServiceExecutor.SetServiceDataSource("hrsection", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosectiondesc", "cilbosectiondesc", "");
                    objServiceExecutor.SetServiceDataSource("hrsectioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosection", "cilbosection", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    // hrstatbrdinfogrp reads hdnstatinfo. Item and control names share only the
                    // "stat" stem.
                    objServiceExecutor.SetServiceDataSource("hrstatbrdinfogrp", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnstatinfo", "hdnstatinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    // hrtext255 and hrtext255x read two separate hidden controls, hdntextcontrol1
                    // and hdntextcontrol2.
                    objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol1", "hdntextcontrol1", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol2", "hdntextcontrol2", "");
                    objServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntimestamp", "hdntimestamp", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // The extension segment follows the header directly, with the same 14 items as
                    // in the other branches.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // The state segment comes last, so its one item is never taken into the header
                    // or extension segment.
                    objServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // Next runs with the current header values. Its result gates the state change
                    // exactly as in the other branches.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read after the next run. On a false result it is fetched but not passed on.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    if (bExecuted) {
                        // Applies the next-record state only on a true result. On false the screen
                        // keeps the state it had, and false is returned.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, sState, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bExecuted;
                }
                else if ((sServiceName.ToLower() == "ei_aedtl_prv_srv")) {
                    // Prev applies its own state name after a true result, as next does with its
                    // own.
                    sState = "empinmprimtprev";
                    // Prev names its own service in the context, and the rest of the branch
                    // repeats next apart from the state name.
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_prv_srv", "empincrtprim", "empinprimmomaedtl");
                    // Prev binds the same header, extension and state segments as next. The two
                    // differ only in service name and state.
                    objServiceExecutor.SetSegmentContext("hdr_seg", "2", false, FlowAttribute.Hidden, false);
                    // Prev starts from the same assignment number control as every other header
                    // branch.
                    objServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboassgnno", "cilboassgnno", "");
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    objServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodtformat", "cilbodtformat", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodetefffrom", "cilbodetefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodeteffto", "cilbodeteffto", "");
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    objServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempcode", "cilboempcode", "");
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempname", "cilboempname", "");
                    // hrempngouid and hrouinstance further down read hdnempngou in prev as well,
                    // so they always go out equal.
                    objServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.Hidden, "empinprimmomaedtl", "hdngrlinfo", "hdngrlinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohistorygt", "cilbohistorygt", "");
                    objServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnguid", "hdnguid", "");
                    objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnorgunitid", "hdnorgunitid", "");
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    objServiceExecutor.SetServiceDataSource("hrline", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboline", "cilboline", "");
                    objServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnmodioption", "hdnmodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbonewefffrom", "cilbonewefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    objServiceExecutor.SetServiceDataSource("hrsection", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosectiondesc", "cilbosectiondesc", "");
                    objServiceExecutor.SetServiceDataSource("hrsectioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosection", "cilbosection", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    objServiceExecutor.SetServiceDataSource("hrstatbrdinfogrp", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnstatinfo", "hdnstatinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol1", "hdntextcontrol1", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol2", "hdntextcontrol2", "");
                    objServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntimestamp", "hdntimestamp", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // The extension segment in prev matches next's, with the same items and the
                    // same numeric arguments.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // The state segment and its one item match next's exactly.
                    objServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // Prev runs after its header, extension and state segments are all bound. The
                    // same true-only gating on state applies.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read after the prev run, straight before ProcessState.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    if (bExecuted) {
                        // Applies the previous-record state only on a true result.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, sState, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bExecuted;
                }
                else if ((sServiceName.ToLower() == "ei_aedtl_submit_srv")) {
                    // The state named here is what ProcessState receives after a successful
                    // submit.
                    sState = "empinmprimtsave";
                    // Submit names its own service in the context, and its header, extension and
                    // state bindings match delete item for item.
                    objServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_submit_srv", "empincrtprim", "empinprimmomaedtl");
                    // Submit sends the same header as delete, including hrtimestamp1 from
                    // hdntimestamp and hrguid from hdnguid. These hidden values go with every
                    // save, so whatever last set them determines what the service receives.
                    objServiceExecutor.SetSegmentContext("hdr_seg", "2", false, FlowAttribute.Hidden, false);
                    // The save sends the assignment number from cilboassgnno like every other
                    // header branch, so a changed number goes out with the rest of the header.
                    objServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboassgnno", "cilboassgnno", "");
                    objServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobnsch", "hcilbobnsch", "");
                    objServiceExecutor.SetServiceDataSource("hrcntrctstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocontstat", "hcilbocontstat", "");
                    objServiceExecutor.SetServiceDataSource("hrcommagentcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbocommagent", "hcilbocommagent", "");
                    objServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodtformat", "cilbodtformat", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodetefffrom", "cilbodetefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodeteffto", "cilbodeteffto", "");
                    objServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodivstat", "hcilbodivstat", "");
                    objServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempcode", "cilboempcode", "");
                    objServiceExecutor.SetServiceDataSource("hremploymenttypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboemptype", "hcilboemptype", "");
                    objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempname", "cilboempname", "");
                    objServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.Hidden, "empinprimmomaedtl", "hdngrlinfo", "hdngrlinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohistorygt", "cilbohistorygt", "");
                    // hrguid goes out from hdnguid unchanged, because this method never writes
                    // that control.
                    objServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnguid", "hdnguid", "");
                    objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnorgunitid", "hdnorgunitid", "");
                    objServiceExecutor.SetServiceDataSource("hrholdpubofficecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohldpuboffice", "hcilbohldpuboffice", "");
                    objServiceExecutor.SetServiceDataSource("hrhralocncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbohralocn", "hcilbohralocn", "");
                    objServiceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobcls", "hcilbojobcls", "");
                    objServiceExecutor.SetServiceDataSource("hrjobtypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbojobtype", "hcilbojobtype", "");
                    objServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbolvsch", "hcilbolvsch", "");
                    objServiceExecutor.SetServiceDataSource("hrline", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboline", "cilboline", "");
                    objServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnmodioption", "hdnmodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbomodioption", "hcilbomodioption", "");
                    objServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbonewefffrom", "cilbonewefffrom", "");
                    objServiceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnempngou", "hdnempngou", "");
                    objServiceExecutor.SetServiceDataSource("hrpensionstatuscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbobenstat", "hcilbobenstat", "");
                    objServiceExecutor.SetServiceDataSource("hrprocesscombocd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboprocess", "hcilboprocess", "");
                    objServiceExecutor.SetServiceDataSource("hrproductcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbodomwork", "hcilbodomwork", "");
                    objServiceExecutor.SetServiceDataSource("hrproftaxregioncd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboptreg", "hcilboptreg", "");
                    objServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilborctstat", "hcilborctstat", "");
                    objServiceExecutor.SetServiceDataSource("hrschedulecombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboschedule", "hcilboschedule", "");
                    objServiceExecutor.SetServiceDataSource("hrsection", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosectiondesc", "cilbosectiondesc", "");
                    objServiceExecutor.SetServiceDataSource("hrsectioncode", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbosection", "cilbosection", "");
                    objServiceExecutor.SetServiceDataSource("hrshiftcombo1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboshift", "hcilboshift", "");
                    objServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboempltype", "hcilboempltype", "");
                    objServiceExecutor.SetServiceDataSource("hrstatbrdinfogrp", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnstatinfo", "hdnstatinfo", "");
                    objServiceExecutor.SetServiceDataSource("hrtanloccd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbotanloc", "hcilbotanloc", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol1", "hdntextcontrol1", "");
                    objServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntextcontrol2", "hdntextcontrol2", "");
                    // hrtimestamp1 is sent from hdntimestamp as the control holds it, and nothing
                    // in this method reads or sets the control before that.
                    objServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.Hidden, "empinprimmomaedtl", "hdntimestamp", "hdntimestamp", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef1cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined1", "hcilbouserdefined1", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef2cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined2", "hcilbouserdefined2", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef3cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined3", "hcilbouserdefined3", "");
                    objServiceExecutor.SetServiceDataSource("hruserdef4cd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilbouserdefined4", "hcilbouserdefined4", "");
                    objServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.Hidden, "empinprimmomaedtl", "cilboworktype", "hcilboworktype", "");
                    // The extension items are sent with the save in the same Hidden segment as in
                    // the other branches.
                    objServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_01", "itk_date_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_date_02", "itk_date_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_01", "itk_datetime_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_datetime_02", "itk_datetime_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_longtext_01", "itk_longtext_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_01", "itk_text_01", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_02", "itk_text_02", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_03", "itk_text_03", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_04", "itk_text_04", "");
                    objServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.Hidden, "empinprimmomaedtl", "itk_text_05", "itk_text_05", "");
                    // The state segment ends the submit bindings and, with them, the 61 items this
                    // branch sends.
                    objServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Hidden, false);
                    objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Hidden, "empinprimmomaedtl", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // The save runs with every header and extension value bound above. A false
                    // result returns without touching the screen state.
                    bExecuted = objServiceExecutor.ExecuteService();
                    // Read after the save. ProcessState receives it only when the save returned
                    // true.
                    sOutMTD = objServiceExecutor.GetLastOutMTD();
                    if (bExecuted) {
                        // Applies the save state only when the submit returned true.
                        ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sOutMTD, sServiceName, sState, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the submit flag to the caller. Exceptions from the save go through
                    // the catch block instead of this return.
                    return bExecuted;
                }
                else {
                    // Names are compared after ToLower, so only the six names tested above are
                    // accepted, in any letter case. Anything else, including an empty string, ends
                    // here. That exception is then caught just below and reported like any other
                    // failure, so callers never see it unwrapped.
                    throw new System.Exception("Invalid Service");
                }
            }
            catch (Exception exc) {
                // Every failure ends up here: the "Invalid Service" throw, a missing session
                // manager, and any exception from ExecuteService, GetLastOutMTD or ProcessState.
                // The context text quotes the service name as it was passed, before lowercasing. A
                // null name is concatenated as empty text, so the message then shows empty quotes.
                this.FillMessageObject("empinprimmomaedtl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                // The rethrow keeps the original exception as InnerException and reuses its
                // message. A caller on a failed call gets both a filled message object and an
                // exception; one does not stand in for the other.
                throw new System.Exception(exc.Message, exc);
            }
        }
        #endregion
    }
}
