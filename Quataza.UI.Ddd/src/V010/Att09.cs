/*
 * Binds the three tables and the attachment to the loaded return's attachment, commits pending
 * edits on request and supplies the print handler; BindControls dereferences Root, so it needs a
 * loaded return.
 */
using System;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddd.V010
{
	public partial class Att09 : BaseFormControl, IDocumentContainerControl
	{
		public Att09()
		{
			InitializeComponent();
		}

		public override IPrintHandler GetPrintHandler()
		{
			// The names are the headings of tables C, A and B, in that order.
			return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
		}

		public override void BindControls()
		{
			Quataza.Classes.Ddd.V010.Root root = (Quataza.Classes.Ddd.V010.Root)Root;
			Att09TableA.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableA;
			Att09TableB.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableB;
			Att09TableC.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableC;
			Att09BS.DataSource = root.Envelope.Body.DDD_DDD.Att09;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Writes each grid's pending cell edit into its row before the binding sources end
			// their edits.
			silGrid3.UpdateData();
			silGrid4.UpdateData();
			silGrid1.UpdateData();
			Att09TableA.EndEdit();
			Att09TableB.EndEdit();
			Att09TableC.EndEdit();
			Att09BS.EndEdit();
		}

		public DocumentBaseClass Document
		{
			get
			{
				return ((Quataza.Classes.Ddd.V010.Root)Root).Envelope.Body.DDD_DDD.Att09;
			}
		}

		private void silLabel4_Click(object sender, EventArgs e)
		{
		}
	}
}
