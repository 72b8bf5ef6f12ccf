/*
 * Builds one country row: a country combo box bound to the row data's CountryCode, a subtotal
 * label, and read-only boxes bound to "<column>Sum" properties, with the detail lines listed below
 * it. The row's detail list is read by reflection from the country-type property named by
 * InnerListProperty. A row starts outside GridCountryRows.ListData and joins it through
 * AddToCollection. This happens when the user picks a country, or when one of its lines is first
 * filled in. A new blank country row is then appended, so one empty row always stays at the end.
 * Delete and EndEdit cascade to the row's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.UI.Common.Helpers;
using Quataza.Common;

namespace Quataza.UI.Common
{
    public class GridCountryRow
    {
        private SoltatroCountriesGrid _silCountriesControl;
        internal SoltatroCountriesGrid SilCountriesControl
        {
            get { return _silCountriesControl;}
        }

        private List<Control> _sumControls = new List<Control>();
        private List<GridCountryLine> _countryLines = new List<GridCountryLine>();

        private SilComboBox _comboBox;
        private GridCountryRows _gridCountryRows;
        /// <summary>
        /// Starts true and is cleared by the combo binding's first BindingComplete; while true,
        /// SelectionChanged events are ignored so that loading the data is not taken as a user
        /// choice.
        /// </summary>
        private bool _bindingCountryCombo;
        /// <summary>
        /// The combo box's binding to CountryCode, kept so ComboBoxRowSelected can push the value
        /// with WriteValue.
        /// </summary>
        private Binding binding;
        private Label _sumLabel;
        private bool _isInCollection;
        private ICountryRow _data;
        private IList _listData;
        private bool _deleted;

        public GridCountryRow(ICountryRow data, GridCountryRows gridCountryRows, SoltatroCountriesGrid silCountriesControl)
        {
            _bindingCountryCombo = true;
            
            _data = data;
            _silCountriesControl = silCountriesControl;
            _gridCountryRows = gridCountryRows;
            
            _comboBox = new SilComboBox();
            _comboBox.BeginInit();
            _comboBox.Size = new System.Drawing.Size(200, 20);
            _comboBox.Margin = new Padding(0);

            binding = _comboBox.DataBindings.Add("SelectedValue", Data, "CountryCode", true, DataSourceUpdateMode.OnPropertyChanged);

            FormDescription desc = UIControler.UIDocumentControler.FormDescription;
            _comboBox.MaxDropDownItems = 15;
            // The country list depends on the current form description's version number and
            // application type; ValueMember "Code" is the value matched against CountryCode.
            _comboBox.DataSource = new ArrayList(Registers.GetCountries(desc.VersionNumber, desc.ApplicationType));
            _comboBox.ValueMember = "Code";
            _comboBox.DisplayMember = "Description";
            // Two handlers run on each completion: the grid's shared handler, and this row's,
            // which clears _bindingCountryCombo.
            binding.BindingComplete += new BindingCompleteEventHandler(SilCountriesControl.BindingComplete);
            binding.BindingComplete += new BindingCompleteEventHandler(binding_BindingComplete);

            _comboBox.SelectionChanged += new EventHandler(ComboBoxRowSelected);
            _comboBox.Enter += new EventHandler(ControlEnter);
            _comboBox.EndInit();

            _sumLabel = new Label();
            _sumLabel.Text = "Skupaj";
            _sumLabel.BackColor = System.Drawing.Color.LightGray;
            _sumLabel.AutoSize = false;
            _sumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            CreateSumControls();
            SilCountriesControl.BindCells(Data, SumControls.Concat(new Control[] { _comboBox }));
            
            //InnerListProperty
            PropertyInfo prop = SilCountriesControl.CountryType.GetProperty(SilCountriesControl.InnerListProperty);
            // _listData holds whatever list the InnerListProperty getter returns; detail lines add
            // and remove their data objects through it.
            _listData = (IList)prop.GetValue(Data, new object[] { });
        }

        void binding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            _bindingCountryCombo = false;
        }

        /// <summary>
        /// If a line of this row already has focus, it keeps it; otherwise focus goes to the first
        /// line. This relies on the row having at least one line, which AddEmptyCountry provides.
        /// </summary>
        private void ControlEnter(object sender, EventArgs e)
        {
            foreach (GridCountryLine line in CountryLines)
            {
                if (SilCountriesControl.FocusedCountryLine == line)
                    return;
            }
            SilCountriesControl.FocusedCountryLine = CountryLines[0];
        }

        public List<Control> SumControls
        {
            get { return _sumControls; }
            set { _sumControls = value; }
        }

        /// <summary>
        /// Looks for the property field ("&lt;column&gt;Sum") on the row data. If it exists, the
        /// result is a read-only, non-tab-stop box with default update mode; otherwise it is a gray
        /// label that keeps the column slot filled. Example: columns {"Amount","Tax"}, with only
        /// AmountSum present, give [box, label].
        /// </summary>
        private Control CreateSumControl(string field)
        {
            PropertyInfo field_type = Data.GetType().GetProperty(field);

            if (field_type != null)
            {
                SilTextBox control = new SilTextBox();
                control.BeginInit();

                Binding binding = control.DataBindings.Add("Text", Data, field, true);
                binding.BindingComplete += new BindingCompleteEventHandler(SilCountriesControl.BindingComplete);

                control.ReadOnly = true;
                control.TabStop = false;
                
                control.EndInit();

                return control;
            }
            Label sumLabel = new Label();
            sumLabel.BackColor = System.Drawing.Color.LightGray;

            return sumLabel;
        }

        private void CreateSumControls()
        {
            Control newControl;
            foreach (string column in SilCountriesControl.Columns)
            {
                newControl = CreateSumControl(column + "Sum");
                SumControls.Add(newControl);
            }

            SilCountriesControl.OnCountryRowSumControlsCreaded(SumControls.ToArray());
        }

        /// <summary>
        /// After the initial binding, WriteValue stores the chosen code in CountryCode at once,
        /// before the row is added, so the data added to the list already carries the country.
        /// </summary>
        private void ComboBoxRowSelected(object sender, EventArgs e)
        {
            if (!_bindingCountryCombo)
            {
                binding.WriteValue();
                AddToCollection();
            }
            
        }

        /// <summary>
        /// Also called from GridCountryLine.AddToCollection, so filling in a line of a blank row
        /// also brings the row itself into the list.
        /// </summary>
        internal void AddToCollection()
        {
            if (!IsInCollection)
            {
                _gridCountryRows.ListData.Add(Data);
                _gridCountryRows.AddEmptyCountry();

                SilCountriesControl.RefreshGrid();
                IsInCollection = true;
            }
        }

        public SilComboBox Control
        {
            get { return _comboBox; }
        }

        public Label SumLabel
        {
            get { return _sumLabel;}
        }

        public bool IsInCollection
        {
            get { return _isInCollection; }
            set { _isInCollection = value; }
        }

        public List<GridCountryLine> CountryLines
        {
            get { return _countryLines; }
            set { _countryLines = value; }
        }

        private ICountryRow Data
        {
            get { return _data;}
        }

        public IList ListData
        {
            get { return _listData; }
        }

        internal bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        /// <summary>
        /// Creates the line data with LineDataType's parameterless constructor. The line stays out
        /// of ListData until it is filled in, and it needs no grid refresh here because callers
        /// refresh.
        /// </summary>
        internal void AddEmptyLine()
        {
            object data = Activator.CreateInstance(_silCountriesControl.LineDataType);

            GridCountryLine line = new GridCountryLine(data, this, SilCountriesControl);
            line.IsInCollection = false;
            
            CountryLines.Add(line);
        }

        /// <summary>
        /// Removes the row data and this row, takes its combo box, label and sum boxes off the
        /// grid, then focuses the first line of the row that moved into the freed index.
        /// </summary>
        internal void Delete()
        {
            _gridCountryRows.ListData.Remove(Data);
            int index = _gridCountryRows.IndexOf(this);
            _gridCountryRows.Remove(this);

            SilCountriesControl.RemoveControl(Control);

            SilCountriesControl.RemoveControl(SumLabel);
            foreach (Control control in SumControls)
                SilCountriesControl.RemoveControl(control);

            GridCountryRow row = _gridCountryRows[index];
            GridCountryLine line = row.CountryLines[0];

            SilCountriesControl.FocusedCountryLine = line;
            
            // Walks backwards so removing items from CountryLines does not shift the ones still to
            // be visited.
            for (int i = CountryLines.Count - 1; i >= 0; i--)
            {
                GridCountryLine item = CountryLines[i];

                ListData.Remove(Data);
                CountryLines.Remove(item);
                foreach (Control control in item.Controls)
                    SilCountriesControl.RemoveControl(control);
            }
        }

        /// <summary>
        /// Commits the combo box binding, then the sum boxes, then every line, so all pending
        /// values reach the data.
        /// </summary>
        internal void EndEdit()
        {
            foreach (Binding binding in Control.DataBindings)
            {
                if (binding.BindingManagerBase != null)
                    binding.BindingManagerBase.EndCurrentEdit();
            }

            foreach (Control control in SumControls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.BindingManagerBase != null)
                        binding.BindingManagerBase.EndCurrentEdit();
                }
            }

            foreach (GridCountryLine line in CountryLines)
                line.EndEdit();
        }
    }
}
