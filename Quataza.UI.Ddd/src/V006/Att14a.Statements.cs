/*
 * Keeps the ownership-change statement checkboxes, their detail panels and grids, and the filing
 * document's StatementI and StatementII values in step. Ticking a sub-option unticks the options
 * it conflicts with and ticks the parent statement. Unticking a sub-option disables its entry area
 * and swaps in empty detail data. Every sub-option handler ends in CheckSpremembaStatusaValues,
 * which copies all checkbox states and the four binding-source objects into the document. While
 * _isLoading is set, the handlers still cascade on the controls but no longer write to the
 * document or discard entered details.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using System;

namespace Quataza.UI.Ddd.V006
{
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        #region Private
        private void cbIzjava1Priloga_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the parent unticks every sub-option. Each box that actually changes runs
            // its own handler, so its detail data is reset and the document is rewritten before
            // the lines below run.
            if (!cbIzjava1Priloga.Checked)
            { cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbNovaKapitalska.Checked = false; }
            // Skipped while loading, so filling the controls from a loaded document does not write
            // back into it.
            if (!_isLoading)
            {
                Quataza.Classes.Ddd.V006.Root docRoot = (Quataza.Classes.Ddd.V006.Root)Root;
                if (cbIzjava1Priloga.Checked)
                {
                    docRoot.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    docRoot.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
            }
        }

        private void cbIzjava1IzbrisIzRegistra_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (cbIzjava1IzbrisIzRegistra.Checked)
                {
                    // Deletion excludes every other option. Each box cleared here runs its own
                    // handler, which disables its entry area and resets its data before the parent
                    // is ticked.
                    cbPripojitevKapitalska.Checked = cbNovaKapitalska.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                    // Ticking a sub-option always ticks the parent statement. The parent's own
                    // handler then stores Statement1Att14a = true.
                    cbIzjava1Priloga.Checked = true;
                }

                CheckSpremembaStatusaValues();
            }
        }

        private void cbNovaKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (cbNovaKapitalska.Checked)
                {
                    // Clearing the other boxes first means their handlers run
                    // CheckSpremembaStatusaValues while this box is already checked. The final
                    // call below then records the settled state.
                    cbPripojitevKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenosPravna.Checked =cbPrenos.Checked = false;
                    cbIzjava1Priloga.Checked = true;
                    silPanel2.Enabled = true;
                }
                else
                {
                    silPanel2.Enabled = false;
                    // Entered details are replaced with an empty TransferData only on user action,
                    // so a document being loaded keeps its data.
                    if (!_isLoading)
                    {
                        // Swapping the DataSource discards what was typed in silPanel2.
                        // CheckSpremembaStatusaValues then stores this empty object as
                        // StatusnoPreoblikovanjeDetails.
                        transferData1BS.DataSource = new Quataza.Classes.Ddd.V006.Att14a.TransferData();
                    }
                }
                CheckSpremembaStatusaValues();
            }
        }

        private void cbPripojitevKapitalska_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (cbPripojitevKapitalska.Checked)
                {
                    // Same exclusion as the other options. Merger and reorganisation into a new
                    // company can never both stay ticked.
                    cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPrenos.Checked = cbPrenosPravna.Checked = false;
                    cbIzjava1Priloga.Checked = true;
                    silPanel3.Enabled = true;
                }
                else
                {
                    silPanel3.Enabled = false;
                    if (!_isLoading)
                    {
                        transferData2BS.DataSource = new Quataza.Classes.Ddd.V006.Att14a.TransferData();
                    }
                }
                CheckSpremembaStatusaValues();
            }
        }

        private void cbPrenos_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (cbPrenos.Checked)
                {
                   // cbPrenosPravna is not cleared, so transfer to persons and transfer to legal
                   // entities can both be ticked. For example, ticking cbPrenos while
                   // cbPrenosPravna is ticked leaves both set, and both IsPrenosFizicna and
                   // IsPrenosPravna are stored as true.
                   cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked = false;
                    cbIzjava1Priloga.Checked = gridTranferData1.Enabled  = true;
                }
                else
                {
                    gridTranferData1.Enabled = false;
                    if (!_isLoading)
                    {
                        // Resets the persons grid to an empty TableTransferData. It becomes
                        // PrenosFizicnaDetails on the next sync.
                        transferDataTableBS1.DataSource = new Quataza.Classes.Ddd.V006.Att14a.TableTransferData();
                    }
                }

                CheckSpremembaStatusaValues();
            }
        }

        private void cbPrenosPravna_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (cbPrenosPravna.Checked)
                {
                    // cbPrenos is left as it is, mirroring cbPrenos_CheckedChanged.
                    cbNovaKapitalska.Checked = cbIzjava1IzbrisIzRegistra.Checked = cbPripojitevKapitalska.Checked  = false;
                    cbIzjava1Priloga.Checked = gridTransferData2.Enabled = true;
                }
                else
                {
                    gridTransferData2.Enabled = false;
                    if (!_isLoading)
                    {
                        transferDataTableBS2.DataSource = new Quataza.Classes.Ddd.V006.Att14a.TableTransferData();
                    }
                }

                CheckSpremembaStatusaValues();
            }
        }

        /// <summary>
        /// Single point that writes the whole StatementI block. Every boolean is set from its
        /// checkbox, and every details property is set from its binding source. This holds whether
        /// or not its option is ticked, so an unticked option carries the empty object its handler
        /// installed.
        /// </summary>
        private void CheckSpremembaStatusaValues()
        {
            // Without this guard, the cascade of CheckedChanged events raised while controls are
            // filled would overwrite the document being loaded.
            if (_isLoading)
                return;
            try
            {
                Quataza.Classes.Ddd.V006.Root roots = (Quataza.Classes.Ddd.V006.Root)Root;

                if (cbIzjava1Priloga.Checked)
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.Statement1Att14a = false;
                }
                if (cbIzjava1IzbrisIzRegistra.Checked)
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsIzbrisPodjetja = false;
                }

                if (cbNovaKapitalska.Checked)
                { 
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsStatusnoPreoblikovanje = false;
                }
                if (cbPripojitevKapitalska.Checked)
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanje = false;
                }
                if (cbPrenos.Checked)
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosFizicna = false;
                }
                if (cbPrenosPravna.Checked)
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = true;
                }
                else
                {
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementI.IsPrenosPravna = false;
                }

                // The casts require each binding source to hold exactly the matching detail type.
                // A failed cast or a missing document node is caught below and reported instead of
                // escaping the event handler.
                roots.Envelope.Body.DDD_DDD.Att14a.StatementI.StatusnoPreoblikovanjeDetails = (Quataza.Classes.Ddd.V006.Att14a.TransferData)transferData1BS.DataSource;
                roots.Envelope.Body.DDD_DDD.Att14a.StatementI.NiStatusnoPreoblikovanjeDetails = (Quataza.Classes.Ddd.V006.Att14a.TransferData)transferData2BS.DataSource;
                roots.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosFizicnaDetails = (Quataza.Classes.Ddd.V006.Att14a.TableTransferData)transferDataTableBS1.DataSource;
                roots.Envelope.Body.DDD_DDD.Att14a.StatementI.PrenosPravnaDetails = (Quataza.Classes.Ddd.V006.Att14a.TableTransferData)transferDataTableBS2.DataSource;


            }
            catch (Exception ex)
            {
                // Errors are reported through ErrorHandlerUI and the method returns. Properties
                // assigned before the failure keep their new values.
                ErrorHandlerUI.HandleError("UIError", "Izjava1.", ex);
            }
        }

        private void cbIzjava2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Quataza.Classes.Ddd.V006.Root roots = (Quataza.Classes.Ddd.V006.Root)Root;

                if (cbIzjava2.Checked)
                {
                    // The checkbox maps to a two-value enum. A tick stores Yes and no tick
                    // stores No, so unticking never leaves the value unset.
                    roots.Envelope.Body.DDD_DDD.Att14a.StatementII = Quataza.Classes.Ddd.V006.Att14a.StatementIIEnum.Yes;
                }
                else 
                { 
                  roots.Envelope.Body.DDD_DDD.Att14a.StatementII = Quataza.Classes.Ddd.V006.Att14a.StatementIIEnum.No; 
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Izjava 2", ex);
            }
           
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components container, which is null when the designer
            // added no components, before the base control disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
