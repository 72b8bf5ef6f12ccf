/*
 * Shows two figures from a YearsData object, CurrentYear and LastYear, in two text boxes placed in
 * a one-row table, with two captions taken from the data source of the control's own "Value"
 * binding. BindToAttribute finds that binding, keeps it in _binding and reads both captions from a
 * SilBindingSource by attribute index. Setting Value then rebinds both text boxes to the new
 * object and sends their BindingComplete events to that source's error icon. EndInit runs after
 * the designer code, so captions are read and the formatter is set up once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.BLL.Common;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.UI.Common
{
	///<summary>
	/// Prikaz in vnos podatkov po letih (po dveh letnicah).
	///</summary>
	public class SilYearsData : UserControl, ISupportInitialize, Interfaces.IEditable
	{
		private YearsData _value;
		private int _attributeIndexFirstLabel;
		/// <summary>
		/// Defaults to 1, so the right caption reads the next attribute of the same field as the
		/// left one, which uses index 0.
		/// </summary>
		private int _attributeIndexSecondLabel = 1;
		private Binding _binding;
		private bool _formatterInitialized;
		private Size _initialSize;
		/// <summary>
		/// Set once captions have been read from a SilBindingSource; outside design mode it stops
		/// BindToAttribute from running again.
		/// </summary>
		private bool _alreadyBindedToAttribute;

		private Binding _bindingTextBox1;
		private Binding _bindingTextBox2;

		private IContainer components;
		private Label labelFirst;
		private SilTextBox silTextBox2;
		private Label labelSecond;
		private SilTextBox silTextBox1;
		private TableLayoutPanel tableLayoutPanel1;

		[Bindable(true)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public YearsData Value
		{
			get { return _value; }
			set
			{
				if (_value != null)
					_value.PropertyChanged -= Value_PropertyChanged;
				_value = value;
				if (_value != null)
					_value.PropertyChanged += Value_PropertyChanged;
				// The text boxes are rebound only after BindToAttribute has found the Value
				// binding; with no binding or a null value, both boxes are left unbound.
				if (_binding != null && _value != null)
				{
					// Handlers are detached from the previous per-box bindings before those
					// bindings are cleared, so an old binding no longer reports to the error icon.
					RemoveOldEventHanlders();

					silTextBox1.DataBindings.Clear();
					// The true argument turns formatting on, so the figure is converted to and
					// from text through the binding.
					_bindingTextBox1 = silTextBox1.DataBindings.Add("Text", _value, "CurrentYear", true);
					_bindingTextBox1.BindingComplete += new BindingCompleteEventHandler(BindingCompleteTextBox);
					TextBoxFormatter f = new TextBoxFormatter();
					f.Format(silTextBox1, _bindingTextBox1);

					silTextBox2.DataBindings.Clear();
					_bindingTextBox2 = silTextBox2.DataBindings.Add("Text", _value, "LastYear", true);
					_bindingTextBox2.BindingComplete += new BindingCompleteEventHandler(BindingCompleteTextBox);
					f = new TextBoxFormatter();
					f.Format(silTextBox2, _bindingTextBox2);
				}
				else
				{
					RemoveOldEventHanlders();

					silTextBox1.DataBindings.Clear();
					silTextBox2.DataBindings.Clear();
				}
			}
		}

		/// <summary>
		/// Mono's bindings do not follow the object's PropertyChanged as .NET's do: the box of the
		/// changed figure shows its new value, the box being left once the focus has moved on
		/// (SilBindingSource.ReadValue).
		/// </summary>
		private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CurrentYear" && _bindingTextBox1 != null)
				SilBindingSource.ReadValue(_bindingTextBox1);
			else if (e.PropertyName == "LastYear" && _bindingTextBox2 != null)
				SilBindingSource.ReadValue(_bindingTextBox2);
		}

		private void RemoveOldEventHanlders()
		{
			if (_bindingTextBox1 != null)
			{
				_bindingTextBox1.BindingComplete -= new BindingCompleteEventHandler(BindingCompleteTextBox);
			}
			if (_bindingTextBox2 != null)
			{
				_bindingTextBox2.BindingComplete -= new BindingCompleteEventHandler(BindingCompleteTextBox);
			}
		}

		private void BindingCompleteTextBox(object sender, BindingCompleteEventArgs e)
		{
			// Errors from either text box are shown through the binding source behind the
			// control's own binding; the cast expects that source to be a SilBindingSource.
			Binding b = (Binding)sender;

			((SilBindingSource)_binding.DataSource).ShowErrorIcon(b.BindingManagerBase);
		}

		#region Behavior

		///<summary>
		/// Prekrivanje dogodka OnPaint prikaznega kontejnerja
		///</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}

		public SilYearsData()
		{
			InitializeComponent();
			_initialSize = this.Size;

			this.DataBindings.CollectionChanged +=
				new CollectionChangeEventHandler(DataBindings_CollectionChanged);
		}

		///<summary>
		/// Indeks atributa za naslov levega polja.
		///</summary>
		[DefaultValue(0)]
		[Category("Data")]
		public int AttributeIndexFirstLabel
		{
			set
			{
				_attributeIndexFirstLabel = value;
				BindToAttribute();
			}
			get { return _attributeIndexFirstLabel; }
		}

		///<summary>
		/// Indeks atributa za naslov desnega polja.
		///</summary>
		[DefaultValue(1)]
		[Category("Data")]
		public int AttributeIndexSecondLabel
		{
			set
			{
				_attributeIndexSecondLabel = value;
				BindToAttribute();
			}
			get { return _attributeIndexSecondLabel; }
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
			get { return labelSecond.Text; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override DockStyle Dock
		{
			// Docking is fixed to None and assignments are ignored, so the control keeps the size
			// set in EndInit.
			get { return DockStyle.None; }
			set { }
		}

		[Category("Behavior")]
		[DefaultValue(false)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public bool ReadOnly
		{
			get { return silTextBox2.ReadOnly; }
			set
			{
				silTextBox2.BeginInit();
				silTextBox2.ReadOnly = value;
				silTextBox2.EndInit();
				silTextBox1.BeginInit();
				silTextBox1.ReadOnly = value;
				silTextBox1.EndInit();
				// At run time a read-only control leaves the tab order; in the designer the stored
				// TabStop is kept.
				if (!DesignMode)
				{
					TabStop = !value;
				}
			}
		}

		public override Font Font
		{
			get { return base.Font; }
			set
			{
				// In the designer the font is stored on the control itself; at run time it goes
				// only to the child labels and boxes, and base.Font stays unchanged.
				if (DesignMode)
				{
					base.Font = value;
					return;
				}
				labelFirst.Font = value;
				labelSecond.Font = value;
				silTextBox1.Font = value;
				silTextBox2.Font = value;
			}
		}

		#endregion

		#region IEditable Members

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Editable
		{
			// Only the second text box carries the Editable flag.
			get { return silTextBox2.Editable; }
			set { silTextBox2.Editable = value; }
		}

		void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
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
			// Restores the size captured right after InitializeComponent, 811 by 54, which undoes
			// any size applied during initialization.
			Size = _initialSize;
		}

		private void InitializeFormatter()
		{
			// Runs at most once; only the second text box gets a formatter here, and both boxes
			// are formatted again whenever Value binds them.
			if (!_formatterInitialized)
			{
				TextBoxFormatter f = new TextBoxFormatter();
				f.Format(silTextBox2);
			}
			_formatterInitialized = true;
		}

		#endregion

		private void BindToAttribute()
		{
			// In the designer, captions are read again on every call, so changed indexes and
			// bindings show at once.
			if (_alreadyBindedToAttribute && !DesignMode)
			{
				return;
			}
			foreach (Binding item in DataBindings)
			{
				// Only the binding on the Value property is used; its BindingField names the field
				// whose captions are read.
				if (item.PropertyName == "Value")
				{
					_binding = item;
					string field = item.BindingMemberInfo.BindingField;
					_binding.BindingComplete += new BindingCompleteEventHandler(BindingComplete);
					if (item.DataSource is SilBindingSource)
					{
						SilBindingSource bs = (SilBindingSource)item.DataSource;
						string caption = bs.GetFieldCaption(field, AttributeIndexFirstLabel);
						// Text is set through its property descriptor, so in the designer the
						// change is made as a property edit rather than a direct assignment.
						TypeDescriptor.GetProperties(labelFirst)["Text"].SetValue(labelFirst, caption);
						string nextCaption = bs.GetFieldCaption(field, AttributeIndexSecondLabel);
						TypeDescriptor.GetProperties(labelSecond)["Text"].SetValue(labelSecond, nextCaption);
						_alreadyBindedToAttribute = true;
						return;
					}
				}
			}
		}

		private void BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			if (DesignMode)
			{
				return;
			}

			// Once a value is set, both boxes must have bindings when the control's own binding
			// completes; if either box is unbound, an ApplicationException is thrown.
			if (Value != null)
			{
				if (silTextBox1.DataBindings.Count == 0 || silTextBox2.DataBindings.Count == 0)
				{
					throw new ApplicationException("Napaka pri bindanju podatkov za leta.");
				}
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelFirst = new Label();
			this.labelSecond = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.silTextBox1 = new SilTextBox();
			this.silTextBox2 = new SilTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(this.silTextBox1)).BeginInit();
			((ISupportInitialize)(this.silTextBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFirst
			// 
			this.labelFirst.AutoSize = true;
			this.labelFirst.Location = new Point(4, 7);
			this.labelFirst.Margin = new Padding(3, 6, 3, 0);
			this.labelFirst.Name = "labelFirst";
			this.labelFirst.Size = new Size(15, 13);
			this.labelFirst.TabIndex = 1;
			this.labelFirst.Text = "la";
			// 
			// labelSecond
			// 
			this.labelSecond.Location = new Point(54, 4);
			this.labelSecond.Margin = new Padding(3);
			this.labelSecond.Name = "labelSecond";
			this.labelSecond.Padding = new Padding(0, 6, 0, 0);
			this.labelSecond.Size = new Size(549, 306);
			this.labelSecond.TabIndex = 5;
			this.labelSecond.Text = "label";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 555F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 102F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 133F));
			this.tableLayoutPanel1.Controls.Add(this.silTextBox1, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelFirst, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelSecond, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.silTextBox2, 3, 0);
			this.tableLayoutPanel1.Location = new Point(-1, -1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(813, 314);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// silTextBox1
			// 
			this.silTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.silTextBox1.Location = new Point(610, 4);
			this.silTextBox1.Name = "silTextBox1";
			this.silTextBox1.Size = new Size(96, 20);
			this.silTextBox1.TabIndex = 0;
			// 
			// silTextBox2
			// 
			this.silTextBox2.Location = new Point(713, 4);
			this.silTextBox2.Name = "silTextBox2";
			this.silTextBox2.Size = new Size(96, 20);
			this.silTextBox2.TabIndex = 1;
			// 
			// SilYearsData
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.Margin = new Padding(0);
			this.Name = "SilYearsData";
			this.Size = new Size(811, 54);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)(this.silTextBox1)).EndInit();
			((ISupportInitialize)(this.silTextBox2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
