/*
 * Base user control for printable forms. As an extender provider, it adds PageBreak and
 * PrintVisible properties to every child control in the designer and keeps them in two lists.
 * Setting Root stores the form object and then calls the overridable BindControls, so subclasses
 * bind against the new root there. EndEdit moves focus off the innermost active control and, for a
 * SilTextBox, puts it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;


namespace Quataza.UI.Common
{
	[ProvideProperty("PageBreak", typeof(Control))]
	[ProvideProperty("PrintVisible", typeof(Control))]
	public partial class BaseFormControl : UserControl, IExtenderProvider
	{
		IRoot _form;
		private List<Control> _breakControls = new List<Control>();
		/// <summary>
		/// Stores only controls hidden from print, so any control absent from the list reports the
		/// default true.
		/// </summary>
		private List<Control> _printNotvisibleControls = new List<Control>();
		private bool _editable = true;

		public BaseFormControl()
		{
			InitializeComponent();
		}

		#region Ambiants

		[DefaultValue(false)]
		public void SetPageBreak(Control control, bool value)
		{
			// Adds or removes only when membership actually changes, so the list never holds
			// duplicates.
			if (value && !_breakControls.Contains(control))
			{
				_breakControls.Add(control);
			}
			else if (!value && _breakControls.Contains(control))
			{
				_breakControls.Remove(control);
			}
		}

		[DefaultValue(false)]
		public bool GetPageBreak(Control control)
		{
			return _breakControls.Contains(control);
		}

		[DefaultValue(true)]
		public void SetPrintVisible(Control control, bool value)
		{
			if (!value && !_printNotvisibleControls.Contains(control))
			{
				_printNotvisibleControls.Add(control);
			}
			else if (value && _printNotvisibleControls.Contains(control))
			{
				_printNotvisibleControls.Remove(control);
			}
		}

		[DefaultValue(true)]
		public bool GetPrintVisible(Control control)
		{
			return !_printNotvisibleControls.Contains(control);
		}

		#endregion

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual string PrintTitle
		{
			get { return null; }
		}

		public virtual Interfaces.IPrintHandler GetPrintHandler()
		{
			return new PrintHandlers.PrintHandler(false);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual IRoot Root
		{
			get { return _form; }
			set
			{
				_form = value;
				this.BindControls();
			}
		}

		public virtual void BindControls()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Editable
		{
			get { return _editable; }
			set
			{
				this._editable = value;
			}
		}

		public virtual void EndEdit()
		{
			// Follows ActiveControl down through nested containers to the focused leaf; it stays
			// null if some level has no active control.
			ContainerControl currExtender = this;
			Control currControl = null;
			while (currExtender != null)
			{
				if (currExtender.ActiveControl is ContainerControl)
				{
					currExtender = (ContainerControl)currExtender.ActiveControl;
				}
				else
				{
					currControl = currExtender.ActiveControl;
					currExtender = null;
				}
			}

			// Focusing the dummy control makes the leaf lose focus before focus is given back, and
			// only a SilTextBox gets it back.
			UIControler.MainForm.DummyControlFocus();

			if (currControl != null && currControl is SilTextBox)
			{
				currControl.Focus();
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Mono sets the scroll bars of an AutoScroll panel only in a layout made once the panel
			// has its window, and the screen laid its panels out before: lay them out again, as .NET
			// shows them.
			foreach (Control panel in Controls)
				panel.PerformLayout();
		}

		public bool CanExtend(object extendee)
		{
			return extendee is Control;
		}
	}
}
