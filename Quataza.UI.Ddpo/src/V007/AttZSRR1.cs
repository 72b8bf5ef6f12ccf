/*
 * Binds the panel to the AttZSRR1 section of the return, the taxpayer header and the employee
 * table, and tracks the chosen place of economic activity in two private fields, _settCode and
 * _commCode. BindControls must run first: it loads the combo with settlements valid from twelve
 * months before the period start to the period end, fills empty codes from AttZSRR2 and selects
 * the stored place. Combo events and repaints keep the two fields current, and EndEdit writes them
 * back into the document before committing the binding sources.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V007
{
    public partial class AttZSRR1 : BaseFormControl, IDocumentContainerControl
    {
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Without a root there is no envelope to read from, so the property yields null.
                if (this.Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR1;
                }
                return null;
            }
        }

        public AttZSRR1()
        {
            InitializeComponent();
        }

        public override void BindControls()
        {
            Root root = (Root) Root;

            cmbKrajOpravljanjaED.DataSource = new ArrayList(RRSettlementLoader.GetAllInPeriodZap(root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12),root.Envelope.Body.DOD_DDPO.PeriodEnd.Value));
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";
            taxPayerBS.DataSource = root.Envelope.Header.taxpayer;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1.Table;
            AttZSRR1BS.DataSource = root.Envelope.Body.DOD_DDPO.AttZSRR1;
            
            // Runs before the lookup below, so an empty settlement has already been filled from
            // AttZSRR2 when the combo is set.
            CheckSettlement();
            try
            {
                // If the lookup throws, the combo is cleared and both tracked codes keep their
                // previous values.
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, root.Envelope.Body.DOD_DDPO.AttZSRR1.Community);
                _settCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = root.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }
        /// <summary>
        /// V primeru da je šifra kraja opravljanja ekonom. dej. prazna, kopiraj šifro Območja.
        /// </summary>
        private void CheckSettlement()
        {
            Root z = (Root)Root;
            // Only an empty settlement code triggers the copy, and the community code is copied
            // with it so the pair always comes from the same attachment.
            if (String.IsNullOrEmpty(z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement))
            {
                z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = z.Envelope.Body.DOD_DDPO.AttZSRR2.Settlement;
                z.Envelope.Body.DOD_DDPO.AttZSRR1.Community = z.Envelope.Body.DOD_DDPO.AttZSRR2.Community;
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            Root root = (Root)Root;
            // The tracked pair wins over the document's pair, so a combo choice reaches the
            // document only here, before the binding sources commit.
            if (root.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement != _settCode || root.Envelope.Body.DOD_DDPO.AttZSRR1.Community != _commCode)
            {
                ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR1.Settlement = this._settCode;
                ((Root)this.Root).Envelope.Body.DOD_DDPO.AttZSRR1.Community = this._commCode;
            }

            taxPayerBS.EndEdit();
            tableBS.EndEdit();
            AttZSRR1BS.EndEdit();
        }

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            // A null selection leaves the tracked codes as they were.
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((RRSettlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // A cleared combo text is refilled from the tracked codes, so the field cannot stay
            // blank while codes are held; a failed lookup leaves it empty.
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

        private void label11_Click(object sender, EventArgs e)
        {
            // Reloads the combo and tracked codes from the document, discarding any selection not
            // yet written by EndEdit.
            Root z = (Root)Root;

            try
            {
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, z.Envelope.Body.DOD_DDPO.AttZSRR1.Community).SettlementForCombo;
                _settCode = z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement;
                _commCode = z.Envelope.Body.DOD_DDPO.AttZSRR1.Community;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        /// <summary>
        /// Runs on every repaint of the outer panel and resets the combo to the document's values,
        /// unless a selection not yet written by EndEdit is pending.
        /// </summary>
        private void silFlowLayoutTop_Paint(object sender, PaintEventArgs e)
        {
            Root z = (Root)Root;
            if (_settCode != z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement || _commCode != z.Envelope.Body.DOD_DDPO.AttZSRR1.Community) return;

            try
            {
                cmbKrajOpravljanjaED.Value = RRSettlementLoader.GetRRSettlementByCode(z.Envelope.Body.DOD_DDPO.AttZSRR1.Settlement, z.Envelope.Body.DOD_DDPO.AttZSRR1.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
        }


    }
}
