/*
 * A label whose text comes from the caption metadata of the field its Text binding points to.
 * BindToAttribute runs when AttributeIndex changes, on EndInit and on binding context changes. It
 * reads the caption by index from a SilBindingSource, or from CaptionAttribute entries when the
 * binding source is a Type, and writes it into Text. At run time it then drops the data bindings
 * and does the work only once; in the designer it repeats each time. A label with no Text binding
 * turns red.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using Quataza.Common;


namespace Quataza.UI.Common
{

    public class SilLabel : Label, ISupportInitialize
    {
        /// <summary>
        /// Set once a Text binding has been handled; at run time, later calls return at once.
        /// </summary>
        private bool _alreadyBindedToAttribute;
        private int _attributeIndex;
        private Padding _defaultMargin = new Padding(3, 6, 3, 3);

        [DefaultValue(0)]
        [Category("Data")]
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
            // Runs before the base call, so at run time the bindings are already cleared and the
            // bound field's value never reaches Text.
            BindToAttribute();
            base.OnBindingContextChanged(e);
        }

        public void BeginInit()
        { }

        public void EndInit()
        {
            BindToAttribute();
        }

        private void BindToAttribute()
        {
            if (_alreadyBindedToAttribute && !this.DesignMode)
                return;
            this.ForeColor = SystemColors.ControlText;
            foreach (Binding bind in this.DataBindings)
            {
                if (bind.PropertyName != "Text")
                    continue;
                string field = bind.BindingMemberInfo.BindingField;
                string fieldCaption = null;
                if (bind.DataSource is SilBindingSource)
                {
                    SilBindingSource silBindingSource = (SilBindingSource)bind.DataSource;
                    fieldCaption = silBindingSource.GetFieldCaption(field, AttributeIndex);
                }
                else if (bind.DataSource is Type)
                {
                    Type type = (Type)bind.DataSource;
                    PropertyInfo propertyInfo = type.GetProperty(field);
                    object[] attributes = propertyInfo.GetCustomAttributes(typeof(Quataza.Common.CaptionAttribute), true);
                    if (attributes != null && attributes.Length > 0)
                    {
                        // Picks the attribute whose Order equals AttributeIndex. If several match,
                        // the last one wins; with no match, Text keeps its current value.
                        foreach (Quataza.Common.CaptionAttribute att in attributes)
                        {
                            if (att.Order == this.AttributeIndex)
                                fieldCaption = att.Caption;
                        }
                    }
                }
                if (!String.IsNullOrEmpty(fieldCaption))
                    TypeDescriptor.GetProperties(this)[bind.PropertyName].SetValue(this, fieldCaption);
                // Clearing the bindings at run time keeps the caption in Text instead of the
                // field's data.
                if (!this.DesignMode)
                    DataBindings.Clear();
                _alreadyBindedToAttribute = true;
                return;
            }
            // Reached only when no binding targets Text; the red color marks the label as unbound.
            this.ForeColor = Color.Red;
        }

        protected override Padding DefaultMargin
        {
            get
            {
                return _defaultMargin;
            }
        }
    }

}
