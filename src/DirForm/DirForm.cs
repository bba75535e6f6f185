/*
 * Opens the shared connection and culture, then, only if login succeeds, runs a frmList window
 * with system ID "Lot", wiring a DmLo object and Detail form in through static fields; the
 * connection is closed after the window exits or when an exception is caught.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Security.Principal;
using FA.Global;

namespace DirForm
{
	/// <summary>
	/// Summary description for DirForm.
	/// </summary>
	public class DirForm
	{
		[STAThread]
		private static void Main()
		{
			Public.CreateConnetion();
			Public.CreatePublic();
			// Runs outside the try, so failures here are not caught by PrintError.
			Application.CurrentCulture = Public.ci;
			try
			{
				if (Security.isLogin())
				{
					Public.SysID = "Lot";
					FA.Global.Message.InitMessage(Public.SysID);
					FA.Business.DmLo lo = new FA.Business.DmLo();
					FA.Form.frmList frmLot = new FA.Form.frmList();
					frmLot.MenuItemsEnable = new System.Collections.BitArray(new bool[]
						{true,true,true,true,false,true,true,true,true,true,true});
					// Static fields are assigned before Application.Run so the form has them when
					// it starts.
					FA.Form.frmList.boObject = lo;
					FA.Form.frmList.FormDetail = new Detail();
					Application.Run(frmLot);
					Public.CloseConnection();
				}
			}
			catch (Exception e)
			{
				Public.PrintError(e);
				Public.CloseConnection();
			}

		}
	}
}
