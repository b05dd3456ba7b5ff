/*
 * Declares the fields of the serializable screen class and builds an instance. Field initializers
 * create every control object. The constructor then sets up link and control-extension data,
 * stores identifying context values, reads the context object from the HTTP session, checks
 * customisation, and finally calls AddViewInfo and InitializeControls. The same component,
 * activity and class-name strings go to each setup helper and into the context values. Clear
 * releases the control-state and link helpers, while the controls themselves are reset through
 * ResetControls.
 */
using System;
namespace empincrtprim 
{
    using System.Collections;
    using Norvano.VW.RT.Web.Controls;
    using Norvano.VW.RT.Web.Core;
    
    [ Serializable ]
    internal partial class empinprimmoprmas1m : Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext
    {
		
		private Plf.Ui.Norvano.Utility.EzReport oReportCtrl ;
		/// <summary>
		/// Created in the constructor and set to null by Clear, so after Clear this instance no
		/// longer holds it.
		/// </summary>
		private  Plf.Ui.Norvano.Utility.ControlState ctrlState;
		private Plf.Ui.Norvano.Utility.CustomURL oCustomURL;
		private Plf.Ui.Norvano.Utility.ControlExtensions oCE;
		/// <summary>
		/// Holds the return value of InitializeCETable from the constructor.
		/// </summary>
		private bool bCE;
		//Control declarations
		//RT LINK EXTEND
		 private Plf.Ui.Norvano.Utility.DynamicLink oDlink;
		 /// <summary>
		 /// Holds the return value of InitializeLinkData from the constructor.
		 /// </summary>
		 private bool bLink;	
		/// <summary>
		/// The three rvwrt Edit fields are created like the other controls, but InitializeControls
		/// gives them no identity and ResetControls does not clear them.
		/// </summary>
		private Edit	m_conrvwrt_cctxt_component = new Edit();
		private Edit	m_conrvwrt_cctxt_ou = new Edit();
		private Edit	m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// Each control is created by its field initializer, which runs before the constructor
		/// body, so all of them exist by the time the constructor calls InitializeControls.
		/// </summary>
		private Edit	m_contxtreportid = new Edit();
		private Edit	m_contxtreportparamvalue = new Edit();
		private Edit	m_contxtreportpath = new Edit();
		private Edit	m_concilboassgnno = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboassignmenttype = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilboauthstatus = new Edit();
		private Edit	m_concilboautpystmappvalid = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbobusinessunit = new Norvano.VW.RT.Web.Controls.Combo();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbocombograde = new Norvano.VW.RT.Web.Controls.Combo();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbocombogradeset = new Norvano.VW.RT.Web.Controls.Combo();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbocombounit = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbocomments = new Edit();
		private Edit	m_concilbocostcentercode = new Edit();
		private Edit	m_concilbocostcenterdesc = new Edit();
		private Edit	m_concilbodateformat = new Edit();
		private Edit	m_concilbodateofjoining = new Edit();
		private Edit	m_concilbodepartmentcode = new Edit();
		private Edit	m_concilbodepartmentdesc = new Edit();
		private Edit	m_concilbodescription = new Edit();
		private Edit	m_concilbodivision = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboeeoclass = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilboefffromdate = new Edit();
		private Edit	m_concilboefffromtime = new Edit();
		private Edit	m_concilboefftodate = new Edit();
		private Edit	m_concilboefftotime = new Edit();
		private Edit	m_concilboempcode = new Edit();
		private Edit	m_concilboemployeeasset = new Edit();
		private Edit	m_concilboemployeestatus = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboemploymentunit = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilboempname = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboflsa = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbofte = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbofullparttime = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbogrdpysetmapgt = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbogroup = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbohierarchychain = new Edit();
		private Edit	m_concilbohierarchychaindesc = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbohierarchyshortdesc = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbohistorygt = new Edit();
		private Edit	m_concilbohrs = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbojobclassification = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbojobcode = new Edit();
		private Edit	m_concilbojobdesc = new Edit();
		private Edit	m_concilbojobdescription = new Edit();
		private Edit	m_concilbojobfamilydesc = new Edit();
		private Edit	m_concilbojobleveldesc = new Edit();
		private Edit	m_concilbolabelflsa = new Edit();
		private Edit	m_concilbolabelsiccode = new Edit();
		private Check	m_concilbomarkfordeletion = new Check();
		private Check	m_concilbomedchkrequired = new Check();
		private Edit	m_concilbomedicalcheckrequirements = new Edit();
		private Check	m_concilbomobility = new Check();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbomodificationoption = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbonewefffrmdate = new Edit();
		private Edit	m_concilbonewefffromtime = new Edit();
		private Edit	m_concilbopositioncode2 = new Edit();
		private Edit	m_concilbopositiondesc = new Edit();
		private Edit	m_concilboprobationexcep = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboreasonchangeinassgn = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilborecruitedfor = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboregulatoryregion = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilborejreason = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbosalariedhourly = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilbosiccode = new Edit();
		private Edit	m_concilbosuprassgnno = new Edit();
		private Edit	m_concilbosuprcode = new Edit();
		private Edit	m_concilbosuprfunction = new Edit();
		private Edit	m_concilbosuprjob = new Edit();
		private Edit	m_concilbosuprname = new Edit();
		private Edit	m_concilbosuprposition = new Edit();
		private Edit	m_concilbotimeformat = new Edit();
		private Edit	m_concilbotimeofjoining = new Edit();
		private Check	m_concilbotipped = new Check();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilbounionaffl = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_concilboworkerscompcode = new Edit();
		private Edit	m_concilboworkexp = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboworkexpunits = new Norvano.VW.RT.Web.Controls.Combo();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboworkingcondition = new Norvano.VW.RT.Web.Controls.Combo();
		private Norvano.VW.RT.Web.Controls.Combo	m_concilboworkplace = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_conhdnbenefitrelatedinfo = new Edit();
		private Edit	m_conhdnclusterheadhierarchypoint = new Edit();
		private Edit	m_conhdnclusterheadjobattributes = new Edit();
		private Edit	m_conhdnclustheadorgnattrib = new Edit();
		private Edit	m_conhdnempngou = new Edit();
		private Edit	m_conhdnguid = new Edit();
		private Edit	m_conhdnhdnrt_stcontrol = new Edit();
		private Edit	m_conhdnhierchycode = new Edit();
		private Edit	m_conhdnhierchyshortdesc = new Edit();
		private Edit	m_conhdnlaunchcontext = new Edit();
		private Edit	m_conhdnorgunitid = new Edit();
		private Edit	m_conhdnposncode = new Edit();
		private Edit	m_conhdnposnctrlid = new Edit();
		private Edit	m_conhdnreportingto = new Edit();
		private Edit	m_conhdntextcontrol1 = new Edit();
		private Edit	m_conhdntextcontrol2 = new Edit();
		private Edit	m_conhdntimestamp = new Edit();
		private Edit	m_conhdnuntou = new Edit();
		private Edit	m_conitk_date_01 = new Edit();
		private Edit	m_conitk_date_02 = new Edit();
		private Edit	m_conitk_datetime_01 = new Edit();
		private Edit	m_conitk_datetime_02 = new Edit();
		/// <summary>
		/// Declared as Edit, though InitializeControls registers it as Memo; m_conitk_text_01 is
		/// the same case.
		/// </summary>
		private Edit	m_conitk_longtext_01 = new Edit();
		private Edit	m_conitk_numeric_01 = new Edit();
		private Edit	m_conitk_numeric_02 = new Edit();
		private Edit	m_conitk_numeric_03 = new Edit();
		private Edit	m_conitk_numeric_04 = new Edit();
		private Norvano.VW.RT.Web.Controls.Combo	m_conitk_select_link = new Norvano.VW.RT.Web.Controls.Combo();
		private Edit	m_conitk_text_01 = new Edit();
		private Edit	m_conitk_text_02 = new Edit();
		private Edit	m_conitk_text_03 = new Edit();
		private Edit	m_conitk_text_04 = new Edit();
		private Edit	m_conitk_text_05 = new Edit();
		private Edit	m_contxtcsou = new Edit();
		
		
		System.Collections.Hashtable htContextItems = new System.Collections.Hashtable(); 
		private Edit 		plfrt_glv_ctrlpublish= new Edit();
        /// <summary>
        /// Created at field initialization, before the constructor body runs, unlike the other
        /// utility helpers, which the constructor creates.
        /// </summary>
        private Plf.Ui.Norvano.Utility.DataDrivenTask oDDTask = new Plf.Ui.Norvano.Utility.DataDrivenTask();
		//constructor
		public empinprimmoprmas1m()
		{
			// Link and control-extension setup runs before the try block, so an exception from
			// these calls reaches the caller unwrapped, while later failures arrive wrapped in a
			// new Exception.
			oDlink = new Plf.Ui.Norvano.Utility.DynamicLink();
			bLink=oDlink.InitializeLinkData("HRMSEMPIN","empincrtprim","empinprimmoprmas1m");
			//Custom Control
			oCE= new Plf.Ui.Norvano.Utility.ControlExtensions();
			// string.Empty is the fourth argument; the first three match the component, activity
			// and ILBO code stored as context values below.
			bCE=oCE.InitializeCETable("HRMSEMPIN","empincrtprim","empinprimmoprmas1m",string.Empty);
            try
            {
				ctrlState = new Plf.Ui.Norvano.Utility.ControlState();
				oReportCtrl= new Plf.Ui.Norvano.Utility.EzReport ();
				// Six ICT_ values give the component, activity and ILBO code, each with a display
				// description. The codes repeat the strings passed to the link, extension and
				// customisation helpers, so renaming one means changing all of them.
				SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
      SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
				SetContextValue("ICT_ACTIVITYNAME", "empincrtprim");
      SetContextValue("ICT_ACTIVITYDESCRIPTION", "Record Primary Assignment");
				SetContextValue("ICT_ILBOCODE", "empinprimmoprmas1m");
      SetContextValue("ICT_ILBODESCRIPTION", "Edit / Delete Primary Assignment");
                // Needs a live request with a session. If HttpContext.Current or its Session is
                // null, the access throws. If the "SessionManager" entry is missing, the cast
                // yields null and GetContextObject throws a NullReferenceException. In each case
                // the catch below rethrows the exception wrapped.
                Norvano.VW.RT.Web.Core.ISessionManager oSessionManager = (Norvano.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext ctx = oSessionManager.GetContextObject();
				
				oCustomURL= new Plf.Ui.Norvano.Utility.CustomURL();
				// ctx is passed by ref, so IsCustomised may replace this local reference; the
				// SessionManager stored in the session is not reassigned by this line.
				oCustomURL.IsCustomised(ref ctx,"HRMSEMPIN","empincrtprim","empinprimmoprmas1m");		
				
                // AddViewInfo and then InitializeControls run only after every helper and context
                // value above is in place.
                AddViewInfo();
                InitializeControls();
            }
            catch (Exception exp)
            {
                // Unlike InitializeControls and ResetControls, this catch does not call
                // FillMessageObject; it only wraps the exception and keeps the original as
                // InnerException.
                throw new Exception(exp.Message, exp);
            }
		}
		/// <summary>
		/// Clears each helper and then sets it to null; the null checks make a second call do
		/// nothing. oCE, oCustomURL, oReportCtrl, oDDTask and the controls are left as they are,
		/// and only the constructor assigns ctrlState and oDlink.
		/// </summary>
		public void Clear( )
		{
				if (ctrlState != null)
				{
					ctrlState.Clear();
					ctrlState = null;
				}
				//RT LINK EXTEND
				if (oDlink != null)
				{
					oDlink.Clear();
					oDlink = null;
				}
		}
		
	}
}
