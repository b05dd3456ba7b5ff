/*
 * Builds the XML description of this screen into the node the caller passes in. The node receives,
 * in order: GUI state in "ii", optional data-driven links in "dlink", denied navigations in "dti",
 * rendered controls in "ci", then launch state, glossary, control-extension and "ddt" content.
 * Values are read from and written to two places: the session-wide context obtained from the
 * session manager, and this screen's own context through GetContextValue and SetContextValue. Some
 * screen values are reset right after they are read, so they apply to one load only. Only an empty
 * tab name is accepted, and every failure is reported through FillMessageObject and rethrown
 * wrapped.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.XPath;
using System.Collections.Generic;
using Norvano.VW.RT.Web.Controls;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
using System.Web;


namespace empincrtprim
{
	partial class empinprimmoprmas1a : IILBO, IContext
	{
        /// <summary>
        /// All output is appended as children of nodeScreenInfo, using that node's owner document,
        /// so the caller reads the result from the same node afterwards. Nothing is returned. A
        /// non-empty sTabName is rejected, but only after "ii", "dti" and "ci" have been appended
        /// and the task-data state has been updated.
        /// </summary>
        public  void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // This outer try covers the whole build, including the deliberate "Invalid TabName"
            // throw further down, so every error path ends in FillMessageObject.
            try
            {
                // Get document containing this element.
                XmlDocument xmlTemp = nodeScreenInfo.OwnerDocument;

                XmlElement eleState, eleChanged, eleChild;

                Norvano.VW.RT.Web.Core.IContext ctxt;

                Norvano.VW.RT.Web.Core.IAuthorizedActivitiesAndOULists oAuthorizedInfo;

                // This needs a live HTTP request whose session holds a "SessionManager" entry.
                // Without one, this line throws before anything has been appended, and the outer
                // catch reports the error.
                Norvano.VW.RT.Web.Core.ISessionManager oSessionManager = ((Norvano.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"]);

                // ctxt is the session-wide context, shared across screens. Values read through
                // this.GetContextValue belong to this screen only.
                ctxt = oSessionManager.GetContextObject();

                // The authorization object obtained here is used below only for the navigation
                // checks that fill "dti".
                oAuthorizedInfo = oSessionManager.GetAuthorizedInfoObject();

                // Add new root element representing GUI information.
                eleState = xmlTemp.CreateElement("ii");
                nodeScreenInfo.AppendChild(eleState);
                // The "ii" node is appended first and then receives its attributes here and
                // further down (active tab, help type, focus and scroll positions), all while it
                // is already attached to the document.
                eleState.SetAttribute("dst", "0");

                // This session-wide value is set to "0" on every call, before the tab name is
                // checked, so even a rejected tab name changes it.
                ctxt.SetContextValue("SCT_SETPAGE_STATUS","0");

                // An empty tab name is the full-load case. The active tab, the help task type and
                // the data-driven links are produced only here.
                if (sTabName == string.Empty)
                {
                    // loading ILBO
                    eleState.SetAttribute("at", (String)this.GetContextValue("ICT_ACTIVE_TAB"));

                    // The session's last task type is copied into the screen only when all three
                    // conditions hold. It must be "HELP", the screen must have a parent screen
                    // value, and the screen must not already hold a help task type. For example, a
                    // second load of the same screen already holds "HELP" or "NOTHELP", so nothing
                    // is copied.
                    if (((string)ctxt.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP" && this.GetContextValue("ICT_PARENTILBO") != null && (String)this.GetContextValue("ICT_HELPTASK_TYPE") == null)
                    {
                        this.SetContextValue("ICT_HELPTASK_TYPE", ctxt.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    // The screen's own value is tested here, not the session one, so a screen
                    // opened as help keeps reporting "HELP" on later loads even after the session
                    // value is cleared.
                    if(((string)this.GetContextValue("ICT_HELPTASK_TYPE")) == "HELP" )
                    {
                        eleState.SetAttribute("ttype", "HELP");
                        // Clearing the session's last task type means the next screen loaded does
                        // not pass the "HELP" check above by inheriting this value.
                        ctxt.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        // Anything other than HELP is stored as "NOTHELP", so the check above
                        // sees a non-null value on later loads and does not copy the session value
                        // again.
                        this.SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        eleState.SetAttribute("ttype", "NOTHELP");
                    } 
                    // When oDlink is null, no items are added to the select-link control and no
                    // "dlink" element is appended. The control is still rendered later.
                    if (oDlink!=null) 
                    { 						
		                // The same screen identifiers and the login language id from the session
		                // context are passed here and again to GetIlboTaskData below.
		                System.Collections.Hashtable Ht = oDlink.GetIlboTasks("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a", ((System.String)ctxt.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty);
		                
		                if(Ht != null && Ht.Count > 0)
                        {
                            // The array is one slot longer than the table and filled from index 1,
                            // so slot 0 stays null and the list items are numbered from 1. For
                            // example, 2 entries give an array of length 3, with items 1 and 2.
                            // The item order follows the Hashtable's own enumeration order.
                            string[] keys = new string[Ht.Count+1];
                            Ht.Keys.CopyTo(keys,1);
                            for(int i=1; i < keys.Length; i++)
                            {
                                // Each key goes into the hidden-value list and its value's text
                                // goes into the display list, under the same index i, so the two
                                // lists stay paired by position.
                                m_conitk_select_link.AddListItem("itk_select_link_hv",i,keys[i]);
                                m_conitk_select_link.AddListItem("itk_select_link",i,Ht[keys[i]].ToString() );
                            }
                            
                        }
          
        
		                XmlNode nlDataDrivenLinks = oDlink.GetIlboTaskData("HRMSEMPIN", "empincrtprim", "empinprimmoprmas1a", ((System.String)ctxt.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty);

		                if (nlDataDrivenLinks!= null)
		                {
			                XmlElement oDynLinks=nodeScreenInfo.OwnerDocument.CreateElement("dlink");						
			
			                // Assigning the returned node's OuterXml as InnerXml parses it into
			                // this document. The whole returned node, including its own root
			                // element, ends up inside "dlink".
			                oDynLinks.InnerXml=nlDataDrivenLinks.OuterXml;
			                nodeScreenInfo.AppendChild(oDynLinks);
		                }
                    }
                }

                // Add new child to root element defining possible actions that can be taken on GUI.
                eleChanged = xmlTemp.CreateElement("dti");
                // "dti" is appended on every call, even when no navigation below is denied. In
                // that case it stays empty.
                nodeScreenInfo.AppendChild(eleChanged);

                // Each of the ten checks below is independent. A navigation the user is not
                // authorized for adds a "t" element whose "n" attribute names the link, and an
                // authorized one adds nothing. The "t" children appear in the order of these
                // checks.
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecAwdt"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLAwrd");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecCompy"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLComy");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","COMPNRecECmp"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLCpmn");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","PERINRecEOEM"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLEOEM");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","UTSTRVewVJob"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLJobv");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecOfMb"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLMemb");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecQual"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLQual");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecRwdt"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLRwrd");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINCrtSeco"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLSeco");
                eleChanged.AppendChild(eleChild);
                
                }
                
                
                // This is the last navigation check. After it, "dti" holds between zero and ten
                // "t" children.
                if (!oAuthorizedInfo.IsNavigationAuthorized("empincrtprim","EMPINRecTmCd"))
                {
                
                eleChild = xmlTemp.CreateElement("t");
                eleChild.SetAttribute("n", "EMPINCPrimLTrCn");
                eleChanged.AppendChild(eleChild);
                
                }
                
            
                

                // Insert data in the appropriate places.
                XmlElement commonState = xmlTemp.CreateElement("ci");
                // "ci" is attached before the task-data state is updated and before any control
                // renders into it.
                nodeScreenInfo.AppendChild(commonState);

                // The task-data state is merged into nodeScreenInfo before any control is
                // rendered. It receives the same sTabName that is checked just below.
                ctrlState.UpdateTaskDataState("empinprimmoprmas1a", sTabName,"", "USER",ref nodeScreenInfo);

                // This repeats the empty-tab test. Any other tab name skips rendering and reaches
                // the throw in the else branch.
                if(sTabName == string.Empty)
                
                {
                     // The focus control is passed through from the screen context and is not
                     // reset, unlike the scroll positions below.
                     eleState.SetAttribute("fc", (String)this.GetContextValue("ICT_FOCUSCONTROL"));

                     // The horizontal scroll position is sent once and then reset to "0". A later
                     // load sends "0" unless something stores a new value in between.
                     eleState.SetAttribute("ihsp", (String)this.GetContextValue("ICT_ILBOHSP"));

                    this.SetContextValue("ICT_ILBOHSP", "0");

                     // The vertical scroll position follows the same read-then-reset rule as the
                     // horizontal one.
                     eleState.SetAttribute("ivsp", (String)this.GetContextValue("ICT_ILBOVSP"));

                    this.SetContextValue("ICT_ILBOVSP", "0");

                    // Every control is rendered in full into the common "ci" node. The select-link
                    // control is rendered last, after its list items were filled above.
                    m_concilboassgefffromdt.RenderAsXML(RenderType.All,commonState);

                    m_concilboassgefffromtime.RenderAsXML(RenderType.All,commonState);

                    m_concilboassgnno.RenderAsXML(RenderType.All,commonState);

                    m_concilboassgntype.RenderAsXML(RenderType.All,commonState);

                    m_concilboautpystmappvalid.RenderAsXML(RenderType.All,commonState);

                    m_concilbobusinessunit.RenderAsXML(RenderType.All,commonState);

                    m_concilbocombograde.RenderAsXML(RenderType.All,commonState);

                    m_concilbocombogradeset.RenderAsXML(RenderType.All,commonState);

                    m_concilbocombounit.RenderAsXML(RenderType.All,commonState);

                    m_concilbocomments.RenderAsXML(RenderType.All,commonState);

                    m_concilbocostcentercode.RenderAsXML(RenderType.All,commonState);

                    m_concilbocostcenterdesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbocreatecompensation.RenderAsXML(RenderType.All,commonState);

                    m_concilbodateformat.RenderAsXML(RenderType.All,commonState);

                    m_concilbodateofjoining.RenderAsXML(RenderType.All,commonState);

                    m_concilbodepartmentcode.RenderAsXML(RenderType.All,commonState);

                    m_concilbodepartmentdesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbodescription.RenderAsXML(RenderType.All,commonState);

                    m_concilbodisplayonly.RenderAsXML(RenderType.All,commonState);

                    m_concilbodivision.RenderAsXML(RenderType.All,commonState);

                    m_concilboeeoclass.RenderAsXML(RenderType.All,commonState);

                    m_concilboempasset.RenderAsXML(RenderType.All,commonState);

                    m_concilboempcode.RenderAsXML(RenderType.All,commonState);

                    m_concilboemploymentunit.RenderAsXML(RenderType.All,commonState);

                    m_concilboempname.RenderAsXML(RenderType.All,commonState);

                    m_concilboempprobexecp.RenderAsXML(RenderType.All,commonState);

                    m_concilboflsa.RenderAsXML(RenderType.All,commonState);

                    m_concilbofte.RenderAsXML(RenderType.All,commonState);

                    m_concilbofullparttime.RenderAsXML(RenderType.All,commonState);

                    m_concilbogrdpsetgt.RenderAsXML(RenderType.All,commonState);

                    m_concilbogroup.RenderAsXML(RenderType.All,commonState);

                    m_concilbohierarchychaincode.RenderAsXML(RenderType.All,commonState);

                    m_concilbohierarchychaindesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbohierarchyshortdesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbohrs.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobclassification.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobcode.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobdesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobdescription.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobfamilydesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbojobleveldesc.RenderAsXML(RenderType.All,commonState);

                    m_concilbolabelflsa.RenderAsXML(RenderType.All,commonState);

                    m_concilbolabelsiccode.RenderAsXML(RenderType.All,commonState);

                    m_concilbomedchkrequired.RenderAsXML(RenderType.All,commonState);

                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.All,commonState);

                    m_concilbomobility.RenderAsXML(RenderType.All,commonState);

                    m_concilbopaysetgt.RenderAsXML(RenderType.All,commonState);

                    m_concilbopositioncode.RenderAsXML(RenderType.All,commonState);

                    m_concilbopositiondesc.RenderAsXML(RenderType.All,commonState);

                    m_concilborecruitedfor.RenderAsXML(RenderType.All,commonState);

                    m_concilboregulatoryregion.RenderAsXML(RenderType.All,commonState);

                    m_concilbosalariedhourly.RenderAsXML(RenderType.All,commonState);

                    m_concilbosiccode.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprassgnno.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprcode.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprdepartment.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprjob.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprname.RenderAsXML(RenderType.All,commonState);

                    m_concilbosuprposition.RenderAsXML(RenderType.All,commonState);

                    m_concilbotimeformat.RenderAsXML(RenderType.All,commonState);

                    m_concilbotimeofjoining.RenderAsXML(RenderType.All,commonState);

                    m_concilbotipped.RenderAsXML(RenderType.All,commonState);

                    m_concilbounionaffl.RenderAsXML(RenderType.All,commonState);

                    m_concilboworkerscompcode.RenderAsXML(RenderType.All,commonState);

                    m_concilboworkexp.RenderAsXML(RenderType.All,commonState);

                    m_concilboworkexpunitcombo.RenderAsXML(RenderType.All,commonState);

                    m_concilboworkingcondition.RenderAsXML(RenderType.All,commonState);

                    m_concilboworkplace.RenderAsXML(RenderType.All,commonState);

                    // The hidden controls and the itk controls that follow are rendered in full
                    // into "ci" in the same way. The order of these calls is the order of their
                    // output inside "ci".
                    m_conhdnassgneffdate.RenderAsXML(RenderType.All,commonState);

                    m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.All,commonState);

                    m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.All,commonState);

                    m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.All,commonState);

                    m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.All,commonState);

                    m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.All,commonState);

                    m_conhdnempngou.RenderAsXML(RenderType.All,commonState);

                    m_conhdnguid.RenderAsXML(RenderType.All,commonState);

                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,commonState);

                    m_conhdnhiershtdesc.RenderAsXML(RenderType.All,commonState);

                    m_conhdnlaunchcontext.RenderAsXML(RenderType.All,commonState);

                    m_conhdnorgunitid.RenderAsXML(RenderType.All,commonState);

                    m_conhdnposncode.RenderAsXML(RenderType.All,commonState);

                    m_conhdnposnctrlid.RenderAsXML(RenderType.All,commonState);

                    m_conhdntextcontrol1.RenderAsXML(RenderType.All,commonState);

                    m_conhdntextcontrol2.RenderAsXML(RenderType.All,commonState);

                    m_conhdntimestamp.RenderAsXML(RenderType.All,commonState);

                    m_conhdnuntou.RenderAsXML(RenderType.All,commonState);

                    m_conitk_date_01.RenderAsXML(RenderType.All,commonState);

                    m_conitk_date_02.RenderAsXML(RenderType.All,commonState);

                    m_conitk_datetime_01.RenderAsXML(RenderType.All,commonState);

                    m_conitk_datetime_02.RenderAsXML(RenderType.All,commonState);

                    m_conitk_longtext_01.RenderAsXML(RenderType.All,commonState);

                    m_conitk_numeric_01.RenderAsXML(RenderType.All,commonState);

                    m_conitk_numeric_02.RenderAsXML(RenderType.All,commonState);

                    m_conitk_numeric_03.RenderAsXML(RenderType.All,commonState);

                    m_conitk_numeric_04.RenderAsXML(RenderType.All,commonState);

                    m_conitk_text_01.RenderAsXML(RenderType.All,commonState);

                    m_conitk_text_02.RenderAsXML(RenderType.All,commonState);

                    m_conitk_text_03.RenderAsXML(RenderType.All,commonState);

                    m_conitk_text_04.RenderAsXML(RenderType.All,commonState);

                    m_conitk_text_05.RenderAsXML(RenderType.All,commonState);

                    m_contxtcsou.RenderAsXML(RenderType.All,commonState);

                    m_conitk_select_link.RenderAsXML(RenderType.All,commonState);

				    // This inner try swallows any failure of the four optional parts. Whatever was
				    // appended before the failure stays. For example, if the glossary text is not
				    // valid XML, "st" is already present while "glossary", "controlextensions" and
				    // "ddt" are skipped.
				    try{
                        string strLaunchData = string.Empty;
					    Plf.Ui.Norvano.Utility.MLLaunchState oLaunchState = new Plf.Ui.Norvano.Utility.MLLaunchState();
					    // sTabName is always empty here, because this code runs only in the
					    // empty-tab branch.
					    strLaunchData =oLaunchState.GetLaunchContent("HRMSEMPIN","empincrtprim","empinprimmoprmas1a",sTabName,null);
					    // The launch state object is cleared right after its content is read, and
					    // it is not used again.
					    oLaunchState.Clear();
					    // Null or empty launch content becomes "", so "st" is appended as an empty
					    // element. Unlike the three parts that follow, "st" appears whenever no
					    // exception occurs.
					    if(string.IsNullOrEmpty(strLaunchData)) {
						    strLaunchData = "";
					    }					
					    System.Xml.XmlElement nodeST = nodeScreenInfo.OwnerDocument.CreateElement("st");
					    // Setting InnerXml parses the string as XML; malformed content throws and
					    // is caught by the empty catch at the end of this block.
					    nodeST.InnerXml = strLaunchData;
					    nodeScreenInfo.AppendChild(nodeST);

				        string strGlossary = string.Empty;
					    Plf.Ui.Norvano.Utility.Glossary gl = new Plf.Ui.Norvano.Utility.Glossary();
					    // The glossary is requested with the login language id from the session
					    // context, the same value used for the data-driven links.
					    strGlossary =gl.GetGlossaryContent("HRMSEMPIN","empincrtprim","empinprimmoprmas1a",sTabName,(System.String)ctxt.GetContextValue("SCT_LOGINLANGID"), null);
					    gl.Clear();	
					    // The glossary element is appended only when content came back. A null or
					    // empty result leaves no "glossary" node.
					    if (!string.IsNullOrEmpty(strGlossary))
					    {
						    XmlElement eleGlossary=	nodeScreenInfo.OwnerDocument.CreateElement("glossary");
						    eleGlossary.InnerXml=strGlossary;
						    nodeScreenInfo.AppendChild(eleGlossary);
					    }					

					    string strCE=string.Empty;					
					    // The result is parsed into "controlextensions" only when it is non-empty.
					    // Invalid XML throws and ends the inner try.
					    strCE = oCE.GetCEIconDetails("1","HRMSEMPIN","empincrtprim","empinprimmoprmas1a",string.Empty);
					    if (!string.IsNullOrEmpty(strCE))
					    {
						    XmlElement eleCE=	nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
						    eleCE.InnerXml=strCE;
						    nodeScreenInfo.AppendChild(eleCE);
					    }

					    string strDDT=string.Empty;
						    // The "ddt" element follows the same rule as the previous two parts:
						    // it is added only for a non-empty string, and it is appended last.
						    strDDT = oDDTask.GetDDTDetails("1","HRMSEMPIN","empincrtprim","empinprimmoprmas1a");			
					    if (!string.IsNullOrEmpty(strDDT))
					    {
						    XmlElement eleDDT=	nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						    eleDDT.InnerXml=strDDT;
						    nodeScreenInfo.AppendChild(eleDDT);
					    }
				    }
				    catch(Exception)
				    {					
				    }
                }
                else
                {
                    // This exception is raised inside the outer try, so it too goes through
                    // FillMessageObject and is rethrown wrapped.
                    throw new Exception("Invalid TabName");
                }
            }	//Try
            catch (Exception e)
            {
               // The message records the tab name and the current OuterXml of nodeScreenInfo. That
               // XML includes every element appended before the failure, under the code
               // "ILBO0016".
               FillMessageObject("empinprimmoprmas1a : GetScreenData(" + "sTabName = " + "\"" + sTabName + "\", " + "nodeScreenInfo = " + "\"" + nodeScreenInfo.OuterXml + "\"" + ")", "ILBO0016", e.Message);
               // The rethrown exception keeps the same message and carries the caught exception as
               // its inner exception, so the original stack is still reachable.
               throw new Exception(e.Message,e);  
            }
            
     }
 }
 }
