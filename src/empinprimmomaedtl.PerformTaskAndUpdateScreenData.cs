/*
 * Dispatches screen events by name to a report launch, back-end service calls or link tasks, and
 * loads screen XML into the matching control objects. Every method gets the session's
 * ISessionManager from HttpContext.Current.Session["SessionManager"] and reaches the data broker,
 * screen launcher or shared context through it. Context values live in htContextItems, except
 * three parent and launching keys that are stored in hidden controls. Each method logs failures
 * through FillMessageObject with its own ILBO code; PerformTask then returns false, while the
 * others rethrow the error wrapped in a new Exception.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using System.Xml;
using Plf.Ui.Norvano.Utility;
using System.Web;
namespace empincrtprim

{
	partial class empinprimmomaedtl : IILBO, IContext
	{
		#region PerformTask
		
		/// <summary>
		/// Returns true when the task ran or needed nothing, and false when a service call failed
		/// or any exception was caught. sTargetURL is set only by the report and link branches;
		/// otherwise it stays empty.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;	
			string sReportId = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long dwSubscriberId = 0;
			bool bExecuted = false;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oScreenLauncher;
			IContext oContext;
			ISessionManager oSessionManager;
			try
			{				
				// These link-related context entries are cleared before dispatch so a value left
				// by an earlier task cannot reach this one; the tskstdlink branch sets the event
				// name again when it runs.
				if(bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}

				if(bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}

				dwSubscriberId = 0;

				bExecuted = false;
				
				// The direct cast throws if the session has no ISessionManager; the catch below
				// turns that into a logged false result.
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				
				oDataBroker = oSessionManager.GetDataBroker();
				oScreenLauncher = oSessionManager.GetScreenObjectLauncher();
				_ = (IReportManager)oSessionManager.GetContextObject();
				oContext =	oSessionManager.GetContextObject();
				
				switch(sEventName)
				{
					// Report launch: the link subscription is created first because its id is
					// needed by every SubscribeData call. The report id, parameter value and path
					// filled by PopulateReportParameter are then written into hidden controls.
					// Those controls are published as INPUT data for the launched report screen,
					// so the values must be set before LaunchScreenObject runs.
					case "tskstdezreport":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						dwSubscriberId = oDataBroker.SubscribeLink("empincrtprim", "empinprimmomaedtl", "ezreports", "ezreports", "12429");
						oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empincrtprim", "empinprimmomaedtl", sEventDetails, out sReportId, out sReportParamValue, out sReportPath);
						m_contxtreportid.SetControlValue("txtreportid",sReportId);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);

						// Each call maps a data item name on the subscription to a hidden control
						// of this screen, in the form (item, direction, flag, screen, control,
						// view).
						oDataBroker.SubscribeData(dwSubscriberId,"reportid",FlowAttribute.INPUT,false,"empinprimmomaedtl","txtreportid","txtreportid");
						oDataBroker.SubscribeData(dwSubscriberId,"reportparamvalue",FlowAttribute.INPUT,false,"empinprimmomaedtl","txtreportparamvalue","txtreportparamvalue");
						oDataBroker.SubscribeData(dwSubscriberId,"reportpath",FlowAttribute.INPUT,false,"empinprimmomaedtl","txtreportpath","txtreportpath");
						sTargetURL = oScreenLauncher.LaunchScreenObject("ezreports", "ezreports", "empincrtprim", "empinprimmomaedtl", sControlID);
						return true;
					// The delete, next, previous and save events all mark the last task as a
					// transaction and return ExecuteService's result unchanged; they differ only
					// in the service name.
					case "empinmprimtdelete":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");				
						bExecuted = ExecuteService("ei_aedtl_del_srv");
						if(bExecuted){
						return true;
						}
						else{
						return false;
						}
					case "empinmprimtnext":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");				
						bExecuted = ExecuteService("ei_aedtl_nxt_srv");
						if(bExecuted){
						return true;
						}
						else{
						return false;
						}
					case "empinmprimtprev":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");				
						bExecuted = ExecuteService("ei_aedtl_prv_srv");
						if(bExecuted){
						return true;
						}
						else{
						return false;
						}
					case "empinmprimtsave":
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");				
						bExecuted = ExecuteService("ei_aedtl_submit_srv");
						if(bExecuted){
						return true;
						}
						else{
						return false;
						}
					// If bCE is false this case breaks and the method returns true with an empty
					// target URL, so no navigation takes place.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if(bCE)
						{
							return oCE.ExecuteCETask(this, "empincrtprim", "empinprimmomaedtl", sControlID, sEventDetails, out sTargetURL);
						}
						break;
					case "tskstdlink":
						sTargetURL = string.Empty;
						if(bLink)
						{
							// The hidden value of the select-link control names the dynamic event.
							// It is stored in the context and also passed to
							// ExecuteDynamicLinkTask as the link to run.
							this.SetContextValue("ICT_DYNAMIC_EVENTNAME",  m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							return oDlink.ExecuteDynamicLinkTask("empincrtprim", "empinprimmomaedtl",  
							sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, out sTargetURL);
						}
						break;
				}
			}
			catch(Exception err)
			{
				FillMessageObject("empinprimmomaedtl : PerformTask(sControlID = " + "\"" + sControlID + "\"" + ",  sEventName = " + "\"" + sEventName + "\"" + ", sEventDetails = " + "\"" + sEventDetails + "\"" + ")", "ILBO0009", err.Message);
				return false;
			}
			// This line is reached by the two link cases when their flag is off and by any event
			// name that matches no case. Both count as success.
			return true;
		}
		#endregion PerformTask

		#region UpdateScreenData
		
		/// <summary>
		/// Only the main screen is supported: sTabName must be empty, and any other value throws.
		/// Focus control and scroll positions come from the node's fc, ihsp and ivsp attributes. If
		/// one of them is missing, the indexer returns null and reading its Value throws.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
					XmlNode control;
					int i;
			try
			{
					ISessionManager oSessionManager;
					oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
					IContext oContext=oSessionManager.GetContextObject();
					_ = (string)oContext.GetContextValue("SCT_CURRENT_TASK");
										sTabName.ToLower();
					if (sTabName == string.Empty)
					{
						this.SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
						this.SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
						this.SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
					}
					else
					{
						throw new Exception("Invalid TabName");
					}					

					// The first child node holds one entry per control. The entry's "n" attribute
					// selects the control object that reads its own data from that entry.
					control = nodeScreenInfo.ChildNodes[0];

					// Entries are applied in document order. An unknown name throws and stops the
					// loop, so controls handled before it keep their new data and the ones after
					// it are skipped.
					for (i = 0; i < control.ChildNodes.Count; i++)
					{
					  
						switch (control.ChildNodes[i].Attributes["n"].Value)
						{
							case "cilboassgnno":
								m_concilboassgnno.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbobenstat":
								m_concilbobenstat.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbobnsch":
								m_concilbobnsch.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbocommagent":
								m_concilbocommagent.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbocontstat":
								m_concilbocontstat.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbodetefffrom":
								m_concilbodetefffrom.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbodeteffto":
								m_concilbodeteffto.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbodivstat":
								m_concilbodivstat.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbodomwork":
								m_concilbodomwork.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbodtformat":
								m_concilbodtformat.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboempcode":
								m_concilboempcode.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboempltype":
								m_concilboempltype.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboempname":
								m_concilboempname.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboemptype":
								m_concilboemptype.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbohistorygt":
								m_concilbohistorygt.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbohldpuboffice":
								m_concilbohldpuboffice.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbohralocn":
								m_concilbohralocn.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbojobcls":
								m_concilbojobcls.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbojobtype":
								m_concilbojobtype.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboline":
								m_concilboline.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbolvsch":
								m_concilbolvsch.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbomodioption":
								m_concilbomodioption.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbonewefffrom":
								m_concilbonewefffrom.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboprocess":
								m_concilboprocess.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboptreg":
								m_concilboptreg.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilborctstat":
								m_concilborctstat.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboschedule":
								m_concilboschedule.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbosection":
								m_concilbosection.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbosectiondesc":
								m_concilbosectiondesc.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboshift":
								m_concilboshift.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbotanloc":
								m_concilbotanloc.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbouserdefined1":
								m_concilbouserdefined1.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbouserdefined2":
								m_concilbouserdefined2.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbouserdefined3":
								m_concilbouserdefined3.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilbouserdefined4":
								m_concilbouserdefined4.UpdateControlData(control.ChildNodes[i]);
								break;
							case "cilboworktype":
								m_concilboworktype.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnempngou":
								m_conhdnempngou.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdngrlinfo":
								m_conhdngrlinfo.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnguid":
								m_conhdnguid.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnhdnrt_stcontrol":
								m_conhdnhdnrt_stcontrol.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnmodioption":
								m_conhdnmodioption.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnorgunitid":
								m_conhdnorgunitid.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdnstatinfo":
								m_conhdnstatinfo.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdntextcontrol1":
								m_conhdntextcontrol1.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdntextcontrol2":
								m_conhdntextcontrol2.UpdateControlData(control.ChildNodes[i]);
								break;
							case "hdntimestamp":
								m_conhdntimestamp.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_date_01":
								m_conitk_date_01.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_date_02":
								m_conitk_date_02.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_datetime_01":
								m_conitk_datetime_01.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_datetime_02":
								m_conitk_datetime_02.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_longtext_01":
								m_conitk_longtext_01.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_numeric_01":
								m_conitk_numeric_01.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_numeric_02":
								m_conitk_numeric_02.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_numeric_03":
								m_conitk_numeric_03.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_numeric_04":
								m_conitk_numeric_04.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_select_link":
								m_conitk_select_link.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_text_01":
								m_conitk_text_01.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_text_02":
								m_conitk_text_02.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_text_03":
								m_conitk_text_03.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_text_04":
								m_conitk_text_04.UpdateControlData(control.ChildNodes[i]);
								break;
							case "itk_text_05":
								m_conitk_text_05.UpdateControlData(control.ChildNodes[i]);
								break;
							case "plfrt_glv_ctrlpublish":
								plfrt_glv_ctrlpublish.UpdateControlData(control.ChildNodes[i]);
								break;

							// A control name outside this fixed list is treated as a malformed
							// payload rather than being ignored.
							default:
								throw new Exception("Invalid ControlID");
						}
					}
				
			}
			catch (Exception err)
			{
				// The logged context includes the full OuterXml of the screen node, so the message
				// grows with the payload. The error is rethrown wrapped, with the original as its
				// inner exception.
				FillMessageObject("empinprimmomaedtl : UpdateScreenData(sTabName = " + "\"" + sTabName + "\"" + ", nodeScreenInfo =" + "\"" + nodeScreenInfo.OuterXml + "\"" + ")", "ILBO0010", err.Message);
				throw new Exception(err.Message, err);
			}		
		}
		#endregion UpdateScreenData

		#region PreProcess1
		public bool PreProcess1() 
		{
			
			try
			{
				// Any control state left from the previous request is cleared before fresh data is
				// moved in. If ctrlState is null this step is skipped.
				if(null != ctrlState)
				{
					ctrlState.Clear();
				}
				IDataBroker oDataBroker;
				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSessionManager.GetDataBroker();

				// TransferDirection.In moves data held by the broker for this component and screen
				// into the screen's controls.
				oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprimmomaedtl");	
				try
				{
					oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprimmomaedtl");
				}
				catch(Exception){}
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("empinprimmomaedtl : PreProcess1()", "ILBO0011", err.Message);
				throw new Exception(err.Message, err);
			}
		}
		#endregion PreProcess1
		
		#region PreProcess2  
		/// <summary>
		/// Runs the init service first, then transfers broker data into the controls whether or not
		/// that service succeeded. It returns the service's result, so a failed init gives false
		/// even after the transfer.
		/// </summary>
		public bool PreProcess2() 
		{
			bool bExecuted = false;
			try
			{
				IDataBroker oDataBroker;
				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSessionManager.GetDataBroker();
				bExecuted = ExecuteService("ei_aedtl_init_srv");
				oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprimmomaedtl");
				return bExecuted;
			}
			catch(Exception err)
			{
				FillMessageObject("empinprimmomaedtl : PreProcess2()", "ILBO0012", err.Message);
				throw new Exception(err.Message, err);
			}
		}
		#endregion PreProcess2
		
		#region PreProcess3
		/// <summary>
		/// Returns the fetch service's result directly. Exceptions are logged with code ILBO0013
		/// and rethrown.
		/// </summary>
		public bool PreProcess3() 
		{
			try
			{
				return ExecuteService("ei_aedtl_fetch_srv");
			}
			catch(Exception err)
			{
				FillMessageObject("empinprimmomaedtl : PreProcess3()", "ILBO0013", err.Message);
				throw new Exception(err.Message, err);
			}
		}
		#endregion PreProcess3
						
		#region GetContextValue		
		/// <summary>
		/// Most keys are read from htContextItems. ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU are instead read from hidden controls, so their values travel with the
		/// screen's control data. For example, after SetContextValue("ICT_PARENTOU", "5"), this
		/// method returns "5" from the rvwrt_cctxt_ou control, not from the table.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					return htContextItems[sContextName];
				}
				else
				{
					if(sContextName == "ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					else if(sContextName == "ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					else if(sContextName == "ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
					else
					{
						return null;
					}
				}

			}
			catch(Exception err)
			{
				FillMessageObject("empinprimmomaedtl : GetContextValue(sContextName = " + "\"" + sContextName + "\"" + ")", "ILBO0014", err.Message);
				throw new Exception(err.Message, err);
			}
		}
		#endregion GetContextValue
		
		#region SetContextValue
		/// <summary>
		/// Mirrors GetContextValue: ordinary keys go to htContextItems, and the three parent and
		/// launching keys go only to their hidden controls.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}

				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					 // The value is cast to string, so a non-string value for these keys throws
					 // InvalidCastException. That error is logged with code ILBO0015 and rethrown
					 // wrapped.
					 m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
				}
				else if(sContextName == "ICT_PARENTOU")
				{
					 m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
				}
				else if(sContextName == "ICT_LAUNCHINGOU")
				{
					 m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
				}
			}
			catch(Exception err)
			{
				// sContextValue is concatenated directly into the message, so a null value shows
				// as empty text.
				FillMessageObject("empinprimmomaedtl : SetContextValue(sContextName = " + "\"" + sContextName + "\"" + ", sContextValue = " + sContextValue + ")", "ILBO0015", err.Message);
				throw new Exception(err.Message, err);
			}
		}
		#endregion SetContextValue
	}
}
