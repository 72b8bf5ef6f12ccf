/*
 * Points three binding sources at the loaded document's attachment and its two groups, then pushes
 * pending control edits back through them when editing ends.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddd.V005;

namespace Quataza.UI.Ddd.V005
{
  public partial class Att03 : BaseFormControl, IDocumentContainerControl
  {
    public Att03()
    {
      InitializeComponent();

      BackColor = SilColors.AttBlueBackground;
    }

    public override void EndEdit()
    {
      base.EndEdit();

      // Each source commits only its own pending edits, so a source left out here would keep its
      // changes out of the data.
      att03BS.EndEdit();
      group1BS.EndEdit();
      group2BS.EndEdit();
    }

    public override void BindControls()
    {
      base.BindControls();
      // The cast throws InvalidCastException unless Root is this version's Root type.
      this.att03BS.DataSource = ((Quataza.Classes.Ddd.V005.Root)this.Root).Envelope.Body.DDD_DDD.Att03;
      this.group1BS.DataSource = ((Quataza.Classes.Ddd.V005.Root)this.Root).Envelope.Body.DDD_DDD.Att03.Group1;
      this.group2BS.DataSource = ((Quataza.Classes.Ddd.V005.Root)this.Root).Envelope.Body.DDD_DDD.Att03.Group2;
    }

    public Quataza.Common.DocumentBaseClass Document
    {
      get { return ((Quataza.Classes.Ddd.V005.Root)this.Root).Envelope.Body.DDD_DDD.Att03; }
    }
  }
}
