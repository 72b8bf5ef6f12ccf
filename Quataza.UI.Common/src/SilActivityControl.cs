/*
 * Dropdown filled from the activities register once initialization ends: outside design mode,
 * EndInit sizes it to 400 by 22, shows up to 15 rows, binds a copy of Registers.Activities, and
 * uses each item's Code as value and Description as text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common.Registers;
using System.Collections;

namespace Quataza.UI.Common
{
    public class SilActivityControl : SilComboBox, ISupportInitialize
    {
        public SilActivityControl()
        {
            InitializeComponent();
        }

        void ISupportInitialize.BeginInit()
        {

        }

        void ISupportInitialize.EndInit()
        {
            if (DesignMode) return;
            Size = new System.Drawing.Size(400, 22);

            this.MaxDropDownItems = 15;
            DataSource = new ArrayList(Registers.Activities);
            ValueMember = "Code";
            DisplayMember = "Description";
        }

        private void InitializeComponent()
        {
            if (DesignMode) return;
        }
    }
}
