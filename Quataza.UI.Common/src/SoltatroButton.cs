/*
 * A button whose Click is raised only when UIDocumentControler.UIControlReportEdit returns true;
 * otherwise the click is swallowed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;

using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
    public class SoltatroButton : Button, IEditable
    {
        private bool _editable = true;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        /// <summary>
        /// Skipping base.OnClick means Click handlers never run while editing is refused; the
        /// Editable flag plays no part here.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (UIControler.UIDocumentControler.UIControlReportEdit())
            {
                base.OnClick(e);
            }
        }
    }
}
