/*
 * Edits the Att04 part of a document as two country tables, A and B, each shown in its own
 * countries grid with a pair of delete links. BindControls points the three binding sources at the
 * document objects reached through Root and rebinds both grids, and EndEdit commits pending edits
 * from the sources and grids before calling the base. When a grid's focused line changes, that
 * grid's delete links are enabled or disabled, and each link asks for Yes/No confirmation before
 * deleting from its own grid.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Classes.Common.V001;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V001
{
  public partial class Att04 : BaseFormControl, IDocumentContainerControl
  {
    public Att04()
    {
      InitializeComponent();
    }

    public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
    {
      // The handler receives false and the name "silLabel1", which is the designer's heading label
      // over Table B.
      return new CustomSplitPrintHandler(false, new string[] { "silLabel1" });
    }

    public DocumentBaseClass Document
    {
      get
      {
        // Follows the same path as BindControls, so the cast fails if Root is not a Root, and any
        // null link in the chain throws.
        return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att04;
      }
    }

    private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
    {
      // The links mirror the grid's own delete checks, so the user can only start the deletions
      // the grid currently allows for the focused line.
      this.lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
      this.lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
    }

    private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
    {
      // Table B gets the same treatment as Table A, using its own grid and links.
      this.lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
      this.lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
    }

    public override void BindControls()
    {
      // Replaces the design-time type sources with the live document objects; the grids are
      // rebound after their sources change so they show the current TableA and TableB data.
      att04BS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att04;
      tableABS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att04.TableA;
      tableBBS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att04.TableB;
      silCountriesGrid1.DataBind();
      silCountriesGrid2.DataBind();
      base.BindControls();
    }

    public override void EndEdit()
    {
      // Binding sources are committed before the grids, and the base runs last.
      att04BS.EndEdit();
      tableABS.EndEdit();
      tableBBS.EndEdit();
      silCountriesGrid1.EndEdit();
      silCountriesGrid2.EndEdit();
      base.EndEdit();
    }

    private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result;
      // Yes is the default button, so pressing Enter confirms; any other answer leaves the grid
      // unchanged.
      result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
                               "Quataza",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1);

      if (result == DialogResult.Yes)
      {
        silCountriesGrid1.DeleteCountry();
      }
    }

    private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result;
      // The line delete removes only the focused country line, while the country delete above
      // removes the whole country.
      result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
                               "Quataza",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1);

      if (result == DialogResult.Yes)
      {
        silCountriesGrid1.DeleteCountryLine();
      }
    }

    private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result;
      result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
                               "Quataza",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1);

      if (result == DialogResult.Yes)
      {
        silCountriesGrid2.DeleteCountry();
      }
    }

    private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
    {

    }

    private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DialogResult result;
      result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
                               "Quataza",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1);

      if (result == DialogResult.Yes)
      {
        silCountriesGrid2.DeleteCountryLine();
      }
    }

  }
}
