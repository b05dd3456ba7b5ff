/*
 * Builds the XML data for one task of this screen. It looks up the session manager, appends a new
 * "ci" element under the caller's screen-info node, and lets ctrlState record task state. A
 * task-specific set of member controls then renders into that element. Only an empty tab name is
 * accepted; the lowercased task name picks which controls are asked to call RenderAsXML, and an
 * unknown task name renders nothing without failing. After the built-in controls, the bCE and
 * bLink flags decide whether oCE and oDlink also get the same element. Any failure, including the
 * invalid-tab exception thrown inside the method, is logged through FillMessageObject with code
 * ILBO0017 and rethrown wrapped in a new Exception.
 */
using System;
using System.Xml;
using System.Web;
using Norvano.VW.RT.Web.Core;

namespace empincrtprim
{
  internal partial class empinprimmoprmas1a:IILBO,IContext
  {
      /// <summary>
      /// Fills nodeScreenInfo in place and returns nothing, so the caller reads the result from the
      /// node it passed in. nodeScreenInfo must belong to an XmlDocument, because its OwnerDocument
      /// is used to create the child element. sTabName and sTaskName are matched case-insensitively
      /// against lowercase labels, so "EmpIncPrimTgets" selects the same case as "empincprimtgets".
      /// </summary>
      public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
      {
	      // Every step runs inside this try, including the deliberate throw for an unknown tab, so
	      // all failures pass through the single logging and rethrow path at the end.
	      try
	      {			
			// The session entry is cast directly. If the "SessionManager" key is absent, the
			// indexer yields null and the next call throws a NullReferenceException, which the
			// catch block then logs and wraps.
			ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
			// Called before any XML is built. Its return value is not kept, so only whatever it
			// does to the session manager matters to this method.
			oSessionManager.GetContextObject();
			// Taking the owner document of the passed node matters: System.Xml refuses to append
			// an element created by a different XmlDocument, so creating "ci" from objDOM keeps
			// the AppendChild below valid.
			XmlDocument objDOM=nodeScreenInfo.OwnerDocument;
			XmlElement rootNode=objDOM.CreateElement("ci");
			// The "ci" element is attached before any validation or rendering. Even when the tab
			// name is rejected below, the caller's node already carries an empty "ci" child, and
			// the OuterXml logged in the catch block includes it.
			nodeScreenInfo.AppendChild(rootNode);
			// Runs before the switch on every call, with this class's name and the fixed literal
			// "USER". nodeScreenInfo is passed by ref, so the reference used afterwards, including
			// in the catch block, is whatever this call leaves in the variable.
			ctrlState.UpdateTaskDataState("empinprimmoprmas1a", sTabName, sTaskName,"USER",ref nodeScreenInfo);

        
      // The outer switch validates the tab name, and lowercasing before the comparison is what
      // makes matching case-insensitive. A null sTabName makes ToLower throw here, and that
      // exception travels the same catch path as an invalid name.
      switch(sTabName.ToLower())
      { 
// The empty string is the only tab name this screen accepts, and every task handled by the method
// lives under it.
case "":
          // This inner switch has no default label. A task name that matches none of the cases
          // renders no controls: "ci" stays empty, no exception is raised, and execution still
          // continues to the bCE and bLink hooks.
          switch(sTaskName.ToLower())
          {
// The broadest task, with 89 controls. Several of them are rendered by no other case, such as
// m_concilboempcode, m_concilboempname, m_concilbocomments, m_conhdnassgneffdate and the three
// m_conhdnclusterheading controls.
case "empincprimsprim":
// Each control receives RenderType.ALL and the same rootNode, so every call works on the shared
// "ci" element created above rather than on nodeScreenInfo directly.
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgntype.RenderAsXML(RenderType.ALL,rootNode);
m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL,rootNode);
m_concilbobusinessunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombounit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocomments.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcentercode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcenterdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocreatecompensation.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateofjoining.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodisplayonly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodivision.RenderAsXML(RenderType.ALL,rootNode);
m_concilboeeoclass.RenderAsXML(RenderType.ALL,rootNode);
m_concilboempasset.RenderAsXML(RenderType.ALL,rootNode);
m_concilboempcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilboempname.RenderAsXML(RenderType.ALL,rootNode);
m_concilboempprobexecp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboflsa.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofte.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofullparttime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbogrdpsetgt.RenderAsXML(RenderType.ALL,rootNode);
m_concilbogroup.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchychaincode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchychaindesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohrs.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobclassification.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedchkrequired.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomobility.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopaysetgt.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositioncode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositiondesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilborecruitedfor.RenderAsXML(RenderType.ALL,rootNode);
m_concilboregulatoryregion.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosalariedhourly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosiccode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeofjoining.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotipped.RenderAsXML(RenderType.ALL,rootNode);
m_concilbounionaffl.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkerscompcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexpunitcombo.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkingcondition.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkplace.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnassgneffdate.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhiershtdesc.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposncode.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposnctrlid.RenderAsXML(RenderType.ALL,rootNode);
// These fourteen m_conitk controls (two date, two datetime, one longtext, four numeric, five text)
// close out this case. They are repeated at the end of each of the first ten cases, together with
// m_conhdnhdnrt_stcontrol; the four cases at the bottom leave them all out.
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
             // Each case ends in break because C# forbids falling through to the next label, so
             // every task's list has to be spelled out in full.
             break;
// Renders 29 controls: the assignment-date and format controls, employment unit, workplace,
// business unit and grade fields, m_conhdnorgunitid and the shared m_conitk group.
case "empincprimteunt":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL,rootNode);
m_concilbobusinessunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateofjoining.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeofjoining.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkplace.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 27 controls. It differs from the "empincprimtgets" case by adding
// m_concilboautpystmappvalid and m_concilboemploymentunit and by leaving out m_conhdnorgunitid.
// That makes it the only one of the first ten cases without that control.
case "empincprimtgesa":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 25 controls, centred on grade, grade set, job code and position code, alongside the
// shared date and time format, hidden and m_conitk controls.
case "empincprimtgetg":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositioncode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 42 controls. The "empincprimttcjd" case further down renders this same list plus
// m_concilbocombounit, giving 43, so the two lists differ only by that one control.
case "empincprimtgetj":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilboeeoclass.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilboflsa.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohrs.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobclassification.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedchkrequired.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomobility.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosalariedhourly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosiccode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotipped.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkerscompcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexpunitcombo.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkingcondition.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 63 controls. It includes m_conhdnposncode and m_conhdnposnctrlid, which only this case,
// the first case and "empincprimtgpsd" render.
case "empincprimtgetp":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbobusinessunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombounit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcentercode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcenterdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilboeeoclass.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilboflsa.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofte.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofullparttime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohrs.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobclassification.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedchkrequired.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomobility.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositioncode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositiondesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilboregulatoryregion.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosalariedhourly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosiccode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotipped.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkerscompcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexpunitcombo.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkingcondition.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkplace.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposncode.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposnctrlid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 26 controls: the six supervisor controls with the assignment date, format, hidden and
// m_conitk controls. For example, sTaskName "EMPINCPRIMTGETS" lowercases to "empincprimtgets",
// lands here, and passes rootNode to exactly these 26 controls.
case "empincprimtgets":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 64 controls: the "empincprimtgetp" list with m_concilbodivision added.
case "empincprimtgpsd":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbobusinessunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombounit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcentercode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocostcenterdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL,rootNode);
// The one control this case renders beyond the "empincprimtgetp" list; elsewhere only the first
// case renders it.
m_concilbodivision.RenderAsXML(RenderType.ALL,rootNode);
m_concilboeeoclass.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilboflsa.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofte.RenderAsXML(RenderType.ALL,rootNode);
m_concilbofullparttime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohrs.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobclassification.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedchkrequired.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomobility.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositioncode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositiondesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilboregulatoryregion.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosalariedhourly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosiccode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotipped.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkerscompcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexpunitcombo.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkingcondition.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkplace.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposncode.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnposnctrlid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders 19 controls. Besides the shared hidden and m_conitk controls, it renders only
// m_concilboautpystmappvalid, m_concilbogroup and m_concilbounionaffl. The group and union
// controls appear elsewhere only in the first case.
case "empincprimtgtun":
m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL,rootNode);
m_concilbogroup.RenderAsXML(RenderType.ALL,rootNode);
m_concilbounionaffl.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
case "empincprimttcjd":
m_concilboassgefffromdt.RenderAsXML(RenderType.ALL,rootNode);
m_concilboassgefffromtime.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombograde.RenderAsXML(RenderType.ALL,rootNode);
m_concilbocombogradeset.RenderAsXML(RenderType.ALL,rootNode);
// This control is what sets this 43-control case apart from the "empincprimtgetj" list.
m_concilbocombounit.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodateformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilboeeoclass.RenderAsXML(RenderType.ALL,rootNode);
m_concilboemploymentunit.RenderAsXML(RenderType.ALL,rootNode);
m_concilboflsa.RenderAsXML(RenderType.ALL,rootNode);
m_concilbohrs.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobclassification.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedchkrequired.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL,rootNode);
m_concilbomobility.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosalariedhourly.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosiccode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotimeformat.RenderAsXML(RenderType.ALL,rootNode);
m_concilbotipped.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkerscompcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexp.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkexpunitcombo.RenderAsXML(RenderType.ALL,rootNode);
m_concilboworkingcondition.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL,rootNode);
m_conhdnorgunitid.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_date_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_datetime_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_longtext_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_numeric_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_01.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_02.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_03.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_04.RenderAsXML(RenderType.ALL,rootNode);
m_conitk_text_05.RenderAsXML(RenderType.ALL,rootNode);
break;
// The four cases from here on render only a few related controls each, and none of the shared
// hidden or m_conitk controls.
case "empincprimhdep1":
m_concilbodepartmentcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL,rootNode);
// m_conhdnlaunchcontext is rendered by this case alone.
m_conhdnlaunchcontext.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders four controls, all from the job group: the code, two descriptions and the level
// description.
case "empincprimhjo1":
m_concilbojobcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdesc.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobdescription.RenderAsXML(RenderType.ALL,rootNode);
m_concilbojobleveldesc.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders just the two position controls, code and description.
case "empincprimhposn":
m_concilbopositioncode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbopositiondesc.RenderAsXML(RenderType.ALL,rootNode);
break;
// Renders the six supervisor controls, the same set that the larger supervisor-related cases above
// also include.
case "empincprimhsup1":
m_concilbosuprassgnno.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprcode.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprdepartment.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprjob.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprname.RenderAsXML(RenderType.ALL,rootNode);
m_concilbosuprposition.RenderAsXML(RenderType.ALL,rootNode);
break;
          }
          // Ends the empty-tab branch whether or not a task case matched.
          break;

      // Any non-empty tab name ends up here. The exception is caught by this method's own catch
      // block, so the caller never receives it directly. For sTabName "Main", FillMessageObject
      // gets the message "Invalid TabName", and the caller receives a new Exception with that same
      // message whose InnerException is this one.
      default:
          throw new Exception("Invalid TabName");
      }
     

			// The hooks run only after the switch completes. They therefore never run for a
			// rejected tab name, but they do run for an unknown task name.
			if (bCE)
			{
				// The hook gets this instance, the same tab and task names, and the same rootNode,
				// so it works on the "ci" element after the built-in controls have been handled.
				oCE.GetTaskData(this, sTabName, sTaskName, rootNode);
			}

			// Checked independently of bCE. When both flags are true, oCE runs first and oDlink
			// second, both on the same rootNode.
			if (bLink)
			{
				oDlink.GetTaskData(this, sTabName, sTaskName, rootNode);
			}
	        }
	catch(Exception e)
	{
	// The logged context names the method and embeds both names plus nodeScreenInfo.OuterXml. At
	// this point that XML already includes the "ci" child and anything written into it before the
	// failure. "ILBO0017" is passed as a fixed code alongside the original exception message.
	FillMessageObject("empinprimmoprmas1a : GetTaskData(sTabName = \"" +
             sTabName + "\", sTaskName = \"" +
             sTaskName + "\",  nodeScreenInfo = \"" +
             nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            // Wraps rather than rethrows. The caller gets a fresh Exception carrying the original
            // message, with the original exception and its stack trace as InnerException, so
            // callers that test the exception type see only System.Exception.
            throw new Exception(e.Message, e);
				}
			}//GetTaskData
  }
}
