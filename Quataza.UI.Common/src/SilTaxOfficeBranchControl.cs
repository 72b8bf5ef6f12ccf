/*
 * When designer initialization ends outside design mode, binds a copy of the tax office branch
 * register with Code as the value and Description as the text. It also sets the dropdown to 13
 * rows and the size to 210 by 22.
 */
using System.ComponentModel;
using System.Collections;

using Quataza.Common.Registers;

namespace Quataza.UI.Common
{
    public class SilTaxOfficeBranchControl : SilComboBox, ISupportInitialize
    {
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
           
        }

        void ISupportInitialize.EndInit()
        {
            if (DesignMode)
                return;

            DataSource = new ArrayList(Quataza.Common.Registers.Registers.TaxOfficeBranches);

            MaxDropDownItems = 13;
            Size = new System.Drawing.Size(210, 22);

            ValueMember = "Code";
            DisplayMember = "Description";
        }

        #endregion
    }
}
