/*
 * The control edits the AttZSRR2 attachment of the document under Root: it binds the taxpayer
 * header, the attachment and its IntangibleAssets and Equipment rows to binding sources, and fills
 * a settlement combo from RRSettlementLoader. BindControls must run first, because it loads the
 * combo and caches the attachment's settlement and community codes in two fields. Selecting in the
 * combo updates that cached pair, and the paint and text-change handlers redisplay the combo from
 * it. EndEdit writes the pair back to the document and then commits every binding source.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006
{
    public partial class AttZSRR2 : BaseFormControl, IDocumentContainerControl
    {
        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            // The cast throws when Root is not a Root instance.
            get { return ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR2; }
        }
        #endregion

        /// <summary>
        /// These defaults stay in use only until BindControls replaces them with the document's
        /// codes.
        /// </summary>
        private string _commCode = "0000";
        private string _settCode = "000";

        public AttZSRR2()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void BindControls()
        {
            Root _root = (Root)this.Root;

            // The offered settlements span from twelve months before the period start up to the
            // period end.
            this.cmbKrajOpravljanjaED.DataSource = new System.Collections.ArrayList(RRSettlementLoader.GetAllInPeriodInv(_root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), _root.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

            taxPayerBS.DataSource = _root.Envelope.Header.taxpayer;
            this.AttZSRR2BS.DataSource = _root.Envelope.Body.DOD_DDPO.AttZSRR2;

            n2BS.DataSource = _root.Envelope.Body.DOD_DDPO.AttZSRR2.IntangibleAssets;
            n1BS.DataSource = _root.Envelope.Body.DOD_DDPO.AttZSRR2.Equipment;

            // Runs before the codes are cached, so any codes copied from AttZSRR1 end up in the
            // cache.
            CheckSettlement();
            try
            {
                _settCode = _root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
                _commCode = _root.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement, _root.Envelope.Body.DOD_DDPO.AttZSRR2.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                // When the codes do not resolve to a settlement, the combo is blanked and the
                // cached codes keep the document's codes.
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void CheckSettlement()
        {
            Root _root = (Root)this.Root;
            // Only an empty Settlement triggers the copy, and Community is then overwritten
            // together with it.
            if (string.IsNullOrEmpty(_root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement))
            {
                _root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = _root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _root.Envelope.Body.DOD_DDPO.AttZSRR2.Community = _root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            Root _root = (Root)this.Root;
            // The cached pair always takes precedence over what the document holds, and it is
            // written before the binding sources commit.
            if (_root.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement != _settCode || _root.Envelope.Body.DOD_DDPO.AttZSRR2.Community != _commCode)
            {
                ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR2.Settlement = _settCode;
                ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR2.Community = _commCode;
            }
            this.n2BS.EndEdit();
            this.n1BS.EndEdit();
            this.taxPayerBS.EndEdit();
            this.AttZSRR2BS.EndEdit();
        }

        /// <summary>
        /// Both codes come from the same RRSettlement. A null selection leaves the previous pair
        /// unchanged.
        /// </summary>
        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((RRSettlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)this.cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            Root _root = (Root)this.Root;
            try
            {
                // Repaints re-sync the combo with the cached pair, so a selection not yet saved by
                // EndEdit is kept.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(_settCode, _commCode).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        /// <summary>
        /// When the text is cleared, the combo is refilled from the cached pair, so an empty text
        /// only persists when the pair does not resolve.
        /// </summary>
        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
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
