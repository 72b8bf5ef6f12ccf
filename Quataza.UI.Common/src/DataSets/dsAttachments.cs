/*
 * The data set the main window's designer creates; no table of it is read.
 */
using System.Data;

namespace Quataza.UI.Common.Forms
{
	[System.ComponentModel.DesignerCategory("code")]
	public class dsAttachments : DataSet
	{
		public dsAttachments()
		{
			DataSetName = "dsAttachments";
		}
	}
}
