/*
 * Att08 binds three editable grids and several labels to the Att08 node of the loaded document,
 * replacing the designer's type-only data sources with live objects in BindControls. EndEdit
 * pushes pending grid edits into those sources.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att08 : BaseFormControl, IDocumentContainerControl
    {
        public Att08()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // The control names must match the table heading labels; renaming those controls
            // silently breaks this lookup.
            return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
        }

        public override void BindControls()
        {
            // The cast throws if Root is not a Root.
            Root r = (Root)Root;
            Att08TableA.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = r.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08BS.DataSource = r.Envelope.Body.DOD_DDPO.Att08;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Grids flush cell edits first, so the binding-source EndEdit calls below commit them.
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            silGridC.UpdateData();
            Att08TableA.EndEdit();
            Att08TableB.EndEdit();
            Att08TableC.EndEdit();
            Att08BS.EndEdit();
        }

        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att08; }
        }

    }
}
