/*
 * Edits the document's AttZDavP4 section. BindControls attaches both binding sources and fills the
 * date editors. The two radio buttons then switch between a "submitted" row of editors and a "not
 * submitted" row. DueDateYes and DueDateNo remember each row's due date, so switching back and
 * forth restores it. The ValueChanged handlers copy the active row's date into the document's
 * DueDate. The six period editors are read-only copies of PeriodStart and PeriodEnd, and they are
 * locked again on each paint.
 */
using System;
using System.Windows.Forms;


using Quataza.Classes.Ddpo.V005;
using Quataza.UI.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddpo.V005
{
	public partial class AttZDavP4 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{

		

		#region Constants and Fields

		/// <summary>
		/// Both start out holding a non-null default DateTime until BindControls replaces them, so
		/// reading their Value before binding does not throw.
		/// </summary>
		private System.Nullable<System.DateTime> DueDateYes = new System.Nullable<System.DateTime>(new DateTime());
		private System.Nullable<System.DateTime> DueDateNo = new System.Nullable<System.DateTime>(new DateTime());

		#endregion
		public AttZDavP4()
		{
			InitializeComponent();
		}
		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				// Returns null before a Root is attached; the explicit interface property below
				// casts without this check.
				if (Root!=null)
					return ((Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;
				else
					return null;

			}
		  
		}
		public override void BindControls()
		{
			Root root = (Root)Root;

			AttZDavP4BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZDavP4;
			tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttZDavP4.Table;
			if (root.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodStart!=null)
			silDTEPStart.Value = root.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodStart.Value;
			if (root.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodEnd!=null)
			silDTEPEnd.Value = root.Envelope.Body.DOD_DDPO.AttZDavP4.PeriodEnd.Value;	 

			// With no stored DueDate, both rows start from DOD_DDPO.PeriodEnd plus three months
			// plus 30 days. AddMonths clamps to the month's last day, so a period ending on the
			// 31st, with a 30-day month three months later, moves to the 30th before the 30 days
			// are added. WasReceived then follows whether MetaData.SentOn is set.
			if (root.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate == null)
			{
				DueDateYes = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3).AddDays(30);
				DueDateNo = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.AddMonths(3).AddDays(30);
				if (root.MetaData.SentOn == null)
				{
					root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
				}
				else
				{
					root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
				}
			}
			else
			{
				DueDateYes = root.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate;
				DueDateNo = root.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate;
			}
			// The radio button is checked before EditTrue or EditFalse runs, because the
			// ValueChanged handlers write DueDate only for the checked row. Clearing the other
			// row's editor then leaves the document untouched.
			if (root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived == true)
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
			if (radioButtonYes.Checked)
				silDTEDebtor.DateTime = DueDateYes.Value;
			else
				silDTEDebtorIf.DateTime = DueDateNo.Value;

		}

		
		public override void EndEdit()
		{
			base.EndEdit();
			// Pushes grid cell edits into tableBS first, so a cell still being edited reaches the
			// data before the binding sources commit.
			silGrid1.UpdateData();
			AttZDavP4BS.EndEdit();
			tableBS.EndEdit();
		}
		
		#region IDocumentContainerControl Members

		Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
		{
			get
			{
				return ((Root)Root).Envelope.Body.DOD_DDPO.AttZDavP4;
			}
		}

		#endregion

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
			Root root = (Root)Root;
			if (radioButtonYes.Checked)
			{
				root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
				EditTrue();
			}
			else
			{
				root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
				EditFalse();
			}
		}

		private void radioButtonNo_Click(object sender, EventArgs e)
		{
			Root root = (Root)Root;
			if (radioButtonNo.Checked)
			{
				root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = false;
				EditFalse();
			}
			else
			{
				root.Envelope.Body.DOD_DDPO.AttZDavP4.WasReceived = true;
				EditTrue();
			}
		}
		private void EditTrue()
		{
			// A disabled debtor editor means the "not submitted" row was active, so its date is
			// saved into DueDateNo before that row is cleared. EditFalse needs no counterpart,
			// because silDTEDebtor_ValueChanged keeps DueDateYes current.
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
			silDTEPStart2.Value = null;
			silDTEPEnd2.Value = null;
			silDTESubmited.Value = null;
			silDTEDebtor.Value = null;

			silDTEPStart3.Value = silDTEPStart.Value;
			silDTEPEnd3.Value = silDTEPEnd.Value;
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
			Root root = (Root)Root;
			// Ignored while the "not submitted" row is active, so setting this editor to null in
			// EditFalse does not null the document's DueDate.
			if (radioButtonYes.Checked)
			{
				DueDateYes = silDTEDebtor.DateTime;
				root.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate = DueDateYes;
			}

		}

		private void silDTEDebtorIf_ValueChanged(object sender, EventArgs e)
		{
			Root root = (Root)Root;
			// Likewise ignored while "submitted" is checked, so EditTrue clearing silDTEDebtorIf
			// leaves DueDate as the submitted row set it.
			if (radioButtonNo.Checked)
			{
				DueDateNo = silDTEDebtorIf.DateTime;
				root.Envelope.Body.DOD_DDPO.AttZDavP4.DueDate = DueDateNo;
			}
		}

		private void AttZDavP4_Paint(object sender, PaintEventArgs e)
		{
			// Runs on every paint and flips Editable only when it is set, so the period copies
			// stay locked without repeated assignments.
			if (silDTEPStart.Editable)
			{
				silDTEPStart.Editable = false;
			}
			if (silDTEPEnd.Editable)
			{
				silDTEPEnd.Editable = false;
			}
			if (silDTEPStart2.Editable)
			{
				silDTEPStart2.Editable = false;
			}
			if (silDTEPEnd2.Editable)
			{
				silDTEPEnd2.Editable = false;
			}
			if (silDTEPStart3.Editable)
			{
				silDTEPStart3.Editable = false;
			}
			if (silDTEPEnd3.Editable)
			{
				silDTEPEnd3.Editable = false;
			}
			
		}
	}


}
