/*
 * Shows and edits one investment-relief annex of a tax document, with the taxpayer header, the
 * annex totals and its equipment and intangible-asset rows each bound to a binding source. The
 * place-of-activity combo is not data-bound; the two cached codes stand in for it. BindControls
 * fills the combo, binds the sources, copies missing codes from AttPomur1, shows the stored place
 * and caches its codes. Selection changes update the cache, EndEdit writes it back into the annex,
 * and the paint and text handlers redraw the combo from it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V005
{
    public partial class AttPomur2 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// BindControls replaces both values with the annex's codes, so these initial strings only
        /// last until the first bind.
        /// </summary>
        private string _commCode = "0000", _settCode = "000";
        public AttPomur2()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void BindControls()
        {
            // The combo gets a new ArrayList holding the loaded settlements. ValueMember repeats
            // the designer's FullCode, while DisplayMember replaces its empty setting.
            cmbKrajOpravljanjaED.DataSource = new ArrayList(SettlementLoader.Settlements);
            cmbKrajOpravljanjaED.DisplayMember = "SettlementForCombo";
            cmbKrajOpravljanjaED.ValueMember = "FullCode";

            // n1BS feeds the equipment row and n2BS the intangible-assets row, matching the order
            // of the two data rows in the table.
            Root z = (Root)Root;
            taxPayerBS.DataSource = z.Envelope.Header.taxpayer;
            AttPomur2BS.DataSource = z.Envelope.Body.DOD_DDPO.AttPomur2;
            n2BS.DataSource = z.Envelope.Body.DOD_DDPO.AttPomur2.IntangibleAssets;
            n1BS.DataSource = z.Envelope.Body.DOD_DDPO.AttPomur2.Equipment;

            // This has to run before the lookup and caching below. An annex without a settlement
            // then shows, and caches, the codes taken from AttPomur1.
            CheckSettlement();

            try
            {
                // A failed lookup, for example an empty or unknown code pair, clears the combo.
                cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, z.Envelope.Body.DOD_DDPO.AttPomur2.Community).SettlementForCombo;
            }
            catch (Exception)
            {
                cmbKrajOpravljanjaED.Value = "";
            }
            // Either way the cached codes take the annex's codes, so EndEdit keeps them.
            _settCode = z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
            _commCode = z.Envelope.Body.DOD_DDPO.AttPomur2.Community;
        }

        /// <summary>
        /// Only the settlement is tested. When it is null or empty, both codes are copied from
        /// AttPomur1, overwriting any community already set; otherwise nothing changes.
        /// </summary>
        private void CheckSettlement()
        {
            Root z = (Root)Root;
            //Preverimo ali novi obrazec sploh ima vrednosti, ce ne, jih povzamemo iz prvega obrazca
            if (string.IsNullOrEmpty(z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement))
            {
                z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement = z.Envelope.Body.DOD_DDPO.AttPomur1.Settlement;
                z.Envelope.Body.DOD_DDPO.AttPomur2.Community = z.Envelope.Body.DOD_DDPO.AttPomur1.Community;
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();

            Root z = (Root)Root;
            // The combo is not data-bound, so the chosen place reaches the annex only here, from
            // the codes cached by selection or by the last load.
            if (z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement != _settCode || z.Envelope.Body.DOD_DDPO.AttPomur2.Community != _commCode)
            {
                ((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2.Settlement = _settCode;
                ((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2.Community = _commCode;
            }

            // These commit pending control edits only after the settlement and community have been
            // written into the annex.
            n2BS.EndEdit();
            n1BS.EndEdit();
            taxPayerBS.EndEdit();
            AttPomur2BS.EndEdit();
        }

        private void cmbKrajOpravljanjaED_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected item the cache keeps its last codes, so clearing the selection does
            // not change what EndEdit writes.
            if (cmbKrajOpravljanjaED.SelectedItem != null)
            {
                _settCode = ((Settlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).Code;
                _commCode = ((Settlement)cmbKrajOpravljanjaED.SelectedItem.ListObject).CommunityCode;
            }
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            // The document is always the AttPomur2 annex of the current Root, read fresh on each
            // access.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.AttPomur2; }
        }

        #endregion

        private void AttPomur2_Load(object sender, EventArgs e)
        {
        }

        private void AttPomur2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every paint of the panel. It reloads the combo from the annex only
            // while the annex still holds the cached codes, so a selection that EndEdit has not
            // yet stored is kept.
            Root z = (Root)Root;
            if (z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement != _settCode || z.Envelope.Body.DOD_DDPO.AttPomur2.Community != _commCode)
            {
                return;
            }
            try
            {
                cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, z.Envelope.Body.DOD_DDPO.AttPomur2.Community).SettlementForCombo;
                _settCode = z.Envelope.Body.DOD_DDPO.AttPomur2.Settlement;
                _commCode = z.Envelope.Body.DOD_DDPO.AttPomur2.Community;
            }
            catch (Exception)
            {
                // A throwing lookup clears the combo but leaves the cached codes as they are, so
                // the lookup is tried again on the next paint.
                cmbKrajOpravljanjaED.Value = "";
            }
        }

        private void cmbKrajOpravljanjaED_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied combo text is handled. For example, after the user deletes the text,
            // the place for the cached codes is put back. If its display text is null nothing is
            // set, and if the lookup throws the combo is set to empty.
            if (cmbKrajOpravljanjaED.Text == "")
            {
                try
                {
                    if (_settCode != null && _commCode != null && SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo != null)
                    {
                        cmbKrajOpravljanjaED.Value = SettlementLoader.GetSettlementByCode(_settCode, _commCode).SettlementForCombo;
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
