/*
 * Points the page's three grid binding sources and its page-level binding source at the matching
 * parts of the loaded document, then pushes pending edits back into those objects on request.
 * BindControls sets the sources, and EndEdit commits edits so the document reflects the screen
 * before it is read.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att09 : BaseFormControl, IDocumentContainerControl
    {
        public Att09()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // Print output is split at the three table heading labels, which are referred to by
            // their control names.
            return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
        }

        public override void BindControls()
        {
            var root = ((Root)Root);
            Att09TableA.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableA;
            Att09TableB.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableB;
            Att09TableC.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableC;
            Att09BS.DataSource = root.Envelope.Body.DDD_DDD.Att09;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits each grid's pending cell edit to its bound row before the binding sources
            // end their current edits.
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            silGrid1.UpdateData();

            Att09TableA.EndEdit();
            Att09TableB.EndEdit();
            Att09TableC.EndEdit();
            Att09BS.EndEdit();
        }

        public DocumentBaseClass Document
        {
            // Returns the same object that BindControls assigned to Att09BS.
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att09; }
        }

        private void silLabel4_Click(object sender, EventArgs e)
        {

        }
    }
}
