/*
 * Shows a form section whose data is the row list at Root.Envelope.Body.DOD_DDPO.Att03a.List.
 * Element 0 is always shown by the fixed _firstItem control, which has no delete button, and each
 * later element gets its own removable Att03aRow placed just above silRowsStart. BindControls
 * requires Root to be set and matches controls to the list; btnAdd appends a data row together
 * with its control, and deleting a control also removes its data row.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V008;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

#endregion

namespace Quataza.UI.Ddpo.V008
{
  public partial class Att03a : BaseFormControl, IDocumentContainerControl
  {
    private List<Att03aRow> _rowControls = new List<Att03aRow>();
    private Att03aRow _firstItem;


    public Att03a()
    {
      InitializeComponent();
      _firstItem = new Att03aRow();
      _firstItem.ShowDeleteButton = false;
      silFlowLayoutPanel.SuspendLayout();
      silFlowLayoutPanel.Controls.Add(_firstItem);
      // Index 3 places the row after the two header labels and the spacer, and before silRowsStart
      // and btnAdd.
      silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);
      _firstItem.BorderStyle = BorderStyle.None;
      _firstItem.Padding = new Padding(0);
      silFlowLayoutPanel.SetFlowBreak(_firstItem, true);
      silFlowLayoutPanel.ResumeLayout();
    }

    public override IPrintHandler GetPrintHandler()
    {
      return new ControlTypeSplitPrintHandler(false,typeof(Att03aRow),true);
    }

    #region IDocumentContainerControl Members
    public Quataza.Common.DocumentBaseClass Document
    {
      get
      {
        // Returns null when no Root is assigned yet.
        return Root != null ? ((Quataza.Classes.Ddpo.V008.Root) Root).Envelope.Body.DOD_DDPO.Att03a : null;
      }
    }

    public override void EndEdit()
    {
      // Pushes pending edits from the fixed row and every added row into their data.
      base.EndEdit();
      _firstItem.EndEdit();
      foreach (Att03aRow c in _rowControls)
      {
        c.EndEdit();
      }
    }
    #endregion

    public override void BindControls()
    {
      base.BindControls();
      Root root = (Root) Root;
      // Rows are bound only when the attachment is marked as enclosed; otherwise _firstItem keeps
      // no Row.
      if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
      {
      // Ensures List[0] exists for the fixed row.
      if (root.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
      {
        root.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Quataza.Classes.Ddpo.V008.Att03a.RowData());
      }
      _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att03a.List[0];
      BindRows();
    }
    }

    private void BindRows()
    {
      // Controls still in this copy after matching have no data row and are deleted at the end.
      List<Att03aRow> rowsClone = new List<Att03aRow>(_rowControls);
      List<Quataza.Classes.Ddpo.V008.Att03a.RowData> rows = new List<Quataza.Classes.Ddpo.V008.Att03a.RowData>();
      for (int i = 1; i < ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
      {
        rows.Add(((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List[i]); //skip 1st row
      }

      foreach (Quataza.Classes.Ddpo.V008.Att03a.RowData d in rows)
      {
        bool found = false;
        for (int i = rowsClone.Count - 1; i >= 0; i--)
        {
          Att03aRow c = rowsClone[i];
          // A control is kept when its Row == the data item; unmatched items get a new control.
          if (c.Row == d)
          {
            rowsClone.RemoveAt(i);
            found = true;
            break;
          }
        }
        if (!found)
        {
          CreateNewRowControl(d);
        }
      }

      foreach (Att03aRow c in rowsClone)
      {
        DeleteRowControl(c);
      }
    }



    private void CreateNewRowControl(Quataza.Classes.Ddpo.V008.Att03a.RowData row)
    {
      Att03aRow c = new Att03aRow();
      c.Row = row;
      c.DeleteRow += this.DeleteRow;

      _rowControls.Add(c);

      // Inserting at silRowsStart's index pushes it down, so rows keep list order: with
      // silRowsStart at 4, the first added row takes 4 and the next takes 5.
      int idx = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);
      // The row takes btnAdd's tab index, and btnAdd moves up by one so it stays last.
      c.TabIndex = btnAdd.TabIndex;

      silFlowLayoutPanel.SuspendLayout();
      silFlowLayoutPanel.Controls.Add(c);
      silFlowLayoutPanel.Controls.SetChildIndex(c, idx);
      silFlowLayoutPanel.SetFlowBreak(c, true);
      silFlowLayoutPanel.ResumeLayout();
      btnAdd.TabIndex = btnAdd.TabIndex + 1;
      SetPageBreak(c, true);
    }


    private void btnAdd_Click(object sender, EventArgs e)
    {
      Quataza.Classes.Ddpo.V008.Att03a.RowData p = new Quataza.Classes.Ddpo.V008.Att03a.RowData(); 
      ((Root) Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(p);
      CreateNewRowControl(p);
    }

    private void DeleteRow(object sender, EventArgs e)
    {
      Att03aRow c = (Att03aRow) sender;
      DeleteRowControl(c);
    }

    private void DeleteRowControl(Att03aRow rowControl)
    {
      _rowControls.Remove(rowControl);
      if (silFlowLayoutPanel.Controls.Contains(rowControl))
      {
        silFlowLayoutPanel.Controls.Remove(rowControl);
      }
      // Detaches the handler before disposing, and the data row is also removed from the list.
      rowControl.DeleteRow -= this.DeleteRow;
      ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
      rowControl.Dispose();
    }



    private void silRowsStart_Click(object sender, EventArgs e)
    {
    }
  }
}
