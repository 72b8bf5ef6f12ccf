/*
 * Edits one RowData record. Assigning Row points the grid, totals and row binding sources at the
 * record's lists and values. It then pads the resource and obligation lists so each listed type
 * has an entry, and syncs the two check boxes with FormRelatingToType. The check boxes act as
 * mutually exclusive choices, and a guard flag stops the sync from re-entering their handlers.
 * Callers set Row first, call EndEdit before reading the data back, and handle DeleteRow, which
 * fires only after the user confirms.
 */
using System;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V003.Att03a;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V003
{
  public partial class Att03aRow : UserControl
  {
    #region Polja

    /// <summary>
    /// Every handler reaches this through Row, so none of them works until Row has been assigned.
    /// </summary>
    private RowData _row;

    #endregion

    #region Konstruktorji

    public Att03aRow()
    {
      InitializeComponent();
      // Replaces the single caption set in the designer with a separate footer caption for each
      // grid's first band.
      silGrid1.DisplayLayout.Bands[0].SummaryFooterCaption = "8 - Skupaj (1 do 7)";
      silGrid2.DisplayLayout.Bands[0].SummaryFooterCaption = "11 - Skupaj (9 + 10)";
    }

    #endregion

    #region Lastnosti

    public RowData Row
    {
      get { return _row; }
      // The value must not be null, because BindControls reads its lists immediately.
      set
      {
        _row = value;
        BindControls();
      }
    }

    #endregion

    private void BindControls()
    {
      tableResourceBS.DataSource = _row.Resource;
      tableObligationResourceBS.DataSource = _row.ObligationToResource;
      totalSumBS.DataSource = _row.TotalSum;
      rowBS.DataSource = _row;

      // Padding runs on every assignment but skips types already present, so reassigning the same
      // row adds nothing.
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

    }

    /// <summary>
    /// The position is the enum value minus one, so a type whose value is 3 goes to index 2. Insert
    /// throws if that index is past the list's current count, so the calls above must run in
    /// ascending order.
    /// </summary>
    private void AddTypeToResource(ResourceTypeEnum type)
    {
      foreach (var rrd in _row.Resource)
      {
        if (rrd.Type == type) return;
      }
      RowResourceData rowResourceData = new RowResourceData();
      rowResourceData.Type = type;
      _row.Resource.Insert((int)(type) - 1, rowResourceData);
    }

    /// <summary>
    /// Uses the same positioning as AddTypeToResource, but on the obligation list.
    /// </summary>
    private void AddTypeToObligationToResource(ObligationToResourceTypeEnum type)
    {
      foreach (var rrd in _row.ObligationToResource)
      {
        if (rrd.Type == type) return;
      }
      RowObligationToResourceData rowResourceData = new RowObligationToResourceData();
      rowResourceData.Type = type;
      _row.ObligationToResource.Insert((int)(type) - 1, rowResourceData);

    }

    /// <summary>
    /// The grids first commit the active cell's pending edit, and then each binding source ends its
    /// current edit. Call this before reading or saving the row.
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

    #region Brisanje celotne vrstice

    /// <summary>
    /// Ali je gumb za brisanje vrstice viden
    /// </summary>
    public bool ShowDeleteButton
    {
      get { return btnDelete.Visible; }
      set { btnDelete.Visible = value; }
    }

    public event EventHandler DeleteRow;
    /// <summary>
    /// Raised only from btnDelete_Click after a Yes answer. The control itself removes nothing.
    /// </summary>
    protected virtual void OnDeleteRow()
    {
      if (DeleteRow != null)
        DeleteRow(this, EventArgs.Empty);
    }

    #endregion

    #region Eventi

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati podatke za razkrite rezerve?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (result == DialogResult.Yes)
      {
        OnDeleteRow();
      }
    }

    #endregion

    #region FormRelatingToType

    /// <summary>
    /// True while ConfigureFormRelatingToControls writes the check boxes. The CheckedValueChanged
    /// events from those writes then return early instead of overwriting FormRelatingToType.
    /// </summary>
    private bool _changingFormRelatingTo;

    private void cbRemainingProperty_CheckedValueChanged(object sender, EventArgs e)
    {
      if (_changingFormRelatingTo) return;

      try
      {
        // Checking this box while TransferredProperty is chosen switches the value to
        // RemainingProperty, and the resync unchecks the other box. Unchecking it sets None.
        if (cbRemainingProperty.Checked)
        {
          Row.FormRelatingToType = FormRelatingToTypeEnum.RemainingProperty;
        }
        else
        {
          Row.FormRelatingToType = FormRelatingToTypeEnum.None;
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
      if (_changingFormRelatingTo) return;

      try
      {
        if (cbTransferredProperty.Checked)
        {
          Row.FormRelatingToType = FormRelatingToTypeEnum.TransferredProperty;
        }
        else
        {
          Row.FormRelatingToType = FormRelatingToTypeEnum.None;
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
          // For any value not listed, both boxes keep their current state.
          switch (Row.FormRelatingToType)
          {
            case FormRelatingToTypeEnum.None:
              cbRemainingProperty.Checked = false;
              cbTransferredProperty.Checked = false;
              break;
            case FormRelatingToTypeEnum.RemainingProperty:
              cbRemainingProperty.Checked = true;
              cbTransferredProperty.Checked = false;
              break;
            case FormRelatingToTypeEnum.TransferredProperty:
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


    #endregion

    private void silGrid_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Tab)
      {
        var grid = (Infragistics.Win.UltraWinGrid.UltraGrid) sender;

        // ce je zadnja celica v gridu
        if (grid.ActiveCell != null && grid.ActiveCell.Row.Index == grid.Rows.Count - 1 && grid.ActiveCell.Column.Index == 2)
        {
          // On Tab in the cell with column index 2 of the last row, the editor is forced out of
          // edit mode without cancelling, which keeps the typed value.
          grid.ActiveCell.EditorResolved.ExitEditMode(false, true);
        }
      }
    }

   

  }
}
