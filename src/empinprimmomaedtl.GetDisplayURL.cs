/*
 * Maps a tab name to its display page; only the empty name has one, and other names fail with a
 * recorded message and rethrown exception.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
using System.Web;

namespace empincrtprim
{
    internal partial class empinprimmomaedtl : IILBO, IContext
    {
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                sTabName.ToLower();
                if (sTabName == string.Empty)
                    return "empincrtprim_empinprimmomaedtl.htm";
                // Caught just below, so this failure is recorded and rewrapped too.
                throw new Exception("Invalid TabName");
            }
            catch (Exception Ex)
            {
                FillMessageObject("empinprimmomaedtl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
    }
}
