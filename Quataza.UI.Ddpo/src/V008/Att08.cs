/*
 * Shows the Att08 part of the loaded Root document as a scrolling form with header labels and
 * three editable grids, one per table A, B and C. BindControls points each binding source at its
 * part of Root, EndEdit writes pending edits back, and Document returns that same Att08 object, so
 * Root must be set before any of these is called.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V008;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V008 {
    public partial class Att08 : BaseFormControl, IDocumentContainerControl {
        public Att08() {
            InitializeComponent();
        }

        #region IPrintControl Members

        public override IPrintHandler GetPrintHandler() {
            // These strings must equal the designer Name values of the headings over tables C, A
            // and B, so renaming a label means changing it here too.
            string[] printLabels = { "silLabel2", "silLabel4", "silLabel6" };
            bool printEmptyLines = false;
            return new CustomSplitPrintHandler(printEmptyLines, printLabels);
        }

        #endregion

        #region IControl Members

        public override void BindControls() {
            var root = (Root)Root;
            Att08TableA.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08BS.DataSource = root.Envelope.Body.DOD_DDPO.Att08;
        }
        public override void EndEdit() {
            base.EndEdit();
            // Each grid first pushes its pending cell edit into its binding source, so the EndEdit
            // calls that follow commit that value too.
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            silGridC.UpdateData();
            Att08TableA.EndEdit();
            Att08TableB.EndEdit();
            Att08TableC.EndEdit();
            Att08BS.EndEdit();
        }
        #endregion

        #region IDocumentContainerControl Members

        public Quataza.Common.DocumentBaseClass Document {
            get { return ((Root) Root).Envelope.Body.DOD_DDPO.Att08; }
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
