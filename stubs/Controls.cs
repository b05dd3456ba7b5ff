// Stands in for the web runtime: the screen controls. Each keeps its values per view and instance
// (0 for a single value, 1..n for list items or grid rows) and renders them as
// <c n="id"><v n="view" i="instance">value</v>...</c>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Norvano.VW.RT.Web.Core;

namespace Norvano.VW.RT.Web.Controls
{
    public abstract class ControlBase : IControl
    {
        private string m_sID;
        private ControlType m_eType;
        private readonly List<string> m_oViews = new List<string>();
        private readonly Dictionary<string, SortedDictionary<long, string>> m_oValues = new Dictionary<string, SortedDictionary<long, string>>();
        protected long m_nSelectedRow;

        public void SetIdentity(string sControlID, ControlType eType)
        {
            m_sID = sControlID;
            m_eType = eType;
        }

        public void AddView(string sViewName, bool bVisible, string sDataType, string sFormat, object oPrecision)
        {
            if (!m_oViews.Contains(sViewName))
            {
                m_oViews.Add(sViewName);
                m_oValues[sViewName] = new SortedDictionary<long, string>();
            }
        }

        private SortedDictionary<long, string> View(string sViewName)
        {
            SortedDictionary<long, string> oView;
            if (sViewName == null || !m_oValues.TryGetValue(sViewName, out oView))
                throw new Exception("Invalid view \"" + sViewName + "\" of control \"" + m_sID + "\"");
            return oView;
        }

        public void Clear()
        {
            foreach (SortedDictionary<long, string> oView in m_oValues.Values)
                oView.Clear();
            m_nSelectedRow = 0;
        }

        public string GetControlValue(string sViewName)
        {
            return GetControlValue(sViewName, 0);
        }

        public string GetControlValue(string sViewName, long nInstance)
        {
            string sValue;
            return View(sViewName).TryGetValue(nInstance, out sValue) ? sValue : string.Empty;
        }

        public void SetControlValue(string sViewName, string sValue)
        {
            SetControlValue(sViewName, sValue, 0);
        }

        public void SetControlValue(string sViewName, string sValue, long nInstance)
        {
            View(sViewName)[nInstance] = sValue ?? string.Empty;
        }

        public List<string> GetRows(string sViewName)
        {
            return View(sViewName).Where(oPair => oPair.Key > 0).Select(oPair => oPair.Value).ToList();
        }

        public void SetRows(string sViewName, IList<string> oRows)
        {
            SortedDictionary<long, string> oView = View(sViewName);
            foreach (long nRow in oView.Keys.Where(nKey => nKey > 0).ToList())
                oView.Remove(nRow);
            for (int nRow = 0; nRow < oRows.Count; nRow++)
                oView[nRow + 1] = oRows[nRow];
        }

        public long GetSelectedRow()
        {
            return m_nSelectedRow;
        }

        public void RenderAsXML(RenderType eType, XmlNode oParent)
        {
            XmlDocument oDoc = oParent.OwnerDocument;
            XmlElement oControl = oDoc.CreateElement("c");
            oControl.SetAttribute("n", m_sID);
            if (m_nSelectedRow > 0)
                oControl.SetAttribute("sel", m_nSelectedRow.ToString());
            foreach (string sView in m_oViews)
            {
                foreach (KeyValuePair<long, string> oPair in m_oValues[sView])
                {
                    XmlElement oValue = oDoc.CreateElement("v");
                    oValue.SetAttribute("n", sView);
                    oValue.SetAttribute("i", oPair.Key.ToString());
                    oValue.InnerText = oPair.Value;
                    oControl.AppendChild(oValue);
                }
            }
            oParent.AppendChild(oControl);
        }

        /// <summary>Reads back the form RenderAsXML writes; a grid may carry sel="row".</summary>
        public void UpdateControlData(XmlNode oNode)
        {
            XmlAttribute oSel = oNode.Attributes == null ? null : oNode.Attributes["sel"];
            if (oSel != null)
                m_nSelectedRow = long.Parse(oSel.Value);
            foreach (XmlNode oValue in oNode.ChildNodes)
            {
                if (oValue.NodeType != XmlNodeType.Element)
                    continue;
                XmlAttribute oInstance = oValue.Attributes["i"];
                SetControlValue(oValue.Attributes["n"].Value, oValue.InnerText, oInstance == null ? 0 : long.Parse(oInstance.Value));
            }
        }
    }

    public class Edit : ControlBase
    {
    }

    public class Combo : ControlBase
    {
        public void AddListItem(string sViewName, long nIndex, string sText)
        {
            SetControlValue(sViewName, sText, nIndex);
        }
    }

    public class Check : ControlBase
    {
        private readonly Hashtable m_oStates = new Hashtable();

        public void SetContextValue(string sName, string sValue)
        {
            m_oStates[sName] = sValue;
        }
    }

    public class Multiline : ControlBase
    {
        private readonly Hashtable m_oColumnKinds = new Hashtable();
        private long m_nPageRows;
        private long m_nVisibleRows;

        public void SetColumnProperties(string sColumn, string sKind, string sExtra)
        {
            m_oColumnKinds[sColumn] = sKind;
        }

        public void SetPageRowCount(long nRows)
        {
            m_nPageRows = nRows;
        }

        public void SetVisibleRowCount(long nRows)
        {
            m_nVisibleRows = nRows;
        }
    }
}
