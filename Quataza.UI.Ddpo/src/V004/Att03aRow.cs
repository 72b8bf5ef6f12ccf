/*
 * A user control that edits one RowData through two grids (resources and obligations to
 * resources), read-only total boxes, a date editor and two pairs of check boxes that behave as
 * either-or choices. Assigning Row rebinds every binding source, adds any missing fixed type rows,
 * and then sets the check boxes from the row's enum values. The check box handlers write the
 * chosen enum back to the row and re-sync both boxes, and a flag for each pair stops the change
 * events that this sync itself raises. Callers should call EndEdit before reading the row, so that
 * grid edits are committed; deletion is confirmed with the user and then raised as DeleteRow.
 */
using System;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V004.Att03a;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V004
{
	public partial class Att03aRow : UserControl
	{
		RowData _row;
		public Att03aRow()
		{
			InitializeComponent();
			// Replaces the footer caption the designer set on each grid's band with the numbered
			// form of the caption.
			silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
			silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
		}

		public RowData Row
		{
			get
			{
				return _row;
			}
			set
			{
				_row = value;
				// Every assignment rebinds everything; assigning null throws at _row.Resource in
				// BindControls.
				BindControls();
			}
		}

		private void BindControls()
		{
			// Data sources are set first, because the type rows and the check box sync that follow
			// read from the same row.
			tableResourceBS.DataSource = _row.Resource;
			tableObligationResourceBS.DataSource = _row.ObligationToResource;
			totalSumBS.DataSource = _row.TotalSum;
			rowBS.DataSource = _row;

			// Ensures resource types 1 to 7 and obligation types 9 and 10; types already present
			// are kept, so rebinding the same row adds no duplicates.
			AddTypeToResource(ResourceTypeEnum.Type1);
			AddTypeToResource(ResourceTypeEnum.Type2);
			AddTypeToResource(ResourceTypeEnum.Type3);
			AddTypeToResource(ResourceTypeEnum.Type4);
			AddTypeToResource(ResourceTypeEnum.Type5);
			AddTypeToResource(ResourceTypeEnum.Type6);
			AddTypeToResource(ResourceTypeEnum.Type7);
			AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type9);
			AddTypeToObligationToResource(ObligationToResourceTypeEnum.Type10);

			ConfigureFormRelatingToControls();
			ConfigureFormTransformation();
		}

		/// <summary>
		/// Scans for an existing row of the type and, only if none exists, inserts one at index
		/// (int)type - 1, which keeps the rows in enum order. For example, with [Type1, Type3]
		/// present, adding Type2 calls Insert(1) and gives [Type1, Type2, Type3]. The calls run in
		/// ascending order, so each earlier type is already in place when the index is used.
		/// </summary>
		private void AddTypeToResource(ResourceTypeEnum type)
		{
			foreach (RowResourceData rr in _row.Resource)
			{
				if (rr.Type == type)
				{
					return;
				}
			}
			
			var iR = new RowResourceData();

			iR.Type = type;
			_row.Resource.Insert((int)type - 1, iR);
		}

		/// <summary>
		/// Same scan-then-insert scheme, placing the row at the enum's numeric value minus one.
		/// </summary>
		private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
		{
			foreach (RowObligationToResourceData rr in _row.ObligationToResource)
			{
				if (rr.Type == type)
				{
					return;
				}
			}

			var iR = new RowObligationToResourceData();

			iR.Type = type;
			_row.ObligationToResource.Insert((int)type - 1, iR);
		}

		/// <summary>
		/// Each grid first commits its active cell with UpdateData, and then each binding source
		/// pushes its pending edits into the bound objects.
		/// </summary>
		public void EndEdit()
		{
			silGrid1.UpdateData();
			silGrid2.UpdateData();
			
			att3aBS.EndEdit();
			tableResourceBS.EndEdit();
			tableObligationResourceBS.EndEdit();
			rowBS.EndEdit();
			totalSumBS.EndEdit();
		}

		public bool ShowDeleteButton
		{
			get
			{
				return btnDelete.Visible;
			}
			set
			{
				btnDelete.Visible = value;
			}
		}

		public event EventHandler DeleteRow;

		/// <summary>
		/// Called only after the user confirms in btnDelete_Click; the handler of DeleteRow does
		/// the actual removal.
		/// </summary>
		protected virtual void OnDeleteRow()
		{
			if (DeleteRow != null)
			{
				DeleteRow(this, EventArgs.Empty);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DialogResult answer = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (answer == DialogResult.Yes)
			{
				OnDeleteRow();
			}
		}

		/// <summary>
		/// Set while ConfigureFormRelatingToControls writes Checked, so the CheckedValueChanged
		/// events this raises do not write the row again or recurse.
		/// </summary>
		bool _changingFormRelatingTo = false;
		private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormRelatingTo)
			{
				return;
			}

			try
			{
				// Unchecking either box sets None, so the re-sync leaves at most one of the two
				// boxes checked.
				if (cbRemainingProperty.Checked)
				{
					Row.FormRelatingToType = global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.RemainingProperty;
				}
				else
				{
					Row.FormRelatingToType = global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.None;
				}

				ConfigureFormRelatingToControls();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
			}
		}

		private void cbTransferredProperty_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormRelatingTo)
			{
				return;
			}

			try
			{
				if (cbTransferredProperty.Checked)
				{
					Row.FormRelatingToType = global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.TransferredProperty;
				}
				else
				{
					Row.FormRelatingToType = global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.None;
				}

				ConfigureFormRelatingToControls();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
			}
		}

		private void ConfigureFormRelatingToControls()
		{
			if (!_changingFormRelatingTo)
			{
				_changingFormRelatingTo = true;
				try
				{
					// A value outside these three cases leaves both boxes as they are, whereas
					// ConfigureFormTransformation clears them in its default case.
					switch (Row.FormRelatingToType)
					{
						case global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.None:
							cbRemainingProperty.Checked = false;
							cbTransferredProperty.Checked = false;
							break;
						case global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.RemainingProperty:
							cbRemainingProperty.Checked = true;
							cbTransferredProperty.Checked = false;
							break;
						case global::Quataza.Classes.Ddpo.V004.Att03a.FormRelatingToTypeEnum.TransferredProperty:
							cbRemainingProperty.Checked = false;
							cbTransferredProperty.Checked = true;
							break;
					}
				}
				finally
				{
					_changingFormRelatingTo = false;
				}
			}
		}

		private void silGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
				Infragistics.Win.UltraWinGrid.UltraGrid silG = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
				if (silG.ActiveCell != null)
				{
					// Column index 2 is the last editable column, because the column after it is
					// ActivateOnly. Pressing Tab there on the last row leaves edit mode without
					// cancelling, so the typed value is committed before focus leaves the grid.
					if ((silG.ActiveCell.Row.Index == silG.Rows.Count - 1) && (silG.ActiveCell.Column.Index == 2))
					{
						silG.ActiveCell.EditorResolved.ExitEditMode(false, true);
					}
				}
			}
		}

		/// <summary>
		/// Guard for the transformation pair, following the same pattern as
		/// _changingFormRelatingTo.
		/// </summary>
		bool _changingFormTransformation = false;
		private void cbTransformationJoin_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormTransformation)
			{
				return;
			}

			try
			{
				if (cbTransformationJoin.Checked)
				{
					Row.TransformationType = TransformationTypeEnum.Join;
				}
				else
				{
					Row.TransformationType = global::Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.None;
				}

				ConfigureFormTransformation();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri združitve ali delitve.", ex);
			}
		}

		private void cbTransformationSegmentation_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormTransformation)
			{
				return;
			}

			try
			{
				if (cbTransformationSegmentation.Checked)
				{
					Row.TransformationType = TransformationTypeEnum.Segmentation;
				}
				else
				{
					Row.TransformationType = global::Quataza.Classes.Ddpo.V004.Att03a.TransformationTypeEnum.None;
				}

				ConfigureFormTransformation();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri združitve ali delitve.", ex);
			}
		}

		private void ConfigureFormTransformation()
		{
			if (!_changingFormTransformation)
			{
				_changingFormTransformation = true;
				try
				{
					switch (Row.TransformationType)
					{
						case TransformationTypeEnum.None:
							cbTransformationJoin.Checked = false;
							cbTransformationSegmentation.Checked = false;
							break;
						case TransformationTypeEnum.Join:
							cbTransformationJoin.Checked = true;
							cbTransformationSegmentation.Checked = false;
							break;
						case TransformationTypeEnum.Segmentation:
							cbTransformationJoin.Checked = false;
							cbTransformationSegmentation.Checked = true;
							break;
						default:
							cbTransformationJoin.Checked = false;
							cbTransformationSegmentation.Checked = false;
							break;
					}
				}
				finally
				{
					_changingFormTransformation = false;
				}
			}
		}
	}
}
