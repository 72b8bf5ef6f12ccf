/*
 * Binds the AttZDavP4 part of a V008 Root document to the form and keeps a yes/no choice between
 * two layouts. The first layout is for a filed return, with a submission date and an actual due
 * date; the second is for an unfiled one, with a hypothetical due date. BindControls must run
 * after Root is assigned. It sets both binding sources and copies the period into editors that
 * have no binding. It fills a missing due date with a default, then chooses a layout through
 * EditTrue or EditFalse. Radio clicks write WasReceived and swap layouts. The two ValueChanged
 * handlers write the edited date back to DueDate. DueDateYes and DueDateNo keep each layout's date
 * across switches.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
#pragma warning restore 1591
using Quataza.Classes.Ddd.V008;
#pragma warning disable 1591
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using Quataza.UI.Common.Controls;

namespace Quataza.UI.Ddd.V008
{
    /// <summary>
    /// Represents the UIControl for the DDD AttZDavP4.
    /// </summary>
    public partial class AttZDavP4 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region P R O P E R T I E S
        /// <summary>
        /// Holds the document UIControl is bound to.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get 
            { 
                // Returns null until a Root is assigned. The cast assumes Root is a V008 Root.
                if (Root != null)
                {
                    return ((Quataza.Classes.Ddd.V008.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4; 
                }
                return null;
            }
        }
        

        #endregion
        
        #region M E T H O D S
        /// <summary>
        /// Instantiates an UIControl for DDD AttZDavP4.
        /// </summary>
        public AttZDavP4()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Populates the UIControl.
        /// </summary>
        public override void BindControls()
        {
            // Expects Root and its AttZDavP4 to be present.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Root;
            AttZDavP4BS.DataSource = ((Quataza.Classes.Ddd.V008.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4;
            tableBS.DataSource = ((Quataza.Classes.Ddd.V008.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4.Table;
            // These period editors have no designer binding, so they are filled by hand. A null
            // period leaves the editor's current value in place.
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart != null)
            {
                silDTEPStart.Value = root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart.Value;
            }

            if (root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd != null)
            {
                silDTEPEnd.Value = root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd.Value;
            }

            if (root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate == null)
            {
                // The default due date is counted from DDD_DDD.PeriodEnd, not from AttZDavP4.
                // Example: a period end of 31 January becomes 30 April after AddMonths(3), because
                // the day is clamped, and 30 May after adding 30 days. Both layouts start from the
                // same date.
                DueDateYes = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                DueDateNo = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                // WasReceived is only defaulted on this path, where no DueDate is stored. It is
                // true exactly when the document metadata has a SentOn value.
                if (root.MetaData.SentOn == null)
                {
                    root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                }
            }
            else
            {
                DueDateYes = root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
                DueDateNo = root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
            }

            // Setting Checked from code does not raise the radio Click handlers, so the layout
            // method is called here directly.
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived == true)
            {
                radioButtonYes.Checked = true;
                silDTEDebtorIf.Value = DueDateNo;
                EditTrue();
            }
            else
            {
                radioButtonNo.Checked = true;
                EditFalse();
            }

            // The visible editor gets its stored date again after the layout switch has set its
            // Value.
            if (radioButtonYes.Checked == true)
            {
                silDTEDebtor.DateTime = DueDateYes.Value;
            }
            else
            {
                silDTEDebtorIf.DateTime = DueDateNo.Value;
            }
        }
        /// <summary>
        /// Converts all edited data to the data source.
        /// </summary>
        public override void EndEdit()
        {
            // The grid flushes pending cell edits into tableBS before the binding sources commit.
            base.EndEdit();
            silGrid1.UpdateData();
            AttZDavP4BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Reads the same object as Document, but without the null check on Root.
            get { return ((Quataza.Classes.Ddd.V008.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4; }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Handling events

        private void silLabel3_Click(object sender, EventArgs e)
        {

        }

        private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonNo_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonYes_Click(object sender, EventArgs e)
        {
            // Both radio Click handlers share this shape. Each mirrors its own Checked state into
            // WasReceived and applies the matching layout, so the document flag follows the
            // visible choice.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Root;

            if (radioButtonYes.Checked == true)
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                EditTrue();
            }
            else
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                EditFalse();
            }
        }

        private void radioButtonNo_Click(object sender, EventArgs e)
        {
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Root;

            if (radioButtonNo.Checked == true)
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                EditFalse();
            }
            else
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                EditTrue();
            }
        }

        private void EditTrue()
        {
            // Saves the hypothetical due date before that editor is cleared below, so a later
            // EditFalse can restore it. The first row then takes the period and the saved
            // DueDateYes.
            if (!silDTEDebtor.Enabled)
                DueDateNo = silDTEDebtorIf.DateTime;
            
            silDTEPStart2.Value = silDTEPStart.Value;
            silDTEPEnd2.Value = silDTEPEnd.Value;
            silDTEDebtor.Value = DueDateYes;

            silDTEPStart3.Value = null;
            silDTEPEnd3.Value = null;
            silDTEDebtorIf.Value = null;

            silDTESubmited.Enabled = true;
            silDTEDebtor.Enabled = true;
            silDTEDebtorIf.Enabled = false;
        }
        
        private void EditFalse()
        {
            // Clears the whole filed-return row, including the submission date editor, which is
            // bound to Submited.
            silDTEPStart2.Value = null;
            silDTEPEnd2.Value = null;
            silDTESubmited.Value = null;
            silDTEDebtor.Value = null;
            
            silDTEPStart3.Value = silDTEPStart.Value;
            silDTEPEnd3.Value = silDTEPEnd.Value;
            // Restores the date that EditTrue saved, or the default from BindControls on the first
            // pass.
            silDTEDebtorIf.Value = DueDateNo;

            silDTESubmited.Enabled = false;
            silDTEDebtor.Enabled = false;
            silDTEDebtorIf.Enabled = true;
        }

        private void silTextBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void silTextBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void AttZDavP4_Load(object sender, EventArgs e)
        {

        }

        private void silDTEDebtor_ValueChanged(object sender, EventArgs e)
        {
            // This handler writes to DueDate only while Yes is checked. EditFalse sets this editor
            // to null, and the check keeps that null out of DueDate.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Root;
            
            // preverjanje, ce je obkljukan yes
            if (radioButtonYes.Checked == true)
            {
                // DateTime is read rather than Value, so the date comes from the editor's DateTime
                // property.
                DueDateYes = silDTEDebtor.DateTime;  // prebira vpisani datum
                root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateYes;
            }
        }

        private void silDTEDebtorIf_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the Yes handler. This editor writes to DueDate only while No is checked, so
            // the nulling in EditTrue does not change the stored date.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Root;
            
            // preverjanje, ce je obkljukan NO
            if (radioButtonNo.Checked == true)
            {
                DueDateNo = silDTEDebtorIf.DateTime;  // prebira vpisani datum
                root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateNo;
            }
        }

        #endregion

        /// <summary>
        /// Runs on every repaint. Each check flips Editable only while it is still true, so later
        /// paints change nothing. This covers silDTEPStart2 as well, which the designer does not
        /// set to ReadOnly.
        /// </summary>
        private void AttZDavP4_Paint(object sender, PaintEventArgs e)
        {
            // Da je API pri izpolnitvi tudi obdobje in se zato deaktivirajo kontrole
            if (silDTEPStart.Editable == true)
            {
                silDTEPStart.Editable = false;
            }
            if (silDTEPEnd.Editable == true)
            {
                silDTEPEnd.Editable = false;
            }
            if (silDTEPStart2.Editable == true)
            {
                silDTEPStart2.Editable = false;
            }
            if (silDTEPEnd2.Editable == true)
            {
                silDTEPEnd2.Editable = false;
            }
            if (silDTEPStart3.Editable == true)
            {
                silDTEPStart3.Editable = false;
            }
            if (silDTEPEnd3.Editable == true)
            {
                silDTEPEnd3.Editable = false;
            }
  
        }
        /// <summary>
        /// These fields hold each layout's due date between radio switches. They start as
        /// default(DateTime), not null, and BindControls assigns both before any layout is applied.
        /// </summary>
        private System.Nullable<DateTime> DueDateNo = new DateTime();
        private System.Nullable<DateTime> DueDateYes = new DateTime();

    }
}
