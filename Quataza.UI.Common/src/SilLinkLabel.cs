/*
 * A LinkLabel that stays out of the tab order and raises Click only when
 * UIControler.UIDocumentControler.UIControlReportEdit permits editing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
	
	public class SilLinkLabel : LinkLabel, IEditable
	{
		#region Constructors

		public SilLinkLabel()
		{
		}

		#endregion

		#region Overriden methods

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.TabStop = false;
		}
		#endregion

		#region Editable

		private bool _editable = true;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Editable
		{
			get { return _editable; }
			set { _editable = value; }
		}

		#endregion

		#region OnClick events

		/// <summary>
		/// Returning before base.OnClick suppresses the Click event itself, so handlers attached by
		/// forms never run while editing is refused.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			if (!UIControler.UIDocumentControler.UIControlReportEdit())
				return;
			base.OnClick(e);
		}
		#endregion
	}
}
