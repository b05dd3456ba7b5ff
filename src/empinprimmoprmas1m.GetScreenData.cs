/*
 * Builds the XML description of this screen inside nodeScreenInfo. It adds an "ii" element with
 * page status, active tab, task type, focus and scroll values, and optional data-link tasks. A
 * "dti" list names tabs to disable where navigation is not authorized, a "ci" element holds every
 * control's rendered state, and launch, glossary, control-extension and "ddt" content follows. It
 * reads and writes both the session context taken from the HTTP session's SessionManager and this
 * object's own context values. Only an empty tab name is served fully; any failure is passed to
 * FillMessageObject and rethrown wrapped.
 */
using Norvano.VW.RT.Web.Core;
using System;
using System.Xml;
using System.Web;
using System.Collections;
using System.Collections.Generic;

namespace empincrtprim
{
    partial class empinprimmoprmas1m : IILBO, IContext
    {
	public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
	{
		try
		{
			// Every element is created from nodeScreenInfo's owner document, because an
			// XmlDocument refuses to append nodes that were created by a different document.
			XmlDocument objXmlDoc = nodeScreenInfo.OwnerDocument;
			XmlElement objXmlElem;
			// The session must hold a "SessionManager" entry; if it is missing, the call on the
			// next line fails, and the outer catch reports and rethrows that failure.
			ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			IContext oContext = oSessionManager.GetContextObject();
			IAuthorizedActivitiesAndOULists oAuthorizedInfo;
			oAuthorizedInfo = oSessionManager.GetAuthorizedInfoObject();
			//<ctrl_info_attributes>

			objXmlElem = objXmlDoc.CreateElement("ii");
			// The "ii" element is appended first, so it is always the first child this method adds
			// to nodeScreenInfo.
			nodeScreenInfo.AppendChild(objXmlElem);
			// objXmlElem is reused below for "dti" and "ci", so this reference keeps the "ii"
			// element reachable for the focus and scroll attributes set later.
			XmlElement objXmlElemInfo = objXmlElem;
			//<ctrl_info_attributes><ctrl_info_attribute key_value = "attpagestatus" attribute_name= "attpagestatus" attribute_value= "0"/>
			objXmlElem.SetAttribute("dst", "0");
			//</ctrl_info_attributes>
			oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
			// An empty tab name means the whole screen is requested; only this branch adds task
			// type, data links, control state and the extra content.
			if (sTabName == string.Empty)
			{
				//<ctrl_info_attributes><ctrl_info_attribute key_value = "attactivetabs" attribute_name= "attactivetabs" attribute_value= "ICT_ACTIVE_TAB"/>
				objXmlElem.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
				// Takes the session's last task type as this screen's help type only once: the
				// session must say HELP, a parent ILBO must be set, and no help type may be stored
				// yet.
				if ((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
				{
					// The session value is copied into this object's own context, so the HELP
					// decision survives after the session value is cleared below.
					SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
				}
				// On a later call the stored value decides the task type, even though the session
				// value may already be empty.
				if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
				{
					//<ctrl_info_attributes><ctrl_info_attribute key_value = "attTaskType" attribute_name= "attTaskType" attribute_value= "HELP"/>
					objXmlElem.SetAttribute("ttype", "HELP");
					// The session marker is consumed here; reset to empty, it can no longer
					// satisfy the check above.
					oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
				}
				else
				{
					// Storing "NOTHELP" makes the help type non-null, so the check above cannot
					// turn this screen into a help task on a later call.
					SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
					//<ctrl_info_attributes><ctrl_info_attribute key_value = "attTaskType" attribute_name= "attTaskType" attribute_value= "NOTHELP"/>
					objXmlElem.SetAttribute("ttype", "NOTHELP");
				}
				// Data-link task lists and task data are added only when oDlink is set; otherwise
				// neither the select-link items nor the "dlink" element appear.
				if (oDlink != null)
				{
			    
		    
					Hashtable oDlinkTasks = new Hashtable();
					oDlinkTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
					if (oDlinkTasks != null && oDlinkTasks.Count > 0)
					{
				    
						// The array is one slot longer than the task count so that keys can start
						// at index 1; slot 0 stays null and is never used.
						string[] sarrKeyArray = new string[oDlinkTasks.Count + 1];
						// Keys are copied in the Hashtable's own enumeration order, which has no
						// defined sort, so item order follows that order. For example, 3 tasks
						// give an array of length 4 and list items 1, 2 and 3.
						oDlinkTasks.Keys.CopyTo(sarrKeyArray,1);
						for (int i = 1; i < sarrKeyArray.Length; i++ )
						{
					    
							// Each task fills two lists at the same index: its key goes to
							// "itk_select_link_hv" and its value text to "itk_select_link".
							m_conitk_select_link.AddListItem("itk_select_link_hv", i, sarrKeyArray[i]);
							m_conitk_select_link.AddListItem("itk_select_link", i, oDlinkTasks[sarrKeyArray[i]].ToString());
					    
						}
				    
					}
			
					// The task data node returned for this screen and the login language is copied
					// whole into the output.
					XmlNode nodeIlboTasksData = oDlink.GetIlboTaskData("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m", ((string)oContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
					if (nodeIlboTasksData != null)
					{
						XmlElement objXmlElemIlboTasksData = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
						// Setting InnerXml to the returned node's OuterXml nests that node, tag
						// included, inside the new "dlink" element.
						objXmlElemIlboTasksData.InnerXml = nodeIlboTasksData.OuterXml;
						nodeScreenInfo.AppendChild(objXmlElemIlboTasksData);
					}
		    
				}
		    
			}
			//<disabled_tabs>
			objXmlElem = objXmlDoc.CreateElement("dti");
			// "dti" is appended even when every navigation below is authorized, in which case it
			// stays empty.
			nodeScreenInfo.AppendChild(objXmlElem);
			//<disabled_tabs><disabled_tab name = "LCompanyEd">
			if (!(oAuthorizedInfo.IsNavigationAuthorized("empincrtprim", "EMPINRecEmPr")))
			{
				// Each navigation that is not authorized adds one "t" child, whose "n" attribute
				// names the tab to disable; up to four can be added.
				XmlElement objXmlElem_LCOMPANYED = objXmlDoc.CreateElement("t");
				objXmlElem_LCOMPANYED.SetAttribute("n", "EMPINCPrimRecEmPrEd");
				objXmlElem.AppendChild(objXmlElem_LCOMPANYED);
			}
			//<disabled_tabs><disabled_tab name = "LLEOEMED">
			if (!(oAuthorizedInfo.IsNavigationAuthorized("empincrtprim", "PERINRecEOEM")))
			{
				XmlElement objXmlElem_LLEOEMED = objXmlDoc.CreateElement("t");
				objXmlElem_LLEOEMED.SetAttribute("n", "EMPINCPrimLEOEMEd");
				objXmlElem.AppendChild(objXmlElem_LLEOEMED);
			}
			//<disabled_tabs><disabled_tab name = "LMEMPRMASTERED">
			if (!(oAuthorizedInfo.IsNavigationAuthorized("empincrtprim", "PERINRecMAst")))
			{
				XmlElement objXmlElem_LMEMPRMASTERED = objXmlDoc.CreateElement("t");
				objXmlElem_LMEMPRMASTERED.SetAttribute("n", "EMPINCPrimRecMAstEd");
				objXmlElem.AppendChild(objXmlElem_LMEMPRMASTERED);
			}
			//<disabled_tabs><disabled_tab name = "LGENVAllHierrarchyJobSuccessor">
			if (!(oAuthorizedInfo.IsNavigationAuthorized("empincrtprim", "UTSTRVewVJob")))
			{
				XmlElement objXmlElem_LGENVALLHIERRARCHYJOBSUCCESSOR = objXmlDoc.CreateElement("t");
				objXmlElem_LGENVALLHIERRARCHYJOBSUCCESSOR.SetAttribute("n", "EMPINCPrimLJoVe");
				objXmlElem.AppendChild(objXmlElem_LGENVALLHIERRARCHYJOBSUCCESSOR);
			}

			// "ci" is appended before UpdateTaskDataState runs, and nodeScreenInfo is passed to it
			// by ref.
			objXmlElem = objXmlDoc.CreateElement("ci");
			nodeScreenInfo.AppendChild(objXmlElem);
			// This runs for any tab name, including a non-empty one that is rejected with an
			// exception further down.
			ctrlState.UpdateTaskDataState("empinprimmoprmas1m", sTabName, string.Empty, "USER", ref nodeScreenInfo);
			//<control_initializations>
			//Screen Level Initialization
			if (sTabName == string.Empty)
			{
			    
				// Focus control and scroll positions are written onto the "ii" element kept
				// earlier, not onto "ci".
				objXmlElemInfo.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
				objXmlElemInfo.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
				// The horizontal scroll position is reset to "0" once copied, so it is applied for
				// a single render; the focus control is not reset.
				SetContextValue("ICT_ILBOHSP", "0");
				objXmlElemInfo.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
				SetContextValue("ICT_ILBOVSP", "0");
				// Every control renders its full state into the "ci" element, and call order sets
				// the order of children inside it.
				m_concilboassgnno.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboassignmenttype.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboauthstatus.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbobusinessunit.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocombograde.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocombogradeset.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocombounit.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocomments.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocostcentercode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbocostcenterdesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodateformat.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodateofjoining.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodepartmentcode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodescription.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbodivision.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboeeoclass.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboefffromdate.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboefffromtime.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboefftodate.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboefftotime.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboempcode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboemployeeasset.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboemployeestatus.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboemploymentunit.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboempname.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboflsa.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbofte.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbofullparttime.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbogrdpysetmapgt.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbogroup.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbohierarchychain.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbohierarchychaindesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbohistorygt.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbohrs.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobclassification.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobcode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobdesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobdescription.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbojobleveldesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbolabelflsa.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbolabelsiccode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbomarkfordeletion.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbomedchkrequired.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbomobility.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbomodificationoption.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbonewefffrmdate.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbonewefffromtime.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbopositioncode2.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbopositiondesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboprobationexcep.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboreasonchangeinassgn.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilborecruitedfor.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboregulatoryregion.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilborejreason.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosalariedhourly.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosiccode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprassgnno.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprcode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprfunction.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprjob.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprname.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbosuprposition.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbotimeformat.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbotimeofjoining.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbotipped.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilbounionaffl.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboworkerscompcode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboworkexp.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboworkexpunits.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboworkingcondition.RenderAsXML(RenderType.ALL, objXmlElem);
				m_concilboworkplace.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnclustheadorgnattrib.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnempngou.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnguid.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnhierchycode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnhierchyshortdesc.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnlaunchcontext.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnorgunitid.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnposncode.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnposnctrlid.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnreportingto.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdntimestamp.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conhdnuntou.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_date_01.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_date_02.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_datetime_01.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_datetime_02.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_longtext_01.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_numeric_01.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_numeric_02.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_numeric_03.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_numeric_04.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_text_01.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_text_02.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_text_03.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_text_04.RenderAsXML(RenderType.ALL, objXmlElem);
				m_conitk_text_05.RenderAsXML(RenderType.ALL, objXmlElem);
				m_contxtcsou.RenderAsXML(RenderType.ALL, objXmlElem);
				// The select-link control renders last, after it may have received data-link list
				// items above.
				m_conitk_select_link.RenderAsXML(RenderType.ALL, objXmlElem);
				//</control_initializations>
				//</ctrl_info_attributes>
			    
				//<ifb_JS>
				try
				{
					 
					// Everything in this try block is optional extra content; any exception here
					// is swallowed, which skips the remaining pieces while keeping elements
					// already appended.
					string Launch_Context_content = string.Empty;
					Plf.Ui.Norvano.Utility.MLLaunchState mllaunchobj =new Plf.Ui.Norvano.Utility.MLLaunchState();
					Launch_Context_content = mllaunchobj.GetLaunchContent("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m", sTabName, null);
					// The launch helper is cleared as soon as its content has been read.
					mllaunchobj.Clear();
					// Null or empty launch content becomes "", so the "st" element is always
					// appended, even when empty.
					if (string.IsNullOrEmpty(Launch_Context_content))
					{
					    Launch_Context_content = "";
					}
					XmlElement objXmlElemLaunch_Context = nodeScreenInfo.OwnerDocument.CreateElement("st");
					// Assigning InnerXml parses the string; content that is not well-formed
					// throws, and the glossary, extension and "ddt" steps are then skipped.
					objXmlElemLaunch_Context.InnerXml = Launch_Context_content;
					nodeScreenInfo.AppendChild(objXmlElemLaunch_Context);
			    

					string Glossary_content = string.Empty;
					Plf.Ui.Norvano.Utility.Glossary glossobj = new Plf.Ui.Norvano.Utility.Glossary();
					// Glossary content depends on the tab name and the session login language, and
					// is appended only when non-empty.
					Glossary_content = glossobj.GetGlossaryContent("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m", sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID"), null);
					glossobj.Clear();
					if (!string.IsNullOrEmpty(Glossary_content))
					{
					    XmlElement objXmlElemGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
					    objXmlElemGlossary.InnerXml = Glossary_content;
					    nodeScreenInfo.AppendChild(objXmlElemGlossary);
					}

			     
					
					string CEIcons_content = string.Empty;
	                // Control-extension icon details come from oCE; an empty result adds no
	                // "controlextensions" element.
	                CEIcons_content = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m",string.Empty);
					if (!string.IsNullOrEmpty(CEIcons_content))
					{
					    XmlElement objXmlElemCEIcons_content = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
					    objXmlElemCEIcons_content.InnerXml = CEIcons_content;
					    nodeScreenInfo.AppendChild(objXmlElemCEIcons_content);
					}
		    
			    
					string ddtdetails = string.Empty;
					// "ddt" details come from oDDTask and are appended only when non-empty.
					ddtdetails = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empincrtprim", "empinprimmoprmas1m");
					if (!string.IsNullOrEmpty(ddtdetails))
					{
					    XmlElement objDDTDetails = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
					    objDDTDetails.InnerXml = ddtdetails;
					    nodeScreenInfo.AppendChild(objDDTDetails);
					}
			                
				}
				catch (Exception)
				{
		 
				}
				//</ifb_JS>
			}
			else
			{
				// A non-empty tab name is rejected here, after "ii", "dti" and "ci" were appended
				// and UpdateTaskDataState ran, so nodeScreenInfo already holds partial content.
				throw new Exception("Invalid TabName");
			}
		}
		catch (Exception exp)
		{
			// The message records the tab name and the full XML of nodeScreenInfo as it stood at
			// the failure, including any partial content, under code ILBO0016.
			FillMessageObject("empinprimmoprmas1m : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
			// The rethrown exception keeps the original message and carries the caught exception
			// as its inner exception.
			throw new Exception(exp.Message, exp);
		}
	}
   }
}
