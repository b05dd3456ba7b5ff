/*
 * Applies screen state sent as XML to this screen's controls, runs the steps that prepare the
 * screen before display, and reads and writes this screen's context values. UpdateScreenData sets
 * the focus and scroll context values through SetContextValue, then passes each control node to
 * the control field chosen by the node's "n" attribute. The three PreProcess methods get the data
 * broker or call services through the session's "SessionManager" object; PreProcess1 also empties
 * ctrlState first. Context values normally live in htContextItems, but three names are kept in
 * hidden controls instead. Every public method here reports a failure through FillMessageObject
 * with its own ILBO code, then rethrows it wrapped.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.UI;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Ui.Norvano.Utility;

namespace empincrtprim
{
    internal partial class empinprimmoprmas1m : IILBO, IContext
    {
        /// <summary>
        /// Copies one screen snapshot into the controls. nodeScreenInfo carries the attributes
        /// "fc", "ihsp" and "ivsp" and, as its first child, a node whose children each describe one
        /// control. The screen has no tabs, so an empty sTabName is the only value accepted.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                XmlNode nodeTabInfo;
                XmlNode nodeControlInfo;

                ISessionManager oSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IContext oContext = oSM.GetContextObject();
                string sSelTask = (string)oContext.GetContextValue("SCT_CURRENT_TASK");
                sTabName.ToLower();
                // Any non-empty tab name is rejected here, before any control is touched. The
                // exception is caught below, reported as ILBO0010 and rethrown.
                if (sTabName == string.Empty)				//No Tab
                {
                    // The focus control and the horizontal and vertical scroll positions become
                    // ordinary context entries, since none of these names is one of the three
                    // routed to hidden controls in SetContextValue. If one of the three attributes
                    // is absent, the indexer returns null and reading Value throws, so no control
                    // gets updated.
                    SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
                    SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
                    SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
                }
                else
                    throw new Exception("Invalid TabName");

                // Only the first child of the screen node is read as the control list. Any further
                // children are ignored.
                nodeTabInfo = nodeScreenInfo.ChildNodes[0];
                for (int i = 0; i < nodeTabInfo.ChildNodes.Count; i++)
                {
                    // Controls are updated in document order. If a later node fails, the nodes
                    // before it have already changed their controls, so a failure can leave the
                    // screen partly updated.
                    nodeControlInfo = nodeTabInfo.ChildNodes[i];

                    // The "n" attribute must exactly match a case label, because string switches
                    // are case-sensitive. For example, n="cilboempcode" goes to m_concilboempcode,
                    // while "CILBOEMPCODE" falls to the default case. A missing "n" attribute
                    // throws before the switch runs.
                    switch (nodeControlInfo.Attributes["n"].Value)
                    {
                       	// Each case hands the whole control node to the matching field's
                       	// UpdateControlData, which reads the node itself. Adding a control to the
                       	// screen means adding a case here as well, or its node will be rejected.
                       	case "cilboassgnno":
							m_concilboassgnno.UpdateControlData(nodeControlInfo);
							break;

						case "cilboassignmenttype":
							m_concilboassignmenttype.UpdateControlData(nodeControlInfo);
							break;

						case "cilboauthstatus":
							m_concilboauthstatus.UpdateControlData(nodeControlInfo);
							break;

						case "cilboautpystmappvalid":
							m_concilboautpystmappvalid.UpdateControlData(nodeControlInfo);
							break;

						case "cilbobusinessunit":
							m_concilbobusinessunit.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocombograde":
							m_concilbocombograde.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocombogradeset":
							m_concilbocombogradeset.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocombounit":
							m_concilbocombounit.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocomments":
							m_concilbocomments.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocostcentercode":
							m_concilbocostcentercode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbocostcenterdesc":
							m_concilbocostcenterdesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodateofjoining":
							m_concilbodateofjoining.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodepartmentcode":
							m_concilbodepartmentcode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodepartmentdesc":
							m_concilbodepartmentdesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodescription":
							m_concilbodescription.UpdateControlData(nodeControlInfo);
							break;

						case "cilbodivision":
							m_concilbodivision.UpdateControlData(nodeControlInfo);
							break;

						case "cilboeeoclass":
							m_concilboeeoclass.UpdateControlData(nodeControlInfo);
							break;

						case "cilboefffromdate":
							m_concilboefffromdate.UpdateControlData(nodeControlInfo);
							break;

						case "cilboefffromtime":
							m_concilboefffromtime.UpdateControlData(nodeControlInfo);
							break;

						case "cilboefftodate":
							m_concilboefftodate.UpdateControlData(nodeControlInfo);
							break;

						case "cilboefftotime":
							m_concilboefftotime.UpdateControlData(nodeControlInfo);
							break;

						case "cilboempcode":
							m_concilboempcode.UpdateControlData(nodeControlInfo);
							break;

						case "cilboemployeeasset":
							m_concilboemployeeasset.UpdateControlData(nodeControlInfo);
							break;

						case "cilboemployeestatus":
							m_concilboemployeestatus.UpdateControlData(nodeControlInfo);
							break;

						case "cilboemploymentunit":
							m_concilboemploymentunit.UpdateControlData(nodeControlInfo);
							break;

						case "cilboempname":
							m_concilboempname.UpdateControlData(nodeControlInfo);
							break;

						case "cilboflsa":
							m_concilboflsa.UpdateControlData(nodeControlInfo);
							break;

						case "cilbofte":
							m_concilbofte.UpdateControlData(nodeControlInfo);
							break;

						case "cilbofullparttime":
							m_concilbofullparttime.UpdateControlData(nodeControlInfo);
							break;

						case "cilbogrdpysetmapgt":
							m_concilbogrdpysetmapgt.UpdateControlData(nodeControlInfo);
							break;

						case "cilbogroup":
							m_concilbogroup.UpdateControlData(nodeControlInfo);
							break;

						case "cilbohierarchychain":
							m_concilbohierarchychain.UpdateControlData(nodeControlInfo);
							break;

						case "cilbohierarchychaindesc":
							m_concilbohierarchychaindesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbohierarchyshortdesc":
							m_concilbohierarchyshortdesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbohistorygt":
							m_concilbohistorygt.UpdateControlData(nodeControlInfo);
							break;

						case "cilbohrs":
							m_concilbohrs.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobclassification":
							m_concilbojobclassification.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobcode":
							m_concilbojobcode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobdesc":
							m_concilbojobdesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobdescription":
							m_concilbojobdescription.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobfamilydesc":
							m_concilbojobfamilydesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbojobleveldesc":
							m_concilbojobleveldesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilbolabelflsa":
							m_concilbolabelflsa.UpdateControlData(nodeControlInfo);
							break;

						case "cilbolabelsiccode":
							m_concilbolabelsiccode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbomarkfordeletion":
							m_concilbomarkfordeletion.UpdateControlData(nodeControlInfo);
							break;

						case "cilbomedchkrequired":
							m_concilbomedchkrequired.UpdateControlData(nodeControlInfo);
							break;

						case "cilbomedicalcheckrequirements":
							m_concilbomedicalcheckrequirements.UpdateControlData(nodeControlInfo);
							break;

						case "cilbomobility":
							m_concilbomobility.UpdateControlData(nodeControlInfo);
							break;

						case "cilbomodificationoption":
							m_concilbomodificationoption.UpdateControlData(nodeControlInfo);
							break;

						case "cilbonewefffrmdate":
							m_concilbonewefffrmdate.UpdateControlData(nodeControlInfo);
							break;

						case "cilbonewefffromtime":
							m_concilbonewefffromtime.UpdateControlData(nodeControlInfo);
							break;

						case "cilbopositioncode2":
							m_concilbopositioncode2.UpdateControlData(nodeControlInfo);
							break;

						case "cilbopositiondesc":
							m_concilbopositiondesc.UpdateControlData(nodeControlInfo);
							break;

						case "cilboprobationexcep":
							m_concilboprobationexcep.UpdateControlData(nodeControlInfo);
							break;

						case "cilboreasonchangeinassgn":
							m_concilboreasonchangeinassgn.UpdateControlData(nodeControlInfo);
							break;

						case "cilborecruitedfor":
							m_concilborecruitedfor.UpdateControlData(nodeControlInfo);
							break;

						case "cilboregulatoryregion":
							m_concilboregulatoryregion.UpdateControlData(nodeControlInfo);
							break;

						case "cilborejreason":
							m_concilborejreason.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosalariedhourly":
							m_concilbosalariedhourly.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosiccode":
							m_concilbosiccode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprassgnno":
							m_concilbosuprassgnno.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprcode":
							m_concilbosuprcode.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprfunction":
							m_concilbosuprfunction.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprjob":
							m_concilbosuprjob.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprname":
							m_concilbosuprname.UpdateControlData(nodeControlInfo);
							break;

						case "cilbosuprposition":
							m_concilbosuprposition.UpdateControlData(nodeControlInfo);
							break;

						case "cilbotimeformat":
							m_concilbotimeformat.UpdateControlData(nodeControlInfo);
							break;

						case "cilbotimeofjoining":
							m_concilbotimeofjoining.UpdateControlData(nodeControlInfo);
							break;

						case "cilbotipped":
							m_concilbotipped.UpdateControlData(nodeControlInfo);
							break;

						case "cilbounionaffl":
							m_concilbounionaffl.UpdateControlData(nodeControlInfo);
							break;

						case "cilboworkerscompcode":
							m_concilboworkerscompcode.UpdateControlData(nodeControlInfo);
							break;

						case "cilboworkexp":
							m_concilboworkexp.UpdateControlData(nodeControlInfo);
							break;

						case "cilboworkexpunits":
							m_concilboworkexpunits.UpdateControlData(nodeControlInfo);
							break;

						case "cilboworkingcondition":
							m_concilboworkingcondition.UpdateControlData(nodeControlInfo);
							break;

						case "cilboworkplace":
							m_concilboworkplace.UpdateControlData(nodeControlInfo);
							break;

						// The names starting with "hdn" follow the same rule as the visible
						// controls: each one maps to the field of the same name with an "m_con"
						// prefix.
						case "hdnbenefitrelatedinfo":
							m_conhdnbenefitrelatedinfo.UpdateControlData(nodeControlInfo);
							break;

						case "hdnclusterheadhierarchypoint":
							m_conhdnclusterheadhierarchypoint.UpdateControlData(nodeControlInfo);
							break;

						case "hdnclusterheadjobattributes":
							m_conhdnclusterheadjobattributes.UpdateControlData(nodeControlInfo);
							break;

						case "hdnclustheadorgnattrib":
							m_conhdnclustheadorgnattrib.UpdateControlData(nodeControlInfo);
							break;

						case "hdnempngou":
							m_conhdnempngou.UpdateControlData(nodeControlInfo);
							break;

						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeControlInfo);
							break;

						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControlInfo);
							break;

						case "hdnhierchycode":
							m_conhdnhierchycode.UpdateControlData(nodeControlInfo);
							break;

						case "hdnhierchyshortdesc":
							m_conhdnhierchyshortdesc.UpdateControlData(nodeControlInfo);
							break;

						case "hdnlaunchcontext":
							m_conhdnlaunchcontext.UpdateControlData(nodeControlInfo);
							break;

						case "hdnorgunitid":
							m_conhdnorgunitid.UpdateControlData(nodeControlInfo);
							break;

						case "hdnposncode":
							m_conhdnposncode.UpdateControlData(nodeControlInfo);
							break;

						case "hdnposnctrlid":
							m_conhdnposnctrlid.UpdateControlData(nodeControlInfo);
							break;

						case "hdnreportingto":
							m_conhdnreportingto.UpdateControlData(nodeControlInfo);
							break;

						case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(nodeControlInfo);
							break;

						case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(nodeControlInfo);
							break;

						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeControlInfo);
							break;

						case "hdnuntou":
							m_conhdnuntou.UpdateControlData(nodeControlInfo);
							break;

						// These "itk_" controls are handled the same way as the others above. They
						// get no special treatment in this method.
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeControlInfo);
							break;

						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeControlInfo);
							break;

						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeControlInfo);
							break;

						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeControlInfo);
							break;

						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeControlInfo);
							break;

						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeControlInfo);
							break;

						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeControlInfo);
							break;

						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeControlInfo);
							break;

						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeControlInfo);
							break;

						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeControlInfo);
							break;

						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeControlInfo);
							break;

						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeControlInfo);
							break;

						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeControlInfo);
							break;

						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeControlInfo);
							break;

						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeControlInfo);
							break;

						case "txtcsou":
							m_contxtcsou.UpdateControlData(nodeControlInfo);
							break;

						// This case calls the field plfrt_glv_ctrlpublish by that exact name,
						// without the "m_con" prefix that the other cases use.
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControlInfo);
							break;

                        // An unknown control name ends the whole update at that node. Nodes after
                        // it are skipped, and the error surfaces as ILBO0010.
                        default:
                            throw new Exception("Invalid ControlID");
                    }
                }
            }
            catch (Exception e)
            {
                // The message records the tab name and the full XML that was passed in. An error
                // already raised by SetContextValue is reported again here, so one failure can
                // produce both ILBO0015 and ILBO0010.
                FillMessageObject("empinprimmoprmas1m : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                // The original exception is kept as the inner exception, so callers still see the
                // first cause and its stack.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The first preparation step. It resets the stored control state and then moves data
        /// through the data broker for component "empincrtprim" and screen "empinprimmoprmas1m". It
        /// returns true whenever no exception is thrown.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                // ctrlState may be null here. In that case the clear is skipped and the rest of
                // the step still runs.
                if (ctrlState != null)
                {
                    ctrlState.Clear();
                }
                {
                    IDataBroker oDB;
                    // The session must hold an ISessionManager under "SessionManager". If it does
                    // not, the cast or the call fails, and the failure is reported as ILBO0011.
                    ISessionManager oSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                    oDB = oSM.GetDataBroker();
                    // This call is not guarded on its own, so a failure here leaves this step
                    // through the outer handler.
                    oDB.Transfer(TransferDirection.In, "empincrtprim", "empinprimmoprmas1m");
                    try
                    {
	                    oDB.Transfer(TransferDirection.In, "empincrtprim", "empinprimmoprmas1m");		
                    }
                    catch(Exception)
                    {}
                }
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("empinprimmoprmas1m : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The second preparation step. It runs service "ei_epra_srv_inws", then performs a data
        /// broker transfer for this screen, and returns the result of the service.
        /// </summary>
        public bool PreProcess2()
        {
			// retVal is only returned once both the service call and the transfer have succeeded.
			// A failure in either one throws instead of returning false.
			bool retVal = false;
            try
            {
                IDataBroker oDB;
                ISessionManager oSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                oDB = oSM.GetDataBroker();
			    // The service runs before the transfer. If the service throws, the transfer never
			    // happens.
			    retVal = ExecuteService("ei_epra_srv_inws");
				oDB.Transfer(TransferDirection.In, "empincrtprim", "empinprimmoprmas1m");
			    return retVal;
			}
			catch (Exception e)
			{
			    FillMessageObject("empinprimmoprmas1m : PreProcess2()", "ILBO0012", e.Message);
			    throw new Exception(e.Message, e);
			}
		}

        /// <summary>
        /// The third preparation step only runs service "ei_epra_srv_fews" and passes its result
        /// straight back. It does no data broker transfer.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                // Any failure from ExecuteService is reported as ILBO0013 and rethrown wrapped.
                return ExecuteService("ei_epra_srv_fews");
            }
            catch (Exception e)
            {
                FillMessageObject("empinprimmoprmas1m : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reads a context value by name. Three names are read from hidden controls and every other
        /// name from htContextItems, so the result depends on which store the name belongs to.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // The three names checked here are the only ones that bypass htContextItems. Every
                // other name is looked up in that table unchanged, with no change of case.
                if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    return htContextItems[sContextName];
                else
                {
                    // Each of these names reads from its own control, using the control's own id
                    // as the key. The three ifs are exclusive because the name is one of the three
                    // checked above.
                    if(sContextName == "ICT_PARENTCOMPONENT")
                        return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                    if(sContextName == "ICT_PARENTOU")
                        return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
                    if(sContextName == "ICT_LAUNCHINGOU")
                        return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                    // This line is reached only if none of the three names matched, which the
                    // condition above does not allow. The value returned comes from whichever
                    // control is named.
                    return null;
                }
            }
            catch (Exception e)
            {
                // Reported as ILBO0014, with the requested name included in the message.
                FillMessageObject("empinprimmoprmas1m : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Writes a context value. It uses the same split as GetContextValue, so a value set under
        /// a name is read back from the same store.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                // For an ordinary name the value is stored as passed, with no conversion, and any
                // existing entry under that name is replaced. Storing null is allowed.
                if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    htContextItems[sContextName] = sContextValue;
                else
                {
                    // The three routed names need a string value. Any other type makes the cast
                    // throw InvalidCastException, which is reported as ILBO0015. A null value
                    // casts without error and is passed to the control as null.
                    if(sContextName == "ICT_PARENTCOMPONENT")
                        m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                    if(sContextName == "ICT_PARENTOU")
                        m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                    if(sContextName == "ICT_LAUNCHINGOU")
                        m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
                }
            }
            catch (Exception e)
            {
                // The value is joined into the message by string concatenation, so a null value
                // shows up as an empty string.
                FillMessageObject("empinprimmoprmas1m : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
    }
}
