/*
 * Wires the attachment's check boxes and year boxes, through att20BS, to the Att20 object reached
 * from Root. BindControls needs Root set first, and EndEdit commits pending edits. Each year box
 * stays enabled only while its statement is ticked.
 */
namespace Quataza.UI.Ddpo.V008
{
  using System;
  using System.Windows.Forms;
  using Quataza.Common;
  using Quataza.UI.Common;
  using Quataza.UI.Common.Interfaces;

  public partial class Att20 : BaseFormControl, IDocumentContainerControl
  {
    public Att20()
    {
      InitializeComponent();
    }

    public DocumentBaseClass Document
    {
      get
      {
        // Yields null rather than throwing while Root is unset.
        if (Root != null)
        {
          return ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att20;
        }
        return null;
      }
    }

    DocumentBaseClass IDocumentContainerControl.Document
    {
      get
      {
        return ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att20;
      }
    }

    public override void BindControls()
    {
      att20BS.DataSource = ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att20;
    }

    public override void EndEdit()
    {
      base.EndEdit();
      // Commits edits still pending in the binding source to the bound object.
      att20BS.EndEdit();
    }

    private void cbIII_1_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void cbI_CheckedChanged(object sender, EventArgs e)
    {
      tbIzjavaIYear.Enabled = cbI.Checked;
      if (!tbIzjavaIYear.Enabled)
      {
        // Unticking blanks the year, so no stale year is left in the disabled box.
        tbIzjavaIYear.Text = null;
      }
    }

    private void cbII_1_CheckedChanged(object sender, EventArgs e)
    {
      tbIzjavaIIYear.Enabled = cbII_1.Checked;
      if (!tbIzjavaIIYear.Enabled)
      {
        tbIzjavaIIYear.Text = null;
      }
    }
  }
}
