/*
 * Keeps a set of statement checkboxes for one attachment in step with the StatementI and
 * StatementII data of the document reached through Root. ConfigControlsForTransferDataTable loads
 * the panel: it clears every box, binds five binding sources straight to the document's detail
 * objects, then ticks boxes from the stored flags. After that, each box's CheckedChanged handler
 * enforces the exclusivity rules, enables or disables the matching panel or grid, and calls
 * CheckSpremembaStatusaValues to copy every flag and bound detail object back into the document.
 * The shared _isLoading flag must be true while loading, so that the handlers neither write
 * intermediate states nor replace loaded details with empty objects.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddd.V008;
using static Quataza.Classes.Ddd.V008.Att14a;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddd.V008
{
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        #region Private Methods

        private void ConfigControlsForTransferDataTable()
        {
            // Set before any box changes, because every change below fires a CheckedChanged
            // handler; with the flag set, those handlers skip document writes and keep the loaded
            // detail objects.
            _isLoading = true;
            // Starting with all boxes cleared and all panels disabled means that only the flags
            // stored in this document decide what is ticked.
            DisableAllControls();
            Root root = (Root)Root;

            StatementIData statementI = root.Envelope.Body.DDD_DDD.Att14a.StatementI;
            // The binding sources point at the document's own detail objects, so edits in the
            // panels and grids land in the document directly. They are bound before the boxes are
            // ticked so the panels show the stored details.
            transferDataTableBS1.DataSource = statementI.PrenosFizicnaDetails;
            transferDataTableBS2.DataSource = statementI.PrenosPravnaDetails;
            transferData1BS.DataSource = statementI.StatusnoPreoblikovanjeDetails;
            transferData2BS.DataSource = statementI.NiStatusnoPreoblikovanjeDetails;
            transferData3BS.DataSource = statementI.PrenosZGDDetails;

            // Options are restored only when the main statement is set; otherwise everything stays
            // cleared. The main box is ticked here, and again by the handler of whichever option
            // box gets checked.
            if (statementI.Statement1Att14a == true)
            {
                cbIzjava1Priloga.Checked = true;
                // The four outcomes exclude each other. If several flags are stored, the else-if
                // order gives priority to deletion, then the two transformation kinds, then the
                // ZGD transfer.
                if (statementI.IsIzbrisPodjetja == true)
                {
                    cbIzjava1IzbrisIzRegistra.Checked = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }
                else if (statementI.IsStatusnoPreoblikovanje == true)
                {
                    // The chained assignment runs right to left: the panel is enabled first, then
                    // ticking the box fires its handler, which also ticks the main box.
                    cbNovaKapitalska.Checked = silPanel2.Enabled = true;
                    cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }
                else if (statementI.NiStatusnoPreoblikovanje == true)
                {
                    cbPripojitevKapitalska.Checked = silPanel3.Enabled = true;
                    cbNovaKapitalska.Checked = cbPrenosZGD.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                }
                else if (statementI.IsPrenosZGD == true)
                {
                    cbPrenosZGD.Checked = silPanel4.Enabled = true;
                    cbPripojitevKapitalska.Checked = cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;

                }

                // This is not part of the else-if chain, so transfers to natural and legal persons
                // can both be ticked, but each clears the four exclusive outcomes. Example: if
                // IsStatusnoPreoblikovanje and IsPrenosFizicna are both stored as true, cbPrenos
                // ends up ticked and cbNovaKapitalska cleared. The handler for cbNovaKapitalska
                // disables silPanel2 but, because loading is on, keeps transferData1BS bound to
                // the loaded details.
                if (statementI.IsPrenosFizicna == true)
                {
                    cbPrenos.Checked = gridTranferData1.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbIzjava1IzbrisIzRegistra.Checked = false;
                }

                if (statementI.IsPrenosPravna == true)
                {
                    cbPrenosPravna.Checked = gridTransferData2.Enabled = true;
                    cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbIzjava1IzbrisIzRegistra.Checked = false;
                }

            }

            // Only Yes ticks the second statement. cbIzjava2's handler has no _isLoading check,
            // so if this assignment changes the box, the handler writes StatementII back as Yes
            // or No during the load.
            if (root.Envelope.Body.DDD_DDD.Att14a.StatementII == StatementIIEnum.Yes)
            {
                cbIzjava2.Checked = true;
            }
            else
            {
                cbIzjava2.Checked = false;
            }
            // From here on, box changes come from the user and are written to the document.
            _isLoading = false;
        }

        /// <summary>
        /// Clears every statement-I box and disables the three detail panels and two grids;
        /// cbIzjava2 is left as it is. It runs with _isLoading set, so the handlers fired by each
        /// change neither reset detail data nor write the document.
        /// </summary>
        private void DisableAllControls()
        {
            cbIzjava1Priloga.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbNovaKapitalska.Checked = false;
            silPanel2.Enabled = silPanel3.Enabled = silPanel4.Enabled = gridTranferData1.Enabled = gridTransferData2.Enabled = false;
        }

        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the main statement withdraws every option. Each option handler that fires
            // then resets its own details and rewrites the document flags.
            if (cbIzjava1Priloga.Checked == false)
            {
                cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbNovaKapitalska.Checked = false;
            }
            // Ticking the main box on its own sets only Statement1Att14a; no option is chosen
            // until one of the option boxes is ticked.
            if (_isLoading == false)
            {
                Root root = (Root)Root;
                if (cbIzjava1Priloga.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }

            }
        }

        private void cbIzjava1IzbrisIzRegistra_CheckedChanged(object sender, EventArgs e)
        {
            // Deletion from the register excludes every other option, including both person
            // transfers.
            if (cbIzjava1IzbrisIzRegistra.Checked == true)
            {
                cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbNovaKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                // Ticking any option also ticks the main statement, whose handler then writes
                // Statement1Att14a.
                cbIzjava1Priloga.Checked = true;
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Each exclusive option follows the same pattern. Ticking clears the other five options,
        /// and each of their handlers empties its own details; it then ticks the main box and
        /// enables this option's panel. Unticking disables the panel and, outside a load, rebinds
        /// it to a fresh empty TransferData, discarding what was entered.
        /// </summary>
        private void cbNovaKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNovaKapitalska.Checked == true)
            {
                cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenosPravna.Checked = cbPrenos.Checked = false;
                cbIzjava1Priloga.Checked = true;
                silPanel2.Enabled = true;
            }
            else
            {
                silPanel2.Enabled = false;
                if (_isLoading == false)
                {
                    // The new object is not yet referenced by the document;
                    // CheckSpremembaStatusaValues below copies it in.
                    transferData1BS.DataSource = new TransferData();
                }
            }
            CheckSpremembaStatusaValues();
        }

        private void cbPripojitevKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPripojitevKapitalska.Checked == true)
            {
                cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenosZGD.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                cbIzjava1Priloga.Checked = true;
                silPanel3.Enabled = true;
            }
            else
            {
                silPanel3.Enabled = false;
                if (_isLoading == false)
                {
                    transferData2BS.DataSource = new TransferData();
                }
            }
            CheckSpremembaStatusaValues();
        }

        private void cbPrenosZGD_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosZGD.Checked == true)
            {
                cbNovaKapitalska.Checked = cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                cbIzjava1Priloga.Checked = true;
                silPanel4.Enabled = true;
            }
            else
            {
                silPanel4.Enabled = false;
                if (_isLoading == false)
                {
                    transferData3BS.DataSource = new TransferData();
                }
            }
            CheckSpremembaStatusaValues();
        }

        private void cbPrenos_CheckedChanged(object sender, EventArgs e)
        {
            // Clears only the four exclusive outcomes and leaves cbPrenosPravna alone, so both
            // person-transfer grids can be in use at once.
            if (cbPrenos.Checked == true)
            {
                cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = false;
                cbIzjava1Priloga.Checked = gridTranferData1.Enabled = true;

            }
            else
            {
                gridTranferData1.Enabled = false;
                if (_isLoading == false)
                {
                    // Unticking empties the grid by binding a new TableTransferData, which drops
                    // any rows.
                    transferDataTableBS1.DataSource = new TableTransferData();
                }

            }
            CheckSpremembaStatusaValues();
        }

        private void cbPrenosPravna_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosPravna.Checked == true)
            {
                cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenosZGD.Checked = false;
                cbIzjava1Priloga.Checked = gridTransferData2.Enabled = true;
            }
            else
            {
                gridTransferData2.Enabled = false;
                if (_isLoading == false)
                {
                    transferDataTableBS2.DataSource = new TableTransferData();
                }
            }
            CheckSpremembaStatusaValues();
        }

        /// <summary>
        /// Writes the whole statement-I state in one pass: each flag mirrors its box, and each
        /// detail property is set to the object its binding source currently holds. Nested handler
        /// calls run this several times during one click; the last call, from the outermost
        /// handler, leaves the final state.
        /// </summary>
        private void CheckSpremembaStatusaValues()
        {
            // During a load the document already holds the right values, and writing here would
            // store half-restored box states.
            if (_isLoading == true) return;
            try
            {
                Root root = (Root)Root;
                if (cbIzjava1Priloga.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }

                if (cbIzjava1IzbrisIzRegistra.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = false;
                }


                if (cbNovaKapitalska.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = false;
                }

                if (cbPripojitevKapitalska.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = false;
                }

                if (cbPrenosZGD.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosZGD = false;
                }

                if (cbPrenos.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = false;
                }

                if (cbPrenosPravna.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = true;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = false;
                }
                
                // The handlers may have swapped in new detail objects; without these assignments
                // the document would keep the old ones.
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.StatusnoPreoblikovanjeDetails = (Quataza.Classes.Ddd.V008.Att14a.TransferData)transferData1BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanjeDetails = (Quataza.Classes.Ddd.V008.Att14a.TransferData)transferData2BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosZGDDetails = (Quataza.Classes.Ddd.V008.Att14a.TransferData)transferData3BS.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosFizicnaDetails = (Quataza.Classes.Ddd.V008.Att14a.TableTransferData)transferDataTableBS1.DataSource;
                root.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosPravnaDetails = (Quataza.Classes.Ddd.V008.Att14a.TableTransferData)transferDataTableBS2.DataSource;

            }
            catch (Exception ex)
            {
                // Any exception, such as a failed cast of a data source, is reported and
                // swallowed, so flags and details after that point in this pass stay unwritten.
                ErrorHandlerUI.HandleError("UIError", "Izjava1.", ex);
            }
        }

        /// <summary>
        /// Maps the second statement box to StatementII, with ticked as Yes and unticked as
        /// No. It has no _isLoading check and is not tied to the statement-I boxes.
        /// </summary>
        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Root root = (Root)Root;
                if (cbIzjava2.Checked == true)
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.Yes;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.Att14a.StatementII = StatementIIEnum.No;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Izjava 2", ex);
            }
        }
        #endregion
    }
}
