/*
 * Describes another DDPO attachment as a list of rows plus three summary totals, for XML
 * serialization and captioned display. Each row names a company, gives its tax number and an
 * investment amount, the acquisition and disposal dates, and the profit or loss on disposal.
 * Setters follow the shared pattern: currency values go through RoundUp, then OnPropertyChanging
 * must accept the value before it is stored and OnPropertyChanged is raised. The totals are stored
 * as set and are not computed from the rows.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	[Caption("Priloga 19", 1, Doc=true, ShortDoc=true)]
	[Caption("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA DDPO", 2)]
	public class Att19: AttachmentBaseClass
	{
		#region TableData

		/// <summary>
		/// This adds no members to BaseList&lt;RowData&gt;. Its only purpose is to carry the
		/// anonymous XML type for the row list.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData: BaseList<RowData>
		{}
		
		#endregion

		#region RowData
		
		/// <summary>
		/// The XmlElement Order values here run from 1 to 7. Each one is one less than the column
		/// number in the level 1 caption.
		/// </summary>
		[XmlType("Att18TableRowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			/// <summary>
			/// String columns take no rounding.
			/// </summary>
			string _e20;
			[XmlElement(Order=1)]
			[Caption("2", 1)]
			[Caption("Naziv družbe tveganega kapitala", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.String)]
			public string E20 { get { return _e20; } set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
			
			/// <summary>
			/// MaxChars=8 lives only in the Format attribute. The setter itself accepts a string of
			/// any length, or null.
			/// </summary>
			string _e30;
			[XmlElement(Order=2)]
			[Caption("3", 1)]
			[Caption("Davčna številka družbe tveganega kapitala", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.String, MaxChars=8)]
			public string E30 { get { return _e30; } set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
			
			/// <summary>
			/// The amount is rounded before OnPropertyChanging sees it, so a listener gets the
			/// value that will actually be stored.
			/// </summary>
			decimal? _e40;
			[XmlElement(Order=3)]
			[Caption("4", 1)]
			[Caption("Znesek naložbe v družbo tveganega kapitala", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
			
			DateTime? _e50;
			[XmlElement(Order=4)]
			[Caption("5", 1)]
			[Caption("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E50 { get { return _e50; } set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }
			
			DateTime? _e60;
			[XmlElement(Order=5)]
			[Caption("6", 1)]
			[Caption("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E60 { get { return _e60; } set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
			
			/// <summary>
			/// Profit and loss are held in separate columns, E70 and E80, rather than as one signed
			/// amount.
			/// </summary>
			decimal? _e70;
			[XmlElement(Order=6)]
			[Caption("7", 1)]
			[Caption("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }
		
			decimal? _e80;
			[XmlElement(Order=7)]
			[Caption("8", 1)]
			[Caption("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }
		}
		
		#endregion

		#region Table Data

		/// <summary>
		/// The list starts empty, so serialization yields an empty array instead of omitting the
		/// table. A replacement list set through the setter is not checked for null.
		/// </summary>
		TableData _table = new TableData();
		[XmlArray(Order=0)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
		
		#endregion

		/// <summary>
		/// SumE40, SumE70 and SumE80 follow the row array at Orders 1 to 3. None of them is
		/// recomputed when rows change.
		/// </summary>
		decimal? _sumE40;
		[XmlElement(Order=1)]
		[Caption("4", 1)]
		[Caption("Skupaj znesek naložb v družbo tveganega kapitala", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SumE40 { get { return _sumE40; } set { value = RoundUp(value, "SumE40"); if (OnPropertyChanging("SumE40", _sumE40, value)) { _sumE40 = value; OnPropertyChanged("SumE40"); } } }
		
		decimal? _sumE70;
		[XmlElement(Order=2)]
		[Caption("7", 1)]
		[Caption("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SumE70 { get { return _sumE70; } set { value = RoundUp(value, "SumE70"); if (OnPropertyChanging("SumE70", _sumE70, value)) { _sumE70 = value; OnPropertyChanged("SumE70"); } } }
		
		decimal? _sumE80;
		[XmlElement(Order=3)]
		[Caption("8", 1)]
		[Caption("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SumE80 { get { return _sumE80; } set { value = RoundUp(value, "SumE80"); if (OnPropertyChanging("SumE80", _sumE80, value)) { _sumE80 = value; OnPropertyChanged("SumE80"); } } }
		
		/// <summary>
		/// CobolId is a fixed per-class string.
		/// </summary>
		public override string CobolId { get { return "019"; } }
	}
}
