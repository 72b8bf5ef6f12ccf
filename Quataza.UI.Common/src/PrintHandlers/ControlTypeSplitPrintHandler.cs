/*
 * Splits a form into pages at each child control of one exact type. The matches are collected
 * while the base class walks and configures the control tree during Initialize. With skipFirst,
 * the first match stays on the current page and only later matches start new pages. Matched
 * controls, which are cast to UserControl, and flow layout panels lose their borders.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Common.PrintHandlers
{
    public class ControlTypeSplitPrintHandler:PrintHandler
    {
        private Type _controlTypeOnNewPage;
        private bool _skipFirst;
        private bool _fistFounded;

        /// <summary>
        /// Only filled during Initialize, through ConfigureControl, so SplitImageToPages depends on
        /// that call having run.
        /// </summary>
        private List<Control> _controlsOnNewPage = new List<Control>();

        public ControlTypeSplitPrintHandler(bool landscape, Type controlTypeOnNewPage)
            : base(landscape)
        {
            _controlTypeOnNewPage = controlTypeOnNewPage;
        }

        public ControlTypeSplitPrintHandler(bool landscape, Type controlTypeOnNewPage, bool skipFirst)
            : base(landscape)
        {
            _controlTypeOnNewPage = controlTypeOnNewPage;
            _skipFirst = skipFirst;
        }

        protected override void SplitImageToPages()
        {
            SplitImageToPagesByControl(_controlsOnNewPage.ToArray());
        }

        protected override void ConfigureControl(Control control)
        {
            base.ConfigureControl(control);
            // The type comparison is exact, so subclasses of the chosen type never start a page.
            if (control.GetType() == _controlTypeOnNewPage)
            {
                if (!_skipFirst || _fistFounded)
                {
                    _controlsOnNewPage.Add(control);
                    ((UserControl)control).BorderStyle = BorderStyle.None;

                }
                else
                {
                    _fistFounded = true;
                }
            }
            else if (control is SilFlowLayoutPanel)
            {
                ((SilFlowLayoutPanel)control).BorderStyle = BorderStyle.None;
            }
         }
        }
}
