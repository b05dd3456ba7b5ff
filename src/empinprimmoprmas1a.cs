/*
 * A serializable partial screen class that holds the input, combo, check and hidden controls for a
 * primary assignment form and sets up its supporting services when constructed. The constructor
 * first loads dynamic link data and the control extension table for one fixed set of component,
 * activity and screen identifiers. Inside a guarded block it then creates the control state and
 * report objects, records six identifying context values, checks URL customisation against the
 * session's context object, and calls AddViewInfo and InitializeControls. Clear later releases the
 * control state and dynamic link and drops the references to them.
 */
using System;
using Norvano.VW.RT.Web.Core;
using System.Collections;
using System.Web;
using Norvano.VW.RT.Web.Controls;
using Plf.Ui.Norvano.Utility;


namespace empincrtprim
{
    [Serializable]
    partial class empinprimmoprmas1a : IILBO, IContext
    {
        /// <summary>
        /// Report object, created in the constructor's guarded block alongside the control state.
        /// </summary>
        private EzReport oReportCtrl;
        private Plf.Ui.Norvano.Utility.ControlState ctrlState;
        private CustomURL oCustomURL;
        private ControlExtensions oCE;
        /// <summary>
        /// Holds the result of InitializeCETable from the constructor; it is false only if that
        /// call returned false.
        /// </summary>
        private bool bCE;
        private DynamicLink oDlink;
        /// <summary>
        /// Holds the result of InitializeLinkData from the constructor.
        /// </summary>
        private bool bLink;
        /// <summary>
        /// All control fields are created by their field initializers, which run before the
        /// constructor body, so none of them is null when AddViewInfo or InitializeControls is
        /// called.
        /// </summary>
        private Edit m_conrvwrt_cctxt_component = new Edit();
        private Edit m_conrvwrt_cctxt_ou = new Edit();
        private Edit m_conrvwrt_lctxt_ou = new Edit();
        private Edit m_contxtreportid = new Edit();
        private Edit m_contxtreportparamvalue = new Edit();
        private Edit m_contxtreportpath = new Edit();
        private Edit m_concilboassgefffromdt = new Edit();
        private Edit m_concilboassgefffromtime = new Edit();
        private Edit m_concilboassgnno = new Edit();
        private Edit m_concilboassgntype = new Edit();
        private Edit m_concilboautpystmappvalid = new Edit();
        private Combo m_concilbobusinessunit = new Combo();
        private Combo m_concilbocombograde = new Combo();
        private Combo m_concilbocombogradeset = new Combo();
        private Combo m_concilbocombounit = new Combo();
        private Edit m_concilbocomments = new Edit();
        private Edit m_concilbocostcentercode = new Edit();
        private Edit m_concilbocostcenterdesc = new Edit();
        private Edit m_concilbocreatecompensation = new Edit();
        private Edit m_concilbodateformat = new Edit();
        private Edit m_concilbodateofjoining = new Edit();
        private Edit m_concilbodepartmentcode = new Edit();
        private Edit m_concilbodepartmentdesc = new Edit();
        private Edit m_concilbodescription = new Edit();
        private Edit m_concilbodisplayonly = new Edit();
        private Edit m_concilbodivision = new Edit();
        private Combo m_concilboeeoclass = new Combo();
        private Edit m_concilboempasset = new Edit();
        private Edit m_concilboempcode = new Edit();
        private Combo m_concilboemploymentunit = new Combo();
        private Edit m_concilboempname = new Edit();
        private Edit m_concilboempprobexecp = new Edit();
        private Combo m_concilboflsa = new Combo();
        private Edit m_concilbofte = new Edit();
        private Combo m_concilbofullparttime = new Combo();
        private Edit m_concilbogrdpsetgt = new Edit();
        private Combo m_concilbogroup = new Combo();
        private Edit m_concilbohierarchychaincode = new Edit();
        private Edit m_concilbohierarchychaindesc = new Edit();
        private Combo m_concilbohierarchyshortdesc = new Combo();
        private Edit m_concilbohrs = new Edit();
        private Combo m_concilbojobclassification = new Combo();
        private Edit m_concilbojobcode = new Edit();
        private Edit m_concilbojobdesc = new Edit();
        private Edit m_concilbojobdescription = new Edit();
        private Edit m_concilbojobfamilydesc = new Edit();
        private Edit m_concilbojobleveldesc = new Edit();
        private Edit m_concilbolabelflsa = new Edit();
        private Edit m_concilbolabelsiccode = new Edit();
        private Check m_concilbomedchkrequired = new Check();
        private Edit m_concilbomedicalcheckrequirements = new Edit();
        private Check m_concilbomobility = new Check();
        private Edit m_concilbopaysetgt = new Edit();
        private Edit m_concilbopositioncode = new Edit();
        private Edit m_concilbopositiondesc = new Edit();
        private Edit m_concilborecruitedfor = new Edit();
        private Combo m_concilboregulatoryregion = new Combo();
        private Combo m_concilbosalariedhourly = new Combo();
        private Edit m_concilbosiccode = new Edit();
        private Edit m_concilbosuprassgnno = new Edit();
        private Edit m_concilbosuprcode = new Edit();
        private Edit m_concilbosuprdepartment = new Edit();
        private Edit m_concilbosuprjob = new Edit();
        private Edit m_concilbosuprname = new Edit();
        private Edit m_concilbosuprposition = new Edit();
        private Edit m_concilbotimeformat = new Edit();
        private Edit m_concilbotimeofjoining = new Edit();
        private Check m_concilbotipped = new Check();
        private Combo m_concilbounionaffl = new Combo();
        private Edit m_concilboworkerscompcode = new Edit();
        private Edit m_concilboworkexp = new Edit();
        private Combo m_concilboworkexpunitcombo = new Combo();
        private Combo m_concilboworkingcondition = new Combo();
        private Combo m_concilboworkplace = new Combo();
        private Edit m_conhdnassgneffdate = new Edit();
        private Edit m_conhdnclusterheadingbenrelinfo = new Edit();
        private Edit m_conhdnclusterheadinghierarchypoint = new Edit();
        private Edit m_conhdnclusterheadingjobattributes = new Edit();
        private Edit m_conhdnclusterheadingorgnattributes = new Edit();
        private Edit m_conhdnclusterheadingreportingto = new Edit();
        private Edit m_conhdnempngou = new Edit();
        private Edit m_conhdnguid = new Edit();
        private Edit m_conhdnhdnrt_stcontrol = new Edit();
        private Edit m_conhdnhiershtdesc = new Edit();
        private Edit m_conhdnlaunchcontext = new Edit();
        private Edit m_conhdnorgunitid = new Edit();
        private Edit m_conhdnposncode = new Edit();
        private Edit m_conhdnposnctrlid = new Edit();
        private Edit m_conhdntextcontrol1 = new Edit();
        private Edit m_conhdntextcontrol2 = new Edit();
        private Edit m_conhdntimestamp = new Edit();
        private Edit m_conhdnuntou = new Edit();
        private Edit m_conitk_date_01 = new Edit();
        private Edit m_conitk_date_02 = new Edit();
        private Edit m_conitk_datetime_01 = new Edit();
        private Edit m_conitk_datetime_02 = new Edit();
        private Edit m_conitk_longtext_01 = new Edit();
        private Edit m_conitk_numeric_01 = new Edit();
        private Edit m_conitk_numeric_02 = new Edit();
        private Edit m_conitk_numeric_03 = new Edit();
        private Edit m_conitk_numeric_04 = new Edit();
        private Combo m_conitk_select_link = new Combo();
        private Edit m_conitk_text_01 = new Edit();
        private Edit m_conitk_text_02 = new Edit();
        private Edit m_conitk_text_03 = new Edit();
        private Edit m_conitk_text_04 = new Edit();
        private Edit m_conitk_text_05 = new Edit();
        private Edit m_contxtcsou = new Edit();
        private Hashtable htContextItems = new Hashtable();
        private Edit plfrt_glv_ctrlpublish = new Edit();
        private DataDrivenTask oDDTask = new DataDrivenTask();

