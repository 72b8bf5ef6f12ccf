/*
 * The drop-down list of the forms, bound through SelectedValue or Value. Editable switches the
 * list on and off, ResetColor restores its back colour after a mark and CloseUp closes the open
 * list. The register lists (tax offices, activities, countries) derive from it and fill themselves
 * in EndInit.
 */
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
	public class SilComboBox : UltraComboEditor, ISupportInitialize, IEditable, IResetColor
	{
		private bool _editable = true;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;
				Enabled = value;
			}
		}

		public void ResetColor()
		{
			BackColor = Enabled ? SilColors.EditableField : System.Drawing.SystemColors.Control;
		}

		public void CloseUp()
		{
			DroppedDown = false;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
