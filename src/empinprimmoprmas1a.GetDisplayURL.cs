/*
 * Maps a tab name to this screen's page: only the empty name yields a page, while any other name
 * is recorded in the message object and rethrown.
 */
using System;
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;



namespace empincrtprim {

    partial class empinprimmoprmas1a : IILBO, IContext {

        public string GetDisplayURL(string sTabName) {
            try {
                sTabName.ToLower();
                if (sTabName == string.Empty) {
                    return "empincrtprim_empinprimmoprmas1a.htm";
                }
                else {
                    throw new Exception("Invalid TabName");
                }

            }
            catch (Exception oEx) {
                // A null name also fails here, at the first call.
                FillMessageObject("empinprimmoprmas1a" + " : " +
                            "GetDisplayURL(sTabName = \"" + sTabName + "\")",
                            "ILBO0018", oEx.Message);
                // Wrapping keeps the original exception as the inner exception.
                throw new Exception(oEx.Message, oEx);
            }
        }




    }

}



