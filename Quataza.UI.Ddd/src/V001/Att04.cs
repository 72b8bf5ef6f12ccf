/*
 * Links this page's bound rows to the Att04 object under the loaded Root: BindControls points
 * Att04BS at it, EndEdit pushes pending edits into it, and Document returns that same object.
 */
using System.Windows.Forms;

using Quataza.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Validation.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V001
{
	public partial class Att04: BaseFormControl, IDocumentContainerControl
	{
		public Att04()
		{
			InitializeComponent();
			this.BackColor = SilColors.AttBlueBackground;
		}

		public override void EndEdit()
		{
			base.EndEdit();

			// Commits values still held in this page's bound controls to the Att04 object.
			Att04BS.EndEdit();
		}

		public override void BindControls()
		{
			base.BindControls();            

			Att04BS.DataSource = ((Quataza.Classes.Ddd.V001.Root)Root).Envelope.Body.DDD_DDD.Att04;
                       }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddd.V001.Root)Root).Envelope.Body.DDD_DDD.Att04;
            }
        }
        
    }
}
