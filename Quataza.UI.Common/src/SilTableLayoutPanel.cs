/*
 * A TableLayoutPanel whose layout override only calls the base, adding no behaviour.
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
			base.OnLayout (levent);			
		}
	}

	
}
