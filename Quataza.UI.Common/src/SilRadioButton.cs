/*
 * Binds a radio button to one value of an enum field, so that buttons sharing a field act as one
 * choice. At run time EndInit wires up the CheckedEnumValue binding and reads this button's
 * caption and enum value from a SilBindingSource. A value pushed by the binding sets Checked by
 * comparison. A user check writes the button's value back to the source. When Editable is false,
 * unchecking the selected button is undone.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
	public class SilRadioButton : RadioButton, ISupportInitialize, IEditable 
	{

		public SilRadioButton() 
		{
		}

		object _checkedEnumValue;
		string _checkedValue;
		/// <summary>
		/// The value this button stands for, resolved from CheckedValue in FixBinding; it stays
		/// null until EndInit runs at run time.
		/// </summary>
		object _enumValue;
		

		[Category("Data")]
		public string CheckedValue
		{
			get { return _checkedValue; }
			set { _checkedValue = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)][Browsable(false)]
		public object CheckedEnumValue
		{
			get { return _checkedEnumValue; }
			set 
			{ 
				_checkedEnumValue = value;
				// Checked follows the value only during a push that Format started, not when
				// OnCheckedChanged assigns it.
				if (_bindingInProgress)
				{
					SetCheckedAsValuOnObject();
				}
			}
		}


		#region ISupportInitialize Members

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (!DesignMode)
			{
				FixBinding(); 
				CausesValidation = false;
			}
		}

		private void FixBinding()		
		{				
			// Only the first such binding on a SilBindingSource sets the caption, _enumValue and
			// _binding; the event handlers are hooked before that check.
			foreach (Binding binding in this.DataBindings)
			{
				if (binding.PropertyName == "CheckedEnumValue") 
				{
					// Mono's Binding constructor drops formattingEnabled, and Mono raises BindingComplete only with it
					binding.FormattingEnabled = true;
					binding.BindingComplete += new BindingCompleteEventHandler(this.binding_BindingComplete);	
					binding.Format += new ConvertEventHandler(binding_Format);
					binding.Parse += new ConvertEventHandler(binding_Parse);
					string bindingField = binding.BindingMemberInfo.BindingField;

					if (binding.DataSource is SilBindingSource)
					{
						SilBindingSource silBindingSource = (SilBindingSource) binding.DataSource;
						string captionText = silBindingSource.GetFieldCaptionForEnum(bindingField, CheckedValue, 0);
						if (captionText != null)
						{
							TypeDescriptor.GetProperties(this)["Text"].SetValue(this, captionText);
						}
						_enumValue = silBindingSource.GetEnumValue(bindingField, CheckedValue, 0);
						_binding = binding;

						return;
					}
				}
			}
		}

		#endregion
		
		Binding _binding;
		bool _bindingInProgress;
		

		private void binding_Parse(object sender, ConvertEventArgs e)
		{
			_userChanging = true;
		}

		private void binding_Format(object sender, ConvertEventArgs e)
		{
			// Marks a source-to-control push until BindingComplete, so Checked changes in between
			// are not treated as user edits.
			_bindingInProgress = true;
		}

		bool _userChanging;

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged (e);
			_userChanging = false;
		}

		private void binding_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			_bindingInProgress = false;
		}

		private void SetCheckedAsValuOnObject()
		{
			if (CheckedEnumValue.Equals(_enumValue))
			{
				Checked = true;
			}
			else
			{
				Checked = false;
			}
		}

		bool _editable = true;

		bool _changinChecked;

		protected override void OnCheckedChanged(EventArgs e)
		{                        
			_changinChecked = true;                     

			if (Editable && !_bindingInProgress)
			{
				UIControler.UIDocumentControler.UIControlReportEdit();
			}
			else
			{
				if (Checked && _cancelingChangeBecauseNotEditable)
				{
					UIControler.UIDocumentControler.UIControlReportEdit();
				}
			}


			// The base event fires only here; EndCurrentEdit then WriteValue commit this button's
			// value to the source.
			if (Checked && !_bindingInProgress)
			{

				if (Editable && _binding != null)
				{
					CheckedEnumValue = _enumValue;
					_binding.BindingManagerBase.EndCurrentEdit();
					_binding.WriteValue();
					base.OnCheckedChanged (e);
				}
				
			}
			else
			{
				// Undo path: with the canceling flag set, ReadValue pushes the held value back,
				// Format flags a binding push, and the nested call re-checks the button and
				// reports the edit.
				if (!Checked && !_bindingInProgress && !_cancelingChangeBecauseNotEditable && CheckedEnumValue.Equals(_enumValue) && !Editable)
				{					
					_cancelingChangeBecauseNotEditable = true;
					_binding.ReadValue();					
				}
			}

			_cancelingChangeBecauseNotEditable = false;
			_changinChecked = false;	
		}

		private bool UIControlReportEdit()
		{
			DialogResult ret = MessageBox.Show("da/ne", "", MessageBoxButtons.YesNo);
			if (ret == DialogResult.Yes)
			{
				return true;
			}
			else
			{
				return false;
			}			
		}
		
		bool _cancelingChangeBecauseNotEditable;		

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
								
			}
		}  
	}
}
