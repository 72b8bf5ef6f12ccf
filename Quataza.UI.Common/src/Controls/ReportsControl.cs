/*
 * The reports screen: a list of the reports the controller built, and on the right the control of
 * the chosen report. Print prints the chosen report when its control supports printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common.Interfaces;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common.Controls
{
    /// <summary>
    /// The list holds the IUIReport objects themselves, while the panel hosts only the control of
    /// the selected one; _reportControl keeps that control so AllowPrint and Print can reach it.
    /// </summary>
    public class ReportsControl : UserControl
    {
        private ListBox lbReports;
        private Panel pnlReport;
        private List<IUIReport> _uiReports = new List<IUIReport>();
        private IUIReportControl _reportControl;

        public ReportsControl()
        {
            lbReports = new ListBox();
            lbReports.Dock = DockStyle.Left;
            lbReports.Width = 220;
            lbReports.DisplayMember = "Description";
            lbReports.SelectedIndexChanged += new EventHandler(lbReports_SelectedIndexChanged);

            pnlReport = new Panel();
            pnlReport.Dock = DockStyle.Fill;
            pnlReport.AutoScroll = true;

            // Docked controls are laid out from the last added, so the list takes the left 220
            // pixels first and the panel fills what remains.
            Controls.Add(pnlReport);
            Controls.Add(lbReports);
        }

        public List<IUIReport> UIReports
        {
            get { return _uiReports; }
            set
            {
                // The list reference is kept as given, not copied, so later changes to it reach
                // the box only when the property is set again; a null value throws in the loop.
                _uiReports = value;
                lbReports.Items.Clear();
                foreach (IUIReport uiReport in _uiReports)
                {
                    lbReports.Items.Add(uiReport);
                }
            }
        }

        public bool AllowPrint
        {
            // False while nothing is selected or the selected report has no control of its own.
            get { return _reportControl != null && _reportControl.SupportPrinting; }
        }

        public void Print()
        {
            if (AllowPrint)
            {
                _reportControl.Print();
            }
        }

        /// <summary>
        /// Selects the first report whose generation ended with errors.
        /// </summary>
        public void ShowCriticalErrors()
        {
            // The index in _uiReports matches the list box index because the setter adds items in
            // the same order; setting SelectedIndex runs the selection handler, which shows that
            // report. When no report has exceptions, the selection is left unchanged.
            for (int i = 0; i < _uiReports.Count; i++)
            {
                IUIReport uiReport = _uiReports[i];
                if (uiReport.Report != null && uiReport.Report.Exceptions != null && uiReport.Report.Exceptions.Count > 0)
                {
                    lbReports.SelectedIndex = i;
                    return;
                }
            }
        }

        private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means a report without a control, or no selection, leaves an empty
            // panel and makes AllowPrint false.
            pnlReport.Controls.Clear();
            _reportControl = null;
            IUIReport uiReport = lbReports.SelectedItem as IUIReport;
            if (uiReport != null && uiReport.HasReportControl)
            {
                _reportControl = uiReport.GetReportControl();
                // The report control must derive from Control to be hosted; otherwise the cast
                // throws.
                Control control = (Control)_reportControl;
                control.Dock = DockStyle.Fill;
                pnlReport.Controls.Add(control);
            }
            // Called on every selection change, whether or not a control was shown.
            UIControler.OnStateChanged();
        }
    }
}
