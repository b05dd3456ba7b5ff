/*
 * Adds an error to the message object held by the session manager in the current HTTP session, and
 * swallows any failure so that reporting an error never throws to the caller.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
namespace empincrtprim
{
    internal partial class empinprimmoprmas1a : IILBO, IContext
    {

        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // If there is no session or no SessionManager entry, this line throws and the
                // empty catch discards it.
                ISessionManager iSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage oMessage = iSessionManager.GetMessageObject();
                oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
                //Don't throw any exception.
            }
        }
    }

}
