/*
 * Shows the Att08 section of the loaded document as four editable grids under bound heading
 * labels. BindControls must run once Root holds the document; it points each table's binding
 * source at its list and the header source at the section itself. EndEdit writes pending grid
 * edits back into those lists.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att08 : BaseFormControl, IDocumentContainerControl
    {
        public Att08()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // The named labels are the headings of tables B, C and D, so printed output splits
            // before each of those tables.
            return new CustomSplitPrintHandler(false, new[] { "silLabel2", "silLabel4", "silLabel6" });
        }

        #region IDocumentControl Members

        public override void BindControls()
        {
            Root r = (Root)Root;
            Att08TableA.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08TableD.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableD;
            Att08BS.DataSource = r.Envelope.Body.DOD_DDPO.Att08;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Grids commit cells still being edited first, so the binding sources' EndEdit below
            // sees the latest values.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            Att08TableA.EndEdit();
            Att08TableB.EndEdit();
            Att08TableC.EndEdit();
            Att08TableD.EndEdit();
            Att08BS.EndEdit();
        }

        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att08; }
        }

        #endregion
    }
}
