/*
 * Edits the AttZDavP4 object held under Root. BindControls points the two binding sources at that
 * object and its Table, copies the period dates into read-only editors, and shows either the
 * "received" or the "not received" row through EditTrue or EditFalse. The two DueDate caches keep
 * a separate due date for each row. The ValueChanged handlers write the date from whichever row is
 * active back to DueDate. Root must be set before BindControls runs, and EndEdit commits pending
 * grid and binding edits.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006
{
	public partial class AttZDavP4 : BaseFormControl, IDocumentContainerControl
	{
        /// <summary>
        /// Both caches start as DateTime.MinValue wrapped in a nullable, not as null.
        /// </summary>
        private DateTime? DueDateYes = default(DateTime);
        private DateTime? DueDateNo = default(DateTime);

		public AttZDavP4()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        
        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get { return (Root == null) ? null : ((Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;  }
        }

        /// <summary>
        /// Unlike the public property, this one dereferences Root without a null check.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4; }
        }

        #endregion
        
        /// <summary>
        /// This cast and every handler below assume Root already holds a Root instance.
        /// </summary>
        public override void BindControls()
        {   
            Root myRoot = (Root)Root;
            AttZDavP4BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;
            tableBS.DataSource = (myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.Table);

            if (myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodStart.HasValue)
            {
                silDTEPStart.Value = myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodStart.Value;
            }

            if (myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodEnd.HasValue)
            {
                silDTEPEnd.Value = myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodEnd.Value;
            }

            // With no stored due date, both caches get DOD_DDPO.PeriodEnd plus three months and
            // then thirty days, so PeriodEnd must have a value here. For example, a period ending
            // on the last day of December gives the thirtieth of April.
            if (!myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate.HasValue)
            {
                DueDateYes = myRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3).AddDays(30);
                DueDateNo = myRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3).AddDays(30);

                // WasReceived is derived from MetaData.SentOn only when no due date was stored;
                // otherwise the stored flag is kept.
                if (!myRoot.MetaData.SentOn.HasValue)
                    myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
                else
                    myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
            }
            else
            {
                DueDateYes = myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate;
                DueDateNo = myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate;
            }

            // Checked is set before EditTrue or EditFalse so that the radio-guarded ValueChanged
            // handlers see the new layout. silDTEDebtorIf is preloaded so that EditTrue, finding
            // silDTEDebtor disabled, reads DueDateNo back unchanged.
            if (myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived == true)
            {
                this.radioButtonYes.Checked = true;
                this.silDTEDebtorIf.Value = DueDateNo;
                EditTrue();
            }
            else
            {
                this.radioButtonNo.Checked = true;
                EditFalse();
            }

            if (this.radioButtonYes.Checked)
                this.silDTEDebtor.DateTime = DueDateYes.Value;
            else
                this.silDTEDebtorIf.DateTime = DueDateNo.Value;
        }

        public override void EndEdit()
        {
            // The grid's UpdateData runs before the binding sources' EndEdit, so a cell still in
            // edit mode reaches its row before the row is committed.
            base.EndEdit();
            silGrid1.UpdateData();
            AttZDavP4BS.EndEdit();
            tableBS.EndEdit();
        }

        private void silLabel3_Click(object sender, EventArgs e)
        {

        }

        private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonNo_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Each click handler sets WasReceived from its own button's Checked state and switches the
        /// layout, so either handler alone keeps the flag and the editors in step.
        /// </summary>
        private void radioButtonYes_Click(object sender, EventArgs e)
        {
            Root myRoot = (Root)Root;
            if (this.radioButtonYes.Checked)
            {
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
                EditTrue();
            }
            else
            {
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
                EditFalse();
            }
        }
        
        private void radioButtonNo_Click(object sender, EventArgs e)
        {
            Root myRoot = (Root)Root;
            if (this.radioButtonNo.Checked)
            {
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
                EditFalse();
            }
            else
            {
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
                EditTrue();
            }
        }

        /// <summary>
        /// A disabled silDTEDebtor means the "not received" row is active. In that case its date is
        /// saved into DueDateNo before that row is cleared, so switching back restores it.
        /// </summary>
        private void EditTrue()
        {
            if (!this.silDTEDebtor.Enabled)
                DueDateNo = this.silDTEDebtorIf.DateTime;
            this.silDTEPStart2.Value = this.silDTEPStart.Value;
            this.silDTEPEnd2.Value = this.silDTEPEnd.Value;
            this.silDTEDebtor.Value = DueDateYes;
            this.silDTEPStart3.Value = null;
            this.silDTEPEnd3.Value = null;
            this.silDTEDebtorIf.Value = null;


            this.silDTESubmited.Enabled = true;
            this.silDTEDebtor.Enabled = true;
            this.silDTEDebtorIf.Enabled = false;
        }
        
        /// <summary>
        /// Clearing silDTEDebtor here does not touch DueDate, because silDTEDebtor_ValueChanged
        /// only writes while radioButtonYes is checked.
        /// </summary>
        private void EditFalse()
        {
            this.silDTEPStart2.Value = null;
            this.silDTEPEnd2.Value = null;
            this.silDTESubmited.Value = null;
            this.silDTEDebtor.Value = null;
            this.silDTEPStart3.Value = this.silDTEPStart.Value;
            this.silDTEPEnd3.Value = this.silDTEPEnd.Value;
            this.silDTEDebtorIf.Value = DueDateNo;
            
            this.silDTESubmited.Enabled = false;
            this.silDTEDebtor.Enabled = false;
            this.silDTEDebtorIf.Enabled = true;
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

        /// <summary>
        /// The radio guard stops the nulling done in EditFalse from overwriting the stored due
        /// date.
        /// </summary>
        private void silDTEDebtor_ValueChanged(object sender, System.EventArgs e)
        {
            Root myRoot = (Root)Root;
            if (this.radioButtonYes.Checked)
            {
                DueDateYes = this.silDTEDebtor.DateTime;
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate = DueDateYes;
            }
        }

        private void silDTEDebtorIf_ValueChanged(object sender, EventArgs e)
        {
            Root myRoot = (Root)Root;
            if (this.radioButtonNo.Checked)
            {
                DueDateNo = this.silDTEDebtorIf.DateTime;
                myRoot.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate = DueDateNo;
            }
        }

        /// <summary>
        /// On every paint, each of the six period editors is made non-editable. Each one is written
        /// only while it is still editable.
        /// </summary>
        private void AttZDavP4_Paint(object sender, PaintEventArgs e)
        {
            if (this.silDTEPStart.Editable == true)
            {
                this.silDTEPStart.Editable = false;
            }

            if (this.silDTEPEnd.Editable == true)
            {
                this.silDTEPEnd.Editable = false;
            }
            
            if (this.silDTEPStart2.Editable == true)
            {
                this.silDTEPStart2.Editable = false;
            }

            if (this.silDTEPEnd2.Editable == true)
            {
                this.silDTEPEnd2.Editable = false;
            }
            
            if (this.silDTEPStart3.Editable == true)
            {
                this.silDTEPStart3.Editable = false;
            }

            if (this.silDTEPEnd3.Editable == true)
            {
                this.silDTEPEnd3.Editable = false;
            }
        }
    }
}
