/*
 * Shows the Att19 document of a Root envelope in a bound form. BindControls points att19BS at that
 * object and tableBS at its Table, which feeds the grid. EndEdit commits grid edits before ending
 * edits on both binding sources.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.UI.Ddpo.V008
{
	public partial class Att19 : BaseFormControl, IDocumentContainerControl
	{
		public Att19()
		{
			InitializeComponent();
		}

		public DocumentBaseClass Document
		{
			get
			{
				return (this.Root == null ? null : ((Root)(this.Root)).Envelope.Body.DOD_DDPO.Att19);
			}
		}

		public override void BindControls()
		{
			Root root = (Root)Root;

			this.att19BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
			this.tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att19.Table;
		}

		public override void EndEdit()
		{
			base.EndEdit();

			// Grid cell edits go to the data before the binding sources end their edits.
			this.silGrid1.UpdateData();

			this.att19BS.EndEdit();
			this.tableBS.EndEdit();
		}


		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				// Unlike the public Document property, this does not check Root for null.
				return ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
			}
		}

		#endregion

		private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}
	}
}
