/*
 * The rows FrmSearchTaxSubjects shows: one per found tax subject (or activity), with the index of
 * the subject in the search result collection.
 */
using System;
using System.Data;

namespace Quataza.UI.Common.Forms
{
	/// <summary>
	/// Makes the designer open the class as code rather than as a design surface.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public class TaxSubjectsSearchResultsDS : DataSet
	{
		/// <summary>
		/// The only table, created and added in the constructor.
		/// </summary>
		private TSSerachResultsDataTable _tableTSSerachResults;

		public TaxSubjectsSearchResultsDS()
		{
			DataSetName = "TaxSubjectsSearchResultsDS";
			_tableTSSerachResults = new TSSerachResultsDataTable();
			Tables.Add(_tableTSSerachResults);
		}

		public TSSerachResultsDataTable TSSerachResults
		{
			get { return _tableTSSerachResults; }
		}

		public class TSSerachResultsDataTable : DataTable
		{
			public TSSerachResultsDataTable() : base("TSSerachResults")
			{
				Columns.Add("TaxNumber", typeof(string));
				Columns.Add("ImmatriculationNumber", typeof(string));
				Columns.Add("Name", typeof(string));
				Columns.Add("Address", typeof(string));
				Columns.Add("IsInPeriod", typeof(bool));
				Columns.Add("NumberInCollection", typeof(int));
			}

			public TSSerachResultsRow AddTSSerachResultsRow(string taxNumber, string immatriculationNumber, string name, string address, bool isInPeriod, int numberInCollection)
			{
				TSSerachResultsRow row = (TSSerachResultsRow)NewRow();
				// ItemArray assigns values by position, so their order must match the Columns.Add
				// calls; the fifth value, isInPeriod, lands in IsInPeriod.
				row.ItemArray = new object[] { taxNumber, immatriculationNumber, name, address, isInPeriod, numberInCollection };
				Rows.Add(row);
				return row;
			}

			/// <summary>
			/// Together with NewRowFromBuilder, this makes NewRow return TSSerachResultsRow, so the
			/// cast in AddTSSerachResultsRow holds.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(TSSerachResultsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new TSSerachResultsRow(builder);
			}
		}

		public class TSSerachResultsRow : DataRow
		{
			internal TSSerachResultsRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string ImmatriculationNumber
			{
				// The as cast gives null for a DBNull value instead of throwing.
				get { return this["ImmatriculationNumber"] as string; }
			}

			public int NumberInCollection
			{
				// This cast throws on DBNull; AddTSSerachResultsRow always fills the column.
				get { return (int)this["NumberInCollection"]; }
			}
		}
	}
}
