/*
 * A user control for editing one corrections row. Assigning CorrectionsRow points the row binding
 * source at the object and rebinds the countries grid. EndEdit pushes pending edits from both
 * binding sources and the grid before the base class runs. The delete links and the button ask a
 * Yes/No question first, then delete a country, delete a country line, or raise DeleteCorrection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;
using static Quataza.Classes.Ddpo.V007.Att10;

namespace Quataza.UI.Ddpo.V007
{
  public partial class Att10Corrections : BaseFormControl
  {
    private CorrectionsRowData _correctionsRowData;
    
    public CorrectionsRowData CorrectionsRow
    {
      get
      {
        return _correctionsRowData;
      }
      set
      {
        _correctionsRowData = value;
        // The setter always rebinds, even when the same row or null is assigned.
        BindControls();
      }
    }

    public event EventHandler DeleteCorrection;

    protected virtual void OnDeleteCorrection()
    {
      // Nothing happens when there are no subscribers.
      if (DeleteCorrection != null)
        DeleteCorrection(this, EventArgs.Empty);
    }

    public Att10Corrections()
    {
      InitializeComponent();
    }

    public override void BindControls()
    {
      // This replaces the designer-time type with the live row, so the grid has to be rebound
      // after it, not before.
      this.correctionsRowBS.DataSource = CorrectionsRow;
      this.silCountriesGrid1.DataBind();
      base.BindControls();
    }

    public override void EndEdit()
    {
      this.correctionsBS.EndEdit();
      this.correctionsRowBS.EndEdit();
      this.silCountriesGrid1.EndEdit();
      base.EndEdit();
    }

    private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
    {
      // Both links are re-evaluated on every focus change, so they follow whatever line the grid
      // now has focused.
      this.lblDeleteCountryTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountry;
      this.lblDeleteLineTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountryLine;
    } 

    private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (result == DialogResult.Yes)
        silCountriesGrid1.DeleteCountry();
    }
     
    private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (result == DialogResult.Yes)
        silCountriesGrid1.DeleteCountryLine();
    }
    
    private void silButton1_Click(object sender, EventArgs e)
    {
      DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (result == DialogResult.Yes)
        OnDeleteCorrection();
    }

    /// <summary>
    /// This fails if there are fewer than eleven controls or the one at index 10 is not a
    /// SilTextBox. ReadOnly is cleared before EndInit.
    /// </summary>
    private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
    {
      ((SilTextBox)e.Controls[10]).ReadOnly = false;
      ((SilTextBox)e.Controls[10]).EndInit();
    }

    /// <summary>
    /// Same as above, but for the single-row sum controls at index 8.
    /// </summary>
    private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
    {
      ((SilTextBox)e.Controls[8]).ReadOnly = false;
      ((SilTextBox)e.Controls[8]).EndInit();
    }

    }
}
