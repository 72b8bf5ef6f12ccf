/*
 * Binds the Att15 part of a V008 Root document to the form through three binding sources: one for
 * Att15 itself and one each for its TableAStatements and TableBStatements lists. BindControls must
 * run after Root is assigned, and EndEdit commits all three sources after the base class. A
 * checkbox controls whether the year editor can be used, and clears the year when the box is
 * unchecked.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V008
{
    public partial class Att15 : BaseFormControl, IDocumentContainerControl
    {
        public Att15()
        {
            this.InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null until a Root is assigned. The explicit interface property below
                // reads the same object but has no such check.
                if (this.Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DDD_DDD.Att15;
                }
                return null;
            }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)this.Root).Envelope.Body.DDD_DDD.Att15; }
        }

        public override void BindControls()
        {
            Root root = (Root)Root;
            this.att15BS.DataSource = root.Envelope.Body.DDD_DDD.Att15;
            this.izjavaIIABS.DataSource = root.Envelope.Body.DDD_DDD.Att15.TableAStatements;
            this.izjavaIIBBS.DataSource = root.Envelope.Body.DDD_DDD.Att15.TableBStatements;
            // Sets the starting state from the stored IsI value, because the CheckedChanged
            // handler only reacts to later changes.
            this.tbIzjavaIYear.Enabled = root.Envelope.Body.DDD_DDD.Att15.IsI;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            this.att15BS.EndEdit();
            this.izjavaIIABS.EndEdit();
            this.izjavaIIBBS.EndEdit();
        }

        #region Custom

        private void silLabel6_CheckedChanged(object sender, EventArgs e)
        {
            this.tbIzjavaIYear.Enabled = this.silLabel6.Checked;

            // Clearing the text when the box is unchecked means a year entered earlier does not
            // stay in the editor once the option is off.
            if (!this.tbIzjavaIYear.Enabled)
            {
                this.tbIzjavaIYear.Text = null;
            }
        }
        #endregion
    }
}
