/*
 * The report that the report catalogues of the tax office's configuration (AppType BackEnd) list: the
 * returns stored in the data folder (drafts, sent and archived), one row each. It runs on the stored
 * returns when it is chosen on the reports screen, or at the start when none has run yet, and
 * ReportManager keeps the last run in the Report folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Reports;
using Quataza.Common.Reports.Interfaces;

namespace Quataza.UI.Common.Reports
{
    public class DocumentsReport : ReportBase
    {
        private List<DocumentInfo> _documents = new List<DocumentInfo>();

        public List<DocumentInfo> Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }
    }

    public class UIDocumentsReport : UIReportBase
    {
        private const string _name = "DocumentsReport";
        private DocumentsReport _report;

        public override IReport Report
        {
            get
            {
                if (_report == null)
                {
                    _report = new ReportManager().ReadRedport<DocumentsReport>(_name) ?? Run();
                }
                return _report;
            }
        }

        /// <summary>
        /// Lists the stored returns anew and saves the report; a failure (e.g. no data folder chosen yet) is
        /// kept in its Exceptions, which the start and the reports screen show.
        /// </summary>
        private DocumentsReport Run()
        {
            DocumentsReport report = new DocumentsReport();
            report.GeneratedOn = DateTime.Now;
            try
            {
                report.Documents.AddRange(UIControler.DocumentManager.GetDocumentInfos(true, true, true));
                new ReportManager().SaveReport(report, _name);
            }
            catch (Exception ex)
            {
                report.Exceptions.Add(ex.Message);
            }
            _report = report;
            return report;
        }

        /// <summary>
        /// The list of returns holds nothing urgent.
        /// </summary>
        public override void ShowUrgentMessagesToUser()
        {
        }

        public override bool HasReportControl
        {
            get { return true; }
        }

        public override IUIReportControl GetReportControl()
        {
            DocumentsReportControl control = new DocumentsReportControl();
            control.Report = Run();
            return control;
        }

        public override string Description
        {
            get { return "Shranjene napovedi"; }
        }
    }

    public class DocumentsReportControl : DataGridView, IUIReportControl
    {
        private IReport _report;

        public DocumentsReportControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public IReport Report
        {
            get { return _report; }
            set
            {
                _report = value;
                DataSource = ((DocumentsReport)value).Documents;
            }
        }

        public bool SupportPrinting
        {
            get { return false; }
        }

        public void Print()
        {
        }
    }
}
