/*
 * Gives each control field of one screen an id string and a ControlType in the runtime, and can
 * later empty those controls and register them again. InitializeControls registers every field and
 * then stores on and off state strings for the three check controls. ResetControls clears the same
 * fields and then calls InitializeControls, so the two methods share one set of control fields and
 * must list the same controls. Within a reset, all clearing comes first and registration comes
 * after. Each method reports a failure through FillMessageObject under its own message code and
 * rethrows it as a wrapped System.Exception.
 */
namespace empincrtprim
{
    using System;
    using Norvano.VW.RT.Web.Core;
    
    
    internal partial class empinprimmoprmas1a : Norvano.VW.RT.Web.Core.IILBO, Norvano.VW.RT.Web.Core.IContext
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
            // All registrations sit in one try block. If any SetIdentity or SetContextValue call
            // throws, the calls after it do not run, so the controls listed later get no identity
            // or state values from this call.
            try
            {
                // This is the only control here whose field has no m_ prefix. It is registered
                // first but cleared last in ResetControls, just before this method runs again.
                this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // For most m_con fields the id is the field name with m_con removed, as in
                // m_concilbofte giving "cilbofte". These three report fields drop m_contxt
                // instead, so m_contxtreportpath gives "reportpath". Ids have to be copied exactly
                // and cannot be worked out from one rule.
                this.m_contxtreportid.SetIdentity("reportid", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_contxtreportpath.SetIdentity("reportpath", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // m_concilboassgefffromdt becomes "cilboassgefffromdt" by the usual rule. This
                // date control is CCT_EDIT, while the time control registered next is DisplayOnly.
                this.m_concilboassgefffromdt.SetIdentity("cilboassgefffromdt", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboassgefffromtime.SetIdentity("cilboassgefffromtime", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboassgnno.SetIdentity("cilboassgnno", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboassgntype.SetIdentity("cilboassgntype", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboautpystmappvalid.SetIdentity("cilboautpystmappvalid", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // This is the first CCT_COMBO registration. ResetControls calls this method again,
                // so the type given in this list applies on every call, including each reset.
                // Changing a type here changes it in both cases.
                this.m_concilbobusinessunit.SetIdentity("cilbobusinessunit", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombograde.SetIdentity("cilbocombograde", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombogradeset.SetIdentity("cilbocombogradeset", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocombounit.SetIdentity("cilbocombounit", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbocomments.SetIdentity("cilbocomments", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // Both cost-center controls are DisplayOnly. This differs from the department,
                // job, position and hierarchy-chain pairs further down, where the code control is
                // CCT_EDIT and its description control is DisplayOnly.
                this.m_concilbocostcentercode.SetIdentity("cilbocostcentercode", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbocreatecompensation.SetIdentity("cilbocreatecompensation", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbodateformat.SetIdentity("cilbodateformat", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbodateofjoining.SetIdentity("cilbodateofjoining", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // This code control is editable, while its description control on the next line is
                // DisplayOnly. Each control has its own SetIdentity call, so changing one type
                // does not change the other.
                this.m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbodescription.SetIdentity("cilbodescription", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbodisplayonly.SetIdentity("cilbodisplayonly", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbodivision.SetIdentity("cilbodivision", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboeeoclass.SetIdentity("cilboeeoclass", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboempasset.SetIdentity("cilboempasset", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // cilboempcode and cilboempname are both DisplayOnly. cilboemploymentunit, which
                // sits between them, is a combo.
                this.m_concilboempcode.SetIdentity("cilboempcode", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboemploymentunit.SetIdentity("cilboemploymentunit", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboempname.SetIdentity("cilboempname", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboempprobexecp.SetIdentity("cilboempprobexecp", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboflsa.SetIdentity("cilboflsa", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbofte.SetIdentity("cilbofte", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbofullparttime.SetIdentity("cilbofullparttime", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbogrdpsetgt.SetIdentity("cilbogrdpsetgt", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbogroup.SetIdentity("cilbogroup", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbohierarchychaincode.SetIdentity("cilbohierarchychaincode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // cilbohierarchyshortdesc is a CCT_COMBO, although every other id here ending in
                // desc is DisplayOnly. The name ending does not predict the type.
                this.m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbohrs.SetIdentity("cilbohrs", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbojobclassification.SetIdentity("cilbojobclassification", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbojobcode.SetIdentity("cilbojobcode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbojobdesc.SetIdentity("cilbojobdesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbojobdescription.SetIdentity("cilbojobdescription", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // The two label controls are DisplayOnly. cilboflsa and cilbosiccode share their
                // name endings but are a combo and an edit control.
                this.m_concilbolabelflsa.SetIdentity("cilbolabelflsa", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // This is one of three CCT_CHECK controls, together with cilbomobility and
                // cilbotipped. Each one gets its on and off state values further down, after every
                // identity has been set.
                this.m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired", Norvano.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                // This edit control is separate from the check control registered just above it.
                // Each has its own identity and its own Clear call in ResetControls, and only the
                // check control gets state values.
                this.m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // This is the second of the three CCT_CHECK controls. Its state pair is the middle
                // of the three pairs set at the end of the try block.
                this.m_concilbomobility.SetIdentity("cilbomobility", Norvano.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                this.m_concilbopaysetgt.SetIdentity("cilbopaysetgt", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbopositioncode.SetIdentity("cilbopositioncode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbopositiondesc.SetIdentity("cilbopositiondesc", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilborecruitedfor.SetIdentity("cilborecruitedfor", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilbosiccode.SetIdentity("cilbosiccode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // Among the cilbosupr controls, only cilbosuprassgnno and cilbosuprcode are
                // CCT_EDIT. The department, job, name and position controls that follow are
                // DisplayOnly.
                this.m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbosuprcode.SetIdentity("cilbosuprcode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilbosuprdepartment.SetIdentity("cilbosuprdepartment", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbosuprjob.SetIdentity("cilbosuprjob", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbosuprname.SetIdentity("cilbosuprname", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbosuprposition.SetIdentity("cilbosuprposition", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbotimeformat.SetIdentity("cilbotimeformat", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                this.m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining", Norvano.VW.RT.Web.Controls.ControlType.DisplayOnly);
                // This is the last of the three CCT_CHECK controls. Its state pair is the final
                // call in this method.
                this.m_concilbotipped.SetIdentity("cilbotipped", Norvano.VW.RT.Web.Controls.ControlType.CCT_CHECK);
                this.m_concilbounionaffl.SetIdentity("cilbounionaffl", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_concilboworkexp.SetIdentity("cilboworkexp", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // cilboworkexp on the line above is an edit control and this one is a combo. The
                // two are registered and cleared as separate controls.
                this.m_concilboworkexpunitcombo.SetIdentity("cilboworkexpunitcombo", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkingcondition.SetIdentity("cilboworkingcondition", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_concilboworkplace.SetIdentity("cilboworkplace", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                // All eighteen hdn controls, from here to hdnuntou, are CCT_EDIT. Each id is its
                // field name with m_con removed.
                this.m_conhdnassgneffdate.SetIdentity("hdnassgneffdate", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingbenrelinfo.SetIdentity("hdnclusterheadingbenrelinfo", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadinghierarchypoint.SetIdentity("hdnclusterheadinghierarchypoint", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingjobattributes.SetIdentity("hdnclusterheadingjobattributes", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingorgnattributes.SetIdentity("hdnclusterheadingorgnattributes", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnclusterheadingreportingto.SetIdentity("hdnclusterheadingreportingto", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnempngou.SetIdentity("hdnempngou", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnguid.SetIdentity("hdnguid", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // The id keeps both hdn prefixes, following the same field-minus-m_con rule as the
                // rest of this group.
                this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnhiershtdesc.SetIdentity("hdnhiershtdesc", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnlaunchcontext.SetIdentity("hdnlaunchcontext", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnorgunitid.SetIdentity("hdnorgunitid", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnposncode.SetIdentity("hdnposncode", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnposnctrlid.SetIdentity("hdnposnctrlid", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdntimestamp.SetIdentity("hdntimestamp", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conhdnuntou.SetIdentity("hdnuntou", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // The itk date and datetime controls are plain CCT_EDIT. Within this group, only
                // the two memos and the one combo noted below use another type.
                this.m_conitk_date_01.SetIdentity("itk_date_01", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_date_02.SetIdentity("itk_date_02", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // itk_longtext_01 and itk_text_01 are registered as CCT_MEMO, while itk_text_02 to
                // itk_text_05 are CCT_EDIT, so the numbered custom fields do not all share one
                // type.
                this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", Norvano.VW.RT.Web.Controls.ControlType.CCT_MEMO);
                // The four numeric custom fields use CCT_EDIT, like the text edits. No separate
                // numeric control type appears anywhere in this list.
                this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // itk_select_link is the only custom field registered as a combo.
                this.m_conitk_select_link.SetIdentity("itk_select_link", Norvano.VW.RT.Web.Controls.ControlType.CCT_COMBO);
                this.m_conitk_text_01.SetIdentity("itk_text_01", Norvano.VW.RT.Web.Controls.ControlType.CCT_MEMO);
                this.m_conitk_text_02.SetIdentity("itk_text_02", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_03.SetIdentity("itk_text_03", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_04.SetIdentity("itk_text_04", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                this.m_conitk_text_05.SetIdentity("itk_text_05", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // This is the last registration, and ResetControls likewise clears this control
                // last among the m_ fields. That keeps the two lists in step at their ends.
                this.m_contxtcsou.SetIdentity("txtcsou", Norvano.VW.RT.Web.Controls.ControlType.CCT_EDIT);
                // These calls set the strings stored for the ticked and unticked states of the
                // three check controls: "1" for on and "0" for off, rather than true or false.
                // They run after all SetIdentity calls, so each pair is set on a control that
                // already has its identity. A new CCT_CHECK control needs its own pair of calls
                // here.
                this.m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE", "1");
                this.m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                // Each check control gets its own literal pair, and no shared value is used.
                // Changing the on or off string means editing all three pairs.
                this.m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE", "1");
                this.m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE", "0");
                this.m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE", "1");
                // After this last pair the try block ends. On success the method returns with
                // every control registered and all three check controls holding "1" and "0" as
                // their state values.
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
            // A Clear that throws ends the try at once. The controls after it are then not
            // cleared, and InitializeControls is not called for that reset, so no control is
            // registered again.
            try
            {
                // Apart from plfrt_glv_ctrlpublish, the controls are cleared in the order
                // InitializeControls registers them.
                this.m_contxtreportid.Clear();
                // Clearing works on the same field objects that InitializeControls then registers
                // again. This method assigns no field, so the controls are emptied and given their
                // identities again rather than replaced.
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
                // This editable code control is cleared in the same way as the DisplayOnly
                // controls around it. Clear is called identically whatever ControlType a control
                // was registered with.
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
                // The three check controls are cleared at their registration positions, not
                // grouped with their state-value calls. Their state values are set again only when
                // InitializeControls runs at the end.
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
                // The hdn group is cleared in the order it is registered, from hdnassgneffdate to
                // hdnuntou.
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
                // The itk custom fields follow, memos, the combo and edits alike, each with one
                // Clear call.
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
                // This is the last of the m_ fields, matching its place as the last registration.
                // Only plfrt_glv_ctrlpublish is cleared after it.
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
