/*
 * A layout engine that only sets Dock to None on every child of the container and positions
 * nothing. Returning false tells the container's parent that it need not lay out again.
 */
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Quataza.UI.Common
{
	internal class SilOptimizedLayout : LayoutEngine
	{
		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			Control parent = container as Control;
			foreach (Control child in parent.Controls)
			{
				child.Dock = DockStyle.None;
			}
			return false;
		}

		internal static readonly SilOptimizedLayout Instance = new SilOptimizedLayout();
	}
}
