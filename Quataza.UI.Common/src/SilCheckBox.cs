/*
 * Infragistics check editor that takes its text from a CaptionAttribute on the field behind its
 * Checked binding. It refuses user changes when ReadOnly is set or UIControlReportEdit returns
 * false. Changes driven by data binding still go through: the binding's Format handler raises
 * _bindingInProgress, BindingComplete lowers it, and the before-change handler skips its checks
 * while the flag is up. The caption lookup runs from EndInit, from AttributeIndex changes and from
 * binding-context changes. Outside design mode it runs only until a Checked binding has been
 * found.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System;
using System.Reflection;
using Quataza.Common;
using System.Drawing;
using System.ComponentModel;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
    public class SilCheckBox : Infragistics.Win.UltraWinEditors.UltraCheckEditor, IEditable, ISupportInitialize
    {
        private int _attributeIndex;
        private bool _alreadyBindedToAttribute;
        /// <summary>
        /// True between a binding's Format and its BindingComplete, while a value is being pushed
        /// from the data source into the control.
        /// </summary>
        private bool _bindingInProgress;

        public bool BindingInProgress
        {
            get { return _bindingInProgress; }
            set { _bindingInProgress = value; }
        }
        /// <summary>
        /// Set only while the base handles a binding-context change, to suppress the checked-value
        /// notification that rebinding produces.
        /// </summary>
        private bool _bindingContextChanging;

        /// <summary>
        /// Top margin of 6 instead of 3, returned by DefaultMargin.
        /// </summary>
        private System.Windows.Forms.Padding _defaultMargin = new Padding(3, 3 + 3, 3, 3);

        private bool _readOnly;

        public SilCheckBox()
        {
            InitializeComponent();
            this.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(SilCheckBox_BeforeCheckStateChanged);
        }

        private bool _editable = true;

        [Category("Data")]
        [DefaultValue(0)]
        public int AttributeIndex
        {
            get { return _attributeIndex; }
            set
            {
                _attributeIndex = value;
                BindToAttribute();
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // The caption is resolved before the base rebinds. The finally block lowers the flag
            // even when the base throws, so later checked-value changes are still raised.
            BindToAttribute();
            _bindingContextChanging = true;
            try
            {
                base.OnBindingContextChanged(e);
            }
            finally
            {
                _bindingContextChanging = false;
            }
        }

        protected override void OnCheckedValueChanged()
        {
            if (_bindingContextChanging) return;

            base.OnCheckedValueChanged();
        }

        #region TextCaptionAttribute
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BindToAttribute();
        }

        /// <summary>
        /// Uses only the first binding on Checked. A SilBindingSource source gets its caption from
        /// GetFieldCaption. A Type source is read directly, and because that loop does not stop,
        /// the last caption with a matching Order wins. The done-flag is set even when no caption
        /// is found, so later AttributeIndex changes outside design mode do not reread it.
        /// </summary>
        private void BindToAttribute()
        {
            if (_alreadyBindedToAttribute && !DesignMode)
                return;

            this.ForeColor = System.Drawing.SystemColors.ControlText;

            foreach (Binding itemBind in this.DataBindings)
            {
                if (itemBind.PropertyName == "Checked")
                {
                    string field = itemBind.BindingMemberInfo.BindingField;
                    string caption = null;

                    // Mono's Binding constructor drops formattingEnabled, and without it BindingComplete
                    // never comes to lower _bindingInProgress.
                    itemBind.FormattingEnabled = true;
                    itemBind.BindingComplete += new BindingCompleteEventHandler(binding_BindingComplete);
                    itemBind.Format += new ConvertEventHandler(binding_Format);

                    if (itemBind.DataSource is SilBindingSource)
                    {
                        SilBindingSource source = (SilBindingSource)itemBind.DataSource;
                        caption = source.GetFieldCaption(field, this.AttributeIndex);
                    }
                    else if (itemBind.DataSource is Type)
                    {
                        Type sourceType = (Type)itemBind.DataSource;
                        // This path requires the field to be a public property of the Type.
                        PropertyInfo propInfo = sourceType.GetProperty(field);
                        object[] atributes = propInfo.GetCustomAttributes(typeof(CaptionAttribute), true);
                        if (atributes != null && atributes.Length > 0)
                        {
                            foreach (CaptionAttribute captionAttribute in atributes)
                            {
                                if (captionAttribute.Order == this.AttributeIndex)
                                {
                                    caption = captionAttribute.Caption;
                                }
                            }
                        }
                    }

                    // An empty or missing caption leaves the existing text unchanged.
                    if (!string.IsNullOrEmpty(caption))
                    {
                        TypeDescriptor.GetProperties(this)["Text"].SetValue(this, caption);
                    }
                    _alreadyBindedToAttribute = true;
                    break;
                }
            }
        }

        void binding_Format(object sender, ConvertEventArgs e)
        {
            _bindingInProgress = true;
        }

        void binding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            _bindingInProgress = false;
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }
        #endregion

        private void InitializeComponent()
        {
        }

        private void SilCheckBox_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Design mode and binding-driven updates are never cancelled; only user changes face
            // the ReadOnly and document-controller checks.
            if (DesignMode)
                return;

            if (!_bindingInProgress)
            {
                if (ReadOnly)
                {
                    e.Cancel = true;
                    return;
                }

                if (!UIControler.UIDocumentControler.UIControlReportEdit())
                {
                    e.Cancel = true;
                }
            }
        }

        protected override System.Windows.Forms.Padding DefaultMargin
        {
            get
            {
                return _defaultMargin;
            }
        }


    }
}
