/*
 * Edits a YearsData value through two SilTextBox editors bound to its CurrentYear and LastYear,
 * with three captions taken from a SilBindingSource. A binding on this control's Value property is
 * located by BindToAttribute, which fills the labels using the three attribute indexes. Setting
 * Value rebuilds both text box bindings and formats them, and their BindingComplete events ask the
 * source to show its error icon. ReadOnly, Font and Editable are forwarded to the inner controls,
 * and Dock is pinned to None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Quataza.Classes.Common;

namespace Quataza.UI.Common
{
    public class SilYearsData2 : UserControl, ISupportInitialize, Quataza.UI.Common.Interfaces.IEditable
    {
        #region Attributes and overriden poperties

        /// <summary>
        /// Index passed to GetFieldCaption for labelFirst. Each index setter reruns
        /// BindToAttribute, so in the designer the caption follows the index. At run time that
        /// rerun returns early once captions have been bound.
        /// </summary>
        private int _attributeIndexFirstLabel = 0;

        [DefaultValue(0)]
        [Category("Data")]
        public int AttributeIndexFirstLabel
        {
            get { return _attributeIndexFirstLabel; }
            set { _attributeIndexFirstLabel = value; BindToAttribute(); }
        }

        private int _attributeIndexSecondLabel = 1;

        [DefaultValue(1)]
        [Category("Data")]
        public int AttributeIndexSecondLabel
        {
            get { return _attributeIndexSecondLabel; }
            set { _attributeIndexSecondLabel = value; BindToAttribute(); }
        }

        private int _attributeIndexThirdLabel = 2;

        [DefaultValue(2)]
        [Category("Data")]
        public int AttributeIndexThirdLabel
        {
            get { return _attributeIndexThirdLabel; }
            set { _attributeIndexThirdLabel = value; BindToAttribute(); }
        }

        /// <summary>
        /// The three Get properties return the captions, which keep the designer placeholder text
        /// until a SilBindingSource binding is found.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GetLabelFirst
        {
            get { return this.labelFirst.Text; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]       
        public string GetLabelSecond
        {
            get { return this.labelSecond.Text; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GetLabelThird
        {
            get { return this.labelThird.Text; }
        }

        /// <summary>
        /// Only in the designer does adding or removing a binding refresh the captions at once; at
        /// run time EndInit loads them.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (this.DesignMode)
            {
                BindToAttribute();
            }
        }

        #region ISupportInitialize members
        public void BeginInit()
        {

        }

        /// <summary>
        /// Order matters: captions first, then the run-time formatter. The size captured in the
        /// constructor is restored last, so any size a host set during initialization is replaced
        /// by it.
        /// </summary>
        public void EndInit()
        {
            BindToAttribute();
            if (!this.DesignMode)
            {
                InitializeFormatter();
            }
            this.Size = _initialSize;
        }

        #endregion

        private bool _formatterInitialized = false;
        private Size _initialSize;

        /// <summary>
        /// The flag makes this a one-time format of silTextBox2 without a binding. The Value setter
        /// formats both boxes again with their bindings.
        /// </summary>
        private void InitializeFormatter()
        {
            if (!_formatterInitialized)
            {
                TextBoxFormatter formatter = new TextBoxFormatter();
                formatter.Format(silTextBox2);
            }
            _formatterInitialized = true;
        }

        private bool _alreadyBindedToAttribute = false;

        /// <summary>
        /// Takes the first Value binding whose source is a SilBindingSource. Setting Text through
        /// TypeDescriptor lets the designer's change notifications see the new caption.
        /// </summary>
        private void BindToAttribute()
        {
            // At run time captions are bound only once; in the designer they are always rebuilt so
            // index changes show up.
            if (_alreadyBindedToAttribute && !this.DesignMode)
                return;
            foreach (Binding binding in this.DataBindings)
            {
                if (binding.PropertyName == "Value")
                {
                    // _binding is kept even when the source is not a SilBindingSource, which is
                    // enough for the Value setter to create text box bindings.
                    _binding = binding;
                    string field = binding.BindingMemberInfo.BindingField;
                    _binding.BindingComplete += new BindingCompleteEventHandler(BindingComplete);
                    if (binding.DataSource is SilBindingSource)
                    {
                        SilBindingSource source = (SilBindingSource)binding.DataSource;
                        string tempFirst = source.GetFieldCaption(field, AttributeIndexFirstLabel);
                        TypeDescriptor.GetProperties(this.labelFirst)["Text"].SetValue(this.labelFirst, tempFirst);
                        string tempSecond = source.GetFieldCaption(field, AttributeIndexSecondLabel);
                        TypeDescriptor.GetProperties(this.labelSecond)["Text"].SetValue(this.labelSecond, tempSecond);
                        string tempThird = source.GetFieldCaption(field, AttributeIndexThirdLabel);
                        TypeDescriptor.GetProperties(this.labelThird)["Text"].SetValue(this.labelThird, tempThird);
                        _alreadyBindedToAttribute = true;
                        // The loop stops only after a successful caption lookup; a Value binding
                        // to another source type lets it keep searching.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// At run time, a completed Value binding with a non-null value requires both text boxes to
        /// be bound. This fails when Value was assigned before _binding was captured, because the
        /// setter then skipped creating the bindings.
        /// </summary>
        private void BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            if (_value != null)
            {
                if (this.silTextBox1.DataBindings.Count == 0 || this.silTextBox2.DataBindings.Count == 0)
                {
                    throw new ApplicationException("Napaka pri bindanju podatkov za leta.");
                }
            }
        }

        #endregion
        #region Dock

        /// <summary>
        /// Always reports None and ignores assignments, so this control is never docked.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DockStyle Dock
        {
            get
            {
                return DockStyle.None;
            }
            set
            {
            }
        }

        #endregion

        #region ReadOnly

        /// <summary>
        /// Read from silTextBox2 only, while the setter applies to both boxes inside
        /// BeginInit/EndInit pairs. At run time, read-only also removes the control from the tab
        /// order.
        /// </summary>
        [DefaultValue(false)]
        [Category("Behavior")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool ReadOnly
        {
            get { return this.silTextBox2.ReadOnly; }
            set
            {
                this.silTextBox2.BeginInit();
                this.silTextBox2.ReadOnly = value;
                this.silTextBox2.EndInit();

                this.silTextBox1.BeginInit();
                this.silTextBox1.ReadOnly = value;
                this.silTextBox1.EndInit();
                if (!this.DesignMode)
                    this.TabStop = !value;
            }
        }

        #endregion

        #region Font

        /// <summary>
        /// In the designer the font is stored on the control itself. At run time it goes only to
        /// the five children and base.Font is not changed, so the getter keeps returning the
        /// previous font.
        /// </summary>
        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (this.DesignMode)
                {
                    base.Font = value;
                }
                else
                {
                    this.labelFirst.Font = value;
                    this.labelSecond.Font = value;
                    this.labelThird.Font = value;
                    this.silTextBox1.Font = value;
                    this.silTextBox2.Font = value;
                }
            }
        }
        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        #endregion

        #region Editable

        /// <summary>
        /// Forwarded to silTextBox2 only; silTextBox1 keeps its own setting.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Editable
        {
            get { return this.silTextBox2.Editable; }
            set { this.silTextBox2.Editable = value; }
        }

        #endregion

        #region Value


        private YearsData _value;

        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public YearsData Value
        {
            // Rebinding needs both the captured Value binding and a non-null value. Old handlers
            // and bindings are removed first, then Text is bound to CurrentYear and LastYear with
            // formatting enabled. Any other case just unbinds both boxes.
            get { return _value; }
            set
            {
                if (_value != null)
                    _value.PropertyChanged -= Value_PropertyChanged;
                _value = value;
                if (_value != null)
                    _value.PropertyChanged += Value_PropertyChanged;
                if (_binding != null && _value != null)
                {
                    RemoveOldEventHanlders();
                    this.silTextBox1.DataBindings.Clear();
                    _bindingTextBox1 = this.silTextBox1.DataBindings.Add("Text", _value, "CurrentYear", true);
                    _bindingTextBox1.BindingComplete += new BindingCompleteEventHandler(BindingCompleteTextBox);
                    TextBoxFormatter formatter = new TextBoxFormatter();
                    formatter.Format(this.silTextBox1, _bindingTextBox1);
                    this.silTextBox2.DataBindings.Clear();
                    _bindingTextBox2 = this.silTextBox2.DataBindings.Add("Text", _value, "LastYear", true);
                    _bindingTextBox2.BindingComplete += new BindingCompleteEventHandler(BindingCompleteTextBox);
                    formatter = new TextBoxFormatter();
                    formatter.Format(this.silTextBox2, _bindingTextBox2);
                }
                else
                {
                    RemoveOldEventHanlders();
                    this.silTextBox1.DataBindings.Clear();
                    this.silTextBox2.DataBindings.Clear();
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

        /// <summary>
        /// Removing with a fresh delegate works because delegate removal matches on target and
        /// method, which detaches the handlers from the bindings about to be discarded.
        /// </summary>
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

        /// <summary>
        /// Whichever box finished binding, this asks the Value binding's SilBindingSource to show
        /// the error icon for that box binding's manager. The cast expects that source type.
        /// </summary>
        private void BindingCompleteTextBox(object sender, BindingCompleteEventArgs e)
        {
            SilBindingSource source = (SilBindingSource)_binding.DataSource;
            source.ShowErrorIcon(((Binding)sender).BindingManagerBase);
        }

        /// <summary>
        /// _binding is this control's own Value binding; the other two are the current text box
        /// bindings, kept so their handlers can be detached.
        /// </summary>
        private Binding _binding;
        private Binding _bindingTextBox1;
        private Binding _bindingTextBox2;

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private System.Windows.Forms.Label labelFirst;
        private SilTextBox silTextBox2;
        private System.Windows.Forms.Label labelThird;
        private SilTextBox silTextBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelSecond;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// _initialSize is read after InitializeComponent, so it holds the designer size 811x54
        /// that EndInit restores. Hooking CollectionChanged lets binding edits in the designer
        /// refresh the captions.
        /// </summary>
        public SilYearsData2()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            _initialSize = this.Size;
            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFirst = new System.Windows.Forms.Label();
            this.labelThird = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.silTextBox1 = new SilTextBox();
            this.silTextBox2 = new SilTextBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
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
            // labelThird
            // 
            this.labelThird.Location = new System.Drawing.Point(104, 4);
            this.labelThird.Margin = new System.Windows.Forms.Padding(3);
            this.labelThird.Name = "labelThird";
            this.labelThird.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelThird.Size = new System.Drawing.Size(500, 306);
            this.labelThird.TabIndex = 5;
            this.labelThird.Text = "label";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 506F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutPanel1.Controls.Add(this.labelSecond, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.silTextBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFirst, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelThird, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.silTextBox2, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-1, -1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(813, 314);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // silTextBox1
            // 
            this.silTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.silTextBox1.Location = new System.Drawing.Point(611, 4);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 0;
            // 
            // silTextBox2
            // 
            this.silTextBox2.Location = new System.Drawing.Point(714, 4);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 1;
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(54, 7);
            this.labelSecond.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(15, 13);
            this.labelSecond.TabIndex = 6;
            this.labelSecond.Text = "la";
            // 
            // SilYearsData2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SilYearsData2";
            this.Size = new System.Drawing.Size(811, 54);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
