/*
 * Builds the XML screen description for one tab of this screen inside nodeScreenInfo. An "ii"
 * element carries dirty state, active tab, task type, focus and scroll positions. For the main tab
 * (empty name), linked tasks are loaded into the select-link control and attached as "dlink" data.
 * Then "dti" and "ci" containers are added, field state is applied through ctrlState, and every
 * control renders into "ci". Label, glossary, control-extension and data-driven-task XML follow
 * last. Values are read and written both in the session-wide context from SessionManager and in
 * this object's own context.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using System.Web;
using Norvano.VW.RT.Web;
using Plf.Ui.Norvano.Utility;
using Norvano.VW.RT.Web.Controls;

#endregion

namespace empincrtprim
{
	partial class empinprimmomaedtl: IILBO, IContext
	{
		/// <summary>
		/// Only an empty sTabName is valid. Any other value, null included, throws and ends in the
		/// outer catch, which records message ILBO0016 and rethrows. nodeScreenInfo must belong to
		/// a document, since every new element is created from its OwnerDocument.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				XmlDocument objDocument = nodeScreenInfo.OwnerDocument;
				XmlNode nodeIlboInfo, nodeDTInfo, nodeControlInfo;

				// The session must hold a "SessionManager" entry. If it does not, the next line
				// throws and the outer catch handles it.
				Norvano.VW.RT.Web.Core.ISessionManager SessionManager = (Norvano.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				Norvano.VW.RT.Web.Core.IContext Context = SessionManager.GetContextObject();

				// "ii" is appended before its attributes are set; the later SetAttribute calls
				// still reach it because the element reference is kept.
				nodeIlboInfo = objDocument.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeIlboInfo);
				((XmlElement)nodeIlboInfo).SetAttribute("dst" , "0"); // dirty state;
				// The session-wide set-page status is reset to "0" on every call, whatever the
				// tab.
				Context.SetContextValue("SCT_SETPAGE_STATUS", "0");

				// Only the main tab gets the active tab, the task type and the link data.
				if(sTabName == string.Empty)
				{
					((XmlElement)nodeIlboInfo).SetAttribute("at" , (string)GetContextValue("ICT_ACTIVE_TAB"));

                    // On the first call after this screen was opened from a parent with HELP as
                    // the session's last task type, that type is copied into this screen's own
                    // context. The null check limits this to when no type has been stored yet.
                    if ((string)Context.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", Context.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        ((XmlElement)nodeIlboInfo).SetAttribute("ttype", "HELP");
                        // Clearing the session's last task type means a later screen sees HELP
                        // there only if it is set again.
                        Context.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        // Any other stored value, null included, becomes NOTHELP. After this block
                        // ICT_HELPTASK_TYPE is never null, so the copy above cannot happen again
                        // on this screen.
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        ((XmlElement)nodeIlboInfo).SetAttribute("ttype", "NOTHELP");
                    }
					// With no oDlink, neither list items nor a "dlink" element are produced.
					if(oDlink!=null)
					{
						Hashtable htable = oDlink.GetIlboTasks("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", Context.GetContextValue("SCT_LOGINLANGID").ToString() ,string.Empty);
						if(htable!=null && htable.Count > 0)
						{
							// The array is one longer than the table and keys are copied from
							// index 1, leaving slot 0 empty. For 3 tasks the array has length 4,
							// slots 1 to 3 hold keys, and list items are numbered 1, 2, 3.
							// Hashtable key order is not defined.
							string[] keyarry = new String[htable.Count+1];
							htable.Keys.CopyTo(keyarry,1);
							for (int i = 1; i < keyarry.Length; i++)
							{
								// Each key goes to the itk_select_link_hv list and its value's
								// text to itk_select_link under the same index i, so the two lists
								// pair up row for row.
								m_conitk_select_link.AddListItem("itk_select_link_hv" , i , keyarry[i]);
								m_conitk_select_link.AddListItem("itk_select_link" , i , htable[keyarry[i]].ToString());
							}
						}
						// The returned node's outer XML is wrapped inside a new "dlink" element
						// rather than imported directly.
						XmlNode ndLinksInfo = oDlink.GetIlboTaskData("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", Context.GetContextValue("SCT_LOGINLANGID").ToString() , string.Empty);
						if (ndLinksInfo != null)
						{
							XmlElement dlinkInfo = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							dlinkInfo.InnerXml = ndLinksInfo.OuterXml;
							nodeScreenInfo.AppendChild(dlinkInfo);	
						}
					}
				}

				//Appending DataTable Element to get the Datatable information
				nodeDTInfo = objDocument.CreateElement("dti");
				// "dti" and "ci" are appended before the tab name is checked, so an invalid tab
				// still leaves them in nodeScreenInfo when the exception is thrown.
				nodeScreenInfo.AppendChild(nodeDTInfo);

				//Appending Control Information
				nodeControlInfo = objDocument.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControlInfo);

				//Rendering Field Level properties
				ctrlState.UpdateTaskDataState("empinprimmomaedtl", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				//switch to correct tab section
				switch (sTabName.ToLower())
				{
					// Focus and scroll positions are sent, then the scroll positions are reset to
					// "0", so a stored position is applied only once.
					case "":
						((XmlElement)nodeIlboInfo).SetAttribute("fc" , (string)GetContextValue("ICT_FOCUSCONTROL"));
						((XmlElement)nodeIlboInfo).SetAttribute("ihsp" , (string)GetContextValue("ICT_ILBOHSP")); //Ilbo Horizontal ScrollPosition
						SetContextValue("ICT_ILBOHSP","0");
						((XmlElement)nodeIlboInfo).SetAttribute("ivsp" , (string)GetContextValue("ICT_ILBOVSP")); //Ilbo Vertical ScrollPosition
						SetContextValue("ICT_ILBOVSP","0");
						// Every control appends its full XML under "ci", in the order written
						// here.
						m_concilboassgnno.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbobenstat.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbobnsch.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbocommagent.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbocontstat.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbodetefffrom.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbodeteffto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbodivstat.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbodomwork.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbodtformat.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboempcode.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboempltype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboempname.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboemptype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbohistorygt.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbohldpuboffice.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbohralocn.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbojobcls.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbojobtype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboline.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbolvsch.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbomodioption.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbonewefffrom.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboprocess.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboptreg.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilborctstat.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboschedule.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbosection.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbosectiondesc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboshift.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbotanloc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbouserdefined1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbouserdefined2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbouserdefined3.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilbouserdefined4.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_concilboworktype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnempngou.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdngrlinfo.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnguid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnmodioption.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnorgunitid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdnstatinfo.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdntextcontrol1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdntextcontrol2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_date_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_date_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_text_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_text_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_text_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_text_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						m_conitk_text_05.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						// The select-link control renders last, after its list items were filled
						// above.
						m_conitk_select_link.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.RenderAll,nodeControlInfo);
						break;
					default:
						// The outer catch records this message and rethrows it.
						throw new Exception("Invalid TabName");
				}
				// Any failure in this block is swallowed so the screen data built so far is still
				// returned. Elements appended before the failure stay in nodeScreenInfo.
				try
				{
					string MLLabels=string.Empty;
					MLLaunchState oMLLaunchState=new MLLaunchState();
					MLLabels=oMLLaunchState.GetLaunchContent("HRMSEMPIN", "empincrtprim", "empinprimmomaedtl",sTabName,null);
					oMLLaunchState.Clear();
					// An empty or null result becomes "", so an empty "st" element is still
					// appended.
					if (string.IsNullOrEmpty(MLLabels))
					{
						MLLabels="";
					}
					XmlElement lblInfo = nodeScreenInfo.OwnerDocument.CreateElement("st");
					lblInfo.InnerXml   = MLLabels;
					nodeScreenInfo.AppendChild(lblInfo);
					string GlossaryContent=string.Empty;
					Glossary oGlossary =new Glossary();
					// Glossary content is fetched for the session's login language and added only
					// when non-empty.
					GlossaryContent=oGlossary.GetGlossaryContent("HRMSEMPIN","empincrtprim","empinprimmomaedtl",sTabName,(string)Context.GetContextValue("SCT_LOGINLANGID"),null);
					oGlossary.Clear();
					if(!string.IsNullOrEmpty(GlossaryContent))
					{
						XmlElement ndGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
						ndGlossary.InnerXml = GlossaryContent;
						nodeScreenInfo.AppendChild(ndGlossary);
					}
					string ControlExtensionDetails = string.Empty;
					// Control-extension and data-driven-task XML are each appended only when the
					// returned string is non-empty.
					ControlExtensionDetails = oCE.GetCEIconDetails("1","HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", string.Empty);
					if(!string.IsNullOrEmpty(ControlExtensionDetails))
					{
						XmlElement ndControlExtension = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
						ndControlExtension.InnerXml = ControlExtensionDetails;
						nodeScreenInfo.AppendChild(ndControlExtension);
					}
					string DataDrivenTaskDetails=string.Empty;
					DataDrivenTaskDetails = oDDTask.GetDDTDetails("1","HRMSEMPIN", "empincrtprim", "empinprimmomaedtl");
					if(!string.IsNullOrEmpty(DataDrivenTaskDetails))
					{
						XmlElement ndDataDrivenTask = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						ndDataDrivenTask.InnerXml = DataDrivenTaskDetails;
						nodeScreenInfo.AppendChild(ndDataDrivenTask);
					}
				}
				catch(Exception)
				{
				}
			}
			catch(Exception exc)
			{
				// The recorded text includes the tab name and the full XML of nodeScreenInfo,
				// which holds whatever was appended before the failure.
				FillMessageObject("empinprimmomaedtl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",exc.Message);
				// The exception is rethrown with the same message and the original as its inner
				// exception.
				throw new Exception(exc.Message,exc);
			}
		}
	}
}
