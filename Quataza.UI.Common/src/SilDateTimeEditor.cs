/*
 * A date editor that follows the form's edit permissions. Setting Editable flips the underlying
 * ReadOnly flag and then repaints the background through ResetColor. While NotifyEdit is true,
 * every key press and every drop-down opening first calls
 * UIControler.UIDocumentControler.UIControlReportEdit. A false answer swallows the key or cancels
 * the drop-down, so the value cannot change. SilGrid also hosts this control as the cell editor
 * for its date columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
    public class SilDateTimeEditor : UltraDateTimeEditor, IEditable, IResetColor
    {

        #region Fields

        private bool _editable = true;
        private bool _notifyEdit = true;

        #endregion

        #region Presentaion Interface
        /// <summary>
        /// When false, key presses and drop-downs skip the UIControlReportEdit check and only
        /// ReadOnly limits editing.
        /// </summary>
        [Category("Data")]
        [DefaultValue(true)]
        public bool NotifyEdit
        {
            get
            {
                return _notifyEdit;
            }
            set
            {
                _notifyEdit = value;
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
                // ReadOnly is always kept as the inverse of Editable, and ResetColor runs after it
                // so the color matches the new state.
                ReadOnly = !value;
                ResetColor();
            }
        }

        #endregion

        #region Protected Functions

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base call runs first, so KeyPress subscribers still see the key before Handled
            // is set.
            base.OnKeyPress(e);
            if (!NotifyEdit)
                return;
            if (!UIControler.UIDocumentControler.UIControlReportEdit())
                e.Handled = true;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
        }

        protected override void OnBeforeDropDown(object sender, CancelEventArgs args)
        {
            base.OnBeforeDropDown(sender, args);
            if (!NotifyEdit)
                return;
            if (!UIControler.UIDocumentControler.UIControlReportEdit())
                args.Cancel = true;
        }

        #endregion

        #region Public Functions

        public void ResetColor()
        {
            if (!Editable)
            {
                BackColor = SilColors.ReadOnlyField;
            }
            else
            {
                BackColor = SilColors.EditableField;
            }
        }

        #endregion
    }

}
