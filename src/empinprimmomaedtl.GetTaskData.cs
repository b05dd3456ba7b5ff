/*
 * Builds the control-data reply for one task of a screen. The single method reads the session
 * manager from the current HTTP session and appends a new "ci" element to the supplied screen
 * node. It then lets ctrlState update task state against that node. For four known task names
 * under an empty tab name, a fixed set of sixty control members then render themselves with
 * RenderType.ALL into that element. After the controls, the same element goes to oCE and oDlink
 * when bCE and bLink are set, so those members get it with the controls' output already in place.
 * Any failure is recorded through FillMessageObject under the code "ILBO0017" and rethrown wrapped
 * in a new System.Exception.
 */
using System;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using System.Web;

namespace empincrtprim
{
    partial class empinprimmomaedtl :IILBO, IContext
    {
        /// <summary>
        /// Fills nodeScreenInfo with a new "ci" child holding control data for the named task, and
        /// returns nothing: the result is the change to the XML tree. sTabName must be exactly the
        /// empty string. sTaskName is matched without regard to letter case against four names.
        /// Neither string may be null. nodeScreenInfo must be non-null and must not itself be an
        /// XmlDocument, whose OwnerDocument is null, or CreateElement fails. An unknown task name
        /// is accepted: the state update and the bCE/bLink hooks still run, but no control renders.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
           
