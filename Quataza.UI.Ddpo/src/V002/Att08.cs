/*
 * Shows the Att08 section of a loaded document in four editable grids with bound heading labels.
 * BindControls swaps the design-time type sources for the live tables from Root, and EndEdit
 * commits pending edits back to them.
 */
using System.Windows.Forms;

using Quataza.Common;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.UI.Ddpo.V002
{
	public partial class Att08 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{

		public Att08() : base()
		{
			InitializeComponent();
		}

		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			// The print split points are the TableB, TableC and TableD heading labels, looked up
			// by control name, so renaming those labels changes printing.
			return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
		}

		public override void BindControls()
		{
			Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root)Root;

			this.Att08TableA.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableA;
			this.Att08TableB.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableB;
			this.Att08TableC.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableC;
			this.Att08TableD.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableD;
			this.Att08BS.DataSource = root.Envelope.Body.DOD_DDPO.Att08;
		}

		public override void EndEdit()
		{
			// prisili vse gride in bindingsourcesu da naredijo end edit
			base.EndEdit();
			// Grids flush their active cell edits first, then the binding sources commit, so typed
			// values reach the document objects.
			this.silGrid1.UpdateData();
			this.silGrid2.UpdateData();
			this.silGrid3.UpdateData();
			this.silGrid4.UpdateData();
			this.Att08TableA.EndEdit();
			this.Att08TableB.EndEdit();
			this.Att08TableC.EndEdit();
			this.Att08TableD.EndEdit();
			this.Att08BS.EndEdit();
		}

		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				return ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att08;
			}
		}

	}
}
