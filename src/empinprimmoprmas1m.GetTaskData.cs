/*
 * Builds the XML data for one task of this screen by having a chosen set of its member controls
 * render into a screen-information node. GetTaskData first adds a "ci" element under
 * nodeScreenInfo and passes the tab and task names to ctrlState.UpdateTaskDataState. It then uses
 * the task name to pick which controls call RenderAsXML with RenderType.ILB into that element.
 * Only an empty tab name gets past the switch. When bCE or bLink is set, oCE and oDlink are handed
 * the same element afterwards. Any exception is reported through FillMessageObject and then
 * rethrown as a new Exception that wraps it.
 */
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.XPath;

namespace empincrtprim
{
	internal partial class empinprimmoprmas1m: IILBO,IContext
	{ 
		/// <summary>
		/// Fills nodeScreenInfo with control data for the task sTaskName on tab sTabName.
		/// nodeScreenInfo must belong to an XmlDocument, because the new element is created from
		/// its OwnerDocument. The method returns nothing; the result is the "ci" child it appends,
		/// plus whatever ctrlState, oCE and oDlink add. A task name that matches no case still gets
		/// an empty "ci" element. The oCE and oDlink steps still run for it.
		/// </summary>
		public void GetTaskData(string sTabName,string sTaskName,XmlNode nodeScreenInfo) 
		{

			// Everything below, including the tab-name check, is inside this try, so every failure
			// goes through the same FillMessageObject report and rethrow in the catch block.
			try
			{
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =oSessionManager.GetContextObject();
				// XmlNode.AppendChild only accepts nodes created by the same document, so the new
				// element has to come from nodeScreenInfo.OwnerDocument and not from a new
				// XmlDocument. If nodeScreenInfo is null, this line throws before anything is
				// rendered.
				XmlDocument xmlOutDoc = nodeScreenInfo.OwnerDocument;
				// Every control in the chosen case renders into this one element. A caller reading
				// the result looks for the data under a child named "ci".
				XmlElement root = xmlOutDoc.CreateElement("ci");
				// The element is attached before any control renders. If a later RenderAsXML call
				// throws, the controls already rendered remain in nodeScreenInfo, and they appear
				// in the OuterXml written by the catch block.
				nodeScreenInfo.AppendChild(root);
				// Runs after "ci" is attached and before any control renders. It passes this
				// class's runtime type name, the tab and task names as received, and the literal
				// "USER". Because nodeScreenInfo is passed by ref, the call may replace the local
				// reference. root stays a child of the node it was appended to above.
				ctrlState.UpdateTaskDataState(this.GetType().Name,sTabName,sTaskName,"USER",ref nodeScreenInfo);

sTabName.ToLower();
// The switch compares sTabName exactly as the caller passed it. Only the empty string reaches the
// task cases; every other value, whatever its case, goes to the default branch and throws "Invalid
// TabName".
switch(sTabName)
{
// All tasks of this screen are listed under the empty tab name. Adding a real tab would need a new
// case here beside it, or it would throw.
case "": 
// The task name is lower-cased with the current culture before matching, so "EmpIncPrimTGet1"
// selects the empincprimtget1 case. A null sTaskName throws NullReferenceException here, and the
// catch block reports it like any other failure.
switch(sTaskName.ToLower())
{
// The widest list in the switch. It renders every control that empincprimtnext and empincprimtprev
// render, and adds m_concilboassgnno, m_concilbodateformat, m_concilboempcode,
// m_concilbogrdpysetmapgt, m_concilbotimeformat and m_contxtcsou. To add a control to this task,
// add one RenderAsXML call with the same RenderType.ILB and root arguments as the others.
case "empincprimspri1":
	// Every call in every case gets the same two arguments: RenderType.ILB and the root element
	// created above. A control left out of a case simply adds nothing to root for that task.
	m_concilboassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilboassignmenttype.RenderAsXML(RenderType.ILB,root);
	m_concilboauthstatus.RenderAsXML(RenderType.ILB,root);
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbocomments.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilbodateofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodescription.RenderAsXML(RenderType.ILB,root);
	m_concilbodivision.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboefftodate.RenderAsXML(RenderType.ILB,root);
	m_concilboefftotime.RenderAsXML(RenderType.ILB,root);
	m_concilboempcode.RenderAsXML(RenderType.ILB,root);
	m_concilboemployeestatus.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboempname.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbofte.RenderAsXML(RenderType.ILB,root);
	m_concilbofullparttime.RenderAsXML(RenderType.ILB,root);
	m_concilbogrdpysetmapgt.RenderAsXML(RenderType.ILB,root);
	m_concilbogroup.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychain.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychaindesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohistorygt.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelsiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbomarkfordeletion.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	m_concilboreasonchangeinassgn.RenderAsXML(RenderType.ILB,root);
	m_concilborecruitedfor.RenderAsXML(RenderType.ILB,root);
	m_concilboregulatoryregion.RenderAsXML(RenderType.ILB,root);
	m_concilborejreason.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilbounionaffl.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	// These m_conhdn controls, from benefitrelatedinfo through timestamp, are rendered together
	// only in this case, empincprimtnext and empincprimtprev.
	m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.ILB,root);
	m_conhdnclustheadorgnattrib.RenderAsXML(RenderType.ILB,root);
	// m_conhdnhdnrt_stcontrol is rendered in every task case from empincprimspri1 down to
	// empincprimtunon. It is not rendered in the five empincprimh cases at the end of the switch.
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchycode.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conhdnposnctrlid.RenderAsXML(RenderType.ILB,root);
	m_conhdnreportingto.RenderAsXML(RenderType.ILB,root);
	m_conhdntextcontrol1.RenderAsXML(RenderType.ILB,root);
	m_conhdntimestamp.RenderAsXML(RenderType.ILB,root);
	// The fifteen m_conitk controls (two date, two datetime, one longtext, four numeric, five
	// text) follow the same pattern as m_conhdnhdnrt_stcontrol. They appear in every task case up
	// to empincprimtunon and in none of the empincprimh cases.
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	// m_contxtcsou is rendered in this case only.
	m_contxtcsou.RenderAsXML(RenderType.ILB,root);
	// C# does not allow one case to fall through into the next, so each task's list must end with
	// break.
	break;
// Renders only m_conhdnhdnrt_stcontrol and the fifteen m_conitk controls. It is the smallest of
// the task cases that include them.
case "empincprimtdel1":
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders organization, grade, job and position controls together with the hidden
// m_conhdnorgunitid, m_conhdnposncode and m_conhdnposnctrlid. It renders no m_concilbosupr
// controls. empincprimtgpsn renders the same list plus a few more.
case "empincprimtget1":
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbofte.RenderAsXML(RenderType.ILB,root);
	m_concilbofullparttime.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	m_concilboregulatoryregion.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conhdnposnctrlid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders cost centre and department code/description pairs, the effective-from date and time with
// their formats, employment unit, modification option and new effective date, and
// m_conhdnorgunitid, along with the common hidden and m_conitk controls.
case "empincprimtget3":
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders the grade, job, medical-check, mobility and work-experience controls with modification
// option and new effective date. It renders no date/time format or effective-from controls.
// empincprimttejd renders this list plus those and two hidden controls.
case "empincprimtget4":
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders only grade, modification option and new effective date besides the common hidden and
// m_conitk controls.
case "empincprimtget5":
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders all six m_concilbosupr controls with the effective-from date, time and formats,
// employment unit, modification option, new effective date and m_conhdnorgunitid. empincprimtget7
// differs from this list by dropping modification option and new effective date and adding
// m_concilboautpystmappvalid.
case "empincprimtget6":
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Same supervisor and effective-from controls as empincprimtget6. It also includes
// m_concilboautpystmappvalid, but not m_concilbomodificationoption or m_concilbonewefffrmdate.
case "empincprimtget7":
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders every control of empincprimtget1 plus m_concilbodivision, m_concilboempcode and five of
// the six m_concilbosupr controls. m_concilbosuprposition, which empincprimtget6, empincprimtget7
// and empincprimhsupe render, is not in this list.
case "empincprimtgpsn":
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodivision.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboempcode.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbofte.RenderAsXML(RenderType.ILB,root);
	m_concilbofullparttime.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	m_concilboregulatoryregion.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conhdnposnctrlid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Besides empincprimspri1, empincprimtnext and empincprimtprev, this is the only case that renders
// the effective-to date and time (m_concilboefftodate, m_concilboefftotime). They come alongside
// the effective-from pair, business unit, grade, hierarchy short description and workplace.
case "empincprimtlemp":
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboefftodate.RenderAsXML(RenderType.ILB,root);
	m_concilboefftotime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders the full record: assignment, authorization, employee, organization, job, supervisor and
// union controls, plus the m_conhdn controls that only the three widest cases render. Its list is
// identical, in the same order, to the list of empincprimtprev, so a change to one usually has to
// be made in both.
case "empincprimtnext":
	m_concilboassignmenttype.RenderAsXML(RenderType.ILB,root);
	m_concilboauthstatus.RenderAsXML(RenderType.ILB,root);
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbocomments.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodescription.RenderAsXML(RenderType.ILB,root);
	m_concilbodivision.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboefftodate.RenderAsXML(RenderType.ILB,root);
	m_concilboefftotime.RenderAsXML(RenderType.ILB,root);
	m_concilboemployeestatus.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboempname.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbofte.RenderAsXML(RenderType.ILB,root);
	m_concilbofullparttime.RenderAsXML(RenderType.ILB,root);
	m_concilbogroup.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychain.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychaindesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohistorygt.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelsiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbomarkfordeletion.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	m_concilboreasonchangeinassgn.RenderAsXML(RenderType.ILB,root);
	m_concilborecruitedfor.RenderAsXML(RenderType.ILB,root);
	m_concilboregulatoryregion.RenderAsXML(RenderType.ILB,root);
	m_concilborejreason.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilbounionaffl.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.ILB,root);
	m_conhdnclustheadorgnattrib.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchycode.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conhdnposnctrlid.RenderAsXML(RenderType.ILB,root);
	m_conhdnreportingto.RenderAsXML(RenderType.ILB,root);
	m_conhdntextcontrol1.RenderAsXML(RenderType.ILB,root);
	m_conhdntimestamp.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// The same controls in the same order as empincprimtnext. Keep the two lists in step when adding
// or removing a control.
case "empincprimtprev":
	m_concilboassignmenttype.RenderAsXML(RenderType.ILB,root);
	m_concilboauthstatus.RenderAsXML(RenderType.ILB,root);
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilbobusinessunit.RenderAsXML(RenderType.ILB,root);
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbocomments.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcentercode.RenderAsXML(RenderType.ILB,root);
	m_concilbocostcenterdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodateofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbodescription.RenderAsXML(RenderType.ILB,root);
	m_concilbodivision.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboefftodate.RenderAsXML(RenderType.ILB,root);
	m_concilboefftotime.RenderAsXML(RenderType.ILB,root);
	m_concilboemployeestatus.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboempname.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbofte.RenderAsXML(RenderType.ILB,root);
	m_concilbofullparttime.RenderAsXML(RenderType.ILB,root);
	m_concilbogroup.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychain.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychaindesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbohistorygt.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbolabelsiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbomarkfordeletion.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	m_concilboreasonchangeinassgn.RenderAsXML(RenderType.ILB,root);
	m_concilborecruitedfor.RenderAsXML(RenderType.ILB,root);
	m_concilboregulatoryregion.RenderAsXML(RenderType.ILB,root);
	m_concilborejreason.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeofjoining.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilbounionaffl.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_concilboworkplace.RenderAsXML(RenderType.ILB,root);
	m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.ILB,root);
	m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.ILB,root);
	m_conhdnclustheadorgnattrib.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchycode.RenderAsXML(RenderType.ILB,root);
	m_conhdnhierchyshortdesc.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conhdnposnctrlid.RenderAsXML(RenderType.ILB,root);
	m_conhdnreportingto.RenderAsXML(RenderType.ILB,root);
	m_conhdntextcontrol1.RenderAsXML(RenderType.ILB,root);
	m_conhdntimestamp.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders every control of empincprimtget4 plus the date and time formats, effective-from date and
// time, employment unit, m_conhdnorgunitid and m_conhdnposncode.
case "empincprimttejd":
	m_concilbocombograde.RenderAsXML(RenderType.ILB,root);
	m_concilbocombogradeset.RenderAsXML(RenderType.ILB,root);
	m_concilbocombounit.RenderAsXML(RenderType.ILB,root);
	m_concilbodateformat.RenderAsXML(RenderType.ILB,root);
	m_concilboeeoclass.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromdate.RenderAsXML(RenderType.ILB,root);
	m_concilboefffromtime.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilboflsa.RenderAsXML(RenderType.ILB,root);
	m_concilbohrs.RenderAsXML(RenderType.ILB,root);
	m_concilbojobclassification.RenderAsXML(RenderType.ILB,root);
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobfamilydesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	m_concilbomedchkrequired.RenderAsXML(RenderType.ILB,root);
	m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ILB,root);
	m_concilbomobility.RenderAsXML(RenderType.ILB,root);
	m_concilbomodificationoption.RenderAsXML(RenderType.ILB,root);
	m_concilbonewefffrmdate.RenderAsXML(RenderType.ILB,root);
	m_concilbosalariedhourly.RenderAsXML(RenderType.ILB,root);
	m_concilbosiccode.RenderAsXML(RenderType.ILB,root);
	m_concilbotimeformat.RenderAsXML(RenderType.ILB,root);
	m_concilbotipped.RenderAsXML(RenderType.ILB,root);
	m_concilboworkerscompcode.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexp.RenderAsXML(RenderType.ILB,root);
	m_concilboworkexpunits.RenderAsXML(RenderType.ILB,root);
	m_concilboworkingcondition.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conhdnposncode.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// Renders the payroll-mapping flag, employment unit, group and union affiliation, besides
// m_conhdnorgunitid and the common hidden and m_conitk controls.
case "empincprimtunon":
	m_concilboautpystmappvalid.RenderAsXML(RenderType.ILB,root);
	m_concilboemploymentunit.RenderAsXML(RenderType.ILB,root);
	m_concilbogroup.RenderAsXML(RenderType.ILB,root);
	m_concilbounionaffl.RenderAsXML(RenderType.ILB,root);
	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ILB,root);
	m_conhdnorgunitid.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_date_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_datetime_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_longtext_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_numeric_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_01.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_02.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_03.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_04.RenderAsXML(RenderType.ILB,root);
	m_conitk_text_05.RenderAsXML(RenderType.ILB,root);
	break;
