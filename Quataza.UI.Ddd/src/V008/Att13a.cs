/*
 * Binds a page for one return attachment to the document held in Root. The attachment object feeds
 * the header labels, its TableA list feeds the editable member grid, and its TableB object feeds
 * the rows of the average-rate table. BindControls needs Root to be set first, and EndEdit writes
 * pending edits back into those same objects.
 */
#region Using directives

using System;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddd.V008;

#endregion

namespace Quataza.UI.Ddd.V008
{
    /// <summary>
    /// User control: attachment 13a
    /// </summary>
    public partial class Att13a : BaseFormControl, IDocumentContainerControl
    {
        public Att13a()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                Root r = (Root)Root;
                // Returns the same attachment object that BindControls gives to Att13aBS.
                return (DocumentBaseClass)r.Envelope.Body.DDD_DDD.Att13a;
            }
        }

        #endregion

        /// <summary>
        /// BindControls: bind controls with root object
        /// </summary>
        public override void BindControls()
        {
            Root r = (Root)Root;
            Att13aBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a;
            Att13aTableABS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableA;
            Att13aTableBBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13a.TableB;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid pushes its active cell edit into TableA first, so the EndEdit calls that
            // follow also commit that last typed value.
            this.silGrid1.UpdateData();
            this.Att13aBS.EndEdit();
            this.Att13aTableABS.EndEdit();
            this.Att13aTableBBS.EndEdit();
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void silLabel16_Click(object sender, EventArgs e)
        {

        }
    }
}
