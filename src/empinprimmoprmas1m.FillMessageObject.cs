/*
 * Adds an error number, text and method name to the current web session's message object, and
 * swallows any exception raised along the way.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
using System.Web;

namespace empincrtprim
{
	internal partial class empinprimmoprmas1m : IILBO, IContext
	{
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				ISessionManager oSessionManager = (Norvano.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// A missing context, session or manager throws by here and goes to the empty
				// catch.
				IMessage oMessage = oSessionManager.GetMessageObject();
				oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
			}
		}
	}
}
