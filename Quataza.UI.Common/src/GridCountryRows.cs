/*
 * Holds every country row of the grid and the grand-total controls, which are bound to
 * "<column>Sum" properties on the top-level form data object. The country data list is read by
 * reflection from the property named by ListProperty. AddEmptyCountry creates a blank row with one
 * blank line and appends it; GridCountryRow.AddToCollection calls it whenever the blank row gets
 * used. EndEdit commits the totals first and then each row in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using Quataza.Common.Interfaces;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Common
{
    public class GridCountryRows : List<GridCountryRow>
    {
        private SoltatroCountriesGrid _silCountriesControl;
        private object _data;

        private Label _sumLabel;
        private IList _listData;

        private object Data
        {
            get { return _data; }
        }
        
        internal SoltatroCountriesGrid SilCountriesControl
        {
            get { return _silCountriesControl; }
        }
        
        private List<Control> _sumControls = new List<Control>();

        /// <summary>
        /// The grid's Columns must already be set, or CreateSumControls throws. The total controls
        /// are created before ListData is read.
        /// </summary>
        public GridCountryRows(object data, SoltatroCountriesGrid silCountriesControl)
        {
            _silCountriesControl = silCountriesControl;

            _data = data;
            
            CreateSumControls();
            SilCountriesControl.BindCells(Data, SumControls);

            PropertyInfo prop = Data.GetType().GetProperty(SilCountriesControl.ListProperty);
            _listData = (IList)prop.GetValue(Data, new object[] { });

            _sumLabel = new Label();
            _sumLabel.Text = "Skupaj za vse države";
            _sumLabel.BackColor = System.Drawing.Color.LightGray;
            _sumLabel.AutoSize = false;
            _sumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        public Label SumLabel
        {
            get { return _sumLabel; }
        }

        internal IList ListData
        {
            get { return _listData;}
        }

        /// <summary>
        /// CountryType must have a public parameterless constructor and implement ICountryRow. The
        /// new row starts with one empty line and stays out of ListData until it is used.
        /// </summary>
        internal void AddEmptyCountry()
        {
            ICountryRow data = (ICountryRow)Activator.CreateInstance(SilCountriesControl.CountryType);
            GridCountryRow countryRow = new GridCountryRow(data, this, SilCountriesControl);
            countryRow.IsInCollection = false;
            
            countryRow.AddEmptyLine();
            Add(countryRow);
        }

        public List<Control> SumControls
        {
            get { return _sumControls; }
            set { _sumControls = value; }
        }

        /// <summary>
        /// Works like the row's version, but the binding writes back on validation; for a column
        /// without a "&lt;column&gt;Sum" property, a gray label holds the slot.
        /// </summary>
        private Control CreateSumControl(string field)
        {
            PropertyInfo field_type = Data.GetType().GetProperty(field);

            if (field_type != null)
            {
                SilTextBox control = new SilTextBox();

                Binding binding = control.DataBindings.Add("Text", Data, field, true, DataSourceUpdateMode.OnValidation);
                binding.BindingComplete += new BindingCompleteEventHandler(SilCountriesControl.BindingComplete);

                control.ReadOnly = true;
                control.TabStop = false;

                control.EndInit();

                return control;
            }
            Label sumLabel = new Label();
            sumLabel.BackColor = System.Drawing.Color.LightGray;;

            return sumLabel;
        }

        private void CreateSumControls()
        {
            // With no columns, no grid layout is possible, so this throws ApplicationException.
            if (SilCountriesControl.Columns == null || SilCountriesControl.Columns.Length == 0)
                throw new ApplicationException("Stolpci niso določeni");

            Control newControl;
            foreach (string column in SilCountriesControl.Columns)
            {
                newControl = CreateSumControl(column + "Sum");
                SumControls.Add(newControl);
            }

            SilCountriesControl.OnCountryRowsSumControlsCreaded(SumControls.ToArray());
        }

        internal void EndEdit()
        {
            foreach (Control control in SumControls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.BindingManagerBase != null)
                        binding.BindingManagerBase.EndCurrentEdit();
                }
            }

            foreach (GridCountryRow row in this)
                row.EndEdit();
        }

    }
}
