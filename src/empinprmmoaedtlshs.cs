namespace empincrtprim
{
    using System;
    using Norvano.VW.RT.Web.Core;
    using Norvano.VW.RT.Web.Controls;

    #region empinprmmoaedtlshs_CodeBehind
    /// <summary>
    ///<para>ILBO Name: empinprmmoaedtlshs</para>
    ///<para>ILBO Description: Maintain Additional Employment Details</para>
    /// </summary>
    // Auto-generated code - Please do not edit this code
    [System.Serializable()]
    class empinprmmoaedtlshs : IILBO, IContext
    {
        private Plf.Ui.Norvano.Utility.ControlState ctrlState = null;
        private Plf.Ui.Norvano.Utility.EzReport oReportCtrl = null;
        private Plf.Ui.Norvano.Utility.CustomURL oCustomURL = null;
        private Plf.Ui.Norvano.Utility.ControlExtensions oCE = null;
        private bool bCE = false;
        private Plf.Ui.Norvano.Utility.DynamicLink oDlink = null;
        private bool bLink = false;
        private Edit m_conrvwrt_cctxt_component = new Edit();
        private Edit m_conrvwrt_cctxt_ou = new Edit();
        private Edit m_conrvwrt_lctxt_ou = new Edit();
        private Edit m_contxtreportid = new Edit();
        private Edit m_contxtreportparamvalue = new Edit();
        private Edit m_contxtreportpath = new Edit();
        private Edit m_concilboassgnno = new Edit();
        private Combo m_concilbobnsch = new Combo();
        private Combo m_concilboconstf = new Combo();
        private Edit m_concilbodetefffrom = new Edit();
        private Edit m_concilbodeteffto = new Edit();
        private Combo m_concilbodivstat = new Combo();
        private Edit m_concilbodtformat = new Edit();
        private Combo m_concilboempcls = new Combo();
        private Edit m_concilboempcode = new Edit();
        private Combo m_concilboempgrp = new Combo();
        private Combo m_concilboempltype = new Combo();
        private Edit m_concilboempname = new Edit();
        private Combo m_concilboexnonex = new Combo();
        private Combo m_concilbofnded = new Combo();
        private Combo m_concilbofndglcd = new Combo();
        private Edit m_concilboftestdhrs = new Edit();
        private Edit m_concilbohistorygt = new Edit();
        private Combo m_concilbohqintord = new Combo();
        private Combo m_concilbolvsch = new Combo();
        private Combo m_concilbomodioption = new Combo();
        private Edit m_concilbonewefffrom = new Edit();
        private Combo m_concilboprtbnschm = new Combo();
        private Combo m_concilbopstins = new Combo();
        private Combo m_concilborctstat = new Combo();
        private Combo m_concilboshift = new Combo();
        private Edit m_concilbostddaysprweek = new Edit();
        private Edit m_concilbostdhrsprmnth = new Edit();
        private Edit m_concilbostdhrsprwk = new Edit();
        private Combo m_concilbostfcat = new Combo();
        private Combo m_concilbowdcls = new Combo();
        private Combo m_concilboworktype = new Combo();
        private Combo m_concilbowrkloc = new Combo();
        private Edit m_conhdnempngou = new Edit();
        private Edit m_conhdngrlinfo = new Edit();
        private Edit m_conhdnguid = new Edit();
        private Edit m_conhdnhdnrt_stcontrol = new Edit();
        private Edit m_conhdnmodioption = new Edit();
        private Edit m_conhdnorgunitid = new Edit();
        private Edit m_conhdntextcontrol1 = new Edit();
        private Edit m_conhdntextcontrol2 = new Edit();
        private Edit m_conhdntimestamp = new Edit();
        private Edit m_conitk_date_01 = new Edit();
        private Edit m_conitk_date_02 = new Edit();
        private Edit m_conitk_datetime_01 = new Edit();
        private Edit m_conitk_datetime_02 = new Edit();
        private Edit m_conitk_longtext_01 = new Edit();
        private Edit m_conitk_numeric_01 = new Edit();
        private Edit m_conitk_numeric_02 = new Edit();
        private Edit m_conitk_numeric_03 = new Edit();
        private Edit m_conitk_numeric_04 = new Edit();
        private Combo m_conitk_select_link = new Combo();
        private Edit m_conitk_text_01 = new Edit();
        private Edit m_conitk_text_02 = new Edit();
        private Edit m_conitk_text_03 = new Edit();
        private Edit m_conitk_text_04 = new Edit();
        private Edit m_conitk_text_05 = new Edit();
        private System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();
        private Edit plfrt_glv_ctrlpublish = new Edit();
        private Plf.Ui.Norvano.Utility.DataDrivenTask oDDTask = new Plf.Ui.Norvano.Utility.DataDrivenTask();
        public empinprmmoaedtlshs()
        {
            oDlink = new Plf.Ui.Norvano.Utility.DynamicLink();
            bLink  = oDlink.InitializeLinkData("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs");
            oCE = new Plf.Ui.Norvano.Utility.ControlExtensions();
            bCE = oCE.InitializeCETable("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs","");
            try
            {
                ctrlState = new Plf.Ui.Norvano.Utility.ControlState();
                oReportCtrl = new Plf.Ui.Norvano.Utility.EzReport();

                SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
                SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");

                SetContextValue("ICT_ACTIVITYNAME","empincrtprim");
                SetContextValue("ICT_ACTIVITYDESCRIPTION","Record Primary Assignment");

                SetContextValue("ICT_ILBOCODE","empinprmmoaedtlshs");
                SetContextValue("ICT_ILBODESCRIPTION","Maintain Additional Employment Details");

                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext = oSessionManager.GetContextObject();
                oCustomURL = new Plf.Ui.Norvano.Utility.CustomURL();
                oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN","empincrtprim","empinprmmoaedtlshs");
                AddViewInfo();
                InitializeControls();
            }
            catch( System.Exception s_e)
            {
                throw new System.Exception( s_e.Message, s_e);
            }
        }
        public void Clear()
        {
            if (ctrlState!=null)
            {
                ctrlState.Clear();
                ctrlState = null;
            }

            if (oDlink!=null)
            {
                oDlink.Clear();
                oDlink = null;
            }
        }

        private void InitializeControls()
        {
            try
            {
                
                plfrt_glv_ctrlpublish.SetIdentity( "plfrt_glv_ctrlpublish", ControlType.Edit);
                
                m_contxtreportid.SetIdentity( "reportid", ControlType.Edit);
                
                m_contxtreportparamvalue.SetIdentity( "reportparamvalue", ControlType.Edit);
                
                m_contxtreportpath.SetIdentity( "reportpath", ControlType.Edit);
                
                m_concilboassgnno.SetIdentity( "cilboassgnno", ControlType.DisplayOnly);
                
                m_concilbobnsch.SetIdentity( "cilbobnsch", ControlType.Combo);
                
                m_concilboconstf.SetIdentity( "cilboconstf", ControlType.Combo);
                
                m_concilbodetefffrom.SetIdentity( "cilbodetefffrom", ControlType.DisplayOnly);
                
                m_concilbodeteffto.SetIdentity( "cilbodeteffto", ControlType.DisplayOnly);
                
                m_concilbodivstat.SetIdentity( "cilbodivstat", ControlType.Combo);
                
                m_concilbodtformat.SetIdentity( "cilbodtformat", ControlType.DisplayOnly);
                
                m_concilboempcls.SetIdentity( "cilboempcls", ControlType.Combo);
                
                m_concilboempcode.SetIdentity( "cilboempcode", ControlType.DisplayOnly);
                
                m_concilboempgrp.SetIdentity( "cilboempgrp", ControlType.Combo);
                
                m_concilboempltype.SetIdentity( "cilboempltype", ControlType.Combo);
                
                m_concilboempname.SetIdentity( "cilboempname", ControlType.DisplayOnly);
                
                m_concilboexnonex.SetIdentity( "cilboexnonex", ControlType.Combo);
                
                m_concilbofnded.SetIdentity( "cilbofnded", ControlType.Combo);
                
                m_concilbofndglcd.SetIdentity( "cilbofndglcd", ControlType.Combo);
                
                m_concilboftestdhrs.SetIdentity( "cilboftestdhrs", ControlType.Edit);
                
                m_concilbohistorygt.SetIdentity( "cilbohistorygt", ControlType.DisplayOnly);
                
                m_concilbohqintord.SetIdentity( "cilbohqintord", ControlType.Combo);
                
                m_concilbolvsch.SetIdentity( "cilbolvsch", ControlType.Combo);
                
                m_concilbomodioption.SetIdentity( "cilbomodioption", ControlType.Combo);
                
                m_concilbonewefffrom.SetIdentity( "cilbonewefffrom", ControlType.Edit);
                
                m_concilboprtbnschm.SetIdentity( "cilboprtbnschm", ControlType.Combo);
                
                m_concilbopstins.SetIdentity( "cilbopstins", ControlType.Combo);
                
                m_concilborctstat.SetIdentity( "cilborctstat", ControlType.Combo);
                
                m_concilboshift.SetIdentity( "cilboshift", ControlType.Combo);
                
                m_concilbostddaysprweek.SetIdentity( "cilbostddaysprweek", ControlType.Edit);
                
                m_concilbostdhrsprmnth.SetIdentity( "cilbostdhrsprmnth", ControlType.Edit);
                
                m_concilbostdhrsprwk.SetIdentity( "cilbostdhrsprwk", ControlType.Edit);
                
                m_concilbostfcat.SetIdentity( "cilbostfcat", ControlType.Combo);
                
                m_concilbowdcls.SetIdentity( "cilbowdcls", ControlType.Combo);
                
                m_concilboworktype.SetIdentity( "cilboworktype", ControlType.Combo);
                
                m_concilbowrkloc.SetIdentity( "cilbowrkloc", ControlType.Combo);
                
                m_conhdnempngou.SetIdentity( "hdnempngou", ControlType.Edit);
                
                m_conhdngrlinfo.SetIdentity( "hdngrlinfo", ControlType.Edit);
                
                m_conhdnguid.SetIdentity( "hdnguid", ControlType.Edit);
                
                m_conhdnhdnrt_stcontrol.SetIdentity( "hdnhdnrt_stcontrol", ControlType.Edit);
                
                m_conhdnmodioption.SetIdentity( "hdnmodioption", ControlType.Edit);
                
                m_conhdnorgunitid.SetIdentity( "hdnorgunitid", ControlType.Edit);
                
                m_conhdntextcontrol1.SetIdentity( "hdntextcontrol1", ControlType.Edit);
                
                m_conhdntextcontrol2.SetIdentity( "hdntextcontrol2", ControlType.Edit);
                
                m_conhdntimestamp.SetIdentity( "hdntimestamp", ControlType.Edit);
                
                m_conitk_date_01.SetIdentity( "itk_date_01", ControlType.Edit);
                
                m_conitk_date_02.SetIdentity( "itk_date_02", ControlType.Edit);
                
                m_conitk_datetime_01.SetIdentity( "itk_datetime_01", ControlType.Edit);
                
                m_conitk_datetime_02.SetIdentity( "itk_datetime_02", ControlType.Edit);
                
                m_conitk_longtext_01.SetIdentity( "itk_longtext_01", ControlType.TextArea);
                
                m_conitk_numeric_01.SetIdentity( "itk_numeric_01", ControlType.Edit);
                
                m_conitk_numeric_02.SetIdentity( "itk_numeric_02", ControlType.Edit);
                
                m_conitk_numeric_03.SetIdentity( "itk_numeric_03", ControlType.Edit);
                
                m_conitk_numeric_04.SetIdentity( "itk_numeric_04", ControlType.Edit);
                
                m_conitk_select_link.SetIdentity( "itk_select_link", ControlType.Combo);
                
                m_conitk_text_01.SetIdentity( "itk_text_01", ControlType.TextArea);
                
                m_conitk_text_02.SetIdentity( "itk_text_02", ControlType.Edit);
                
                m_conitk_text_03.SetIdentity( "itk_text_03", ControlType.Edit);
                
                m_conitk_text_04.SetIdentity( "itk_text_04", ControlType.Edit);
                
                m_conitk_text_05.SetIdentity( "itk_text_05", ControlType.Edit);
                

            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : InitializeControls()","ILBO0001",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public void ResetControls()
        {
            try
            {
                m_contxtreportid.Clear();
                m_contxtreportparamvalue.Clear();
                m_contxtreportpath.Clear();
                m_concilboassgnno.Clear();
                m_concilbobnsch.Clear();
                m_concilboconstf.Clear();
                m_concilbodetefffrom.Clear();
                m_concilbodeteffto.Clear();
                m_concilbodivstat.Clear();
                m_concilbodtformat.Clear();
                m_concilboempcls.Clear();
                m_concilboempcode.Clear();
                m_concilboempgrp.Clear();
                m_concilboempltype.Clear();
                m_concilboempname.Clear();
                m_concilboexnonex.Clear();
                m_concilbofnded.Clear();
                m_concilbofndglcd.Clear();
                m_concilboftestdhrs.Clear();
                m_concilbohistorygt.Clear();
                m_concilbohqintord.Clear();
                m_concilbolvsch.Clear();
                m_concilbomodioption.Clear();
                m_concilbonewefffrom.Clear();
                m_concilboprtbnschm.Clear();
                m_concilbopstins.Clear();
                m_concilborctstat.Clear();
                m_concilboshift.Clear();
                m_concilbostddaysprweek.Clear();
                m_concilbostdhrsprmnth.Clear();
                m_concilbostdhrsprwk.Clear();
                m_concilbostfcat.Clear();
                m_concilbowdcls.Clear();
                m_concilboworktype.Clear();
                m_concilbowrkloc.Clear();
                m_conhdnempngou.Clear();
                m_conhdngrlinfo.Clear();
                m_conhdnguid.Clear();
                m_conhdnhdnrt_stcontrol.Clear();
                m_conhdnmodioption.Clear();
                m_conhdnorgunitid.Clear();
                m_conhdntextcontrol1.Clear();
                m_conhdntextcontrol2.Clear();
                m_conhdntimestamp.Clear();
                m_conitk_date_01.Clear();
                m_conitk_date_02.Clear();
                m_conitk_datetime_01.Clear();
                m_conitk_datetime_02.Clear();
                m_conitk_longtext_01.Clear();
                m_conitk_numeric_01.Clear();
                m_conitk_numeric_02.Clear();
                m_conitk_numeric_03.Clear();
                m_conitk_numeric_04.Clear();
                m_conitk_select_link.Clear();
                m_conitk_text_01.Clear();
                m_conitk_text_02.Clear();
                m_conitk_text_03.Clear();
                m_conitk_text_04.Clear();
                m_conitk_text_05.Clear();
                plfrt_glv_ctrlpublish.Clear();
                InitializeControls();
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : ResetControls()","ILBO0002",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        private void AddViewInfo()
        {
            try
            {
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext =oSessionManager.GetContextObject();
                
                m_contxtreportid.AddView( "txtreportid", false, "char", "", "");
                
                m_contxtreportparamvalue.AddView( "txtreportparamvalue", false, "char", "", "");
                
                m_contxtreportpath.AddView( "txtreportpath", false, "char", "", "");
                
                m_concilboassgnno.AddView( "cilboassgnno", true, "integer", "", "");
                
                m_concilbobnsch.AddView( "cilbobnsch", true, "char", "", "");
                
                m_concilbobnsch.AddView( "hcilbobnsch", false, "char", "", "");
                
                m_concilboconstf.AddView( "cilboconstf", true, "char", "", "");
                
                m_concilboconstf.AddView( "hcilboconstf", false, "char", "", "");
                
                m_concilbodetefffrom.AddView( "cilbodetefffrom", true, "date", "", "");
                
                m_concilbodeteffto.AddView( "cilbodeteffto", true, "date", "", "");
                
                m_concilbodivstat.AddView( "cilbodivstat", true, "char", "", "");
                
                m_concilbodivstat.AddView( "hcilbodivstat", false, "char", "", "");
                
                m_concilbodtformat.AddView( "cilbodtformat", true, "char", "", "");
                
                m_concilboempcls.AddView( "cilboempcls", true, "char", "", "");
                
                m_concilboempcls.AddView( "hcilboempcls", false, "char", "", "");
                
                m_concilboempcode.AddView( "cilboempcode", true, "char", "", "");
                
                m_concilboempgrp.AddView( "cilboempgrp", true, "char", "", "");
                
                m_concilboempgrp.AddView( "hcilboempgrp", false, "char", "", "");
                
                m_concilboempltype.AddView( "cilboempltype", true, "char", "", "");
                
                m_concilboempltype.AddView( "hcilboempltype", false, "char", "", "");
                
                m_concilboempname.AddView( "cilboempname", true, "char", "", "");
                
                m_concilboexnonex.AddView( "cilboexnonex", true, "char", "", "");
                
                m_concilboexnonex.AddView( "hcilboexnonex", false, "char", "", "");
                
                m_concilbofnded.AddView( "cilbofnded", true, "char", "", "");
                
                m_concilbofnded.AddView( "hcilbofnded", false, "char", "", "");
                
                m_concilbofndglcd.AddView( "cilbofndglcd", true, "char", "", "");
                
                m_concilboftestdhrs.AddView( "cilboftestdhrs", true, "numeric", "", (string)(oContext.GetContextValue("SCT_THREEDOTTW_PRECISION")));
                
                m_concilbohistorygt.AddView( "cilbohistorygt", true, "char", "", "");
                
                m_concilbohqintord.AddView( "cilbohqintord", true, "char", "", "");
                
                m_concilbolvsch.AddView( "cilbolvsch", true, "char", "", "");
                
                m_concilbolvsch.AddView( "hcilbolvsch", false, "char", "", "");
                
                m_concilbomodioption.AddView( "cilbomodioption", true, "char", "", "");
                
                m_concilbomodioption.AddView( "hcilbomodioption", false, "char", "", "");
                
                m_concilbonewefffrom.AddView( "cilbonewefffrom", true, "date", "", "");
                
                m_concilboprtbnschm.AddView( "cilboprtbnschm", true, "char", "", "");
                
                m_concilboprtbnschm.AddView( "hcilboprtbnschm", false, "char", "", "");
                
                m_concilbopstins.AddView( "cilbopstins", true, "char", "", "");
                
                m_concilbopstins.AddView( "hcilbopstins", false, "char", "", "");
                
                m_concilborctstat.AddView( "cilborctstat", true, "char", "", "");
                
                m_concilborctstat.AddView( "hcilborctstat", false, "char", "", "");
                
                m_concilboshift.AddView( "cilboshift", true, "char", "", "");
                
                m_concilboshift.AddView( "hcilboshift", false, "char", "", "");
                
                m_concilbostddaysprweek.AddView( "cilbostddaysprweek", true, "numeric", "", (string)(oContext.GetContextValue("SCT_THREEDOTTW_PRECISION")));
                
                m_concilbostdhrsprmnth.AddView( "cilbostdhrsprmnth", true, "numeric", "", (string)(oContext.GetContextValue("SCT_THREEDOTTW_PRECISION")));
                
                m_concilbostdhrsprwk.AddView( "cilbostdhrsprwk", true, "numeric", "", (string)(oContext.GetContextValue("SCT_THREEDOTTW_PRECISION")));
                
                m_concilbostfcat.AddView( "cilbostfcat", true, "char", "", "");
                
                m_concilbostfcat.AddView( "hcilbostfcat", false, "char", "", "");
                
                m_concilbowdcls.AddView( "cilbowdcls", true, "char", "", "");
                
                m_concilbowdcls.AddView( "hcilbowdcls", false, "char", "", "");
                
                m_concilboworktype.AddView( "cilboworktype", true, "char", "", "");
                
                m_concilboworktype.AddView( "hcilboworktype", false, "char", "", "");
                
                m_concilbowrkloc.AddView( "cilbowrkloc", true, "char", "", "");
                
                m_concilbowrkloc.AddView( "hcilbowrkloc", false, "char", "", "");
                
                m_conhdnempngou.AddView( "hdnempngou", true, "integer", "", "");
                
                m_conhdngrlinfo.AddView( "hdngrlinfo", true, "char", "", "");
                
                m_conhdnguid.AddView( "hdnguid", true, "char", "", "");
                
                m_conhdnhdnrt_stcontrol.AddView( "hdnhdnrt_stcontrol", true, "char", "", "");
                
                m_conhdnmodioption.AddView( "hdnmodioption", true, "char", "", "");
                
                m_conhdnorgunitid.AddView( "hdnorgunitid", true, "integer", "", "");
                
                m_conhdntextcontrol1.AddView( "hdntextcontrol1", true, "char", "", "");
                
                m_conhdntextcontrol2.AddView( "hdntextcontrol2", true, "char", "", "");
                
                m_conhdntimestamp.AddView( "hdntimestamp", true, "integer", "", "");
                
                m_conitk_date_01.AddView( "itk_date_01", true, "date", "", "");
                
                m_conitk_date_02.AddView( "itk_date_02", true, "date", "", "");
                
                m_conitk_datetime_01.AddView( "itk_datetime_01", true, "date-time", "", "");
                
                m_conitk_datetime_02.AddView( "itk_datetime_02", true, "date-time", "", "");
                
                m_conitk_longtext_01.AddView( "itk_longtext_01", true, "char", "", "");
                
                m_conitk_numeric_01.AddView( "itk_numeric_01", true, "numeric", "", (string)(oContext.GetContextValue("SCT_ITKPR_1_PRECISION")));
                
                m_conitk_numeric_02.AddView( "itk_numeric_02", true, "numeric", "", (string)(oContext.GetContextValue("SCT_ITKPR_2_PRECISION")));
                
                m_conitk_numeric_03.AddView( "itk_numeric_03", true, "numeric", "", (string)(oContext.GetContextValue("SCT_ITKPR_3_PRECISION")));
                
                m_conitk_numeric_04.AddView( "itk_numeric_04", true, "numeric", "", (string)(oContext.GetContextValue("SCT_ITKPR_4_PRECISION")));
                
                m_conitk_select_link.AddView( "itk_select_link", true, "char", "", "");
                
                m_conitk_select_link.AddView( "itk_select_link_hv", false, "char", "", "");
                
                m_conitk_text_01.AddView( "itk_text_01", true, "char", "", "");
                
                m_conitk_text_02.AddView( "itk_text_02", true, "char", "", "");
                
                m_conitk_text_03.AddView( "itk_text_03", true, "char", "", "");
                
                m_conitk_text_04.AddView( "itk_text_04", true, "char", "", "");
                
                m_conitk_text_05.AddView( "itk_text_05", true, "char", "", "");
                
                m_conrvwrt_lctxt_ou.AddView( "rvwrt_lctxt_ou", false, "char", "", "");
                
                m_conrvwrt_cctxt_ou.AddView( "rvwrt_cctxt_ou", false, "char", "", "");
                
                m_conrvwrt_cctxt_component.AddView( "rvwrt_cctxt_component", false, "char", "", "");
                
                plfrt_glv_ctrlpublish.AddView( "plfrt_glv_ctrlpublish", false, "char", "", "");
                

            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : AddViewInfo()","ILBO0003",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public IControl GetControl(string sControlID)
        {
            try
            {
                switch ( sControlID.ToLower() )
                {
                    case "txtreportid":
                        return m_contxtreportid;
                    case "txtreportparamvalue":
                        return m_contxtreportparamvalue;
                    case "txtreportpath":
                        return m_contxtreportpath;
                    case "cilboassgnno":
                        return m_concilboassgnno;
                    case "cilbobnsch":
                        return m_concilbobnsch;
                    case "cilboconstf":
                        return m_concilboconstf;
                    case "cilbodetefffrom":
                        return m_concilbodetefffrom;
                    case "cilbodeteffto":
                        return m_concilbodeteffto;
                    case "cilbodivstat":
                        return m_concilbodivstat;
                    case "cilbodtformat":
                        return m_concilbodtformat;
                    case "cilboempcls":
                        return m_concilboempcls;
                    case "cilboempcode":
                        return m_concilboempcode;
                    case "cilboempgrp":
                        return m_concilboempgrp;
                    case "cilboempltype":
                        return m_concilboempltype;
                    case "cilboempname":
                        return m_concilboempname;
                    case "cilboexnonex":
                        return m_concilboexnonex;
                    case "cilbofnded":
                        return m_concilbofnded;
                    case "cilbofndglcd":
                        return m_concilbofndglcd;
                    case "cilboftestdhrs":
                        return m_concilboftestdhrs;
                    case "cilbohistorygt":
                        return m_concilbohistorygt;
                    case "cilbohqintord":
                        return m_concilbohqintord;
                    case "cilbolvsch":
                        return m_concilbolvsch;
                    case "cilbomodioption":
                        return m_concilbomodioption;
                    case "cilbonewefffrom":
                        return m_concilbonewefffrom;
                    case "cilboprtbnschm":
                        return m_concilboprtbnschm;
                    case "cilbopstins":
                        return m_concilbopstins;
                    case "cilborctstat":
                        return m_concilborctstat;
                    case "cilboshift":
                        return m_concilboshift;
                    case "cilbostddaysprweek":
                        return m_concilbostddaysprweek;
                    case "cilbostdhrsprmnth":
                        return m_concilbostdhrsprmnth;
                    case "cilbostdhrsprwk":
                        return m_concilbostdhrsprwk;
                    case "cilbostfcat":
                        return m_concilbostfcat;
                    case "cilbowdcls":
                        return m_concilbowdcls;
                    case "cilboworktype":
                        return m_concilboworktype;
                    case "cilbowrkloc":
                        return m_concilbowrkloc;
                    case "hdnempngou":
                        return m_conhdnempngou;
                    case "hdngrlinfo":
                        return m_conhdngrlinfo;
                    case "hdnguid":
                        return m_conhdnguid;
                    case "hdnhdnrt_stcontrol":
                        return m_conhdnhdnrt_stcontrol;
                    case "hdnmodioption":
                        return m_conhdnmodioption;
                    case "hdnorgunitid":
                        return m_conhdnorgunitid;
                    case "hdntextcontrol1":
                        return m_conhdntextcontrol1;
                    case "hdntextcontrol2":
                        return m_conhdntextcontrol2;
                    case "hdntimestamp":
                        return m_conhdntimestamp;
                    case "itk_date_01":
                        return m_conitk_date_01;
                    case "itk_date_02":
                        return m_conitk_date_02;
                    case "itk_datetime_01":
                        return m_conitk_datetime_01;
                    case "itk_datetime_02":
                        return m_conitk_datetime_02;
                    case "itk_longtext_01":
                        return m_conitk_longtext_01;
                    case "itk_numeric_01":
                        return m_conitk_numeric_01;
                    case "itk_numeric_02":
                        return m_conitk_numeric_02;
                    case "itk_numeric_03":
                        return m_conitk_numeric_03;
                    case "itk_numeric_04":
                        return m_conitk_numeric_04;
                    case "itk_select_link":
                        return m_conitk_select_link;
                    case "itk_text_01":
                        return m_conitk_text_01;
                    case "itk_text_02":
                        return m_conitk_text_02;
                    case "itk_text_03":
                        return m_conitk_text_03;
                    case "itk_text_04":
                        return m_conitk_text_04;
                    case "itk_text_05":
                        return m_conitk_text_05;
                    case "plfrt_glv_ctrlpublish":
                        return plfrt_glv_ctrlpublish;
                    case "rvwrt_cctxt_component":
                        return m_conrvwrt_cctxt_component;
                    case "rvwrt_cctxt_ou":
                        return m_conrvwrt_cctxt_ou;
                    case "rvwrt_lctxt_ou":
                        return m_conrvwrt_lctxt_ou;
                    default:
                        throw new Exception("Invalid ControlID");
                }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                if (bCE)
                {
                    return oCE.GetCEDataItem(this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName, nInstance);
                }
                else if (bLink)
                {
                    return oDlink.GetDynamicLinkDataItem(this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName, nInstance);
                }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \""+ sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
            return string.Empty; 
        }

        public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                if (bCE)
                {
                    return oCE.GetCEDataItemIntstances(this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName);
                }
                else if (bLink)
                {
                    return oDlink.GetDynamicLinkDataItemIntstances(this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName);
                }
                return 0;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \""+ sDataItemName + "\")","ILBO0006",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
            
        }

        public void SetDataItem(string sLinkID,string sDataItemName,Int64 nInstance,string sValue)
        {
            try
            {
                switch (sLinkID)
                {
                	case "17031":
                        if(sDataItemName == "assignmentnumber")
                            {
                                m_concilboassgnno.SetControlValue("cilboassgnno",sValue,0);
                            }
                        if(sDataItemName == "detailsefffrom")
                            {
                                m_concilbodetefffrom.SetControlValue("cilbodetefffrom",sValue,0);
                            }
                        if(sDataItemName == "empcode")
                            {
                                m_concilboempcode.SetControlValue("cilboempcode",sValue,0);
                            }
                        if(sDataItemName == "empname")
                            {
                                m_concilboempname.SetControlValue("cilboempname",sValue,0);
                            }
                        if(sDataItemName == "empngou")
                            {
                                m_conhdnempngou.SetControlValue("hdnempngou",sValue,0);
                            }
                        if(sDataItemName == "guid")
                            {
                                m_conhdnguid.SetControlValue("hdnguid",sValue,0);
                            }
                        if(sDataItemName == "hdntextcontrol1")
                            {
                                m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
                            }
                        if(sDataItemName == "hdntextcontrol2")
                            {
                                m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
                            }
                        if(sDataItemName == "hdntimestamp")
                            {
                                m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
                            }
                        if(sDataItemName == "orgunitid")
                            {
                                m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue,0);
                            }
                        break;
                    default:
                        if (bCE)
                        {
                            oCE.SetCEDataItem( this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName, nInstance, sValue);
                        }
                        if (bLink)
                        {
                            oDlink.SetDynamicLinkDataItem(this, "empincrtprim", "empinprmmoaedtlshs", sLinkID, sDataItemName, nInstance, sValue);
                        }
                        break;
                }   
             }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \""+ sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public IGlobalVariable GetVariable(string sVariable)
        {
            
            try
            {
               return null;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

         public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
         {
            sTargetURL = string.Empty;
            string sReportID = String.Empty;
            String sReportParam = String.Empty;
            String sReportPath = String.Empty;
            long lSubID = 0;
            bool flag = false;
            
            try
            {
                if (bCE)
                {
                    SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }
                if (bLink)
                {
                    SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);
                }
                lSubID = 0;
                flag = false;
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IDataBroker oDataBroker = oSessionManager.GetDataBroker();
                IScreenObjectLauncher oScreenObjectLauncher = oSessionManager.GetScreenObjectLauncher();
                IReportManager oReportManager =(IReportManager)(oSessionManager.GetContextObject());
                IContext oContext = oSessionManager.GetContextObject();

                switch (sEventName)
                {
                    case "tskstdezreport" :
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        lSubID = oDataBroker.SubscribeLink("empincrtprim", "empinprmmoaedtlshs", "ezreports", "ezreports", "12429");
                        oReportCtrl.PopulateReportParameter( this , "HRMSEMPIN","empincrtprim","empinprmmoaedtlshs", sEventDetails, out sReportID, out sReportParam, out sReportPath);
                        m_contxtreportid.SetControlValue( "txtreportid", sReportID );
                        m_contxtreportparamvalue.SetControlValue( "txtreportparamvalue", sReportParam );
                        m_contxtreportpath.SetControlValue( "txtreportpath", sReportPath );
                        flag = oDataBroker.SubscribeData( lSubID, "reportid", FlowAttribute.INPUT, false, "empinprmmoaedtlshs","txtreportid","txtreportid");
                        flag = oDataBroker.SubscribeData( lSubID, "reportparamvalue", FlowAttribute.INPUT, false, "empinprmmoaedtlshs","txtreportparamvalue","txtreportparamvalue");
                        flag = oDataBroker.SubscribeData( lSubID, "reportpath", FlowAttribute.INPUT, false, "empinprmmoaedtlshs","txtreportpath","txtreportpath");
                        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ezreports","ezreports", "empincrtprim", "empinprmmoaedtlshs",sControlID);
                        return true;
                    case "empinmprimtdeleteshs" :
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        flag = ExecuteService("ei_aedtl_del_srvshs");
                        if(!flag)
                            return false;
                        break ;
                    case "empinmprimtnextshs" :
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        flag = ExecuteService("ei_aedtl_nxt_srvshs");
                        if(!flag)
                            return false;
                        break ;
                    case "empinmprimtprevshs" :
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        flag = ExecuteService("ei_aedtl_prv_srvshs");
                        if(!flag)
                            return false;
                        break ;
                    case "empinmprimtsaveshs" :
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        flag = ExecuteService("ei_aedtl_submit_srvshs");
                        if(!flag)
                            return false;
                        break ;
                    case "tskstdclink":
                        sTargetURL = string.Empty;
                        if (bCE)
                        {
                            return oCE.ExecuteCETask(this, "empincrtprim", "empinprmmoaedtlshs", sControlID, sEventDetails, out sTargetURL);
                        }
                        break;
                    case "tskstdlink":
                        sTargetURL = string.Empty;
                        if (bLink)
                        {
                            SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                            return oDlink.ExecuteDynamicLinkTask("empincrtprim", "empinprmmoaedtlshs", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, out sTargetURL);
                        }
                        break;
                }
                return true;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",s_e.Message);
                return false;
            }
         }

        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            IContext oContext;
            string sTaskName;
            
            try
            {

                System.Web.HttpContext Context = System.Web.HttpContext.Current;
                ISessionManager oSessionManager = (ISessionManager)Context.Session["SessionManager"];
                oContext = oSessionManager.GetContextObject();
                sTaskName = (String)oContext.GetContextValue("SCT_CURRENT_TASK");
                switch (sTabName.ToLower())
                {
                    case "" :
                        SetContextValue("ICT_FOCUSCONTROL" , nodeScreenInfo.Attributes["fc"].Value);
                        SetContextValue("ICT_ILBOHSP" , nodeScreenInfo.Attributes["ihsp"].Value);
                        SetContextValue("ICT_ILBOVSP" , nodeScreenInfo.Attributes["ivsp"].Value);
                        break ;
                    default:
                        throw new Exception("Invalid TabName");
                }

                 System.Xml.XmlNode nodeChild;

                 System.Xml.XmlNode nodeControls = nodeScreenInfo.ChildNodes[0];
                 for ( int i = 0; i < nodeControls.ChildNodes.Count; i++ )
                 {
                     nodeChild = nodeControls.ChildNodes[i];
                     switch ( nodeChild.Attributes["n"].Value )
                     {
                         case "cilboassgnno" :
                            m_concilboassgnno.UpdateControlData(nodeChild);
                            break;
                         case "cilbobnsch" :
                            m_concilbobnsch.UpdateControlData(nodeChild);
                            break;
                         case "cilboconstf" :
                            m_concilboconstf.UpdateControlData(nodeChild);
                            break;
                         case "cilbodetefffrom" :
                            m_concilbodetefffrom.UpdateControlData(nodeChild);
                            break;
                         case "cilbodeteffto" :
                            m_concilbodeteffto.UpdateControlData(nodeChild);
                            break;
                         case "cilbodivstat" :
                            m_concilbodivstat.UpdateControlData(nodeChild);
                            break;
                         case "cilbodtformat" :
                            m_concilbodtformat.UpdateControlData(nodeChild);
                            break;
                         case "cilboempcls" :
                            m_concilboempcls.UpdateControlData(nodeChild);
                            break;
                         case "cilboempcode" :
                            m_concilboempcode.UpdateControlData(nodeChild);
                            break;
                         case "cilboempgrp" :
                            m_concilboempgrp.UpdateControlData(nodeChild);
                            break;
                         case "cilboempltype" :
                            m_concilboempltype.UpdateControlData(nodeChild);
                            break;
                         case "cilboempname" :
                            m_concilboempname.UpdateControlData(nodeChild);
                            break;
                         case "cilboexnonex" :
                            m_concilboexnonex.UpdateControlData(nodeChild);
                            break;
                         case "cilbofnded" :
                            m_concilbofnded.UpdateControlData(nodeChild);
                            break;
                         case "cilbofndglcd" :
                            m_concilbofndglcd.UpdateControlData(nodeChild);
                            break;
                         case "cilboftestdhrs" :
                            m_concilboftestdhrs.UpdateControlData(nodeChild);
                            break;
                         case "cilbohistorygt" :
                            m_concilbohistorygt.UpdateControlData(nodeChild);
                            break;
                         case "cilbohqintord" :
                            m_concilbohqintord.UpdateControlData(nodeChild);
                            break;
                         case "cilbolvsch" :
                            m_concilbolvsch.UpdateControlData(nodeChild);
                            break;
                         case "cilbomodioption" :
                            m_concilbomodioption.UpdateControlData(nodeChild);
                            break;
                         case "cilbonewefffrom" :
                            m_concilbonewefffrom.UpdateControlData(nodeChild);
                            break;
                         case "cilboprtbnschm" :
                            m_concilboprtbnschm.UpdateControlData(nodeChild);
                            break;
                         case "cilbopstins" :
                            m_concilbopstins.UpdateControlData(nodeChild);
                            break;
                         case "cilborctstat" :
                            m_concilborctstat.UpdateControlData(nodeChild);
                            break;
                         case "cilboshift" :
                            m_concilboshift.UpdateControlData(nodeChild);
                            break;
                         case "cilbostddaysprweek" :
                            m_concilbostddaysprweek.UpdateControlData(nodeChild);
                            break;
                         case "cilbostdhrsprmnth" :
                            m_concilbostdhrsprmnth.UpdateControlData(nodeChild);
                            break;
                         case "cilbostdhrsprwk" :
                            m_concilbostdhrsprwk.UpdateControlData(nodeChild);
                            break;
                         case "cilbostfcat" :
                            m_concilbostfcat.UpdateControlData(nodeChild);
                            break;
                         case "cilbowdcls" :
                            m_concilbowdcls.UpdateControlData(nodeChild);
                            break;
                         case "cilboworktype" :
                            m_concilboworktype.UpdateControlData(nodeChild);
                            break;
                         case "cilbowrkloc" :
                            m_concilbowrkloc.UpdateControlData(nodeChild);
                            break;
                         case "hdnempngou" :
                            m_conhdnempngou.UpdateControlData(nodeChild);
                            break;
                         case "hdngrlinfo" :
                            m_conhdngrlinfo.UpdateControlData(nodeChild);
                            break;
                         case "hdnguid" :
                            m_conhdnguid.UpdateControlData(nodeChild);
                            break;
                         case "hdnhdnrt_stcontrol" :
                            m_conhdnhdnrt_stcontrol.UpdateControlData(nodeChild);
                            break;
                         case "hdnmodioption" :
                            m_conhdnmodioption.UpdateControlData(nodeChild);
                            break;
                         case "hdnorgunitid" :
                            m_conhdnorgunitid.UpdateControlData(nodeChild);
                            break;
                         case "hdntextcontrol1" :
                            m_conhdntextcontrol1.UpdateControlData(nodeChild);
                            break;
                         case "hdntextcontrol2" :
                            m_conhdntextcontrol2.UpdateControlData(nodeChild);
                            break;
                         case "hdntimestamp" :
                            m_conhdntimestamp.UpdateControlData(nodeChild);
                            break;
                         case "itk_date_01" :
                            m_conitk_date_01.UpdateControlData(nodeChild);
                            break;
                         case "itk_date_02" :
                            m_conitk_date_02.UpdateControlData(nodeChild);
                            break;
                         case "itk_datetime_01" :
                            m_conitk_datetime_01.UpdateControlData(nodeChild);
                            break;
                         case "itk_datetime_02" :
                            m_conitk_datetime_02.UpdateControlData(nodeChild);
                            break;
                         case "itk_longtext_01" :
                            m_conitk_longtext_01.UpdateControlData(nodeChild);
                            break;
                         case "itk_numeric_01" :
                            m_conitk_numeric_01.UpdateControlData(nodeChild);
                            break;
                         case "itk_numeric_02" :
                            m_conitk_numeric_02.UpdateControlData(nodeChild);
                            break;
                         case "itk_numeric_03" :
                            m_conitk_numeric_03.UpdateControlData(nodeChild);
                            break;
                         case "itk_numeric_04" :
                            m_conitk_numeric_04.UpdateControlData(nodeChild);
                            break;
                         case "itk_select_link" :
                            m_conitk_select_link.UpdateControlData(nodeChild);
                            break;
                         case "itk_text_01" :
                            m_conitk_text_01.UpdateControlData(nodeChild);
                            break;
                         case "itk_text_02" :
                            m_conitk_text_02.UpdateControlData(nodeChild);
                            break;
                         case "itk_text_03" :
                            m_conitk_text_03.UpdateControlData(nodeChild);
                            break;
                         case "itk_text_04" :
                            m_conitk_text_04.UpdateControlData(nodeChild);
                            break;
                         case "itk_text_05" :
                            m_conitk_text_05.UpdateControlData(nodeChild);
                            break;
                         case "plfrt_glv_ctrlpublish" :
                            plfrt_glv_ctrlpublish.UpdateControlData(nodeChild);
                            break;
                        default :
                            throw new Exception("Invalid ControlID");
                     }
                 }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public bool PreProcess1()
        {
            
            try
            {
                if (ctrlState != null)
                {
                   ctrlState.Clear();
                }
                IDataBroker oDataBroker;
                System.Web.HttpContext Context = System.Web.HttpContext.Current;
                ISessionManager oSessionManager = (ISessionManager)Context.Session["SessionManager"];
                oDataBroker = oSessionManager.GetDataBroker();
                oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprmmoaedtlshs");

                try
                {
                    oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprmmoaedtlshs");
                }
                catch (System.Exception )
                {
                }
                return true;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : PreProcess1()","ILBO0011",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }
        
        public bool PreProcess2()
        {
            
            bool bFlag = false;
            try
            {
                IDataBroker oDataBroker;
                System.Web.HttpContext Context = System.Web.HttpContext.Current;
                ISessionManager oSessionManager = (ISessionManager)Context.Session["SessionManager"];
                oDataBroker = oSessionManager.GetDataBroker();
                
                bFlag = ExecuteService("ei_aedtl_init_srvshs");
                oDataBroker.Transfer(TransferDirection.In, "empincrtprim", "empinprmmoaedtlshs");
                return bFlag;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : PreProcess2()","ILBO0012",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public bool PreProcess3()
        {
            try
            {
                return ExecuteService("ei_aedtl_fetch_srvshs");
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : PreProcess3()","ILBO0013",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }
        
        public object GetContextValue(string sContextName)
        {
            try
            {
                if ((sContextName != "ICT_PARENTOU")&&(sContextName != "ICT_PARENTCOMPONENT")&&(sContextName != "ICT_LAUNCHINGOU"))
                {
                    return htContextItems[sContextName];
                }
                else if (sContextName == "ICT_PARENTCOMPONENT")
                {
                    return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                }
                else if (sContextName == "ICT_PARENTOU")
                {
                    return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
                }
                else if (sContextName == "ICT_LAUNCHINGOU")
                {
                    return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                }
                return null;
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }

        }

        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                if ((sContextName != "ICT_PARENTOU")&&(sContextName != "ICT_PARENTCOMPONENT")&&(sContextName != "ICT_LAUNCHINGOU"))
                {
                    htContextItems[sContextName] = sContextValue;
                }
                if (sContextName == "ICT_PARENTCOMPONENT")
                {
                    m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                }
                else if (sContextName == "ICT_PARENTOU")
                {
                    m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                }
                else if (sContextName == "ICT_LAUNCHINGOU")
                {
                    m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
                }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

         public void GetScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                //	Initialise
                System.Xml.XmlDocument xmldocScreenInfo = nodeScreenInfo.OwnerDocument;
                System.Xml.XmlElement xmlIIElement;
                System.Xml.XmlElement xmlDTIElement;
                System.Xml.XmlElement xmlCIElement;
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext= oSessionManager.GetContextObject();
                xmlIIElement = xmldocScreenInfo.CreateElement("ii");
                nodeScreenInfo.AppendChild(xmlIIElement);
                xmlIIElement.SetAttribute("dst", "0");
                oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
                switch (sTabName.ToLower())
                {
                    case "" :
                        xmlIIElement.SetAttribute( "at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                        if(((String)oContext.GetContextValue("SCT_LASTTASK_TYPE")== "HELP")&&(GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE")== null))
                        {
                            SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
                        }
                        if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                        {
                            xmlIIElement.SetAttribute("ttype", "HELP");
                           oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
                        }
                        else
                        {
                            SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                            xmlIIElement.SetAttribute("ttype", "NOTHELP");
                        }
                        if (oDlink != null)
                        {
                           System.Collections.Hashtable SubEventsHash = new System.Collections.Hashtable();
                           string[] strSubEventsArray;
                           int i;
                        SubEventsHash = oDlink.GetIlboTasks("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs", oContext.GetContextValue("SCT_LOGINLANGID").ToString(),"");
                        if (((SubEventsHash != null) && (SubEventsHash.Count > 0)))
                        {
                        strSubEventsArray = new string[(SubEventsHash.Count + 1)];
                        SubEventsHash.Keys.CopyTo(strSubEventsArray,1);
                        for (i = 1; i < strSubEventsArray.Length; i++)
                        {
                        m_conitk_select_link.AddListItem("itk_select_link_hv", i, strSubEventsArray[i]);
                        m_conitk_select_link.AddListItem("itk_select_link", i, SubEventsHash[strSubEventsArray[i]].ToString());
                        }

                        }
                           System.Xml.XmlNode dlinkXML = oDlink.GetIlboTaskData("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), "");
                           if (dlinkXML != null)
                           {
                               System.Xml.XmlElement dlinkXMLEle = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                               dlinkXMLEle.InnerXml = dlinkXML.OuterXml;
                               nodeScreenInfo.AppendChild(dlinkXMLEle);
                           }
                        }
                        break ;
                }
                xmlDTIElement = xmldocScreenInfo.CreateElement("dti");
                nodeScreenInfo.AppendChild(xmlDTIElement);

                xmlCIElement = xmldocScreenInfo.CreateElement("ci");
                nodeScreenInfo.AppendChild(xmlCIElement);

                ctrlState.UpdateTaskDataState("empinprmmoaedtlshs", sTabName, string.Empty, "USER", ref nodeScreenInfo);
                switch (sTabName.ToLower())
                {
                    case "" :
                        xmlIIElement.SetAttribute("fc" , (string)GetContextValue("ICT_FOCUSCONTROL"));
                        xmlIIElement.SetAttribute("ihsp" , (string)GetContextValue("ICT_ILBOHSP"));
                        SetContextValue("ICT_ILBOHSP" , "0");
                        xmlIIElement.SetAttribute("ivsp" , (string)GetContextValue("ICT_ILBOVSP"));
                        SetContextValue("ICT_ILBOVSP" , "0");

                        m_concilboassgnno.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbobnsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboconstf.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodetefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodeteffto.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodivstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodtformat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcode.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempgrp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempltype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempname.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboexnonex.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbofnded.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboftestdhrs.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbohistorygt.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbolvsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbomodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbonewefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboprtbnschm.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbopstins.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilborctstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboshift.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostddaysprweek.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprmnth.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprwk.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostfcat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowdcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboworktype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowrkloc.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnempngou.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdngrlinfo.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnguid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnmodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnorgunitid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol1.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol2.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntimestamp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_longtext_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_05.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_select_link.RenderAsXML( RenderType.DataSource , xmlCIElement);
  
                        try
                        {
                            string sLaunchContent = string.Empty;
                            Plf.Ui.Norvano.Utility.MLLaunchState oMLState = new Plf.Ui.Norvano.Utility.MLLaunchState();
                            sLaunchContent = oMLState.GetLaunchContent("HRMSEMPIN", "empincrtprim", "empinprmmoaedtlshs", sTabName, null);
                            oMLState.Clear();
                            if (String.IsNullOrEmpty(sLaunchContent))
                            {
                                sLaunchContent = "";
                            }
                            System.Xml.XmlElement LaunchState = nodeScreenInfo.OwnerDocument.CreateElement("st");
                            LaunchState.InnerXml = sLaunchContent;
                            nodeScreenInfo.AppendChild(LaunchState);
                            string sGlossaryContent = string.Empty;
                            Plf.Ui.Norvano.Utility.Glossary oGlossary = new Plf.Ui.Norvano.Utility.Glossary();
                            sGlossaryContent = oGlossary.GetGlossaryContent("HRMSEMPIN", "empincrtprim", "empinprmmoaedtlshs", sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID"), null);
                            oGlossary.Clear();
                            if (!String.IsNullOrEmpty(sGlossaryContent))
                            {
                                System.Xml.XmlElement Glossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                                Glossary.InnerXml = sGlossaryContent;
                                nodeScreenInfo.AppendChild(Glossary);
                            }
                            string sControlExtensions = string.Empty;
                            sControlExtensions = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empincrtprim", "empinprmmoaedtlshs", string.Empty);
                            if (!String.IsNullOrEmpty(sControlExtensions))
                            {
                                System.Xml.XmlElement CEMetaInfo;
                                CEMetaInfo = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                                CEMetaInfo.InnerXml = sControlExtensions;
                                nodeScreenInfo.AppendChild(CEMetaInfo);
                            }
                            string sDDTMetaInfo = string.Empty;
                            sDDTMetaInfo = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empincrtprim", "empinprmmoaedtlshs");
                            if (!String.IsNullOrEmpty(sDDTMetaInfo))
                            {
                                System.Xml.XmlElement DDTMETA;
                                DDTMETA = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                                DDTMETA.InnerXml = sDDTMetaInfo;
                                nodeScreenInfo.AppendChild(DDTMETA);
                            }
                        }
                        catch (System.Exception )
                        {
                        }

                        break ;
                    default:
                        throw new Exception("Invalid TabName");
                }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext oContext = oSessionManager.GetContextObject();
                //	Initialise
                System.Xml.XmlDocument xmldocScreenInfo = nodeScreenInfo.OwnerDocument;
                System.Xml.XmlElement xmlCIElement;
                xmlCIElement = xmldocScreenInfo.CreateElement("ci");
                nodeScreenInfo.AppendChild(xmlCIElement);

                ctrlState.UpdateTaskDataState("empinprmmoaedtlshs", sTabName, sTaskName, "USER", ref nodeScreenInfo);
                switch (sTabName.ToLower())
                {
                   case "" :
                        switch (sTaskName.ToLower())
                        {
                          case "empinmprimtdeleteshs" :
                        m_concilboassgnno.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbobnsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboconstf.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodetefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodeteffto.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodivstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodtformat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcode.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempgrp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempltype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempname.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboexnonex.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbofnded.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboftestdhrs.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbohistorygt.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbolvsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbomodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbonewefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboprtbnschm.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbopstins.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilborctstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboshift.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostddaysprweek.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprmnth.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprwk.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostfcat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowdcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboworktype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowrkloc.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnempngou.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdngrlinfo.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnguid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnmodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnorgunitid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol1.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol2.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntimestamp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_longtext_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_05.RenderAsXML( RenderType.DataSource , xmlCIElement);
 
                                break ;
                           case "empinmprimtnextshs" :
                        m_concilboassgnno.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbobnsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboconstf.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodetefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodeteffto.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodivstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodtformat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcode.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempgrp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempltype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempname.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboexnonex.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbofnded.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboftestdhrs.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbohistorygt.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbolvsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbomodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbonewefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboprtbnschm.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbopstins.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilborctstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboshift.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostddaysprweek.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprmnth.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprwk.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostfcat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowdcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboworktype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowrkloc.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnempngou.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdngrlinfo.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnguid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnmodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnorgunitid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol1.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol2.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntimestamp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_longtext_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_05.RenderAsXML( RenderType.DataSource , xmlCIElement);
 
                                break ;
                           case "empinmprimtprevshs" :
                        m_concilboassgnno.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbobnsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboconstf.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodetefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodeteffto.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodivstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodtformat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcode.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempgrp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempltype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempname.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboexnonex.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbofnded.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboftestdhrs.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbohistorygt.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbolvsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbomodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbonewefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboprtbnschm.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbopstins.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilborctstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboshift.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostddaysprweek.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprmnth.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprwk.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostfcat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowdcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboworktype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowrkloc.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnempngou.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdngrlinfo.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnguid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnmodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnorgunitid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol1.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol2.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntimestamp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_longtext_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_05.RenderAsXML( RenderType.DataSource , xmlCIElement);
 
                                break ;
                           case "empinmprimtsaveshs" :
                        m_concilboassgnno.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbobnsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboconstf.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodetefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodeteffto.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodivstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbodtformat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempcode.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempgrp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempltype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboempname.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboexnonex.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbofnded.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboftestdhrs.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbohistorygt.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbolvsch.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbomodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbonewefffrom.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboprtbnschm.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbopstins.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilborctstat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboshift.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostddaysprweek.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprmnth.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostdhrsprwk.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbostfcat.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowdcls.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilboworktype.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_concilbowrkloc.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnempngou.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdngrlinfo.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnguid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnmodioption.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdnorgunitid.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol1.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntextcontrol2.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conhdntimestamp.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_date_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_datetime_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_longtext_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_numeric_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_01.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_02.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_03.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_04.RenderAsXML( RenderType.DataSource , xmlCIElement);
                        m_conitk_text_05.RenderAsXML( RenderType.DataSource , xmlCIElement);
 
                                break ;
                        }
                      
                        break;
                  default:
                        throw new Exception("Invalid TabName");
               }
                if(this.bCE)
                {
                    oCE.GetTaskData(this, sTabName , sTaskName,xmlCIElement);
                }
                if (this.bLink)
                {
                    oDlink.GetTaskData(this, sTabName, sTaskName, xmlCIElement);
                }
           }
            catch (System.Exception s_e)
            {
                
                FillMessageObject("empinprmmoaedtlshs : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        public string GetDisplayURL(string sTabName)
        {
            try
            {
                switch (sTabName.ToLower())
                {
                   case "" :
                        return "empincrtprim_empinprmmoaedtlshs.htm";
                   default:
                        throw new Exception("Invalid TabName");
                }
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }

        private bool ExecuteService(string sServiceName)
        {
    
            string sOutXml = null;
            bool blnExecuted = true;
            string sFMTaskName = null;
    
            try
            {
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();
                 
                if (sServiceName.ToLower() == "ei_aedtl_del_srvshs")
                {
                   sFMTaskName = "empinmprimtdeleteshs";
                   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_del_srvshs", "empincrtprim", "empinprmmoaedtlshs");
                   oServiceExecutor.SetSegmentContext("hdr_shs_seg", "2", false, FlowAttribute.My, false);
                   oServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.My, "empinprmmoaedtlshs", "cilboassgnno", "cilboassgnno", "");
                   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
                   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
                   oServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodtformat", "cilbodtformat", "");
                   oServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodetefffrom", "cilbodetefffrom", "");
                   oServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodeteffto", "cilbodeteffto", "");
                   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
                   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
                   oServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcode", "cilboempcode", "");
                   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
                   oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempname", "cilboempname", "");
                   oServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnempngou", "hdnempngou", "");
                   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
                   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
                   oServiceExecutor.SetServiceDataSource("hrftestdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilboftestdhrs", "cilboftestdhrs", "THREEDOTTW");
                   oServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.My, "empinprmmoaedtlshs", "hdngrlinfo", "hdngrlinfo", "");
                   oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbohistorygt", "cilbohistorygt", "");
                   oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnguid", "hdnguid", "");
                   oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnorgunitid", "hdnorgunitid", "");
                   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
                   oServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.My, "empinprmmoaedtlshs", "hdnmodioption", "hdnmodioption", "");
                   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.My, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
                   oServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbonewefffrom", "cilbonewefffrom", "");
                   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
                   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
                   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
                   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
                   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
                   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
                   oServiceExecutor.SetServiceDataSource("hrstddsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostddaysprweek", "cilbostddaysprweek", "THREEDOTTW");
                   oServiceExecutor.SetServiceDataSource("hrstdhrsprmnth", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprmnth", "cilbostdhrsprmnth", "THREEDOTTW");
                   oServiceExecutor.SetServiceDataSource("hrstdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprwk", "cilbostdhrsprwk", "THREEDOTTW");
                   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
                   oServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol1", "hdntextcontrol1", "");
                   oServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol2", "hdntextcontrol2", "");
                   oServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.My, "empinprmmoaedtlshs", "hdntimestamp", "hdntimestamp", "");
                   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
                   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
                   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
                   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
                   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
                   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
                   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
                   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
                   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
                   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
                   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
                   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
                   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
                   oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.My, false);
                   oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.My, "empinprmmoaedtlshs", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");

                   blnExecuted = oServiceExecutor.ExecuteService();

                   sOutXml = oServiceExecutor.GetLastOutMTD();

                   if (blnExecuted == true)
                   {
                       ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,sFMTaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                   }
                   return blnExecuted;
                }
			
				else if (sServiceName.ToLower() == "ei_aedtl_fetch_srvshs")
				{
				   sFMTaskName = "empinmprimffchadldshs";
				   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_fetch_srvshs", "empincrtprim", "empinprmmoaedtlshs");
				   oServiceExecutor.SetSegmentContext("hdr_shs_seg", "2", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.My, "empinprmmoaedtlshs", "cilboassgnno", "cilboassgnno", "");
				   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
				   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
				   oServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodtformat", "cilbodtformat", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodetefffrom", "cilbodetefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodeteffto", "cilbodeteffto", "");
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
				   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
				   oServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcode", "cilboempcode", "");
				   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
				   oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempname", "cilboempname", "");
				   oServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnempngou", "hdnempngou", "");
				   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
				   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
				   oServiceExecutor.SetServiceDataSource("hrftestdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilboftestdhrs", "cilboftestdhrs", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.My, "empinprmmoaedtlshs", "hdngrlinfo", "hdngrlinfo", "");
				   oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbohistorygt", "cilbohistorygt", "");
				   oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnguid", "hdnguid", "");
				   oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnorgunitid", "hdnorgunitid", "");
				   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
				   oServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.My, "empinprmmoaedtlshs", "hdnmodioption", "hdnmodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.My, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbonewefffrom", "cilbonewefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
				   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
				   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
				   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
				   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
				   oServiceExecutor.SetServiceDataSource("hrstddsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostddaysprweek", "cilbostddaysprweek", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprmnth", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprmnth", "cilbostdhrsprmnth", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprwk", "cilbostdhrsprwk", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol1", "hdntextcontrol1", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol2", "hdntextcontrol2", "");
				   oServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.My, "empinprmmoaedtlshs", "hdntimestamp", "hdntimestamp", "");
				   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
				   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
				   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
				   oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.My, "empinprmmoaedtlshs", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
				   blnExecuted = oServiceExecutor.ExecuteService();
				   sOutXml = oServiceExecutor.GetLastOutMTD();
				   if (blnExecuted == true)
				   {
					ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				   }
				   return blnExecuted;
				}
			
				else if (sServiceName.ToLower() == "ei_aedtl_init_srvshs")
				{
				   sFMTaskName = "empinmprimiinitldcoshs";
				   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_init_srvshs", "empincrtprim", "empinprmmoaedtlshs");
				   oServiceExecutor.SetSegmentContext("benefits_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrbenefitsscheme", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbobnsch", "cilbobnsch", "");
				   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
				   oServiceExecutor.SetSegmentContext("confistaff_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrconfistaff", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboconstf", "cilboconstf", "");
				   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
				   oServiceExecutor.SetSegmentContext("divisional_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatus", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbodivstat", "cilbodivstat", "");
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
				   oServiceExecutor.SetSegmentContext("empclass_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
				   oServiceExecutor.SetServiceDataSource("hrempclssfn", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempcls", "cilboempcls", "");
				   oServiceExecutor.SetSegmentContext("empgroup_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrempgrp", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempgrp", "cilboempgrp", "");
				   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
				   oServiceExecutor.SetSegmentContext("emptype_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrsrchemptype", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempltype", "cilboempltype", "");
				   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
				   oServiceExecutor.SetSegmentContext("exempt_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrexnonexm", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboexnonex", "cilboexnonex", "");
				   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
				   oServiceExecutor.SetSegmentContext("funded_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrfnded", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbofnded", "cilbofnded", "");
				   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
				   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
				   oServiceExecutor.SetSegmentContext("leave_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrleavescheme", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbolvsch", "cilbolvsch", "");
				   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
				   oServiceExecutor.SetSegmentContext("modoption_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbomodioption", "cilbomodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
				   oServiceExecutor.SetSegmentContext("parttimebenefit_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrprtbnschm", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboprtbnschm", "cilboprtbnschm", "");
				   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
				   oServiceExecutor.SetSegmentContext("physworkloc_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrphywrklcn", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbowrkloc", "cilbowrkloc", "");
				   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
				   oServiceExecutor.SetSegmentContext("postinginst_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrpstgins", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbopstins", "cilbopstins", "");
				   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
				   oServiceExecutor.SetSegmentContext("recstatus_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscs", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilborctstat", "cilborctstat", "");
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
				   oServiceExecutor.SetSegmentContext("shiftnonshift_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
				   oServiceExecutor.SetServiceDataSource("hrshiftdes", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboshift", "cilboshift", "");
				   oServiceExecutor.SetSegmentContext("staffcat_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrstfcat", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbostfcat", "cilbostfcat", "");
				   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
				   oServiceExecutor.SetSegmentContext("ward_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrwardcls", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbowdcls", "cilbowdcls", "");
				   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
				   oServiceExecutor.SetSegmentContext("worktype_shs_seg", "1", true, FlowAttribute.OUTPUT, true);
				   oServiceExecutor.SetServiceDataSource("hrworktype", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboworktype", "cilboworktype", "");
				   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.OUTPUT, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
				   blnExecuted = oServiceExecutor.ExecuteService();
				   sOutXml = oServiceExecutor.GetLastOutMTD();
				   if (blnExecuted == true)
				   {
					ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				   }
				   return blnExecuted;
				}
			
				else if (sServiceName.ToLower() == "ei_aedtl_nxt_srvshs")
				{
				   sFMTaskName = "empinmprimtnextshs";
				   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_nxt_srvshs", "empincrtprim", "empinprmmoaedtlshs");
				   oServiceExecutor.SetSegmentContext("hdr_shs_seg", "2", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.My, "empinprmmoaedtlshs", "cilboassgnno", "cilboassgnno", "");
				   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
				   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
				   oServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodtformat", "cilbodtformat", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodetefffrom", "cilbodetefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodeteffto", "cilbodeteffto", "");
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
				   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
				   oServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcode", "cilboempcode", "");
				   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
				   oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempname", "cilboempname", "");
				   oServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnempngou", "hdnempngou", "");
				   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
				   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
				   oServiceExecutor.SetServiceDataSource("hrftestdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilboftestdhrs", "cilboftestdhrs", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.My, "empinprmmoaedtlshs", "hdngrlinfo", "hdngrlinfo", "");
				   oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbohistorygt", "cilbohistorygt", "");
				   oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnguid", "hdnguid", "");
				   oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnorgunitid", "hdnorgunitid", "");
				   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
				   oServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.My, "empinprmmoaedtlshs", "hdnmodioption", "hdnmodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.My, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbonewefffrom", "cilbonewefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
				   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
				   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
				   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
				   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
				   oServiceExecutor.SetServiceDataSource("hrstddsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostddaysprweek", "cilbostddaysprweek", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprmnth", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprmnth", "cilbostdhrsprmnth", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprwk", "cilbostdhrsprwk", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol1", "hdntextcontrol1", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol2", "hdntextcontrol2", "");
				   oServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.My, "empinprmmoaedtlshs", "hdntimestamp", "hdntimestamp", "");
				   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
				   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
				   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
				   oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.My, "empinprmmoaedtlshs", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");

				   blnExecuted = oServiceExecutor.ExecuteService();

				   sOutXml = oServiceExecutor.GetLastOutMTD();

				   if (blnExecuted == true)
				   {
					   ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,sFMTaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				   }
				   return blnExecuted;
				}
			
				else if (sServiceName.ToLower() == "ei_aedtl_prv_srvshs")
				   {
				   sFMTaskName = "empinmprimtprevshs";
				   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_prv_srvshs", "empincrtprim", "empinprmmoaedtlshs");
				   oServiceExecutor.SetSegmentContext("hdr_shs_seg", "2", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.My, "empinprmmoaedtlshs", "cilboassgnno", "cilboassgnno", "");
				   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
				   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
				   oServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodtformat", "cilbodtformat", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodetefffrom", "cilbodetefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodeteffto", "cilbodeteffto", "");
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
				   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
				   oServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcode", "cilboempcode", "");
				   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
				   oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempname", "cilboempname", "");
				   oServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnempngou", "hdnempngou", "");
				   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
				   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
				   oServiceExecutor.SetServiceDataSource("hrftestdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilboftestdhrs", "cilboftestdhrs", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.My, "empinprmmoaedtlshs", "hdngrlinfo", "hdngrlinfo", "");
				   oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbohistorygt", "cilbohistorygt", "");
				   oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnguid", "hdnguid", "");
				   oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnorgunitid", "hdnorgunitid", "");
				   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
				   oServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.My, "empinprmmoaedtlshs", "hdnmodioption", "hdnmodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.My, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbonewefffrom", "cilbonewefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
				   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
				   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
				   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
				   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
				   oServiceExecutor.SetServiceDataSource("hrstddsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostddaysprweek", "cilbostddaysprweek", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprmnth", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprmnth", "cilbostdhrsprmnth", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprwk", "cilbostdhrsprwk", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol1", "hdntextcontrol1", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol2", "hdntextcontrol2", "");
				   oServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.My, "empinprmmoaedtlshs", "hdntimestamp", "hdntimestamp", "");
				   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
				   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
				   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
				   oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.My, "empinprmmoaedtlshs", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");

				   blnExecuted = oServiceExecutor.ExecuteService();

				   sOutXml = oServiceExecutor.GetLastOutMTD();

				   if (blnExecuted == true)
				   {
					   ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,sFMTaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				   }
				   return blnExecuted;
				}
			
				else if (sServiceName.ToLower() == "ei_aedtl_submit_srvshs")
				{
				   sFMTaskName = "empinmprimtsaveshs";
				   oServiceExecutor.SetExecutionContext("hrmsempin", "ei_aedtl_submit_srvshs", "empincrtprim", "empinprmmoaedtlshs");
				   oServiceExecutor.SetSegmentContext("hdr_shs_seg", "2", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.My, "empinprmmoaedtlshs", "cilboassgnno", "cilboassgnno", "");
				   oServiceExecutor.SetServiceDataSource("hrbenefitsschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbobnsch", "hcilbobnsch", "");
				   oServiceExecutor.SetServiceDataSource("hrconfistaffcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboconstf", "hcilboconstf", "");
				   oServiceExecutor.SetServiceDataSource("hrdateformat1", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodtformat", "cilbodtformat", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodetefffrom", "cilbodetefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrdetefftodt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodeteffto", "cilbodeteffto", "");
				   oServiceExecutor.SetServiceDataSource("hrdivisionalstatuscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbodivstat", "hcilbodivstat", "");
				   oServiceExecutor.SetServiceDataSource("hrempclssfcdmscs", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcls", "hcilboempcls", "");
				   oServiceExecutor.SetServiceDataSource("hrempcode1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempcode", "cilboempcode", "");
				   oServiceExecutor.SetServiceDataSource("hrempgrpcd1", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempgrp", "hcilboempgrp", "");
				   oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempname", "cilboempname", "");
				   oServiceExecutor.SetServiceDataSource("hrempngouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnempngou", "hdnempngou", "");
				   oServiceExecutor.SetServiceDataSource("hrexnonexmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboexnonex", "hcilboexnonex", "");
				   oServiceExecutor.SetServiceDataSource("hrfndedcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbofnded", "hcilbofnded", "");
				   oServiceExecutor.SetServiceDataSource("hrftestdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilboftestdhrs", "cilboftestdhrs", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrgrlinfo", FlowAttribute.My, "empinprmmoaedtlshs", "hdngrlinfo", "hdngrlinfo", "");
				   oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbohistorygt", "cilbohistorygt", "");
				   oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnguid", "hdnguid", "");
				   oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.My, "empinprmmoaedtlshs", "hdnorgunitid", "hdnorgunitid", "");
				   oServiceExecutor.SetServiceDataSource("hrleaveschemecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbolvsch", "hcilbolvsch", "");
				   oServiceExecutor.SetServiceDataSource("hrmodndtls", FlowAttribute.My, "empinprmmoaedtlshs", "hdnmodioption", "hdnmodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrmodoptioncode", FlowAttribute.My, "empinprmmoaedtlshs", "cilbomodioption", "hcilbomodioption", "");
				   oServiceExecutor.SetServiceDataSource("hrnewefffromdt", FlowAttribute.My, "empinprmmoaedtlshs", "cilbonewefffrom", "cilbonewefffrom", "");
				   oServiceExecutor.SetServiceDataSource("hrphywrklcncd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowrkloc", "hcilbowrkloc", "");
				   oServiceExecutor.SetServiceDataSource("hrprtbnschmcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboprtbnschm", "hcilboprtbnschm", "");
				   oServiceExecutor.SetServiceDataSource("hrpstginscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbopstins", "hcilbopstins", "");
				   oServiceExecutor.SetServiceDataSource("hrrcrtmntstsmscscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilborctstat", "hcilborctstat", "");
				   oServiceExecutor.SetServiceDataSource("hrshiftcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboshift", "hcilboshift", "");
				   oServiceExecutor.SetServiceDataSource("hrsrchemptypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboempltype", "hcilboempltype", "");
				   oServiceExecutor.SetServiceDataSource("hrstddsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostddaysprweek", "cilbostddaysprweek", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprmnth", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprmnth", "cilbostdhrsprmnth", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstdhrsprwk", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostdhrsprwk", "cilbostdhrsprwk", "THREEDOTTW");
				   oServiceExecutor.SetServiceDataSource("hrstfcatcd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbostfcat", "hcilbostfcat", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol1", "hdntextcontrol1", "");
				   oServiceExecutor.SetServiceDataSource("hrtext255x", FlowAttribute.My, "empinprmmoaedtlshs", "hdntextcontrol2", "hdntextcontrol2", "");
				   oServiceExecutor.SetServiceDataSource("hrtimestamp1", FlowAttribute.My, "empinprmmoaedtlshs", "hdntimestamp", "hdntimestamp", "");
				   oServiceExecutor.SetServiceDataSource("hrwardclscd", FlowAttribute.My, "empinprmmoaedtlshs", "cilbowdcls", "hcilbowdcls", "");
				   oServiceExecutor.SetServiceDataSource("hrworktypecd", FlowAttribute.My, "empinprmmoaedtlshs", "cilboworktype", "hcilboworktype", "");
				   oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_01", "itk_date_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_date_02", "itk_date_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_01", "itk_datetime_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_datetime_02", "itk_datetime_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_longtext_01", "itk_longtext_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				   oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				   oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_01", "itk_text_01", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_02", "itk_text_02", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_03", "itk_text_03", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_04", "itk_text_04", "");
				   oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.My, "empinprmmoaedtlshs", "itk_text_05", "itk_text_05", "");
				   oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.My, false);
				   oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.My, "empinprmmoaedtlshs", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");

				   blnExecuted = oServiceExecutor.ExecuteService();

				   sOutXml = oServiceExecutor.GetLastOutMTD();

				   if (blnExecuted == true)
				   {
					ctrlState.ProcessState("HRMSEMPIN","empincrtprim","empinprmmoaedtlshs",sOutXml,sServiceName,sFMTaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				   }
				   return blnExecuted;
				}
			
                throw new Exception("Invalid Service");
            }
            catch (System.Exception s_e)
            {
                FillMessageObject("empinprmmoaedtlshs : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",s_e.Message);
                throw new System.Exception(s_e.Message, s_e);
            }
        }
       
        /// <summary>
        /// <para>Method to fill the message object containing error or warning details as well as other useful information for the developers.</para>
       /// </summary>
        /// <param name="sMethod">Method name in which the error occurred.</param>
        /// <param name="sErrNumber">Unique Error Number which caused the error.</param>
        /// <param name="sErrMessage">Error message which should be presented to the End User.</param>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage oMessage = oSessionManager.GetMessageObject();
                oMessage.AddMessage( sErrNumber,sErrMessage,sMethod, string.Empty , "5" );
            }
            catch (System.Exception )
            {
            }
        }


    }
    #endregion
}
