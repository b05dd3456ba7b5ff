/*
 * Builds and serves the control map for one screen of a partial class. AddViewInfo attaches named,
 * typed views to every control field. GetControl resolves a case-insensitive control ID to one of
 * those fields. SetDataItem pushes values arriving on two fixed link IDs straight into controls;
 * other link IDs are handed to the oCE or oDlink helpers, as are all reads through GetDataItem and
 * GetDataItemInstances. Every method catches any exception, records it with FillMessageObject
 * under its own ILBO code, and rethrows it wrapped in a new Exception that keeps the same message
 * and holds the original as InnerException.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Ui.Norvano.Utility;
namespace empincrtprim
{
	partial class empinprimmomaedtl : IILBO,IContext
	{
		/// <summary>
		/// Registers view metadata on each control before the controls are used. Each call passes a
		/// view name, a flag, a data type string ("char", "integer", "date", "date-time" or
		/// "numeric") and two further strings. The two strings are empty everywhere except the
		/// numeric fields, where the last one carries a precision. A control may carry several
		/// views: its main view with the flag true, and sometimes a companion view with the flag
		/// false.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// The session must already hold an ISessionManager under the key "SessionManager".
				// If the key is missing, the cast yields null and the next line throws, which ends
				// in the catch below. If it holds another type, the cast throws
				// InvalidCastException.
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IContext context = sessionManager.GetContextObject();
				// The three report fields get a single view each, flagged false, unlike the cilbo
				// and hdn controls below whose main views are flagged true.
				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
				// A recurring pattern starts here: a cilbo control registers its main view with
				// true and, for many of them, an "h"-prefixed companion view on the same control
				// with false. Controls such as cilboassgnno, cilbodetefffrom or cilboempcode get
				// only the main view.
				m_concilboassgnno.AddView("cilboassgnno",true,"integer",string.Empty,string.Empty);
				m_concilbobenstat.AddView("cilbobenstat",true,"char",string.Empty,string.Empty);
				m_concilbobenstat.AddView("hcilbobenstat",false,"char",string.Empty,string.Empty);
				m_concilbobnsch.AddView("cilbobnsch",true,"char",string.Empty,string.Empty);
				m_concilbobnsch.AddView("hcilbobnsch",false,"char",string.Empty,string.Empty);
				m_concilbocommagent.AddView("cilbocommagent",true,"char",string.Empty,string.Empty);
				m_concilbocommagent.AddView("hcilbocommagent",false,"char",string.Empty,string.Empty);
				m_concilbocontstat.AddView("cilbocontstat",true,"char",string.Empty,string.Empty);
				m_concilbocontstat.AddView("hcilbocontstat",false,"char",string.Empty,string.Empty);
				// The three effective-date controls (cilbodetefffrom, cilbodeteffto,
				// cilbonewefffrom) are the only cilbo views typed "date".
				m_concilbodetefffrom.AddView("cilbodetefffrom",true,"date",string.Empty,string.Empty);
				m_concilbodeteffto.AddView("cilbodeteffto",true,"date",string.Empty,string.Empty);
				m_concilbodivstat.AddView("cilbodivstat",true,"char",string.Empty,string.Empty);
				m_concilbodivstat.AddView("hcilbodivstat",false,"char",string.Empty,string.Empty);
				m_concilbodomwork.AddView("cilbodomwork",true,"char",string.Empty,string.Empty);
				m_concilbodomwork.AddView("hcilbodomwork",false,"char",string.Empty,string.Empty);
				m_concilbodtformat.AddView("cilbodtformat",true,"char",string.Empty,string.Empty);
				m_concilboempcode.AddView("cilboempcode",true,"char",string.Empty,string.Empty);
				m_concilboempltype.AddView("cilboempltype",true,"char",string.Empty,string.Empty);
				m_concilboempltype.AddView("hcilboempltype",false,"char",string.Empty,string.Empty);
				m_concilboempname.AddView("cilboempname",true,"char",string.Empty,string.Empty);
				m_concilboemptype.AddView("cilboemptype",true,"char",string.Empty,string.Empty);
				m_concilboemptype.AddView("hcilboemptype",false,"char",string.Empty,string.Empty);
				m_concilbohistorygt.AddView("cilbohistorygt",true,"char",string.Empty,string.Empty);
				m_concilbohldpuboffice.AddView("cilbohldpuboffice",true,"char",string.Empty,string.Empty);
				m_concilbohldpuboffice.AddView("hcilbohldpuboffice",false,"char",string.Empty,string.Empty);
				m_concilbohralocn.AddView("cilbohralocn",true,"char",string.Empty,string.Empty);
				m_concilbohralocn.AddView("hcilbohralocn",false,"char",string.Empty,string.Empty);
				m_concilbojobcls.AddView("cilbojobcls",true,"char",string.Empty,string.Empty);
				m_concilbojobcls.AddView("hcilbojobcls",false,"char",string.Empty,string.Empty);
				m_concilbojobtype.AddView("cilbojobtype",true,"char",string.Empty,string.Empty);
				m_concilbojobtype.AddView("hcilbojobtype",false,"char",string.Empty,string.Empty);
				m_concilboline.AddView("cilboline",true,"char",string.Empty,string.Empty);
				m_concilbolvsch.AddView("cilbolvsch",true,"char",string.Empty,string.Empty);
				m_concilbolvsch.AddView("hcilbolvsch",false,"char",string.Empty,string.Empty);
				m_concilbomodioption.AddView("cilbomodioption",true,"char",string.Empty,string.Empty);
				m_concilbomodioption.AddView("hcilbomodioption",false,"char",string.Empty,string.Empty);
				m_concilbonewefffrom.AddView("cilbonewefffrom",true,"date",string.Empty,string.Empty);
				m_concilboprocess.AddView("cilboprocess",true,"char",string.Empty,string.Empty);
				m_concilboprocess.AddView("hcilboprocess",false,"char",string.Empty,string.Empty);
				m_concilboptreg.AddView("cilboptreg",true,"char",string.Empty,string.Empty);
				m_concilboptreg.AddView("hcilboptreg",false,"char",string.Empty,string.Empty);
				m_concilborctstat.AddView("cilborctstat",true,"char",string.Empty,string.Empty);
				m_concilborctstat.AddView("hcilborctstat",false,"char",string.Empty,string.Empty);
				m_concilboschedule.AddView("cilboschedule",true,"char",string.Empty,string.Empty);
				m_concilboschedule.AddView("hcilboschedule",false,"char",string.Empty,string.Empty);
				m_concilbosection.AddView("cilbosection",true,"char",string.Empty,string.Empty);
				m_concilbosectiondesc.AddView("cilbosectiondesc",true,"char",string.Empty,string.Empty);
				m_concilboshift.AddView("cilboshift",true,"char",string.Empty,string.Empty);
				m_concilboshift.AddView("hcilboshift",false,"char",string.Empty,string.Empty);
				m_concilbotanloc.AddView("cilbotanloc",true,"char",string.Empty,string.Empty);
				m_concilbotanloc.AddView("hcilbotanloc",false,"char",string.Empty,string.Empty);
				m_concilbouserdefined1.AddView("cilbouserdefined1",true,"char",string.Empty,string.Empty);
				m_concilbouserdefined1.AddView("hcilbouserdefined1",false,"char",string.Empty,string.Empty);
				m_concilbouserdefined2.AddView("cilbouserdefined2",true,"char",string.Empty,string.Empty);
				m_concilbouserdefined2.AddView("hcilbouserdefined2",false,"char",string.Empty,string.Empty);
				m_concilbouserdefined3.AddView("cilbouserdefined3",true,"char",string.Empty,string.Empty);
				m_concilbouserdefined3.AddView("hcilbouserdefined3",false,"char",string.Empty,string.Empty);
				m_concilbouserdefined4.AddView("cilbouserdefined4",true,"char",string.Empty,string.Empty);
				m_concilbouserdefined4.AddView("hcilbouserdefined4",false,"char",string.Empty,string.Empty);
				m_concilboworktype.AddView("cilboworktype",true,"char",string.Empty,string.Empty);
				m_concilboworktype.AddView("hcilboworktype",false,"char",string.Empty,string.Empty);
				// The hdn controls each get one view flagged true. Three of them (hdnempngou,
				// hdnorgunitid, hdntimestamp) are typed "integer" instead of "char".
				m_conhdnempngou.AddView("hdnempngou",true,"integer",string.Empty,string.Empty);
				m_conhdngrlinfo.AddView("hdngrlinfo",true,"char",string.Empty,string.Empty);
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
				m_conhdnmodioption.AddView("hdnmodioption",true,"char",string.Empty,string.Empty);
				m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer",string.Empty,string.Empty);
				m_conhdnstatinfo.AddView("hdnstatinfo",true,"char",string.Empty,string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty,string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty,string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
				// "date-time" is a data type separate from the "date" used by itk_date_01 and
				// itk_date_02.
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
				// Each numeric field reads its own precision key from the context, numbered 1 to 4
				// to match itk_numeric_01 to 04. The (string) cast passes null through if the key
				// has no value, but throws InvalidCastException if the stored value is some other
				// type.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty,(string)context.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty,(string)context.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty,(string)context.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty,(string)context.GetContextValue("SCT_ITKPR_4_PRECISION"));
				// This control's companion view uses the suffix "_hv" rather than the "h" prefix
				// used by the cilbo controls.
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
				// The three rvwrt context controls and plfrt_glv_ctrlpublish are registered with
				// the flag false.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);
				// Unlike the other fields, this one has no m_con prefix, and its field name equals
				// its view name.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
			}
			catch(Exception ex)
			{
				// The location string and code ILBO0003 are recorded before the rethrow, so the
				// failure is logged even if a caller swallows the wrapped exception.
				FillMessageObject("empinprimmomaedtl : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Returns the control field whose main view name matches sControlID. Because the input is
		/// lowercased and every case label is lowercase, "TxtReportID" becomes "txtreportid" and
		/// returns m_contxtreportid. Companion view names such as "hcilbobenstat" or
		/// "itk_select_link_hv" have no case here and throw. A null sControlID makes ToLower throw
		/// NullReferenceException, which is caught and reported the same way.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				switch(sControlID.ToLower())
				{
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboassgnno":
						return m_concilboassgnno;
					case "cilbobenstat":
						return m_concilbobenstat;
					case "cilbobnsch":
						return m_concilbobnsch;
					case "cilbocommagent":
						return m_concilbocommagent;
					case "cilbocontstat":
						return m_concilbocontstat;
					case "cilbodetefffrom":
						return m_concilbodetefffrom;
					case "cilbodeteffto":
						return m_concilbodeteffto;
					case "cilbodivstat":
						return m_concilbodivstat;
					case "cilbodomwork":
						return m_concilbodomwork;
					case "cilbodtformat":
						return m_concilbodtformat;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboempltype":
						return m_concilboempltype;
					case "cilboempname":
						return m_concilboempname;
					case "cilboemptype":
						return m_concilboemptype;
					case "cilbohistorygt":
						return m_concilbohistorygt;
					case "cilbohldpuboffice":
						return m_concilbohldpuboffice;
					case "cilbohralocn":
						return m_concilbohralocn;
					case "cilbojobcls":
						return m_concilbojobcls;
					case "cilbojobtype":
						return m_concilbojobtype;
					case "cilboline":
						return m_concilboline;
					case "cilbolvsch":
						return m_concilbolvsch;
					case "cilbomodioption":
						return m_concilbomodioption;
					case "cilbonewefffrom":
						return m_concilbonewefffrom;
					case "cilboprocess":
						return m_concilboprocess;
					case "cilboptreg":
						return m_concilboptreg;
					case "cilborctstat":
						return m_concilborctstat;
					case "cilboschedule":
						return m_concilboschedule;
					case "cilbosection":
						return m_concilbosection;
					case "cilbosectiondesc":
						return m_concilbosectiondesc;
					case "cilboshift":
						return m_concilboshift;
					case "cilbotanloc":
						return m_concilbotanloc;
					case "cilbouserdefined1":
						return m_concilbouserdefined1;
					case "cilbouserdefined2":
						return m_concilbouserdefined2;
					case "cilbouserdefined3":
						return m_concilbouserdefined3;
					case "cilbouserdefined4":
						return m_concilbouserdefined4;
					case "cilboworktype":
						return m_concilboworktype;
					case "hdnempngou":
						return m_conhdnempngou;
					case "hdngrlinfo":
						return m_conhdngrlinfo;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnmodioption":
						return m_conhdnmodioption;
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					case "hdnstatinfo":
						return m_conhdnstatinfo;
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
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					default:
						// This exception is caught by this method's own catch. The caller
						// therefore receives a wrapped Exception whose InnerException carries
						// "Invalid ControlID".
						throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception ex)
			{
				// Code ILBO0004, and the requested ID is quoted in the recorded location.
				FillMessageObject("empinprimmomaedtl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Reads a data item through one helper only. When bCE is true, oCE answers even if bLink
		/// is also true; oDlink is consulted only when bCE is false and bLink is true.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bCE)
				{
					// The component name "empincrtprim" and screen name "empinprimmomaedtl" are
					// passed as fixed strings. Renaming the namespace or class does not change
					// what the helper receives.
					return oCE.GetCEDataItem(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName, nInstance);
				}
				else if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName, nInstance);
				}
			}
			catch(Exception ex)
			{
				// All three arguments are embedded in the recorded location string, together with
				// code ILBO0005.
				FillMessageObject("empinprimmomaedtl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message,ex);
			}
			// Reached only when both bCE and bLink are false, so a read with neither helper
			// enabled yields an empty string rather than an error.
			return string.Empty;
		}
		/// <summary>
		/// Counts instances of a data item, with the same priority as GetDataItem: bCE first, then
		/// bLink.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItemIntstances(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName);
				}
				else if (bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName);
				}
			}
			catch(Exception ex)
			{
				// Code ILBO0006.
				FillMessageObject("empinprimmomaedtl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message,ex);
			}
			// Neither flag set means zero instances are reported, without an exception.
			return 0;
		}
		/// <summary>
		/// Writes a value for a data item. The two link IDs handled below go straight into controls
		/// and always write instance 0, so nInstance is ignored for them. All other link IDs go to
		/// the helpers with nInstance intact. sLinkID is matched exactly and case-sensitively,
		/// unlike GetControl's lowercased lookup.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				switch(sLinkID)
				{
					// Ten item names are recognised on this link. Each if is independent, but the
					// names are distinct, so at most one control is set per call. An unrecognised
					// item name on this link sets nothing, and it is not forwarded to the helpers.
					case "5732":
						if(sDataItemName == "assignmentnumber")
						{
							m_concilboassgnno.SetControlValue("cilboassgnno",sValue, 0);
						}
						if(sDataItemName == "detailsefffrom")
						{
							m_concilbodetefffrom.SetControlValue("cilbodetefffrom",sValue, 0);
						}
						if(sDataItemName == "empcode")
						{
							m_concilboempcode.SetControlValue("cilboempcode",sValue, 0);
						}
						if(sDataItemName == "empname")
						{
							m_concilboempname.SetControlValue("cilboempname",sValue, 0);
						}
						if(sDataItemName == "empngou")
						{
							m_conhdnempngou.SetControlValue("hdnempngou",sValue, 0);
						}
						if(sDataItemName == "guid")
						{
							m_conhdnguid.SetControlValue("hdnguid",sValue, 0);
						}
						if(sDataItemName == "hdntextcontrol1")
						{
							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue, 0);
						}
						if(sDataItemName == "hdntextcontrol2")
						{
							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue, 0);
						}
						if(sDataItemName == "hdntimestamp")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp",sValue, 0);
						}
						if(sDataItemName == "orgunitid")
						{
							m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue, 0);
						}
						break;
					// This link reaches many of the same controls under different item names. For
					// example, "hrassgnno2" here and "assignmentnumber" on link 5732 both set
					// cilboassgnno, and "hrguid" and "guid" both set hdnguid.
					case "336980":
						if(sDataItemName == "csou")
						{
							// This is the only item on either link that writes into a context
							// control. rvwrt_cctxt_ou and rvwrt_cctxt_component have no mapping
							// here.
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue, 0);
						}
						if(sDataItemName == "hrassgnno2")
						{
							m_concilboassgnno.SetControlValue("cilboassgnno",sValue, 0);
						}
						if(sDataItemName == "hrbenefitsscheme")
						{
							m_concilbobnsch.SetControlValue("cilbobnsch",sValue, 0);
						}
						if(sDataItemName == "hrcntrctstsmscs")
						{
							m_concilbocontstat.SetControlValue("cilbocontstat",sValue, 0);
						}
						if(sDataItemName == "hrcommagent")
						{
							m_concilbocommagent.SetControlValue("cilbocommagent",sValue, 0);
						}
						if(sDataItemName == "hrdateformat1")
						{
							m_concilbodtformat.SetControlValue("cilbodtformat",sValue, 0);
						}
						if(sDataItemName == "hrdetefffromdt")
						{
							m_concilbodetefffrom.SetControlValue("cilbodetefffrom",sValue, 0);
						}
						if(sDataItemName == "hrdetefftodt")
						{
							m_concilbodeteffto.SetControlValue("cilbodeteffto",sValue, 0);
						}
						if(sDataItemName == "hrdivisionalstatus")
						{
							m_concilbodivstat.SetControlValue("cilbodivstat",sValue, 0);
						}
						if(sDataItemName == "hrempcode1")
						{
							m_concilboempcode.SetControlValue("cilboempcode",sValue, 0);
						}
						if(sDataItemName == "hremploymenttype")
						{
							m_concilboemptype.SetControlValue("cilboemptype",sValue, 0);
						}
						if(sDataItemName == "hrempname")
						{
							m_concilboempname.SetControlValue("cilboempname",sValue, 0);
						}
						if(sDataItemName == "hrempngouid")
						{
							m_conhdnempngou.SetControlValue("hdnempngou",sValue, 0);
						}
						if(sDataItemName == "hrgrlinfo")
						{
							m_conhdngrlinfo.SetControlValue("hdngrlinfo",sValue, 0);
						}
						if(sDataItemName == "hrgtmodoptionupdatetxt")
						{
							m_concilbohistorygt.SetControlValue("cilbohistorygt",sValue, 0);
						}
						if(sDataItemName == "hrguid")
						{
							m_conhdnguid.SetControlValue("hdnguid",sValue, 0);
						}
						if(sDataItemName == "hrhdnouid")
						{
							m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue, 0);
						}
						if(sDataItemName == "hrholdpuboffice")
						{
							m_concilbohldpuboffice.SetControlValue("cilbohldpuboffice",sValue, 0);
						}
						if(sDataItemName == "hrhralocn")
						{
							m_concilbohralocn.SetControlValue("cilbohralocn",sValue, 0);
						}
						if(sDataItemName == "hrjobcategory")
						{
							m_concilbojobcls.SetControlValue("cilbojobcls",sValue, 0);
						}
						if(sDataItemName == "hrjobtype")
						{
							m_concilbojobtype.SetControlValue("cilbojobtype",sValue, 0);
						}
						if(sDataItemName == "hrleavescheme")
						{
							m_concilbolvsch.SetControlValue("cilbolvsch",sValue, 0);
						}
						if(sDataItemName == "hrline")
						{
							m_concilboline.SetControlValue("cilboline",sValue, 0);
						}
						// Take care with similar names: "hrmodndtls" fills the hidden
						// hdnmodioption, while "hrmodoption" below fills cilbomodioption.
						if(sDataItemName == "hrmodndtls")
						{
							m_conhdnmodioption.SetControlValue("hdnmodioption",sValue, 0);
						}
						if(sDataItemName == "hrmodoption")
						{
							m_concilbomodioption.SetControlValue("cilbomodioption",sValue, 0);
						}
						if(sDataItemName == "hrnewefffromdt")
						{
							m_concilbonewefffrom.SetControlValue("cilbonewefffrom",sValue, 0);
						}
						if(sDataItemName == "hrpensionstatus")
						{
							m_concilbobenstat.SetControlValue("cilbobenstat",sValue, 0);
						}
						if(sDataItemName == "hrprocesscombo")
						{
							m_concilboprocess.SetControlValue("cilboprocess",sValue, 0);
						}
						// The item name and control name do not match here: "hrproductcombo1" sets
						// cilbodomwork.
						if(sDataItemName == "hrproductcombo1")
						{
							m_concilbodomwork.SetControlValue("cilbodomwork",sValue, 0);
						}
						if(sDataItemName == "hrproftaxregion")
						{
							m_concilboptreg.SetControlValue("cilboptreg",sValue, 0);
						}
						if(sDataItemName == "hrrcrtmntstsmscs")
						{
							m_concilborctstat.SetControlValue("cilborctstat",sValue, 0);
						}
						if(sDataItemName == "hrschedulecombo1")
						{
							m_concilboschedule.SetControlValue("cilboschedule",sValue, 0);
						}
						// "hrsection" sets cilbosectiondesc, while "hrsectioncode" sets
						// cilbosection; the pairing is not the obvious one.
						if(sDataItemName == "hrsection")
						{
							m_concilbosectiondesc.SetControlValue("cilbosectiondesc",sValue, 0);
						}
						if(sDataItemName == "hrsectioncode")
						{
							m_concilbosection.SetControlValue("cilbosection",sValue, 0);
						}
						if(sDataItemName == "hrshiftcombo1")
						{
							m_concilboshift.SetControlValue("cilboshift",sValue, 0);
						}
						if(sDataItemName == "hrsrchemptype")
						{
							m_concilboempltype.SetControlValue("cilboempltype",sValue, 0);
						}
						if(sDataItemName == "hrstatbrdinfogrp")
						{
							m_conhdnstatinfo.SetControlValue("hdnstatinfo",sValue, 0);
						}
						if(sDataItemName == "hrtanlocation")
						{
							m_concilbotanloc.SetControlValue("cilbotanloc",sValue, 0);
						}
						// "hrtext255" and "hrtext255x" fill hdntextcontrol1 and hdntextcontrol2,
						// the same controls link 5732 fills under the names "hdntextcontrol1" and
						// "hdntextcontrol2".
						if(sDataItemName == "hrtext255")
						{
							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue, 0);
						}
						if(sDataItemName == "hrtext255x")
						{
							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue, 0);
						}
						if(sDataItemName == "hrtimestamp1")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp",sValue, 0);
						}
						if(sDataItemName == "hruserdef1")
						{
							m_concilbouserdefined1.SetControlValue("cilbouserdefined1",sValue, 0);
						}
						if(sDataItemName == "hruserdef2")
						{
							m_concilbouserdefined2.SetControlValue("cilbouserdefined2",sValue, 0);
						}
						if(sDataItemName == "hruserdef3")
						{
							m_concilbouserdefined3.SetControlValue("cilbouserdefined3",sValue, 0);
						}
						if(sDataItemName == "hruserdef4")
						{
							m_concilbouserdefined4.SetControlValue("cilbouserdefined4",sValue, 0);
						}
						if(sDataItemName == "hrworktype")
						{
							m_concilboworktype.SetControlValue("cilboworktype",sValue, 0);
						}
						break;
					// For any other link ID, the two flags are tested independently here, unlike
					// the else-if in the read methods. With both bCE and bLink true, the value is
					// written through oCE and then through oDlink. With neither set, the call does
					// nothing.
					default:
						if(bCE)
						{
							oCE.SetCEDataItem(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName, nInstance, sValue);
						}
						if(bLink)
						{
							oDlink.SetDynamicLinkDataItem(this, "empincrtprim", "empinprimmomaedtl", sLinkID, sDataItemName, nInstance, sValue);
						}
						break;
				}
			}
			catch(Exception ex)
			{
				// The full sValue is embedded in the recorded location string, along with code
				// ILBO0007.
				FillMessageObject("empinprimmomaedtl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Every variable name, including null, reaches the default branch and returns null. The
		/// switch is empty apart from that branch.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				switch (sVariable)
				{
					default:
						return null;
				}
			}
			catch(Exception ex)
			{
				// Code ILBO0008. The shown body has no statement that throws, so this path is
				// reached only through an exception from the runtime.
				FillMessageObject("empinprimmomaedtl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
	}
}
