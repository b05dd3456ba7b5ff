/*
 * Maps seventeen service names onto seventeen fixed request layouts for one executor, so most of
 * the code is binding tables rather than logic. The lowered name is tested against each literal in
 * turn, in separate if blocks. The matching block returns, so at most one layout is built per
 * call, and an unmatched name falls through to the throw at the end. A layout is a sequence of
 * segment declarations drawn from a small set of families: drop-down segments ending in _cbsg, the
 * field segments hsg and cbhsg or a single _sseg segment, the le__hdrseg header block, and
 * plf_state_segment in every service except the screen-load one. Beyond its locals, the method
 * depends only on ctrlState, the m_conhdnhdnrt_stcontrol control, FillMessageObject and the
 * session's "SessionManager" entry, and it keeps nothing of its own between calls.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
namespace empincrtprim
{
 internal partial class empinprimmoprmas1a : IILBO, IContext 
{
 /// <summary>
 /// Runs one backend service for this screen, chosen by name, and returns the executor's result.
 /// Each branch does the same steps in the same order: it sets the execution context, declares
 /// segments and binds screen controls to the service's data items, runs the service, reads the
 /// output, and records state only if the run succeeded. A false return means the service ran and
 /// reported failure, and no state is recorded. Every thrown error comes back out of the catch
 /// below as a plain Exception that wraps the original. That includes an unknown name, a missing
 /// session and a failure inside ProcessState.
 /// </summary>
 private bool ExecuteService(string sServiceName)
 {
// Stays null until a branch has run its service. It is only read after ExecuteService, so no
// branch ever passes the null value on.
string sMTD = null;
// Every path that returns assigns this from ExecuteService first, so the initial true is never
// what the caller gets back.
bool bResult = true;
// Each branch sets this before anything else. It is the name passed to ProcessState on success,
// paired with the service name tested in that branch.
string sTaskName = null;
// The try covers the session lookup as well as the name dispatch. A missing session manager, a
// null name and an unknown name therefore all reach the same catch and are all reported under
// ILBO0019.
try
{
// The session manager is read from the ASP.NET session on every call. With no current request,
// HttpContext.Current is null. With no "SessionManager" entry, the cast yields null and the next
// line throws NullReferenceException. An entry of another type throws InvalidCastException here.
// All of these are caught below.
ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
// All the context, segment and binding calls that follow configure this one executor object before
// its ExecuteService call. Nothing is sent until that call.
IServiceExecutor objSvcExecuter = objSessionMgr.GetServiceExecutor();
// Every literal is lower case, so lowering the argument is what makes the match case-insensitive:
// "EI_CPRA_SRV_ESPWS", "Ei_Cpra_Srv_Espws" and "ei_cpra_srv_espws" all select this branch. Spaces
// are not trimmed, so " ei_cpra_srv_espws" matches nothing and ends at the Invalid Service throw.
// The name is lowered again in every later test, so a name that matches only the last branch, or
// none, is lowered seventeen times before it is resolved.
if(sServiceName.ToLower() == "ei_cpra_srv_espws") 
 {
 // This id is recorded with the state on success. If the service name below changes, keep this id
 // in step with it so the recorded state still names the right task.
 sTaskName = "empincprimtgesa";
 // The service name here repeats the literal tested above. If the two drift apart, a caller asking
 // for one service gets another. The component is written in lower case here and in upper case in
 // the ProcessState call; keep each as written.
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_espws", "empincrtprim", "empinprimmoprmas1a");
 // SetServiceDataSource takes no segment argument. Each binding therefore belongs to whichever
 // segment was set most recently. Moving a line across a SetSegmentContext call moves that field
 // into a different segment of the request.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 // Each binding names the service data item, its flow, this screen, then two control-side names
 // and a format name. In this branch the hsg segment carries the effective-from date and time, the
 // formats, and the supervisor fields.
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 // The flow is chosen per binding, not inherited from the segment. hrassgnno here and hrempcode
 // below are Cold inside an hsg segment declared Hot, while every other field in it is Hot.
 objSvcExecuter.SetServiceDataSource("hrassgnno", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgnno","cilboassgnno",string.Empty);
 // From hrassgnefffrom to hrtimefmt, the bindings in this segment are sorted by data item name.
 // The same ordinal order holds inside every segment of every branch, and also in the order the
 // segments themselves are declared. Keeping new lines in that order means a side-by-side
 // comparison of two branches shows only real differences.
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 // hrdateformat and hrtimefmt always travel together with hrassgnefffrom and hrefffromtime. All
 // four are sent by the ten ei_cpra_srv_ branches other than ei_cpra_srv_uuaws. ei_cpra_srv_uuaws,
 // ei_cpra_srvinitws and the five _ser branches send none of them.
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 // hrdeptshdesc3 reads cilbosuprdepartment. hrdeptshdesc2, sent in ei_cpra_srv_suws,
 // ei_cpra_srv_tgpws and ei_cpra_srv_tpdws, reads cilbodepartmentdesc. Only the numeric suffix
 // separates the two data items, so changing the digit moves the value to the other item.
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprdepartment","cilbosuprdepartment",string.Empty);
 // The effective-from date and time come from two separate controls, cilboassgefffromdt and
 // cilboassgefffromtime. Every branch that binds one also binds the other, in the same segment and
 // with the same flow. In ei_cpra_srv_ueuws and ei_cpra_srv_ugrws, for example, both are Cold in
 // cbhsg and both are Hot in hsg.
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 // hrempcode appears only here and in ei_cpra_srv_tsuws, and both times it is Cold.
 // ei_cpra_srv_fews and ei_cpra_srv_suws send the same control Hot under hremployeecode, and
 // ei_cpra_srvinitws sends hremployeecode Cold.
 objSvcExecuter.SetServiceDataSource("hrempcode", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboempcode","cilboempcode",string.Empty);
 // hrjobtitle2 reads cilbosuprjob through its plain name. This branch sends no hrjobtitle, so the
 // only job-title data item this service receives comes from that control.
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprjob","cilbosuprjob",string.Empty);
 // Throughout the file, a data item bound through the h-prefixed name takes the same control as
 // its code companion, and one bound through the plain name takes its text. Here hrouinstance1
 // reads cilboemploymentunit through hcilboemploymentunit.
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // The numeric suffixes do not follow one pattern. hrjobtitle2 reads cilbosuprjob, but here the
 // unsuffixed hrpositiontitle reads cilbosuprposition, while hrpositiontitle2, in the branches
 // that send it, reads cilbopositiondesc. When tracing a field, check the control arguments
 // instead of inferring anything from a data item's suffix.
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprposition","cilbosuprposition",string.Empty);
 // hrsupervisor2, hrsupervisorname, hrpositiontitle, hrjobtitle2, hrdeptshdesc3 and hrassgnno2 are
 // sent as a group, all Hot. Exactly five branches send this group: this one, ei_cpra_srv_suws,
 // ei_cpra_srv_tgpws, ei_cpra_srv_tpdws and ei_cpra_srv_tsuws.
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 // None of the cilbosupr controls is ever bound through an h-prefixed name. cilbosuprassgnno,
 // cilbosuprdepartment, cilbosuprjob, cilbosuprposition, cilbosuprcode and cilbosuprname all pass
 // the same plain name twice.
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprname","cilbosuprname",string.Empty);
 // hrtext255 reads cilboautpystmappvalid. It is sent by ei_cpra_srv_espws, ei_cpra_srv_fews,
 // ei_cpra_srv_suws, ei_cpra_srv_ueuws, ei_cpra_srv_ugrws and ei_cpra_srv_uuaws. The last three
 // bind it twice, Cold in cbhsg and Hot in hsg. The four job and position branches and
 // ei_cpra_srv_tsuws do not send it.
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 // Both format bindings, this one and hrdateformat, pass string.Empty as the format name. Across
 // the whole file, the only format names used are ITKPR_1 to ITKPR_4, TWODOTTWO and THREEDOTTW.
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 // This le__hdrseg block, instance "3", with the same fourteen itk_ bindings, appears unchanged in
 // every branch. If one branch's copy is changed and the others are not, the services receive
 // different header fields.
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 // In the header block, the data item and both control-side names are the same string, so
 // itk_date_01 is both what the service sees and the control it is read from. Renaming a header
 // control therefore means editing three arguments on its line in each of the seventeen branches.
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 // itk_datetime_01 and itk_datetime_02 are controls of their own, not time views of itk_date_01
 // and itk_date_02. Each of the four is bound exactly once per branch.
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 // The block holds two dates, two datetimes, one longtext, four numerics and five texts, which
 // accounts for its fourteen bindings. itk_longtext_01 is the only longtext item.
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 // Only the four itk_numeric bindings pass a format name, ITKPR_1 to ITKPR_4, one per field in
 // order. Every other itk_ field passes string.Empty. Keep each name on its own field.
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 // plf_state_segment sends hdnrt_stcontrol from the hdnhdnrt_stcontrol control, the same control
 // whose value goes to ProcessState after the run. Every branch except ei_cpra_srvinitws ends its
 // bindings with this block.
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 // The state segment uses instance "1", like the drop-down segments, but passes false in its third
 // and fifth arguments, like hsg. Its control name, hdnhdnrt_stcontrol, is the same string later
 // passed to GetControlValue on m_conhdnhdnrt_stcontrol, so the value sent and the value recorded
 // come from one control.
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 // A false result is not an exception. It goes straight back to the caller, and the screen state
 // is left unrecorded.
 bResult = objSvcExecuter.ExecuteService();
 // The output is read immediately after the run, before anything else uses this executor. It is
 // read even when the run failed, but only used when it succeeded.
 sMTD = objSvcExecuter.GetLastOutMTD();
 // sMTD is read whether or not the run succeeded, but this block is its only consumer. On a false
 // result the method returns with sMTD discarded, and this method neither calls ctrlState nor
 // reads the state control.
 if(bResult)
 {
// This receives sServiceName exactly as the caller passed it, not the lowered form used for
// matching, so the recorded name keeps the caller's casing. The state control value is read after
// the service returns. If ProcessState throws, the catch below turns a successful run into an
// exception, and the caller never sees the true result.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 // Returning here keeps the remaining name tests from running.
 return bResult;
 }
// This branch sends the load-time set of header fields to the service. That includes the combo
// codes for business unit, EEO class, FLSA, full/part time, grade, grade set, group, hierarchy,
// job classification, salaried/hourly, union, working condition, workplace and work-experience
// unit, as well as the employee code, name and joining date.
if(sServiceName.ToLower() == "ei_cpra_srv_fews") 
 {
 // The state recorded below does not use this id; see the ProcessState call at the end of this
 // branch.
 sTaskName = "empincprimflogi";
 // Apart from the service name, every SetExecutionContext call in the file passes the same three
 // strings, "hrmsempin", "empincrtprim" and "empinprimmoprmas1a". Every ProcessState call likewise
 // passes "HRMSEMPIN", "empincrtprim" and "empinprimmoprmas1a", so a new branch copies them
 // unchanged.
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_fews", "empincrtprim", "empinprimmoprmas1a");
 // This branch declares no drop-down segments. Every combo code it sends, such as buid,
 // hrgradecode1 or hrworkplacecd, goes as an ordinary Hot field in hsg and reads the code view of
 // its control through the h-prefixed name.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 // buid is the only data item in this branch without the hr prefix. It reads the code view of
 // cilbobusinessunit. ei_cpra_srvinitws and every branch with a cbbu_cbsg segment pair it with
 // hrbusinessunitdesc, which reads the plain name of the same control.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 // hractioncd reads cilboeeoclass, so the data item and the control have unrelated names; search
 // by control when tracing this field. In ei_cpra_srvinitws the same control is also sent as
 // hreeoclassdesc through its plain name.
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 // hrassgntype is sent only here and in ei_cpra_srv_suws, both times Hot from the plain
 // cilboassgntype control.
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgntype","cilboassgntype",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 // hrdoj and hrtimeofjoin, the joining date and time, are sent by this branch, ei_cpra_srv_suws
 // and ei_cpra_srv_ueuws. The last of these sends each one twice, Cold in cbhsg and Hot in hsg.
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateofjoining","cilbodateofjoining",string.Empty);
 // hreffectivetodt comes from the hidden hdnassgneffdate control, not from a visible date field.
 // The same pairing is used in ei_cpra_srv_suws.
 objSvcExecuter.SetServiceDataSource("hreffectivetodt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnassgneffdate","hdnassgneffdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 // hremployeecode and hremployeename are sent as a pair only here and in ei_cpra_srv_suws.
 // ei_cpra_srvinitws sends hremployeecode alone, Cold, and no other branch sends the name.
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempname","cilboempname",string.Empty);
 // hrempngouid and hrouid are Warm inside the Hot hsg segment, and they read the hidden hdnempngou
 // and hdnuntou controls. No other branch sends these two.
 objSvcExecuter.SetServiceDataSource("hrempngouid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","hdnempngou","hdnempngou",string.Empty);
 // hrflsacd reads the code view of cilboflsa. hrflsaexempt below reads a different control,
 // cilbolabelflsa, so these two are not the code and text of one drop-down. The code-and-text
 // pairing on cilboflsa exists only in ei_cpra_srvinitws, as hrflsa and hrflsacd in cfls_cbsg.
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 // hrflsaexempt and, below, hrsiccodecontrol are bound only through the plain names of
 // cilbolabelflsa and cilbolabelsiccode. Neither has an h-prefixed companion in this branch.
 objSvcExecuter.SetServiceDataSource("hrflsaexempt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbolabelflsa","cilbolabelflsa",string.Empty);
 // hrfullparttimecd is sent by this branch, ei_cpra_srv_suws, ei_cpra_srv_tgpws,
 // ei_cpra_srv_tpdws, and, Warm, by ei_cpra_srvinitws. ei_cpra_srv_tgjws and ei_cpra_srv_tjdws do
 // not send it.
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofullparttime","hcilbofullparttime",string.Empty);
 // Both grade codes read their controls through the h-prefixed names hcilbocombograde and
 // hcilbocombogradeset. This branch sends no text view of either control.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 // hrgroupcd is sent Hot here and in ei_cpra_srv_suws. ei_cpra_srv_uuaws sends it Warm in
 // cbgu_cbsg and again Hot in cbhsg, and ei_cpra_srvinitws sends it Warm only.
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbogroup","hcilbogroup",string.Empty);
 // hrhdnouid reads hdnorgunitid and is bound by every branch except ei_cpra_srv_espws and
 // empincprimljobv_ser. Its flow varies. It is Hot here. It is Cold in ei_cpra_srvinitws and in
 // four of the _ser branches. In ei_cpra_srv_ueuws and ei_cpra_srv_ugrws it is Cold in cbhsg and
 // Hot in hsg, and in ei_cpra_srv_uuaws it is Hot in both.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // hrhierarchycd reads the code view of a control named cilbohierarchyshortdesc, so the control's
 // name matches the text it shows, not the code sent here. The plain view of that control is sent
 // as hrhierarchyshdesc, and only from cbhs_cbsg segments.
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 // Five codes, hractioncd, hrflsacd, hrjobclassificationcd, hrsalariedhourlycd and
 // hrworkingconditioncd, are sent by exactly the same seven branches. Those are this one,
 // ei_cpra_srv_suws, ei_cpra_srv_tgjws, ei_cpra_srv_tgpws, ei_cpra_srv_tjdws and
 // ei_cpra_srv_tpdws, all Hot, and ei_cpra_srvinitws, Warm in drop-down segments.
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 // hrouid reads hdnuntou, and no other binding in the file reads that control. hrouid1 in
 // ei_cpra_srv_tgjws reads hdnorgunitid instead, so the suffix does not mark a second copy of this
 // item.
 objSvcExecuter.SetServiceDataSource("hrouid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","hdnuntou","hdnuntou",string.Empty);
 // hrouinstance1 is sent by nine branches. Among the ei_cpra_srv_ services, only
 // ei_cpra_srv_tsuws, ei_cpra_srv_ugrws and ei_cpra_srv_uuaws leave it out, and none of the _ser
 // branches sends it.
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 // hrsiccodecontrol is sent only by this branch. Other branches send hrsiccode, which reads a
 // different control, cilbosiccode.
 objSvcExecuter.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbolabelsiccode","cilbolabelsiccode",string.Empty);
 // hrstdhourscode reads the code view of cilbocombounit. ei_cpra_srv_tgpws sends the same control
 // under the data item hrfreqcd, so data item names belong to each service and are not shared
 // across branches.
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 // hrunionaffiliationcd reads hcilbounionaffl. Apart from this branch, it goes out from
 // ei_cpra_srv_suws, ei_cpra_srv_uuaws and ei_cpra_srvinitws, the last Warm and paired with its
 // text item hrunionaffiliation. No job or position branch sends it.
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // hrworkplacecd is Hot in hsg here and in ei_cpra_srv_suws. Branches with a workplace drop-down
 // also send it Warm in that segment, ei_cpra_srv_ueuws sends it Hot in cbhsg, and
 // ei_cpra_srv_tpdws sends it Warm even in hsg.
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 // hryearcd reads the code view of cilboworkexpunitcombo. The text view goes out as hrratedfreq1,
 // and only from cbwe_cbsg in ei_cpra_srvinitws. The data item names do not match the control, so
 // trace this field by control.
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 // Here the header block follows hsg directly, with no drop-down segment in between, so every
 // binding from buid to hryearcd belongs to hsg.
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 // Declaring plf_state_segment here ends le__hdrseg. Without this call, the hdnrt_stcontrol
 // binding on the next line would be added to the header segment instead.
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 // The run is a single call with no retry. A false result skips the state update below, and an
 // exception leaves the method through the catch, so bResult is never returned.
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
// This branch and ei_cpra_srvinitws both record state under "tskstdscreeninit" rather than the id
// set at the top of the branch. Both therefore leave state under that one name.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This is the widest binding set in the file. It sends nearly every header field on the screen,
// including the cost centre, department, hierarchy chain, job and position details, supervisor
// fields, medical check and mobility flags, comments and the hidden cluster headings. If a field
// is added to the screen and has to reach this service, it must be bound here as well as in the
// branch that loads it.
if(sServiceName.ToLower() == "ei_cpra_srv_suws") 
 {
 // empincprimsprim is the name this service's state is recorded under, because this branch, unlike
 // ei_cpra_srv_fews, passes sTaskName to ProcessState.
 sTaskName = "empincprimsprim";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_suws", "empincrtprim", "empinprimmoprmas1a");
 // This branch declares no drop-down segments and no cbhsg. All of its fields therefore travel in
 // this one hsg segment, including the grade, hierarchy and workplace codes that other branches
 // also put in drop-down segments.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 // hrassgnno is Hot here but Cold in ei_cpra_srv_espws and ei_cpra_srv_tsuws. The employee code
 // goes as hremployeecode here and as hrempcode there, both from cilboempcode.
 objSvcExecuter.SetServiceDataSource("hrassgnno", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgnno","cilboassgnno",string.Empty);
 // hrassgnno2 reads cilbosuprassgnno, while hrassgnno above reads cilboassgnno. The 2 selects a
 // different control, not a second copy of the same value.
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 // This branch sends every item that ei_cpra_srv_fews sends except hrempngouid, hrouid,
 // hrflsaexempt and hrsiccodecontrol, and it binds each shared item to the same control.
 objSvcExecuter.SetServiceDataSource("hrassgntype", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgntype","cilboassgntype",string.Empty);
 // Three hidden cluster-heading controls are sent as data: hdnclusterheadingbenrelinfo here, then
 // hdnclusterheadinghierarchypoint and hdnclusterheadingjobattributes further down. They are bound
 // like any other field.
 objSvcExecuter.SetServiceDataSource("hrbenefitinfo", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnclusterheadingbenrelinfo","hdnclusterheadingbenrelinfo",string.Empty);
 // Fifteen data items are bound in no branch but this one: hrbenefitinfo, hrcomname,
 // hrconfremarks, hrdesc, hrdesc40, hrdisplaycarryover, hrempasset100, hrempprobexecp,
 // hrhierarchypoint1, hrhierarchyshdesc1, hrhierchain1, hrhierchaindesc2, hrjobattributes, hrnotes
 // and hrpayrollerror1.
 objSvcExecuter.SetServiceDataSource("hrcomname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilborecruitedfor","cilborecruitedfor",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrconfremarks", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbogrdpsetgt","cilbogrdpsetgt",string.Empty);
 // The cost centre pair, hrcostcentercd3 and hrcostcenterdescription, and the department pair,
 // hrdeptcode3 and hrdeptshdesc2, read four separate plain controls. They are sent only by this
 // branch, ei_cpra_srv_tgpws and ei_cpra_srv_tpdws.
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprdepartment","cilbosuprdepartment",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodescription","cilbodescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdesc40", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocreatecompensation","cilbocreatecompensation",string.Empty);
 // hrdisplaycarryover is the only Warm binding in this branch's hsg segment. All the others are
 // Hot.
 objSvcExecuter.SetServiceDataSource("hrdisplaycarryover", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbodisplayonly","cilbodisplayonly",string.Empty);
 // hrdivision, from cilbodivision, is sent only here and in ei_cpra_srv_tpdws.
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreffectivetodt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnassgneffdate","hdnassgneffdate",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempasset100", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempasset","cilboempasset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempcode","cilboempcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hremployeename", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempname","cilboempname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempprobexecp", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboempprobexecp","cilboempprobexecp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 // The cilbofte control carries the format name "TWODOTTWO" wherever it is bound (here,
 // ei_cpra_srv_tgpws and ei_cpra_srv_tpdws). If the name changes in one branch only, the services
 // receive the value formatted differently.
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofullparttime","hcilbofullparttime",string.Empty);
 // This branch binds the grade and grade-set codes only once, in hsg, because it declares no
 // cbgd_cbsg or cbgs_cbsg segment. ei_cpra_srv_tgjws and the branches that follow it bind them
 // twice.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // The hierarchy code goes Hot in hsg here. The hierarchy items further down, hrhierarchypoint1,
 // hrhierarchyshdesc1, hrhierchain1 and hrhierchaindesc2, read controls that no other branch
 // binds.
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnclusterheadinghierarchypoint","hdnclusterheadinghierarchypoint",string.Empty);
 // hrhierarchyshdesc1 reads the hidden hdnhiershtdesc, not cilbohierarchyshortdesc. The cbhs_cbsg
 // segments elsewhere send hrhierarchyshdesc, without the 1, from the visible control.
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhiershtdesc","hdnhiershtdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchain1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohierarchychaincode","cilbohierarchychaincode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohierarchychaindesc","cilbohierarchychaindesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobattributes", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnclusterheadingjobattributes","hdnclusterheadingjobattributes",string.Empty);
 // hrjobcd3 reads cilbojobcode. It goes out from this branch and from ei_cpra_srv_tgjws,
 // ei_cpra_srv_tgpws, ei_cpra_srv_tjdws, ei_cpra_srv_tpdws, ei_cpra_srv_ugrws and
 // empincprimljobv_ser.
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 // hrjobdesc, hrjobfamilydesc, hrjoblevelshdesc2 and hrjobtitle read four separate controls and
 // are sent by the same five branches: this one and the tgjws, tgpws, tjdws and tpdws services.
 // hrjobdesc reads cilbojobdescription and hrjobtitle reads cilbojobdesc, and those two control
 // names are easy to confuse.
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 // hrjobtitle reads cilbojobdesc here, and hrjobtitle2 on the next line reads cilbosuprjob. Only
 // this branch, ei_cpra_srv_tgpws and ei_cpra_srv_tpdws send both.
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprjob","cilbosuprjob",string.Empty);
 // hrmedcheckreqm, hrmedcheckrequired and hrmobilechk are sent as a set, all Hot. The branches
 // that send them are this one, ei_cpra_srv_tgjws, ei_cpra_srv_tgpws, ei_cpra_srv_tjdws and
 // ei_cpra_srv_tpdws.
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomobility","cilbomobility",string.Empty);
 // hrnotes reads cilbocomments, and this is the only binding of that control in the file.
 objSvcExecuter.SetServiceDataSource("hrnotes", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocomments","cilbocomments",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // hrpayrollerror1 reads cilbopaysetgt, and hrconfremarks above reads cilbogrdpsetgt. Both
 // controls are bound only in this branch.
 objSvcExecuter.SetServiceDataSource("hrpayrollerror1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopaysetgt","cilbopaysetgt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprposition","cilbosuprposition",string.Empty);
 // hrpositiontitle2 reads cilbopositiondesc. The position code comes from cilbopositioncode as
 // hrposncd, and hrpositiontitle on the line above reads cilbosuprposition.
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositiondesc","cilbopositiondesc",string.Empty);
 // The position is sent three ways: the visible code from cilbopositioncode, plus the hidden
 // hdnposncode and hdnposnctrlid controls on the next two lines. The same three bindings appear in
 // ei_cpra_srv_tgpws and ei_cpra_srv_tpdws.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposnctrlid","hdnposnctrlid",string.Empty);
 // hrreasonassgnchangecd reads the code view of cilboregulatoryregion. The same pairing is used in
 // every branch that sends it, and ei_cpra_srvinitws fills that control through the cbrr_cbsg
 // segment.
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 // hrshours reads the plain view of cilbohrs with the format name "THREEDOTTW". Every branch that
 // sends hrshours uses this same view and format.
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","cilbohrs","THREEDOTTW");
 // hrsiccode reads cilbosiccode. ei_cpra_srv_fews sends cilbolabelsiccode as hrsiccodecontrol
 // instead, and no branch sends both items.
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosiccode","cilbosiccode",string.Empty);
 // hrstdhourscode goes Hot in hsg from this branch, ei_cpra_srv_fews, ei_cpra_srv_tjdws and
 // ei_cpra_srv_tpdws. ei_cpra_srvinitws sends it Warm from cbun_cbsg.
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 // hrtipped, hrworkerscompcd and hrworkexperience are sent by the same five branches as the
 // medical check items, each Hot from a plain control.
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 // hrworkexperience reads cilboworkexp, while hryearcd, three lines down, reads the separate combo
 // control cilboworkexpunitcombo. The experience value and its unit therefore come from two
 // controls.
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // hrworkplacecd is Hot in hsg here, and this branch sends no hrworklocnlgdesc2, so only the code
 // view of cilboworkplace reaches this service.
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 // le__hdrseg is the only segment declared with instance "3". The drop-down and state segments use
 // "1", and hsg, cbhsg and the _sseg segments use "2". Only _cbsg segments pass true as the third
 // and fifth arguments. From here to the end, this branch matches ei_cpra_srv_espws line for line.
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch sends the job-related header fields. It also declares the grade and grade-set
// drop-downs as their own segments ahead of hsg.
if(sServiceName.ToLower() == "ei_cpra_srv_tgjws") 
 {
 // Each branch's sTaskName literal is different from every other's, and none of them is
 // tskstdscreeninit. The two branches that pass that literal are therefore the only ones whose
 // recorded states share a name.
 sTaskName = "empincprimtgetj";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_tgjws", "empincrtprim", "empinprimmoprmas1a");
 // Segments whose names end in _cbsg are all declared as instance "1", true, Warm, true. Each
 // holds the two bindings of one drop-down control: its plain name for the text and its h-prefixed
 // name for the code. New drop-down segments in this file follow the same form.
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 // Both bindings of this segment read cilbocombograde. hrgradecode1 takes the code through
 // hcilbocombograde, and hrgradeshdesc2 takes the text through the plain name.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 // hrgradeshdesc2, the plain view of cilbocombograde, is sent only from cbgd_cbsg segments, and no
 // branch binds it in hsg. The same holds for hrgradesetshdesc2 and cbgs_cbsg.
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 // Once hsg is declared, the calls that follow no longer belong to cbgs_cbsg. That stays true even
 // where, as with hrgradecode1 and hrgradesetcode, they repeat data items already bound in a
 // drop-down segment.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 // This branch sends neither buid nor a business-unit drop-down, so hractioncd is the first item
 // in its hsg segment.
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 // hrgradecode1 and hrgradesetcode are bound a second time here, Hot in hsg, after the Warm
 // bindings in the combo segments above. The same data item is therefore sent in two segments of
 // one request.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // hrjobcd2 and hrjobcd3 both read cilbojobcode, so they always carry the same value. Only this
 // branch sends hrjobcd2.
 objSvcExecuter.SetServiceDataSource("hrjobcd2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomobility","cilbomobility",string.Empty);
 // hrouid1 and hrhdnouid both read hdnorgunitid, so they carry the same value. hrouid1 appears
 // only in this branch.
 objSvcExecuter.SetServiceDataSource("hrouid1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // hrposncd is Cold here and in ei_cpra_srv_tjdws, but Hot in ei_cpra_srv_suws, ei_cpra_srv_tgpws
 // and ei_cpra_srv_tpdws.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 // hrsetno and hrshours both come from cilbohrs. hrsetno goes through the h-prefixed name with no
 // format, and hrshours through the plain name with "THREEDOTTW". Only this branch sends hrsetno.
 objSvcExecuter.SetServiceDataSource("hrsetno", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","hcilbohrs",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosiccode","cilbosiccode",string.Empty);
 // hrtimefmt is sent here without hrtext255. None of ei_cpra_srv_tgjws, ei_cpra_srv_tgpws,
 // ei_cpra_srv_tjdws or ei_cpra_srv_tpdws binds cilboautpystmappvalid.
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // hryearcd ends this hsg segment. Unlike ei_cpra_srv_fews and ei_cpra_srv_suws, the segment has
 // no hrworkplacecd, hrfullparttimecd, buid, hrgroupcd or hrunionaffiliationcd.
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch sends the position-related header fields. It first declares five drop-down segments:
// business unit, grade, grade set, hierarchy and workplace.
if(sServiceName.ToLower() == "ei_cpra_srv_tgpws") 
 {
 // Four ids, empincprimtgetg, empincprimtgetj, empincprimtgetp and empincprimtgets, differ only in
 // their last letter. Compare the full string when matching a recorded state to the branch that
 // wrote it.
 sTaskName = "empincprimtgetp";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_tgpws", "empincrtprim", "empinprimmoprmas1a");
 // This branch opens with five drop-down segments. Four of their code items, buid, hrgradecode1,
 // hrgradesetcode and hrworkplacecd, are bound again in hsg below. hrhierarchycd is the exception:
 // it is sent only Warm, in cbhs_cbsg.
 objSvcExecuter.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 // Inside drop-down segments, the binding order follows the data item names, not code before text.
 // Here buid comes before hrbusinessunitdesc, but in cbwc_cbsg the text item hrworklocnlgdesc2
 // comes before hrworkplacecd. The last control-side name, h-prefixed or plain, is what tells code
 // from text.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 // hrhierarchyshdesc is sent only from cbhs_cbsg segments: in this branch, ei_cpra_srv_tpdws,
 // ei_cpra_srv_ueuws and ei_cpra_srvinitws.
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 // The name cbwc_cbsg carries the cilboworkplace control here and in ei_cpra_srv_tpdws, but
 // cilboworkingcondition in ei_cpra_srvinitws. A segment name alone does not identify a drop-down,
 // so check the bindings under it.
 objSvcExecuter.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 // buid is bound twice in this branch, Warm in cbbu_cbsg and Hot here in hsg, both times through
 // hcilbobusinessunit. The code view of one control therefore reaches the service in two segments.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprdepartment","cilbosuprdepartment",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 // hrfreqcd reads the code view of cilbocombounit, the control the other branches send as
 // hrstdhourscode.
 objSvcExecuter.SetServiceDataSource("hrfreqcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofullparttime","hcilbofullparttime",string.Empty);
 // hrgradecode1 and hrgradesetcode appear here Hot, after their Warm bindings in cbgd_cbsg and
 // cbgs_cbsg. ei_cpra_srv_tgjws, ei_cpra_srv_tjdws and ei_cpra_srv_tpdws repeat the same pair in
 // the same way.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // hrworklocnlgdesc2 is Warm inside the Hot hsg segment, while hrworkplacecd on the next line is
 // Hot. Both read cilboworkplace. In ei_cpra_srv_tpdws both are Warm.
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch sends the same grade and grade-set drop-down segments and mostly the same hsg fields
// as ei_cpra_srv_tgjws. It does not send hrjobcd2, hrouid1 or hrsetno, and it adds hrstdhourscode
// from cilbocombounit.
if(sServiceName.ToLower() == "ei_cpra_srv_tjdws") 
 {
 sTaskName = "empincprimttcjd";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_tjdws", "empincrtprim", "empinprimmoprmas1a");
 // These two drop-down segments match the first two of ei_cpra_srv_tgjws exactly, down to the
 // order and flow of their four bindings.
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // As in ei_cpra_srv_tgjws, hrposncd is the one Cold binding in this hsg segment.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch sends the same drop-down segments and mostly the same hsg fields as
// ei_cpra_srv_tgpws. It adds hrdivision and hremployeecodec. It sends hrstdhourscode where that
// branch sends hrfreqcd, and binds both workplace fields as Warm.
if(sServiceName.ToLower() == "ei_cpra_srv_tpdws") 
 {
 sTaskName = "empincprimtgpsd";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_tpdws", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcentercd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcentercode","cilbocostcentercode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocostcenterdesc","cilbocostcenterdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptcode3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodepartmentdesc","cilbodepartmentdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprdepartment","cilbosuprdepartment",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdivision", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodivision","cilbodivision",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 // hremployeecodec reads cilbosuprcode, the same control as hrsupervisor2 further down, so both
 // data items carry one value. Only this branch sends hremployeecodec.
 objSvcExecuter.SetServiceDataSource("hremployeecodec", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfte", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofte","cilbofte","TWODOTTWO");
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobdesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdescription","cilbojobdescription",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobfamilydesc","cilbojobfamilydesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobleveldesc","cilbojobleveldesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobdesc","cilbojobdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedicalcheckrequirements","cilbomedicalcheckrequirements",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomedchkrequired","cilbomedchkrequired",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrmobilechk", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbomobility","cilbomobility",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositiondesc","cilbopositiondesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposncode","hdnposncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposnid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnposnctrlid","hdnposnctrlid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrshours", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbohrs","cilbohrs","THREEDOTTW");
 objSvcExecuter.SetServiceDataSource("hrsiccode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosiccode","cilbosiccode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtipped", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotipped","cilbotipped",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkerscompcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkerscompcode","cilboworkerscompcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkexperience", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexp","cilboworkexp",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 // hrworklocnlgdesc2 and hrworkplacecd are both Warm inside the Hot hsg segment. Both read
 // cilboworkplace, one through the plain name and one through the h-prefixed name.
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch sends the same supervisor-field set as ei_cpra_srv_espws, plus hrhdnouid from the
// hidden hdnorgunitid control.
if(sServiceName.ToLower() == "ei_cpra_srv_tsuws") 
 {
 sTaskName = "empincprimtgets";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_tsuws", "empincrtprim", "empinprimmoprmas1a");
 // Compared with ei_cpra_srv_espws, this hsg segment adds hrhdnouid and leaves out hrouinstance1
 // and hrtext255. The remaining twelve bindings match that branch in data item, control and flow.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 // As in ei_cpra_srv_espws, hrassgnno and hrempcode are the Cold bindings in an otherwise Hot hsg
 // segment.
 objSvcExecuter.SetServiceDataSource("hrassgnno", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgnno","cilboassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrassgnno2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprassgnno","cilbosuprassgnno",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprdepartment","cilbosuprdepartment",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrempcode", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboempcode","cilboempcode",string.Empty);
 // hrhdnouid is Hot here. ei_cpra_srv_espws, the only other branch with the Cold hrassgnno and
 // hrempcode pair, does not send hdnorgunitid at all.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobtitle2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprjob","cilbosuprjob",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrpositiontitle", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprposition","cilbosuprposition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisor2", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprcode","cilbosuprcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsupervisorname", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbosuprname","cilbosuprname",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// Segment order in this branch: four drop-down segments, then cbhsg, then the cbwp_cbsg drop-down,
// then hsg, the header block and the state block. Each binding goes with the segment set just
// above it.
if(sServiceName.ToLower() == "ei_cpra_srv_ueuws") 
 {
 sTaskName = "empincprimteunt";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_ueuws", "empincrtprim", "empinprimmoprmas1a");
 // ei_cpra_srv_ueuws, ei_cpra_srv_ugrws and ei_cpra_srv_uuaws are the only branches that declare
 // cbhsg, and in all three it is declared before hsg.
 objSvcExecuter.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","cilbobusinessunit",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 // cbhsg is declared like hsg (instance "2", false, Hot, false), but most of its bindings are
 // Cold. The same dates, formats, unit and hidden org-unit fields are sent again, Hot, in hsg
 // below.
 objSvcExecuter.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Segment_Hot, false);
 // buid is bound Hot in cbhsg. Unlike the dates and formats that follow, it is not sent again in
 // this branch's hsg segment. Its only other binding here is the Warm pair in cbbu_cbsg.
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 // Every Cold item in this cbhsg segment, from hrassgnefffrom to hrtimeofjoin, is sent again Hot
 // in hsg. The Hot items, buid, hrgradecode1, hrgradesetcode and hrworkplacecd, are not repeated
 // there.
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 // The grade and grade-set codes are the only Hot bindings in cbhsg together with hrworkplacecd.
 // Neither is repeated in this branch's hsg segment.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // hrouinstance1 is Cold here and Hot in hsg below. This is the only place in the file where it is
 // sent Cold.
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 // hrworkplacecd is sent here, Hot in cbhsg, and again Warm in cbwp_cbsg two lines down.
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 // Unlike the other drop-down segments in this branch, cbwp_cbsg is declared after cbhsg. It has
 // to stay directly above its two bindings, or they fall into cbhsg.
 objSvcExecuter.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 // This hsg segment holds the Cold-in-cbhsg items plus hrposncd. None of the drop-down codes is
 // bound in it.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdoj", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateofjoining","cilbodateofjoining",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // hrposncd is the one Cold binding in this hsg segment. It is not sent in cbhsg.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimeofjoin", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeofjoining","cilbotimeofjoining",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch declares only the grade drop-down segment before cbhsg. The grade set, job code and
// position code go as plain fields.
if(sServiceName.ToLower() == "ei_cpra_srv_ugrws") 
 {
 sTaskName = "empincprimtgetg";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_ugrws", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 // As in ei_cpra_srv_ueuws, cbhsg sends its fields Cold, except hrgradecode1, which is Hot.
 objSvcExecuter.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 // hrgradecode1 is sent Hot here and is not repeated in the hsg segment below. Every other cbhsg
 // field is sent again, Hot, in hsg.
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 // hrgradesetcode is Cold only here. Every other binding of it in the file is Hot, or Warm in a
 // drop-down segment.
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // hrjobcd3 is Cold only here and in empincprimljobv_ser. Every other binding of it, including the
 // one in this branch's hsg, is Hot.
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hrassgnefffrom", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromdt","cilboassgefffromdt",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrdateformat", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbodateformat","cilbodateformat",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrefffromtime", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboassgefffromtime","cilboassgefffromtime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 // hrposncd is Hot in this hsg segment, while ei_cpra_srv_ueuws sends it Cold in hsg. The two
 // branches differ here even though both repeat their Cold cbhsg fields, Hot, in hsg.
 objSvcExecuter.SetServiceDataSource("hrposncd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbopositioncode","cilbopositioncode",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtimefmt", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbotimeformat","cilbotimeformat",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch declares the group drop-down segment, then cbhsg and hsg.
if(sServiceName.ToLower() == "ei_cpra_srv_uuaws") 
 {
 sTaskName = "empincprimtgtun";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srv_uuaws", "empincrtprim", "empinprimmoprmas1a");
 // cbgu_cbsg is the only drop-down segment in this branch. Because of the name order, the text
 // item hrgroup comes before the code item hrgroupcd.
 objSvcExecuter.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbogroup","hcilbogroup",string.Empty);
 // The flows in this cbhsg differ from those in ei_cpra_srv_ueuws and ei_cpra_srv_ugrws. Here
 // hrhdnouid is Hot rather than Cold, so it goes Hot in both cbhsg and hsg.
 objSvcExecuter.SetSegmentContext("cbhsg", "2", false, FlowAttribute.Segment_Hot, false);
 // hrgroupcd is sent Warm in cbgu_cbsg and again Hot here in cbhsg.
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 // hrtext255 and hrunionaffiliationcd are Cold in cbhsg and sent again, Hot, in hsg below,
 // together with hrhdnouid.
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbounionaffl","hcilbounionaffl",string.Empty);
 // This hsg segment holds only three items, hrhdnouid, hrtext255 and hrunionaffiliationcd, all
 // Hot. hrgroupcd is not repeated in it.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrtext255", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilboautpystmappvalid","cilboautpystmappvalid",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","cilbounionaffl","hcilbounionaffl",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This is the screen-load service. It declares one segment per drop-down on the screen, each
// pairing a control's plain and h-prefixed names, and sends only the employee code and hidden
// org-unit id as fields.
if(sServiceName.ToLower() == "ei_cpra_srvinitws") 
 {
 // empincprimipval is set here but never passed on, because ProcessState below uses a fixed
 // literal. This branch and ei_cpra_srv_fews are the two whose sTaskName never reaches
 // ProcessState.
 sTaskName = "empincprimipval";
 objSvcExecuter.SetExecutionContext("hrmsempin", "ei_cpra_srvinitws", "empincrtprim", "empinprimmoprmas1a");
 // There are seventeen drop-down segments, from cbbu_cbsg to cfls_cbsg. Every one is declared as
 // instance "1", true, Warm, true, with exactly two Warm bindings on one control.
 objSvcExecuter.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("buid", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","hcilbobusinessunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbobusinessunit","cilbobusinessunit",string.Empty);
 // cbec_cbsg sends both views of cilboeeoclass. Other branches send only its code, as hractioncd,
 // Hot in hsg.
 objSvcExecuter.SetSegmentContext("cbec_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hractioncd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboeeoclass","hcilboeeoclass",string.Empty);
 objSvcExecuter.SetServiceDataSource("hreeoclassdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboeeoclass","cilboeeoclass",string.Empty);
 // cbeu_cbsg appears only in this branch. Other branches send only the code view of
 // cilboemploymentunit, as hrouinstance1.
 objSvcExecuter.SetSegmentContext("cbeu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrempunit", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboemploymentunit","cilboemploymentunit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrouinstance1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboemploymentunit","hcilboemploymentunit",string.Empty);
 // Ten drop-down segments are declared only in this branch: cbec_cbsg, cbeu_cbsg, cbfp_cbsg,
 // cbjc_cbsg, cbrr_cbsg, cbsh_cbsg, cbua_cbsg, cbun_cbsg, cbwe_cbsg and cfls_cbsg. Only cbbu_cbsg,
 // cbgd_cbsg, cbgs_cbsg, cbgu_cbsg, cbhs_cbsg, cbwc_cbsg and cbwp_cbsg appear in other branches.
 objSvcExecuter.SetSegmentContext("cbfp_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrfullparttimecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbofullparttime","hcilbofullparttime",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbofullparttime","cilbofullparttime",string.Empty);
 // cbgd_cbsg is the most widely declared drop-down segment. Besides this branch, it appears in
 // ei_cpra_srv_tgjws, ei_cpra_srv_tgpws, ei_cpra_srv_tjdws, ei_cpra_srv_tpdws, ei_cpra_srv_ueuws
 // and ei_cpra_srv_ugrws, always with the same two bindings.
 objSvcExecuter.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradecode1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","hcilbocombograde",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombograde","cilbocombograde",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgradesetcode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","hcilbocombogradeset",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombogradeset","cilbocombogradeset",string.Empty);
 objSvcExecuter.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrgroup", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbogroup","cilbogroup",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrgroupcd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbogroup","hcilbogroup",string.Empty);
 objSvcExecuter.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrhierarchycd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","hcilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbohierarchyshortdesc","cilbohierarchyshortdesc",string.Empty);
 objSvcExecuter.SetSegmentContext("cbjc_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrjobclassification", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbojobclassification","cilbojobclassification",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbojobclassification","hcilbojobclassification",string.Empty);
 objSvcExecuter.SetSegmentContext("cbrr_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboregulatoryregion","hcilboregulatoryregion",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrregregiondesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboregulatoryregion","cilboregulatoryregion",string.Empty);
 // Eleven text items are sent by this branch alone: hreeoclassdesc, hrempunit, hrfullparttimedesc,
 // hrjobclassification, hrregregiondesc, hrsalariedhourly, hrunionaffiliation, hrquickcodedesc,
 // hrworkingcondition, hrratedfreq1 and hrflsa.
 objSvcExecuter.SetSegmentContext("cbsh_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourly", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbosalariedhourly","cilbosalariedhourly",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbosalariedhourly","hcilbosalariedhourly",string.Empty);
 objSvcExecuter.SetSegmentContext("cbua_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliation", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbounionaffl","cilbounionaffl",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbounionaffl","hcilbounionaffl",string.Empty);
 // In cbun_cbsg the text item is named hrquickcodedesc, which matches neither the control
 // cilbocombounit nor its code item hrstdhourscode. Find it by control.
 objSvcExecuter.SetSegmentContext("cbun_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrquickcodedesc", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombounit","cilbocombounit",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrstdhourscode", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilbocombounit","hcilbocombounit",string.Empty);
 // Here cbwc_cbsg carries cilboworkingcondition. In ei_cpra_srv_tgpws and ei_cpra_srv_tpdws the
 // same segment name carries cilboworkplace.
 objSvcExecuter.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrworkingcondition", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkingcondition","cilboworkingcondition",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkingcondition","hcilboworkingcondition",string.Empty);
 objSvcExecuter.SetSegmentContext("cbwe_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrratedfreq1", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkexpunitcombo","cilboworkexpunitcombo",string.Empty);
 objSvcExecuter.SetServiceDataSource("hryearcd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkexpunitcombo","hcilboworkexpunitcombo",string.Empty);
 // Here and in ei_cpra_srv_ueuws, cbwp_cbsg carries cilboworkplace, the same control that
 // cbwc_cbsg carries in ei_cpra_srv_tgpws and ei_cpra_srv_tpdws. This branch declares both segment
 // names, one for each of two different controls.
 objSvcExecuter.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","cilboworkplace",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrworkplacecd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboworkplace","hcilboworkplace",string.Empty);
 // The name starts with cfls rather than cb, but the segment has the same form and the same pair
 // of bindings as the others.
 objSvcExecuter.SetSegmentContext("cfls_cbsg", "1", true, FlowAttribute.Segment_Warm, true);
 objSvcExecuter.SetServiceDataSource("hrflsa", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboflsa","cilboflsa",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrflsacd", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","cilboflsa","hcilboflsa",string.Empty);
 // This is the only branch that declares hsg as Cold. Both of its bindings are Cold too.
 objSvcExecuter.SetSegmentContext("hsg", "2", false, FlowAttribute.Segment_Cold, false);
 objSvcExecuter.SetServiceDataSource("hremployeecode", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilboempcode","cilboempcode",string.Empty);
 // hrhdnouid is Cold in hsg only in this branch, and it is never bound in a drop-down segment.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 // No plf_state_segment block follows the header block here, so hdnhdnrt_stcontrol is not sent to
 // this service.
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
// The state control value is still read for ProcessState, so it records whatever that control
// already holds. As in ei_cpra_srv_fews, the state goes under "tskstdscreeninit".
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This branch and the next four share one shape. Each declares a single segment named after its id
// plus _sseg, instance "2". It sends txtcsou as csouinstance (Warm) and the hidden org-unit id
// (Cold), then the usual header and state blocks.
if(sServiceName.ToLower() == "empincprimhdep1_ser") 
 {
 // In each _ser branch the id equals the service name without its _ser suffix, and the segment
 // name adds _sseg to that same stem. For example, "empincprimhdep1_ser" gives the id
 // empincprimhdep1 and the segment empincprimhdep1_sseg.
 sTaskName = "empincprimhdep1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhdep1_ser", "empincrtprim", "empinprimmoprmas1a");
 // The _sseg segment is declared with the same arguments as hsg: instance "2", false, Hot, false.
 // Yet neither of its bindings is Hot: csouinstance is Warm and hrhdnouid is Cold.
 objSvcExecuter.SetSegmentContext("empincprimhdep1_sseg", "2", false, FlowAttribute.Segment_Hot, false);
 // csouinstance is bound only in these five branches, always from txtcsou and always Warm.
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","txtcsou","txtcsou",string.Empty);
 // hrhdnouid is Cold here and in the three other _ser branches with this shape.
 // empincprimljobv_ser sends hdnorgunitid as hrouinstance instead.
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 // A _ser request carries only csouinstance, one or two Cold items, the header block and the state
 // control. That is far fewer controls than any ei_cpra_srv_ branch sends.
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This has the same shape as empincprimhdep1_ser. Only the service name, id and segment name
// differ, so a change to one of these branches likely belongs in all of them.
if(sServiceName.ToLower() == "empincprimhjo1_ser") 
 {
 sTaskName = "empincprimhjo1";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhjo1_ser", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("empincprimhjo1_sseg", "2", false, FlowAttribute.Segment_Hot, false);
 // txtcsou is the only txt-prefixed control in the file, and only these five branches read it.
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This has the same shape as empincprimhdep1_ser, with its own service name, id and segment name.
if(sServiceName.ToLower() == "empincprimhposn_ser") 
 {
 sTaskName = "empincprimhposn";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimhposn_ser", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("empincprimhposn_sseg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This has the same shape as empincprimhdep1_ser, with its own service name, id and segment name.
if(sServiceName.ToLower() == "empincprimlcpmn_ser") 
 {
 sTaskName = "empincprimlcpmn";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimlcpmn_ser", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("empincprimlcpmn_sseg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","txtcsou","txtcsou",string.Empty);
 objSvcExecuter.SetServiceDataSource("hrhdnouid", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
// Every _ser branch passes its own sTaskName here, so each records state under its own stem id,
// not under tskstdscreeninit.
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 return bResult;
 }
// This differs from the other four _ser branches. It sends the job code from cilbojobcode, and it
// sends the hidden org-unit id as hrouinstance rather than hrhdnouid, both Cold.
if(sServiceName.ToLower() == "empincprimljobv_ser") 
 {
 sTaskName = "empincprimljobv";
 objSvcExecuter.SetExecutionContext("hrmsempin", "empincprimljobv_ser", "empincrtprim", "empinprimmoprmas1a");
 objSvcExecuter.SetSegmentContext("empincprimljobv_sseg", "2", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("csouinstance", FlowAttribute.Segment_Warm,  "empinprimmoprmas1a","txtcsou","txtcsou",string.Empty);
 // This is the only _ser branch that reads a cilbo control. The other four read just txtcsou and
 // hdnorgunitid.
 objSvcExecuter.SetServiceDataSource("hrjobcd3", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","cilbojobcode","cilbojobcode",string.Empty);
 // hdnorgunitid feeds hrhdnouid, hrouid1 or hrouinstance depending on the service. If this control
 // is renamed, every branch must be updated.
 objSvcExecuter.SetServiceDataSource("hrouinstance", FlowAttribute.Segment_Cold,  "empinprimmoprmas1a","hdnorgunitid","hdnorgunitid",string.Empty);
 objSvcExecuter.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("itk_date_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_01","itk_date_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_date_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_date_02","itk_date_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_01","itk_datetime_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_datetime_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_datetime_02","itk_datetime_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_longtext_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_longtext_01","itk_longtext_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_numeric_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_01","itk_numeric_01","ITKPR_1");
 objSvcExecuter.SetServiceDataSource("itk_numeric_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_02","itk_numeric_02","ITKPR_2");
 objSvcExecuter.SetServiceDataSource("itk_numeric_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_03","itk_numeric_03","ITKPR_3");
 objSvcExecuter.SetServiceDataSource("itk_numeric_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_numeric_04","itk_numeric_04","ITKPR_4");
 objSvcExecuter.SetServiceDataSource("itk_text_01", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_01","itk_text_01",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_02", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_02","itk_text_02",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_03", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_03","itk_text_03",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_04", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_04","itk_text_04",string.Empty);
 objSvcExecuter.SetServiceDataSource("itk_text_05", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","itk_text_05","itk_text_05",string.Empty);
 objSvcExecuter.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Segment_Hot, false);
 objSvcExecuter.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Segment_Hot,  "empinprimmoprmas1a","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
 bResult = objSvcExecuter.ExecuteService();
 sMTD = objSvcExecuter.GetLastOutMTD();
 if(bResult)
 {
ctrlState.ProcessState("HRMSEMPIN",  "empincrtprim", "empinprimmoprmas1a", sMTD, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
 }
 // This is the last return. Past this block only the Invalid Service throw remains, so a new
 // service needs its own if block placed above that throw. For example, "ei_cpra_srv_xyz" fails
 // all seventeen tests, reaches the throw, and reaches the caller as an Exception with the message
 // "Invalid Service".
 return bResult;
 }
 // This is reached when no literal matched, including for an empty name. It is thrown inside the
 // try, so it is reported and rethrown by the catch like any other failure.
 throw new Exception("Invalid Service");
 }
 catch(Exception exp)
 {
 // This context string is the only part of the report that names the service, because ILBO0019 is
 // the same for every branch and for unknown names. For example, the name "EI_CPRA_SRV_FEWS"
 // gives: empinprimmoprmas1a : ExecuteService(sServiceName = "EI_CPRA_SRV_FEWS"). A null name
 // gives sServiceName = "", because concatenating null yields an empty string.
 FillMessageObject("empinprimmoprmas1a : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
 // The caller gets a plain Exception with the same message and the original as InnerException.
 // Code that needs the original type or its stack trace has to look at InnerException.
 throw new Exception(exp.Message, exp);
 }
 } 
}
}
