/*
 * Keeps the screen objects (ILBOs) of one activity and a bag of named context values that callers
 * share. GetILBO creates one instance per code the first time it is asked for and then caches it,
 * while GetILBOEx keeps a separate set of instances keyed by index for each code. The dispose
 * methods call Clear on an instance and then drop it, so the next get builds a new one. Every
 * public method catches any failure, records it through FillMessageObject in the session's message
 * object, and then rethrows it.
 */
namespace empincrtprim
{  
     #region activity
     /// <summary>
     /// Marked serializable, so the cached ILBO instances and context values held in its fields are
     /// part of the object's state when it is serialized.
     /// </summary>
     [System.Serializable]
    public class activity:Norvano.VW.RT.Web.Core.IActivityEx
    {
        public activity()
        {
        }
        /// <summary>
        /// Maps a context name to any object. Reading a name that was never set returns null
        /// instead of throwing, but a null name throws ArgumentNullException.
        /// </summary>
        private System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();
        /// <summary>
        /// Single cached instance that GetILBO and DisposeILBO use. Null means it has not been
        /// created yet or has been disposed.
        /// </summary>
        private empinprimepselem1a m_oempinprimepselem1a;
        /// <summary>
        /// Indexed instances for GetILBOEx, keyed by the boxed long lILBOIndex - 1, so index 1 is
        /// stored under 0L. These are separate from the single cached instance in the field above.
        /// </summary>
        private System.Collections.Hashtable m_oempinprimepselem1a_Cyclic = new System.Collections.Hashtable();
        private empinprimmomaedtl m_oempinprimmomaedtl;
        private System.Collections.Hashtable m_oempinprimmomaedtl_Cyclic = new System.Collections.Hashtable();
        private empinprimmoprmas1a m_oempinprimmoprmas1a;
        private System.Collections.Hashtable m_oempinprimmoprmas1a_Cyclic = new System.Collections.Hashtable();
        private empinprimmoprmas1m m_oempinprimmoprmas1m;
        private System.Collections.Hashtable m_oempinprimmoprmas1m_Cyclic = new System.Collections.Hashtable();
        private empinprmmoaedtlshs m_oempinprmmoaedtlshs;
        private System.Collections.Hashtable m_oempinprmmoaedtlshs_Cyclic = new System.Collections.Hashtable();
        /// <summary>
        /// Method used to get the instance of ILBO object. The ILBO methods can be invoked using this instance.
        /// </summary>
        /// <param name="sILBOCode">Code of ILBO which need to be instantiated</param>
        /// <returns>Returns IILBO object</returns>
        public Norvano.VW.RT.Web.Core.IILBO  GetILBO(string sILBOCode)
        {
            try
            {

                // Codes must match exactly and are case-sensitive. A null code goes to the default
                // branch.
                switch (sILBOCode)
                {
                    case "empinprimepselem1a":
                        // Created lazily, so repeated calls return the same object until
                        // DisposeILBO clears it.
                        if (m_oempinprimepselem1a == null)
                            m_oempinprimepselem1a = new empinprimepselem1a();
                        return m_oempinprimepselem1a;
                    case "empinprimmomaedtl":
                        if (m_oempinprimmomaedtl == null)
                            m_oempinprimmomaedtl = new empinprimmomaedtl();
                        return m_oempinprimmomaedtl;
                    case "empinprimmoprmas1a":
                        if (m_oempinprimmoprmas1a == null)
                            m_oempinprimmoprmas1a = new empinprimmoprmas1a();
                        return m_oempinprimmoprmas1a;
                    case "empinprimmoprmas1m":
                        if (m_oempinprimmoprmas1m == null)
                            m_oempinprimmoprmas1m = new empinprimmoprmas1m();
                        return m_oempinprimmoprmas1m;
                    case "empinprmmoaedtlshs":
                        if (m_oempinprmmoaedtlshs == null)
                            m_oempinprmmoaedtlshs = new empinprmmoaedtlshs();
                        return m_oempinprmmoaedtlshs;
                    default:
                        // An unknown code throws here, and the catch below reports it as Act0001
                        // before rethrowing.
                        throw new System.Exception("Invalid ILBOCode");
                }
            }
            catch  (System.Exception e)
            {
                // Records the failure first and then rethrows it as a plain System.Exception with
                // the same message, keeping the original exception as the inner exception. Callers
                // therefore always see System.Exception, whatever the original type was.
                this.FillMessageObject ("activity : GetILBO( sILBOCode = \"" + sILBOCode +"\")",
                                         "Act0001", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to dispose (release) the ILBO object created using GetILBO method.
        /// </summary>
        /// <param name="sILBOCode">Code of ILBO which need to be disposed</param>
        /// <returns></returns>
        public void DisposeILBO(string sILBOCode)
        {
            try
            {

                switch (sILBOCode)
                {
                    case "empinprimepselem1a":
                        // Disposing a code that was never created, or was already disposed, does
                        // nothing.
                        if (m_oempinprimepselem1a != null)
                        {
                            m_oempinprimepselem1a.Clear();
                            // Setting the field to null makes the next GetILBO build a new
                            // instance rather than hand back the cleared one.
                            m_oempinprimepselem1a = null;
                        }
                        break;
                    case "empinprimmomaedtl":
                        if (m_oempinprimmomaedtl != null)
                        {
                            m_oempinprimmomaedtl.Clear();
                            m_oempinprimmomaedtl = null;
                        }
                        break;
                    case "empinprimmoprmas1a":
                        if (m_oempinprimmoprmas1a != null)
                        {
                            m_oempinprimmoprmas1a.Clear();
                            m_oempinprimmoprmas1a = null;
                        }
                        break;
                    case "empinprimmoprmas1m":
                        if (m_oempinprimmoprmas1m != null)
                        {
                            m_oempinprimmoprmas1m.Clear();
                            m_oempinprimmoprmas1m = null;
                        }
                        break;
                    case "empinprmmoaedtlshs":
                        if (m_oempinprmmoaedtlshs != null)
                        {
                            m_oempinprmmoaedtlshs.Clear();
                            m_oempinprmmoaedtlshs = null;
                        }
                        break;
                    default:
                        // An unknown code is reported as Act0002, the same number that other
                        // failures during disposal use.
                        throw new System.Exception("Invalid ILBOCode");
                }
            }
            catch  (System.Exception e)
            {
                this.FillMessageObject ("activity : DisposeILBO( sILBOCode = \"" + sILBOCode +"\")",
                                         "Act0002", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to get the instance of ILBO object. The ILBO methods can be invoked using this instance.
        /// </summary>
        /// <param name="sILBOCode">Code of ILBO which need to be instantiated</param>
        /// <param name="lILBOIndex">Index of ILBO which need to be instantiated</param>
        /// <returns>Returns IILBO object</returns>
        public Norvano.VW.RT.Web.Core.IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
        {
            try
            {

                switch (sILBOCode)
                {
                    case "empinprimepselem1a":
                        // The index is shifted down by one to form the key, so GetILBOEx(code, 3)
                        // reads and fills key 2L. Any index is accepted, including 0 or a negative
                        // one, and each index gets its own instance.
                        if (!m_oempinprimepselem1a_Cyclic.Contains(lILBOIndex - 1))
                            m_oempinprimepselem1a_Cyclic[lILBOIndex - 1] = new empinprimepselem1a();
                        // The cast is needed because Hashtable returns object. Asking again with
                        // the same index returns the same instance.
                        return (Norvano.VW.RT.Web.Core.IILBO )m_oempinprimepselem1a_Cyclic[lILBOIndex - 1];
                    case "empinprimmomaedtl":
                        if (!m_oempinprimmomaedtl_Cyclic.Contains(lILBOIndex - 1))
                            m_oempinprimmomaedtl_Cyclic[lILBOIndex - 1] = new empinprimmomaedtl();
                        return (Norvano.VW.RT.Web.Core.IILBO )m_oempinprimmomaedtl_Cyclic[lILBOIndex - 1];
                    case "empinprimmoprmas1a":
                        if (!m_oempinprimmoprmas1a_Cyclic.Contains(lILBOIndex - 1))
                            m_oempinprimmoprmas1a_Cyclic[lILBOIndex - 1] = new empinprimmoprmas1a();
                        return (Norvano.VW.RT.Web.Core.IILBO )m_oempinprimmoprmas1a_Cyclic[lILBOIndex - 1];
                    case "empinprimmoprmas1m":
                        if (!m_oempinprimmoprmas1m_Cyclic.Contains(lILBOIndex - 1))
                            m_oempinprimmoprmas1m_Cyclic[lILBOIndex - 1] = new empinprimmoprmas1m();
                        return (Norvano.VW.RT.Web.Core.IILBO )m_oempinprimmoprmas1m_Cyclic[lILBOIndex - 1];
                    case "empinprmmoaedtlshs":
                        if (!m_oempinprmmoaedtlshs_Cyclic.Contains(lILBOIndex - 1))
                            m_oempinprmmoaedtlshs_Cyclic[lILBOIndex - 1] = new empinprmmoaedtlshs();
                        return (Norvano.VW.RT.Web.Core.IILBO )m_oempinprmmoaedtlshs_Cyclic[lILBOIndex - 1];
                    default:
                        throw new System.Exception("GetILBOEx : Invalid ILBOCode");
                }
            }
            catch  (System.Exception e)
            {
                // Uses the same error number, Act0001, as GetILBO, so the two are told apart only
                // by the method text.
                this.FillMessageObject ("activity : GetILBOEx( sILBOCode = \"" + sILBOCode +"\")",
                                         "Act0001", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to dispose (release) the ILBO object created using GetILBOEx method.
        /// </summary>
        /// <param name="sILBOCode">Code of ILBO which need to be disposed</param>
        /// <param name="lILBOIndex">Index of ILBO which need to be disposed</param>
        /// <returns></returns>
        public void DisposeILBOEx(string sILBOCode, long lILBOIndex)
        {
            try
            {

                switch (sILBOCode)
                {
                    case "empinprimepselem1a":
                        // A positive index disposes just that one entry. Zero or a negative index
                        // clears the whole table instead. If no entry exists for a positive index,
                        // the lookup gives null, so the call to Clear throws, and the catch
                        // reports this as Act0002.
                        if (lILBOIndex > 0)
                        {
                            ((empinprimepselem1a)this.m_oempinprimepselem1a_Cyclic[lILBOIndex - 1]).Clear();
                            // The entry is removed after Clear so that a later GetILBOEx with the
                            // same index creates a new instance.
                            this.m_oempinprimepselem1a_Cyclic.Remove(lILBOIndex - 1);
                        }
                        else
                            this.m_oempinprimepselem1a_Cyclic.Clear();
                        break;
                    case "empinprimmomaedtl":
                        if (lILBOIndex > 0)
                        {
                            ((empinprimmomaedtl)this.m_oempinprimmomaedtl_Cyclic[lILBOIndex - 1]).Clear();
                            this.m_oempinprimmomaedtl_Cyclic.Remove(lILBOIndex - 1);
                        }
                        else
                            this.m_oempinprimmomaedtl_Cyclic.Clear();
                        break;
                    case "empinprimmoprmas1a":
                        if (lILBOIndex > 0)
                        {
                            ((empinprimmoprmas1a)this.m_oempinprimmoprmas1a_Cyclic[lILBOIndex - 1]).Clear();
                            this.m_oempinprimmoprmas1a_Cyclic.Remove(lILBOIndex - 1);
                        }
                        else
                            this.m_oempinprimmoprmas1a_Cyclic.Clear();
                        break;
                    case "empinprimmoprmas1m":
                        if (lILBOIndex > 0)
                        {
                            ((empinprimmoprmas1m)this.m_oempinprimmoprmas1m_Cyclic[lILBOIndex - 1]).Clear();
                            this.m_oempinprimmoprmas1m_Cyclic.Remove(lILBOIndex - 1);
                        }
                        else
                            this.m_oempinprimmoprmas1m_Cyclic.Clear();
                        break;
                    case "empinprmmoaedtlshs":
                        if (lILBOIndex > 0)
                        {
                            ((empinprmmoaedtlshs)this.m_oempinprmmoaedtlshs_Cyclic[lILBOIndex - 1]).Clear();
                            this.m_oempinprmmoaedtlshs_Cyclic.Remove(lILBOIndex - 1);
                        }
                        else
                            this.m_oempinprmmoaedtlshs_Cyclic.Clear();
                        break;
                    default:
                        throw new System.Exception("DisposeILBOEx : Invalid ILBOCode");
                }
            }
            catch  (System.Exception e)
            {
                // Records the failure as Act0002 and rethrows it wrapped, the same way DisposeILBO
                // does.
                this.FillMessageObject ("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode +"\")",
                                         "Act0002", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to get the context value
        /// </summary>
        /// <param name="sContextName">Name of the context item</param>
        /// <returns>Returns context value</returns>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // Returns null both for a name that was never set and for one set to null, so
                // callers cannot tell the two apart. A null name throws, and the catch reports it
                // as Act0003.
                return htContextItems[sContextName];
            }
            catch  (System.Exception e)
            {
                this.FillMessageObject ("activity : GetContextValue(sContextName = \"" + sContextName +"\")",
                                         "Act0003", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to set the context value
        /// </summary>
        /// <param name="sContextName">Name of the context item</param>
        /// <param name="sContextValue"> Value which need to be set as context item</param>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                // Overwrites any earlier value for the name. Storing null keeps the key but reads
                // back as null.
                htContextItems[sContextName] = sContextValue;
            }
            catch  (System.Exception e)
            {
                // The value is joined into the text through its string form, and a null value adds
                // nothing.
                this.FillMessageObject ("activity : SetContextValue(sContextName = \"" + sContextName +"\", sContextValue = "  + sContextValue +")",
                                         "Act0004", e.Message);
                throw new System.Exception(e.Message,e);
            }
        }
        /// <summary>
        /// Method used to post errors into Session object.
        /// </summary>
        /// <param name="sMethod"> Method in which error has occurred</param>
        /// <param name="sErrNumber"> Error number to be displayed along with the error message</param>
        /// <param name="sErrMessage">Error message which can be displayed to the user</param>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // Depends on a current HTTP request whose session holds an ISessionManager under
                // the key "SessionManager". If any of these is missing, the exception is swallowed
                // by the empty catch below, so the caller still rethrows but nothing is recorded.
                Norvano.VW.RT.Web.Core.ISessionManager  oSessionManager = (Norvano.VW.RT.Web.Core.ISessionManager )System.Web.HttpContext.Current.Session["SessionManager"];
                Norvano.VW.RT.Web.Core.IMessage  oMessage = oSessionManager.GetMessageObject();
                // Passes the error number, the message and the calling method's description into
                // the session's message collection.
                oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch  (System.Exception)
            {
            }
        }
    }
    #endregion
}
