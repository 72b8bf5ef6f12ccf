/*
 * Shows one attachment of the loaded Root: header labels bound through att17BS and an editable
 * grid of its Table rows through tableBS. BindControls must run after Root is set, and EndEdit
 * pushes pending grid edits into both binding sources.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V004;
using System.Windows.Forms;
using Quataza.Validation.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V004
{
  public partial class Att17 : BaseFormControl, IDocumentContainerControl
  {
    public Att17()
    {
      InitializeComponent();
    }

    public DocumentBaseClass Document
    {
      // Yields null until Root is set; the explicit interface version below needs Root set.
      get { return Root == null ? null : ((Root)Root).Envelope.Body.DOD_DDPO.Att17; }
    }

    public override void BindControls()
    {
      var root = (Root)Root;
      att17BS.DataSource = root.Envelope.Body.DOD_DDPO.Att17;
      tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att17.Table;
    }

    public override void EndEdit()
    {
      base.EndEdit();
      // The grid commits its active cell first, so the binding-source EndEdit calls then see that
      // value.
      silGrid1.UpdateData();
      att17BS.EndEdit();
      tableBS.EndEdit();
    }

    DocumentBaseClass IDocumentContainerControl.Document
    {
      get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att17; }
    }
  }
}
