/*
 * A WinForms control for one form attachment. It binds the taxpayer header, the attachment and its
 * equipment and intangible-asset rows to binding sources, and loads a settlement list into a
 * combo. The settlement and community codes are not bound to the combo. They live in `_settCode`
 * and `_commCode`: `BindControls` seeds them from the model, a combo selection replaces them, and
 * `EndEdit` writes them back to the model.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinEditors;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.UI.Ddpo.V007
{
	public partial class AttZSRR2 : BaseFormControl, IDocumentContainerControl
	{
		/// <summary>
		/// These defaults survive only until `BindControls` copies the model's codes. If `EndEdit`
		/// runs without `BindControls`, these values are written to the model.
		/// </summary>
		private string _commCode = "0000";
		private string _settCode = "000";

		public AttZSRR2()
		{
			InitializeComponent();
		}

        public override IPrintHandler GetPrintHandler()
        {
           return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

		public override void BindControls()
		{
			Root environment = (Root)Root;

            // The list spans from twelve months before the period start to the period end.
            // `PeriodStart` and `PeriodEnd` are read through `.Value`, so both must be set.
            cmbKrajOpravljanjaED.DataSource = new System.Collections.ArrayList(RRSettlementLoader.GetAllInPeriodInv(environment.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), environment.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            // Set after `DataSource`, replacing the designer's empty `DisplayMember`.
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

			taxPayerBS.DataSource = environment.Envelope.Header.taxpayer;
			AttZSRR2BS.DataSource = environment.Envelope.Body.DOD_DDPO.AttZSRR2;
			// Both sources are typed as `RowData` in the designer: `n2BS` feeds the
			// intangible-assets row and `n1BS` the equipment row.
			n2BS.DataSource = environment.Envelope.Body.DOD_DDPO.AttZSRR2.IntangibleAssets;
			n1BS.DataSource = environment.Envelope.Body.DOD_DDPO.AttZSRR2.Equipment;

            // Runs before the codes are read below, so an empty `Settlement` is already filled
            // from `AttZSRR1`.
            CheckSettlement();
            try
            {
                // If the lookup throws, the combo is cleared and _settCode/_commCode keep the
                // model's stored codes.
                _settCode = environment.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
                _commCode = environment.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(environment.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement, environment.Envelope.Body.DOD_DDPO.AttZSRR2.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
		}

        private void CheckSettlement()
        {
            Root environment = (Root)Root;
            // Only an empty or null `Settlement` triggers the copy, and `Community` is then
            // overwritten even if it held a value.
            if (String.IsNullOrEmpty(environment.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement))
            {
                environment.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = environment.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                environment.Envelope.Body.DOD_DDPO.AttZSRR2.Community = environment.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
        }


		public override void EndEdit()
		{
            base.EndEdit();
            Root environment = (Root)Root;

            // Runs after `base.EndEdit`, and the model is only written when either code differs
            // from the remembered pair.
            if (environment.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement != _settCode || environment.Envelope.Body.DOD_DDPO.AttZSRR2.Community != _commCode)
            {
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = this._settCode;
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Community = this._commCode;
            }

			n2BS.EndEdit();
			n1BS.EndEdit();
            taxPayerBS.EndEdit();
            AttZSRR2BS.EndEdit();
		}



        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                // A null selection skips this, so clearing the combo keeps the last chosen codes.
                _settCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2; }
        }

        #endregion

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            Root environment = (Root)Root;

            try
            {
                // This runs on every repaint, so the combo is reset to the remembered settlement each
                // time the panel is redrawn.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied text triggers a refill with the remembered settlement. If the lookup
            // throws, the combo stays cleared; a null display value leaves it untouched.
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    if (_settCode != null && _commCode != null && RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                        cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
                    }
                }
                catch
                {
                    cmbKrajOpravljanjaED.Value = "";
                }
            }
        }



	}
}
