/*
 * When designer initialization ends outside design mode, fills the combo with a copy of
 * CommunityLoader.Communities, showing Description, using Code as the value, and allowing 15
 * visible dropdown rows.
 */
using System.ComponentModel;
using System.Collections;

using Quataza.Common.Registers;

namespace Quataza.UI.Common
{
    public class SilCommunityComboBox : SilComboBox, ISupportInitialize
    {
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
           
        }

        void ISupportInitialize.EndInit()
        {
            if (DesignMode)
                return;

            MaxDropDownItems = 15;
            DataSource = new ArrayList(CommunityLoader.Communities);

            ValueMember = "Code";
            DisplayMember = "Description";


        }

        #endregion
    }
}
