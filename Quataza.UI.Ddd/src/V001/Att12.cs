/*
 * Shows the return's rental and rights-transfer section as two six-row tables: this part points
 * the three binding sources at the loaded document, and EndEdit commits pending edits from all
 * three.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V001
{
    public partial class Att12 : BaseFormControl, IDocumentContainerControl
    {
        public Att12()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            Att0012BS.EndEdit();
            Att12TableA.EndEdit();
            Att12TableB.EndEdit();
        }

        public override void BindControls()
        {
            // The cast throws if Root is not this version's Root type.
            Classes.Ddd.V001.Root docs = (Classes.Ddd.V001.Root)Root;

            // The designer gave these sources only types; here they get the live section and its
            // two table objects.
            Att0012BS.DataSource = docs.Envelope.Body.DDD_DDD.Att12;
            Att12TableA.DataSource = docs.Envelope.Body.DDD_DDD.Att12.TableA;
            Att12TableB.DataSource = docs.Envelope.Body.DDD_DDD.Att12.TableB;
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get
            {
                // Returns the same section object that BindControls gives to Att0012BS.
                return ((Classes.Ddd.V001.Root)Root).Envelope.Body.DDD_DDD.Att12;
            }
        }

        #endregion

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void silLabel5_Click(object sender, EventArgs e)
        {

        }
    }
}
