/*
 * Wires the screen's controls to the runtime. AddViewInfo gives each control field one or more
 * named views, each with a data type, and for numeric views a precision read from the session
 * context. GetControl maps a control ID back to its field. GetDataItem, GetDataItemInstances and
 * SetDataItem send data-item traffic either to the CE object (oCE) or to the dynamic-link object
 * (oDlink), chosen by the bCE and bLink flags. SetDataItem is the exception: for link IDs "1287"
 * and "1295" it writes values straight into the screen's own controls. Every method logs a failure
 * through FillMessageObject under its own ILBO code and then rethrows.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
namespace empincrtprim
{
	
	internal partial class empinprimmoprmas1a : Norvano.VW.RT.Web.Core.IILBO,Norvano.VW.RT.Web.Core.IContext
	{
		/// <summary>
		/// Registers every view against its owning control field. The second argument is true for
		/// the view named after its control. It is false for each extra view on a control and for
		/// the txtreport*, rvwrt_* and plfrt_glv_ctrlpublish views. The fifth argument is empty
		/// except on numeric views, where it carries a precision string from the context.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// The session entry is cast without a check. If there is no current request or
				// session, or the "SessionManager" entry is absent, the next line throws
				// NullReferenceException. The catch below logs it as ILBO0003, and no view is
				// registered.
				ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The context is used here only to look up precision values for the numeric views
				// further down.
				IContext oContext = oSessionManager.GetContextObject();
				// The three report views are registered first, with the flag false. GetControl
				// still resolves them by these exact IDs.
				m_contxtreportid.AddView("txtreportid",false,"char","","");
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char","","");
				m_contxtreportpath.AddView("txtreportpath",false,"char","","");
				m_concilboassgefffromdt.AddView("cilboassgefffromdt",true,"date","","");
				m_concilboassgefffromtime.AddView("cilboassgefffromtime",true,"time","","");
				m_concilboassgnno.AddView("cilboassgnno",true,"integer","","");
				m_concilboassgntype.AddView("cilboassgntype",true,"char","","");
				// A control may carry several views. Assignment type has three: its own, an
				// "h"-prefixed one, and "vemployeetype". GetControl knows only the first name, so
				// asking it for "hcilboassgntype" or "vemployeetype" falls through to its default
				// case and throws.
				m_concilboassgntype.AddView("hcilboassgntype",false,"char","","");
				m_concilboassgntype.AddView("vemployeetype",false,"char","","");
				m_concilboautpystmappvalid.AddView("cilboautpystmappvalid",true,"char","","");
				m_concilbobusinessunit.AddView("cilbobusinessunit",true,"char","","");
				m_concilbobusinessunit.AddView("hcilbobusinessunit",false,"char","","");
				m_concilbocombograde.AddView("cilbocombograde",true,"char","","");
				m_concilbocombograde.AddView("hcilbocombograde",false,"char","","");
				m_concilbocombogradeset.AddView("cilbocombogradeset",true,"char","","");
				m_concilbocombogradeset.AddView("hcilbocombogradeset",false,"char","","");
				m_concilbocombounit.AddView("cilbocombounit",true,"char","","");
				m_concilbocombounit.AddView("hcilbocombounit",false,"char","","");
				m_concilbocomments.AddView("cilbocomments",true,"char","","");
				m_concilbocostcentercode.AddView("cilbocostcentercode",true,"char","","");
				m_concilbocostcenterdesc.AddView("cilbocostcenterdesc",true,"char","","");
				m_concilbocreatecompensation.AddView("cilbocreatecompensation",true,"char","","");
				m_concilbodateformat.AddView("cilbodateformat",true,"char","","");
				m_concilbodateofjoining.AddView("cilbodateofjoining",true,"date","","");
				m_concilbodepartmentcode.AddView("cilbodepartmentcode",true,"char","","");
				m_concilbodepartmentdesc.AddView("cilbodepartmentdesc",true,"char","","");
				m_concilbodescription.AddView("cilbodescription",true,"char","","");
				m_concilbodisplayonly.AddView("cilbodisplayonly",true,"char","","");
				m_concilbodivision.AddView("cilbodivision",true,"char","","");
				m_concilboeeoclass.AddView("cilboeeoclass",true,"char","","");
				m_concilboeeoclass.AddView("hcilboeeoclass",false,"char","","");
				m_concilboempasset.AddView("cilboempasset",true,"char","","");
				m_concilboempcode.AddView("cilboempcode",true,"char","","");
				m_concilboemploymentunit.AddView("cilboemploymentunit",true,"char","","");
				// The two views on one control need not share a type. Here the visible view is
				// "char" while the hidden companion is "integer".
				m_concilboemploymentunit.AddView("hcilboemploymentunit",false,"integer","","");
				m_concilboempname.AddView("cilboempname",true,"char","","");
				m_concilboempprobexecp.AddView("cilboempprobexecp",true,"char","","");
				m_concilboflsa.AddView("cilboflsa",true,"char","","");
				m_concilboflsa.AddView("hcilboflsa",false,"char","","");
				// The precision is looked up while the view is registered. If GetContextValue
				// gives null, ToString throws NullReferenceException and registration stops at
				// this line. Views added before it stay registered, and the exception is rethrown.
				m_concilbofte.AddView("cilbofte",true,"numeric","",oContext.GetContextValue("SCT_TWODOTTWO_PRECISION").ToString());
				m_concilbofullparttime.AddView("cilbofullparttime",true,"char","","");
				m_concilbofullparttime.AddView("hcilbofullparttime",false,"char","","");
				m_concilbogrdpsetgt.AddView("cilbogrdpsetgt",true,"char","","");
				m_concilbogroup.AddView("cilbogroup",true,"char","","");
				m_concilbogroup.AddView("hcilbogroup",false,"char","","");
				m_concilbohierarchychaincode.AddView("cilbohierarchychaincode",true,"char","","");
				m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc",true,"char","","");
				m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc",true,"char","","");
				m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc",false,"char","","");
				// Hours pairs a numeric view, whose precision comes from its own context key, with
				// a hidden companion typed "char".
				m_concilbohrs.AddView("cilbohrs",true,"numeric","",oContext.GetContextValue("SCT_THREEDOTTW_PRECISION").ToString());
				m_concilbohrs.AddView("hcilbohrs",false,"char","","");
				m_concilbojobclassification.AddView("cilbojobclassification",true,"char","","");
				m_concilbojobclassification.AddView("hcilbojobclassification",false,"char","","");
				m_concilbojobcode.AddView("cilbojobcode",true,"char","","");
				// Not every extra view follows the "h" prefix pattern. Job code's second view is
				// "hrquickcodedesc".
				m_concilbojobcode.AddView("hrquickcodedesc",false,"char","","");
				m_concilbojobdesc.AddView("cilbojobdesc",true,"char","","");
				m_concilbojobdescription.AddView("cilbojobdescription",true,"char","","");
				m_concilbojobfamilydesc.AddView("cilbojobfamilydesc",true,"char","","");
				m_concilbojobleveldesc.AddView("cilbojobleveldesc",true,"char","","");
				m_concilbolabelflsa.AddView("cilbolabelflsa",true,"char","","");
				m_concilbolabelsiccode.AddView("cilbolabelsiccode",true,"char","","");
				m_concilbomedchkrequired.AddView("cilbomedchkrequired",true,"integer","","");
				m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements",true,"char","","");
				m_concilbomobility.AddView("cilbomobility",true,"integer","","");
				m_concilbopaysetgt.AddView("cilbopaysetgt",true,"char","","");
				m_concilbopositioncode.AddView("cilbopositioncode",true,"char","","");
				m_concilbopositiondesc.AddView("cilbopositiondesc",true,"char","","");
				m_concilborecruitedfor.AddView("cilborecruitedfor",true,"char","","");
				m_concilboregulatoryregion.AddView("cilboregulatoryregion",true,"char","","");
				m_concilboregulatoryregion.AddView("hcilboregulatoryregion",false,"char","","");
				m_concilbosalariedhourly.AddView("cilbosalariedhourly",true,"char","","");
				m_concilbosalariedhourly.AddView("hcilbosalariedhourly",false,"char","","");
				m_concilbosiccode.AddView("cilbosiccode",true,"char","","");
				m_concilbosuprassgnno.AddView("cilbosuprassgnno",true,"integer","","");
				m_concilbosuprcode.AddView("cilbosuprcode",true,"char","","");
				m_concilbosuprdepartment.AddView("cilbosuprdepartment",true,"char","","");
				m_concilbosuprjob.AddView("cilbosuprjob",true,"char","","");
				m_concilbosuprname.AddView("cilbosuprname",true,"char","","");
				m_concilbosuprposition.AddView("cilbosuprposition",true,"char","","");
				m_concilbotimeformat.AddView("cilbotimeformat",true,"char","","");
				m_concilbotimeofjoining.AddView("cilbotimeofjoining",true,"time","","");
				m_concilbotipped.AddView("cilbotipped",true,"integer","","");
				m_concilbounionaffl.AddView("cilbounionaffl",true,"char","","");
				m_concilbounionaffl.AddView("hcilbounionaffl",false,"char","","");
				m_concilboworkerscompcode.AddView("cilboworkerscompcode",true,"char","","");
				m_concilboworkexp.AddView("cilboworkexp",true,"integer","","");
				m_concilboworkexpunitcombo.AddView("cilboworkexpunitcombo",true,"char","","");
				m_concilboworkexpunitcombo.AddView("hcilboworkexpunitcombo",false,"char","","");
				m_concilboworkingcondition.AddView("cilboworkingcondition",true,"char","","");
				m_concilboworkingcondition.AddView("hcilboworkingcondition",false,"char","","");
				m_concilboworkplace.AddView("cilboworkplace",true,"char","","");
				m_concilboworkplace.AddView("hcilboworkplace",false,"char","","");
				m_conhdnassgneffdate.AddView("hdnassgneffdate",true,"date","","");
				m_conhdnclusterheadingbenrelinfo.AddView("hdnclusterheadingbenrelinfo",true,"char","","");
				m_conhdnclusterheadinghierarchypoint.AddView("hdnclusterheadinghierarchypoint",true,"char","","");
				m_conhdnclusterheadingjobattributes.AddView("hdnclusterheadingjobattributes",true,"char","","");
				m_conhdnclusterheadingorgnattributes.AddView("hdnclusterheadingorgnattributes",true,"char","","");
				m_conhdnclusterheadingreportingto.AddView("hdnclusterheadingreportingto",true,"char","","");
				m_conhdnempngou.AddView("hdnempngou",true,"integer","","");
				m_conhdnguid.AddView("hdnguid",true,"char","","");
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char","","");
				m_conhdnhiershtdesc.AddView("hdnhiershtdesc",true,"char","","");
				m_conhdnlaunchcontext.AddView("hdnlaunchcontext",true,"integer","","");
				m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer","","");
				// The org-unit control's second view is "hemporgunitid". SetDataItem fills this
				// control from the data item named "hdnouid", not "hdnorgunitid".
				m_conhdnorgunitid.AddView("hemporgunitid",false,"integer","","");
				m_conhdnposncode.AddView("hdnposncode",true,"char","","");
				m_conhdnposnctrlid.AddView("hdnposnctrlid",true,"char","","");
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char","","");
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char","","");
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer","","");
				m_conhdnuntou.AddView("hdnuntou",true,"integer","","");
				m_conitk_date_01.AddView("itk_date_01",true,"date","","");
				m_conitk_date_02.AddView("itk_date_02",true,"date","","");
				// The two date-time views use the type string "date-time", which is distinct from
				// "date" and "time" used elsewhere in this method.
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time","","");
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time","","");
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char","","");
				// Each of the four numeric views reads its own precision key, so their decimal
				// settings can differ from one another.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",oContext.GetContextValue("SCT_ITKPR_1_PRECISION").ToString());
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",oContext.GetContextValue("SCT_ITKPR_2_PRECISION").ToString());
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",oContext.GetContextValue("SCT_ITKPR_3_PRECISION").ToString());
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",oContext.GetContextValue("SCT_ITKPR_4_PRECISION").ToString());
				m_conitk_select_link.AddView("itk_select_link",true,"char","","");
				// The select-link control carries a hidden "_hv" companion view, registered with
				// the flag false.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char","","");
				m_conitk_text_01.AddView("itk_text_01",true,"char","","");
				m_conitk_text_02.AddView("itk_text_02",true,"char","","");
				m_conitk_text_03.AddView("itk_text_03",true,"char","","");
				m_conitk_text_04.AddView("itk_text_04",true,"char","","");
				m_conitk_text_05.AddView("itk_text_05",true,"char","","");
				m_contxtcsou.AddView("txtcsou",true,"integer","","");
				// The three rvwrt_* context views are all registered with the flag false, like the
				// secondary views above.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","","");
				// This field has no m_con prefix, unlike the others. It is registered last, so a
				// failure in any earlier line leaves it without its view.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char","","");
			}
			catch (Exception ex)
			{
				// The method name and code ILBO0003 are recorded in the message object before
				// rethrowing. Each method in this class uses its own code, so the logged failure
				// can be traced back to the method.
				FillMessageObject("empinprimmoprmas1a : AddViewInfo()","ILBO0003",ex.Message);
				// Callers receive a plain Exception carrying the same message. The original
				// exception, with its type, is kept as InnerException.
				throw new Exception(ex.Message,ex);
			}
		}
		
		/// <summary>
		/// Looks up a control field by its primary view ID. The ID is lower-cased before matching,
		/// so "CilboEmpCode" becomes "cilboempcode" and returns m_concilboempcode. A null ID makes
		/// ToLower throw inside the try block, and that exception is logged like any other failure.
		/// </summary>
		public Norvano.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			try
			{
				// The case labels are all lower-case, so lower-casing the input first is what
				// makes matching ignore case. Without it, mixed-case IDs would hit the default
				// case.
				switch(sControlID.ToLower())
				{
					// Only one ID is listed per control. Secondary view names registered in
					// AddViewInfo, such as "hcilboflsa", have no case here and are rejected.
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboassgefffromdt":
						return m_concilboassgefffromdt;
					case "cilboassgefffromtime":
						return m_concilboassgefffromtime;
					case "cilboassgnno":
						return m_concilboassgnno;
					case "cilboassgntype":
						return m_concilboassgntype;
					case "cilboautpystmappvalid":
						return m_concilboautpystmappvalid;
					case "cilbobusinessunit":
						return m_concilbobusinessunit;
					case "cilbocombograde":
						return m_concilbocombograde;
					case "cilbocombogradeset":
						return m_concilbocombogradeset;
					case "cilbocombounit":
						return m_concilbocombounit;
					case "cilbocomments":
						return m_concilbocomments;
					case "cilbocostcentercode":
						return m_concilbocostcentercode;
					case "cilbocostcenterdesc":
						return m_concilbocostcenterdesc;
					case "cilbocreatecompensation":
						return m_concilbocreatecompensation;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodateofjoining":
						return m_concilbodateofjoining;
					case "cilbodepartmentcode":
						return m_concilbodepartmentcode;
					case "cilbodepartmentdesc":
						return m_concilbodepartmentdesc;
					case "cilbodescription":
						return m_concilbodescription;
					case "cilbodisplayonly":
						return m_concilbodisplayonly;
					case "cilbodivision":
						return m_concilbodivision;
					case "cilboeeoclass":
						return m_concilboeeoclass;
					case "cilboempasset":
						return m_concilboempasset;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboemploymentunit":
						return m_concilboemploymentunit;
					case "cilboempname":
						return m_concilboempname;
					case "cilboempprobexecp":
						return m_concilboempprobexecp;
					case "cilboflsa":
						return m_concilboflsa;
					case "cilbofte":
						return m_concilbofte;
					case "cilbofullparttime":
						return m_concilbofullparttime;
					case "cilbogrdpsetgt":
						return m_concilbogrdpsetgt;
					case "cilbogroup":
						return m_concilbogroup;
					case "cilbohierarchychaincode":
						return m_concilbohierarchychaincode;
					case "cilbohierarchychaindesc":
						return m_concilbohierarchychaindesc;
					case "cilbohierarchyshortdesc":
						return m_concilbohierarchyshortdesc;
					case "cilbohrs":
						return m_concilbohrs;
					case "cilbojobclassification":
						return m_concilbojobclassification;
					case "cilbojobcode":
						return m_concilbojobcode;
					case "cilbojobdesc":
						return m_concilbojobdesc;
					case "cilbojobdescription":
						return m_concilbojobdescription;
					case "cilbojobfamilydesc":
						return m_concilbojobfamilydesc;
					case "cilbojobleveldesc":
						return m_concilbojobleveldesc;
					case "cilbolabelflsa":
						return m_concilbolabelflsa;
					case "cilbolabelsiccode":
						return m_concilbolabelsiccode;
					case "cilbomedchkrequired":
						return m_concilbomedchkrequired;
					case "cilbomedicalcheckrequirements":
						return m_concilbomedicalcheckrequirements;
					case "cilbomobility":
						return m_concilbomobility;
					case "cilbopaysetgt":
						return m_concilbopaysetgt;
					case "cilbopositioncode":
						return m_concilbopositioncode;
					case "cilbopositiondesc":
						return m_concilbopositiondesc;
					case "cilborecruitedfor":
						return m_concilborecruitedfor;
					case "cilboregulatoryregion":
						return m_concilboregulatoryregion;
					case "cilbosalariedhourly":
						return m_concilbosalariedhourly;
					case "cilbosiccode":
						return m_concilbosiccode;
					case "cilbosuprassgnno":
						return m_concilbosuprassgnno;
					case "cilbosuprcode":
						return m_concilbosuprcode;
					case "cilbosuprdepartment":
						return m_concilbosuprdepartment;
					case "cilbosuprjob":
						return m_concilbosuprjob;
					case "cilbosuprname":
						return m_concilbosuprname;
					case "cilbosuprposition":
						return m_concilbosuprposition;
					case "cilbotimeformat":
						return m_concilbotimeformat;
					case "cilbotimeofjoining":
						return m_concilbotimeofjoining;
					case "cilbotipped":
						return m_concilbotipped;
					case "cilbounionaffl":
						return m_concilbounionaffl;
					case "cilboworkerscompcode":
						return m_concilboworkerscompcode;
					case "cilboworkexp":
						return m_concilboworkexp;
					case "cilboworkexpunitcombo":
						return m_concilboworkexpunitcombo;
					case "cilboworkingcondition":
						return m_concilboworkingcondition;
					case "cilboworkplace":
						return m_concilboworkplace;
					case "hdnassgneffdate":
						return m_conhdnassgneffdate;
					case "hdnclusterheadingbenrelinfo":
						return m_conhdnclusterheadingbenrelinfo;
					case "hdnclusterheadinghierarchypoint":
						return m_conhdnclusterheadinghierarchypoint;
					case "hdnclusterheadingjobattributes":
						return m_conhdnclusterheadingjobattributes;
					case "hdnclusterheadingorgnattributes":
						return m_conhdnclusterheadingorgnattributes;
					case "hdnclusterheadingreportingto":
						return m_conhdnclusterheadingreportingto;
					case "hdnempngou":
						return m_conhdnempngou;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnhiershtdesc":
						return m_conhdnhiershtdesc;
					case "hdnlaunchcontext":
						return m_conhdnlaunchcontext;
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					case "hdnposncode":
						return m_conhdnposncode;
					case "hdnposnctrlid":
						return m_conhdnposnctrlid;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "hdnuntou":
						return m_conhdnuntou;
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
					case "txtcsou":
						return m_contxtcsou;
					// The three rvwrt_* IDs and plfrt_glv_ctrlpublish are resolved here, so the
					// runtime's context controls can be reached through the same lookup as screen
					// controls.
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					default:
						// An unknown ID never yields null. The exception is caught just below,
						// logged as ILBO0004 together with the ID that was asked for, and
						// rethrown.
						throw new Exception("Invalid ControlID");                        
				}
			}
			catch (Exception ex)
			{
				// The requested ID is quoted into the logged location text, so the failing lookup
				// shows up in the message.
				FillMessageObject("empinprimmoprmas1a : GetControl(sControlID = \"" + sControlID+ "\")","ILBO0004",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		
		/// <summary>
		/// Reads one instance of a data item on a link. bCE is tested first, so when both flags are
		/// set, the CE object answers and the dynamic-link object is not consulted. The component
		/// and screen names are passed as fixed strings along with the caller's arguments.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItem(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName,nInstance);
				}
				else if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName,nInstance);
				}
				else
				{
					// If neither flag is set, the result is an empty string rather than an error.
					// This holds whatever the link ID or item name.
					return string.Empty;
				}
			}
			catch (Exception ex)
			{
				// All three arguments, including the instance number, are written into the
				// ILBO0005 log text before rethrowing.
				FillMessageObject("empinprimmoprmas1a : GetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ")","ILBO0005",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		
		
		/// <summary>
		/// Counts the instances of a data item, using the same precedence as GetDataItem: CE first,
		/// then the dynamic link, otherwise 0.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			try
			{
				if(bCE)
				{
					// The callee names are spelled "Intstances" and must be called exactly as they
					// stand.
					return oCE.GetCEDataItemIntstances(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName);
				}
				else if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName);
				}
				else
				{
					// A count of 0 with both flags off lets callers loop over instances without a
					// separate check for "no link".
					return 0;
				}
			}
			catch (Exception ex)
			{
				FillMessageObject("empinprimmoprmas1a : GetDataItemInstances(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\")","ILBO0006",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		
		/// <summary>
		/// Writes an incoming data-item value. For link IDs "1287" and "1295", the value goes
		/// straight into a screen control at instance 0, whatever nInstance says, and bCE and bLink
		/// are not consulted. Any other link ID is forwarded to CE and/or the dynamic link. Link
		/// IDs and item names are matched case-sensitively.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
			try
			{
				switch(sLinkID)
				{
					// Each item name is tested with its own if statement, and a name that matches
					// nothing is silently ignored. For example, SetDataItem("1287", "hdnouid", 3,
					// "42") writes "42" into the hdnorgunitid control at instance 0.
					case "1287":
						// The incoming "company" item fills the recruited-for control. Item names
						// and control names do not correspond one-to-one.
						if (sDataItemName == "company")
						{m_concilborecruitedfor.SetControlValue("cilborecruitedfor",sValue, 0);}
						if (sDataItemName == "dateformat")
						{m_concilbodateformat.SetControlValue("cilbodateformat",sValue, 0);}
						if (sDataItemName == "dateofjoining")
						{m_concilbodateofjoining.SetControlValue("cilbodateofjoining",sValue, 0);}
						if (sDataItemName == "employeecode")
						{m_concilboempcode.SetControlValue("cilboempcode",sValue, 0);}
						if (sDataItemName == "employeename")
						{m_concilboempname.SetControlValue("cilboempname",sValue, 0);}
						if (sDataItemName == "hdnguid")
						{m_conhdnguid.SetControlValue("hdnguid",sValue, 0);}
						// "hdnouid" is routed to the org-unit control. This is the value that
						// AddViewInfo also exposes under the view "hemporgunitid".
						if (sDataItemName == "hdnouid")
						{m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue, 0);}
						if (sDataItemName == "hdnpositioncode")
						{m_conhdnposncode.SetControlValue("hdnposncode",sValue, 0);}
						if (sDataItemName == "hdnposncontrolid")
						{m_conhdnposnctrlid.SetControlValue("hdnposnctrlid",sValue, 0);}
						if (sDataItemName == "hdntextcontrol1")
						{m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue, 0);}
						if (sDataItemName == "hdntextcontrol2")
						{m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue, 0);}
						if (sDataItemName == "hdntimestamp")
						{m_conhdntimestamp.SetControlValue("hdntimestamp",sValue, 0);}
						if (sDataItemName == "timeformat")
						{m_concilbotimeformat.SetControlValue("cilbotimeformat",sValue, 0);}
						if (sDataItemName == "timeofjoining")
						{m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining",sValue, 0);}
						// Without this break, execution would fall into the "1295" checks, but C#
						// does not allow that. The break ends the switch once the matching item
						// has been written.
						break;
					// Link "1295" accepts a subset of the "1287" items. It has no dateofjoining,
					// employeename or timeofjoining, so those items are ignored on this link.
					case "1295":
						if (sDataItemName == "company")
						{m_concilborecruitedfor.SetControlValue("cilborecruitedfor",sValue, 0);}
						if (sDataItemName == "dateformat")
						{m_concilbodateformat.SetControlValue("cilbodateformat",sValue, 0);}
						if (sDataItemName == "employeecode")
						{m_concilboempcode.SetControlValue("cilboempcode",sValue, 0);}
						if (sDataItemName == "hdnguid")
						{m_conhdnguid.SetControlValue("hdnguid",sValue, 0);}
						if (sDataItemName == "hdnouid")
						{m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue, 0);}
						if (sDataItemName == "hdnpositioncode")
						{m_conhdnposncode.SetControlValue("hdnposncode",sValue, 0);}
						if (sDataItemName == "hdnposncontrolid")
						{m_conhdnposnctrlid.SetControlValue("hdnposnctrlid",sValue, 0);}
						if (sDataItemName == "hdntextcontrol1")
						{m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue, 0);}
						if (sDataItemName == "hdntextcontrol2")
						{m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue, 0);}
						if (sDataItemName == "hdntimestamp")
						{m_conhdntimestamp.SetControlValue("hdntimestamp",sValue, 0);}
						if (sDataItemName == "timeformat")
						{m_concilbotimeformat.SetControlValue("cilbotimeformat",sValue, 0);}
						break;
					// Any other link ID goes to the runtime's CE or dynamic-link handlers, which
					// receive nInstance unchanged.
					default:
						// These are two independent ifs, not else-if. When both flags are set, the
						// value is written to CE and also to the dynamic link, unlike the readers
						// above, which pick only one. With both flags off, the value is dropped
						// without an error.
						if(bCE)
						{
							oCE.SetCEDataItem(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName,nInstance,sValue);
						}
						if(bLink)
						{
							oDlink.SetDynamicLinkDataItem(this,"empincrtprim","empinprimmoprmas1a",sLinkID,sDataItemName,nInstance,sValue);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// The value being written is included in the ILBO0007 log text alongside the link,
				// item name and instance number.
				FillMessageObject("empinprimmoprmas1a : SetDataItem(sLinkID = \"" + sLinkID+ "\", sDataItemName = \"" + sDataItemName+ "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")","ILBO0007",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		
		/// <summary>
		/// Returns null for every variable name, so callers must handle a null result.
		/// </summary>
		public Norvano.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				// The catch block uses code ILBO0008, the same log-and-rethrow pattern as the
				// other methods.
				FillMessageObject("empinprimmoprmas1a : GetVariable(sVariable = \"" + sVariable+ "\")","ILBO0008",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

	}

}
