/*
 * A user control that edits one row of reserve data. Setting Row points the four binding sources
 * at the row and its Resource, ObligationToResource and TotalSum members. It then adds a blank
 * entry for each fixed resource and obligation type the row lacks, and sets both checkbox pairs
 * from the row's enum fields. The checkbox handlers write the chosen enum back to the row and call
 * a Configure method, which resets both boxes of the pair under a guard flag. The owner must call
 * EndEdit before reading the row, so that cell edits still open in the grids reach the bound
 * objects.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V007;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att03aRow : UserControl
    {
        public Att03aRow()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace the "Skupaj" footer captions
            // set there.
            silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
            silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
        }

        Quataza.Classes.Ddpo.V007.Att03a.RowData _row;
        public Quataza.Classes.Ddpo.V007.Att03a.RowData Row
        {
            get { return _row; }
            set
            {
                // A null value throws, because BindControls reads _row's members without a check.
                _row = value;
                BindControls();
            }
        }

		private void BindControls()
		{
			tableResourceBS.DataSource = _row.Resource;
			tableObligationResourceBS.DataSource = _row.ObligationToResource;
			totalSumBS.DataSource = _row.TotalSum;
			rowBS.DataSource = _row;

			// Each call adds an entry only when its type is missing. Binding the same row again
			// therefore adds nothing. The calls go in ascending type order so that earlier
			// positions are filled before later inserts.
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type1);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type2);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type3);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type4);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type5);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type6);
			AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum.Type7);

			AddTypeToObligationToResource(Quataza.Classes.Ddpo.V007.Att03a.ObligationToResourceTypeEnum.Type9);
			AddTypeToObligationToResource(Quataza.Classes.Ddpo.V007.Att03a.ObligationToResourceTypeEnum.Type10);
        
			// Both Configure calls must come after rowBS gets the new row, since they read Row to
			// decide which boxes to check.
			ConfigureFormRelatingToControls();

			ConfigureFormTransformation();
		}

		/// <summary>
		/// Preveri če osnovni seznam že ima nek tip, če ga nima ga doda in je potrebno!
		/// </summary>
		/// <param name="type"></param>
		private void AddTypeToResource(Quataza.Classes.Ddpo.V007.Att03a.ResourceTypeEnum type)
		{
			// This is a linear scan; the first entry with a matching Type ends the method without
			// change.
			foreach (Quataza.Classes.Ddpo.V007.Att03a.RowResourceData item in _row.Resource)
			{
				if (item.Type==type)
				{
					return;
				}
			}
			//vstavim v Row glede na način, ki ga potebuje! 
			Quataza.Classes.Ddpo.V007.Att03a.RowResourceData add = new Quataza.Classes.Ddpo.V007.Att03a.RowResourceData();
			add.Type = type;
			// The entry goes at position (int)type - 1 so that the list follows enum order. The
			// index must lie within the list's current count, or the insert fails.
			_row.Resource.Insert((int)type - 1, add);
		}

		private void AddTypeToObligationToResource(Quataza.Classes.Ddpo.V007.Att03a.ObligationToResourceTypeEnum type)
		{
			foreach (Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData item in _row.ObligationToResource)
			{
				if (item.Type == type)
				{
					return;
				}
			}
			//vstavim v Row glede na način, ki ga potebuje! 
			Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData add = new Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData();
			add.Type = type;
			// This follows the same position rule as AddTypeToResource, using the obligation enum
			// value.
			_row.ObligationToResource.Insert((int)type - 1, add);
		}

        public void EndEdit()
        {
            // UpdateData first pushes any cell still in edit mode into its bound object. Ending
            // the binding-source edits before this would leave that value uncommitted.
            silGrid1.UpdateData();
			silGrid2.UpdateData();
			
			att3aBS.EndEdit();
            tableResourceBS.EndEdit();
			tableObligationResourceBS.EndEdit();
            rowBS.EndEdit();
			totalSumBS.EndEdit();
        }

		#region Pogoji za brisanje povprečnin z delovne površine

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

		#endregion

		#region DeleteRow

		/// <summary>
		/// Event told when Delete button is pressed
		/// </summary>
		public event EventHandler DeleteRow;

		/// <summary>
		/// Rise a DeleteRow event
		/// </summary>
		protected virtual void OnDeleteRow()
		{
			// With no subscribers, pressing the button and confirming does nothing.
			if (DeleteRow != null)
			{
				DeleteRow(this, EventArgs.Empty);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DialogResult dgrResult = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Only Yes raises DeleteRow; No leaves the data untouched.
			if (dgrResult == DialogResult.Yes)
			{
				OnDeleteRow();
			}
		}

		#endregion

		/// <summary>
		/// This is true while ConfigureFormRelatingToControls sets the boxes, so the handlers those
		/// assignments raise return at once instead of writing to Row.
		/// </summary>
		private bool _changingFormRelatingTo = false;
		private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormRelatingTo)
			{
				return;
			}

			try
			{
				// Trace: remaining is checked and the user checks transferred, so Row becomes
				// TransferredProperty. Configure then unchecks remaining, and that handler returns
				// because of the flag. Without the flag it would reset Row to None.
				if (cbRemainingProperty.Checked)
				{
					Row.FormRelatingToType = Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.RemainingProperty;
				}
				else
				{
					Row.FormRelatingToType = Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.None;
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
					Row.FormRelatingToType = Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.TransferredProperty;
				}
				else
				{
					Row.FormRelatingToType = Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.None;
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
					// An enum value outside these three cases leaves both boxes as they are.
					switch (Row.FormRelatingToType)
					{
						case Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.None:
							cbRemainingProperty.Checked = false;
							cbTransferredProperty.Checked = false;
							break;
						case Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.RemainingProperty:
							cbRemainingProperty.Checked = true;
							cbTransferredProperty.Checked = false;
							break;
						case Quataza.Classes.Ddpo.V007.Att03a.FormRelatingToTypeEnum.TransferredProperty:
							cbRemainingProperty.Checked = false;
							cbTransferredProperty.Checked = true;
							break;
						default:
							break;
					}
				}
				finally
				{
					_changingFormRelatingTo = false;
				}
			}
		}

		/// <summary>
		/// Commit the edit when TAB is pressed in the last editable cell of the last row
		/// </summary>
		private void silGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
				Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
				// Column index 2 is the third band column, the tax value, which is the last
				// editable one, since the fourth is activate-only. The check applies only when a
				// cell is active in the grid's last row.
				if (grid.ActiveCell != null && grid.ActiveCell.Row.Index == grid.Rows.Count - 1 && grid.ActiveCell.Column.Index == 2)
				{
					// This leaves edit mode without cancelling, so the typed value is committed
					// before focus moves on.
					grid.ActiveCell.EditorResolved.ExitEditMode(false, true);
				}
			}
		}

		/// <summary>
		/// This guard works like _changingFormRelatingTo, but for the join and segmentation pair.
		/// </summary>
		private bool _changingFormTransformation = false;

		private void cbTransformationJoin_CheckedValueChanged(object sender, EventArgs e)
		{
			if (_changingFormTransformation)
			{
				return;
			}

			try
			{
				// Checking one box sets the enum; Configure then clears the other, so at most one
				// stays checked. Unchecking sets None.
				if (cbTransformationJoin.Checked)
				{
					Row.TransformationType = Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Join;
				}
				else
				{
					Row.TransformationType = Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.None;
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
					Row.TransformationType = Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Segmentation;
				}
				else
				{
					Row.TransformationType = Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.None;
				}
				ConfigureFormTransformation();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri na kaj se nanaša obrazec.", ex);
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
						case Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.None:
							
							cbTransformationJoin.Checked = false;
							cbTransformationSegmentation.Checked = false;
							break;
						case Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Join:
							
							cbTransformationJoin.Checked = true;
							cbTransformationSegmentation.Checked = false;
							break;
						case Quataza.Classes.Ddpo.V007.Att03a.TransformationTypeEnum.Segmentation:

							cbTransformationJoin.Checked = false;
							cbTransformationSegmentation.Checked = true;
							break;
                        default:
								// Unlike the form-relating switch, any other value clears both
								// boxes here.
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
