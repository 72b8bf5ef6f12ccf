/*
 * Shows the Att08 object of the loaded root document, with one grid for each of its three tables.
 * BindControls swaps the designer's type-only data sources for live objects, so no data appears
 * until it runs. EndEdit writes pending grid edits back, and Document returns the same Att08
 * object.
 */
using System.Windows.Forms;

using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att08 : BaseFormControl, IDocumentContainerControl
    {
        public Att08()
            : base()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // The names are the heading labels of tables C, A and B, which the print handler uses
            // as split points.
            return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
        }

        public override void BindControls()
        {
            Root r = (Root)this.Root;
            Att08TableA.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08BS.DataSource = r.Envelope.Body.DOD_DDPO.Att08;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grids commit pending cell edits first, so that the binding sources' EndEdit
            // calls below include them.
            this.silGrid3.UpdateData();
            this.silGrid4.UpdateData();
            this.silGridC.UpdateData();
            this.Att08TableA.EndEdit();
            this.Att08TableB.EndEdit();
            this.Att08TableC.EndEdit();
            this.Att08BS.EndEdit();
        }

        #region IDocumentContainerControl Members

        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att08; }
        }

        #endregion
    }
}
