/*
 * Shows one attachment of a DDPO V004 document as bold heading labels above an editable grid of
 * related-party rows with summed totals. BindControls attaches both binding sources under Root,
 * and EndEdit pushes pending edits into them.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004 {
  /// <summary>
  /// Summary description for Att15.
  /// </summary>
  public partial class Att15 : BaseFormControl , IDocumentContainerControl {

    public Att15() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    public override IPrintHandler GetPrintHandler() {
      return new PrintHandler(true);
    }

    #region IDocumentContainerControl Members

    public DocumentBaseClass Document {
      get {
        // Returns null while Root is unset; the explicit interface version below casts without
        // that check.
        return Root == null ? null : ((Classes.Ddpo.V004.Root) Root).Envelope.Body.DOD_DDPO.Att15;
      }
    }

    #endregion

    public override void BindControls() {
      Classes.Ddpo.V004.Root root = (Classes.Ddpo.V004.Root) Root;
      // The labels bind through att15BS and the grid through tableBS.
      att15BS.DataSource = ((Classes.Ddpo.V004.Root) Root).Envelope.Body.DOD_DDPO.Att15;
      tableBS.DataSource = ((Classes.Ddpo.V004.Root) Root).Envelope.Body.DOD_DDPO.Att15.Table;
    }

    public override void EndEdit() {
      base.EndEdit();

      // Grid cell edits are committed first so that the binding-source EndEdit calls then see
      // them.
      silGrid1.UpdateData();

      att15BS.EndEdit();
      tableBS.EndEdit();
    }

    #region IDocumentContainerControl Members
    DocumentBaseClass IDocumentContainerControl.Document {
      get {
        return ((Classes.Ddpo.V004.Root) Root).Envelope.Body.DOD_DDPO.Att15;
      }
    }
    #endregion
  }
}
