/*
 * Shows a print preview of the current document root and prints it page by page, handing the
 * imaging of each enclosed attachment form to an IPrintHandler. Print starts a progress indicator
 * and opens the dialog. BeginPrint then stops the progress, replaces the root with a serialised
 * copy and resets the page counters. Each PrintPage call has the current handler draw its next
 * page. When that handler runs out, CreatePrintHandlers promotes the handler it found in advance,
 * so only one handler holds a rendered image at a time. Handlers are built once per attachment
 * index and cached, and their form controls are hosted in a container panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.BLL.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;


namespace Quataza.UI.Common.Forms
{
    public class PrintPreviewDlg : PrintPreviewDialog
    {
        private PrintDocument _printDocument = new PrintDocument();
        private IRoot _root;
        private bool _printAttachments;
        private bool _initilized;
        private List<FormDocumentDescription> _formDocumentDescriptions;
        /// <summary>
        /// Zero-based running page count across all handlers. It starts at -1, and the number
        /// printed on the page is this value plus one.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Page index inside _currentPrintHandler. It is -1 before the first page so that the first
        /// increment gives 0.
        /// </summary>
        private int _currentPageInPrintHandler;
        private IPrintHandler _currentPrintHandler;
        private int _currentFormDocumentDescriptionIndex;
        /// <summary>
        /// Attachment index of _nextPrintHandler, the handler found ahead of time to follow the
        /// current one.
        /// </summary>
        private int _nextFormDocumentDescriptionIndex;
        private IPrintHandler _nextPrintHandler;
        /// <summary>
        /// One slot per entry of UIAttachments, sized once here, so a handler is built only the
        /// first time its index is requested.
        /// </summary>
        private IPrintHandler[] _cachedPrintHanders;
        private bool _progressShown;
        /// <summary>
        /// Measured text width divided by 370, passed to every handler to scale the image width
        /// each page covers.
        /// </summary>
        private float _systemFontProportion = 1f;
        private Panel _panelFormContainer;
        private Panel _panelPreview;
        ToolStripButton myPrintButton;

        public PrintPreviewDlg()
            : base()
        {
            // Both the preview and the replacement print button go through this PrintDocument, so
            // they share the same page handlers.
            Document = _printDocument;
            _printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            _printDocument.EndPrint += new PrintEventHandler(printDocument_EndPrint);
            _printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            _cachedPrintHanders = new IPrintHandler[UIControler.UIDocumentControler.UIAttachments.Count];
            
            Size = new Size(510, 712);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Predogled tiskanja";
            ShowIcon = true;
            ShowInTaskbar = true;

            Icon = Quataza.UI.Common.Properties.Resources.print;
            // Reads the non-public tool strip and stock print button of the base
            // PrintPreviewDialog. The stock button is hidden and a new one is put first, so that
            // printing opens a PrintDialog before Document.Print runs.
            Type t = typeof(PrintPreviewDialog);
            FieldInfo fi = t.GetField("toolStrip1", BindingFlags.Instance |
            BindingFlags.NonPublic);
            FieldInfo buttonFi = t.GetField("printToolStripButton", BindingFlags.Instance |
                   BindingFlags.NonPublic);

            // Mono's dialog has a tool bar of its own and no such fields; there the stock print
            // button stays.
            if (fi != null)
            {
            ToolStrip ts2 = (ToolStrip)fi.GetValue(this);

            ToolStripButton printButton = (ToolStripButton)buttonFi.GetValue(this);
            printButton.Visible = false;

             myPrintButton = new ToolStripButton();
            myPrintButton.ToolTipText = printButton.ToolTipText;
            myPrintButton.ImageIndex = 0;
            
            // The existing items are copied out before Clear, so the new button can be inserted in
            // front of them and the rest re-added in their old order.
            ToolStripItem[] items = new ToolStripItem[ts2.Items.Count];
            for (int i = 0; i < items.Length;i++ )
            {
                items[i] = ts2.Items[i];
            }

            ts2.Items.Clear();
            ts2.Items.Add(myPrintButton);
            for (int i = 0; i < items.Length; i++)
            { 
                ts2.Items.Add(items[i]);
            }
            // The handler is attached to the whole strip but only reacts when myPrintButton is the
            // clicked item.
            ts2.ItemClicked += new ToolStripItemClickedEventHandler(toolBar1_Click);
            }
          
            // An auto-sized label in the current system font is added briefly so it gets a width.
            // For example, a measured width of 407 gives a proportion of 407 / 370 = 1.1.
            Label temp = new Label();
            temp.Text = "abcčdefghijklmnoprsštuvzžABCČDEFGHIJKLMNOPRSŠTUVZŽ1234567890";
            temp.AutoSize = true;
            temp.Visible = false;

            Controls.Add(temp);
            _systemFontProportion = (float)temp.Width / 370;
            Controls.Remove(temp);
           
            
            _panelPreview = new Panel();
            _panelPreview.Dock = DockStyle.Left;
            _panelPreview.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SetPreviewPanelWidth();

            // Adding a control to the preview panel removes it from this form's Controls, so
            // Controls[0] is always the next unmoved child and the loop ends once all have moved.
            while (Controls.Count>0)
            {
                Control control = Controls[0];
                _panelPreview.Controls.Add(control);
            }
 
            // The fill-docked container receives the cloned form controls. Because the left panel
            // is set to the full client width, this container is left with no visible width.
            _panelFormContainer = new Panel();
            _panelFormContainer.Dock = DockStyle.Fill;
            _panelFormContainer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            
            Controls.Add(_panelFormContainer);
            Controls.Add(_panelPreview);
            SetPreviewPanelWidth();
        }

        /// <summary>
        /// Width is only set once both panels exist, because the constructor and OnResize can call
        /// this before the container is created.
        /// </summary>
        private void SetPreviewPanelWidth()
        {
            if (_panelPreview != null && _panelFormContainer != null)
            {
                _panelPreview.Width = this.ClientRectangle.Width;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetPreviewPanelWidth();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// The progress started here is stopped in BeginPrint when the preview starts generating
        /// pages. The root is only held for the lifetime of the modal dialog.
        /// </summary>
        public void Print(IRoot root, bool printAttachments)
        {
           Progress.StartProgress(UIControler.MainForm, "Priprava dokumenta za tiskanje");
            _progressShown = true;
            _printAttachments = printAttachments;
            _root = root;
            ShowDialog();
            _root = null;
        }

        private void toolBar1_Click(object sender, ToolStripItemClickedEventArgs eventargs)
        {
      
            if (eventargs.ClickedItem == myPrintButton)
            {
                PrintDialog pd = new PrintDialog();
                pd.Document = Document;
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    Document.Print();
                }
                
            }
        }

        /// <summary>
        /// Round-trips the root through an XML string so printing works on a separate object graph,
        /// and the forms built for printing are bound to this copy.
        /// </summary>
        private void CopyRoot()
        {
            TextWriter stringWriter = new StringWriter();
            MainSerializer.SerializeAnyRootToXml(stringWriter, _root);
            TextReader stringReader = new StringReader(stringWriter.ToString());
            _root = MainSerializer.DeserializeAnyXml(stringReader);
        }

        /// <summary>
        /// For a handler with 3 pages the in-handler index goes 0, 1, 2. On the next call, 2 + 1
        /// &gt;= 3 moves on to the queued handler and restarts at 0. If no handler is queued after
        /// page 2, HasMorePages becomes false and the image is released.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            
            _currentPage++;
            if(_currentPrintHandler==null)
            {
                CreatePrintHandlers(e.MarginBounds);
            }
            if (_currentPageInPrintHandler + 1 >= _currentPrintHandler.PageNumbers)
            {
                CreatePrintHandlers(e.MarginBounds);
                _currentPageInPrintHandler = 0;
            }
            else
            {
                _currentPageInPrintHandler++;
            }
            _currentPrintHandler.PrintPage(e, _currentPageInPrintHandler);

            if (_currentPageInPrintHandler + 1 >= _currentPrintHandler.PageNumbers && _nextPrintHandler == null)
            {
                e.HasMorePages = false;
                _currentPrintHandler.ReleaseImage();
            }
            else
            {
                e.HasMorePages = true;
            }
            // The page number is drawn 20 units below the bottom margin, offset 10 units left of
            // the margin centre.
            string sPageNo = (_currentPage + 1).ToString();
            float x = e.MarginBounds.X + (e.MarginBounds.Width / 2) - 10;
            float y = e.MarginBounds.Y + e.MarginBounds.Height + 20;
            using (Font pageNoFont = new Font("Arial", 10))
            {
                e.Graphics.DrawString(sPageNo, pageNoFont, SystemBrushes.WindowText, x, y);
            }

        }

        /// <summary>
        /// Searches ahead for the next attachment index that yields a handler, because
        /// GetPrintHandler returns null for non-enclosed attachments. The loop increments before
        /// each call, so starting at 0 with 4 descriptions it tries 1, 2 and 3. It then either
        /// starts the first handler or releases the current image and promotes the previously found
        /// one.
        /// </summary>
        private void CreatePrintHandlers(Rectangle pageMarginBounds)
        {
            IPrintHandler nextPrintHandler = null;
            int nextFormDocumentDescriptionIndex = _nextFormDocumentDescriptionIndex;

            if (_printAttachments)
            {
                for (; nextPrintHandler == null && nextFormDocumentDescriptionIndex < _formDocumentDescriptions.Count - 1;
                    nextFormDocumentDescriptionIndex++, nextPrintHandler = GetPrintHandler(nextFormDocumentDescriptionIndex, pageMarginBounds))
                { }
            }
            
            if (_currentPrintHandler == null)
            {
                _currentPrintHandler = GetPrintHandler(0, pageMarginBounds);
                _currentPrintHandler.CreateImage();
                _currentFormDocumentDescriptionIndex = 0; 
            }
            else
            {
                if (_currentPrintHandler != null)
                {
                    _currentPrintHandler.ReleaseImage();
                }
                _currentPrintHandler = _nextPrintHandler;
                _currentPrintHandler.CreateImage();
                _currentFormDocumentDescriptionIndex = _nextFormDocumentDescriptionIndex;
            }
            
            _nextPrintHandler = nextPrintHandler;
            _nextFormDocumentDescriptionIndex = nextFormDocumentDescriptionIndex;
        }

        /// <summary>
        /// Offsets for the next hosted panel. Each new form is placed 30 pixels further right and
        /// down than the previous one.
        /// </summary>
        int x = 0;
        int y = 0;

        /// <summary>
        /// Creates a fresh instance of the same control type as the on-screen attachment. It hosts
        /// the instance in a bordered panel, binds it to the copied root, and asks the form for its
        /// handler, which is initialised with the page margins and font proportion before being
        /// cached.
        /// </summary>
        private IPrintHandler GetPrintHandler(int index, Rectangle pageMarginBounds)
        {
            if (!UIControler.UIDocumentControler.UIAttachments[index].Enclosed)
            {
                return null;
            }
            if (_cachedPrintHanders[index] != null)
            {
                return _cachedPrintHanders[index];
            }

            Type controlType = UIControler.UIDocumentControler.UIAttachments[index].Control.GetType();
            IPrintHandler result;
            {
                BaseFormControl formControl = (BaseFormControl)Activator.CreateInstance(controlType);
                Panel p = new Panel();
                p.Location = new Point(x, y);
                x += 30;
                y += 30;
                p.Controls.Add(formControl);
                p.BorderStyle = BorderStyle.FixedSingle;
                _panelFormContainer.Controls.Add(p);
                
                formControl.Root = _root;
                // Lets pending window messages run for the newly hosted and bound control before
                // its handler is requested and it is measured.
                Application.DoEvents();
                
                result = formControl.GetPrintHandler();
                result.Initialize(formControl, pageMarginBounds, _systemFontProportion);
                _cachedPrintHanders[index] = result;
            }
            return result;
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Runs both when the preview generates pages and again when printing, so every page
        /// counter is reset on each pass.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            if (_progressShown)
            {
                Progress.StopProgress();
            }
            if (!_initilized)
            {
                CopyRoot();
                // The number of document descriptions bounds the forward search in
                // CreatePrintHandlers.
                _formDocumentDescriptions = new List<FormDocumentDescription>(FormsLoader.GetFormDescription(_root).Documents);
            }
            _currentPage = -1;
            _currentPrintHandler = null;
            _nextPrintHandler = null;
            _currentPageInPrintHandler = -1;
            _currentFormDocumentDescriptionIndex = 0;
            _nextFormDocumentDescriptionIndex = 0;

        }
    }
}
