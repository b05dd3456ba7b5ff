/*
 * Copies a value for a named data item on a given link into the matching screen control, then
 * passes the same value on to optional extension handlers. Links "1288" and "1296" are handled
 * here and both return before the forwarding step, so only other link IDs reach the extension and
 * dynamic-link handlers. Any failure is recorded through FillMessageObject and then rethrown
 * wrapped. GetVariable exposes no variables.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Ui.Norvano.Utility;

namespace empincrtprim
{
	internal partial class empinprimmoprmas1m:Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext {
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) {
			try  {
				switch (sLinkID) {
					// For a known link, each item name is tested on its own. A name that matches
					// nothing is ignored, and the method still returns without forwarding. Every
					// write targets instance 0, so nInstance has no effect for these links.
					case "1288":{
						if (sDataItemName == "company")
							this.m_concilborecruitedfor.SetControlValue("cilborecruitedfor", sValue, 0L);
						if (sDataItemName == "dateformat")
							this.m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0L);
						if (sDataItemName == "dateofjoining")
							this.m_concilbodateofjoining.SetControlValue("cilbodateofjoining", sValue, 0L);
						if (sDataItemName == "department")
							this.m_concilbodepartmentdesc.SetControlValue("cilbodepartmentdesc", sValue, 0L);
						if (sDataItemName == "employeecode")
							this.m_concilboempcode.SetControlValue("cilboempcode", sValue, 0L);
						if (sDataItemName == "employeename")
							this.m_concilboempname.SetControlValue("cilboempname", sValue, 0L);
						if (sDataItemName == "hdnguid")
							this.m_conhdnguid.SetControlValue("hdnguid", sValue, 0L);
						if (sDataItemName == "hdnouid")
							this.m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0L);
						if (sDataItemName == "hdnpositioncode")
							this.m_conhdnposncode.SetControlValue("hdnposncode", sValue, 0L);
						if (sDataItemName == "hdnposncontrolid")
							this.m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue, 0L);
						if (sDataItemName == "hdntextcontrol1")
							this.m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0L);
						if (sDataItemName == "hdntextcontrol2")
							this.m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0L);
						if (sDataItemName == "hdntimestamp")
							this.m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0L);
						if (sDataItemName == "hractivitycode")
							this.m_concilbocomments.SetControlValue("hdnhractivitycode", sValue, 0L);
						if (sDataItemName == "job")
							this.m_concilbojobdesc.SetControlValue("cilbojobdesc", sValue, 0L);
						if (sDataItemName == "position")
							this.m_concilbopositiondesc.SetControlValue("cilbopositiondesc", sValue, 0L);
						if (sDataItemName == "timeformat")
							this.m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0L);
						if (sDataItemName == "timeofjoining")
							this.m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining", sValue, 0L);
						return;
					}
					// Link "1296" sets only a subset of the items: company, the date and time
					// formats, employee code and the hidden fields. Employee name, joining date
					// and time, department, job, position and activity code are not set for this
					// link.
					case "1296":{
						if (sDataItemName == "company")
							this.m_concilborecruitedfor.SetControlValue("cilborecruitedfor", sValue, 0L);
						if (sDataItemName == "dateformat")
							this.m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0L);
						if (sDataItemName == "employeecode")
							this.m_concilboempcode.SetControlValue("cilboempcode", sValue, 0L);
						if (sDataItemName == "hdnguid")
							this.m_conhdnguid.SetControlValue("hdnguid", sValue, 0L);
						if (sDataItemName == "hdnouid")
							this.m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0L);
						if (sDataItemName == "hdnpositioncode")
							this.m_conhdnposncode.SetControlValue("hdnposncode", sValue, 0L);
						if (sDataItemName == "hdnposncontrolid")
							this.m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue, 0L);
						if (sDataItemName == "hdntextcontrol1")
							this.m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0L);
						if (sDataItemName == "hdntextcontrol2")
							this.m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0L);
						if (sDataItemName == "hdntimestamp")
							this.m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0L);
						if (sDataItemName == "timeformat")
							this.m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0L);
						return;
					}
				}
				// Reached only for link IDs outside the switch. Both handlers may run, the
				// extension handler first, and each receives this component's names, the link ID,
				// the item name and the original nInstance.
				if (this.bCE)
					this.oCE.SetCEDataItem(this, "empincrtprim" , "empinprimmoprmas1m" , sLinkID , sDataItemName , nInstance, sValue);
				if (this.bLink)
					this.oDlink.SetDynamicLinkDataItem(this, "empincrtprim" , "empinprimmoprmas1m" , sLinkID , sDataItemName , nInstance, sValue);
			}
			catch (System.Exception e) {
				// The context string records every argument with code ILBO0007. The rethrow keeps
				// the original exception as the inner exception, so its stack trace survives.
				FillMessageObject("empinprimmoprmas1m : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
		public Norvano.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable) {
			try  {
				// Returns null for every variable name, so callers get no global variable from
				// this screen.
				return null;
			}
			catch (System.Exception e) {
				FillMessageObject("empinprimmoprmas1m : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
	}
}
