/*
 * Connects this form page to the loaded report: BindControls points three binding sources at the
 * Att03 node and its two groups, EndEdit commits their pending edits, and Document returns the
 * same node.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V002;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V002
{
  public partial class Att03 : BaseFormControl, IDocumentContainerControl
  {
    public Att03() : base()
    {
      InitializeComponent();
      BackColor = SilColors.AttBlueBackground;
    }

    public override void EndEdit()
    {
      base.EndEdit();
      att03BS.EndEdit();
      group1BS.EndEdit();
      group2BS.EndEdit();
    }

    public override void BindControls()
    {
      base.BindControls();
			att03BS.DataSource = ((Root)this.Root).Envelope.Body.DDD_DDD.Att03;
      // The group sources feed the row editors, while att03BS feeds only the header labels.
      group1BS.DataSource = ((Root)this.Root).Envelope.Body.DDD_DDD.Att03.Group1;
      group2BS.DataSource = ((Root)this.Root).Envelope.Body.DDD_DDD.Att03.Group2;
    }

  	public Quataza.Common.DocumentBaseClass Document
  	{
  		get { return ((Root)this.Root).Envelope.Body.DDD_DDD.Att03; }
  	}
  }
}
