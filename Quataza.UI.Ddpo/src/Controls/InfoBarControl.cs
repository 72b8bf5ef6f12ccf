/*
 * Derives from InfoBarBaseControl with no added behaviour: InitializeComponent creates an empty
 * components container and sets font autoscaling, and Dispose releases that container before the
 * base.
 */
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Controls;

namespace Quataza.UI.Ddpo.Controls
{
    public class InfoBarControl : InfoBarBaseControl
    {
        private System.ComponentModel.IContainer components;

        public InfoBarControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
