/*
 * Describes one DDPO attachment as a list of rows plus a single summary amount, shaped for XML
 * serialization and captioned display. Each row holds a business-year period, several currency
 * amounts, a worker count and two dates. Every setter runs the same steps: currency values first
 * go through RoundUp, then OnPropertyChanging decides whether to accept the value, and only an
 * accepted value is stored and announced with OnPropertyChanged. Nothing here derives one value
 * from another, so row amounts and the total are kept only as they are set.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	[Caption("Priloga 18", 1, Doc=true, ShortDoc=true)]
	[Caption("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA DDPO", 2)]
	public class Att18: AttachmentBaseClass
	{
		#region TableData

		/// <summary>
		/// The class adds no members to BaseList&lt;RowData&gt;. It gives the row list its own XML
		/// type, marked anonymous so that no named schema type is emitted for it.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData: BaseList<RowData>
		{}
		
		#endregion

		#region RowData
		
		/// <summary>
		/// From E10 onward, the XmlElement Order fixes each element's position and equals the
		/// column number in the level 1 caption. The period start and end share column 1 at Orders
		/// 0 and 1.
		/// </summary>
		[XmlType("Att18TableRowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			/// <summary>
			/// Dates take no RoundUp step. Nothing in the class checks that PeriodStart comes
			/// before PeriodEnd.
			/// </summary>
			DateTime? _periodStart;
			[XmlElement(Order=0)]
			[Caption("1", 1)]
			[Caption("Obdobje od", 2)]
			[Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 0, Doc=true, ShortDoc=true)]
			[Caption("Od", 3)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }
			
			DateTime? _periodEnd;
			[XmlElement(Order=1)]
			[Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)", 0, Doc=true, ShortDoc=true)]
			[Caption("1", 1)]
			[Caption("Obdobje do", 2)]
			[Caption("Do", 3)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }
			
			/// <summary>
			/// Rounding happens before the change check. OnPropertyChanging therefore compares the
			/// stored value with the rounded value, not the raw input, and a rejected value leaves
			/// _e10 untouched.
			/// </summary>
			decimal? _e10;
			[XmlElement(Order=2)]
			[Caption("2", 1)]
			[Caption("Znesek čistega dobička poslovnega leta", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
		
			decimal? _e20;
			[XmlElement(Order=3)]
			[Caption("3", 1)]
			[Caption("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
		
			decimal? _e30;
			[XmlElement(Order=4)]
			[Caption("4", 1)]
			[Caption("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
		
			/// <summary>
			/// The worker count is an int?, so its setter skips RoundUp even though its Format is
			/// Decimal.
			/// </summary>
			int? _e40;
			[XmlElement(Order=5)]
			[Caption("5", 1)]
			[Caption("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public int? E40 { get { return _e40; } set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
		
			decimal? _e50;
			[XmlElement(Order=6)]
			[Caption("6", 1)]
			[Caption("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }
		
			decimal? _e60;
			[XmlElement(Order=7)]
			[Caption("7", 1)]
			[Caption("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
		
			/// <summary>
			/// Like the other dates, E70 and E80 are stored without time formatting logic. Only the
			/// DateWithoutTime Format attribute marks how they are shown.
			/// </summary>
			DateTime? _e70;
			[XmlElement(Order=8)]
			[Caption("8", 1)]
			[Caption("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E70 { get { return _e70; } set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }
		
			DateTime? _e80;
			[XmlElement(Order=9)]
			[Caption("9", 1)]
			[Caption("Datum izplačila udeležbe pri dobičku delavcem", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E80 { get { return _e80; } set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }
		
			/// <summary>
			/// The level 1 caption gives the rule for column 10 as (column 6 + column 7) times 0.7
			/// or 1. For example, E50 = 1000 and E60 = 200 give 840 or 1200. The setter does not
			/// apply this rule; it only rounds and stores what it is given.
			/// </summary>
			decimal? _e90;
			[XmlElement(Order=10)]
			[Caption("10=(6+7)*0,7 ali 1", 1)]
			[Caption("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E90 { get { return _e90; } set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }
		}
		
		#endregion

		#region Table Data

		/// <summary>
		/// The list starts empty rather than null, so a new attachment serializes with zero rows.
		/// The setter puts no null check on a replacement list.
		/// </summary>
		TableData _table = new TableData();
		/// <summary>
		/// Order 0 places the row array before SumE90, which has Order 1.
		/// </summary>
		[XmlArray(Order=0)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
		
		#endregion

		/// <summary>
		/// The total is independent of the rows, and no code here sums the row E90 values. Keeping
		/// it equal to that sum is up to whoever sets it.
		/// </summary>
		decimal? _sumE90;
		[XmlElement(Order=1)]
		[Caption("10=(6+7)*0,7 ali 1", 1)]
		[Caption("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SumE90 { get { return _sumE90; } set { value = RoundUp(value, "SumE90"); if (OnPropertyChanging("SumE90", _sumE90, value)) { _sumE90 = value; OnPropertyChanged("SumE90"); } } }

		/// <summary>
		/// Each attachment class overrides CobolId with its own fixed string.
		/// </summary>
		public override string CobolId { get { return "018"; } }
	}
}
