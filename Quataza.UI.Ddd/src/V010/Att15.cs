using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using System;
using System.Windows.Forms;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V010
{
    public partial class Att15 : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
    {
        public Att15()
        {
            this.InitializeComponent();
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null while Root is unset.
                if (this.Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DDD_DDD.Att15;
                }

                return null;
            }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return this.Document;
            }
        }
        #endregion IDocumentContainerControl Members

        public override void BindControls()
        {
            var root = (Root)this.Root;

            att15BS.DataSource = root.Envelope.Body.DDD_DDD.Att15;
            izjavaIIABS.DataSource = root.Envelope.Body.DDD_DDD.Att15.TableAStatements;
            izjavaIIBBS.DataSource = root.Envelope.Body.DDD_DDD.Att15.TableBStatements;

            // Gives the year box the right starting state when the page is bound.
            tbIzjavaIYear.Enabled = root.Envelope.Body.DDD_DDD.Att15.IsI;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Writes pending control values into the Att15 data before the sources holding tables
            // A and B.
            this.att15BS.EndEdit();

            this.izjavaIIABS.EndEdit();

            this.izjavaIIBBS.EndEdit();
        }

        private void silLabel6_CheckedChanged( object sender, EventArgs e )
        {
            tbIzjavaIYear.Enabled = silLabel6.Checked;

            if( !tbIzjavaIYear.Enabled )
            {
                tbIzjavaIYear.Text = null;
            }
        }

        private void silCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            // Sends a Tab keystroke so focus moves to the next control after a checkbox is
            // clicked.
            SendKeys.Send( "{TAB}" );
        }
    }
}
