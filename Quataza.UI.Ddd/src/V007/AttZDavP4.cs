/*
 * Shows and edits the self-report annex of a return. BindControls points the two binding sources
 * at the annex and its table, copies the period into the read-only header editors, and either
 * loads the stored due date or derives one from the return's period end. The two radio buttons
 * choose between the "return was filed" row and the "return was not filed" row. EditTrue and
 * EditFalse copy the period into the active row, clear the other row and swap which due-date
 * editor is enabled. The two due-date fields remember each row's last date, so switching rows
 * brings it back, and the ValueChanged handlers write the active row's date into DueDate.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd.V007
{
    public partial class AttZDavP4 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Holds the last due date of the filed row. Both fields start as DateTime.MinValue, not
        /// null, because default(DateTime) is converted to a non-null nullable.
        /// </summary>
        private DateTime? DueDateYes = default(DateTime);
        private DateTime? DueDateNo = default(DateTime);

        public AttZDavP4()
        {
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (this.Root != null)
                    return ((Classes.Ddd.V007.Root)this.Root).Envelope.Body.DDD_DDD.AttZDavP4;
                return null;
            }
        }

        public override void BindControls()
        {
            Classes.Ddd.V007.Root root0 = (Classes.Ddd.V007.Root)this.Root;

            this.AttZDavP4BS.DataSource = ((Classes.Ddd.V007.Root)this.Root).Envelope.Body.DDD_DDD.AttZDavP4;
            this.tableBS.DataSource = ((Classes.Ddd.V007.Root)this.Root).Envelope.Body.DDD_DDD.AttZDavP4.Table;

            if (root0.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart != null)
            {
                this.silDTEPStart.Value = root0.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart.Value;
            }

            if (root0.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd != null)
            {
                this.silDTEPEnd.Value = root0.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd.Value;
            }

            // With no stored due date, both rows get the same default: the period end plus three
            // months plus 30 days. For example, 31 Jan plus three months is clamped to 30 Apr, and
            // 30 days later gives 30 May. DDD_DDD.PeriodEnd must be set here because its .Value is
            // read directly. WasReceived is then set from whether the document has a SentOn date.
            if (root0.Envelope.Body.DDD_DDD.AttZDavP4.DueDate == null)
            {
                DueDateYes = root0.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                DueDateNo = root0.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                if (root0.MetaData.SentOn == null)
                    root0.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                else
                    root0.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
            }
            else
            {
                DueDateYes = root0.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
                DueDateNo = root0.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
            }

            // A null WasReceived selects the not-filed row, because only true selects Yes.
            if (root0.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived == true)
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

            // This runs after EditTrue or EditFalse, so the derived date is placed in the active
            // editor after those methods have reset it.
            if (this.radioButtonYes.Checked)
            {
                this.silDTEDebtor.DateTime = DueDateYes.Value;
            }
            else
            {
                this.silDTEDebtorIf.DateTime = DueDateNo.Value;
            }
        }

        /// <summary>
        /// UpdateData first pushes any grid cell still being edited into tableBS. Ending the
        /// binding sources before that would leave the value out of the table.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            this.silGrid1.UpdateData();
            this.AttZDavP4BS.EndEdit();
            this.tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return ((Classes.Ddd.V007.Root)this.Root).Envelope.Body.DDD_DDD.AttZDavP4; }
        }

        #endregion

        private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonNo_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click is raised after the radio's Checked has changed, so the branch follows the new
        /// selection.
        /// </summary>
        private void radioButtonYes_Click(object sender, EventArgs e)
        {
            Classes.Ddd.V007.Root rootVN = (Classes.Ddd.V007.Root)Root;

            if (this.radioButtonYes.Checked)
            {
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                EditTrue();
            }
            else
            {
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                EditFalse();
            }
        }

        private void radioButtonNo_Click(object sender, EventArgs e)
        {
            Classes.Ddd.V007.Root rootVN = (Classes.Ddd.V007.Root)Root;

            if (this.radioButtonNo.Checked)
            {
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                EditFalse();
            }
            else
            {
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                EditTrue();
            }
        }

        /// <summary>
        /// Saves the not-filed date from its editor before clearing it, so EditFalse can restore it
        /// later. Setting silDTEDebtor.Value raises silDTEDebtor_ValueChanged, which writes
        /// DueDateYes into DueDate while Yes is checked. Clearing silDTEDebtorIf also raises its
        /// handler, but that handler ignores the change because No is not checked.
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
        /// Mirrors EditTrue but saves nothing first, because silDTEDebtor_ValueChanged already
        /// keeps DueDateYes current while Yes is selected.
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

        private void AttZDavP4_Load(object sender, EventArgs e)
        {

        }

        private void silDTEDebtor_ValueChanged(object sender, EventArgs e)
        {
            Classes.Ddd.V007.Root rootVN = (Classes.Ddd.V007.Root)Root;

            // The guard skips the event raised when EditFalse clears this editor, so the cleared
            // editor does not overwrite DueDate while the other row is active.
            if (this.radioButtonYes.Checked)
            {
                DueDateYes = this.silDTEDebtor.DateTime;
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateYes;
            }
        }

        private void silDTEDebtorIf_ValueChanged(object sender, EventArgs e)
        {
            Classes.Ddd.V007.Root rootVN = (Classes.Ddd.V007.Root)Root;

            if (this.radioButtonNo.Checked)
            {
                DueDateNo = this.silDTEDebtorIf.DateTime;
                rootVN.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateNo;
            }
        }

        /// <summary>
        /// Editable is turned off on every repaint for the six period editors, so they stay
        /// display-only whatever code sets them.
        /// </summary>
        private void AttZDavP4_Paint(object sender, PaintEventArgs e)
        {
            if (this.silDTEPStart.Editable == true)
                this.silDTEPStart.Editable = false;
            if (this.silDTEPEnd.Editable == true)
                this.silDTEPEnd.Editable = false;

            if (this.silDTEPStart2.Editable == true)
                this.silDTEPStart2.Editable = false;
            if (this.silDTEPEnd2.Editable == true)
                this.silDTEPEnd2.Editable = false;

            if (this.silDTEPStart3.Editable == true)
                this.silDTEPStart3.Editable = false;
            if (this.silDTEPEnd3.Editable == true)
                this.silDTEPEnd3.Editable = false;
        }
    }
}