        #region Constructor
        /// <summary>
        /// Constructor of This Class, instantiate resources and views
        /// </summary>
        public empinprimmoprmas1a()
        {
            //Customise URL
            oDlink = new DynamicLink();
            // These two setup calls sit outside the try block, so any exception they raise reaches
            // the caller unwrapped, unlike failures in the steps below.
            bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a");
            //CE
            oCE = new ControlExtensions();
            // The fourth argument is passed as string.Empty, while the other three repeat the
            // identifiers used for the link data above.
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a", string.Empty);

            // Any failure from here on is rethrown as a new Exception with the same message and
            // the original as its inner exception, so the original stack trace can still be read
            // from InnerException.
            try
            {
                this.ctrlState = new Plf.Ui.Norvano.Utility.ControlState();
                this.oReportCtrl = new EzReport();
                // The six context values are set before the session lookup, so they are already
                // recorded even if a later step throws.
                SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
                SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
                SetContextValue("ICT_ACTIVITYNAME", "empincrtprim");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Record Primary Assignment");
                SetContextValue("ICT_ILBOCODE", "empinprimmoprmas1a");
                SetContextValue("ICT_ILBODESCRIPTION", "Create Primary Assignment");

                // The constructor must run during an HTTP request whose session holds a
                // "SessionManager" entry. If HttpContext.Current is null or the entry is missing,
                // the dereferences here or on the next line throw NullReferenceException, which
                // the catch block wraps.
                ISessionManager sm = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
                IContext context = sm.GetContextObject();
                oCustomURL = new CustomURL();
                // The context is passed by reference, so IsCustomised can replace the local
                // variable with a different object.
                oCustomURL.IsCustomised(ref context, "HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a");
                // These two calls run last, after the identifying context values are set and the
                // customisation check has finished.
                AddViewInfo();
                InitializeControls();
            }
            catch (Exception exp)
            {
                // The message is copied from the caught exception, so callers see the same text,
                // but the exception type is now the base Exception.
                throw new Exception (exp.Message,exp);
            }
        }
        #endregion

        /// <summary>
        /// Releases only the control state and the dynamic link; the report object, control
        /// extensions and custom URL fields are left as they are.
        /// </summary>
        public void Clear()
        {
            // Each reference is set to null after it is cleared, so a second call to Clear skips
            // both blocks and does nothing.
            if(ctrlState != null) {
                ctrlState.Clear();
                ctrlState = null;
            }
            // If the constructor threw before this object was used, oDlink is still set, because
            // it is created before the try block. A failure after that point can still leave
            // ctrlState null, and that case is handled by the null check above.
            if (oDlink != null)
            {
                oDlink.Clear();
                oDlink = null;
            }

        }
    }
}
