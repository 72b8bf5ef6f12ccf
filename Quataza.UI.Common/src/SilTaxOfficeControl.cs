/*
 * A combo box listing the tax offices from Registers.TaxOffices, showing Description and returning
 * Code. Only at run time does EndInit copy the list into an ArrayList and fix the size and
 * drop-down length.
 */
using System.Collections;
using System.ComponentModel;
using Quataza.Common.Registers;

namespace Quataza.UI.Common
{
	public class SilTaxOfficeControl : SilComboBox, ISupportInitialize
	{
		public SilTaxOfficeControl()
		{			
		}		

		#region ISupportInitialize Members

		void ISupportInitialize.BeginInit()
		{
			
		}

		void ISupportInitialize.EndInit()
		{
			if (DesignMode)
			{
				return;
			}


			DataSource = new ArrayList(Registers.TaxOffices);			
			MaxDropDownItems = 13;           
			Size = new System.Drawing.Size(150, 22);

            ValueMember = "Code";
			DisplayMember ="Description";
		}

		#endregion
	}	
}
