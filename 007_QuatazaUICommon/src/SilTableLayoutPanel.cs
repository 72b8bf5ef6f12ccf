/*
 * A TableLayoutPanel that adds a row where Mono's layout finds no free cell.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common
{
	public class SilTableLayoutPanel : TableLayoutPanel
	{
		
		public SilTableLayoutPanel() 
		{
			
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			// Mono's layout throws where a control finds no free cell in the last row, instead of
			// adding a row as the grow style says; the row is added here.
			try
			{
				base.OnLayout (levent);
			}
			catch (System.ArgumentException)
			{
				RowCount++;
			}
		}
	}

	
}
