// Stands in for the web runtime's service executor and, behind it, the application server. A
// service reads its in and in-out bindings from the screen's controls into a store of data items
// kept for the session, then writes its out and in-out bindings from that store back into the
// controls. What one service sends is what a later one returns. The store can be loaded before a
// run with lines "item=value" or "item=v1|v2|v3" (rows).
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;
using Norvano.VW.RT.Web.Controls;

namespace Norvano.VW.RT.Web.Core
{
    public class ServiceExecutor : IServiceExecutor
    {
        private class Binding { public string Item, ControlID, View; public FlowAttribute Flow; public bool Multi; }

        private readonly SessionManager m_oManager;
        private string m_sService, m_sILBO, m_sLastOut;
        private bool m_bMulti;
        private readonly List<Binding> m_oBindings = new List<Binding>();
        /// <summary>Single values and rows of each data item.</summary>
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public readonly Dictionary<string, List<string>> Rows = new Dictionary<string, List<string>>();
        /// <summary>Services the server refuses, with the message it gives.</summary>
        public readonly Dictionary<string, string> Refused = new Dictionary<string, string>();

        public ServiceExecutor(SessionManager oManager)
        {
            m_oManager = oManager;
        }

        /// <summary>Loads one "item=value" or "item=v1|v2|v3" line into the store.</summary>
        public void Load(string sLine)
        {
            int nEquals = sLine.IndexOf('=');
            if (nEquals <= 0)
                throw new FormatException("Expected item=value: " + sLine);
            string sItem = sLine.Substring(0, nEquals).Trim();
            string sValue = sLine.Substring(nEquals + 1);
            Rows[sItem] = new List<string>(sValue.Split('|'));
            if (sValue.IndexOf('|') < 0)
                Values[sItem] = sValue;
            else
                Values.Remove(sItem);
        }

        public void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO)
        {
            m_sService = sService;
            m_sILBO = sILBO;
            m_bMulti = false;
            m_oBindings.Clear();
        }

        public void SetSegmentContext(string sSegment, string sInstFlag, bool bMultiInstance, FlowAttribute eFlow, bool bFlag)
        {
            m_bMulti = bMultiInstance;
        }

        public void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey)
        {
            m_oBindings.Add(new Binding { Item = sDataItem, Flow = eFlow, ControlID = sControlID, View = sViewName, Multi = m_bMulti });
        }

        /// <summary>Runs the service; a refused service or a binding the screen lacks fails it with a message.</summary>
        public bool ExecuteService()
        {
            StringBuilder oOut = new StringBuilder("<mtd s=\"" + m_sService + "\">");
            try
            {
                if (Refused.ContainsKey(m_sService))
                    throw new Exception(Refused[m_sService]);
                IILBO oILBO = m_oManager.GetILBO(m_sILBO);
                // An empty control sends nothing, so it does not wipe what the server holds.
                foreach (Binding oBinding in m_oBindings.FindAll(oB => oB.Flow != FlowAttribute.OUTPUT))
                {
                    IControl oControl = oILBO.GetControl(oBinding.ControlID);
                    if (oBinding.Multi)
                    {
                        List<string> oRows = oControl.GetRows(oBinding.View);
                        if (oRows.Count > 0)
                            Rows[oBinding.Item] = oRows;
                    }
                    else
                    {
                        string sValue = oControl.GetControlValue(oBinding.View, 0);
                        if (sValue.Length > 0)
                            Values[oBinding.Item] = sValue;
                    }
                }
                foreach (Binding oBinding in m_oBindings.FindAll(oB => oB.Flow != FlowAttribute.INPUT))
                {
                    IControl oControl = oILBO.GetControl(oBinding.ControlID);
                    List<string> oRows;
                    string sValue;
                    if (oBinding.Multi && Rows.TryGetValue(oBinding.Item, out oRows))
                    {
                        oControl.SetRows(oBinding.View, oRows);
                        foreach (string sRow in oRows)
                            oOut.Append("<i n=\"" + oBinding.Item + "\">" + SecurityElement.Escape(sRow) + "</i>");
                    }
                    else if (!oBinding.Multi && Values.TryGetValue(oBinding.Item, out sValue))
                    {
                        oControl.SetControlValue(oBinding.View, sValue, 0);
                        oOut.Append("<i n=\"" + oBinding.Item + "\">" + SecurityElement.Escape(sValue) + "</i>");
                    }
                }
            }
            catch (Exception oException)
            {
                m_oManager.AddMessage("SRV0001", oException.Message, "ServiceExecutor : ExecuteService(" + m_sService + ")", string.Empty, "5");
                m_sLastOut = oOut.Append("</mtd>").ToString();
                return false;
            }
            m_sLastOut = oOut.Append("</mtd>").ToString();
            return true;
        }

        public string GetLastOutMTD()
        {
            return m_sLastOut;
        }
    }
}
