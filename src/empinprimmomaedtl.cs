/*
 * Sets up one screen of the HRMSEMPIN component's empincrtprim activity, and holds one framework
 * control object per screen field. The constructor loads dynamic link and control-extension data
 * and records the component, activity and screen codes with SetContextValue. It then reads the
 * context from the session manager, runs the customisation check, and finally calls AddViewInfo
 * and InitializeControls. InitializeControls gives every control field its name and type.
 * ResetControls empties every control and then runs InitializeControls again. Clear releases the
 * control state and dynamic link objects. All of these methods work on the same instance fields.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;

namespace empincrtprim
{
[Serializable]
partial class empinprimmomaedtl:IILBO,IContext
{	
	EzReport oReportCtrl = null;
	ControlState ctrlState = null;
	CustomURL oCustomURL = null;
	/// <summary>
	/// Created in the constructor, outside the try block. bCE holds the result of
	/// InitializeCETable, and nothing in the methods shown here reads it.
	/// </summary>
	Plf.Ui.Norvano.Utility.ControlExtensions oCE = null;
	bool bCE = false;
	/// <summary>
	/// Filled in the constructor before the try block, so an exception from InitializeLinkData
	/// escapes without the wrapping applied further down. Clear releases it and sets it to null.
	/// </summary>
	DynamicLink oDlink = null;
	bool bLink= false;

	/// <summary>
	/// Field initializers run before the constructor body, so every control object below already
	/// exists when InitializeControls calls SetIdentity. Each field here is matched by one
	/// SetIdentity call in InitializeControls and one Clear call in ResetControls. A new field
	/// needs both, or it will have no name or will keep stale values after a reset.
	/// </summary>
	private Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_contxtreportid = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_contxtreportparamvalue = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_contxtreportpath = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_concilboassgnno = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbobenstat = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbobnsch = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbocommagent = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbocontstat = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbodetefffrom = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbodeteffto = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbodivstat = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbodomwork = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbodtformat = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_concilboempcode = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboempltype = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilboempname = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboemptype = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbohistorygt = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbohldpuboffice = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbohralocn = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbojobcls = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbojobtype = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilboline = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbolvsch = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbomodioption = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbonewefffrom = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboprocess = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboptreg = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilborctstat = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboschedule = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbosection = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_concilbosectiondesc = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboshift = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbotanloc = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbouserdefined1 = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbouserdefined2 = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbouserdefined3 = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilbouserdefined4 = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Combo m_concilboworktype = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnempngou = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdngrlinfo = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnguid = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnmodioption = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnorgunitid = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdnstatinfo = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_date_01 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_date_02 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_datetime_01 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_datetime_02 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_longtext_01 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_01 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_02 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_03 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_numeric_04 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Combo m_conitk_select_link = new Norvano.VW.RT.Web.Controls.Combo();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_text_01 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_text_02 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_text_03 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_text_04 = new Norvano.VW.RT.Web.Controls.Edit();
	private Norvano.VW.RT.Web.Controls.Edit m_conitk_text_05 = new Norvano.VW.RT.Web.Controls.Edit();

	private System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();
		
	/// <summary>
	/// Declared apart from the m_con fields. It is the first control given an identity in
	/// InitializeControls and the last one cleared in ResetControls.
	/// </summary>
	private Norvano.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = new Norvano.VW.RT.Web.Controls.Edit();
	
	/// <summary>
	/// Constructed by a field initializer, so each instance of this class gets its own task object,
	/// and Clear leaves it alone.
	/// </summary>
	Plf.Ui.Norvano.Utility.DataDrivenTask oDDTask = new Plf.Ui.Norvano.Utility.DataDrivenTask();
	
 public empinprimmomaedtl()
 {
	oDlink = new DynamicLink();
   // The three codes used here ("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl") are also passed
   // to InitializeCETable and IsCustomised, and stored as ICT_COMPONENTNAME, ICT_ACTIVITYNAME and
   // ICT_ILBOCODE below. If one of them changes, change it in all of these places.
   bLink= oDlink.InitializeLinkData("HRMSEMPIN","empincrtprim","empinprimmomaedtl");
   oCE = new Plf.Ui.Norvano.Utility.ControlExtensions();
   // Uses the same three codes as the link data, with string.Empty as the fourth argument.
   bCE = oCE.InitializeCETable("HRMSEMPIN","empincrtprim","empinprimmomaedtl",string.Empty);
  try
  {
  // The control state and report objects are created inside the try, so a failure from here on
  // reaches the catch at the end of the constructor.
  ctrlState=new ControlState();
  oReportCtrl = new EzReport();
  // The six context entries come in name and description pairs for the component, the activity and
  // this screen. They are set before the session lookup, so they are already in place even if that
  // lookup fails.
  SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
  SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
  SetContextValue("ICT_ACTIVITYNAME","empincrtprim");
  SetContextValue("ICT_ACTIVITYDESCRIPTION","Record Primary Assignment");
  SetContextValue("ICT_ILBOCODE","empinprimmomaedtl");
  SetContextValue("ICT_ILBODESCRIPTION","Maintain Additional Employment Details");
  // If the session holds no "SessionManager" entry, oSessionManager is null and the next line
  // throws a NullReferenceException, which the catch rewraps as a plain Exception.
  Norvano.VW.RT.Web.Core.ISessionManager oSessionManager = (Norvano.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
  // The context object from the session manager is passed by reference to IsCustomised, together
  // with the same three codes used at the top of the constructor.
  Norvano.VW.RT.Web.Core.IContext ctx = oSessionManager.GetContextObject();
  oCustomURL = new CustomURL();
	oCustomURL.IsCustomised(ref ctx,"HRMSEMPIN","empincrtprim","empinprimmomaedtl");
   // InitializeControls is the last step of the constructor. If any earlier call throws, the
   // controls never get their identities and the constructor throws instead of returning a partly
   // set-up object.
   AddViewInfo();
   InitializeControls();
   }
  catch(Exception e)
  {
    // Keeps the original message and puts the caught exception in InnerException, so callers see
    // the first failure's text and can still reach its stack trace.
    throw new Exception(e.Message, e);
  }
}
	/// <summary>
	/// Only ctrlState and oDlink are released and set to null; oReportCtrl, oCE, oCustomURL and the
	/// control fields stay as they are. The null checks make a second call do nothing.
	/// </summary>
	public void Clear()
	{

	   if(ctrlState!=null)
		  {
		   ctrlState.Clear();
		   ctrlState=null;
		  }
	   if (oDlink!=null)
		  {
			oDlink.Clear();
		 	oDlink = null;
		  }
	}
	
	/// <summary>
	/// Binds each control field to a name string and a ControlType. ResetControls calls this again
	/// after clearing, so it must stay repeatable.
	/// </summary>
	private void InitializeControls()
	{
		try
		{
			
			// The control type chosen here (Edit, DisplayOnly, Combo, LongText) decides how
			// the framework treats the value, so a field moved between a grid and a combo needs
			// its type changed here too.
			this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			// Each identity string is the field name without its "m_con" prefix. For the three
			// report fields the "txt" part is dropped as well; for example, m_contxtreportid
			// becomes "reportid".
			this.m_contxtreportid.SetIdentity("reportid", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_contxtreportpath.SetIdentity("reportpath", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			// In the cilbo group, eight fields are DisplayOnly: assgnno, detefffrom, deteffto,
			// dtformat, empcode, empname, historygt and sectiondesc. Three are Edit: line,
			// newefffrom and section. All the rest are Combo.
			this.m_concilboassgnno.SetIdentity("cilboassgnno", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilbobenstat.SetIdentity("cilbobenstat", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbobnsch.SetIdentity("cilbobnsch", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbocommagent.SetIdentity("cilbocommagent", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbocontstat.SetIdentity("cilbocontstat", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbodetefffrom.SetIdentity("cilbodetefffrom", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilbodeteffto.SetIdentity("cilbodeteffto", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilbodivstat.SetIdentity("cilbodivstat", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbodomwork.SetIdentity("cilbodomwork", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbodtformat.SetIdentity("cilbodtformat", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilboempcode.SetIdentity("cilboempcode", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilboempltype.SetIdentity("cilboempltype", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilboempname.SetIdentity("cilboempname", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilboemptype.SetIdentity("cilboemptype", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbohistorygt.SetIdentity("cilbohistorygt", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilbohldpuboffice.SetIdentity("cilbohldpuboffice", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbohralocn.SetIdentity("cilbohralocn", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbojobcls.SetIdentity("cilbojobcls", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbojobtype.SetIdentity("cilbojobtype", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilboline.SetIdentity("cilboline", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_concilbolvsch.SetIdentity("cilbolvsch", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbomodioption.SetIdentity("cilbomodioption", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbonewefffrom.SetIdentity("cilbonewefffrom", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_concilboprocess.SetIdentity("cilboprocess", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilboptreg.SetIdentity("cilboptreg", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilborctstat.SetIdentity("cilborctstat", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilboschedule.SetIdentity("cilboschedule", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbosection.SetIdentity("cilbosection", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_concilbosectiondesc.SetIdentity("cilbosectiondesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
			this.m_concilboshift.SetIdentity("cilboshift", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbotanloc.SetIdentity("cilbotanloc", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbouserdefined1.SetIdentity("cilbouserdefined1", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbouserdefined2.SetIdentity("cilbouserdefined2", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbouserdefined3.SetIdentity("cilbouserdefined3", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilbouserdefined4.SetIdentity("cilbouserdefined4", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_concilboworktype.SetIdentity("cilboworktype", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			// Every hdn control is given the Edit type.
			this.m_conhdnempngou.SetIdentity("hdnempngou", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdngrlinfo.SetIdentity("hdngrlinfo", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdnguid.SetIdentity("hdnguid", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdnmodioption.SetIdentity("hdnmodioption", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdnorgunitid.SetIdentity("hdnorgunitid", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdnstatinfo.SetIdentity("hdnstatinfo", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conhdntimestamp.SetIdentity("hdntimestamp", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			// The date, datetime and numeric itk fields all use the Edit type, so none of these
			// names gets a type of its own.
			this.m_conitk_date_01.SetIdentity("itk_date_01", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_date_02.SetIdentity("itk_date_02", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			// itk_longtext_01 and itk_text_01 are LongText while the other itk_text_ fields are
			// Edit; keep those types when adding similar fields.
			this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", Norvano.VW.RT.Web.Controls.ControlType.LongText);
			this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			// itk_select_link is the only itk field set up as a Combo.
			this.m_conitk_select_link.SetIdentity("itk_select_link", Norvano.VW.RT.Web.Controls.ControlType.Combo);
			this.m_conitk_text_01.SetIdentity("itk_text_01", Norvano.VW.RT.Web.Controls.ControlType.LongText);
			this.m_conitk_text_02.SetIdentity("itk_text_02", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_text_03.SetIdentity("itk_text_03", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_text_04.SetIdentity("itk_text_04", Norvano.VW.RT.Web.Controls.ControlType.Edit);
			this.m_conitk_text_05.SetIdentity("itk_text_05", Norvano.VW.RT.Web.Controls.ControlType.Edit);
		}
		catch(Exception e)
		{
			// Logs the failure under code ILBO0001, naming this method, and then rethrows the
			// exception wrapped with its message kept. If InitializeControls fails when called
			// from ResetControls, it is logged twice, once as ILBO0001 here and once as ILBO0002
			// in ResetControls, and wrapped twice.
			this.FillMessageObject("empinprimmomaedtl : InitializeControls()","ILBO0001",e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Empties the screen by clearing every control declared above, then reapplies their
	/// identities. Any exception is logged under ILBO0002 and rethrown.
	/// </summary>
	public void ResetControls()
	{
		try
		{
			//Initialize the default values by clearing the screen if required
			m_contxtreportid.Clear();
			m_contxtreportparamvalue.Clear();
			m_contxtreportpath.Clear();
			// Display-only fields such as cilboassgnno are cleared too, so a reset removes values
			// that the user cannot type back in.
			m_concilboassgnno.Clear();
			m_concilbobenstat.Clear();
			m_concilbobnsch.Clear();
			m_concilbocommagent.Clear();
			m_concilbocontstat.Clear();
			m_concilbodetefffrom.Clear();
			m_concilbodeteffto.Clear();
			m_concilbodivstat.Clear();
			m_concilbodomwork.Clear();
			m_concilbodtformat.Clear();
			m_concilboempcode.Clear();
			m_concilboempltype.Clear();
			m_concilboempname.Clear();
			m_concilboemptype.Clear();
			m_concilbohistorygt.Clear();
			m_concilbohldpuboffice.Clear();
			m_concilbohralocn.Clear();
			m_concilbojobcls.Clear();
			m_concilbojobtype.Clear();
			m_concilboline.Clear();
			m_concilbolvsch.Clear();
			m_concilbomodioption.Clear();
			m_concilbonewefffrom.Clear();
			m_concilboprocess.Clear();
			m_concilboptreg.Clear();
			m_concilborctstat.Clear();
			m_concilboschedule.Clear();
			m_concilbosection.Clear();
			m_concilbosectiondesc.Clear();
			m_concilboshift.Clear();
			m_concilbotanloc.Clear();
			m_concilbouserdefined1.Clear();
			m_concilbouserdefined2.Clear();
			m_concilbouserdefined3.Clear();
			m_concilbouserdefined4.Clear();
			m_concilboworktype.Clear();
			// The hidden hdn fields are cleared along with the visible ones, so any value they
			// held before the reset is lost.
			m_conhdnempngou.Clear();
			m_conhdngrlinfo.Clear();
			m_conhdnguid.Clear();
			m_conhdnhdnrt_stcontrol.Clear();
			m_conhdnmodioption.Clear();
			m_conhdnorgunitid.Clear();
			m_conhdnstatinfo.Clear();
			m_conhdntextcontrol1.Clear();
			m_conhdntextcontrol2.Clear();
			m_conhdntimestamp.Clear();
			m_conitk_date_01.Clear();
			m_conitk_date_02.Clear();
			m_conitk_datetime_01.Clear();
			m_conitk_datetime_02.Clear();
			// The list follows the field declaration order, which makes it easy to spot a control
			// that is declared but never cleared.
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
			// plfrt_glv_ctrlpublish is cleared last, after all the m_con fields.
			plfrt_glv_ctrlpublish.Clear();
			// Runs after every Clear call, so every control gets its name and type again. A
			// failure here leads to the double logging described in InitializeControls.
			InitializeControls();
		}
		catch(Exception e)
		{
			// Uses code ILBO0002, which tells a reset failure apart from the ILBO0001 logged when
			// InitializeControls fails.
			this.FillMessageObject("empinprimmomaedtl : ResetControls()","ILBO0002",e.Message);
			throw new Exception(e.Message, e);
		}
	}
}
}
