/*
 * Binds the annex page's three binding sources to the annex object inside the loaded return, then
 * commits pending edits back to it. BindControls points the header source at the annex and the two
 * table sources at its TableA and TableB. EndEdit flushes the grid before the sources.
 */
using System.Windows.Forms;

using Quataza.Classes.Ddd.V009;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddd;

namespace Quataza.UI.Ddd.V009 {
	public partial class Att13a : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl {
		public Att13a() {
			InitializeComponent();
		}

		DocumentBaseClass IDocumentContainerControl.Document {
			// Root must hold a Root instance, or this cast throws.
			get { return ((Root) this.Root).Envelope.Body.DDD_DDD.Att13a; }
		}

		public override void BindControls() {
			var att13aRoot = (Root) this.Root;
			this.Att13aBS.DataSource = ((Root) this.Root).Envelope.Body.DDD_DDD.Att13a;
			this.Att13aTableABS.DataSource = ((Root) this.Root).Envelope.Body.DDD_DDD.Att13a.TableA;
			this.Att13aTableBBS.DataSource = ((Root) this.Root).Envelope.Body.DDD_DDD.Att13a.TableB;
		}
		
		public override void EndEdit() {
			base.EndEdit();
			// The grid bound to the table A source writes its pending cell edits first, so the
			// EndEdit calls below commit rows that already include them.
			this.silGrid1.UpdateData();
			this.Att13aBS.EndEdit();
			this.Att13aTableABS.EndEdit();
			this.Att13aTableBBS.EndEdit();
		}

		private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e) {
		}
	}
}
