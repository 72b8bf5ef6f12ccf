/*
 * Binds this control to the Att13 section of the loaded Root: BindControls points both binding
 * sources at it and its Table, then makes sure one row exists for each standard type. The grid
 * handlers keep the descriptions and the delete command locked on standard rows. EndEdit pushes
 * pending grid edits back into the bound objects. Both Document getters reach the same Att13
 * object, but only the public one returns null when Root is null.
 */
namespace Quataza.UI.Ddpo.V008 {
	public partial class Att13 : Quataza.UI.Common.BaseFormControl {
		public Att13() {
			InitializeComponent();
		}

		public Quataza.Common.DocumentBaseClass Document { get { return Root == null ? null : ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13; } }

		/// <summary>
		/// Returns early when a row of this type already exists, so calling BindControls again adds
		/// no duplicates; otherwise the row goes at index (int)type - 1, e.g. a type whose value is
		/// 3 lands at index 2.
		/// </summary>
		private void AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum type) {
			foreach (Classes.Ddpo.V008.Att13.RowData rowData in ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table)
				if (rowData.Type == type)
					return;
			Classes.Ddpo.V008.Att13.RowData newRecord = new Classes.Ddpo.V008.Att13.RowData();
			newRecord.Type = type;
			((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, newRecord);
		}

		/// <summary>
		/// Root must already be set, since it is cast and dereferenced without a check.
		/// </summary>
		public override void BindControls() {
			Quataza.Classes.Ddpo.V008.Root root = (Classes.Ddpo.V008.Root)Root;
			att13BS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13;
			tableBS.DataSource = ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13.Table;
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType2);
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType3);
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType4);
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType5);
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType6);
			AddType(Quataza.Classes.Ddpo.V008.Att13.TypeEnum.StandardType7);
		}

		public override void EndEdit() {
			base.EndEdit();
			// Commits the active grid cell into its row object first, so the binding sources then
			// end edit on current values.
			silGrid1.UpdateData();
			att13BS.EndEdit();
			tableBS.EndEdit();
		}

		private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e) {
			// Only CustomType rows may be renamed; blocking activation keeps standard
			// descriptions fixed.
			if (e.Cell.Column.Key == "TypeDescription" && ((Classes.Ddpo.V008.Att13.RowData)e.Cell.Row.ListObject).Type != Classes.Ddpo.V008.Att13.TypeEnum.CustomType)
				e.Cancel = true;
		}

		private void silGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
			// A changed multi-line description can change the row's height, so the row is
			// re-sized.
			if (e.Cell.Column.Key == "TypeDescription")
				e.Cell.Row.PerformAutoSize();
		}

		private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e) {
			// Cancelling keeps the delete command off for standard rows, so only CustomType rows
			// can be removed.
			if (((Classes.Ddpo.V008.Att13.RowData)silGrid1.ActiveRow.ListObject).Type != Classes.Ddpo.V008.Att13.TypeEnum.CustomType) {
				e.Cancel = true;
				silDeleteGridLine1.Enabled = false;
			}
		}
	}

	partial class Att13 : Quataza.UI.Common.Interfaces.IDocumentContainerControl {
		#region IDocumentContainerControl
		Quataza.Common.DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document { get { return ((Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att13; } }
		#endregion
	}
}
