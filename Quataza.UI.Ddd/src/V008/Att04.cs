/*
 * Binds the attachment page's binding source to the loaded document's attachment object and
 * commits pending edits into it. The designer binds each row to one field of that object.
 * BindControls must run before editing, or the rows stay bound to the design-time type.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddd.V008
{
	//----------------------------------------------------------------------
	public partial class Att04 : BaseFormControl, IDocumentContainerControl
	{
		//------------------------------------------------------------------
		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the bound row's pending values into the attachment object.
			Att04BS.EndEdit();
		}

		//------------------------------------------------------------------
		public Att04() : base()
		{
			InitializeComponent();
			BackColor = SilColors.AttBlueBackground;
		}

		//------------------------------------------------------------------
		public override void BindControls()
		{
			base.BindControls();
			// Replaces the design-time type with the live attachment; the cast throws unless Root
			// is this root type.
			Att04BS.DataSource = ((Classes.Ddd.V008.Root) Root).Envelope.Body.DDD_DDD.Att04;
		}

		//------------------------------------------------------------------
		public Quataza.Common.DocumentBaseClass Document
		{
			// Reads through Root on every call, so it matches what BindControls bound.
			get { return ((Classes.Ddd.V008.Root) Root).Envelope.Body.DDD_DDD.Att04; }
		}
	}
}