            // Everything, the session lookup and the tab-name check included, runs inside this
            // try. Every exception therefore leaves the method through the catch at the end as a
            // wrapped System.Exception, never as its original type.
            try
            {
                // HttpContext.Current is set only on a thread serving an ASP.NET request, and
                // Session is null when session state is off. The cast needs the "SessionManager"
                // entry to hold an ISessionManager. A missing entry gives null, and the next line
                // throws NullReferenceException. An entry of another type makes this cast throw
                // InvalidCastException. Both end in the catch, before anything is appended to
                // nodeScreenInfo.
                Norvano.VW.RT.Web.Core.ISessionManager oSessionMgr = (Norvano.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext = oSessionMgr.GetContextObject();
                System.Xml.XmlDocument odoc = nodeScreenInfo.OwnerDocument;
                // The element is created from the node's own OwnerDocument because
                // XmlNode.AppendChild rejects a node made by a different XmlDocument.
                System.Xml.XmlElement nodeControlInfo = odoc.CreateElement("ci");
                // Each call creates and appends its own element as the last child. Calling the
                // method twice on the same node therefore leaves two "ci" children rather than
                // reusing the first one.
                nodeScreenInfo.AppendChild(nodeControlInfo);

                // The state update runs after "ci" is attached, so it sees that child in the node.
                // nodeScreenInfo is passed by ref and may be replaced by this call. nodeControlInfo
                // keeps pointing at the element appended above, and all later output goes there
                // whatever this call does to the reference.
                ctrlState.UpdateTaskDataState("empinprimmomaedtl", sTabName, sTaskName, "USER", ref nodeScreenInfo);

                // A null sTabName throws NullReferenceException here, after "ci" is appended and
                // the state update has run, but before either switch. It is reported through the
                // catch like any other failure.
                sTabName.ToLower();



                // String switches in C# compare with ordinal, case-sensitive equality, so only the
                // exact empty string reaches the task switch. For example, sTabName "main", or a
                // single space " ", goes to the default and throws.
                switch (sTabName)
                {
                    // The empty tab name is the only tab handled here. All four task cases inside
                    // it emit the same controls.
                    case "":
                        // Lowering the task name makes the match case-insensitive.
                        // "EmpInMPrimTSave" and "empinmprimtsave" both select the same case. A
                        // null sTaskName throws NullReferenceException here and goes to the catch.
                        switch (sTaskName.ToLower())

                        {
                            // Each of the sixty calls in this case passes RenderType.ALL and the
                            // shared nodeControlInfo, so every control writes into the same "ci"
                            // element. The next three cases repeat this exact list in the same
                            // order. Adding, removing or reordering a control means editing all
                            // four lists to keep the tasks alike.
                            case "empinmprimtdelete":
                                // The calls run in source order. An exception from any control
                                // stops the list at that point, and control goes to the catch.
                                // Whatever earlier controls put into nodeControlInfo stays there,
                                // because the XML tree is not rolled back.
                                m_concilboassgnno.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobenstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobnsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocommagent.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocontstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodetefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodeteffto.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodivstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodomwork.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodtformat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempcode.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempltype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempname.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboemptype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohistorygt.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohldpuboffice.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohralocn.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobcls.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobtype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboline.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbolvsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbomodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbonewefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboprocess.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboptreg.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilborctstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboschedule.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosection.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosectiondesc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboshift.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbotanloc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined3.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined4.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboworktype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                // The m_conhdn members render with the same RenderType.ALL and the
                                // same target as the m_concilbo members before them. No member in
                                // the list gets a narrower render type.
                                m_conhdnempngou.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdngrlinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnguid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnmodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnstatinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntimestamp.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                // The m_conitk members close the list. They are rendered last,
                                // after all m_concilbo and m_conhdn members, and likewise with
                                // RenderType.ALL.
                                m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                // C# forbids falling through from a non-empty case, so each task
                                // case must end with its own break. Removing one is a compile
                                // error, not a silent merge with the next case.
                                break;
                            // Same sixty renders, in the same order, as the delete case. For the
                            // output of this switch, only the match on the task name differs, not
                            // the controls or render type emitted.
                            case "empinmprimtnext":
                                m_concilboassgnno.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobenstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobnsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocommagent.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocontstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodetefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodeteffto.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodivstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodomwork.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodtformat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempcode.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempltype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempname.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboemptype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohistorygt.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohldpuboffice.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohralocn.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobcls.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobtype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboline.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbolvsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbomodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbonewefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboprocess.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboptreg.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilborctstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboschedule.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosection.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosectiondesc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboshift.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbotanloc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined3.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined4.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboworktype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnempngou.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdngrlinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnguid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnmodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnstatinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntimestamp.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                break;
                            // Identical list again. A maintainer who changes the controls for one
                            // navigation task must decide whether the other cases should change as
                            // well, since nothing here shares the list between them.
                            case "empinmprimtprev":
                                m_concilboassgnno.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobenstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobnsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocommagent.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocontstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodetefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodeteffto.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodivstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodomwork.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodtformat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempcode.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempltype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempname.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboemptype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohistorygt.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohldpuboffice.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohralocn.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobcls.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobtype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboline.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbolvsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbomodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbonewefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboprocess.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboptreg.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilborctstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboschedule.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosection.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosectiondesc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboshift.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbotanloc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined3.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined4.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboworktype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnempngou.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdngrlinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnguid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnmodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnstatinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntimestamp.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                break;
                            // The save case also renders every control with RenderType.ALL into
                            // the same element, so a save reply carries the same control set as
                            // delete, next and prev.
                            case "empinmprimtsave":
                                m_concilboassgnno.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobenstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbobnsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocommagent.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbocontstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodetefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodeteffto.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodivstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodomwork.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbodtformat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempcode.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempltype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboempname.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboemptype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohistorygt.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohldpuboffice.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbohralocn.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobcls.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbojobtype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboline.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbolvsch.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbomodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbonewefffrom.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboprocess.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboptreg.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilborctstat.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboschedule.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosection.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbosectiondesc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboshift.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbotanloc.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined3.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilbouserdefined4.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_concilboworktype.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnempngou.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdngrlinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnguid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnmodioption.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnorgunitid.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdnstatinfo.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conhdntimestamp.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_date_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_datetime_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_longtext_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_numeric_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_01.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_02.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_03.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_04.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                m_conitk_text_05.RenderAsXML(RenderType.ALL, nodeControlInfo);
                                break;
                            // An unknown task name under the empty tab is not an error. This
                            // switch renders nothing, no exception is thrown, and execution goes
                            // on to the bCE and bLink hooks with no control output from here.
                            default:
                                //nothing
                                break;
                        }
                        // Leaves the outer switch so the hook calls below run for every task
                        // reached under the empty tab, matched or not.
                        break;
                    default:
                        // This throw is inside the try, so callers never see it as thrown. The
                        // catch records it and rethrows a new System.Exception with the same
                        // "Invalid TabName" message and this exception as InnerException. By then
                        // "ci" has already been appended and the state update has run, so those
                        // changes to the tree remain.
                        throw new System.Exception("Invalid TabName");
                }
                // The hook runs only after the switch, so oCE gets nodeControlInfo with all of the
                // task's control renders already in it. It also gets this instance and both names.
                // sTabName here is always the empty string, since any other value threw above.
                if (bCE)
                {
                    oCE.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
                    
                }
                // When both flags are set, oDlink runs after oCE and sees whatever oCE added to
                // nodeControlInfo. If oCE throws, this call is skipped and the catch handles the
                // failure.
                if (bLink) { oDlink.GetTaskData(this, sTabName, sTaskName, nodeControlInfo); }
            }
            
            catch (System.Exception oException2)
            {
                // The text names the method and its arguments. For example, tab "x" and task
                // "Save" give empinprimmomaedtl : GetTaskData(sTabName = "x", sTaskName = "Save",
                // nodeScreenInfo = "<...>" ), with two spaces before nodeScreenInfo. A null string
                // argument shows as empty, because C# concatenation treats null as "". OuterXml is
                // read from nodeScreenInfo as it stands after the state update. If that call did
                // not replace the node, the text includes the "ci" child and any renders done
                // before the failure.
                FillMessageObject(
                "" +
                "empinprimmomaedtl : GetTaskData" +
                "(" +
                "sTabName" + " = \"" + sTabName + "\", " +
                "sTaskName" + " = \"" + sTaskName + "\", " +
                " nodeScreenInfo" + " = \"" + nodeScreenInfo.OuterXml + "\" " +
                ")", "ILBO0017", oException2.Message);
                // FillMessageObject runs first, so the message is recorded even though the
                // exception still propagates. The new exception keeps only the message text at the
                // top level. The original type, such as NullReferenceException or
                // InvalidCastException, and its stack trace stay in InnerException, so callers
                // that catch specific types must look there.
                throw new System.Exception(oException2.Message, oException2);
            }
        }
    }
}
