/*
 * Resolves the screen's controls by ID, answers data-item queries through one of two providers,
 * and registers the views each control exposes. GetControl maps a lowercased control ID to the
 * matching control field. GetDataItem and GetDataItemInstances pass the request to oCE when bCE is
 * set, to oDlink when bLink is set, and otherwise return an empty or zero result. AddViewInfo
 * attaches named, typed views to the same control fields, taking numeric precision from the
 * session context. Every method reports a failure through FillMessageObject with its own ILBO code
 * and then rethrows it wrapped in a new Exception.
 */
using System; 
using Norvano.VW.RT.Web.Core;
using System.Web;
using System.Security.Principal;

namespace empincrtprim
{
	internal partial class empinprimmoprmas1m  : IILBO, IContext
	{

/// <summary>
/// Looks up a control by its ID without regard to case. The ID is lowercased before the switch, so
/// "TxtReportId" becomes "txtreportid" and returns m_contxtreportid. An ID with no matching case
/// throws "Invalid ControlID", and that exception is logged as ILBO0004 before it is rethrown. A
/// null ID makes ToLower throw inside the try, so it takes the same logging and rethrow path.
/// </summary>
public Norvano.VW.RT.Web.Controls.IControl GetControl(String sControlID)
      {
      	  // The try also covers the ToLower call, so a null sControlID is logged with ILBO0004
      	  // like any unknown ID.
      	  try
      	  {
	            switch(sControlID.ToLower())
	            {
					// Every case label must stay all-lowercase because the switch compares against
					// the lowered ID. A label containing an uppercase letter could never match,
					// and callers using that ID would get "Invalid ControlID".
					case "txtreportid":
					 return m_contxtreportid; 
					case "txtreportparamvalue":
					 return m_contxtreportparamvalue; 
					case "txtreportpath":
					 return m_contxtreportpath; 
					case "cilboassgnno":
					 return m_concilboassgnno; 
					case "cilboassignmenttype":
					 return m_concilboassignmenttype; 
					case "cilboauthstatus":
					 return m_concilboauthstatus; 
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
					case "cilbodivision":
					 return m_concilbodivision; 
					case "cilboeeoclass":
					 return m_concilboeeoclass; 
					case "cilboefffromdate":
					 return m_concilboefffromdate; 
					case "cilboefffromtime":
					 return m_concilboefffromtime; 
					case "cilboefftodate":
					 return m_concilboefftodate; 
					case "cilboefftotime":
					 return m_concilboefftotime; 
					case "cilboempcode":
					 return m_concilboempcode; 
					case "cilboemployeeasset":
					 return m_concilboemployeeasset; 
					case "cilboemployeestatus":
					 return m_concilboemployeestatus; 
					case "cilboemploymentunit":
					 return m_concilboemploymentunit; 
					case "cilboempname":
					 return m_concilboempname; 
					case "cilboflsa":
					 return m_concilboflsa; 
					case "cilbofte":
					 return m_concilbofte; 
					case "cilbofullparttime":
					 return m_concilbofullparttime; 
					case "cilbogrdpysetmapgt":
					 return m_concilbogrdpysetmapgt; 
					case "cilbogroup":
					 return m_concilbogroup; 
					case "cilbohierarchychain":
					 return m_concilbohierarchychain; 
					case "cilbohierarchychaindesc":
					 return m_concilbohierarchychaindesc; 
					case "cilbohierarchyshortdesc":
					 return m_concilbohierarchyshortdesc; 
					case "cilbohistorygt":
					 return m_concilbohistorygt; 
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
					case "cilbomarkfordeletion":
					 return m_concilbomarkfordeletion; 
					case "cilbomedchkrequired":
					 return m_concilbomedchkrequired; 
					case "cilbomedicalcheckrequirements":
					 return m_concilbomedicalcheckrequirements; 
					case "cilbomobility":
					 return m_concilbomobility; 
					case "cilbomodificationoption":
					 return m_concilbomodificationoption; 
					case "cilbonewefffrmdate":
					 return m_concilbonewefffrmdate; 
					case "cilbonewefffromtime":
					 return m_concilbonewefffromtime; 
					case "cilbopositioncode2":
					 return m_concilbopositioncode2; 
					case "cilbopositiondesc":
					 return m_concilbopositiondesc; 
					case "cilboprobationexcep":
					 return m_concilboprobationexcep; 
					case "cilboreasonchangeinassgn":
					 return m_concilboreasonchangeinassgn; 
					case "cilborecruitedfor":
					 return m_concilborecruitedfor; 
					case "cilboregulatoryregion":
					 return m_concilboregulatoryregion; 
					case "cilborejreason":
					 return m_concilborejreason; 
					case "cilbosalariedhourly":
					 return m_concilbosalariedhourly; 
					case "cilbosiccode":
					 return m_concilbosiccode; 
					case "cilbosuprassgnno":
					 return m_concilbosuprassgnno; 
					case "cilbosuprcode":
					 return m_concilbosuprcode; 
					case "cilbosuprfunction":
					 return m_concilbosuprfunction; 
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
					case "cilboworkexpunits":
					 return m_concilboworkexpunits; 
					case "cilboworkingcondition":
					 return m_concilboworkingcondition; 
					case "cilboworkplace":
					 return m_concilboworkplace; 
					// The hdn-prefixed controls are resolved here like all the others. AddViewInfo
					// registers each one with a true flag on its main view.
					case "hdnbenefitrelatedinfo":
					 return m_conhdnbenefitrelatedinfo; 
					case "hdnclusterheadhierarchypoint":
					 return m_conhdnclusterheadhierarchypoint; 
					case "hdnclusterheadjobattributes":
					 return m_conhdnclusterheadjobattributes; 
					case "hdnclustheadorgnattrib":
					 return m_conhdnclustheadorgnattrib; 
					case "hdnempngou":
					 return m_conhdnempngou; 
					case "hdnguid":
					 return m_conhdnguid; 
					case "hdnhdnrt_stcontrol":
					 return m_conhdnhdnrt_stcontrol; 
					case "hdnhierchycode":
					 return m_conhdnhierchycode; 
					case "hdnhierchyshortdesc":
					 return m_conhdnhierchyshortdesc; 
					case "hdnlaunchcontext":
					 return m_conhdnlaunchcontext; 
					case "hdnorgunitid":
					 return m_conhdnorgunitid; 
					case "hdnposncode":
					 return m_conhdnposncode; 
					case "hdnposnctrlid":
					 return m_conhdnposnctrlid; 
					case "hdnreportingto":
					 return m_conhdnreportingto; 
					case "hdntextcontrol1":
					 return m_conhdntextcontrol1; 
					case "hdntextcontrol2":
					 return m_conhdntextcontrol2; 
					case "hdntimestamp":
					 return m_conhdntimestamp; 
					case "hdnuntou":
					 return m_conhdnuntou; 
					// The itk controls come in date, date-time, long text, numeric, select-link
					// and text variants. The four numeric ones take their precision from separate
					// context keys in AddViewInfo.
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
					// This case returns the field plfrt_glv_ctrlpublish, which has no m_con
					// prefix. If that field is renamed, this case and the matching AddView call
					// near the end of AddViewInfo must both be updated.
					case "plfrt_glv_ctrlpublish":
					 return plfrt_glv_ctrlpublish; 
					// The three rvwrt controls are listed in a different order here than in
					// AddViewInfo. That does not affect lookup, because each case matches exactly
					// one ID.
					case "rvwrt_cctxt_component":
					 return m_conrvwrt_cctxt_component; 
					case "rvwrt_cctxt_ou":
					 return m_conrvwrt_cctxt_ou; 
					case "rvwrt_lctxt_ou":
					 return m_conrvwrt_lctxt_ou; 
	                // Any ID that is not listed, including an empty string, lands here. The
	                // exception is caught just below, so callers receive a wrapped copy of it.
	                default:
	                  throw new Exception("Invalid ControlID");
	            } 
          }
          catch(Exception e)
          {
            // The requested ID appears in quotes in the message, for example GetControl(sControlID
            // = "abc"). If the ID is null, C# string concatenation treats it as empty and produces
            // sControlID = "".
            FillMessageObject("empinprimmoprmas1m : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);	
            // The new Exception keeps the original message and stores the original as
            // InnerException. Callers see only the base Exception type, so catching a specific
            // exception type here needs a check on InnerException.
            throw new Exception(e.Message,e);
          }
      }		
      					
  
/// <summary>
/// Returns one instance of a named data item for a link. bCE is checked first, so when both bCE and
/// bLink are true only oCE is asked. The object itself and the fixed names "empincrtprim" and
/// "empinprimmoprmas1m" are passed along so the provider can identify where the request comes from.
/// </summary>
public String GetDataItem(String sLinkID, String sDataItemName, long nInstance)
     {
              try
              {
                // oCE is only dereferenced when bCE is true. The shown code never reads oCE on any
                // other path.
                if (bCE) {
                    return oCE.GetCEDataItem(this, "empincrtprim", "empinprimmoprmas1m", sLinkID, sDataItemName, nInstance) ;
                } else if (bLink) {
                     // oDlink is reached only when bCE is false and bLink is true.
                     return oDlink.GetDynamicLinkDataItem(this, "empincrtprim", "empinprimmoprmas1m", sLinkID, sDataItemName, nInstance) ;
                }
                // With neither flag set, the method returns an empty string instead of throwing. A
                // caller cannot tell this result apart from a data item whose value is empty.
                return string.Empty;
          	  }
          	  catch(Exception e)
          	  {
            		// The message records all three arguments, for example GetDataItem(sLinkID =
            		// "L1", sDataItemName = "x", nInstance = 3). This lets the failing request be
            		// identified from the logged text under ILBO0005.
            		FillMessageObject("empinprimmoprmas1m : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);			
	            	throw new Exception(e.Message,e);
	          }
     }		
		
					
/// <summary>
/// Returns how many instances of a data item a link holds, following the same routing as
/// GetDataItem. oCE is used when bCE is set, otherwise oDlink when bLink is set. The two methods
/// share the same flags, so an instance count and the values read for it come from the same
/// provider.
/// </summary>
public long GetDataItemInstances(String sLinkID, String sDataItemName)
       {
              try
              {
                if (bCE) {
                    return oCE.GetCEDataItemIntstances(this, "empincrtprim", "empinprimmoprmas1m", sLinkID, sDataItemName ) ;
                } else if (bLink) {
                     return oDlink.GetDynamicLinkDataItemIntstances(this, "empincrtprim", "empinprimmoprmas1m", sLinkID, sDataItemName ) ;
                }
                // With neither provider active, the count is 0. A loop bounded by this count will
                // therefore never call GetDataItem.
                return 0;
          	  }
          	  catch(Exception e)
          	  {
		            // This failure is reported under ILBO0006, so it stays separate from the
		            // ILBO0005 failures of GetDataItem.
		            FillMessageObject("empinprimmoprmas1m : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
	            	throw new Exception(e.Message,e);
	          }
       }		
     		
		/// <summary>
		/// Registers views on the control fields, giving each view a name, a boolean flag, a data
		/// type and a fifth argument. Only numeric views pass a precision from the session context
		/// as that fifth argument. Every control field must already exist before this runs, because
		/// a null field makes its AddView call throw. Some controls receive two AddView calls and
		/// so end up with two views.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// Reads the session manager from the ASP.NET session. If the "SessionManager"
				// entry is missing, oSessionManager is null and the next line throws a
				// NullReferenceException. That exception is caught below and reported as ILBO0003,
				// so no views are registered at all.
				Norvano.VW.RT.Web.Core.ISessionManager oSessionManager = (Norvano.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
		        // The context is fetched once and reused for every precision lookup below. A
		        // failure here is reported under ILBO0003 before any view has been added.
		        Norvano.VW.RT.Web.Core.IContext context = oSessionManager.GetContextObject();
				
				// The three txtreport controls get only a view with a false flag. Most other
				// controls pass true on their first view.
				m_contxtreportid.AddView("txtreportid", false, "char", String.Empty, String.Empty );
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", String.Empty, String.Empty );
				m_contxtreportpath.AddView("txtreportpath", false, "char", String.Empty, String.Empty );
				// The data type string determines how the view's value is typed. The values used
				// in this method are "char", "integer", "date", "time", "date-time" and "numeric".
				m_concilboassgnno.AddView("cilboassgnno", true, "integer", String.Empty, String.Empty );
				m_concilboassignmenttype.AddView("cilboassignmenttype", true, "char", String.Empty, String.Empty );
				// This is a second view on the same control, named with an extra "h" prefix and
				// flagged false. The same pattern repeats for many combo-style controls below.
				m_concilboassignmenttype.AddView("hcilboassignmenttype", false, "char", String.Empty, String.Empty );
				m_concilboauthstatus.AddView("cilboauthstatus", true, "char", String.Empty, String.Empty );
				m_concilboautpystmappvalid.AddView("cilboautpystmappvalid", true, "char", String.Empty, String.Empty );
				m_concilbobusinessunit.AddView("cilbobusinessunit", true, "char", String.Empty, String.Empty );
				m_concilbobusinessunit.AddView("hcilbobusinessunit", false, "char", String.Empty, String.Empty );
				m_concilbocombograde.AddView("cilbocombograde", true, "char", String.Empty, String.Empty );
				m_concilbocombograde.AddView("hcilbocombograde", false, "char", String.Empty, String.Empty );
				m_concilbocombogradeset.AddView("cilbocombogradeset", true, "char", String.Empty, String.Empty );
				m_concilbocombogradeset.AddView("hcilbocombogradeset", false, "char", String.Empty, String.Empty );
				m_concilbocombounit.AddView("cilbocombounit", true, "char", String.Empty, String.Empty );
				m_concilbocombounit.AddView("hcilbocombounit", false, "char", String.Empty, String.Empty );
				m_concilbocomments.AddView("cilbocomments", true, "char", String.Empty, String.Empty );
				// A second view's name need not be the control ID with a prefix. Here the comments
				// control also carries the view "hdnhractivitycode".
				m_concilbocomments.AddView("hdnhractivitycode", false, "char", String.Empty, String.Empty );
				m_concilbocostcentercode.AddView("cilbocostcentercode", true, "char", String.Empty, String.Empty );
				m_concilbocostcenterdesc.AddView("cilbocostcenterdesc", true, "char", String.Empty, String.Empty );
				m_concilbodateformat.AddView("cilbodateformat", true, "char", String.Empty, String.Empty );
				m_concilbodateofjoining.AddView("cilbodateofjoining", true, "date", String.Empty, String.Empty );
				m_concilbodepartmentcode.AddView("cilbodepartmentcode", true, "char", String.Empty, String.Empty );
				m_concilbodepartmentdesc.AddView("cilbodepartmentdesc", true, "char", String.Empty, String.Empty );
				m_concilbodescription.AddView("cilbodescription", true, "char", String.Empty, String.Empty );
				m_concilbodivision.AddView("cilbodivision", true, "char", String.Empty, String.Empty );
				m_concilboeeoclass.AddView("cilboeeoclass", true, "char", String.Empty, String.Empty );
				m_concilboeeoclass.AddView("hcilboeeoclass", false, "char", String.Empty, String.Empty );
				m_concilboefffromdate.AddView("cilboefffromdate", true, "date", String.Empty, String.Empty );
				m_concilboefffromtime.AddView("cilboefffromtime", true, "time", String.Empty, String.Empty );
				m_concilboefftodate.AddView("cilboefftodate", true, "date", String.Empty, String.Empty );
				m_concilboefftotime.AddView("cilboefftotime", true, "time", String.Empty, String.Empty );
				m_concilboempcode.AddView("cilboempcode", true, "char", String.Empty, String.Empty );
				m_concilboemployeeasset.AddView("cilboemployeeasset", true, "char", String.Empty, String.Empty );
				m_concilboemployeestatus.AddView("cilboemployeestatus", true, "char", String.Empty, String.Empty );
				m_concilboemploymentunit.AddView("cilboemploymentunit", true, "char", String.Empty, String.Empty );
				// The two views of one control can have different data types. This control's main
				// view is "char" while its second view is "integer".
				m_concilboemploymentunit.AddView("hcilboemploymentunit", false, "integer", String.Empty, String.Empty );
				m_concilboempname.AddView("cilboempname", true, "char", String.Empty, String.Empty );
				m_concilboflsa.AddView("cilboflsa", true, "char", String.Empty, String.Empty );
				m_concilboflsa.AddView("hcilboflsa", false, "char", String.Empty, String.Empty );
				// For numeric views the fifth argument is the value read from the context under
				// the given key. A different key therefore changes the precision of this field
				// only.
				m_concilbofte.AddView("cilbofte", true, "numeric", String.Empty, context.GetContextValue("SCT_TWODOTTWO_PRECISION") );
				m_concilbofullparttime.AddView("cilbofullparttime", true, "char", String.Empty, String.Empty );
				m_concilbofullparttime.AddView("hcilbofullparttime", false, "char", String.Empty, String.Empty );
				m_concilbogrdpysetmapgt.AddView("cilbogrdpysetmapgt", true, "char", String.Empty, String.Empty );
				m_concilbogroup.AddView("cilbogroup", true, "char", String.Empty, String.Empty );
				m_concilbogroup.AddView("hcilbogroup", false, "char", String.Empty, String.Empty );
				m_concilbohierarchychain.AddView("cilbohierarchychain", true, "char", String.Empty, String.Empty );
				m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc", true, "char", String.Empty, String.Empty );
				m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc", true, "char", String.Empty, String.Empty );
				m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc", false, "char", String.Empty, String.Empty );
				m_concilbohistorygt.AddView("cilbohistorygt", true, "char", String.Empty, String.Empty );
				// This hours field reads its precision from a different context key than cilbofte
				// just above, so the two can be configured separately.
				m_concilbohrs.AddView("cilbohrs", true, "numeric", String.Empty, context.GetContextValue("SCT_THREEDOTTW_PRECISION") );
				m_concilbojobclassification.AddView("cilbojobclassification", true, "char", String.Empty, String.Empty );
				m_concilbojobclassification.AddView("hcilbojobclassification", false, "char", String.Empty, String.Empty );
				m_concilbojobcode.AddView("cilbojobcode", true, "char", String.Empty, String.Empty );
				m_concilbojobdesc.AddView("cilbojobdesc", true, "char", String.Empty, String.Empty );
				m_concilbojobdescription.AddView("cilbojobdescription", true, "char", String.Empty, String.Empty );
				m_concilbojobfamilydesc.AddView("cilbojobfamilydesc", true, "char", String.Empty, String.Empty );
				m_concilbojobleveldesc.AddView("cilbojobleveldesc", true, "char", String.Empty, String.Empty );
				m_concilbolabelflsa.AddView("cilbolabelflsa", true, "char", String.Empty, String.Empty );
				m_concilbolabelsiccode.AddView("cilbolabelsiccode", true, "char", String.Empty, String.Empty );
				// The integer-typed cilbo views here, and the others like them below, pass
				// String.Empty as their last argument because only numeric views take a precision.
				m_concilbomarkfordeletion.AddView("cilbomarkfordeletion", true, "integer", String.Empty, String.Empty );
				m_concilbomedchkrequired.AddView("cilbomedchkrequired", true, "integer", String.Empty, String.Empty );
				m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements", true, "char", String.Empty, String.Empty );
				m_concilbomobility.AddView("cilbomobility", true, "integer", String.Empty, String.Empty );
				m_concilbomodificationoption.AddView("cilbomodificationoption", true, "char", String.Empty, String.Empty );
				m_concilbomodificationoption.AddView("hcilbomodificationoption", false, "char", String.Empty, String.Empty );
				m_concilbonewefffrmdate.AddView("cilbonewefffrmdate", true, "date", String.Empty, String.Empty );
				m_concilbonewefffromtime.AddView("cilbonewefffromtime", true, "time", String.Empty, String.Empty );
				m_concilbopositioncode2.AddView("cilbopositioncode2", true, "char", String.Empty, String.Empty );
				m_concilbopositiondesc.AddView("cilbopositiondesc", true, "char", String.Empty, String.Empty );
				m_concilboprobationexcep.AddView("cilboprobationexcep", true, "char", String.Empty, String.Empty );
				m_concilboreasonchangeinassgn.AddView("cilboreasonchangeinassgn", true, "char", String.Empty, String.Empty );
				m_concilboreasonchangeinassgn.AddView("hcilboreasonchangeinassgn", false, "char", String.Empty, String.Empty );
				m_concilborecruitedfor.AddView("cilborecruitedfor", true, "char", String.Empty, String.Empty );
				m_concilboregulatoryregion.AddView("cilboregulatoryregion", true, "char", String.Empty, String.Empty );
				m_concilboregulatoryregion.AddView("hcilboregulatoryregion", false, "char", String.Empty, String.Empty );
				m_concilborejreason.AddView("cilborejreason", true, "char", String.Empty, String.Empty );
				m_concilbosalariedhourly.AddView("cilbosalariedhourly", true, "char", String.Empty, String.Empty );
				m_concilbosalariedhourly.AddView("hcilbosalariedhourly", false, "char", String.Empty, String.Empty );
				m_concilbosiccode.AddView("cilbosiccode", true, "char", String.Empty, String.Empty );
				// The supervisor assignment number is typed "integer", like cilboassgnno, while
				// the other supervisor fields are "char".
				m_concilbosuprassgnno.AddView("cilbosuprassgnno", true, "integer", String.Empty, String.Empty );
				m_concilbosuprcode.AddView("cilbosuprcode", true, "char", String.Empty, String.Empty );
				m_concilbosuprfunction.AddView("cilbosuprfunction", true, "char", String.Empty, String.Empty );
				m_concilbosuprjob.AddView("cilbosuprjob", true, "char", String.Empty, String.Empty );
				m_concilbosuprname.AddView("cilbosuprname", true, "char", String.Empty, String.Empty );
				m_concilbosuprposition.AddView("cilbosuprposition", true, "char", String.Empty, String.Empty );
				m_concilbotimeformat.AddView("cilbotimeformat", true, "char", String.Empty, String.Empty );
				m_concilbotimeofjoining.AddView("cilbotimeofjoining", true, "time", String.Empty, String.Empty );
				m_concilbotipped.AddView("cilbotipped", true, "integer", String.Empty, String.Empty );
				m_concilbounionaffl.AddView("cilbounionaffl", true, "char", String.Empty, String.Empty );
				m_concilbounionaffl.AddView("hcilbounionaffl", false, "char", String.Empty, String.Empty );
				m_concilboworkerscompcode.AddView("cilboworkerscompcode", true, "char", String.Empty, String.Empty );
				m_concilboworkexp.AddView("cilboworkexp", true, "integer", String.Empty, String.Empty );
				m_concilboworkexpunits.AddView("cilboworkexpunits", true, "char", String.Empty, String.Empty );
				m_concilboworkexpunits.AddView("hcilboworkexpunits", false, "char", String.Empty, String.Empty );
				m_concilboworkingcondition.AddView("cilboworkingcondition", true, "char", String.Empty, String.Empty );
				m_concilboworkingcondition.AddView("hcilboworkingcondition", false, "char", String.Empty, String.Empty );
				m_concilboworkplace.AddView("cilboworkplace", true, "char", String.Empty, String.Empty );
				m_concilboworkplace.AddView("hcilboworkplace", false, "char", String.Empty, String.Empty );
				// Each hdn-prefixed control registers its main view with a true flag, unlike the
				// report and rvwrt controls.
				m_conhdnbenefitrelatedinfo.AddView("hdnbenefitrelatedinfo", true, "char", String.Empty, String.Empty );
				m_conhdnclusterheadhierarchypoint.AddView("hdnclusterheadhierarchypoint", true, "char", String.Empty, String.Empty );
				m_conhdnclusterheadjobattributes.AddView("hdnclusterheadjobattributes", true, "char", String.Empty, String.Empty );
				m_conhdnclustheadorgnattrib.AddView("hdnclustheadorgnattrib", true, "char", String.Empty, String.Empty );
				// Several hdn views, including this one, are typed "integer" even though they are
				// hidden values. Their type must match what the code reading them expects.
				m_conhdnempngou.AddView("hdnempngou", true, "integer", String.Empty, String.Empty );
				m_conhdnguid.AddView("hdnguid", true, "char", String.Empty, String.Empty );
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", String.Empty, String.Empty );
				m_conhdnhierchycode.AddView("hdnhierchycode", true, "char", String.Empty, String.Empty );
				m_conhdnhierchyshortdesc.AddView("hdnhierchyshortdesc", true, "char", String.Empty, String.Empty );
				m_conhdnlaunchcontext.AddView("hdnlaunchcontext", true, "integer", String.Empty, String.Empty );
				m_conhdnorgunitid.AddView("hdnorgunitid", true, "integer", String.Empty, String.Empty );
				// The org unit control carries a second integer view, "hemporgunitid", whose name
				// differs from the control ID.
				m_conhdnorgunitid.AddView("hemporgunitid", false, "integer", String.Empty, String.Empty );
				m_conhdnposncode.AddView("hdnposncode", true, "char", String.Empty, String.Empty );
				m_conhdnposnctrlid.AddView("hdnposnctrlid", true, "char", String.Empty, String.Empty );
				m_conhdnreportingto.AddView("hdnreportingto", true, "char", String.Empty, String.Empty );
				m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", String.Empty, String.Empty );
				// The second view on hdntextcontrol1 is "integer" while its main view is "char",
				// another case where one control has views of different types.
				m_conhdntextcontrol1.AddView("hhdntextcontrol1", false, "integer", String.Empty, String.Empty );
				m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", String.Empty, String.Empty );
				m_conhdntimestamp.AddView("hdntimestamp", true, "integer", String.Empty, String.Empty );
				m_conhdnuntou.AddView("hdnuntou", true, "integer", String.Empty, String.Empty );
				m_conitk_date_01.AddView("itk_date_01", true, "date", String.Empty, String.Empty );
				m_conitk_date_02.AddView("itk_date_02", true, "date", String.Empty, String.Empty );
				// "date-time" is registered as its own type, separate from the "date" type used by
				// the two views just above.
				m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", String.Empty, String.Empty );
				m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", String.Empty, String.Empty );
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", String.Empty, String.Empty );
				// Each of the four ITK numeric views reads its own precision key. Adding another
				// numeric ITK field means adding another context key and another AddView call in
				// this style.
				m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", String.Empty, context.GetContextValue("SCT_ITKPR_1_PRECISION") );
				m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", String.Empty, context.GetContextValue("SCT_ITKPR_2_PRECISION") );
				m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", String.Empty, context.GetContextValue("SCT_ITKPR_3_PRECISION") );
				m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", String.Empty, context.GetContextValue("SCT_ITKPR_4_PRECISION") );
				m_conitk_select_link.AddView("itk_select_link", true, "char", String.Empty, String.Empty );
				// This second view uses an "_hv" suffix instead of the "h" prefix used elsewhere.
				// Code looking up views by name must use the exact string given here.
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char", String.Empty, String.Empty );
				m_conitk_text_01.AddView("itk_text_01", true, "char", String.Empty, String.Empty );
				m_conitk_text_02.AddView("itk_text_02", true, "char", String.Empty, String.Empty );
				m_conitk_text_03.AddView("itk_text_03", true, "char", String.Empty, String.Empty );
				m_conitk_text_04.AddView("itk_text_04", true, "char", String.Empty, String.Empty );
				m_conitk_text_05.AddView("itk_text_05", true, "char", String.Empty, String.Empty );
				// txtcsou is an integer view with a true flag, unlike the char txtreport views
				// that share its txt prefix.
				m_contxtcsou.AddView("txtcsou", true, "integer", String.Empty, String.Empty );
				// The three rvwrt views are registered with a false flag and the "char" type.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", String.Empty, String.Empty );
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", String.Empty, String.Empty );
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", String.Empty, String.Empty );
				// This view is added on the field without the m_con prefix, matching the
				// plfrt_glv_ctrlpublish case in GetControl.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", String.Empty, String.Empty );
			}
      		catch(Exception e)
      		{
	            // An exception from any step, including a failing AddView partway through, is
	            // logged as ILBO0003. Views added before the failing call are not removed by this
	            // catch.
	            FillMessageObject("empinprimmoprmas1m : AddViewInfo()", "ILBO0003", e.Message);	
	            // The original exception is kept as InnerException, so the actual failing step,
	            // such as the session lookup or an AddView call, can still be found from the stack
	            // trace.
	            throw new Exception(e.Message,e);
      		}	
		}
	}				
}
