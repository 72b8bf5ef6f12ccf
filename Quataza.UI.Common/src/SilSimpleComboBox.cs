/*
 * Subclasses UltraComboEditor without adding any behavior of its own.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Common
{
	public class SilSimpleComboBox : UltraComboEditor
	{
		public SilSimpleComboBox() : base()
		{
		}
	}
}
