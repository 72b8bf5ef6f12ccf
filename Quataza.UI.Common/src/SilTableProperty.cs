/*
 * Shows one bound field as a bordered row: two caption labels and a value box, with an optional
 * read-only euro box below it. When the control's own Value binding points at a SilBindingSource,
 * BindToAttribute fills both labels with field captions and, at run time, moves the binding onto
 * the inner text box. EndInit must run after the bindings are added, since it performs that move,
 * applies the formatter and restores the width captured after InitializeComponent, keeping the
 * height that the host set (a table's rows take their heights from it). Typing in the
 * value box raises EurCalculate, whose handler supplies the euro amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace Quataza.UI.Common
{
	

	public class SilTableProperty : UserControl, ISupportInitialize, Quataza.UI.Common.Interfaces.IEditable
	{	
		private Label lblEur;
		private SilTextBox silTextBoxEur;
		/// <summary>
		/// Caption indices passed to SilBindingSource.GetFieldCaption for the two labels; changing
		/// either re-runs BindToAttribute.
		/// </summary>
		private int _attributeIndexSecondLabel = 1;
		private int _attributeIndexFirstLabel;
		private bool _formatterInitialized;
		private Size _initialSize;
		/// <summary>
		/// Set once the captions are read and the binding is moved; at run time it makes later
		/// BindToAttribute calls return at once, while at design time the captions keep refreshing.
		/// </summary>
		private bool _alreadyBindedToAttribute;		
		private bool _showEur;
		private EurCalculateEventHandler EurCalculateEvent;
		private System.ComponentModel.IContainer components;
		private Label labelFirst;
		private SilTextBox textBox;
		private Label labelSecond;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel1;

		public SilTableProperty()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();		
			
			_initialSize = Size;
			DataBindings.CollectionChanged +=
				new CollectionChangeEventHandler(DataBindings_CollectionChanged);
		}

		[DefaultValue(false)]
		[Category("Data")]
		public bool ShowEur
		{
			get { return _showEur; }
			set 
			{ 
				_showEur = value;
				silTextBoxEur.Visible = value;
				lblEur.Visible = value;
			}
		}

		[Bindable(true)]
		public string Value
		{
			get 
			{
				return textBox.Text;
			}
			set
			{
				textBox.Text = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
		}

		public override Font Font
		{
			get
			{
				return base.Font;
			}

			set
			{	            
				if (DesignMode)
				{
					base.Font = value;
					return;
				}

				// At run time the font goes only to the child controls, so base.Font, and so this
				// getter, keep their earlier value.
				lblEur.Font = value;
				labelFirst.Font = value;
				labelSecond.Font = value;
				textBox.Font = value;   
				silTextBoxEur.Font = value;            
			}
		}

		[DefaultValue(0)]
		[Category("Data")]
		public int AttributeIndexFirstLabel
		{
			get { return _attributeIndexFirstLabel; }
			set
			{
				_attributeIndexFirstLabel = value;
				BindToAttribute();
			}
		}
		[Category("Data")]
		[DefaultValue(1)]
		public int AttributeIndexSecondLabel
		{
			get { return _attributeIndexSecondLabel; }
			set
			{
				_attributeIndexSecondLabel = value;
				BindToAttribute();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string GetLabelFirst
		{
			get { return labelFirst.Text; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string GetLabelSecond
		{
			get{ return labelSecond.Text; }
		}


		private void DataBindings_CollectionChanged(object sender,
			CollectionChangeEventArgs e)
		{
			if (DesignMode)
			{
				BindToAttribute();
			}
		}

		#region ISupportInitialize Members

		public void BeginInit()  
		{
		}

		public void EndInit()
		{			
			BindToAttribute();
			if (!DesignMode)
			{
				InitializeFormatter();
			}
			
			Size = new Size(_initialSize.Width, Size.Height);
			silTextBoxEur.ReadOnly = true;
			silTextBoxEur.EndInit();
		}
		
		#endregion

		private void InitializeFormatter()
		{
			if (!_formatterInitialized)
			{
				TextBoxFormatter textBoxFormatter = new TextBoxFormatter();
				textBoxFormatter.Format(textBox);
			}
			_formatterInitialized = true; 
		}

		private void BindToAttribute()
		{
			if (_alreadyBindedToAttribute && !DesignMode)
				return;
			foreach (Binding binding in DataBindings)
			{
				if (binding.PropertyName == "Value")
				{
					BindingMemberInfo memberInfo = binding.BindingMemberInfo;
					string bindingField = memberInfo.BindingField;
					if (binding.DataSource is SilBindingSource)
					{
						SilBindingSource silBindingSource =
							(SilBindingSource)binding.DataSource;									
		
						string captionText = silBindingSource.GetFieldCaption(bindingField, AttributeIndexFirstLabel);
						TypeDescriptor.GetProperties(labelFirst)["Text"].SetValue(labelFirst, captionText);						

						string captionText1 = silBindingSource.GetFieldCaption(bindingField, AttributeIndexSecondLabel);
						TypeDescriptor.GetProperties(labelSecond)["Text"].SetValue(labelSecond, captionText1);

						if (!DesignMode)
						{
							// Clearing this control's own bindings before adding the same field to
							// textBox.Text leaves the inner box as the only bound control; the
							// return right after keeps the loop from going on over the cleared
							// collection. Mono keeps a removed binding on the control's Validating
							// event, where it would read the shown Value ("3.000,00") back through
							// the decimal converter and fail, so the removed one never writes back.
							binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
							DataBindings.Clear();						
							textBox.DataBindings.Add("Text", binding.DataSource, 
								binding.BindingMemberInfo.BindingField, binding.FormattingEnabled);
						}												

						_alreadyBindedToAttribute = true;
						
						return;
					}
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override DockStyle Dock
		{
			// Docking is fixed off: the getter always reports None and assignments are ignored.
			get{ return DockStyle.None;}
			set{}
		}
		
		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(false)]
		[Category("Behavior")]     
		public bool ReadOnly
		{
			get
			{
				return textBox.ReadOnly;
			}
			set
			{
				// Wrapping the change in BeginInit/EndInit makes SilTextBox record the new state
				// as its design-time read-only flag, so later Editable changes will not override
				// it, and it recolours the box.
				textBox.BeginInit();
				textBox.ReadOnly = value;
				textBox.EndInit();

				if (!DesignMode)
				{
					TabStop = !value;
				}				
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Editable
		{
			get
			{				
				return textBox.Editable;					
			}
			set
			{								
				textBox.Editable = value;				
				silTextBoxEur.Editable = value;
			}
		}  

		private void textBox_TextChanged(object sender, EventArgs e)
		{
			if (ShowEur)
				OnEurCalculate();
		}

		private void OnEurCalculate()
		{
			if (EurCalculateEvent != null)
			{
				EurCalculateEventArgs args = new EurCalculateEventArgs();
				EurCalculateEvent(this, args);

				if (!args.Eur.HasValue)
				{
					silTextBoxEur.Text = null;
					return;
				}
				// N2 gives two decimals with group separators in the current culture, e.g. 1234.5
				// becomes 1,234.50 under en-US.
				silTextBoxEur.Text = args.Eur.Value.ToString("N2");
			}
		}
	
		public event EurCalculateEventHandler EurCalculate
		{
			add		{  EurCalculateEvent += value;  }
			remove	{  EurCalculateEvent -= value;  }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds a bordered three-column table: the first label in column 0, the second label in
		/// column 1, and in column 2 a panel with the value box above the hidden euro box and its €
		/// label.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelFirst = new System.Windows.Forms.Label();
			this.labelSecond = new System.Windows.Forms.Label();
			this.lblEur = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.silTextBoxEur = new Quataza.UI.Common.SilTextBox();
			this.textBox = new Quataza.UI.Common.SilTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silTextBoxEur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFirst
			// 
			this.labelFirst.AutoSize = true;
			this.labelFirst.Location = new System.Drawing.Point(4, 7);
			this.labelFirst.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.labelFirst.Name = "labelFirst";
			this.labelFirst.Size = new System.Drawing.Size(15, 13);
			this.labelFirst.TabIndex = 1;
			this.labelFirst.Text = "la";
			// 
			// labelSecond
			// 
			this.labelSecond.Location = new System.Drawing.Point(54, 4);
			this.labelSecond.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelSecond.Name = "labelSecond";
			this.labelSecond.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.labelSecond.Size = new System.Drawing.Size(652, 419);
			this.labelSecond.TabIndex = 5;
			this.labelSecond.Text = "label";
			// 
			// lblEur
			// 
			this.lblEur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEur.AutoSize = true;
			this.lblEur.Location = new System.Drawing.Point(88, 30);
			this.lblEur.Name = "lblEur";
			this.lblEur.Size = new System.Drawing.Size(13, 13);
			this.lblEur.TabIndex = 6;
			this.lblEur.Text = "€";
			this.lblEur.Visible = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 511F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelFirst, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelSecond, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(-1, -1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(809, 509);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.silTextBoxEur);
			this.panel1.Controls.Add(this.lblEur);
			this.panel1.Controls.Add(this.textBox);
			this.panel1.Location = new System.Drawing.Point(710, 1);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 100);
			this.panel1.TabIndex = 0;
			// 
			// silTextBoxEur
			// 
			this.silTextBoxEur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.silTextBoxEur.Location = new System.Drawing.Point(3, 26);
			this.silTextBoxEur.Name = "silTextBoxEur";
			this.silTextBoxEur.ReadOnly = true;
			this.silTextBoxEur.Size = new System.Drawing.Size(85, 20);
			this.silTextBoxEur.TabIndex = 3;
			this.silTextBoxEur.TabStop = false;
			this.silTextBoxEur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.silTextBoxEur.Visible = false;
			// 
			// textBox
			// 
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox.Location = new System.Drawing.Point(3, 3);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(96, 20);
			this.textBox.TabIndex = 3;
			this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// SilTableProperty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "SilTableProperty";
			this.Size = new System.Drawing.Size(811, 57);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silTextBoxEur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
			this.ResumeLayout(false);
		
		}
	}
}
