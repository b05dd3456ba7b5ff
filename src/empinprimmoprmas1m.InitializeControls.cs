/*
 * Gives each on-screen control of the class a string identity and a control kind, and brings those
 * controls back to an empty, freshly registered state. InitializeControls calls SetIdentity on
 * each field with its id and ControlType, then sets the on and off values of the four Check
 * controls. ResetControls clears each control and then runs InitializeControls again, so a reset
 * ends with the same registration the constructor performs. Both methods report a failure through
 * FillMessageObject with their own code and rethrow it wrapped, keeping the original as the inner
 * exception.
 */
namespace empincrtprim
{
	using System;
	using Norvano.VW.RT.Web.Core;
	using Norvano.VW.RT.Web.Controls;

	internal partial class empinprimmoprmas1m : IILBO, IContext
	{
		/// <summary>
		/// Must run after the field initializers have created each control object, and the
		/// constructor guarantees this by calling it at the end of its try block. Each id string is
		/// written out per call and is not derived from the field name: m_contxtreportid becomes
		/// "reportid" while m_contxtcsou keeps "txtcsou", and plfrt_glv_ctrlpublish keeps its whole
		/// name. Renaming a field therefore leaves its id unchanged, and changing an id is a
		/// separate edit.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				// plfrt_glv_ctrlpublish is the only control here whose field lacks the m_con
				// prefix; it is registered first but cleared last in ResetControls.
				this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);
				this.m_contxtreportid.SetIdentity("reportid", ControlType.Edit);
				this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Edit);
				this.m_contxtreportpath.SetIdentity("reportpath", ControlType.Edit);
				// The ControlType is chosen per control and can differ from the field's declared
				// class: m_concilboassgnno is declared as Edit yet registered as ReadOnly, so
				// ReadOnly here is applied to Edit instances.
				this.m_concilboassgnno.SetIdentity("cilboassgnno", ControlType.ReadOnly);
				// Every field declared as Norvano.VW.RT.Web.Controls.Combo is registered with
				// ControlType.Combo, and no Edit field is.
				this.m_concilboassignmenttype.SetIdentity("cilboassignmenttype", ControlType.Combo);
				this.m_concilboauthstatus.SetIdentity("cilboauthstatus", ControlType.ReadOnly);
				this.m_concilboautpystmappvalid.SetIdentity("cilboautpystmappvalid", ControlType.ReadOnly);
				this.m_concilbobusinessunit.SetIdentity("cilbobusinessunit", ControlType.Combo);
				this.m_concilbocombograde.SetIdentity("cilbocombograde", ControlType.Combo);
				this.m_concilbocombogradeset.SetIdentity("cilbocombogradeset", ControlType.Combo);
				this.m_concilbocombounit.SetIdentity("cilbocombounit", ControlType.Combo);
				this.m_concilbocomments.SetIdentity("cilbocomments", ControlType.Edit);
				this.m_concilbocostcentercode.SetIdentity("cilbocostcentercode", ControlType.ReadOnly);
				this.m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc", ControlType.ReadOnly);
				this.m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.ReadOnly);
				this.m_concilbodateofjoining.SetIdentity("cilbodateofjoining", ControlType.ReadOnly);
				this.m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode", ControlType.Edit);
				this.m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc", ControlType.ReadOnly);
				this.m_concilbodescription.SetIdentity("cilbodescription", ControlType.Edit);
				this.m_concilbodivision.SetIdentity("cilbodivision", ControlType.ReadOnly);
				this.m_concilboeeoclass.SetIdentity("cilboeeoclass", ControlType.Combo);
				this.m_concilboefffromdate.SetIdentity("cilboefffromdate", ControlType.ReadOnly);
				this.m_concilboefffromtime.SetIdentity("cilboefffromtime", ControlType.ReadOnly);
				this.m_concilboefftodate.SetIdentity("cilboefftodate", ControlType.ReadOnly);
				this.m_concilboefftotime.SetIdentity("cilboefftotime", ControlType.ReadOnly);
				this.m_concilboempcode.SetIdentity("cilboempcode", ControlType.ReadOnly);
				this.m_concilboemployeeasset.SetIdentity("cilboemployeeasset", ControlType.ReadOnly);
				this.m_concilboemployeestatus.SetIdentity("cilboemployeestatus", ControlType.ReadOnly);
				this.m_concilboemploymentunit.SetIdentity("cilboemploymentunit", ControlType.Combo);
				this.m_concilboempname.SetIdentity("cilboempname", ControlType.ReadOnly);
				this.m_concilboflsa.SetIdentity("cilboflsa", ControlType.Combo);
				// cilbofte and cilbohrs are registered as plain Edit, and nothing in this call
				// restricts them to numbers.
				this.m_concilbofte.SetIdentity("cilbofte", ControlType.Edit);
				this.m_concilbofullparttime.SetIdentity("cilbofullparttime", ControlType.Combo);
				this.m_concilbogrdpysetmapgt.SetIdentity("cilbogrdpysetmapgt", ControlType.ReadOnly);
				this.m_concilbogroup.SetIdentity("cilbogroup", ControlType.Combo);
				this.m_concilbohierarchychain.SetIdentity("cilbohierarchychain", ControlType.Edit);
				this.m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc", ControlType.ReadOnly);
				this.m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc", ControlType.Combo);
				this.m_concilbohistorygt.SetIdentity("cilbohistorygt", ControlType.ReadOnly);
				this.m_concilbohrs.SetIdentity("cilbohrs", ControlType.Edit);
				this.m_concilbojobclassification.SetIdentity("cilbojobclassification", ControlType.Combo);
				this.m_concilbojobcode.SetIdentity("cilbojobcode", ControlType.Edit);
				this.m_concilbojobdesc.SetIdentity("cilbojobdesc", ControlType.ReadOnly);
				this.m_concilbojobdescription.SetIdentity("cilbojobdescription", ControlType.ReadOnly);
				this.m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc", ControlType.ReadOnly);
				this.m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc", ControlType.ReadOnly);
				this.m_concilbolabelflsa.SetIdentity("cilbolabelflsa", ControlType.ReadOnly);
				this.m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode", ControlType.ReadOnly);
				// markfordeletion, medchkrequired, mobility and tipped are the four Check fields,
				// the only ones registered as ControlType.Check, and each also gets its on and off
				// state values at the end of this method.
				this.m_concilbomarkfordeletion.SetIdentity("cilbomarkfordeletion", ControlType.Check);
				this.m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired", ControlType.Check);
				this.m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements", ControlType.Edit);
				this.m_concilbomobility.SetIdentity("cilbomobility", ControlType.Check);
				this.m_concilbomodificationoption.SetIdentity("cilbomodificationoption", ControlType.Combo);
				// The new effective date is registered as Edit while its companion time field on
				// the next line is ReadOnly; the kind of each control in the pair is set on its
				// own.
				this.m_concilbonewefffrmdate.SetIdentity("cilbonewefffrmdate", ControlType.Edit);
				this.m_concilbonewefffromtime.SetIdentity("cilbonewefffromtime", ControlType.ReadOnly);
				this.m_concilbopositioncode2.SetIdentity("cilbopositioncode2", ControlType.Edit);
				this.m_concilbopositiondesc.SetIdentity("cilbopositiondesc", ControlType.ReadOnly);
				this.m_concilboprobationexcep.SetIdentity("cilboprobationexcep", ControlType.ReadOnly);
				this.m_concilboreasonchangeinassgn.SetIdentity("cilboreasonchangeinassgn", ControlType.Combo);
				this.m_concilborecruitedfor.SetIdentity("cilborecruitedfor", ControlType.ReadOnly);
				this.m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion", ControlType.Combo);
				this.m_concilborejreason.SetIdentity("cilborejreason", ControlType.ReadOnly);
				this.m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly", ControlType.Combo);
				this.m_concilbosiccode.SetIdentity("cilbosiccode", ControlType.Edit);
				this.m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno", ControlType.Edit);
				this.m_concilbosuprcode.SetIdentity("cilbosuprcode", ControlType.Edit);
				this.m_concilbosuprfunction.SetIdentity("cilbosuprfunction", ControlType.ReadOnly);
				this.m_concilbosuprjob.SetIdentity("cilbosuprjob", ControlType.ReadOnly);
				this.m_concilbosuprname.SetIdentity("cilbosuprname", ControlType.ReadOnly);
				this.m_concilbosuprposition.SetIdentity("cilbosuprposition", ControlType.ReadOnly);
				this.m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.ReadOnly);
				this.m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining", ControlType.ReadOnly);
				this.m_concilbotipped.SetIdentity("cilbotipped", ControlType.Check);
				this.m_concilbounionaffl.SetIdentity("cilbounionaffl", ControlType.Combo);
				this.m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode", ControlType.Edit);
				this.m_concilboworkexp.SetIdentity("cilboworkexp", ControlType.Edit);
				this.m_concilboworkexpunits.SetIdentity("cilboworkexpunits", ControlType.Combo);
				this.m_concilboworkingcondition.SetIdentity("cilboworkingcondition", ControlType.Combo);
				this.m_concilboworkplace.SetIdentity("cilboworkplace", ControlType.Combo);
				// The hdn controls are registered with the same ControlType.Edit as visible text
				// fields. Nothing in this call marks them as hidden.
				this.m_conhdnbenefitrelatedinfo.SetIdentity("hdnbenefitrelatedinfo", ControlType.Edit);
				this.m_conhdnclusterheadhierarchypoint.SetIdentity("hdnclusterheadhierarchypoint", ControlType.Edit);
				this.m_conhdnclusterheadjobattributes.SetIdentity("hdnclusterheadjobattributes", ControlType.Edit);
				this.m_conhdnclustheadorgnattrib.SetIdentity("hdnclustheadorgnattrib", ControlType.Edit);
				this.m_conhdnempngou.SetIdentity("hdnempngou", ControlType.Edit);
				this.m_conhdnguid.SetIdentity("hdnguid", ControlType.Edit);
				this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Edit);
				this.m_conhdnhierchycode.SetIdentity("hdnhierchycode", ControlType.Edit);
				this.m_conhdnhierchyshortdesc.SetIdentity("hdnhierchyshortdesc", ControlType.Edit);
				this.m_conhdnlaunchcontext.SetIdentity("hdnlaunchcontext", ControlType.Edit);
				this.m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Edit);
				this.m_conhdnposncode.SetIdentity("hdnposncode", ControlType.Edit);
				this.m_conhdnposnctrlid.SetIdentity("hdnposnctrlid", ControlType.Edit);
				this.m_conhdnreportingto.SetIdentity("hdnreportingto", ControlType.Edit);
				this.m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Edit);
				this.m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Edit);
				this.m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Edit);
				this.m_conhdnuntou.SetIdentity("hdnuntou", ControlType.Edit);
				// The itk_date, itk_datetime and itk_numeric controls are plain Edit
				// registrations, and nothing in this call gives them a date or number format.
				this.m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Edit);
				this.m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Edit);
				this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Edit);
				this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Edit);
				// itk_longtext_01 and itk_text_01 are registered as Memo, while itk_text_02 to
				// itk_text_05 are Edit. The kind is set per control here, and the suffix in the
				// name does not decide it.
				this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.Memo);
				this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Edit);
				this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Edit);
				this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Edit);
				this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Edit);
				// itk_select_link is the only itk control registered as Combo, which matches its
				// declared Combo type.
				this.m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
				this.m_conitk_text_01.SetIdentity("itk_text_01", ControlType.Memo);
				this.m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Edit);
				this.m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Edit);
				this.m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Edit);
				this.m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Edit);
				this.m_contxtcsou.SetIdentity("txtcsou", ControlType.Edit);
				// Runs after every SetIdentity call. Each Check control receives "1" under
				// CCT_ON_STATE_VALUE and "0" under CCT_OFF_STATE_VALUE through its own
				// SetContextValue, so a Check field added later needs the same pair of calls.
				// Because ResetControls ends by calling this method, these values are applied
				// again after each reset.
				this.m_concilbomarkfordeletion.SetContextValue("CCT_ON_STATE_VALUE", "1");
				this.m_concilbomarkfordeletion.SetContextValue("CCT_OFF_STATE_VALUE", "0");
				this.m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE", "1");
				this.m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE", "0");
				this.m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE", "1");
				this.m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE", "0");
				this.m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE", "1");
				this.m_concilbotipped.SetContextValue("CCT_OFF_STATE_VALUE", "0");
			}
			catch(Exception ex)
			{
				// The location string comes out as "empinprimmoprmas1m : InitializeControls()"
				// with code ILBO0001, and only ex.Message is passed on, not the stack trace.
				this.FillMessageObject("empinprimmoprmas1m" + " : " + "InitializeControls()", "ILBO0001", ex.Message);
				// The new Exception keeps the original as InnerException, but its own stack trace
				// starts here. When ResetControls is the caller, its catch takes this exception,
				// records it a second time under ILBO0002 and wraps it once more, so the caller
				// sees two layers around the original.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Public way back to the initial state. It calls Clear on each control that
		/// InitializeControls registers and then calls InitializeControls itself, so identities,
		/// kinds and Check state values are applied again after the clears, whatever Clear resets.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				// The clear list follows the registration order, except that plfrt_glv_ctrlpublish
				// comes last here instead of first.
				this.m_contxtreportid.Clear();
				this.m_contxtreportparamvalue.Clear();
				this.m_contxtreportpath.Clear();
				this.m_concilboassgnno.Clear();
				this.m_concilboassignmenttype.Clear();
				this.m_concilboauthstatus.Clear();
				this.m_concilboautpystmappvalid.Clear();
				this.m_concilbobusinessunit.Clear();
				this.m_concilbocombograde.Clear();
				this.m_concilbocombogradeset.Clear();
				this.m_concilbocombounit.Clear();
				this.m_concilbocomments.Clear();
				this.m_concilbocostcentercode.Clear();
				this.m_concilbocostcenterdesc.Clear();
				this.m_concilbodateformat.Clear();
				this.m_concilbodateofjoining.Clear();
				this.m_concilbodepartmentcode.Clear();
				this.m_concilbodepartmentdesc.Clear();
				this.m_concilbodescription.Clear();
				this.m_concilbodivision.Clear();
				this.m_concilboeeoclass.Clear();
				this.m_concilboefffromdate.Clear();
				this.m_concilboefffromtime.Clear();
				this.m_concilboefftodate.Clear();
				this.m_concilboefftotime.Clear();
				this.m_concilboempcode.Clear();
				this.m_concilboemployeeasset.Clear();
				this.m_concilboemployeestatus.Clear();
				this.m_concilboemploymentunit.Clear();
				this.m_concilboempname.Clear();
				this.m_concilboflsa.Clear();
				this.m_concilbofte.Clear();
				this.m_concilbofullparttime.Clear();
				this.m_concilbogrdpysetmapgt.Clear();
				this.m_concilbogroup.Clear();
				this.m_concilbohierarchychain.Clear();
				this.m_concilbohierarchychaindesc.Clear();
				this.m_concilbohierarchyshortdesc.Clear();
				this.m_concilbohistorygt.Clear();
				this.m_concilbohrs.Clear();
				this.m_concilbojobclassification.Clear();
				this.m_concilbojobcode.Clear();
				this.m_concilbojobdesc.Clear();
				this.m_concilbojobdescription.Clear();
				this.m_concilbojobfamilydesc.Clear();
				this.m_concilbojobleveldesc.Clear();
				this.m_concilbolabelflsa.Clear();
				this.m_concilbolabelsiccode.Clear();
				this.m_concilbomarkfordeletion.Clear();
				this.m_concilbomedchkrequired.Clear();
				this.m_concilbomedicalcheckrequirements.Clear();
				this.m_concilbomobility.Clear();
				this.m_concilbomodificationoption.Clear();
				this.m_concilbonewefffrmdate.Clear();
				this.m_concilbonewefffromtime.Clear();
				this.m_concilbopositioncode2.Clear();
				this.m_concilbopositiondesc.Clear();
				this.m_concilboprobationexcep.Clear();
				this.m_concilboreasonchangeinassgn.Clear();
				this.m_concilborecruitedfor.Clear();
				this.m_concilboregulatoryregion.Clear();
				this.m_concilborejreason.Clear();
				this.m_concilbosalariedhourly.Clear();
				this.m_concilbosiccode.Clear();
				this.m_concilbosuprassgnno.Clear();
				this.m_concilbosuprcode.Clear();
				this.m_concilbosuprfunction.Clear();
				this.m_concilbosuprjob.Clear();
				this.m_concilbosuprname.Clear();
				this.m_concilbosuprposition.Clear();
				this.m_concilbotimeformat.Clear();
				this.m_concilbotimeofjoining.Clear();
				this.m_concilbotipped.Clear();
				this.m_concilbounionaffl.Clear();
				this.m_concilboworkerscompcode.Clear();
				this.m_concilboworkexp.Clear();
				this.m_concilboworkexpunits.Clear();
				this.m_concilboworkingcondition.Clear();
				this.m_concilboworkplace.Clear();
				this.m_conhdnbenefitrelatedinfo.Clear();
				this.m_conhdnclusterheadhierarchypoint.Clear();
				this.m_conhdnclusterheadjobattributes.Clear();
				this.m_conhdnclustheadorgnattrib.Clear();
				this.m_conhdnempngou.Clear();
				this.m_conhdnguid.Clear();
				this.m_conhdnhdnrt_stcontrol.Clear();
				this.m_conhdnhierchycode.Clear();
				this.m_conhdnhierchyshortdesc.Clear();
				this.m_conhdnlaunchcontext.Clear();
				this.m_conhdnorgunitid.Clear();
				this.m_conhdnposncode.Clear();
				this.m_conhdnposnctrlid.Clear();
				this.m_conhdnreportingto.Clear();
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
				this.plfrt_glv_ctrlpublish.Clear();
				// Re-registration must stay after all the Clear calls, so that the last step of a
				// reset is the registration and not a clear.
				InitializeControls();
			}
			catch(Exception ex)
			{
				// A failure in one of the Clear calls is recorded once here under ILBO0002. A
				// failure inside InitializeControls has already been recorded under ILBO0001
				// before it reaches this catch.
				this.FillMessageObject("empinprimmoprmas1m" + " : " + "ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
	}
}
