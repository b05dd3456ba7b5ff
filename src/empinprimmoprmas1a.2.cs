namespace empincrtprim
{
    using System;
    using Ramco.VW.RT.Web.Core;
    
    
    internal partial class empinprimmoprmas1a : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
    {

        /// <summary>
        /// Binds every field of this screen to a control id and control type in the runtime. The
        /// string passed is the id, not the field name, and the two can differ: m_contxtreportid is
        /// registered as "reportid", while m_contxtcsou keeps "txtcsou". ResetControls calls this
        /// method after clearing, so it runs again on each reset and must give the same result on
        /// every call.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                // This is the only control here whose field has no m_ prefix. It is registered
                // first but cleared last in ResetControls, just before this method runs again.
                this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtreportid.SetIdentity("reportid", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtreportpath.SetIdentity("reportpath", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboassgefffromdt.SetIdentity("cilboassgefffromdt", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboassgefffromtime.SetIdentity("cilboassgefffromtime", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboassgnno.SetIdentity("cilboassgnno", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboassgntype.SetIdentity("cilboassgntype", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboautpystmappvalid.SetIdentity("cilboautpystmappvalid", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbobusinessunit.SetIdentity("cilbobusinessunit", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombograde.SetIdentity("cilbocombograde", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombogradeset.SetIdentity("cilbocombogradeset", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombounit.SetIdentity("cilbocombounit", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocomments.SetIdentity("cilbocomments", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbocostcentercode.SetIdentity("cilbocostcentercode", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbocreatecompensation.SetIdentity("cilbocreatecompensation", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbodateformat.SetIdentity("cilbodateformat", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbodateofjoining.SetIdentity("cilbodateofjoining", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbodescription.SetIdentity("cilbodescription", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbodisplayonly.SetIdentity("cilbodisplayonly", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbodivision.SetIdentity("cilbodivision", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboeeoclass.SetIdentity("cilboeeoclass", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboempasset.SetIdentity("cilboempasset", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboempcode.SetIdentity("cilboempcode", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboemploymentunit.SetIdentity("cilboemploymentunit", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboempname.SetIdentity("cilboempname", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboempprobexecp.SetIdentity("cilboempprobexecp", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboflsa.SetIdentity("cilboflsa", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbofte.SetIdentity("cilbofte", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbofullparttime.SetIdentity("cilbofullparttime", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbogrdpsetgt.SetIdentity("cilbogrdpsetgt", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbogroup.SetIdentity("cilbogroup", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbohierarchychaincode.SetIdentity("cilbohierarchychaincode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbohrs.SetIdentity("cilbohrs", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbojobclassification.SetIdentity("cilbojobclassification", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbojobcode.SetIdentity("cilbojobcode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbojobdesc.SetIdentity("cilbojobdesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbojobdescription.SetIdentity("cilbojobdescription", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbolabelflsa.SetIdentity("cilbolabelflsa", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                // This is one of three CCT_CHECK controls, together with cilbomobility and
                // cilbotipped. Each one gets its on and off state values further down, after every
                // identity has been set.
                this.m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired", Ramco.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                this.m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbomobility.SetIdentity("cilbomobility", Ramco.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                this.m_concilbopaysetgt.SetIdentity("cilbopaysetgt", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbopositioncode.SetIdentity("cilbopositioncode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbopositiondesc.SetIdentity("cilbopositiondesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilborecruitedfor.SetIdentity("cilborecruitedfor", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbosiccode.SetIdentity("cilbosiccode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbosuprcode.SetIdentity("cilbosuprcode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbosuprdepartment.SetIdentity("cilbosuprdepartment", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbosuprjob.SetIdentity("cilbosuprjob", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbosuprname.SetIdentity("cilbosuprname", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbosuprposition.SetIdentity("cilbosuprposition", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbotimeformat.SetIdentity("cilbotimeformat", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining", Ramco.VW.RT.Web.Controls.ControlType.CCT_TEXT);
                this.m_concilbotipped.SetIdentity("cilbotipped", Ramco.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                this.m_concilbounionaffl.SetIdentity("cilbounionaffl", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboworkexp.SetIdentity("cilboworkexp", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboworkexpunitcombo.SetIdentity("cilboworkexpunitcombo", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkingcondition.SetIdentity("cilboworkingcondition", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkplace.SetIdentity("cilboworkplace", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_conhdnassgneffdate.SetIdentity("hdnassgneffdate", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingbenrelinfo.SetIdentity("hdnclusterheadingbenrelinfo", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadinghierarchypoint.SetIdentity("hdnclusterheadinghierarchypoint", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingjobattributes.SetIdentity("hdnclusterheadingjobattributes", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingorgnattributes.SetIdentity("hdnclusterheadingorgnattributes", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingreportingto.SetIdentity("hdnclusterheadingreportingto", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnempngou.SetIdentity("hdnempngou", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnguid.SetIdentity("hdnguid", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnhiershtdesc.SetIdentity("hdnhiershtdesc", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnlaunchcontext.SetIdentity("hdnlaunchcontext", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnorgunitid.SetIdentity("hdnorgunitid", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnposncode.SetIdentity("hdnposncode", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnposnctrlid.SetIdentity("hdnposnctrlid", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntimestamp.SetIdentity("hdntimestamp", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnuntou.SetIdentity("hdnuntou", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_date_01.SetIdentity("itk_date_01", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_date_02.SetIdentity("itk_date_02", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // itk_longtext_01 and itk_text_01 are registered as CCT_MEMO, while itk_text_02 to
                // itk_text_05 are CCT_EDIT, so the numbered custom fields do not all share one
                // type.
                this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", Ramco.VW.RT.Web.Controls.ControlType.CCT_MEMO);
                this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // itk_select_link is the only custom field registered as a combo.
                this.m_conitk_select_link.SetIdentity("itk_select_link", Ramco.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_conitk_text_01.SetIdentity("itk_text_01", Ramco.VW.RT.Web.Controls.ControlType.CCT_MEMO);
                this.m_conitk_text_02.SetIdentity("itk_text_02", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_03.SetIdentity("itk_text_03", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_04.SetIdentity("itk_text_04", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_05.SetIdentity("itk_text_05", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtcsou.SetIdentity("txtcsou", Ramco.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // These calls set the strings stored for the ticked and unticked states of the
                // three check controls: "1" for on and "0" for off, rather than true or false.
                // They run after all SetIdentity calls, so each pair is set on a control that
                // already has its identity. A new CCT_CHECK control needs its own pair of calls
                // here.
                this.m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE", "1");
                this.m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                this.m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE", "1");
                this.m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                this.m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE", "1");
                this.m_concilbotipped.SetContextValue("CCT_OFF_STATE_VALUE", "0");
            }
            catch (System.Exception appException)
            {
                // Records the failure against this method with message code ILBO0001 before the
                // exception leaves.
                this.FillMessageObject("empinprimmoprmas1a : InitializeControls()", "ILBO0001", appException.Message);
                // Rethrows as a plain System.Exception with the same message and the original
                // exception as InnerException. The original type is then reachable only through
                // InnerException, so a caller catching a specific exception type will not match.
                throw new System.Exception(appException.Message, appException);
            }
        }
        
        /// <summary>
        /// Clears every control, then registers them all again through InitializeControls. The list
        /// here has to match the one in InitializeControls, because a control registered there but
        /// left out here is not cleared by a reset.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                // Apart from plfrt_glv_ctrlpublish, the controls are cleared in the order
                // InitializeControls registers them.
                this.m_contxtreportid.Clear();
                this.m_contxtreportparamvalue.Clear();
                this.m_contxtreportpath.Clear();
                this.m_concilboassgefffromdt.Clear();
                this.m_concilboassgefffromtime.Clear();
                this.m_concilboassgnno.Clear();
                this.m_concilboassgntype.Clear();
                this.m_concilboautpystmappvalid.Clear();
                this.m_concilbobusinessunit.Clear();
                this.m_concilbocombograde.Clear();
                this.m_concilbocombogradeset.Clear();
                this.m_concilbocombounit.Clear();
                this.m_concilbocomments.Clear();
                this.m_concilbocostcentercode.Clear();
                this.m_concilbocostcenterdesc.Clear();
                this.m_concilbocreatecompensation.Clear();
                this.m_concilbodateformat.Clear();
                this.m_concilbodateofjoining.Clear();
                this.m_concilbodepartmentcode.Clear();
                this.m_concilbodepartmentdesc.Clear();
                this.m_concilbodescription.Clear();
                this.m_concilbodisplayonly.Clear();
                this.m_concilbodivision.Clear();
                this.m_concilboeeoclass.Clear();
                this.m_concilboempasset.Clear();
                this.m_concilboempcode.Clear();
                this.m_concilboemploymentunit.Clear();
                this.m_concilboempname.Clear();
                this.m_concilboempprobexecp.Clear();
                this.m_concilboflsa.Clear();
                this.m_concilbofte.Clear();
                this.m_concilbofullparttime.Clear();
                this.m_concilbogrdpsetgt.Clear();
                this.m_concilbogroup.Clear();
                this.m_concilbohierarchychaincode.Clear();
                this.m_concilbohierarchychaindesc.Clear();
                this.m_concilbohierarchyshortdesc.Clear();
                this.m_concilbohrs.Clear();
                this.m_concilbojobclassification.Clear();
                this.m_concilbojobcode.Clear();
                this.m_concilbojobdesc.Clear();
                this.m_concilbojobdescription.Clear();
                this.m_concilbojobfamilydesc.Clear();
                this.m_concilbojobleveldesc.Clear();
                this.m_concilbolabelflsa.Clear();
                this.m_concilbolabelsiccode.Clear();
                this.m_concilbomedchkrequired.Clear();
                this.m_concilbomedicalcheckrequirements.Clear();
                this.m_concilbomobility.Clear();
                this.m_concilbopaysetgt.Clear();
                this.m_concilbopositioncode.Clear();
                this.m_concilbopositiondesc.Clear();
                this.m_concilborecruitedfor.Clear();
                this.m_concilboregulatoryregion.Clear();
                this.m_concilbosalariedhourly.Clear();
                this.m_concilbosiccode.Clear();
                this.m_concilbosuprassgnno.Clear();
                this.m_concilbosuprcode.Clear();
                this.m_concilbosuprdepartment.Clear();
                this.m_concilbosuprjob.Clear();
                this.m_concilbosuprname.Clear();
                this.m_concilbosuprposition.Clear();
                this.m_concilbotimeformat.Clear();
                this.m_concilbotimeofjoining.Clear();
                this.m_concilbotipped.Clear();
                this.m_concilbounionaffl.Clear();
                this.m_concilboworkerscompcode.Clear();
                this.m_concilboworkexp.Clear();
                this.m_concilboworkexpunitcombo.Clear();
                this.m_concilboworkingcondition.Clear();
                this.m_concilboworkplace.Clear();
                this.m_conhdnassgneffdate.Clear();
                this.m_conhdnclusterheadingbenrelinfo.Clear();
                this.m_conhdnclusterheadinghierarchypoint.Clear();
                this.m_conhdnclusterheadingjobattributes.Clear();
                this.m_conhdnclusterheadingorgnattributes.Clear();
                this.m_conhdnclusterheadingreportingto.Clear();
                this.m_conhdnempngou.Clear();
                this.m_conhdnguid.Clear();
                this.m_conhdnhdnrt_stcontrol.Clear();
                this.m_conhdnhiershtdesc.Clear();
                this.m_conhdnlaunchcontext.Clear();
                this.m_conhdnorgunitid.Clear();
                this.m_conhdnposncode.Clear();
                this.m_conhdnposnctrlid.Clear();
                this.m_conhdntextcontrol1.Clear();
                this.m_conhdntextcontrol2.Clear();
                this.m_conhdntimestamp.Clear();
                this.m_conhdnuntou.Clear();
                this.m_conitk_date_01.Clear();
                this.m_conitk_date_02.Clear();
                this.m_conitk_datetime_01.Clear();
                this.m_conitk_datetime_02.Clear();
                this.m_conitk_longtext_01.Clear();
                this.m_conitk_numeric_01.Clear();
                this.m_conitk_numeric_02.Clear();
                this.m_conitk_numeric_03.Clear();
                this.m_conitk_numeric_04.Clear();
                this.m_conitk_select_link.Clear();
                this.m_conitk_text_01.Clear();
                this.m_conitk_text_02.Clear();
                this.m_conitk_text_03.Clear();
                this.m_conitk_text_04.Clear();
                this.m_conitk_text_05.Clear();
                this.m_contxtcsou.Clear();
                // Cleared last, just before InitializeControls runs. That call registers all
                // controls again and sets the check-box state values once more.
                this.plfrt_glv_ctrlpublish.Clear();
                // If this call throws, its own catch has already recorded ILBO0001 and wrapped the
                // exception. The catch below then records ILBO0002 and wraps it again, so the
                // original exception ends up two InnerException levels down, with the same message
                // at each level.
                this.InitializeControls();
            }
            catch (System.Exception appException)
            {
                // Message code ILBO0002 marks a failure during reset and is kept apart from
                // ILBO0001, which InitializeControls uses.
                this.FillMessageObject("empinprimmoprmas1a : ResetControls()", "ILBO0002", appException.Message);
                // Wraps the exception the same way as InitializeControls, keeping the message and
                // passing the caught exception as InnerException.
                throw new System.Exception(appException.Message, appException);
            }
        }
    }
}
