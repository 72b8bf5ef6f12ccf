/*
 * Derives from DocumentSelectBaseControl and adds nothing of its own: InitializeComponent creates
 * an empty components container and sets font autoscaling, and Dispose releases that container
 * before the base.
 */
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Controls;

namespace Quataza.UI.Ddpo.Controls
{
    public class DocumentSelectControl : DocumentSelectBaseControl
    {
        private System.ComponentModel.IContainer components;

        public DocumentSelectControl(): base()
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