// The empincprimh cases below render only a small set of related controls, without
// m_conhdnhdnrt_stcontrol or the m_conitk controls. This one renders the department code and
// description pair and m_conhdnlaunchcontext, a control that no other case renders.
case "empincprimhdept":
	m_concilbodepartmentcode.RenderAsXML(RenderType.ILB,root);
	m_concilbodepartmentdesc.RenderAsXML(RenderType.ILB,root);
	m_conhdnlaunchcontext.RenderAsXML(RenderType.ILB,root);
	break;
// Renders only the hierarchy chain and its description.
case "empincprimhhie1":
	m_concilbohierarchychain.RenderAsXML(RenderType.ILB,root);
	m_concilbohierarchychaindesc.RenderAsXML(RenderType.ILB,root);
	break;
// Renders the job code, the two job descriptions and the job level description. It does not render
// the job family description that the larger task cases include.
case "empincprimhjob":
	m_concilbojobcode.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdesc.RenderAsXML(RenderType.ILB,root);
	m_concilbojobdescription.RenderAsXML(RenderType.ILB,root);
	m_concilbojobleveldesc.RenderAsXML(RenderType.ILB,root);
	break;
// Renders only the position code and description pair.
case "empincprimhpos1":
	m_concilbopositioncode2.RenderAsXML(RenderType.ILB,root);
	m_concilbopositiondesc.RenderAsXML(RenderType.ILB,root);
	break;
