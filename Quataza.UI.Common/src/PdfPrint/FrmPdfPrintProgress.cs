/*
 * Renders form attachments into a PDF on a background worker while a progress bar fills, then
 * calls Close and OpenDocument on the document. The worker first counts the pages it expects, then
 * hands each attachment to FillPdfDocument. Any attachment other than the active one is first
 * hosted in panel1 on the UI thread through AddUIAttachment. A multi-part attachment loads each
 * part in turn and prints the same control once per part. Progress is the running page count over
 * the expected total, and the form closes itself when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Quataza.UI.Common.PdfPrint
{
    public partial class FrmPdfPrintProgress : Form
    {
        List<UIAttachment> _uiAttechments;
        UIAttachment _activeUIAttachment;
        PdfPrint _doc = new PdfPrint();
        bool _allPages;
        /// <summary>
        /// Expected page count and the divisor for every progress report; it is rebuilt at the
        /// start of each run.
        /// </summary>
        int _stEnclosed;

        public FrmPdfPrintProgress(List<UIAttachment> uiAttechments,UIAttachment activeUIAttachment, bool allPages)
        {
            InitializeComponent();

            // The document is created here, before Load starts the worker, so every
            // FillPdfDocument call writes into a created document.
            _doc.Create();

            _uiAttechments = uiAttechments;
            _activeUIAttachment = activeUIAttachment;
            _allPages = allPages;

            // ReportProgress throws unless this is enabled.
            backgroundWorker1.WorkerReportsProgress = true;

            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;

        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // num counts pages written so far and is passed by ref through every fill call.
            int num = 0;
            _stEnclosed = 0;
            // Example: three enclosed attachments, one of them a multiple attachment with 4 parts,
            // give 1 + 1 + 4 = 6 pages; after the third page the bar shows 3 / 6 * 100 = 50.
            foreach (UIAttachment uiAttachment in _uiAttechments)
            {
                if (uiAttachment.Enclosed)
                {
                    if (uiAttachment.Control is Interfaces.IMultipleAttachment)
                    {
                        Interfaces.IMultipleAttachment ma = (Interfaces.IMultipleAttachment)uiAttachment.Control;

                        _stEnclosed += ma.SubAttachmentsCount;

                    }
                    else
                    {
                        _stEnclosed ++;
                    }

                }
            }

            // Single-page mode prints only the first attachment, whether or not it is enclosed,
            // and sets the total to 1.
            if (!_allPages)
            {
                _stEnclosed = 1;
                // Only the active attachment's control is filled directly; any other is routed
                // through AddUIAttachment so it is placed in panel1 first.
                if (_activeUIAttachment != _uiAttechments[0])
                {
                    AddUIAttachment(_uiAttechments[0], ref num);

                }
                else
                {
                    FillPdfDocument(_uiAttechments[0].Control, ref num);

                }

            }
            else if (_allPages)
            {
                foreach (UIAttachment uiAttachment in _uiAttechments)
                {
                    if (uiAttachment.Enclosed)
                    {

                        if (_activeUIAttachment != uiAttachment)
                        {
                            AddUIAttachment(uiAttachment, ref num);


                        }
                        else
                        {

                            FillPdfDocument(uiAttachment.Control, ref num);


                        }
                    }
                }
            }
            // Close and OpenDocument run on the worker thread once every page has been written.
            _doc.Close();
            _doc.OpenDocument();


        }

        private delegate void OpenSubAttachmentDelegate(Interfaces.IMultipleAttachment multipleAttachment, int index);

        private void OpenSubAttachment(Interfaces.IMultipleAttachment multipleAttachment, int index)
        {
            // This checks the attachment control's thread but invokes through this form, so
            // LoadSubAttachment always runs on the UI thread.
            if (((Control)multipleAttachment).InvokeRequired) // To se resi preko Invole, ker zgleda da so vsi UIControli v GUI threadu, ki poleg dialoga tece
            {
                OpenSubAttachmentDelegate d = new OpenSubAttachmentDelegate(OpenSubAttachment);
                this.Invoke(d, new object[] { multipleAttachment, index });
            }
            else
            {
                multipleAttachment.LoadSubAttachment(index);
            }
        }

        
        private delegate void AddUIAttachmentDelegate(UIAttachment uiAttachment, ref int num);
        private void AddUIAttachment(UIAttachment uiAttachment, ref int num)
        {
            if (panel1.InvokeRequired) // To se resi preko Invole, ker zgleda da so vsi UIControli v GUI threadu, ki poleg dialoga tece
            {
                AddUIAttachmentDelegate d = new AddUIAttachmentDelegate(AddUIAttachment);
                // A ref parameter can't cross Invoke directly, so num is boxed into the argument
                // array. It is read back after the call, because the invoked delegate writes its
                // updated value into that array.
                object[] args = new object[] { uiAttachment, num };
                this.Invoke(d, args);
                num = (int)args[1];
            }
            else
            {
                // panel1 lies outside the form's visible client area; the control is parented
                // there only while it prints, and Clear removes it again.
                panel1.Controls.Add(uiAttachment.Control);
                FillPdfDocument(uiAttachment.Control, ref num);
                panel1.Controls.Clear();

                decimal prog = ((decimal)num / (decimal)_stEnclosed * 100);
                backgroundWorker1.ReportProgress((int)prog);
            }
        }

        /// <summary>
        /// Each part of a multiple attachment is loaded into the same control before that control
        /// is printed again, so a control with 3 parts yields 3 pages and raises num by 3.
        /// </summary>
        private void FillPdfDocument(BaseFormControl control, ref int num)
        {
            if(control is Interfaces.IMultipleAttachment)
            {
                 Interfaces.IMultipleAttachment ma = (Interfaces.IMultipleAttachment)control;

                 for (int i = 0; i < ma.SubAttachmentsCount; i++)
                 {
                     OpenSubAttachment(ma, i);
                    
                     _doc.FillPdfDocument(control);
                     num = num + 1;
                     // The int cast truncates: 1 page of 3 reports 33.
                     decimal prog = ((decimal)num / (decimal)_stEnclosed * 100);
                     backgroundWorker1.ReportProgress((int)prog);
                 }
            }
            else
            {
                _doc.FillPdfDocument(control);
                num = num + 1;
                decimal prog = ((decimal)num / (decimal)_stEnclosed * 100);
                backgroundWorker1.ReportProgress((int)prog);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread: the bar is filled, the form closes, and any exception thrown
            // in DoWork is rethrown here.
            progressBar1.Value = progressBar1.Maximum;
            this.Close();
            if (e.Error != null)
                throw e.Error;
        }

        private void ProgresForm_Load_1(object sender, EventArgs e)
        {
            // The worker starts only when the form loads, so the constructor's setup is already
            // complete.
            backgroundWorker1.RunWorkerAsync();
        }

    }
}
