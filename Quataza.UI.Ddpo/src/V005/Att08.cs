using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V005
{
	/// <summary>
    /// Priloga 8: Podatki v zvezi z olajšavo za zaposlovanje
	/// </summary>
	public partial class Att08 : BaseFormControl, IDocumentContainerControl
	{
		public Att08() : base()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}



		#region Overrides
		
		public override IPrintHandler GetPrintHandler()
		{
			// The three names are the table heading labels, so printing splits the page before
			// each of tables A, B and C.
			return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
		}


		/// <summary>
		/// Adds data binding for controls placed on form
		/// Data is taken from Root document
		/// </summary>
		public override void BindControls()
		{
			// Root must be this V005 Root type, or the cast throws.
			Root document = (Root)this.Root;

			Att08TableA.DataSource = document.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = document.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = document.Envelope.Body.DOD_DDPO.Att08.TableC;
			Att08BS.DataSource = document.Envelope.Body.DOD_DDPO.Att08;
		}
		

		public override void EndEdit()
		{
			base.EndEdit();

			// Grids first push any cell still being edited into their rows, then the binding
			// sources commit them; in the other order a value typed but not left would be lost.
			silGrid3.UpdateData();
			silGrid4.UpdateData();
            silGridC.UpdateData();

			Att08TableA.EndEdit();
            Att08TableB.EndEdit();
            Att08TableC.EndEdit();
			Att08BS.EndEdit();
		}




		#endregion
		
		#region Properties

		/// <summary>
		/// Same object that BindControls gives to Att08BS.
		/// </summary>
		public DocumentBaseClass Document
		{
			get { return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att08; }
		}
		#endregion

	} // end of class Att08
} // end of namespace
