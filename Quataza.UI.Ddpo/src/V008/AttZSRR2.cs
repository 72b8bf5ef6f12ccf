/*
 * A Windows Forms control that edits the investment-relief attachment of the return held in Root.
 * It binds labels and text boxes through binding sources and offers a settlement combo box that
 * has no data binding. BindControls fills the combo, points the sources at the taxpayer header,
 * the attachment and its equipment and intangible-asset rows, and fills an empty settlement from
 * AttZSRR1. The chosen place travels through _settCode and _commCode: the selection handler writes
 * them, the paint and text handlers show them, and EndEdit copies them into the model, so an
 * EndEdit before BindControls writes the defaults.
 */
using System;
using System.Windows.Forms;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
    public partial class AttZSRR2 : BaseFormControl, IDocumentContainerControl
    {
        public AttZSRR2()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

        public override void BindControls()
        {
            Root r = (Root)Root;

            // The list covers settlements from twelve months before PeriodStart up to PeriodEnd;
            // both are read with Value, so both must be set before binding.
            cmbKrajOpravljanjaED.DataSource =
               new System.Collections.ArrayList(Quataza.Common.Registers.RRSettlementLoader
                   .GetAllInPeriodInv(r.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12),
                   r.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

            taxPayerBS.DataSource = r.Envelope.Header.taxpayer;
            AttZSRR2BS.DataSource = r.Envelope.Body.DOD_DDPO.AttZSRR2;
            n2BS.DataSource = r.Envelope.Body.DOD_DDPO.AttZSRR2.IntangibleAssets;
            n1BS.DataSource = r.Envelope.Body.DOD_DDPO.AttZSRR2.Equipment;

            // This runs before the codes are cached so that values copied from AttZSRR1 reach
            // _settCode and _commCode.
            CheckSettlement();
            _settCode = r.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
            _commCode = r.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
            try
            {
                // The codes are copied before the lookup. If it throws, the fields keep the
                // stored values and the combo is cleared.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(r.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement, r.Envelope.Body.DOD_DDPO.AttZSRR2.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }



        /// <summary>
        /// Only a null or empty Settlement triggers the copy, and then both Settlement and
        /// Community come from AttZSRR1; a non-empty Settlement leaves Community as it is, even if
        /// empty.
        /// </summary>
        private void CheckSettlement()
        {
            Root r = (Root)Root;

            if (string.IsNullOrEmpty(r.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement))
            {
                r.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = r.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                r.Envelope.Body.DOD_DDPO.AttZSRR2.Community = r.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
        }

        /// <summary>
        /// Defaults used until binding or a selection sets them.
        /// </summary>
        private string _commCode = "0000";
        private string _settCode = "000";

        public override void EndEdit()
        {
            base.EndEdit();

            // The combo box has no data binding, so these fields are the only route from the
            // user's choice to the model. Whatever they hold here overwrites Settlement and
            // Community.
            if (((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Settlement != _settCode || ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Community != _commCode)
            {
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = _settCode;
                ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2.Community = _commCode;
            }

            n2BS.EndEdit();
            n1BS.EndEdit();

            taxPayerBS.EndEdit();
            AttZSRR2BS.EndEdit();
        }


        #region IDocumentContainerControl Members

        /// <summary>
        /// Funkcija vrne dokument
        /// </summary>
        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Returns the same attachment object that AttZSRR2BS is bound to.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.AttZSRR2; }
        }


        #endregion

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            // A null selection keeps the previous codes, so clearing the combo does not clear the
            // model.
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        /// <summary>
        /// Runs on every repaint of the panel, showing the place held in the cached codes.
        /// </summary>
        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            Root r = (Root)Root;
            try
            {
                // Reads the cached codes rather than the model, so a selection not yet saved by
                // EndEdit still shows; any failed lookup empties the combo.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied text triggers a refill from the cached codes, so typed text that
            // matches no item stays as typed.
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    // The lookup runs twice, once for the null check and once for the value; an
                    // exception from either clears the combo.
                    if (this._settCode != null && this._commCode != null && RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                        cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
                }
                catch
                {
                    cmbKrajOpravljanjaED.Value = "";
                }
            }
        }

    }
}