// Renders the same six m_concilbosupr controls that empincprimtget6 and empincprimtget7 render,
// and nothing else.
case "empincprimhsupe":
	m_concilbosuprassgnno.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprcode.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprfunction.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprjob.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprname.RenderAsXML(RenderType.ILB,root);
	m_concilbosuprposition.RenderAsXML(RenderType.ILB,root);
	break;
// An unknown task name is not an error. Nothing is rendered into root, but the method still goes
// on to the oCE and oDlink steps, and the empty "ci" element stays in nodeScreenInfo.
default:
	break;
}
// Leaves the outer switch after the task switch. Without it the empty-tab case would fall toward
// the default branch, which C# rejects at compile time.
break;
default:
	// Reached for every non-empty tab name. The exception is caught by the catch block below,
	// reported through FillMessageObject, and rethrown wrapped. The "ci" element appended earlier
	// stays in nodeScreenInfo.
	throw(new Exception("Invalid TabName"));
}
// Runs only after a task case or the inner default has completed. Controls that oCE adds therefore
// go into root after this screen's own controls have rendered.
if(bCE)
{
	// Receives this screen, the tab name (always the empty string at this point), the task name as
	// the caller passed it (not lower-cased), and the same root element.
	oCE.GetTaskData(this,sTabName,sTaskName,root);	
}
				if(bLink)
				{
					// Called after the oCE step when both flags are set, with the same four
					// arguments. An exception from either call is handled by the catch block like
					// any other.
					oDlink.GetTaskData(this,sTabName,sTaskName,root);
				}			
			}
			catch(Exception ex)
			{
				// Builds the report text from the inputs. For sTabName "x" and sTaskName
				// "empincprimtget1", the text reads empinprimmoprmas1m : GetTaskData(sTabName =
				// "x", sTaskName = "empincprimtget1",  nodeScreenInfo = "…" ), where the last
				// value is nodeScreenInfo's OuterXml. That XML includes the "ci" element and
				// anything rendered before the failure. The code "ILBO0017" and the original
				// message are passed beside the text.
				FillMessageObject("empinprimmoprmas1m : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",ex.Message);
				// The new exception carries the same message and keeps the caught exception as
				// InnerException. A caller therefore always receives System.Exception, and must
				// read InnerException to find the original type and stack trace.
				throw (new Exception(ex.Message,ex));
			}
		}
	}
}
