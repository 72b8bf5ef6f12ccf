/*
 * Renders a form control tree into the shared iTextSharp document held in the base-class fields
 * (_document, _tab, _font and others). FillPdfDocument first calls CheckAllControls, which
 * flattens every printable control into _controls with absolute coordinates and picks the page
 * orientation. It then sorts the controls into reading order with Compare and walks them once.
 * Plain controls add their text to a line buffer that is written as a paragraph when the next
 * control starts a new visual line. TableLayoutPanels, grids and composite controls are built into
 * the current _tab through MakeTable and the Check* helpers, and _tab is added to the document
 * when its region ends.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Quataza.BLL.Common;
using Quataza.Common;
using Quataza.UI.Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Rectangle = iTextSharp.text.Rectangle;

namespace Quataza.UI.Common.PdfPrint
{
    /// <summary>
    /// Besides _controls, all state is kept in fields shared with the helpers: _tab is the table
    /// under construction, and _isPanelInTLP, _nestedTable, _center, _right, _firstAtt and _ddpo
    /// carry flags and tables from one control, or one helper call, to the next.
    /// </summary>
    public class PdfPrint : PdfPrintBase
    {
        /// <summary>
        /// Flat list of the printable controls and their absolute positions, refilled on every
        /// FillPdfDocument call and then sorted into reading order.
        /// </summary>
        List<PdfPrintElement> _controls = new List<PdfPrintElement>();

        /// <summary>
        /// Reads the form controls, so it must run on a thread that may access them, and _document
        /// must already be created because pages and elements are added straight to it.
        /// </summary>
        public void FillPdfDocument(BaseFormControl con)
        {
            // Turns on the attachment list and signature block for the forms named "Ddpo" and
            // "Ddd"; only "Ddpo" also selects the stamp-and-signature variant and the column
            // adjustment in MakeTable.
            _firstAtt = false;
            if (con.Name == "Ddpo")
            {
                _firstAtt = true;
                _ddpo = true;
            }
            else if (con.Name == "Ddd")
            {
                _firstAtt = true;
            }
            _controls.Clear();
            // str collects the text of the controls on the current visual line, tab marks a
            // TableLayoutPanel table that is still open, section asks for a rule under a bordered
            // FlowLayoutPanel, and count is the index of pPE inside the sorted list.
            string str = "";
            PdfPrintElement element;
            bool tab = false;
            bool section = false;
            int count = 0, i;
            Control cont;
            TableLayoutPanel tableLayout = null;
            Phrase frase = new Phrase();
            // Must run before NewPage: CheckAllControls calls SetPageSize for wide tables and
            // grids, and the new page takes that orientation.
            CheckAllControls(con, 0, 0, 0, con);
            i = _controls.Count;
            NewPage();
            if (con.PrintTitle != null)   // output of title from property
            {
                str = con.PrintTitle;
                Paragraph p = new Paragraph(str + "\n", _fontTitle);
                p.Alignment = Element.ALIGN_CENTER;
                _document.Add(p);
                str = "";
            }

            // Controls whose Y values differ by less than _variacia count as one line and are
            // ordered by X, so small misalignments on the form still print as one row.
            _controls.Sort(Compare);       // sorting by Y with variation

            foreach (PdfPrintElement pPE in _controls)
            {
                cont = pPE.Control;

                // Any text gathered so far for the line is dropped when this control is reached.
                if (cont.Name == "silLabel4")
                {
                    str = "";
                }
                // An open table is added and emptied first, so its rows print before the break and
                // do not carry over to the next table.
                if (con.GetPageBreak(cont))
                {
                    if (tab)
                    {
                        _document.Add(_tab);
                        _tab.DeleteAllRows();

                    }
                    _document.NewPage();
                }
                // element is a one-step lookahead: the next control in order, or the current one
                // for the last control, which makes the "end of line" and "end of table" tests
                // below true at the end of the list.
                if (count != i - 1)
                {
                    element = _controls[count + 1];
                }
                else
                {
                    element = _controls[count];
                }
                count++;
                // A TableLayoutPanel only creates an empty table of matching shape; its children,
                // which come later in the sorted list, fill the cells by their row and column.
                if (cont is TableLayoutPanel)
                {
                    Boolean showBorder = false;
                    TableLayoutPanel tlp = (TableLayoutPanel)cont;
                    int[] widthOfColumns = tlp.GetColumnWidths();
                    // GetColumnWidths can return an empty array, for example when the panel has
                    // not been laid out; the widths then come from ColumnStyles, which for percent
                    // styles are percentages and not pixels.
                    if (widthOfColumns.GetLength(0) == 0)
                    {
                        widthOfColumns = new int[tlp.ColumnCount];
                        for (int t = 0; t < tlp.ColumnCount; t++)
                        {
                          widthOfColumns[t] = (int)tlp.ColumnStyles[t].Width;
                        }
                    }
                    TableLayoutPanelCellBorderStyle borderStyle = tlp.CellBorderStyle;
                    // Only the Single cell border style gives a bordered table; every other style
                    // prints without borders.
                    if (borderStyle.ToString() == "Single")
                    {
                        showBorder = true;
                    }
                    MakeTable(tlp.ColumnCount, widthOfColumns, tlp.Width, showBorder);
                }
                else if (cont.Parent is TableLayoutPanel)
                {
                    // tableLayout keeps pointing at this parent after the loop moves on, and the
                    // Panel branch below uses it to place text and grids in the panel's cell.
                    tab = true;
                    tableLayout = (TableLayoutPanel)cont.Parent;
                    if (cont is UltraGrid)
                    {
                        CheckUltraGrid(cont);
                    }
                    else if (cont is CheckBox || cont is UltraCheckEditor)
                    {
                        Phrase ph = new Phrase(CheckCheckBox(cont).Trim(), _font);
                        Cell pc = new Cell(ph);
                        pc.Colspan = tableLayout.GetColumnSpan(cont);
                        pc.Rowspan = tableLayout.GetRowSpan(cont);
                        _tab.AddCell(pc, tableLayout.GetRow(cont), tableLayout.GetColumn(cont));
                    }
                    else if (cont is RadioButton)
                    {
                        Phrase ph = new Phrase(CheckRadioButton(cont), _font);
                        Cell pc = new Cell(ph);
                        pc.Colspan = tableLayout.GetColumnSpan(cont);
                        pc.Rowspan = tableLayout.GetRowSpan(cont);
                        _tab.AddCell(pc, tableLayout.GetRow(cont), tableLayout.GetColumn(cont));
                    }
                    else if (cont is SilTableProperty)
                    {
                        CheckSilTableProperty(cont);
                    }
                    else if (cont is SilYearsData)
                    {
                        CheckSilYearsData(cont);
                    }
                    else if (cont is SilYearsData2) //Nova SilTableProperty, s tremi lejblami
                    {
                        CheckSilYearsData2(cont);
                    }
                    else if (cont is Panel)
                    {
                        // A Panel inside a table cell switches the following controls into panel
                        // mode; their text or grid is put into this panel's cell once the panel
                        // ends, and an empty panel gets a blank cell at once.
                        _isPanelInTLP = true;
                        if (cont.Controls.Count == 0)
                        {
                            _tab.AddCell(new Cell(), tableLayout.GetRow(cont), tableLayout.GetColumn(cont));
                        }
                    }
                    else if (!(cont is SilEmptyLine))
                    {
                        decimal num = 0;

                        // A SilTextBox whose text parses as a decimal is right-aligned; everything
                        // else is centered, and the default goes back to center after the cell is
                        // added.
                        if (cont is SilTextBox && decimal.TryParse(cont.Text, out num))
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                        }
                        else
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                        }
                        Phrase ph = new Phrase(cont.Text, _font);
                        Cell pc = new Cell(ph);
                        // In a borderless table the cell is borderless too, and text that is not
                        // from a SilTextBox is left-aligned, like form text.
                        if (_tab.Border == Rectangle.NO_BORDER)
                        {
                            pc.Border = Rectangle.NO_BORDER;
                            if (!(cont is SilTextBox))
                            {
                                _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                            }
                        }
                        pc.Colspan = tableLayout.GetColumnSpan(cont);
                        pc.Rowspan = tableLayout.GetRowSpan(cont);
                        _tab.AddCell(pc, tableLayout.GetRow(cont), tableLayout.GetColumn(cont));
                        _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                    }
                }
                else if (cont.Parent is Panel && _isPanelInTLP)
                {
                    // CheckUltraGrid saved the outer table in _nestedTable and built the grid into
                    // _tab; the grid table is put into one cell, after any text collected into
                    // frase, and _tab is set back to the outer table.
                    if (cont is UltraGrid)
                    {
                        CheckUltraGrid(cont);
                        Cell parentcell = new Cell(frase);
                        parentcell.Add(_tab);
                        _tab = _nestedTable;
                        // With a panel one column wide, three cells are added in order: blank,
                        // grid, blank. They go into the next free positions of the outer table,
                        // not the panel's row and column.
                        if (tableLayout.GetColumnSpan(cont.Parent) == 1)
                        {
                            _tab.AddCell(new Cell());
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                            _tab.AddCell(parentcell);
                            _tab.AddCell(new Cell());
                        }
                        _isPanelInTLP = false;
                        str = "";
                    }
                    else if (cont is UltraCheckEditor)
                    {
                        // Only checked editors add text, so the cell lists just the chosen
                        // options.
                        UltraCheckEditor cb = cont as UltraCheckEditor;
                        if (cb.Checked)
                        {
                            str += cont.Text;
                        }
                        // The cell is written when the next control is no longer inside a Panel or
                        // is an empty line, which means this editor was the last one in the panel.
                        if (!(element.Control.Parent is Panel) || element.Control is SilEmptyLine)
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                            Cell cll = new Cell(new Phrase(str, _font));
                            _tab.AddCell(cll, tableLayout.GetRow(cont.Parent), tableLayout.GetColumn(cont.Parent));
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                            str = "";
                            _isPanelInTLP = false;
                        }
                    }
                    else
                    {
                        str += cont.Text + " ";
                        // The same end-of-panel test as for check editors, except that a next
                        // control directly inside a TableLayoutPanel also ends the panel.
                        if (!(element.Control.Parent is Panel) || element.Control.Parent is TableLayoutPanel)
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                            Cell cll = new Cell(new Phrase(str, _font));
                            _tab.AddCell(cll, tableLayout.GetRow(cont.Parent), tableLayout.GetColumn(cont.Parent));
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                            str = "";
                            _isPanelInTLP = false;
                        }
                        else
                        {
                            // While the panel goes on, the text so far is kept in frase, so a grid
                            // later in the same panel can use it as its caption.
                            frase = new Phrase(str, _font);
                        }
                    }
                }
                else if (cont is TextBox)
                {
                    // Plain controls outside tables add their text plus four spaces, so several
                    // fields on one line print as one paragraph with gaps.
                    str += cont.Text + "    ";
                }
                else if (cont is SilEmptyLine)
                {
                    _document.Add(new Chunk("\n"));
                }
                else if (cont is Label)
                {
                    // Link and delete-line labels add no text, but their alignment is still read.
                    if (!(cont is SilLinkLabel) && !(cont is SilDeleteGridLine))
                    {
                        str += cont.Text + "    ";
                    }
                    // Centered and right-aligned labels set flags that change how the whole line's
                    // paragraph is formatted when it is written.
                    if (((Label)cont).TextAlign == ContentAlignment.MiddleCenter)
                    {
                        _center = true;
                    }
                    else if (((Label)cont).TextAlign == ContentAlignment.MiddleRight)
                    {
                        _right = true;
                    }
                }
                else if (cont is CheckBox || cont is UltraCheckEditor)
                {
                    str += CheckCheckBox(cont);
                }
                else if (cont is RadioButton || cont is UltraOptionSet)
                {
                    str += CheckRadioButton(cont);
                }
                else if (cont is SilDateTimeEditor)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is SilTaxOfficeControl)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is SilTaxOfficeBranchControl)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is SilActivityControl)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is SilCommunityComboBox)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is SoltatroCountryComboBox)
                {
                    str += cont.Text + "    ";
                }
                else if (cont is UltraGrid)
                {
                    CheckUltraGrid(cont);
                }
                else if (cont is SoltatroCountriesGrid)
                {
                    CheckSilCountriesGrid(cont);
                }
                else if (cont is UltraComboEditor)
                {
                    str += cont.Text + "    ";
                }
                // A table with no open panel is added once neither this control nor the next one
                // is directly inside a TableLayoutPanel, that is, once the layout region is over.
                if (!(cont.Parent is TableLayoutPanel) && tab != false && !_isPanelInTLP && !(element.Control.Parent is TableLayoutPanel))
                {
                    tab = false;
                    _isPanelInTLP = false;
                    _document.Add(_tab);
                }
                else if (cont.Parent is TableLayoutPanel)
                {
                    // For a control inside a TableLayoutPanel, the table is added when this is the
                    // last control, when an empty line follows, or when a new TableLayoutPanel
                    // follows and would replace _tab.
                    if (element.Control == cont || element.Control is SilEmptyLine || element.Control is TableLayoutPanel)
                    {
                        tab = false;
                        _isPanelInTLP = false;
                        _document.Add(_tab);
                    }
                }
                // A FixedSingle border on a FlowLayoutPanel marks a section, and a rule is drawn
                // once its line ends.
                if (cont is FlowLayoutPanel)
                {
                    FlowLayoutPanel panel = (FlowLayoutPanel)cont;
                    if (panel.BorderStyle.ToString() == "FixedSingle")
                    {
                        section = true;
                    }
                }
                // A line ends when the next control's Y differs by at least _variacia. With
                // _variacia 5, Y 100 and Y 104 stay on one line and Y 100 and Y 105 do not. The
                // last control always ends the line.
                if (element.Y - pPE.Y <= -_variacia || element.Y - pPE.Y >= _variacia || pPE == element)
                {
                    if (!_isPanelInTLP)
                    {
                        if (str != "")
                        {
                            // Controls whose names start with "euLab" and lines with a
                            // right-aligned label print right-aligned; the alignment flags are
                            // cleared once used so they affect only this line.
                            if (cont.Name.StartsWith("euLab") || _right)
                            {
                                Paragraph p = new Paragraph(str, _font);
                                p.Alignment = Element.ALIGN_RIGHT;
                                _document.Add(p);
                                p.Alignment = Element.ALIGN_LEFT;
                                _right = false;
                            }
                            else if (_center)
                            {
                                Paragraph p = new Paragraph(str, _fontSmallTitle);
                                p.Alignment = Element.ALIGN_CENTER;
                                _document.Add(p);
                                _center = false;
                            }
                            else
                            {
                                Paragraph p = new Paragraph(str, _font);
                                p.Alignment = Element.ALIGN_LEFT;
                                _document.Add(p);
                            }
                        }
                        str = "";
                        // The section rule waits until the next control is not another
                        // FlowLayoutPanel; the longer rule is used when the page width equals the
                        // A4 height, which means landscape.
                        if (!(element.Control is FlowLayoutPanel))
                        {
                            if (section)
                            {
                                if (_document.PageSize.Width == PageSize.A4.Height)
                                {
                                    _document.Add(new Paragraph("___________________________________________________________________________________________________________________"));
                                }
                                else
                                {
                                    _document.Add(new Paragraph("______________________________________________________________________________"));
                                }
                                section = false;
                            }
                        }
                    }
                }
            } //foreach konec
            // Attachment block for the forms marked at the start: a rule, a heading, one line per
            // attachment flag of the document, and then the signature line.
            if (_firstAtt)
            {
                _document.Add(new Paragraph("______________________________________________________________________________"));
                string go = "Sestavni del obračuna so naslednje priloge (označene z X):";
                _document.Add(new Paragraph(go, _fontSmallTitle));
                string ods = "\n\nV/Na...................................., dne.............................                                Žig in podpis odgovorne osebe:";
                string zav = "\n\nV/Na...................................., dne.............................                                             Podpis zavezanca:";

                _firstAtt = false;
                // Root.GetDocument gives the business object behind the form; its attachment flags
                // are found by reflection rather than through the controls.
                MainDocumentBaseClass doc =  con.Root.GetDocument();

                // Every public property whose name starts with "EnclosedAtt" is treated as one
                // attachment and, in the order reflection returns them, printed with an "X "
                // marker if set or blanks of the same width if not.
                System.Reflection.PropertyInfo[] infos = doc.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo info in infos)
                {
                    if (info.Name.StartsWith("EnclosedAtt"))
                    {
                        object[] o = new object[0];
                        // The unboxing cast requires each such property to be a bool; any other
                        // type throws an InvalidCastException here.
                        bool jih = (bool)info.GetValue(doc, o);
                        string x;
                        if (jih)
                        {
                            x = "X ";
                        }
                        else
                        {
                            x = "    ";
                        }
                        
                        // The printed text is the first CaptionAttribute with Order 1; when there
                        // is none, only the marker is printed.
                        object[] attributes = info.GetCustomAttributes(typeof(CaptionAttribute), true);
                        if (attributes != null)
                        {
                            if (attributes.Length > 0)
                            {
                                foreach (Quataza.Common.CaptionAttribute att in attributes)
                                {
                                    if (att.Order == 1)
                                    {
                                        string s = att.Caption;
                                        x += s;
                                        break;
                                    }
                                }
                            }
                        }
                        Paragraph p = new Paragraph(x, _font);
                        _document.Add(p);
                    }
                }
                // The "Ddpo" form gets the line with room for stamp and signature of the
                // responsible person, and every other marked form gets the taxpayer signature
                // line.
                if(_ddpo)
                    _document.Add(new Paragraph(ods, _font));
                else
                    _document.Add(new Paragraph(zav, _font));
            }
        }
        
        /// <summary>
        /// Walks the control tree depth-first, adds each visible printable control with coordinates
        /// relative to the root form, and sets the page orientation from the widest table-like
        /// control.
        /// </summary>
        private void CheckAllControls(Control con, int x, int y, int depth, BaseFormControl baseFormControl)
        {
            int addPan = 0;

            // Children of a scrolled FlowLayoutPanel can have negative Y. addPan is the largest
            // such offset: with children at Y -40 and 10, addPan is 40 and they are placed at 0
            // and 50.
            if (con is FlowLayoutPanel)
            {
                foreach (Control c in con.Controls)
                {
                    if (c.Location.Y < 0)
                    {
                        if (addPan < -c.Location.Y)
                        {
                            addPan = -c.Location.Y;
                        }
                    }
                }
            }
            // gathX and gathY keep the parent's origin, because x and y are reused for each
            // child's absolute position.
            int gathX = x, gathY = y;
            foreach (Control tmp in con.Controls)
            {
                // Every TableLayoutPanel or grid sets the page size, so the last one found
                // decides: landscape A4 if it is wider than 880 pixels, portrait otherwise.
                if (tmp is TableLayoutPanel || tmp is UltraGrid || tmp is SoltatroCountriesGrid)
                {
                    if (tmp.Width > 880)
                    {
                        _document.SetPageSize(new Rectangle(PageSize.A4.Rotate()));
                    }
                    else
                    {
                        _document.SetPageSize(new Rectangle(PageSize.A4));
                    }
                }
                x = gathX + tmp.Location.X;
                y = gathY + tmp.Location.Y + addPan;
                // WinForms reports Visible as false for children of a hidden container, so
                // controls under a hidden parent are skipped as well, even though the walk still
                // goes into them. The icon that Mono's ErrorProvider shows beside a field after a
                // check is a control of the field's parent (on .NET a window outside the controls):
                // it is not printed, as in a table it would be a cell of no row.
                if (tmp.Visible && baseFormControl.GetPrintVisible(tmp) && tmp.GetType().DeclaringType != typeof(ErrorProvider))
                {
                    _controls.Add(new PdfPrintElement(x, y, tmp));
                }
                // Composite controls that their own Check* helper renders as a whole are not
                // opened, so their inner labels are not printed a second time.
                if (!(tmp is SilTableProperty || tmp is SoltatroCountriesGrid || tmp is UltraGrid) && !(tmp is SilYearsData) && !(tmp is SilYearsData2) && tmp.Controls.Count != 0)
                {
                    depth++;
                    CheckAllControls(tmp, x, y, depth, baseFormControl);
                    depth--;
                }
            }
        }
        /// <summary>
        /// Sort comparer: elements less than _variacia apart vertically are ordered by X, all
        /// others by Y. Example with _variacia 5: (X 200, Y 100) and (X 50, Y 103) give the second
        /// one first.
        /// </summary>
        private int Compare(PdfPrintElement elem1, PdfPrintElement elem2)
        {
            // Equal positions return 1 rather than 0, so the relative order of controls at the
            // same spot is not fixed.
            if (elem1.Y - elem2.Y > (-_variacia) && elem1.Y - elem2.Y < _variacia)
            {
                if (elem1.X < elem2.X)
                {
                    return -1;
                }
                return 1;
            }
            else if (elem1.Y < elem2.Y)
            {
                return -1;
            }

            return 1;
        }
        /// <summary>
        /// Prints band 0 of an UltraGrid as a bordered table: a header row, one row per grid row,
        /// and a summary row. Inside a table-cell panel the table is left in _tab for the caller
        /// and not added to the document.
        /// </summary>
        private void CheckUltraGrid(Control tmp)
        {
            Cell c;
            UltraGrid grid = (UltraGrid)tmp;
            int temp;
            string num = "";
            int bandc = grid.DisplayLayout.Bands[0].Columns.Count;
            int count = 0;
            int count2 = 0;
            int[] tabwidth;
            decimal sum = 0;
            UltraGridColumn col = null;
            // Only visible columns become table columns; count2 is the number of hidden ones.
            for (int hideCol = 0; hideCol < bandc; hideCol++)   //racunanje hidden col 
            {
                if (grid.DisplayLayout.Bands[0].Columns[hideCol].Hidden)
                {
                    count2++;
                }
            }
            bandc -= count2;
            tabwidth = new int[bandc];
            int cou3 = 0;
            for (int i = 0; i < bandc + count2; i++)
            {
                if (!grid.DisplayLayout.Bands[0].Columns[i].Hidden)
                {
                    // The table column is the VisiblePosition minus the hidden columns met so far.
                    // With column 1 hidden and column 2 at VisiblePosition 2, column 2 lands at
                    // index 1.
                    temp = grid.DisplayLayout.Bands[0].Columns[i].Header.VisiblePosition; //pri nastavljanju col width, pohendli hidden col an način, da še vedno dobimo pozicije v array tabwidth vidject col
                    // Columns whose caption contains this text get 5 extra pixels.
                    if (grid.DisplayLayout.Bands[0].Columns[i].Header.Caption.Contains("Davčna številka"))
                    {
                        tabwidth[temp - cou3] = grid.DisplayLayout.Bands[0].Columns[i].Width + 5;
                    }
                    else
                    {
                        tabwidth[temp - cou3] = grid.DisplayLayout.Bands[0].Columns[i].Width;
                    }
                }
                else
                {
                    cou3++;
                }
            }
            // The outer TableLayoutPanel table is saved before MakeTable replaces _tab, so
            // FillPdfDocument can restore it.
            if (_isPanelInTLP)
            {
                _nestedTable = _tab;
            }
            // The pixel widths are turned into percentages of the grid's width, and the table gets
            // the same share of the page that the grid has on the form.
            MakeTable(bandc, tabwidth, grid.Size.Width, true);
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                cou3 = 0;
                for (int j = 0; j < bandc + count2; j++)
                {
                    if (!grid.DisplayLayout.Bands[0].Columns[j].Hidden)
                    {
                        temp = grid.DisplayLayout.Bands[0].Columns[j].Header.VisiblePosition;
                        // Header captions are written while the first data row is processed, so a
                        // grid with rows needs only one pass; data row i goes into table row i +
                        // 1.
                        if (i == 0)         //naslovna vrstica grida
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                            num = grid.DisplayLayout.Bands[0].Columns[j].Header.Caption;
                            _tab.AddCell(new Cell(new Phrase(num, _font)), 0, temp - cou3);
                        }
                        // Right-aligned columns print right-aligned and default-aligned ones left;
                        // for other alignments the center default stays.
                        if (grid.DisplayLayout.Bands[0].Columns[j].CellAppearance.TextHAlign == Infragistics.Win.HAlign.Right)
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                        }
                        else if (grid.DisplayLayout.Bands[0].Columns[j].CellAppearance.TextHAlign == Infragistics.Win.HAlign.Default)
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                        }
                        num = grid.Rows[i].GetCellText(grid.DisplayLayout.Bands[0].Columns[j]);
                        // Boolean cells are printed as "DA" and "NE" instead of their "True" and
                        // "False" text.
                        if (num == "True")
                        {
                            num = "DA";
                        }
                        else if (num == "False")
                        {
                            num = "NE";
                        }
                        c = new Cell(new Phrase(num, _font));
                        _tab.AddCell(c, i + 1, temp - cou3);
                        _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                    }
                    else
                    {
                        cou3++;
                    }
                }
            }
            // A grid with no rows still prints its header row so the empty table shows its
            // columns.
            if (grid.Rows.Count == 0)       //COND v primeru praznega grida
            {
                _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                for (int i = 0; i < bandc + count2; i++)
                {
                    if (grid.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        count++;
                        continue;
                    }
                    temp = grid.DisplayLayout.Bands[0].Columns[i].Header.VisiblePosition;
                    num = grid.DisplayLayout.Bands[0].Columns[i].Header.Caption;
                    _tab.AddCell(new Cell(new Phrase(num, _font)), 0, temp - count);
                }
            }
            count = 0;
            // The footer caption goes in column 0 of row Rows.Count + 2, which leaves table row
            // Rows.Count + 1 empty between the data and the totals.
            if (grid.DisplayLayout.Bands[0].Summaries.Count != 0) //sums za UG
            {
                _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                num = grid.DisplayLayout.Bands[0].SummaryFooterCaption;
                _tab.AddCell(new Cell(new Phrase(num, _font)), grid.Rows.Count + 2, 0);
            }
            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
            // Each total is computed again from the cell values rather than read from the grid,
            // and is skipped when there are no rows.
            for (int i = 0; i < grid.DisplayLayout.Bands[0].Summaries.Count; i++)
            {
                if (grid.Rows.Count != 0)
                {
                    col = grid.DisplayLayout.Bands[0].Summaries[i].SourceColumn;
                    for (int j = 0; j < grid.Rows.Count; j++)
                    {
                        if (grid.Rows[j].Cells[col.Key].Value != null)
                        {
                            // The unboxing cast requires the summed column to hold decimal values;
                            // empty cells are skipped.
                            sum += (decimal)grid.Rows[j].Cells[col.Key].Value;
                        }
                    }
                    _tab.AddCell(new Cell(new Phrase(String.Format(grid.DisplayLayout.Bands[0].Summaries[i].DisplayFormat, sum), _font)), grid.Rows.Count + 2, col.Header.VisiblePosition - count2);
                    sum = 0;
                }
            }
            // Inside a table-cell panel the grid table is handed back through _tab to become a
            // nested cell; otherwise it is added at once.
            if (!_isPanelInTLP)
            {
                _document.Add(_tab);
            }
        }
        /// <summary>
        /// Prints a SoltatroCountriesGrid: two header rows, then one block per country with its lines
        /// and a subtotal row, and a grand total row at the end. Cells are added one after another,
        /// so every row must fill exactly the number of columns of the table.
        /// </summary>
        private void CheckSilCountriesGrid(Control inCon)
        {
            SoltatroCountriesGrid con = (SoltatroCountriesGrid)inCon;
            // Narrow grids get four columns in the fixed proportion 225:225:108:108; grids 700
            // pixels or wider get twelve equal columns.
            int[] tabwidth = {225, 225, 108,108};
            int[] tabwidth2 = new int[12];
            int width = con.DisplayRectangle.Width;
            // The loop runs over two header rows and then Countries entries 0 through Count - 2,
            // one block per entry.
            int numRowShow = con.Countries.Count - 1;
            int numCol = con.Header1Labels.Count;
            int numrows;
            string num = "";
            Cell c;
            if (width < 700)
            {
                MakeTable(4, tabwidth, width, true);
            }
            else
            {
                int tabWi = width / 12;
                for (int i = 0; i < 12; i++)
                {
                    tabwidth2[i] = tabWi;
                }
                MakeTable(12, tabwidth2, width, true);
            }
            for (int i = 0; i < numRowShow + 2; i++)
            {
                if (i == 0 || i == 1)
                {
                    for (int j = 0; j < numCol; j++)
                    {
                        if (i == 0)
                        {
                            num = con.Header1Labels[j].Text;
                        }
                        else if (i == 1)
                        {
                            num = con.Header2Labels[j].Text;
                        }
                        _tab.AddCell(new Cell(new Phrase(num, _font)));

                    }
                }
                else
                {
                    // The country name cell spans one row per country line, counting
                    // CountryLines.Count - 1 lines, and at least one row.
                    numrows = con.Countries[i-2].CountryLines.Count - 1;
                    num = con.Countries[i-2].Control.Text;
                    c = new Cell(new Phrase(num,_font));
                    if (numrows == 0)
                    {
                        c.Rowspan = 1;
                    }
                    else
                    {
                        c.Rowspan = numrows;
                    }
                    _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                    _tab.AddCell(c);
                    _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                    // A country with no lines gets empty cells for the rest of its row, so the
                    // next cells still line up.
                    if (numrows == 0)
                    {
                        for(int j=0;j<numCol-1; j++)
                        {
                            _tab.AddCell(new Cell(new Phrase("",_font)));
                        }
                    }
                    for (int j = 0; j < numrows; j++)
                    {
                        for (int k = 0; k < numCol - 1; k++)
                        {
                            if (k == 0)
                            {
                                _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
                            }
                            else
                            {
                                _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                            }
                            num = con.Countries[i-2].CountryLines[j].Controls[k].Text;
                            _tab.AddCell(new Cell(new Phrase(num, _font)));
                        }
                    }
                    _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                    // Subtotal row: the label spans two columns and SumControls from index 1 fill
                    // the rest. With numCol 4 this is 2 + 1 + 1 = 4 columns.
                    for (int j = 0; j < numCol - 1; j++)
                    {
                        if (j == 0)
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                            num = con.Countries[i - 2].SumLabel.Text;
                            c = new Cell(new Phrase(num,_font));
                            c.Colspan = 2;
                        }
                        else
                        {
                            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                            num = con.Countries[i - 2].SumControls[j].Text;
                            c = new Cell(new Phrase(num, _font));
                            c.Colspan = 1;
                        }
                        _tab.AddCell(c);
                    }
                }
            }
            // The grand total row has the same layout but uses the sum controls of the Countries
            // collection itself.
            for (int j = 0; j < numCol - 1; j++)
            {
                if (j == 0)
                {
                    _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
                    num = con.Countries.SumLabel.Text;
                    c = new Cell(new Phrase(num, _font));
                    c.Colspan = 2;
                }
                else
                {
                    _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
                    num = con.Countries.SumControls[j].Text;
                    c = new Cell(new Phrase(num, _font));
                    c.Colspan = 1;
                }
                _tab.AddCell(c);
            }
            _document.Add(_tab);
            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
        }
        /// <summary>
        /// Gives a check box as text, "DA" when checked and "NE" when not, with the mark after the
        /// caption when the box is drawn on the right and before it otherwise; any other control
        /// gives an empty string.
        /// </summary>
        private string CheckCheckBox(Control tmp)
        {
            if (tmp is UltraCheckEditor)
            {
                UltraCheckEditor cb = (UltraCheckEditor)tmp;
                if (cb.Checked)
                {
                    if (cb.CheckAlign == ContentAlignment.MiddleRight)
                    {
                        return cb.Text + "    DA      ";
                    }
                    else
                    {
                        return "    DA    " + cb.Text + "      ";
                    }
                }
                else
                {
                    if (cb.CheckAlign == ContentAlignment.MiddleRight)
                    {
                        return cb.Text + "    NE      ";
                    }
                    else
                    {
                        return "    NE    " + cb.Text + "      ";
                    }
                }
            }
            else if (tmp is CheckBox)
            {
                CheckBox cb = (CheckBox)tmp;
                if (cb.Checked)
                {
                    if (cb.CheckAlign == ContentAlignment.MiddleRight)
                    {
                        return cb.Text + "    DA      ";
                    }
                    else
                    {
                        return "    DA    " + cb.Text + "      ";
                    }
                }
                else
                {
                    if (cb.CheckAlign == ContentAlignment.MiddleRight)
                    {
                        return cb.Text + "    NE    ";
                    }
                    else
                    {
                        return "    NE    " + cb.Text + "      ";
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Gives an option control as its text with a leading "X" when selected and blanks of
        /// similar width when not; any other control gives an empty string.
        /// </summary>
        private string CheckRadioButton(Control tmp)
        {
            if (tmp is UltraOptionSet)
            {
                UltraOptionSet ro = (UltraOptionSet)tmp;
                // An UltraOptionSet counts as selected when any of its items is checked.
                if (ro.CheckedIndex != -1)
                {
                    return "   X " + tmp.Text + "      ";
                }
                else
                {
                    return "       " + tmp.Text + "      ";
                }
            }
            else if (tmp is RadioButton)
            {
                RadioButton ro = (RadioButton)tmp;
                if (ro.Checked)
                {
                    return "    X " + tmp.Text + "      ";
                }
                else
                {
                    return "       " + tmp.Text + "      ";
                }
            }
            return "";
        }
        /// <summary>
        /// Adds three cells in a row, the first and second labels and the value, into the next free
        /// cells of _tab rather than at the control's table position.
        /// </summary>
        private void CheckSilTableProperty(Control tmp)
        {
            SilTableProperty table = (SilTableProperty)tmp;
            string first = table.GetLabelFirst;
            string second = table.GetLabelSecond;
            string value = table.Value;
            // The first label is aligned by the center default that every other path restores, so
            // the table must come with that default; the default is set back to center at the end.
            _tab.AddCell(new Phrase(first, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
            _tab.AddCell(new Phrase(second, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
            _tab.AddCell(new Phrase(value, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
        }
        /// <summary>
        /// Adds four cells: two labels, then the current-year and last-year values.
        /// </summary>
        private void CheckSilYearsData(Control tmp)
        {
            SilYearsData tmpYearsData = (SilYearsData)tmp;
            string first = tmpYearsData.GetLabelFirst;
            string second = tmpYearsData.GetLabelSecond;
            // N2 gives two decimal places with group separators in the current culture's number
            // format.
            string currYear = String.Format("{0:N2}", tmpYearsData.Value.CurrentYear);
            string lastYear = String.Format("{0:N2}", tmpYearsData.Value.LastYear);
            _tab.AddCell(new Phrase(first, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
            _tab.AddCell(new Phrase(second, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
            _tab.AddCell(new Phrase(currYear, _font));
            _tab.AddCell(new Phrase(lastYear, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
        }

        /// <summary>
        /// Same as CheckSilYearsData but with a third label, so it fills five columns.
        /// </summary>
        private void CheckSilYearsData2(Control tmp)
        {
            SilYearsData2 tmpYearsData = (SilYearsData2)tmp;
            string first = tmpYearsData.GetLabelFirst;
            string second = tmpYearsData.GetLabelSecond;
            string third = tmpYearsData.GetLabelThird;
            string currYear = String.Format("{0:N2}", tmpYearsData.Value.CurrentYear);
            string lastYear = String.Format("{0:N2}", tmpYearsData.Value.LastYear);
            _tab.AddCell(new Phrase(first, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
            _tab.AddCell(new Phrase(second, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
            _tab.AddCell(new Phrase(third, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_RIGHT;
            _tab.AddCell(new Phrase(currYear, _font));
            _tab.AddCell(new Phrase(lastYear, _font));
            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
        }

        /// <summary>
        /// Creates a new _tab for numCol columns. colW holds pixel widths and width is the pixel
        /// width of the source control; both become the table's relative column widths and its
        /// share of the page width.
        /// </summary>
        private void MakeTable(int numCol, int[] colW, int width, bool showBorder)
        {
            // For "Ddpo" three-column tables, 20 pixels move to the first column (5 from the
            // second and 15 from the third), so the total stays the same; the caller's array is
            // changed in place.
            if (_ddpo && numCol == 3)//DDPOAdv_v3
            {
                colW[0] += 20;
                colW[1] -= 5;
                colW[2] -= 15;
            }
            _tab = new Table(numCol);
            _tab.SetWidths(MakePercentage(colW, width));
            // width is in pixels and the page width in points. For example, 400 against a portrait
            // A4 width of 595 gives about 67%; anything wider is capped at 100%.
            if (width < _document.PageSize.Width)
            {
                _tab.Width = (float)width / _document.PageSize.Width * 100;
            }
            else
            {
                _tab.Width = 100;
            }
            _tab.DefaultHorizontalAlignment = Element.ALIGN_CENTER;
            _tab.DefaultVerticalAlignment = Element.ALIGN_MIDDLE;
            _tab.CellsFitPage = false;
            _tab.Padding = 1F;
            // Top-level tables are left-aligned on the page; nested ones keep the default
            // alignment inside their parent cell.
            if (!_isPanelInTLP)
            {
                _tab.Alignment = Element.ALIGN_LEFT;
            }
            if (showBorder)
            {
                _tab.DefaultCellBorderWidth = 1;
            }
            else
            {
                _tab.Border = Rectangle.NO_BORDER;
            }
        }
        /// <summary>
        /// Converts each width to a whole percentage of width, truncating. Widths 100, 150 and 50
        /// of 300 become 33, 50 and 16, so the total can fall just below 100.
        /// </summary>
        private int[] MakePercentage(int[] table, int width)
        {
            double percents;
            for (int i = 0; i < table.Length; i++)
            {
                percents = (double)table[i] / width;
                percents *= 100;
                // The input array is overwritten and also returned, so the caller's array holds
                // percentages afterwards.
                table[i] = (int)percents;
            }
            return table;
        }
    }
}
