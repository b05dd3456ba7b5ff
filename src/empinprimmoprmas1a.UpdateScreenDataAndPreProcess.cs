	/*
	 * Loads posted screen data into this screen's controls, runs the staged pre-processing that
	 * prepares the screen, and reads and writes its context values. UpdateScreenData stores the
	 * focus and scroll positions through SetContextValue, then passes each control node to the
	 * control field whose name matches the node's "n" attribute. PreProcess1, PreProcess2 and
	 * PreProcess3 clear control state, run named services or pull data in through the session's
	 * data broker for component "empincrtprim" and screen "empinprimmoprmas1a". GetContextValue
	 * and SetContextValue keep most names in htContextItems but route three names to dedicated
	 * controls. Each method reports a failure under its own ILBO code through FillMessageObject
	 * and then rethrows it wrapped in a new Exception.
	 */
	using System;
	using System.Xml;
	using System.Web.UI;
	using Norvano.VW.RT.Web.Core;
	using Norvano.VW.RT.Web.Controls;
	using Plf.Ui.Norvano.Utility;

namespace empincrtprim
{
	partial class empinprimmoprmas1a : IILBO, IContext
	{

		/// <summary>
		/// Copies one screen XML node into the controls. Only an empty tab name is accepted, so the
		/// screen is handled as a single untabbed page. The node must carry "fc", "ihsp" and "ivsp"
		/// attributes and a first child that holds one element per control. A missing attribute
		/// makes the Value access throw, which is caught, reported as ILBO0010 and rethrown.
		/// </summary>
		public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo) //throws Exception
		{
			try
			{
				XmlNode nodeControl, nodeContainer;
				//GENSC002[FDM]
				ISessionManager sessionmanager =(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext context = sessionmanager.GetContextObject();
				String sWorkflowTask = (String)context.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();


				// The test is an exact comparison with the empty string. Any other text, including
				// a single space, goes to the throw below before any control is touched.
				if ( sTabName == String.Empty )
				{
					// These three names are not among the special names in SetContextValue, so the
					// values land in htContextItems. GetContextValue can read them back from
					// there, for example "ICT_FOCUSCONTROL" gives the "fc" attribute text.
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					throw new Exception("Invalid TabName");
				}

				// Only the first child of the screen node is used as the control container, and
				// any later children are ignored. If the node has no children, this yields null
				// and the loop condition throws.
				nodeContainer = nodeScreenInfo.ChildNodes[0];

				// Controls are updated in document order, one child node per pass. Each child must
				// have an "n" attribute, or the switch expression throws.
				for ( int iLoop = 0; iLoop < nodeContainer.ChildNodes.Count; iLoop++ )
				{
					nodeControl = nodeContainer.ChildNodes[iLoop];
					// The switch compares names exactly and is case-sensitive. For example,
					// "cilboempcode" goes to m_concilboempcode, while "CilboEmpCode" falls through
					// to the default case.
					switch ( nodeControl.Attributes["n"].Value )
					{
						case "cilboassgefffromdt" : this.m_concilboassgefffromdt.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboassgefffromtime" : this.m_concilboassgefffromtime.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboassgnno" : this.m_concilboassgnno.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboassgntype" : this.m_concilboassgntype.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboautpystmappvalid" : this.m_concilboautpystmappvalid.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbobusinessunit" : this.m_concilbobusinessunit.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocombograde" : this.m_concilbocombograde.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocombogradeset" : this.m_concilbocombogradeset.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocombounit" : this.m_concilbocombounit.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocomments" : this.m_concilbocomments.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocostcentercode" : this.m_concilbocostcentercode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocostcenterdesc" : this.m_concilbocostcenterdesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbocreatecompensation" : this.m_concilbocreatecompensation.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodateformat" : this.m_concilbodateformat.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodateofjoining" : this.m_concilbodateofjoining.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodepartmentcode" : this.m_concilbodepartmentcode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodepartmentdesc" : this.m_concilbodepartmentdesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodescription" : this.m_concilbodescription.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodisplayonly" : this.m_concilbodisplayonly.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbodivision" : this.m_concilbodivision.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboeeoclass" : this.m_concilboeeoclass.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboempasset" : this.m_concilboempasset.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboempcode" : this.m_concilboempcode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboemploymentunit" : this.m_concilboemploymentunit.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboempname" : this.m_concilboempname.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboempprobexecp" : this.m_concilboempprobexecp.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboflsa" : this.m_concilboflsa.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbofte" : this.m_concilbofte.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbofullparttime" : this.m_concilbofullparttime.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbogrdpsetgt" : this.m_concilbogrdpsetgt.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbogroup" : this.m_concilbogroup.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbohierarchychaincode" : this.m_concilbohierarchychaincode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbohierarchychaindesc" : this.m_concilbohierarchychaindesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbohierarchyshortdesc" : this.m_concilbohierarchyshortdesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbohrs" : this.m_concilbohrs.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobclassification" : this.m_concilbojobclassification.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobcode" : this.m_concilbojobcode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobdesc" : this.m_concilbojobdesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobdescription" : this.m_concilbojobdescription.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobfamilydesc" : this.m_concilbojobfamilydesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbojobleveldesc" : this.m_concilbojobleveldesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbolabelflsa" : this.m_concilbolabelflsa.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbolabelsiccode" : this.m_concilbolabelsiccode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbomedchkrequired" : this.m_concilbomedchkrequired.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbomedicalcheckrequirements" : this.m_concilbomedicalcheckrequirements.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbomobility" : this.m_concilbomobility.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbopaysetgt" : this.m_concilbopaysetgt.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbopositioncode" : this.m_concilbopositioncode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbopositiondesc" : this.m_concilbopositiondesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilborecruitedfor" : this.m_concilborecruitedfor.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboregulatoryregion" : this.m_concilboregulatoryregion.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosalariedhourly" : this.m_concilbosalariedhourly.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosiccode" : this.m_concilbosiccode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprassgnno" : this.m_concilbosuprassgnno.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprcode" : this.m_concilbosuprcode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprdepartment" : this.m_concilbosuprdepartment.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprjob" : this.m_concilbosuprjob.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprname" : this.m_concilbosuprname.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbosuprposition" : this.m_concilbosuprposition.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbotimeformat" : this.m_concilbotimeformat.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbotimeofjoining" : this.m_concilbotimeofjoining.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbotipped" : this.m_concilbotipped.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilbounionaffl" : this.m_concilbounionaffl.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboworkerscompcode" : this.m_concilboworkerscompcode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboworkexp" : this.m_concilboworkexp.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboworkexpunitcombo" : this.m_concilboworkexpunitcombo.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboworkingcondition" : this.m_concilboworkingcondition.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "cilboworkplace" : this.m_concilboworkplace.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnassgneffdate" : this.m_conhdnassgneffdate.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnclusterheadingbenrelinfo" : this.m_conhdnclusterheadingbenrelinfo.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnclusterheadinghierarchypoint" : this.m_conhdnclusterheadinghierarchypoint.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnclusterheadingjobattributes" : this.m_conhdnclusterheadingjobattributes.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnclusterheadingorgnattributes" : this.m_conhdnclusterheadingorgnattributes.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnclusterheadingreportingto" : this.m_conhdnclusterheadingreportingto.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnempngou" : this.m_conhdnempngou.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnguid" : this.m_conhdnguid.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnhdnrt_stcontrol" : this.m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnhiershtdesc" : this.m_conhdnhiershtdesc.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnlaunchcontext" : this.m_conhdnlaunchcontext.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnorgunitid" : this.m_conhdnorgunitid.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnposncode" : this.m_conhdnposncode.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnposnctrlid" : this.m_conhdnposnctrlid.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdntextcontrol1" : this.m_conhdntextcontrol1.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdntextcontrol2" : this.m_conhdntextcontrol2.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdntimestamp" : this.m_conhdntimestamp.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "hdnuntou" : this.m_conhdnuntou.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_date_01" : this.m_conitk_date_01.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_date_02" : this.m_conitk_date_02.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_datetime_01" : this.m_conitk_datetime_01.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_datetime_02" : this.m_conitk_datetime_02.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_longtext_01" : this.m_conitk_longtext_01.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_numeric_01" : this.m_conitk_numeric_01.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_numeric_02" : this.m_conitk_numeric_02.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_numeric_03" : this.m_conitk_numeric_03.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_numeric_04" : this.m_conitk_numeric_04.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_select_link" : this.m_conitk_select_link.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_text_01" : this.m_conitk_text_01.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_text_02" : this.m_conitk_text_02.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_text_03" : this.m_conitk_text_03.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_text_04" : this.m_conitk_text_04.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "itk_text_05" : this.m_conitk_text_05.UpdateControlData(nodeControl); //GENSC0003
							break;
						case "txtcsou" : this.m_contxtcsou.UpdateControlData(nodeControl); //GENSC0003
							break;
						// The publishing control is held in a field without the m_con prefix, but
						// it is updated the same way as the others.
						case "plfrt_glv_ctrlpublish" : this.plfrt_glv_ctrlpublish.UpdateControlData(nodeControl); //GENSC0003[PUB]
							break;
					// An unknown name stops the loop part way through. With children
					// [cilboempcode, xyz, cilboempname], the first control is updated, "xyz"
					// throws, and cilboempname keeps its old data.
					default:
							throw new Exception("Invalid ControlID");
					} // end switch 
				} // end for(int iLoop=0; iLoop<nodeContainer.ChildNodes.Count; iLoop++)
 			} // try
			catch (Exception e)
			{
				// The logged context includes the tab name and the full outer XML of the screen
				// node. The rethrown exception keeps the original as its inner exception.
				FillMessageObject("empinprimmoprmas1a : UpdateScreenData(sTabName = \""+sTabName+"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml+"\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			} //catch(Exception e)
		} // UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)


		/// <summary>
		/// Prepares the screen by clearing saved control state and taking the link data that the
		/// session's data broker holds for it. The session must hold a "SessionManager" entry, or
		/// the cast or the call on it fails.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				
				// ctrlState may not exist yet, so it is cleared only when present, and always
				// before any data is transferred in.
				if(this.ctrlState!=null){
					this.ctrlState.Clear();
								}

				IDataBroker dataBroker;
				ISessionManager sessionmanager =(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionmanager.GetDataBroker();
				dataBroker.Transfer(TransferDirection.In,"empincrtprim","empinprimmoprmas1a");				
				// This repeats the transfer but discards any exception, so a failure here
				// never stops PreProcess1 from returning true. A failure in the call above is
				// still reported as ILBO0011.
				try{dataBroker.Transfer(TransferDirection.In,"empincrtprim","empinprimmoprmas1a");}catch(Exception){}
				// Reaching this line means the first transfer succeeded. The second transfer
				// cannot change the result.
				return true;  
			} // try
			catch (Exception e)
			{
				// Failures from the session lookup, the ctrlState clear or the first transfer are
				// all reported here as ILBO0011.
				FillMessageObject("empinprimmoprmas1a : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			} // catch(Exception e)
		} // PreProcess1()


		/// <summary>
		/// Runs the initialisation service and then takes the link data held for the screen. It
		/// returns false if the service reports failure, and errors are reported as ILBO0012
		/// before being rethrown.
		/// </summary>
		public bool PreProcess2()
		{
			// The false start value is only a default. Every normal exit returns the service
			// result, and every failure leaves through the rethrow.
			bool returnvalue = false;
			try
			{
				IDataBroker dataBroker;
				ISessionManager sessionmanager =(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionmanager.GetDataBroker();
				// The init service runs before the transfer, so link data handed over by the
				// transfer lands on top of what the service filled in. The method's result is the
				// service's own result, not the transfer's.
				returnvalue = ExecuteService("ei_cpra_srvinitws");
				dataBroker.Transfer(TransferDirection.In,"empincrtprim","empinprimmoprmas1a");
				return returnvalue;  
			} // try
			catch (Exception e)
			{
				// This also covers a missing session manager, an exception from the service and a
				// failed transfer. Each is logged as ILBO0012 and rethrown.
				FillMessageObject("empinprimmoprmas1a : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			} // catch(Exception e)
		} // PreProcess2()


		/// <summary>
		/// Runs the "ei_cpra_srv_fews" service and returns its boolean result unchanged. Any
		/// exception is logged as ILBO0013 and rethrown.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				// This stage only runs the service and does no transfer.
				return ExecuteService("ei_cpra_srv_fews");
			} // try
			catch (Exception e)
			{
				FillMessageObject("empinprimmoprmas1a : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			} // catch(Exception e)
		} // PreProcess3()


		/// <summary>
		/// Reads a context value. Three names, ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU, are read from the matching context controls; every other name is looked
		/// up in htContextItems. A failure is logged as ILBO0014 with the requested name and
		/// rethrown.
		/// </summary>
		public Object GetContextValue(String sContextName)
		{
			try
			{
				// The three special names never reach htContextItems, so their values exist only
				// in their controls. This keeps the same names working through SetContextValue.
				if ((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT") && (sContextName != "ICT_LAUNCHINGOU"))
					return htContextItems[sContextName];
				else
				{
					// Each special name maps to one control and one control key. For example,
					// "ICT_PARENTOU" reads key "rvwrt_cctxt_ou" from m_conrvwrt_cctxt_ou.
					if (sContextName == "ICT_PARENTCOMPONENT")
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					if (sContextName == "ICT_PARENTOU")
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					if (sContextName == "ICT_LAUNCHINGOU")
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					
					return null;
				}

			} // try
			catch (Exception e)
			{
				FillMessageObject("empinprimmoprmas1a : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			} // catch(Exception e)
		} // GetContextValue(string sContextName)


		/// <summary>
		/// Stores a context value, mirroring the routing in GetContextValue. A value written under
		/// one of the three special names goes into its control and can be read back only through
		/// that control.
		/// </summary>
		public void SetContextValue(String sContextName, Object sContextValue)
		{
			try
			{
				// Any name other than the three special ones is written to htContextItems under
				// that name. A later call with the same name replaces the earlier value.
				if ((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT") && (sContextName != "ICT_LAUNCHINGOU"))
					htContextItems[sContextName] = sContextValue;
				else
				{
					// For the special names the value is cast to String before it is stored in the
					// control. A non-string value throws InvalidCastException, which is reported
					// as ILBO0015, while a null value passes the cast.
					if (sContextName == "ICT_PARENTCOMPONENT")
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (String) sContextValue);
					if (sContextName == "ICT_PARENTOU")
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (String) sContextValue);
					if (sContextName == "ICT_LAUNCHINGOU")
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (String) sContextValue);
				}

			} // try
			catch (Exception e)
			{
				// The value is joined into the message by string concatenation, so a null value
				// appears as empty text in the logged context.
				FillMessageObject("empinprimmoprmas1a : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			} // catch(Exception e)
		} // SetContextValue(string sContextName, object sContextValue)

	} // end class 

	
} // end namespace 
