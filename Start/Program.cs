/*
 * Hands the Windows Forms start-up to UIControler with the product name.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;

namespace Quataza
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			UIControler.RunApplication(Application.ProductName);
		}
	}
}
