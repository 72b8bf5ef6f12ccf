/*
 * Ties a table of an attachment row to its statement check boxes and its total box. While the
 * statement "data are not specified by records" is set, the grid is closed and the total is typed
 * in; otherwise the grid is open and the total is read-only (the calculator sums the grid). A
 * table that has records cannot take the statement, so its unset check boxes are disabled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace Quataza.UI.Common.Helpers
{
	public class TableSumHelper : IDisposable
	{
		private readonly object _row;
		private readonly PropertyInfo _statementProperty;
		private readonly PropertyInfo _tableProperty;
		private readonly string _statementPropertyName;
		private readonly string _tablePropertyName;
		private readonly SilCheckBox _statementCheckBoxA;
		private readonly SilCheckBox _statementCheckBoxB;
		private readonly SilTextBox _sumTextBox;
		private readonly SilGrid _grid;
		private IBindingList _table;

		public TableSumHelper(object row, string statementPropertyName, string tablePropertyName,
			SilCheckBox statementCheckBoxA, SilCheckBox statementCheckBoxB, SilTextBox sumTextBox, SilGrid grid)
		{
			_row = row;
			_statementPropertyName = statementPropertyName;
			_tablePropertyName = tablePropertyName;
			_statementProperty = row.GetType().GetProperty(statementPropertyName);
			_tableProperty = row.GetType().GetProperty(tablePropertyName);
			_statementCheckBoxA = statementCheckBoxA;
			_statementCheckBoxB = statementCheckBoxB;
			_sumTextBox = sumTextBox;
			_grid = grid;

			if (_row is INotifyPropertyChanged)
			{
				((INotifyPropertyChanged)_row).PropertyChanged += Row_PropertyChanged;
			}
			AttachTable();
			Apply();
		}

		private void AttachTable()
		{
			if (_table != null)
			{
				_table.ListChanged -= Table_ListChanged;
			}
			_table = _tableProperty.GetValue(_row, null) as IBindingList;
			if (_table != null)
			{
				_table.ListChanged += Table_ListChanged;
			}
		}

		private void Row_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == _tablePropertyName)
			{
				AttachTable();
				Apply();
			}
			else if (e.PropertyName == _statementPropertyName)
			{
				Apply();
			}
		}

		private void Table_ListChanged(object sender, ListChangedEventArgs e)
		{
			Apply();
		}

		private void Apply()
		{
			bool statement = (bool)_statementProperty.GetValue(_row, null);
			bool hasRecords = _table != null && ((ICollection)_table).Count > 0;

			_grid.Enabled = !statement;
			_sumTextBox.SetReadOnly(!statement);
			if (_statementCheckBoxA != null)
			{
				_statementCheckBoxA.Enabled = statement || !hasRecords;
			}
			if (_statementCheckBoxB != null)
			{
				_statementCheckBoxB.Enabled = statement || !hasRecords;
			}
		}

		public void Dispose()
		{
			if (_row is INotifyPropertyChanged)
			{
				((INotifyPropertyChanged)_row).PropertyChanged -= Row_PropertyChanged;
			}
			if (_table != null)
			{
				_table.ListChanged -= Table_ListChanged;
				_table = null;
			}
		}
	}
}
