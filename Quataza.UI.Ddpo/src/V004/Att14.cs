/*
 * Shows the Att14 part of the loaded Root document: BindControls points the header binding source
 * at the Att14 object and the grid's source at its Table, and EndEdit writes pending edits back
 * into that object.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V004
{
  public partial class Att14:BaseFormControl, IDocumentContainerControl
  {
    public Att14()
      :base()
    {
      InitializeComponent();
    }

    public DocumentBaseClass Document
    {
      get
      {
        if( Root != null )
        {
          return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
        }
        else
        {
          return null;
        }
      }
    }

    DocumentBaseClass IDocumentContainerControl.Document
    {
      get
      {
        return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
      }
    }

    public override void BindControls()
    {
      var root = ((Root)Root);

      att14BS.DataSource = root.Envelope.Body.DOD_DDPO.Att14;
      tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att14.Table;
    }

    public override void EndEdit()
    {
      base.EndEdit();

      // The grid is flushed first so a cell still being edited reaches tableBS before both binding
      // sources end their edits.
      silGrid1.UpdateData();

      att14BS.EndEdit();
      tableBS.EndEdit();
    }


  }
}
