/*
 * Runs one named backend service for the empinprimmoprmas1m screen. ExecuteService lower-cases the
 * name, matches it against a fixed list, and configures a single IServiceExecutor taken from the
 * session manager. Every branch follows the same order: execution context, then each segment
 * followed by the data items bound to its screen controls, then the run, then the output metadata,
 * then ctrlState.ProcessState with the task name and the hidden state control's value, but only on
 * success. Branches differ only in which items they bind and in which flow direction. The header
 * block of itk items and the state segment are the same in all of them. The state this method
 * touches is the session-held executor plus the members ctrlState and m_conhdnhdnrt_stcontrol.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
namespace empincrtprim
{
 internal partial class empinprimmoprmas1m : IILBO, IContext 
{
 /// <summary>
 /// Runs one backend service for this screen, chosen by name, and returns the executor's result.
 /// Each branch sets the execution context, declares its segments and binds screen controls to
 /// the service's data items, then the header (le__hdrseg) and state (plf_state_segment) blocks,
 /// runs the service, reads the output and records state only if the run succeeded. An unknown
 /// name, a missing session or any other error is reported under ILBO0019 and rethrown as a plain
 /// Exception wrapping the original.
 /// </summary>
 private bool ExecuteService(string sServiceName)
 {
// Receives the metadata string from GetLastOutMTD after a run. It stays null until a branch runs,
// and ProcessState is its only consumer. A failed run's metadata is fetched but never passed on.
string sMTD = null;
// Starts as true, but every matching branch overwrites it with ExecuteService's result before
// returning. An unmatched name throws instead of returning. So this initial value is never what
// the method returns, and changing it changes no result.
bool bResult = true;
// Each branch sets the task name before its run and later hands it to ProcessState. It stays null
// when no branch matches, but the throw at the end means a null task name never reaches
// ProcessState.
string sTaskName = null;
// The try opens before the session lookup. An absent session manager, a null service name, a
// failure inside the executor and an unknown name therefore all end in the same catch, and all are
// rethrown in the same form.
try
{
// The session manager is read under the key SessionManager on every call. If the session holds no
// such entry, the cast yields null and the next line throws a NullReferenceException, which the
// catch reports. Outside an ASP.NET request HttpContext.Current is null, and this line throws
// itself.
ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
// One executor object serves the whole call. The matching branch pushes its context, segments and
// bindings into it and then runs it. Every Set call in a branch therefore has to come before that
// branch's ExecuteService; a binding added after the run would not take part in it.
IServiceExecutor objSvcExecuter = objSessionMgr.GetServiceExecutor();
// The delete task renders no field of its own, so hsg carries no binding here.
if(sServiceName.ToLower() == "ei_epra_srv_clws") 
 {
 // The task name is the key ProcessState records the state under. The pairing of service to task
 // exists only in these string literals. Renaming a task means editing the literal here, and
 // nothing checks that the two stay matched.
 sTaskName = "empincprimtdel1";
 // Execution context is set first in every branch. It passes hrmsempin, the service name as a
 // lower-case literal, empincrtprim (the namespace's name) and this class's name. Because matching
 // uses ToLower, a caller passing EI_EPRA_SRV_CLWS still reaches the executor with the spelling
 // ei_epra_srv_clws.
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_clws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // le__hdrseg carries fourteen itk items: two dates, two date-times, one long text, four numerics
 // and five texts. It is declared with the same items, flow and flags in all twenty-one branches,
 // so any change to the header set has to be repeated in every branch to keep them alike.
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 // SetServiceDataSource takes, in order, the service's data item name, its flow, this ILBO's name,
 // a control name, a view name and a last string argument. For every itk item the control and view
 // both repeat the item name. The last argument is empty except on the four numeric items.
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 // The numeric header items are the only itk items with a non-empty last argument, each carrying
 // its own ITKPR_ value numbered like the item. The same four values are repeated in every branch,
 // so a change to one must be made wherever the item is bound.
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 // The state segment holds a single item and is always declared last, after the header block and
 // just before the run. It uses the same INOUT, false, false form as hsg and le__hdrseg, but with
 // the sequence string 1 where those use 2 and 3.
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 // The service item hdnrt_stcontrol is bound to the control hdnhdnrt_stcontrol. That is the same
 // control whose value ProcessState receives after a successful run. Its name carries the hdn
 // prefix twice, and both this binding and the GetControlValue call below must keep that exact
 // spelling.
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 // A service that reports failure comes back as false, not as an exception. Only exceptions thrown
 // by the executor itself go to the catch. A false result therefore travels quietly back to the
 // caller, with no ILBO0019 report made here.
 bResult = objSvcExecuter.ExecuteService();
 // The metadata is read whether or not the run succeeded. Only the success path below uses it, so
 // on failure the value simply goes out of scope.
 sMTD = objSvcExecuter.GetLastOutMTD();
 // Gating on the result means a failed run records nothing through ProcessState. The state
 // control's value after such a run is never passed on by this method.
 if(bResult)
 {
// ProcessState receives HRMSEMPIN, the upper-case form of the first execution-context string, then
// empincrtprim, this ILBO, the metadata and the task name. The service name goes in exactly as the
// caller passed it, not lower-cased: for EI_EPRA_SRV_CLWS that string, not ei_epra_srv_clws. It
// also gets the state control's value, read after the run.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 // The executor's result is returned unchanged, so a failed run surfaces to the caller only as
 // false.
 return bResult;
 }
// Each test lower-cases the name again with the current culture's casing rules. All names are
// distinct, so the order of the tests decides nothing. A name matching none falls past every test
// to the throw at the end of the try.
if(sServiceName.ToLower() == "ei_epra_srv_edews") 
 {
 // The edews branch binds these hsg items: effective-from date and time, the date and time format
 // items, cost centre and department code and description, the employment unit pair, the org unit
 // id, the modification option pair and the new effective-from date.
 sTaskName = "empincprimtget3";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_edews", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // hrassgnefffrom fills cilboefffromdate, and hrefffromtime fills cilboefffromtime further down.
 // Both are plain INOUT bindings whose control and view share one name, so each travels as a
 // single value rather than as a code and description pair.
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 // The format items, hrdateformat here and hrtimefmt below, are bound INOUT like the data beside
 // them. Whatever sits in cilbodateformat and cilbotimeformat goes to the service together with
 // the dates and times in the same segment.
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 // Employment unit shows the lookup pairing used throughout the method. One control,
 // cilboemploymentunit, is bound twice: hrempunit as OUTPUT into its plain view, and hrouinstance1
 // as INOUT into the view with an h prefix. The code half goes out and comes back, while the
 // description half only comes back.
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 // hrhdnouid carries the hidden org unit id in hdnorgunitid. It is INOUT in the numbered services,
 // INPUT in the inws and help services, and the job view link sends the same control under another
 // item name.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 // hrmodificationoption and hrmodificationoptioncd share the control cilbomodificationoption, one
 // to the plain view and one to the h-prefixed view. Unlike most pairs here, both are INOUT, so
 // the description side is sent to the service as well as the code.
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 // In every branch the header block follows the last hsg item, so the segment order is hsg,
 // le__hdrseg, plf_state_segment. Keeping that order when adding items keeps each item grouped
 // under the segment it is listed after.
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The ejbws branch binds job, grade, grade set, classification, FLSA, salaried-hourly,
// standard-hours, work-experience and working-condition items, and the medical-check and mobility
// items. It binds no org unit id, effective date or format item. The gjbws branch binds the same
// set plus those, so the two lists are edited separately.
if(sServiceName.ToLower() == "ei_epra_srv_ejbws") 
 {
 sTaskName = "empincprimtget4";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_ejbws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // hractioncd goes to the h-prefixed view of cilboeeoclass and pairs with hreeoclassdesc on the
 // same control. Pairs are formed by the control and view names, not by the item names, which do
 // not match here.
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 // The description half of the pair is OUTPUT only: the service writes it into the plain view of
 // cilboeeoclass and receives nothing from it.
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 // FLSA follows the same split. hrflsa is OUTPUT to cilboflsa and hrflsacd is INOUT to hcilboflsa.
 // Within hsg the items are listed in alphabetical order of item name, so pair halves end up next
 // to each other or apart depending on their names.
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 // Grade and grade set each have a code item, INOUT into the h-prefixed view, and a
 // short-description item, OUTPUT into the plain view. They sit on cilbocombograde and
 // cilbocombogradeset respectively.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 // The job code, description, family, level and title items are plain INOUT bindings where control
 // and view share one name. None of them forms a code and description pair.
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 // Job classification pairs hrjobclassification (OUTPUT, plain view) with hrjobclassificationcd
 // (INOUT, h-prefixed view), both on cilbojobclassification.
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 // hrjobtitle goes to cilbojobdesc, while hrjobdesc goes to cilbojobdescription. These are two
 // distinct controls with similar names, and the two bindings must not be swapped.
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 // The medical-check items, hrmedcheckreqm and hrmedcheckrequired, and the mobility item,
 // hrmobilechk, are plain INOUT bindings whose control names repeat the view names.
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 // Work experience units pair hrratedfreq1 (OUTPUT, plain view) with hryearcd (INOUT, h-prefixed
 // view) on cilboworkexpunits. Alphabetical order puts the two at opposite ends of the list. The
 // amount itself, hrworkexperience, goes to the separate control cilboworkexp.
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 // hrshours is the one hsg item in this branch with a non-empty last argument, THREEDOTTW. Every
 // branch that binds cilbohrs passes that same value.
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 // hrstdhourscode is the code half of the pair on cilbocombounit. Its description partner is
 // hrquickcodedesc, listed earlier because of alphabetical order.
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 // Working condition pairs hrworkingcondition (OUTPUT) with hrworkingconditioncd (INOUT) on
 // cilboworkingcondition.
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The epows branch binds organisation, job, grade, position, hierarchy, regulatory region,
// workplace, FLSA, full-part-time and hours items, together with the effective dates and formats.
// The gpdws branch binds all of these plus the supervisor items, hrdivision and hremployeecode.
if(sServiceName.ToLower() == "ei_epra_srv_epows") 
 {
 sTaskName = "empincprimtget1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_epows", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // buid is the code half of the business unit pair on cilbobusinessunit. Its description partner,
 // hrbusinessunitdesc, comes back OUTPUT into the plain view.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 // hrfte carries TWODOTTWO as its last argument. Every branch that binds cilbofte passes that same
 // value.
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofte","cilbofte","TWODOTTWO");
 // Full or part time follows the usual split: hrfullparttimecd is INOUT to hcilbofullparttime and
 // hrfullparttimedesc is OUTPUT to cilbofullparttime.
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 // Hierarchy follows the code and description pattern. hrhierarchycd is INOUT to
 // hcilbohierarchyshortdesc, and hrhierarchyshdesc is OUTPUT to cilbohierarchyshortdesc.
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositiondesc","cilbopositiondesc",string.Empty);
 // Position uses three separate controls rather than a pair: the visible cilbopositioncode2 and
 // the hidden hdnposncode and hdnposnctrlid, all INOUT. Whatever the hidden controls hold is sent
 // along with the visible code, and each can be overwritten by the service's output.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositioncode2","cilbopositioncode2",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 // hrreasonassgnchangecd is bound to the regulatory region control, not to a reason control, and
 // pairs there with hrregregiondesc. The reason-for-change items that appear in other branches use
 // the separate control cilboreasonchangeinassgn.
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // Workplace pairs hrworklocnlgdesc2 (OUTPUT) with hrworkplacecd (INOUT) on cilboworkplace.
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The esaws branch binds the supervisor items (assignment number, function, job, position, code
// and name) together with effective-from date and time, the format items, the employment unit
// pair, the org unit id and hrtext255. It binds no modification option item.
if(sServiceName.ToLower() == "ei_epra_srv_esaws") 
 {
 sTaskName = "empincprimtget7";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_esaws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 // Supervisor items use controls prefixed cilbosupr. hrassgnno2 goes to cilbosuprassgnno, which is
 // a different control from cilboassgnno, and cilboassgnno is bound only by the suws branch.
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 // hrdeptshdesc3 fills cilbosuprfunction, whereas hrdeptshdesc2 in other branches fills
 // cilbodepartmentdesc. The trailing digit separates the supervisor's item from the employee's.
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprposition","cilbosuprposition",string.Empty);
 // The supervisor code and name are plain INOUT bindings, so each is sent and can be replaced by
 // the service's output.
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 // hrtext255 is bound INOUT to cilboautpystmappvalid. The same binding appears in the fews, nxws,
 // prws, suws, ueuws and uuaws branches.
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The espws branch binds the same supervisor set as esaws, minus hrtext255, plus the modification
// option pair and the new effective-from date.
if(sServiceName.ToLower() == "ei_epra_srv_espws") 
 {
 sTaskName = "empincprimtget6";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_espws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 // This modification option pair is the same two INOUT bindings as in the edews branch, one per
 // view of cilbomodificationoption.
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// Screen-fetch service. State is recorded under "tskstdscreeninit".
if(sServiceName.ToLower() == "ei_epra_srv_fews") 
 {
 sTaskName = "tskstdscreeninit";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_fews", "empincrtprim", "empinprimmoprmas1m");
 // The fews branch sends mostly the code halves of the lookup pairs (the h-prefixed views) without
 // their description partners. It adds employee code and name, joining date and time, the format
 // items, the FLSA and SIC label items, hrtext255 and two hidden outputs.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 // The joining date and time, hrdoj and hrtimeofjoin, are bound INOUT here and in the nxws, prws
 // and suws branches.
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempname","cilboempname",string.Empty);
 // hrempngouid and hrouid are OUTPUT only, written into the hidden controls hdnempngou and
 // hdnuntou. This branch is the only one in the method that binds those two controls, so
 // ExecuteService never sends their values to any service.
 objSvcExecuter.SetServiceDataSource("hrempngouid", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","hdnempngou","hdnempngou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 // hrflsaexempt goes to cilbolabelflsa, and hrsiccodecontrol below goes to cilbolabelsiccode, both
 // INOUT. Both bindings also appear in the nxws, prws and suws branches.
 objSvcExecuter.SetServiceDataSource("hrflsaexempt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelflsa","cilbolabelflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 // hrgroupcd sends the group code from hcilbogroup. The group description is not bound in this
 // branch.
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouid", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","hdnuntou","hdnuntou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelsiccode","cilbolabelsiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
// The literal here is the same string assigned to sTaskName above. A task rename has to change
// both, or the state would be recorded under a task different from the one the branch names.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The gjbws branch binds everything the ejbws branch does, plus effective-from date and time, the
// format items, the employment unit pair, the org unit id and the hidden hdnposncode.
if(sServiceName.ToLower() == "ei_epra_srv_gjbws") 
 {
 sTaskName = "empincprimttejd";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_gjbws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // Of the position controls, only the hidden hdnposncode is bound here. The visible position code
 // and hdnposnctrlid are not.
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The gpdws branch binds everything epows does, plus the supervisor items (hrassgnno2,
// hrdeptshdesc3, hrjobtitle2, hrsupervisor2, hrsupervisorname), hrdivision and hremployeecode.
if(sServiceName.ToLower() == "ei_epra_srv_gpdws") 
 {
 sTaskName = "empincprimtgpsn";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_gpdws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 // hrdivision, on cilbodivision, is bound in this branch and in the nxws, prws and suws branches.
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 // hremployeecode is INOUT here and in the fews and suws branches, and INPUT in the inws branch.
 // The nxws and prws branches do not bind it.
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositioncode2","cilbopositioncode2",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// Screen-load service: a list segment for each combo of the screen, and the employee code and
// hidden org-unit id in hsg.
// State is recorded under "tskstdscreeninit".
if(sServiceName.ToLower() == "ei_epra_srv_inws") 
 {
 sTaskName = "tskstdscreeninit";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_inws", "empincrtprim", "empinprimmoprmas1m");
 // Each combo segment is declared with true for both flags and with OUTPUT flow, unlike the INOUT,
 // false, false form of hsg, le__hdrseg and plf_state_segment. Each is followed by the two OUTPUT
 // items for one combo control.
 objSvcExecuter.SetSegmentContext("cbat_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 // For each combo, the description item goes to the control's plain view and the code item to its
 // h-prefixed view. The other branches send that same h-prefixed view back INOUT: hrassgntypecd,
 // for example, is INOUT to hcilboassignmenttype in the nxws, prws and suws branches.
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboassignmenttype","cilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntypecd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboassignmenttype","hcilboassignmenttype",string.Empty);
 objSvcExecuter.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 // The business unit combo fills cilbobusinessunit. buid is the code half, the same item the
 // numbered branches send INOUT.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbec_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetSegmentContext("cbeu_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbfp_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 // The group combo fills cilbogroup through hrgroup and hrgroupcd. The fews, nxws, prws, suws and
 // uuaws branches later send hrgroupcd back from the h-prefixed view.
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetSegmentContext("cbjc_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetSegmentContext("cbmo_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetSegmentContext("cbrc_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 // cbrc_cbsg fills cilboreasonchangeinassgn through the reason-for-change pair. cbrr_cbsg, below,
 // fills cilboregulatoryregion through hrreasonassgnchangecd and hrregregiondesc.
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgn", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","cilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgncd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","hcilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetSegmentContext("cbrr_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetSegmentContext("cbsh_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetSegmentContext("cbua_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 // The union affiliation combo fills cilbounionaffl. The fews branch sends hrunionaffiliationcd,
 // and the nxws, prws, suws and uuaws branches bind both items.
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetSegmentContext("cbun_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetSegmentContext("cbwe_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 // The FLSA combo's segment is named cfls_cbsg rather than taking the cb prefix of the others. The
 // name is passed as it stands and has to match whatever the service expects.
 objSvcExecuter.SetSegmentContext("cfls_cbsg", "1", true, FlowAttribute.OUTPUT, true);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 // hsg is INPUT only in this branch. The employee code and org unit id are sent, but nothing comes
 // back through hsg; all output of this service arrives through the combo segments.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INPUT, false);
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.INPUT,  "empinprimmoprmas1m","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
// As in the fews branch, this literal repeats sTaskName and has to change along with it.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The nxws branch binds the fullest hsg set in the method, 101 items. Besides the job and
// organisation items it includes assignment type and status, hierarchy chain, history, rejection,
// comments and several hidden items. The prws branch binds the same items in the same order, and
// suws binds them plus six more.
if(sServiceName.ToLower() == "ei_epra_srv_nxws") 
 {
 sTaskName = "empincprimtnext";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_nxws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","cilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntypecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","hcilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrauthstatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboauthstatus","cilboauthstatus",string.Empty);
 // Several items in this list go to hidden controls, all INOUT. These are hdnbenefitrelatedinfo
 // here and, below, hdnclustheadorgnattrib, hdnclusterheadhierarchypoint, hdnhierchyshortdesc,
 // hdnhierchycode, hdnclusterheadjobattributes, hdnreportingto, hdntextcontrol1 and hdntimestamp.
 // Whatever they hold when this branch runs is sent.
 objSvcExecuter.SetServiceDataSource("hrbenefitinfo", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnbenefitrelatedinfo","hdnbenefitrelatedinfo",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrclustheadorgnattrib", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclustheadorgnattrib","hdnclustheadorgnattrib",string.Empty);
 // hrcomname fills cilborecruitedfor, and hrdesc below fills cilbodescription. The item and
 // control names differ, and both bindings are plain INOUT.
 objSvcExecuter.SetServiceDataSource("hrcomname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborecruitedfor","cilborecruitedfor",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodescription","cilbodescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 // Effective-to date and time are bound only in the nxws, prws, suws and ueuws branches.
 objSvcExecuter.SetServiceDataSource("hrefftodate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftodate","cilboefftodate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftotime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftotime","cilboefftotime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempname","cilboempname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeestatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemployeestatus","cilboemployeestatus",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsaexempt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelflsa","cilbolabelflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 // hrgroup is OUTPUT and hrgroupcd is INOUT, the same split as the other pairs. hrunionaffiliation
 // and hrunionaffiliationcd, further down, follow it on cilbounionaffl.
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadhierarchypoint","hdnclusterheadhierarchypoint",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchyshortdesc","hdnhierchyshortdesc",string.Empty);
 // Hierarchy chain and chain description use cilbohierarchychain and cilbohierarchychaindesc.
 // These are separate from the hierarchy short-description pair bound just above and from the
 // hidden hdnhierchyshortdesc.
 objSvcExecuter.SetServiceDataSource("hrhierchain1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychain","cilbohierarchychain",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychaindesc","cilbohierarchychaindesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchycode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchycode","hdnhierchycode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhistorygt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohistorygt","cilbohistorygt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobattributes", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadjobattributes","hdnclusterheadjobattributes",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 // hrmarkfordeletion, hrauthstatus, hrrejreason and hrhistorygt are plain INOUT bindings that
 // appear only in the nxws, prws and suws branches.
 objSvcExecuter.SetServiceDataSource("hrmarkfordeletion", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomarkfordeletion","cilbomarkfordeletion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 // The new effective-from time goes to cilbonewefffromtime alongside the new date. Only the nxws,
 // prws and suws branches bind the time, while many branches bind the date.
 objSvcExecuter.SetServiceDataSource("hrnewefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffromtime","cilbonewefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnotes", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocomments","cilbocomments",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositioncode2","cilbopositioncode2",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgn", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","cilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","hcilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrrejreason", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborejreason","cilborejreason",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreportingto", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnreportingto","hdnreportingto",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelsiccode","cilbolabelsiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtextcontrol1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntextcontrol1","hdntextcontrol1",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 // hrtimestamp round-trips through the hidden hdntimestamp control. The value sent is whatever
 // that control holds when this branch runs, and the service's output can replace it.
 objSvcExecuter.SetServiceDataSource("hrtimestamp", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntimestamp","hdntimestamp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
if(sServiceName.ToLower() == "ei_epra_srv_prws") 
 {
 sTaskName = "empincprimtprev";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_prws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // Apart from the service name, the task name and the execution context, this branch configures
 // the executor exactly as the nxws branch does. An item added to one of the two needs the same
 // line in the other to keep them alike.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","cilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntypecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","hcilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrauthstatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboauthstatus","cilboauthstatus",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbenefitinfo", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnbenefitrelatedinfo","hdnbenefitrelatedinfo",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrclustheadorgnattrib", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclustheadorgnattrib","hdnclustheadorgnattrib",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcomname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborecruitedfor","cilborecruitedfor",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodescription","cilbodescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftodate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftodate","cilboefftodate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftotime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftotime","cilboefftotime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempname","cilboempname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeestatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemployeestatus","cilboemployeestatus",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsaexempt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelflsa","cilbolabelflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadhierarchypoint","hdnclusterheadhierarchypoint",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchyshortdesc","hdnhierchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchain1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychain","cilbohierarchychain",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychaindesc","cilbohierarchychaindesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchycode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchycode","hdnhierchycode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhistorygt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohistorygt","cilbohistorygt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobattributes", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadjobattributes","hdnclusterheadjobattributes",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmarkfordeletion", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomarkfordeletion","cilbomarkfordeletion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffromtime","cilbonewefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnotes", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocomments","cilbocomments",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositioncode2","cilbopositioncode2",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgn", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","cilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","hcilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrrejreason", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborejreason","cilborejreason",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreportingto", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnreportingto","hdnreportingto",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelsiccode","cilbolabelsiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtextcontrol1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntextcontrol1","hdntextcontrol1",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimestamp", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntimestamp","hdntimestamp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
if(sServiceName.ToLower() == "ei_epra_srv_suws") 
 {
 sTaskName = "empincprimspri1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_suws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 // csouinstance comes back OUTPUT into txtcsou. That is the same control the four help services
 // and the job view link fill.
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 // hrassgnno, on cilboassgnno, is bound only in this branch. The other assignment number item,
 // hrassgnno2, belongs to the supervisor controls.
 objSvcExecuter.SetServiceDataSource("hrassgnno", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassgnno","cilboassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","cilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgntypecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboassignmenttype","hcilboassignmenttype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrauthstatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboauthstatus","cilboauthstatus",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbenefitinfo", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnbenefitrelatedinfo","hdnbenefitrelatedinfo",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrclustheadorgnattrib", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclustheadorgnattrib","hdnclustheadorgnattrib",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcomname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborecruitedfor","cilborecruitedfor",string.Empty);
 // hrconfremarks is bound INOUT to cilbogrdpysetmapgt. The item and control names differ, and the
 // binding exists only in this branch.
 objSvcExecuter.SetServiceDataSource("hrconfremarks", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogrdpysetmapgt","cilbogrdpysetmapgt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 // hrdateformat here and hrtimefmt further down are two of the six items suws adds to the nxws
 // set. The others are csouinstance, hrassgnno, hrconfremarks and hremployeecode.
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprfunction","cilbosuprfunction",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodescription","cilbodescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboeeoclass","cilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftodate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftodate","cilboefftodate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftotime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftotime","cilboefftotime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboempname","cilboempname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeestatus", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemployeestatus","cilboemployeestatus",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsaexempt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelflsa","cilbolabelflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbofullparttime","cilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadhierarchypoint","hdnclusterheadhierarchypoint",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchyshortdesc","hdnhierchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchain1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychain","cilbohierarchychain",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchychaindesc","cilbohierarchychaindesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchycode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhierchycode","hdnhierchycode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhistorygt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohistorygt","cilbohistorygt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobattributes", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnclusterheadjobattributes","hdnclusterheadjobattributes",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmarkfordeletion", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomarkfordeletion","cilbomarkfordeletion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffromtime","cilbonewefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnotes", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocomments","cilbocomments",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbopositioncode2","cilbopositioncode2",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkexpunits","cilboworkexpunits",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgn", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","cilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonchangeinassgncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboreasonchangeinassgn","hcilboreasonchangeinassgn",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrrejreason", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilborejreason","cilborejreason",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreportingto", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnreportingto","hdnreportingto",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbolabelsiccode","cilbolabelsiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtextcontrol1", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntextcontrol1","hdntextcontrol1",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimestamp", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdntimestamp","hdntimestamp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkexpunits","hcilboworkexpunits",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 // The save-style branch runs through the same success gate as every other branch. When it reports
 // false, no state is recorded, and the caller receives false without an exception.
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The ueuws branch binds the business unit pair, effective-from and effective-to dates and times,
// the employment unit pair, the grade and grade set pairs, the hierarchy pair, the modification
// option pair, the new effective-from date, the workplace pair, hrtext255, the format items and
// the org unit id.
if(sServiceName.ToLower() == "ei_epra_srv_ueuws") 
 {
 sTaskName = "empincprimtlemp";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_ueuws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromdate","cilboefffromdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefffromtime","cilboefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftodate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftodate","cilboefftodate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefftotime", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboefftotime","cilboefftotime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The ugsws branch has the smallest non-empty hsg set among the numbered services: the grade pair,
// the modification option pair and the new effective-from date. Grade set is not among them.
if(sServiceName.ToLower() == "ei_epra_srv_ugsws") 
 {
 sTaskName = "empincprimtget5";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_ugsws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbocombograde","hcilbocombograde",string.Empty);
 // Only the grade description comes back OUTPUT here. The grade code goes out INOUT from the
 // h-prefixed view, as in the other grade bindings.
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoption", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","cilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmodificationoptioncd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbomodificationoption","hcilbomodificationoption",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrnewefffrmdate", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbonewefffrmdate","cilbonewefffrmdate",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The uuaws branch binds the group pair and the union affiliation pair, together with the
// employment unit pair, the org unit id and hrtext255.
if(sServiceName.ToLower() == "ei_epra_srv_uuaws") 
 {
 sTaskName = "empincprimtunon";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_epra_srv_uuaws", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);
 // The employment unit keeps its usual split in this branch: hrempunit is OUTPUT to the plain view
 // and hrouinstance1 is INOUT to hcilboemploymentunit.
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.INOUT,  "empinprimmoprmas1m","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The four help services have the shape of empinprimmoprmas1a's help branches.
if(sServiceName.ToLower() == "empincprimhdept_ser") 
 {
 sTaskName = "empincprimhdept";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhdept_ser", "empincrtprim", "empinprimmoprmas1m");
 // Each help service declares a segment named after the service, with _sseg in place of _ser. It
 // uses the same INOUT, false, false form as hsg and holds just two items.
 objSvcExecuter.SetSegmentContext("empincprimhdept_sseg", "2", false, FlowAttribute.INOUT, false);
 // csouinstance is the help service's only output, written into txtcsou.
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 // The org unit id is INPUT here, so the help call sends it but never writes hdnorgunitid back.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
if(sServiceName.ToLower() == "empincprimhhie1_ser") 
 {
 // Apart from the service, task and segment names, this branch is the same as the hdept one,
 // including its header and state blocks.
 sTaskName = "empincprimhhie1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhhie1_ser", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("empincprimhhie1_sseg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
if(sServiceName.ToLower() == "empincprimhjob_ser") 
 {
 // This branch has the same two bindings as the other help services, one org unit id in and
 // txtcsou out, under its own segment empincprimhjob_sseg.
 sTaskName = "empincprimhjob";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhjob_ser", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("empincprimhjob_sseg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
if(sServiceName.ToLower() == "empincprimhpos1_ser") 
 {
 // The last of the four help branches repeats the same pattern under empincprimhpos1_sseg. A fifth
 // help service would need its own branch shaped like these four.
 sTaskName = "empincprimhpos1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhpos1_ser", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("empincprimhpos1_sseg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// The job view link sends the org unit and job code, and fills txtcsou, as empinprimmoprmas1a's
// empincprimljobv_ser does.
if(sServiceName.ToLower() == "empincprimljove_ser") 
 {
 sTaskName = "empincprimljove";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimljove_ser", "empincrtprim", "empinprimmoprmas1m");
 objSvcExecuter.SetSegmentContext("empincprimljove_sseg", "2", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT,  "empinprimmoprmas1m","txtcsou","txtcsou",string.Empty);
 // The job code is sent INPUT from cilbojobcode, the visible control that the job branches bind
 // INOUT as hrjobcd3.
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.INPUT,  "empinprimmoprmas1m","cilbojobcode","cilbojobcode",string.Empty);
 // The org unit id reaches this service under the item name hrouinstance, not hrhdnouid as in the
 // help services, although the control is the same hdnorgunitid.
 objSvcExecuter.SetServiceDataSource("hrouinstance", FlowAttribute.INPUT,  "empinprimmoprmas1m","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,  "empinprimmoprmas1m","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,  "empinprimmoprmas1m","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1m", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
 // Reached only when none of the twenty-one tests matched. The catch turns this into the ILBO0019
 // report with the message Invalid Service and rethrows it.
 throw new Exception("Invalid Service");
 }
 catch(Exception exp)
 {
 // For sServiceName abc, the location text passed is empinprimmoprmas1m :
 // ExecuteService(sServiceName = "abc"), with code ILBO0019 and message Invalid Service. A null
 // name makes ToLower throw first, and the concatenation then renders the null as an empty string
 // between the quotes.
 FillMessageObject("empinprimmoprmas1m : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
 // The rethrow keeps the original exception, with its type and stack trace, as InnerException and
 // copies its message. The outer exception is always of type Exception, so callers catching a more
 // specific type will not match it and must look at InnerException.
 throw new Exception(exp.Message, exp);
 }
 } 
}
}
