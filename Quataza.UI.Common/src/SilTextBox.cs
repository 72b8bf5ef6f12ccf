/*
 * A text box that colours itself by state, asks before accepting typed input, and can be switched
 * between editable and read-only by the data source. ResetColor runs whenever ReadOnly or Enabled
 * changes and after EndInit. EndInit also records the read-only state as the design-time flag,
 * which then blocks both Editable and the edit check in OnKeyPress. A binding-context change
 * carrying NormEventArgs asks each SilBindingSource binding whether the field is enabled and
 * applies the answer.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using Quataza.Common;
using Quataza.UI.Common.Interfaces;
using System.Drawing;
using System.Reflection;


#endregion

namespace Quataza.UI.Common
{
	public class SilTextBox : TextBox, ISupportInitialize, IEditable, IResetColor
	{
		private bool _formatterInitialized;
		/// <summary>
		/// True when the box is read-only by design, as set by EndInit or SetReadOnly; such a box
		/// ignores Editable and skips the edit check.
		/// </summary>
		private bool _readOnlyAtDesignTime;
		private bool _editable = true;
		private bool _tabStopAtDesignTime = true;
		
		public SilTextBox()
		{

		}

		#region ISupportInitialize Members

		public void BeginInit()
		{
			
		}

		#endregion

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
			ResetColor();
		}
		
		public void ResetColor()
		{
			// Dont change anything at design time
			if (DesignMode)
			{
				return;
			}

			// Disabled beats read-only: a disabled read-only box gets the system control colour
			// and keeps its TabStop.
			if (!Enabled)
			{
				BackColor = System.Drawing.SystemColors.Control;
				return;
			}

			if (ReadOnly)
			{
				TabStop = false;

				BackColor = SilColors.ReadOnlyField;
				return;
			}

			BackColor = SilColors.EditableField;
			TabStop = true;
		}

		public void SetReadOnly(bool readOnly)
		{			
			_readOnlyAtDesignTime = readOnly;
			ReadOnly = readOnly;			
		}

		#region ISupportInitialize Members

		public void EndInit()
		{			
			_readOnlyAtDesignTime = ReadOnly; 
			_tabStopAtDesignTime = TabStop;
			if (!DesignMode)
			{
				InitializeFormatter();
			}
			ResetColor();
		}

		#endregion


		protected override void OnBindingContextChanged(EventArgs e)
		{
            if ((e as NormEventArgs) != null)
            {
                if (!DesignMode)
                {
                    foreach (Binding binding in DataBindings)
                    {
                        string bindingField = binding.BindingMemberInfo.BindingField;

                        if (binding.DataSource is SilBindingSource)
                        {
                            // A null answer means no change for this field; true or false is
                            // applied to the parent row's TabStop and to Editable.
                            bool? enabledValue = ((SilBindingSource)binding.DataSource).GetEnabledValueNorm(bindingField, ((NormEventArgs)e).IsNorm);

                            if (Parent != null && Parent.Parent != null)
                            {
                                // The inner box of a SilTableProperty sits in a panel inside its
                                // table, so the row is three parents up.
                                SilTableProperty silTableProperty = Parent.Parent.Parent as SilTableProperty;
                                if (silTableProperty != null && enabledValue.HasValue)
                                {                                    
                                    silTableProperty.TabStop = enabledValue.Value;                                    
                                }
                            }

                            // A field disabled for this norm has its property on the underlying
                            // data object set to null by reflection.
                            if (enabledValue.HasValue && enabledValue == false)
                            {
                                Type type = ((SilBindingSource)binding.DataSource).DataSource.GetType();
                                PropertyInfo info = type.GetProperty(bindingField);
                                info.SetValue(((SilBindingSource)binding.DataSource).DataSource, null, null);
                            }

                            if (enabledValue.HasValue)
                            {                                
                                Editable = enabledValue.Value;
                            }
                        }
                    }
                }
            }
            else
            {
                // Only ordinary binding-context changes reach the base handler; the norm case
                // handles its bindings alone.
                base.OnBindingContextChanged(e);
                if (!DesignMode)
                {
                    InitializeFormatter();
                }
            }               
		}
		
		private void InitializeFormatter()
		{
			if (!_formatterInitialized)
			{
				TextBoxFormatter textBoxFormatter = new TextBoxFormatter();
				textBoxFormatter.Format(this);
			}
			_formatterInitialized = true; 
		}
		
		protected override void OnKeyPress(KeyPressEventArgs e)
		{			 
			base.OnKeyPress (e);
			
			if (!_readOnlyAtDesignTime)
			{
				// base.OnKeyPress has already run, so KeyPress subscribers see the key before
				// UIControlReportEdit can refuse it; a refusal marks the key handled and the
				// character is not entered.
				if (!UIControler.UIDocumentControler.UIControlReportEdit())
				{     
					e.Handled = true;                	
				}
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public bool Editable
		{
			get
			{				
				return _editable;					
			}
			set
			{								
				_editable = value;
				if (!DesignMode)
				{
					// Editable maps to ReadOnly = !value unless the box is read-only by design.
					if (!_readOnlyAtDesignTime)
					{
						try
						{
							ReadOnly = !value;
						}
						catch (Win32Exception)
						{
							// Hide exceptions - it throws exception a double click is executed to fast 
						}
					}
				}					
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);
			// Mono disables the form that owns a dialog while it is shown, where .NET leaves its
			// controls as they are: a box keeps its error or warning colour through it.
			Form form = FindForm();
			if (form != null && form.Enabled == Enabled
				&& (BackColor == SilColors.ControlErrorBackColor || BackColor == SilColors.ControlWarningBackColor))
				return;
			ResetColor();            
		}
	}
}
