/*
 * Holds the server-side state and behaviour of one screen, the one described as "Select Employee
 * to Record Primary Assignment". It keeps one control object per screen field and a hashtable of
 * screen-level context values, and answers the host runtime through IILBO and IContext. Browser
 * input enters through UpdateScreenData. PerformTask then dispatches each event either to
 * ExecuteService, which binds controls to a backend service and feeds the returned state to
 * ctrlState, or to the data broker, which publishes control values to another screen before
 * launching it. GetScreenData and GetTaskData write control values back out as XML, and
 * FillMessageObject records every failure.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Plf.Ui.Norvano.Utility;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;

namespace empincrtprim
{
	/// <summary>
	/// Summary description for empinprimepselem1a.
	/// </summary>
	[Serializable]
	internal class empinprimepselem1a : IILBO, IContext
	{
		//Fields

		Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component	= new Norvano.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// These three rvwrt controls back the context names ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU, through GetContextValue and SetContextValue, instead of the hashtable.
		/// They get views in AddViewInfo but never a SetIdentity call, and ResetControls does not
		/// clear them, so those three context values survive a reset.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou	= new Norvano.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The three txtreport controls are filled only by the tskstdezreport branch of
		/// PerformTask. There they carry the report id, parameter values and path, which the data
		/// broker publishes to the report screen. GetScreenData never renders them.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Edit m_contxtreportid	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_contxtreportparamvalue	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_contxtreportpath	= new Norvano.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// Each Combo field gets two views in AddViewInfo: a display view named like the control
		/// and an "h"-prefixed view. ExecuteService binds code-like service items (for example
		/// hrquickcode) to the "h" view and text items to the display view.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Combo m_concilboassignmentstatus	= new Norvano.VW.RT.Web.Controls.Combo();
		Norvano.VW.RT.Web.Controls.Edit m_concilbocompany	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilbodateformat	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilbodatofjngfrom	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilbodatofjngto	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilbodepartmentdesc	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilboempcode	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Combo m_concilboemplorgunit	= new Norvano.VW.RT.Web.Controls.Combo();
		Norvano.VW.RT.Web.Controls.Edit m_concilboemployeecode	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilboempname	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilbojobtitle	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_concilboposndesc	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Combo m_concilbostatus	= new Norvano.VW.RT.Web.Controls.Combo();
		Norvano.VW.RT.Web.Controls.Edit m_concilbotimeformat	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdndirectentry	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdnguid	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdnmultilinename	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdnorgunitid	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdnsearchcriteria	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdntextcontrol1	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdntextcontrol2	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conhdntimestamp	= new Norvano.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The itk fields are bound INOUT to the le__hdrseg segment of every service in
		/// ExecuteService, so each service call can both read and overwrite them. The four numeric
		/// ones also carry a precision key.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Edit m_conitk_date_01	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_date_02	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_datetime_01	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_datetime_02	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_longtext_01	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_01	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_02	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_03	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_04	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Combo m_conitk_select_link	= new Norvano.VW.RT.Web.Controls.Combo();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_text_01	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_text_02	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_text_03	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_text_04	= new Norvano.VW.RT.Web.Controls.Edit();
		Norvano.VW.RT.Web.Controls.Edit m_conitk_text_05	= new Norvano.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The grid of employees. Columns "1" to "8" are filled by the grid1_msre segment of the
		/// sews and uiws services. Columns "9" to "14" are declared but bound by no service here,
		/// and GetScreenData's fallback launch content hides exactly those six.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Multiline m_conmlemployeedetails	= new Norvano.VW.RT.Web.Controls.Multiline();

		/// <summary>
		/// Applies service output state in ExecuteService and task render state in GetScreenData
		/// and GetTaskData. Clear sets it to null, and those methods dereference it without a
		/// check, so an instance is unusable for them after Clear.
		/// </summary>
		ControlState ctrlState;
		/// <summary>
		/// Stores every context value except the three names redirected to the rvwrt controls. Keys
		/// are case-sensitive, a repeated key overwrites the old value, and a missing key reads
		/// back as null.
		/// </summary>
		Hashtable htContextItems = new Hashtable();

		/// <summary>
		/// Takes part in identity, reset, view registration, lookup and incoming updates like the
		/// other controls, but GetScreenData does not render it.
		/// </summary>
		Norvano.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = 
			new Norvano.VW.RT.Web.Controls.Edit();

		/// <summary>
		/// Created in the constructor and used only by the tskstdezreport branch to turn the event
		/// details into report id, parameter values and path.
		/// </summary>
		EzReport oReportCtrl;
		/// <summary>
		/// Created at field initialisation, unlike the objects set up in the constructor. Only
		/// GetScreenData uses it, to append a ddt element when it returns content.
		/// </summary>
		DataDrivenTask oDDTask = new DataDrivenTask();
		/// <summary>
		/// Only the constructor uses it, passing the session context by reference to IsCustomised.
		/// </summary>
		CustomURL oCustomURL;

		/// <summary>
		/// oCE and bCE go together: the ControlExtensions branches in GetDataItem,
		/// GetDataItemInstances, SetDataItem, PerformTask and GetTaskData run only when bCE is
		/// true. GetScreenData calls GetCEIconDetails on oCE without checking bCE.
		/// </summary>
		ControlExtensions oCE;
		bool bCE;

		/// <summary>
		/// oDlink and bLink gate the dynamic-link branches in the same way. GetScreenData tests
		/// oDlink for null rather than bLink, so the task combo can be filled even when
		/// InitializeLinkData returned false.
		/// </summary>
		DynamicLink oDlink;
		bool bLink;		

		// Constructors
		// -------------

		public empinprimepselem1a()
		{
			// These four calls sit outside the try block. A failure here reaches the caller
			// unwrapped and without a FillMessageObject entry, unlike the rest of the constructor.
			oDlink = new DynamicLink();
			// The returned flag, not the object, decides later whether dynamic-link calls are
			// made. The object exists either way until Clear nulls it.
			bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empincrtprim", "empinprimepselem1a");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", String.Empty);
			// From here on, a failure is rethrown wrapped in a plain Exception with the same
			// message and the original as InnerException. The constructor itself writes no message
			// entry, although AddViewInfo and InitializeControls record their own failures first.
			try
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				// These six names are not among the three redirected names, so SetContextValue
				// stores them in htContextItems. GetContextValue returns them to any caller
				// holding this object as IContext.
				SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
				SetContextValue("ICT_ACTIVITYNAME","empincrtprim");
				SetContextValue("ICT_ACTIVITYDESCRIPTION","Record Primary Assignment");
				SetContextValue("ICT_ILBOCODE","empinprimepselem1a");
				SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Record Primary Assignment");
				// Every method that touches the session reads the session manager this way. It
				// needs a live HttpContext with an ISessionManager stored under "SessionManager";
				// without one the next call fails with a NullReferenceException, which is wrapped
				// and rethrown.
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				oCustomURL = new CustomURL();
				oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN", "empincrtprim", "empinprimepselem1a");
				// Views are registered before identities are set. ResetControls later reruns only
				// InitializeControls, so the views from this call stay in place across resets.
				AddViewInfo();
				InitializeControls();
			}
			catch (Exception oException)
			{
				// Wrapping keeps the message and inner exception but changes the thrown type to
				// Exception. Callers therefore cannot catch the specific original type without
				// inspecting InnerException.
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Releases ctrlState and the dynamic-link object and nulls both, so a second call does
		/// nothing. Afterwards GetScreenData, GetTaskData and ExecuteService fail on ctrlState, and
		/// dynamic-link paths guarded only by bLink fail on oDlink, so Clear must be the last call
		/// on an instance.
		/// </summary>
		public void Clear()
		{
			// The null checks make repeated Clear calls harmless. PreProcess1 performs a similar
			// check before it clears ctrlState.
			if (ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if (oDlink != null)
			{
				oDlink.Clear();
				oDlink = null;
			}			
		}

		// Initialize controls
		// -------------------

		private void InitializeControls()
		{
			try
			{
				// Each control is bound to its screen name and a ControlType. The ControlType need
				// not match the class: several Edit fields are registered as DisplayOnly or Memo.
				// The three rvwrt controls receive no identity here.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);
				m_contxtreportid.SetIdentity("reportid",ControlType.Edit);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Edit);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Edit);
				m_concilboassignmentstatus.SetIdentity("cilboassignmentstatus", ControlType.Combo);
				// cilbocompany, cilbodateformat and cilbotimeformat are Edit objects registered as
				// DisplayOnly. ExecuteService still binds them INOUT, so services fill them even
				// though the type marks them display-only.
				m_concilbocompany.SetIdentity("cilbocompany", ControlType.DisplayOnly);
				m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.DisplayOnly);
				m_concilbodatofjngfrom.SetIdentity("cilbodatofjngfrom", ControlType.Edit);
				m_concilbodatofjngto.SetIdentity("cilbodatofjngto", ControlType.Edit);
				m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", ControlType.Edit);
				m_concilboempcode.SetIdentity("cilboempcode", ControlType.Edit);
				m_concilboemplorgunit.SetIdentity("cilboemplorgunit", ControlType.Combo);
				m_concilboemployeecode.SetIdentity("cilboemployeecode", ControlType.Edit);
				m_concilboempname.SetIdentity("cilboempname", ControlType.Edit);
				m_concilbojobtitle.SetIdentity("cilbojobtitle", ControlType.Edit);
				m_concilboposndesc.SetIdentity("cilboposndesc", ControlType.Edit);
				m_concilbostatus.SetIdentity("cilbostatus", ControlType.Combo);
				m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.DisplayOnly);
				m_conhdndirectentry.SetIdentity("hdndirectentry", ControlType.Edit);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Edit);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Edit);
				m_conhdnmultilinename.SetIdentity("hdnmultilinename", ControlType.Edit);
				m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Edit);
				m_conhdnsearchcriteria.SetIdentity("hdnsearchcriteria", ControlType.Edit);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Edit);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Edit);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Edit);
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Edit);
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Edit);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Edit);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Edit);
				// itk_longtext_01 and itk_text_01 are the only fields registered as Memo.
				// AddViewInfo gives both a plain char view like the other text items.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.Memo);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Edit);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Edit);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Edit);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Edit);
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.Memo);
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Edit);
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Edit);
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Edit);
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Edit);
				m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.Multiline);
			}
			catch (Exception oException)
			{
				// Each method passes its own code, from ILBO0001 here up to ILBO0019 in
				// ExecuteService, so a logged message identifies which method failed. The method
				// label and the code go to FillMessageObject before the rethrow.
				FillMessageObject("empinprimepselem1a : InitializeControls()", "ILBO0001", oException.Message);
				throw new Exception(oException.Message, oException);
			}	
		}

		/// <summary>
		/// Empties every control except the three rvwrt context controls, then reapplies
		/// identities. It does not touch htContextItems, ctrlState or the views registered by
		/// AddViewInfo, so context values and parent or launching context survive.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				// The order of the Clear calls does not matter, since each call affects only its
				// own control. InitializeControls must come after them because it is the step that
				// restores identities.
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concilboassignmentstatus.Clear();
				m_concilbocompany.Clear();
				m_concilbodateformat.Clear();
				m_concilbodatofjngfrom.Clear();
				m_concilbodatofjngto.Clear();
				m_concilbodepartmentdesc.Clear();
				m_concilboempcode.Clear();
				m_concilboemplorgunit.Clear();
				m_concilboemployeecode.Clear();
				m_concilboempname.Clear();
				m_concilbojobtitle.Clear();
				m_concilboposndesc.Clear();
				m_concilbostatus.Clear();
				m_concilbotimeformat.Clear();
				m_conhdndirectentry.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnmultilinename.Clear();
				m_conhdnorgunitid.Clear();
				m_conhdnsearchcriteria.Clear();
				m_conhdntextcontrol1.Clear();
				m_conhdntextcontrol2.Clear();
				m_conhdntimestamp.Clear();
				m_conitk_date_01.Clear();
				m_conitk_date_02.Clear();
				m_conitk_datetime_01.Clear();
				m_conitk_datetime_02.Clear();
				m_conitk_longtext_01.Clear();
				m_conitk_numeric_01.Clear();
				m_conitk_numeric_02.Clear();
				m_conitk_numeric_03.Clear();
				m_conitk_numeric_04.Clear();
				m_conitk_select_link.Clear();
				m_conitk_text_01.Clear();
				m_conitk_text_02.Clear();
				m_conitk_text_03.Clear();
				m_conitk_text_04.Clear();
				m_conitk_text_05.Clear();
				m_conmlemployeedetails.Clear();
				plfrt_glv_ctrlpublish.Clear();
				// Rerunning InitializeControls reapplies each control's screen name and
				// ControlType after the clears.
				InitializeControls();
			}
			catch (Exception oException)
			{
				// A failure in any Clear call skips the remaining clears and the identity reset,
				// leaving some controls cleared and others not before the wrapped exception is
				// thrown.
				FillMessageObject("empinprimepselem1a : ResetControls()", "ILBO0002", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Registers each control's views: the view name, a flag, a data type, an empty string and
		/// a precision. The flag is false for the report, "h"-combo, rvwrt and plfrt views and true
		/// for the screen views.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				// The three report views are char and flagged false. They are read and written by
				// name in PerformTask and published by the data broker.
				m_contxtreportid.AddView ("txtreportid", false, "char", String.Empty, String.Empty);
				m_contxtreportparamvalue.AddView ("txtreportparamvalue", false, "char", String.Empty, String.Empty);
				m_contxtreportpath.AddView ("txtreportpath", false, "char", String.Empty, String.Empty);
				// A combo's display view and its "h" view are both registered. ExecuteService
				// reads and writes codes through the "h" view and text through the display view.
				m_concilboassignmentstatus.AddView("cilboassignmentstatus", true, "char", String.Empty ,String.Empty);
				m_concilboassignmentstatus.AddView("hcilboassignmentstatus", false, "char", String.Empty ,String.Empty);
				m_concilbocompany.AddView ("cilbocompany", true, "char", String.Empty, String.Empty);
				m_concilbodateformat.AddView ("cilbodateformat", true, "char", String.Empty, String.Empty);
				m_concilbodatofjngfrom.AddView ("cilbodatofjngfrom", true, "date", String.Empty, String.Empty);
				m_concilbodatofjngto.AddView ("cilbodatofjngto", true, "date", String.Empty, String.Empty);
				m_concilbodepartmentdesc.AddView ("cilbodepartmentdesc", true, "char", String.Empty, String.Empty);
				m_concilboempcode.AddView ("cilboempcode", true, "char", String.Empty, String.Empty);
				m_concilboemplorgunit.AddView("cilboemplorgunit", true, "char", String.Empty ,String.Empty);
				// This "h" view is typed integer while the display view is char. The value bound
				// to it by hrouinstance1 in ExecuteService is therefore treated as a number.
				m_concilboemplorgunit.AddView("hcilboemplorgunit", false, "integer", String.Empty ,String.Empty);
				m_concilboemployeecode.AddView ("cilboemployeecode", true, "char", String.Empty, String.Empty);
				m_concilboempname.AddView ("cilboempname", true, "char", String.Empty, String.Empty);
				m_concilbojobtitle.AddView ("cilbojobtitle", true, "char", String.Empty, String.Empty);
				m_concilboposndesc.AddView ("cilboposndesc", true, "char", String.Empty, String.Empty);
				m_concilbostatus.AddView("cilbostatus", true, "char", String.Empty ,String.Empty);
				m_concilbostatus.AddView("hcilbostatus", false, "char", String.Empty ,String.Empty);
				m_concilbotimeformat.AddView ("cilbotimeformat", true, "char", String.Empty, String.Empty);
				m_conhdndirectentry.AddView ("hdndirectentry", true, "char", String.Empty, String.Empty);
				m_conhdnguid.AddView ("hdnguid", true, "char", String.Empty, String.Empty);
				m_conhdnhdnrt_stcontrol.AddView ("hdnhdnrt_stcontrol", true, "char", String.Empty, String.Empty);
				m_conhdnmultilinename.AddView ("hdnmultilinename", true, "char", String.Empty, String.Empty);
				m_conhdnorgunitid.AddView ("hdnorgunitid", true, "integer", String.Empty, String.Empty);
				m_conhdnsearchcriteria.AddView ("hdnsearchcriteria", true, "char", String.Empty, String.Empty);
				m_conhdntextcontrol1.AddView ("hdntextcontrol1", true, "char", String.Empty, String.Empty);
				m_conhdntextcontrol2.AddView ("hdntextcontrol2", true, "char", String.Empty, String.Empty);
				m_conhdntimestamp.AddView ("hdntimestamp", true, "integer", String.Empty, String.Empty);
				m_conitk_date_01.AddView ("itk_date_01", true, "date", String.Empty, String.Empty);
				m_conitk_date_02.AddView ("itk_date_02", true, "date", String.Empty, String.Empty);
				m_conitk_datetime_01.AddView ("itk_datetime_01", true, "date-time", String.Empty, String.Empty);
				m_conitk_datetime_02.AddView ("itk_datetime_02", true, "date-time", String.Empty, String.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", String.Empty ,String.Empty);
				// Precision comes from session context keys SCT_ITKPR_1_PRECISION to
				// SCT_ITKPR_4_PRECISION and is cast to string. A missing key passes null, and a
				// non-string value makes the cast throw, which is logged as ILBO0003.
				// ExecuteService passes the matching ITKPR_1 to ITKPR_4 keys for the same fields.
				m_conitk_numeric_01.AddView ("itk_numeric_01", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION") );
				m_conitk_numeric_02.AddView ("itk_numeric_02", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION") );
				m_conitk_numeric_03.AddView ("itk_numeric_03", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION") );
				m_conitk_numeric_04.AddView ("itk_numeric_04", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION") );
				m_conitk_select_link.AddView("itk_select_link", true, "char", String.Empty ,String.Empty);
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char", String.Empty ,String.Empty);
				m_conitk_text_01.AddView("itk_text_01", true, "char", String.Empty ,String.Empty);
				m_conitk_text_02.AddView ("itk_text_02", true, "char", String.Empty, String.Empty);
				m_conitk_text_03.AddView ("itk_text_03", true, "char", String.Empty, String.Empty);
				m_conitk_text_04.AddView ("itk_text_04", true, "char", String.Empty, String.Empty);
				m_conitk_text_05.AddView ("itk_text_05", true, "char", String.Empty, String.Empty);
				// Grid columns are views named by number. Services fill them through the
				// column-name argument of SetServiceDataSource, for example "employeecode" into
				// "1", and the data broker publishes them the same way.
				m_conmlemployeedetails.AddView("1", true, "char", String.Empty ,String.Empty);
				// The grid is set to 15 rows per page with 5 rows visible at once. Changing either
				// value only changes the arguments passed to the Multiline control.
				m_conmlemployeedetails.SetPageRowCount(15);
				m_conmlemployeedetails.SetVisibleRowCount(5);
				// Columns "1" to "8", which the services fill, are set to displayonly. Columns "9"
				// to "14", which no service here fills, are set to editbox.
				m_conmlemployeedetails.SetColumnProperties("1", "displayonly", String.Empty);
				// Registration is in string order ("1", "10", "11" and so on). Each AddView is
				// paired with its own SetColumnProperties call, so the order can change as long as
				// each pair stays together.
				m_conmlemployeedetails.AddView("10", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("10", "editbox", String.Empty);
				m_conmlemployeedetails.AddView("11", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("11", "editbox", String.Empty);
				m_conmlemployeedetails.AddView("12", true, "date", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("12", "editbox", String.Empty);
				// Grid columns "13" and "14" take their precision from SCT_ITKPR_G1_PRECISION and
				// SCT_ITKPR_G2_PRECISION, separate from the header numeric fields.
				m_conmlemployeedetails.AddView("13", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION") );
				m_conmlemployeedetails.SetColumnProperties("13", "editbox", String.Empty);
				m_conmlemployeedetails.AddView("14", true, "numeric", String.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION") );
				m_conmlemployeedetails.SetColumnProperties("14", "editbox", String.Empty);
				m_conmlemployeedetails.AddView("2", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("2", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("3", true, "date", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("3", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("4", true, "time", String.Empty, String.Empty);
				m_conmlemployeedetails.SetColumnProperties("4", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("5", true, "char", String.Empty, String.Empty);
				m_conmlemployeedetails.SetColumnProperties("5", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("6", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("6", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("7", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("7", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("8", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("8", "displayonly", String.Empty);
				m_conmlemployeedetails.AddView("9", true, "char", String.Empty ,String.Empty);
				m_conmlemployeedetails.SetColumnProperties("9", "editbox", String.Empty);
				// The three rvwrt views are registered last and flagged false. They hold only what
				// SetContextValue writes under the three redirected context names.
				m_conrvwrt_lctxt_ou.AddView ("rvwrt_lctxt_ou", false, "char", String.Empty, String.Empty);
				m_conrvwrt_cctxt_ou.AddView ("rvwrt_cctxt_ou", false, "char", String.Empty, String.Empty);
				m_conrvwrt_cctxt_component.AddView ("rvwrt_cctxt_component", false, "char", String.Empty, String.Empty);
				plfrt_glv_ctrlpublish.AddView ("plfrt_glv_ctrlpublish", false, "char", String.Empty, String.Empty);
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : AddViewInfo()", "ILBO0003", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Maps a control id to its control object. The id is lower-cased first, so "CilboCompany"
		/// and "cilbocompany" give the same control. This is the only lookup that can reach the
		/// txtreport and rvwrt controls by name.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				// A null id throws a NullReferenceException at ToLower. The catch still builds its
				// label, since concatenating null yields an empty string, then logs ILBO0004 and
				// rethrows.
				switch(sControlID.ToLower())
				{
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboassignmentstatus":
						return m_concilboassignmentstatus;
					case "cilbocompany":
						return m_concilbocompany;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodatofjngfrom":
						return m_concilbodatofjngfrom;
					case "cilbodatofjngto":
						return m_concilbodatofjngto;
					case "cilbodepartmentdesc":
						return m_concilbodepartmentdesc;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboemplorgunit":
						return m_concilboemplorgunit;
					case "cilboemployeecode":
						return m_concilboemployeecode;
					case "cilboempname":
						return m_concilboempname;
					case "cilbojobtitle":
						return m_concilbojobtitle;
					case "cilboposndesc":
						return m_concilboposndesc;
					case "cilbostatus":
						return m_concilbostatus;
					case "cilbotimeformat":
						return m_concilbotimeformat;
					case "hdndirectentry":
						return m_conhdndirectentry;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnmultilinename":
						return m_conhdnmultilinename;
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					case "hdnsearchcriteria":
						return m_conhdnsearchcriteria;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "itk_date_01":
						return m_conitk_date_01;
					case "itk_date_02":
						return m_conitk_date_02;
					case "itk_datetime_01":
						return m_conitk_datetime_01;
					case "itk_datetime_02":
						return m_conitk_datetime_02;
					case "itk_longtext_01":
						return m_conitk_longtext_01;
					case "itk_numeric_01":
						return m_conitk_numeric_01;
					case "itk_numeric_02":
						return m_conitk_numeric_02;
					case "itk_numeric_03":
						return m_conitk_numeric_03;
					case "itk_numeric_04":
						return m_conitk_numeric_04;
					case "itk_select_link":
						return m_conitk_select_link;
					case "itk_text_01":
						return m_conitk_text_01;
					case "itk_text_02":
						return m_conitk_text_02;
					case "itk_text_03":
						return m_conitk_text_03;
					case "itk_text_04":
						return m_conitk_text_04;
					case "itk_text_05":
						return m_conitk_text_05;
					case "mlemployeedetails":
						return m_conmlemployeedetails;
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					default :
						// Unknown ids are not mapped to null. They throw, are logged as ILBO0004
						// and are rethrown, so callers probing for optional controls must catch.
						throw new Exception("Invalid ControlID");
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}

		/// <summary>
		/// Reads a linked data item for instance nInstance. ControlExtensions wins when both flags
		/// are set, and dynamic link is asked only when bCE is false.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				// When bCE is true the dynamic-link table is never consulted for reads, even for
				// items only dynamic link knows about.
				if (bCE==true)
				{
					return oCE.GetCEDataItem(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName, nInstance);
				}
				else if (bLink==true)
				{
					return oDlink.GetDynamicLinkDataItem(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName, nInstance);	
				}
				else
				{
					// With neither mechanism initialised, any request returns an empty string
					// instead of failing.
					return string.Empty;
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance  + ")", "ILBO0005", oException.Message);
				throw new Exception (oException.Message, oException);
			}	
		}

		/// <summary>
		/// Uses the same precedence as GetDataItem, and returns 0 instances when neither mechanism
		/// was initialised.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if (bCE==true)
				{
					return oCE.GetCEDataItemIntstances(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName);
				}
				else if (bLink==true)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName);
				}
				else
				{
					// Returning 0L lets a caller looping from 0 to the count do nothing when no
					// link data is available.
					return 0L;
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}

		/// <summary>
		/// Unlike the two reads, the writes are not exclusive. With both flags true the same value
		/// goes to ControlExtensions and then to dynamic link, and with neither set the call does
		/// nothing.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if (bCE==true)
				{
					oCE.SetCEDataItem(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName, nInstance, sValue);
				}
				// This is a separate if, not else-if, so dynamic link still receives the value
				// after ControlExtensions. If the first write throws, the second is skipped and
				// the failure is logged as ILBO0007.
				if (bLink==true)
				{
					oDlink.SetDynamicLinkDataItem(this, "empincrtprim", "empinprimepselem1a", sLinkID, sDataItemName, nInstance, sValue);
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance  + ", sValue = \"" + sValue + "\")", "ILBO0007", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}

		/// <summary>
		/// Has no named variables: any non-null name returns null. A null name throws at ToLower
		/// and is logged as ILBO0008 before the rethrow.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				switch (sVariable.ToLower())
				{
					default :
						return null;
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}

		/// <summary>
		/// Runs the event named by sEventName, lower-cased. It returns false, with the failure
		/// logged as ILBO0009, instead of throwing, so callers see failures only through the return
		/// value and the message object. sTargetURL stays empty unless a link branch reaches its
		/// launch call.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = String.Empty;			
			string sReportID =String.Empty;
			string sReportParamValues=String.Empty;
			string sReportPath=String.Empty;

			// The link id and dynamic event name are reset before every event, so a value left by
			// a previous tskstdclink or tskstdlink does not carry into this one.
			if (bCE)
			{
				SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);
			}
			if (bLink)
			{
				SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);
			}

			// bRetResult starts false. Only the default branch, a successful service or a
			// completed launch set it true, and tskstdclink or tskstdlink leave it false when
			// their flag is off.
			long nLinkInstanceId = 0L;
			bool bRetResult = false;

			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionManager.GetDataBroker();
				IScreenObjectLauncher oScreenObjectLauncher = oSessionManager.GetScreenObjectLauncher();
				IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
				IContext oContext = oSessionManager.GetContextObject();
				// A null event name throws at ToLower inside the try, so PerformTask returns
				// false. The empty initial values make sTargetURL empty in that case.
				switch(sEventName.ToLower())
				{
					// Runs in this order: mark the last task as LINK, subscribe the report link,
					// compute report values from sEventDetails, store them in the three txtreport
					// controls, subscribe those controls as inputs, then launch the report screen.
					case "tskstdezreport":
						#region "tskstdezreport : "
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "ezreports", "ezreports", "12429");
						// PopulateReportParameter fills the three out strings from the event
						// details. They are written into the controls before the SubscribeData
						// calls that name those controls.
						oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sEventDetails, 
							out sReportID, out sReportParamValues, out sReportPath);
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValues);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						// Each SubscribeData publishes one view of one control of this screen
						// under a data item name for the linked screen. The arguments are the link
						// instance, item name, flow, a flag, this screen and the control and view
						// names.
						oDataBroker.SubscribeData(nLinkInstanceId, "reportid", FlowAttribute.INPUT, false, "empinprimepselem1a", "txtreportid", "txtreportid");
						oDataBroker.SubscribeData(nLinkInstanceId, "reportparamvalue", FlowAttribute.INPUT, false, "empinprimepselem1a", "txtreportparamvalue", "txtreportparamvalue");
						oDataBroker.SubscribeData(nLinkInstanceId, "reportpath", FlowAttribute.INPUT, false, "empinprimepselem1a", "txtreportpath", "txtreportpath");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ezreports","ezreports", "empincrtprim", "empinprimepselem1a", sControlID);
                        bRetResult = true;
						#endregion
						break;
					// Marks the task as TRANS and returns whatever ei_spra_srv_sews returns. The
					// if and break that follow end the case the same way whether the service
					// succeeded or not.
					case "empincprimtmult":
						#region "Task : empincprimtmult"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","TRANS");
						// On success ExecuteService has already refreshed the grid and search
						// header and applied state. GetTaskData's empincprimtmult branch then
						// renders the controls this service can write.
						bRetResult = ExecuteService("ei_spra_srv_sews");
						if (bRetResult == false)
						{
							break;
						}
						#endregion
						break;
					// Marks the task as UI and runs ei_spra_srv_uiws, which refreshes the grid and
					// a smaller set of header fields. GetTaskData's empincprimtcomb branch renders
					// that smaller set.
					case "empincprimtcomb":
						#region "Task : empincprimtcomb"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","UI");
						bRetResult = ExecuteService("ei_spra_srv_uiws");
						if (bRetResult == false)
						{
							break;
						}
						#endregion
						break;
					// The service runs before the link is subscribed. When ei_cmn_lnk_srv returns
					// false the case breaks with bRetResult false, and no link is subscribed and
					// no screen is launched.
					case "empincprimlcrp1":
						#region "Task : empincprimlcrp1"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						// A service exception is caught by PerformTask's catch, not here, so it
						// also ends with false and an empty target URL.
						bRetResult = ExecuteService("ei_cmn_lnk_srv");
						if (bRetResult == false)
						{
							break;
						}
						// This link passes header and context controls, not grid columns: company,
						// formats, employee code from cilboemployeecode, and the hdn guid, org
						// unit, text controls and timestamp. The target is empinprimmoprmas1a.
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "empincrtprim", "empinprimmoprmas1a", "1295");
						oDataBroker.SubscribeData(nLinkInstanceId, "company", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbocompany", "cilbocompany");
						oDataBroker.SubscribeData(nLinkInstanceId, "dateformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbodateformat", "cilbodateformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "employeecode", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilboemployeecode", "cilboemployeecode");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnguid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnouid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol1", "hdntextcontrol1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol2", "hdntextcontrol2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntimestamp", "hdntimestamp");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("empincrtprim","empinprimmoprmas1a", "empincrtprim", "empinprimepselem1a", sControlID);
                        // Reaching this line means the service succeeded and the launch returned a
                        // URL. The service result was already true, so the assignment does not
                        // change the outcome.
                        bRetResult = true;
						#endregion
						break;
					// Same sequence as empincprimlcrp1, but it runs ei_cmn_lnk_srv1 and launches
					// empinprimmoprmas1m. The published header items are the same.
					case "empincprimledp2":
						#region "Task : empincprimledp2"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						bRetResult = ExecuteService("ei_cmn_lnk_srv1");
						if (bRetResult == false)
						{
							break;
						}
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "empincrtprim", "empinprimmoprmas1m", "1296");
						oDataBroker.SubscribeData(nLinkInstanceId, "company", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbocompany", "cilbocompany");
						oDataBroker.SubscribeData(nLinkInstanceId, "dateformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbodateformat", "cilbodateformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "employeecode", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilboemployeecode", "cilboemployeecode");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnguid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnouid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol1", "hdntextcontrol1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol2", "hdntextcontrol2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntimestamp", "hdntimestamp");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("empincrtprim","empinprimmoprmas1m", "empincrtprim", "empinprimepselem1a", sControlID);
                        bRetResult = true;
						#endregion
						break;
					// No service runs before this link. Employee data comes from grid columns of
					// mlemployeedetails ("1" code, "2" name, "3" and "4" joining date and time,
					// "5" position, "6" department, "7" job), alongside the shared header and hdn
					// items. The target is empinprimmoprmas1m.
					case "empincprimledpr":
						#region "Task : empincprimledpr"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "empincrtprim", "empinprimmoprmas1m", "1288");
						oDataBroker.SubscribeData(nLinkInstanceId, "company", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbocompany", "cilbocompany");
						oDataBroker.SubscribeData(nLinkInstanceId, "dateformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbodateformat", "cilbodateformat");
						// Binding a data item to a grid column hands the data broker the multiline
						// control and column name. Which row's value is published is decided by
						// the data broker, not by this class.
						oDataBroker.SubscribeData(nLinkInstanceId, "dateofjoining", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "3");
						oDataBroker.SubscribeData(nLinkInstanceId, "department", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "6");
	 					oDataBroker.SubscribeData(nLinkInstanceId, "employeecode", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "1");
						oDataBroker.SubscribeData(nLinkInstanceId, "employeename", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnguid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnouid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol1", "hdntextcontrol1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol2", "hdntextcontrol2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntimestamp", "hdntimestamp");
						oDataBroker.SubscribeData(nLinkInstanceId, "job", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "7");
						oDataBroker.SubscribeData(nLinkInstanceId, "position", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "5");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeofjoining", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "4");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("empincrtprim","empinprimmoprmas1m", "empincrtprim", "empinprimepselem1a", sControlID);
                        bRetResult = true;
						#endregion
						break;
					// This branch is like empincprimledpr but launches empinprimmoprmas1a and
					// publishes only grid columns "1" to "4". Position, department and job are not
					// passed.
					case "empincprimlcrpr":
						#region "Task : empincprimlcrpr"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "empincrtprim", "empinprimmoprmas1a", "1287");
						oDataBroker.SubscribeData(nLinkInstanceId, "company", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbocompany", "cilbocompany");
						oDataBroker.SubscribeData(nLinkInstanceId, "dateformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbodateformat", "cilbodateformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "dateofjoining", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "3");
						oDataBroker.SubscribeData(nLinkInstanceId, "employeecode", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "1");
						oDataBroker.SubscribeData(nLinkInstanceId, "employeename", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnguid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdnouid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol1", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol1", "hdntextcontrol1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntextcontrol2", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol2", "hdntextcontrol2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hdntimestamp", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntimestamp", "hdntimestamp");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "timeofjoining", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "4");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("empincrtprim","empinprimmoprmas1a", "empincrtprim", "empinprimepselem1a", sControlID);
                        bRetResult = true;
						#endregion
						break;
					// This branch launches a screen in another activity (empmvvewehis), using
					// hr-prefixed item names. The employee code comes from grid column "1", and no
					// service runs first.
					case "empinemtrlvweh":
						#region "Task : empinemtrlvweh"
						oContext.SetContextValue ("SCT_LASTTASK_TYPE","LINK");
						nLinkInstanceId = oDataBroker.SubscribeLink("empincrtprim", "empinprimepselem1a", "empmvvewehis", "empmvvehisvevwehis", "11976");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrdateformat", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilbodateformat", "cilbodateformat");
						oDataBroker.SubscribeData(nLinkInstanceId, "hremployeecode", FlowAttribute.INPUT, false, "empinprimepselem1a", "mlemployeedetails", "1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrguid", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnguid", "hdnguid");
						// The org unit is passed twice: the combo's display view as hroudesc and
						// the hdnorgunitid value as hrsetupoucode.
						oDataBroker.SubscribeData(nLinkInstanceId, "hroudesc", FlowAttribute.INPUT, false, "empinprimepselem1a", "cilboemplorgunit", "cilboemplorgunit");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrsetupoucode", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrtextcontrol1", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol1", "hdntextcontrol1");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrtextcontrol2", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntextcontrol2", "hdntextcontrol2");
						oDataBroker.SubscribeData(nLinkInstanceId, "hrtimestamp", FlowAttribute.INPUT, false, "empinprimepselem1a", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScreenObjectLauncher.LaunchScreenObject("empmvvewehis","empmvvehisvevwehis", "empincrtprim", "empinprimepselem1a", sControlID);
                        bRetResult = true;
						#endregion
						break;
					// Runs only when bCE is true. Otherwise bRetResult stays false and the target
					// URL empty, so the event reports failure without an exception.
					case "tskstdclink":
						#region "CE : Link"
						sTargetURL = String.Empty;
						if (bCE==true)
						{
							// ControlExtensions decides both the outcome and the target URL from
							// the control id and sEventDetails.
							bRetResult = oCE.ExecuteCETask(this, "empincrtprim", "empinprimepselem1a", sControlID, sEventDetails, out sTargetURL);
						}
						break;
					#endregion
					// Runs only when bLink is true; otherwise it returns false. The chosen task
					// key is read from the select combo's itk_select_link_hv view, which
					// GetScreenData fills with the task keys.
					case "tskstdlink":
						#region "Dynamic Link"
						sTargetURL = String.Empty;
						if (bLink==true)
						{
							// The key is stored as ICT_DYNAMIC_EVENTNAME before execution, so code
							// that reads this object's context during ExecuteDynamicLinkTask sees
							// the selected event. The reset at the top of the method clears it
							// again on the next event.
							SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bRetResult = oDlink.ExecuteDynamicLinkTask("empincrtprim", "empinprimepselem1a", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), String.Empty, out sTargetURL);
						}
						break;
					#endregion
					// Unknown event names count as success with an empty target URL, so a misspelt
					// event name does not surface as an error.
					default:
						bRetResult = true;
					break;
				}
			}
			catch (Exception oException)
			{
				// The exception is logged with all three arguments and turned into a false result.
				// Work already done, such as a service that ran or a link that was subscribed, is
				// not undone.
				FillMessageObject("empinprimepselem1a : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", oException.Message);
				bRetResult = false;
			}
			return bRetResult;
		}

		/// <summary>
		/// Applies posted screen data. The only accepted tab is "", where the fc, ihsp and ivsp
		/// attributes are saved as context; every child of the first child node is then routed by
		/// its "n" attribute to one control.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				XmlNode nodeOutIntf;
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				string sLastTask = (string)(oContext.GetContextValue("SCT_CURRENT_TASK"));
				switch (sTabName.ToLower())
				{
					// A missing fc, ihsp or ivsp attribute makes Attributes[...] return null and
					// .Value throw. That is logged as ILBO0010 and no control data is applied.
					case "":
						SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
						SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
						SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
						break;
					// Any tab other than "" throws before a single control is updated.
					default :
						throw new Exception("Invalid TabName");			
				}

				// Only the first child is read. Its children are the control entries, and any
				// other child nodes are ignored.
				nodeOutIntf = nodeScreenInfo.ChildNodes[0];
				for (int nLoop = 0; nLoop < nodeOutIntf.ChildNodes.Count; nLoop++)
				{
					XmlNode nodeScreenData = nodeOutIntf.ChildNodes[nLoop];
					// Names are matched case-sensitively, unlike GetControl's lower-cased lookup.
					// An unknown name, including txtreport or rvwrt names, stops the loop, so
					// controls earlier in the node keep their new data and later ones are not
					// applied.
					switch(nodeScreenData.Attributes["n"].Value)
					{
						case "cilboassignmentstatus":
							m_concilboassignmentstatus.UpdateControlData(nodeScreenData);
							break;
						case "cilbocompany":
							m_concilbocompany.UpdateControlData(nodeScreenData);
							break;
						case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(nodeScreenData);
							break;
						case "cilbodatofjngfrom":
							m_concilbodatofjngfrom.UpdateControlData(nodeScreenData);
							break;
						case "cilbodatofjngto":
							m_concilbodatofjngto.UpdateControlData(nodeScreenData);
							break;
						case "cilbodepartmentdesc":
							m_concilbodepartmentdesc.UpdateControlData(nodeScreenData);
							break;
						case "cilboempcode":
							m_concilboempcode.UpdateControlData(nodeScreenData);
							break;
						case "cilboemplorgunit":
							m_concilboemplorgunit.UpdateControlData(nodeScreenData);
							break;
						case "cilboemployeecode":
							m_concilboemployeecode.UpdateControlData(nodeScreenData);
							break;
						case "cilboempname":
							m_concilboempname.UpdateControlData(nodeScreenData);
							break;
						case "cilbojobtitle":
							m_concilbojobtitle.UpdateControlData(nodeScreenData);
							break;
						case "cilboposndesc":
							m_concilboposndesc.UpdateControlData(nodeScreenData);
							break;
						case "cilbostatus":
							m_concilbostatus.UpdateControlData(nodeScreenData);
							break;
						case "cilbotimeformat":
							m_concilbotimeformat.UpdateControlData(nodeScreenData);
							break;
						case "hdndirectentry":
							m_conhdndirectentry.UpdateControlData(nodeScreenData);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeScreenData);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeScreenData);
							break;
						case "hdnmultilinename":
							m_conhdnmultilinename.UpdateControlData(nodeScreenData);
							break;
						case "hdnorgunitid":
							m_conhdnorgunitid.UpdateControlData(nodeScreenData);
							break;
						case "hdnsearchcriteria":
							m_conhdnsearchcriteria.UpdateControlData(nodeScreenData);
							break;
						case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(nodeScreenData);
							break;
						case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(nodeScreenData);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeScreenData);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeScreenData);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeScreenData);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeScreenData);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeScreenData);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeScreenData);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeScreenData);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeScreenData);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeScreenData);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeScreenData);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeScreenData);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeScreenData);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeScreenData);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeScreenData);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeScreenData);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeScreenData);
							break;
						case "mlemployeedetails":
							m_conmlemployeedetails.UpdateControlData(nodeScreenData);
							break;
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeScreenData);
							break;						
						// Because this throw stops the whole update, adding a control to the page
						// requires adding a case here, or posts that include it will fail.
						default :
							throw new Exception ("Invalid ControlID");
					}
				}				
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}	

		/// <summary>
		/// Clears ctrlState without discarding it, then moves data from the data broker into this
		/// screen. Any failure of the transfer is swallowed, so this step always returns true
		/// unless clearing the state throws.
		/// </summary>
		public bool PreProcess1()
		{	
			try
			{
				// The null check lets this run after Clear without failing, although the transfer
				// below still runs in that case.
				if (ctrlState != null)
				{
					ctrlState.Clear();
				}
				try
				{
					ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
					IDataBroker oDataBroker = oSessionManager.GetDataBroker();
					// The inner empty catch discards every transfer failure, including a missing
					// session. The screen then continues with whatever values its controls already
					// hold.
					oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprimepselem1a");
				}
				catch (Exception)
				{
				}
				// Always true when reached; a false result cannot come from this method.
				return true;
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : PreProcess1()", "ILBO0011", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Returns the result of ei_spra_srv_in, which fills the three combos' lists from OUTPUT
		/// segments. The data broker fetched beforehand is not used by the call.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionManager.GetDataBroker();
				// A false result from the service is returned as is. An exception inside
				// ExecuteService is logged there as ILBO0019, and again here as ILBO0012, before
				// it propagates.
				return ExecuteService("ei_spra_srv_in");
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : PreProcess2()", "ILBO0012", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Returns the result of ei_spra_srv_fe, which exchanges the company, formats, org unit,
		/// assignment status code and itk fields with the service.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return ExecuteService("ei_spra_srv_fe");
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : PreProcess3()", "ILBO0013", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Reads a context value. ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU come from
		/// the rvwrt controls' views; every other name is looked up in htContextItems, where a
		/// missing name yields null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{	
			try
			{
				// The outer test already guarantees that one of the three inner branches matches,
				// so the trailing return null is reached only if the names in the two tests drift
				// apart.
				if (sContextName == "ICT_PARENTOU" || sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
				{
					if (sContextName == "ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					else if (sContextName == "ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					else if (sContextName == "ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
					return null;
				}
				else
				{
					// A null name fails the three comparisons and reaches the Hashtable indexer,
					// which throws ArgumentNullException for a null key. It is logged as ILBO0014
					// and rethrown.
					return htContextItems[sContextName];
				}
				
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}

		/// <summary>
		/// Writes a context value, using the same split as GetContextValue: the three redirected
		/// names go into the rvwrt controls, and everything else into htContextItems.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if (sContextName == "ICT_PARENTOU" || sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
				{
					if (sContextName == "ICT_PARENTCOMPONENT")
					{
						// The value is cast to string for the three redirected names. Passing any
						// other type throws InvalidCastException, logged as ILBO0015. A null value
						// casts to a null string.
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
					}
					else if (sContextName == "ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
					}
					else if (sContextName == "ICT_LAUNCHINGOU")
					{
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
					}
				}
				else
				{
					// The indexer adds or overwrites, so setting the same name twice keeps the
					// last value. Null values are stored, and they read back the same as a missing
					// key.
					htContextItems[sContextName] = sContextValue;
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue  + ")", "ILBO0015", oException.Message);
				throw new Exception (oException.Message, oException);
			}
		}			

		/// <summary>
		/// Builds the render XML under nodeScreenInfo: an ii element with page properties, dti and
		/// ci elements, the rendered controls, and optional st, glossary, controlextensions, ddt
		/// and dlink sections. Only tab "" is fully supported.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			// This line is outside the try, so a null nodeScreenInfo fails here without a message
			// entry.
			XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
			XmlElement nodeInitIntf;
			XmlElement nodeDataIntf;
			XmlElement nodeCtrlIntf;
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				nodeInitIntf = xmlDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeInitIntf);
				// dst is always written as "0" and the session's SCT_SETPAGE_STATUS is reset to
				// "0" on every render.
				nodeInitIntf.SetAttribute("dst","0");
				oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
				#region "GetILBOProperties"
				switch (sTabName)
				{
					case "":
						// The active tab comes from this object's context. An unset ICT_ACTIVE_TAB
						// yields null, passed to SetAttribute as is.
						nodeInitIntf.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
						// Latches help mode once. Example: the first render after a help launch
						// has SCT_LASTTASK_TYPE "HELP", ICT_PARENTILBO set and ICT_HELPTASK_TYPE
						// null, so ICT_HELPTASK_TYPE becomes "HELP".
						if (((string)oContext.GetContextValue("SCT_LASTTASK_TYPE")=="HELP") && 
							(GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE") == null))
						{
							SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
						}
						// Once latched, every later render of this instance emits ttype HELP, even
						// after SCT_LASTTASK_TYPE is cleared to "" on the line below.
						if (((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP"))
						{
							nodeInitIntf.SetAttribute("ttype","HELP");
							oContext.SetContextValue("SCT_LASTTASK_TYPE","");
						}
						else
						{
							// Storing "NOTHELP" makes ICT_HELPTASK_TYPE non-null. The latch above
							// can then never fire for this instance, so a screen first shown
							// outside help keeps ttype NOTHELP.
							SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
							nodeInitIntf.SetAttribute("ttype","NOTHELP");
						}
						if (oDlink!=null)
						{
							// Needs SCT_LOGINLANGID to be a string in session context. A null
							// value makes the ToString call throw, which aborts the render and is
							// logged as ILBO0016.
							Hashtable htILBOTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
							if (htILBOTasks!=null && htILBOTasks.Count>0)
							{
								// The key array is one longer than the task count and the keys are
								// copied from index 1, so list positions start at 1. Example: 3
								// tasks give an array of length 4, slot 0 is left empty, and items
								// are added at positions 1, 2 and 3.
								string[] sKeys = new String[htILBOTasks.Count+1];
								htILBOTasks.Keys.CopyTo(sKeys,1);
								for (int nLoopCnt=1; nLoopCnt<sKeys.Length; nLoopCnt++)
								{
									// The key goes into itk_select_link_hv and its description
									// into itk_select_link at the same position. PerformTask's
									// tskstdlink later reads the key back from the "hv" view.
									// Order follows Hashtable enumeration, which is unspecified.
									m_conitk_select_link.AddListItem("itk_select_link_hv", nLoopCnt, sKeys[nLoopCnt]);
									m_conitk_select_link.AddListItem("itk_select_link", nLoopCnt, htILBOTasks[sKeys[nLoopCnt]].ToString());
								}
							}
							// The returned node is wrapped, not merged: its OuterXml becomes the
							// inner XML of a new dlink element appended to nodeScreenInfo.
							XmlNode nodeILBOTaskContent = oDlink.GetIlboTaskData("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);

							if (nodeILBOTaskContent != null)
							{
								XmlElement nodeDLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
								nodeDLink.InnerXml=nodeILBOTaskContent.OuterXml;
								nodeScreenInfo.AppendChild(nodeDLink);
							}
						}
						break;
					default :
						break;
				}
				nodeDataIntf= xmlDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeDataIntf);
				nodeCtrlIntf = xmlDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCtrlIntf);
				// Task render state is applied with an empty task name and "USER" for a full
				// screen render. GetTaskData makes the same call with the actual task name.
				ctrlState.UpdateTaskDataState("empinprimepselem1a", sTabName, string.Empty, "USER", ref nodeScreenInfo);				
				switch (sTabName)
				{
					case "":
						// The focus control and scroll positions saved by UpdateScreenData are
						// echoed back here. Both scroll values are then reset to "0", so a stored
						// position is sent once and later renders send 0.
						nodeInitIntf.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
						nodeInitIntf.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
						SetContextValue("ICT_ILBOHSP","0");
						nodeInitIntf.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
						SetContextValue("ICT_ILBOVSP","0");
						// Every header, hdn, itk and grid control is rendered in full into ci,
						// plus the select combo. hdndirectentry, hdnmultilinename,
						// hdnsearchcriteria, the txtreport and rvwrt controls and
						// plfrt_glv_ctrlpublish are not rendered.
						m_concilboassignmentstatus.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbocompany.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbodateformat.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbodatofjngfrom.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbodatofjngto.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilboempcode.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilboemplorgunit.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilboemployeecode.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilboempname.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbojobtitle.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilboposndesc.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbostatus.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_concilbotimeformat.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdnguid.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conhdntimestamp.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						m_conmlemployeedetails.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
						// The select combo is rendered last, after its list items were added in
						// the ILBO-properties switch above.
						m_conitk_select_link.RenderAsXML(RenderType.ALL, nodeCtrlIntf);

						// Everything in this block is optional. A failure anywhere is swallowed by
						// the empty catch after it, so the rendered controls remain, but the st,
						// glossary, controlextensions and ddt sections after the failing step are
						// missing from the output.
						try 
						{
							String sContentXML = String.Empty;
							MLLaunchState oMLState = new MLLaunchState();
							sContentXML = oMLState.GetLaunchContent("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sTabName, null);
							oMLState.Clear();

							// When no launch content is stored, the fallback marks grid views 9 to
							// 14 as not visible. Those are the editbox columns that no service in
							// ExecuteService fills.
							if (string.IsNullOrEmpty(sContentXML))
							{
								sContentXML = "<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
							}

							// The launch content is placed as the inner XML of an st element, so
							// it must be well-formed XML; otherwise the swallowed exception drops
							// this and the later sections.
							XmlElement oState = nodeScreenInfo.OwnerDocument.CreateElement("st");
							oState.InnerXml = sContentXML;
							nodeScreenInfo.AppendChild(oState);

							string sContent = string.Empty;
							Glossary oGlossary = new Glossary();
							sContent = oGlossary.GetGlossaryContent("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID"), null);
							oGlossary.Clear();
							// The glossary, ControlExtensions icon details and DDT details follow
							// the same rule: each is wrapped in its own element and appended only
							// when the returned string is neither null nor empty.
							if (!String.IsNullOrEmpty(sContent) )
							{

								XmlElement oGlossaryDetail = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								oGlossaryDetail.InnerXml = sContent;
								nodeScreenInfo.AppendChild(oGlossaryDetail);
							}

							string sCEDetails = String.Empty;
							// This call uses oCE regardless of bCE, so it runs even when
							// InitializeCETable returned false.
							sCEDetails = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sTabName);
							if (!string.IsNullOrEmpty(sCEDetails))
							{

								XmlElement oCEDetail = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								oCEDetail.InnerXml = sCEDetails;
								nodeScreenInfo.AppendChild(oCEDetail);
							}

							string sDDTDetail = String.Empty;
							sDDTDetail = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empincrtprim", "empinprimepselem1a");
							if (!string.IsNullOrEmpty(sDDTDetail))
							{

								XmlElement oDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								oDDT.InnerXml = sDDTDetail;
								nodeScreenInfo.AppendChild(oDDT);
							}
						

						}
						catch (Exception) {}
						break;
					default :
						// By the time this throws for an unknown tab, the ii, dti and ci elements
						// have already been appended to nodeScreenInfo. A caller that catches the
						// error is left with a partly built node.
						throw new Exception ("Invalid TabName");
				}
				#endregion

			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Renders only the controls a given task's service can change. It appends a ci element,
		/// applies task render state and renders a task-specific set of controls, then lets
		/// ControlExtensions and dynamic link add their own task data.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
				XmlElement nodeCtrlIntf = xmlDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCtrlIntf);
				// Unlike GetScreenData, the task name is passed, so ctrlState can apply state for
				// that task.
				ctrlState.UpdateTaskDataState("empinprimepselem1a", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				switch (sTabName)
				{
					case "":
						#region "Task Level Data"
						// Task names are lower-cased but the tab is compared exactly. Task names
						// not listed render nothing from this class, though the two link
						// mechanisms below still run.
						switch (sTaskName.ToLower())
						{
							// This set matches the controls ei_spra_srv_uiws binds INOUT or
							// OUTPUT: the grid, company, date format, org unit, assignment status,
							// the itk fields and the state control.
							case "empincprimtcomb":
								m_concilboassignmentstatus.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbocompany.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbodateformat.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboemplorgunit.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conmlemployeedetails.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								break;
							// This set matches ei_spra_srv_sews's writable bindings. cilbostatus
							// is left out because that service binds it INPUT only, and the date
							// range, department, code, name, job, position and time format fields
							// are added.
							case "empincprimtmult":
								m_concilboassignmentstatus.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbocompany.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbodateformat.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbodatofjngfrom.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbodatofjngto.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboempcode.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboemplorgunit.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboemployeecode.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboempname.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbojobtitle.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilboposndesc.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_concilbotimeformat.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								m_conmlemployeedetails.RenderAsXML(RenderType.ALL, nodeCtrlIntf);
								break;
						}
						#endregion
						break;
					default :
						throw new Exception ("Invalid TabName");
				}
				// Both ControlExtensions and dynamic link can add data to the same ci element.
				// They run in this order and only when their initialisation flags are true.
				if (bCE==true)
				{
					oCE.GetTaskData(this, sTabName, sTaskName, nodeCtrlIntf);
				}
				if (bLink==true)		
				{
					oDlink.GetTaskData(this, sTabName, sTaskName, nodeCtrlIntf);
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}
		
		/// <summary>
		/// Only the default tab "" is valid, after lower-casing, and maps to the screen's page
		/// file. Any other tab throws and is logged as ILBO0018.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				switch(sTabName.ToLower())
				{
					case "":
						return "empincrtprim_empinprimepselem1a.htm";
					default :
						throw new Exception ("Invalid TabName");
				}
			}
			catch (Exception oException)
			{
				FillMessageObject("empinprimepselem1a : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Each branch binds screen controls to the named service segments, runs the service, and
		/// then applies the returned state. The third SetSegmentContext argument marks a
		/// multi-instance segment.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{		
			// Each branch follows the same pattern: set the service context, bind segments and
			// data items to controls, execute, fetch the output with GetLastOutMTD, and pass it to
			// ctrlState only on success. A false result skips ProcessState and is returned
			// unchanged.
			string sOutMTD = null;
			bool bRetVal = true;
			string sLastTask = null;
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();
				// Service names are compared lower-cased, so "EI_CMN_LNK_SRV" selects this branch
				// too. The first matching branch returns, so the else-if order does not matter.
				if (sServiceName.ToLower()== "ei_cmn_lnk_srv")
				{
					sLastTask = "empincprimlcrp1";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_cmn_lnk_srv", "empincrtprim", "empinprimepselem1a");
					// Employee code and org unit are sent INPUT only, so this service cannot
					// change those controls. The itk fields in le__hdrseg and the state control in
					// plf_state_segment are INOUT.
					oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INPUT, false);
					oServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.INPUT, "empinprimepselem1a", "cilboemployeecode", "cilboemployeecode", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					// The last argument is a precision key for numeric items, ITKPR_1 to ITKPR_4.
					// AddViewInfo's numeric views take precision from the context keys with the
					// same ITKPR numbers; all other items pass an empty string.
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					// The state segment exchanges hdnhdnrt_stcontrol with the service.
					// ProcessState then receives that control's value after execution, so it sees
					// what the service returned.
					oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "empinprimepselem1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					// The result and output are read straight after execution. GetLastOutMTD is
					// called even on failure, but its value is used only when bRetVal is true.
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						// The task name passed here is the PerformTask event that calls this
						// service, so ctrlState can tie state changes to that task.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, sLastTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else if (sServiceName.ToLower()== "ei_cmn_lnk_srv1")
				{
					// Identical bindings to ei_cmn_lnk_srv; only the service name and the task
					// name given to ProcessState differ. That task is empincprimledp2, which
					// launches the modify screen.
					sLastTask = "empincprimledp2";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_cmn_lnk_srv1", "empincrtprim", "empinprimepselem1a");
					oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INPUT, false);
					oServiceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.INPUT, "empinprimepselem1a", "cilboemployeecode", "cilboemployeecode", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "empinprimepselem1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, sLastTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else if (sServiceName.ToLower()== "ei_spra_srv_fe")
				{
					// Exchanges header values INOUT. The org unit and assignment status combos are
					// bound through their "h" code views, not their display views.
					sLastTask = "empincprimflogn";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_spra_srv_fe", "empincrtprim", "empinprimepselem1a");
					oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.INOUT, "empinprimepselem1a", "cilbocompany", "cilbocompany", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodateformat", "cilbodateformat", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
					// hrouinstance1 goes to the integer-typed hcilboemplorgunit view registered in
					// AddViewInfo.
					oServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT, "empinprimepselem1a", "cilboemplorgunit", "hcilboemplorgunit", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrquickcode", FlowAttribute.INOUT, "empinprimepselem1a", "cilboassignmentstatus", "hcilboassignmentstatus", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "empinprimepselem1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						// This branch and ei_spra_srv_in pass "tskstdscreeninit" to ProcessState
						// instead of sLastTask, tying their state to screen initialisation. The
						// PreProcess methods call them directly, not through a PerformTask event.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else if (sServiceName.ToLower()== "ei_spra_srv_in")
				{
					// Fills the three combos. Each is bound in its own OUTPUT-only segment,
					// multi-instance by the third argument, with both display text and "h" code
					// view, so every list row carries text and code.
					sLastTask = "empincprimipopc";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_spra_srv_in", "empincrtprim", "empinprimepselem1a");
					// The last SetSegmentContext argument is true only for these three combo
					// segments. Every other segment in this method passes false.
					oServiceExecutor.SetSegmentContext("cbas_cbsg", "1", true, FlowAttribute.OUTPUT, true);
					oServiceExecutor.SetServiceDataSource("hrempassignment", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilboassignmentstatus", "cilboassignmentstatus", string.Empty);
					// hrquickcode appears in several services, always bound to
					// hcilboassignmentstatus: as OUTPUT here, and as INOUT in fe, sews and uiws,
					// which send back the selected code.
					oServiceExecutor.SetServiceDataSource("hrquickcode", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilboassignmentstatus", "hcilboassignmentstatus", string.Empty);
					oServiceExecutor.SetSegmentContext("cbeo_cbsg", "1", true, FlowAttribute.OUTPUT, true);
					oServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilboemplorgunit", "cilboemplorgunit", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilboemplorgunit", "hcilboemplorgunit", string.Empty);
					oServiceExecutor.SetSegmentContext("cbst_cbsg", "1", true, FlowAttribute.OUTPUT, true);
					oServiceExecutor.SetServiceDataSource("hrrecrdstatus", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilbostatus", "cilbostatus", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrrecrdstatuscode1", FlowAttribute.OUTPUT, "empinprimepselem1a", "cilbostatus", "hcilbostatus", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						// No plf_state_segment is bound in this branch, so the state control value
						// given to ProcessState is whatever hdnhdnrt_stcontrol already held, not a
						// value returned by this call.
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else if (sServiceName.ToLower()== "ei_spra_srv_sews")
				{
					// The search service. Grid columns "1" to "8" are filled from the
					// multi-instance OUTPUT segment, and the header search and context fields are
					// exchanged INOUT.
					sLastTask = "empincprimtmult";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_spra_srv_sews", "empincrtprim", "empinprimepselem1a");
					// The grid segment is OUTPUT only, so existing grid rows are not sent to the
					// service, and the result replaces what the grid shows.
					oServiceExecutor.SetSegmentContext("grid1_msre", "2", true, FlowAttribute.OUTPUT, false);
					oServiceExecutor.SetServiceDataSource("employeecode", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "1", string.Empty);
					oServiceExecutor.SetServiceDataSource("employeename", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "2", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrauthstatus1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "8", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "6", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdoj1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "3", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrjobtitle1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "7", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrpositiontitle1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "5", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrtimeofjoin1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "4", string.Empty);
					oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
					// The record status code is sent INPUT only from hcilbostatus. That is why
					// GetTaskData's empincprimtmult branch does not render cilbostatus.
					oServiceExecutor.SetServiceDataSource("hrauthstatuscd", FlowAttribute.INPUT, "empinprimepselem1a", "cilbostatus", "hcilbostatus", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.INOUT, "empinprimepselem1a", "cilbocompany", "cilbocompany", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodateformat", "cilbodateformat", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdeptshdesc4", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrempcodex", FlowAttribute.INOUT, "empinprimepselem1a", "cilboempcode", "cilboempcode", string.Empty);
					oServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.INOUT, "empinprimepselem1a", "cilboemployeecode", "cilboemployeecode", string.Empty);
					oServiceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.INOUT, "empinprimepselem1a", "cilboempname", "cilboempname", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT, "empinprimepselem1a", "cilbojobtitle", "cilbojobtitle", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT, "empinprimepselem1a", "cilboemplorgunit", "hcilboemplorgunit", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT, "empinprimepselem1a", "cilboposndesc", "cilboposndesc", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrquickcode", FlowAttribute.INOUT, "empinprimepselem1a", "cilboassignmentstatus", "hcilboassignmentstatus", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrsrchdojfrom", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodatofjngfrom", "cilbodatofjngfrom", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrsrchdojto", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodatofjngto", "cilbodatofjngto", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT, "empinprimepselem1a", "cilbotimeformat", "cilbotimeformat", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "empinprimepselem1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, sLastTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else if (sServiceName.ToLower()== "ei_spra_srv_uiws")
				{
					// Fills the grid like ei_spra_srv_sews but exchanges only company, date
					// format, org unit, assignment status and the itk fields. It sends no search
					// criteria such as dates, names or record status.
					sLastTask = "empincprimtcomb";
					oServiceExecutor.SetExecutionContext("hrmsempin", "ei_spra_srv_uiws", "empincrtprim", "empinprimepselem1a");
					oServiceExecutor.SetSegmentContext("grid1_msre", "2", true, FlowAttribute.OUTPUT, false);
					oServiceExecutor.SetServiceDataSource("employeecode", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "1", string.Empty);
					oServiceExecutor.SetServiceDataSource("employeename", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "2", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrauthstatus1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "8", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "6", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdoj1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "3", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrjobtitle1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "7", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrpositiontitle1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "5", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrtimeofjoin1", FlowAttribute.OUTPUT, "empinprimepselem1a", "mlemployeedetails", "4", string.Empty);
					// This hsg binding set is a subset of the sews one; GetTaskData's
					// empincprimtcomb branch renders matching controls.
					oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.INOUT, "empinprimepselem1a", "cilbocompany", "cilbocompany", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT, "empinprimepselem1a", "cilbodateformat", "cilbodateformat", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT, "empinprimepselem1a", "hdnorgunitid", "hdnorgunitid", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT, "empinprimepselem1a", "cilboemplorgunit", "hcilboemplorgunit", string.Empty);
					oServiceExecutor.SetServiceDataSource("hrquickcode", FlowAttribute.INOUT, "empinprimepselem1a", "cilboassignmentstatus", "hcilboassignmentstatus", string.Empty);
					oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_01", "itk_date_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_date_02", "itk_date_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_01", "itk_text_01", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_02", "itk_text_02", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_03", "itk_text_03", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_04", "itk_text_04", string.Empty);
					oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "empinprimepselem1a", "itk_text_05", "itk_text_05", string.Empty);
					oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
					oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "empinprimepselem1a", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bRetVal = oServiceExecutor.ExecuteService();
					sOutMTD = oServiceExecutor.GetLastOutMTD();
					if (bRetVal == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empincrtprim", "empinprimepselem1a", sOutMTD ,sServiceName, sLastTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bRetVal; 
				}
				else
				{
					// An unknown service name is logged as ILBO0019 and rethrown. PerformTask
					// turns that into a false result, while PreProcess2 and PreProcess3 rethrow it
					// again.
					throw new Exception("Invalid Service");
				}
			}
			catch (Exception oException)
			{
				// The message includes the service name, so a failed binding or execution can be
				// traced to its branch.
				FillMessageObject("empinprimepselem1a : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", oException.Message);
				throw new Exception(oException.Message, oException);
			}
		}

		/// <summary>
		/// Adds one entry to the session's message object with the error code, the message, the
		/// method label (including argument values) and "5" as the last argument. Any failure while
		/// logging is swallowed, so it never replaces the exception the caller is about to rethrow.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage oMessageObject = oSessionManager.GetMessageObject();
				// The method label carries the caller's argument values, such as posted XML or
				// context values, so whatever those hold ends up in the message entry.
				oMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
				// Returning here drops the log entry silently. Callers still rethrow their own
				// exception after this method returns.
				return;
			}
		} 
	} 
}
