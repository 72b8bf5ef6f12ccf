/*
 * A drop-down list bound through SelectedValue. Value reads and writes the selected value,
 * SelectionChanged and ValueChanged report a new selection, Editable switches the list on and off
 * and ResetColor restores its back colour after a mark. The register lists (tax offices,
 * activities, countries) derive from it and fill themselves in EndInit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
	public class SilComboBox : ComboBox, ISupportInitialize, IEditable, IResetColor
	{
		private bool _editable = true;

		public SilComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Value
		{
			get { return SelectedValue; }
			set { SelectedValue = value; }
		}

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

		public event EventHandler SelectionChanged;
		public event EventHandler ValueChanged;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		protected override void OnSelectedValueChanged(EventArgs e)
		{
			base.OnSelectedValueChanged(e);
			if (ValueChanged != null)
			{
				ValueChanged(this, e);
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
