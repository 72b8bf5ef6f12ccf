/*
 * Builds one detail line under a country row: for each column name of the owning grid, it creates
 * a text box bound to the same-named property of a line data object and hands the boxes to the
 * grid. The data object stays out of the row's ListData until the user validates a box with
 * non-empty text. At that point it is appended, a fresh blank line is added after it and the row
 * itself joins the rows' list, so one empty line is always left to type into. Entering any box
 * makes this line the grid's focused line, and FucusedLine paints or resets the colours. EndEdit
 * commits pending bound values into the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
    public class GridCountryLine
    {
        private GridCountryRow _countryRow;
        internal GridCountryRow GridCountryRow
        {
            get { return _countryRow;}
        }

        private SoltatroCountriesGrid _silCountriesControl;
        internal SoltatroCountriesGrid SilCountriesControl
        {
            get { return _silCountriesControl; }
        }

        /// <summary>
        /// True once Data has been added to the row's ListData; AddToCollection checks it so
        /// validating a second box does not add the same object twice.
        /// </summary>
        private bool _isInCollection;
        private object _data;
        private bool _fucusedLine;
        
        public GridCountryLine(object data, GridCountryRow countryRow, SoltatroCountriesGrid silCountriesControl)
        {
            _countryRow = countryRow;
            _silCountriesControl = silCountriesControl;

            _data = data;
            CreateControls();
        }

        public bool IsInCollection
        {
            get { return _isInCollection; }
            set { _isInCollection = value; }
        }

        private List<Control> _controls = new List<Control>();

        public List<Control> Controls
        {
            get { return _controls; }
            set { _controls = value; }
        }

        private object Data
        {
            get { return _data; }
        }

        /// <summary>
        /// The binding uses OnValidation, so the typed text is already written into Data by the
        /// time Validated fires; an empty box leaves the line out of the collection.
        /// </summary>
        private void silTextBox_Validated(object sender, EventArgs e)
        {
            string text = ((SilTextBox)sender).Text;
            if (!String.IsNullOrEmpty(text))
                AddToCollection();
        }

        /// <summary>
        /// Order matters: the data joins the row's list first, then a new blank line is created
        /// below it, then the row is added to the rows' list (a no-op if it is already there). The
        /// grid is refreshed and the flag is set last.
        /// </summary>
        private void AddToCollection()
        {
            if (!IsInCollection)
            {
                _countryRow.ListData.Add(Data);
                _countryRow.AddEmptyLine();
                _countryRow.AddToCollection();
                
                SilCountriesControl.RefreshGrid();
                IsInCollection = true;
            }
        }

        /// <summary>
        /// Returns null when the line data type has no public property named field, so that column
        /// gets no box on this line.
        /// </summary>
        private Control CreateControl(string field)
        {
            PropertyInfo field_type = Data.GetType().GetProperty(field);
            
            if (field_type == null)
                return null;

            SilTextBox control = new SilTextBox();
            ((System.ComponentModel.ISupportInitialize)(control)).BeginInit();
            control.Size = new System.Drawing.Size(96, 20);

            // Formatting is enabled, and the value is written back to Data only when the box
            // validates, not on every keystroke.
            Binding binding = control.DataBindings.Add("Text", Data, field, true, DataSourceUpdateMode.OnValidation);
            binding.BindingComplete += new BindingCompleteEventHandler(SilCountriesControl.BindingComplete);
            // An empty box stands for null, as .NET's binding parses it; Mono's writes an empty
            // text, which EndEdit would take for a change of every blank line.
            binding.Parse += delegate(object sender, ConvertEventArgs e) { if ("".Equals(e.Value)) e.Value = null; };

            control.Validated += new EventHandler(silTextBox_Validated);
            control.Enter += new EventHandler(ControlEnter);
            
            ((System.ComponentModel.ISupportInitialize)(control)).EndInit();
            
            return control;
        }

        private void ControlEnter(object sender, EventArgs e)
        {
            SilCountriesControl.FocusedCountryLine = this;
        }

        /// <summary>
        /// Setting true colours every editable box and the row's combo box with
        /// SilColors.SelectedRow; setting false resets all of them, read-only boxes included.
        /// </summary>
        public bool FucusedLine
        {
            get
            {
                return _fucusedLine;
            }
            set
            {
                _fucusedLine = value;
                foreach (SilTextBox control in Controls)
                {
                    if (!control.ReadOnly && _fucusedLine)
                        control.BackColor = SilColors.SelectedRow;
                    else
                        ((IResetColor)control).ResetColor();

                }
                if (_fucusedLine)
                    GridCountryRow.Control.BackColor = SilColors.SelectedRow;
                else
                    GridCountryRow.Control.ResetColor();
            }
        }

        private void CreateControls()
        {
            Control newControl;
            // One control per column, in column order, so Controls[i] belongs to Columns[i] when
            // the grid lays them out.
            foreach (string column in SilCountriesControl.Columns)
            {
                newControl = CreateControl(column);
                Controls.Add(newControl);
            }

            SilCountriesControl.OnCountryLineControlsCreaded(Controls.ToArray());
            SilCountriesControl.BindCells(Data, Controls);
        }

        /// <summary>
        /// Removes the data and this line, then gives focus to the line that moved into the freed
        /// index, that is, the one that followed it.
        /// </summary>
        internal void Delete()
        {
            _countryRow.ListData.Remove(Data);
            int index = _countryRow.CountryLines.IndexOf(this);
            _countryRow.CountryLines.Remove(this);

            GridCountryLine line = _countryRow.CountryLines[index];
            SilCountriesControl.FocusedCountryLine = line;
            
            foreach (Control control in Controls)
                SilCountriesControl.RemoveControl(control);
        }

        /// <summary>
        /// EndCurrentEdit on each binding's manager commits any value still pending in a box into
        /// the bound data.
        /// </summary>
        internal void EndEdit()
        {
            foreach (Control ctrl in Controls)
            {
                foreach (Binding binding in ctrl.DataBindings)
                {
                    if (binding.BindingManagerBase != null)
                        binding.BindingManagerBase.EndCurrentEdit();
                }
            }
        }
    }
}
