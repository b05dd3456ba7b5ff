/*
 * Adds an error number, message and method name to the message object held by the session manager
 * in the current HTTP session.
 */
using System;
using System.Web;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
namespace empincrtprim
{
    partial class empinprimmomaedtl : IILBO, IContext
    {
       
  
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {

                ISessionManager oSessionManager;
                // The session manager must already be stored under the "SessionManager" key; if it
                // is missing, the exception raised is caught and discarded below.
                oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage oMessage = oSessionManager.GetMessageObject();
                oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");



            }
            catch (Exception)
            {
            }
        }
    }
}
