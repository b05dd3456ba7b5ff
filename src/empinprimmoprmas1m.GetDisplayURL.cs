/*
 * Maps a tab name to this screen's page, accepting only the empty name and reporting any other as
 * an error.
 */
using System; 
using Norvano.VW.RT.Web.Core;
using Plf.Ui.Norvano.Utility;
namespace empincrtprim {
	#region empinprimmoprmas1m class
	/// <summary>
	/// Description : IL logic generated for ILBO - empinprimmoprmas1m
	/// </summary>

	internal partial class empinprimmoprmas1m: IILBO, IContext 
	{
	
	
		public string GetDisplayURL(string sTabName)  
		{
			try
			{
				sTabName.ToLower();
				// Any non-empty value, whitespace included, goes to the throw below.
				if (sTabName == String.Empty)
					return "empincrtprim_empinprimmoprmas1m.htm";

				else 
					throw new Exception("Invalid TabName");

			} 
			catch(Exception e) 
			{
				// Records the failure under code ILBO0018 with the given name, then rethrows with
				// the original kept as the inner exception.
				FillMessageObject("empinprimmoprmas1m : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
				throw new Exception(e.Message, e);
			}
		}
	}
	#endregion empinprimmoprmas1m class
}
