/*
 * Holds one attachment of a tax return as data that can be written to XML: Att18 keeps a table of
 * RowData entries, one stored total SumE90, and a fixed CobolId. Every setter follows one path.
 * Decimal values first pass through RoundUp with their property name. OnPropertyChanging then
 * decides whether the assignment happens, and only then is the field written and OnPropertyChanged
 * raised. CaptionAttribute and Format attach display texts and formats, and the Order values fix
 * the element sequence in the XML.
 */
using System;
using System.Xml;
using System.Windows;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	[CaptionAttribute("Priloga 18", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob", 0)]
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA", 2)]
	public class Att18: AttachmentBaseClass
	{
		/// <summary>
		/// One table row; XmlSerializer writes its members in ascending Order from PeriodStart (0)
		/// to E90 (10), so a new member needs an Order value that keeps that sequence.
		/// </summary>
		[XmlType("Att18TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			public RowData()
			{}

			// OBDOBJE OD
			private Nullable<DateTime>   _periodStart;
			/// <summary>
			/// PeriodStart and PeriodEnd together give the business year of the row, and nothing
			/// here checks that start precedes end. A null Nullable element is written by
			/// XmlSerializer as an empty element marked xsi:nil rather than left out.
			/// </summary>
			[XmlElement(Order = 0)]
			[CaptionAttribute("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 0, ShortDoc = true, Doc = true)]
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Obdobje od", 2)]
			[CaptionAttribute("Od", 3)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> PeriodStart    { get { return _periodStart;}   set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart   = value;  OnPropertyChanged("PeriodStart"); }}}
			
			// OBDOBJE DO
			private Nullable<DateTime>   _periodEnd;
			[XmlElement(Order = 1)]
			[CaptionAttribute("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)", 0, ShortDoc = true, Doc = true)]
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Obdobje do", 2)]
			[CaptionAttribute("Do", 3)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> PeriodEnd    { get { return _periodEnd;}   set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd   = value;  OnPropertyChanged("PeriodEnd"); }}}
			
			// E10
			private Nullable<decimal>  _e10;
			/// <summary>
			/// RoundUp(value, "E10") replaces the incoming value before the change check, so
			/// OnPropertyChanging compares and the field stores the rounded figure, not the raw
			/// one; E20, E30, E50, E60 and E90 work the same way.
			/// </summary>
			[XmlElement(Order = 2)]
			[CaptionAttribute("Znesek čistega dobička poslovnega leta", 0, ShortDoc = true, Doc = true)]
			[CaptionAttribute("2", 1)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E10    { get { return _e10;}   set { value = RoundUp(value, "E10");  if (OnPropertyChanging("E10", _e10, value)) { _e10   = value;  OnPropertyChanged("E10"); }}}
			
			// E20
			private Nullable<decimal>  _e20;
			[XmlElement(Order = 3)]
			[CaptionAttribute("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", 0, ShortDoc = true, Doc = true)]
			[CaptionAttribute("3", 1)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E20    { get { return _e20;}   set { value = RoundUp(value, "E20");  if (OnPropertyChanging("E20", _e20, value)) { _e20   = value;  OnPropertyChanged("E20"); }}}
			
			// E30
			private Nullable<decimal>  _e30;
			[XmlElement(Order = 4)]
			[CaptionAttribute("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", 0, ShortDoc = true, Doc = true)]
			[CaptionAttribute("4", 1)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E30    { get { return _e30;}   set { value = RoundUp(value, "E30");  if (OnPropertyChanging("E30", _e30, value)) { _e30   = value;  OnPropertyChanged("E30"); }}}
			
			// E40
			private Nullable<int>  _e40;
			/// <summary>
			/// E40 is an int count, so unlike the decimal columns it skips RoundUp and goes
			/// straight to the change check.
			/// </summary>
			[XmlElement(Order = 5)]
			[CaptionAttribute("5", 1)]
			[CaptionAttribute("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public Nullable<int> E40    { get { return _e40;}   set { if (OnPropertyChanging("E40", _e40, value)) { _e40   = value;  OnPropertyChanged("E40"); }}}

			
			// E50
			private Nullable<decimal>  _e50;
			[XmlElement(Order = 6)]
			[CaptionAttribute("6", 1)]
			[CaptionAttribute("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E50    { get { return _e50;}   set { value = RoundUp(value, "E50");  if (OnPropertyChanging("E50", _e50, value)) { _e50   = value;  OnPropertyChanged("E50"); }}}
			
			// E60
			private Nullable<decimal>  _e60;
			[XmlElement(Order = 7)]
			[CaptionAttribute("7", 1)]
			[CaptionAttribute("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E60    { get { return _e60;}   set { value = RoundUp(value, "E60");  if (OnPropertyChanging("E60", _e60, value)) { _e60   = value;  OnPropertyChanged("E60"); }}}
			
			// E70
			private Nullable<DateTime> _e70;
			/// <summary>
			/// E70 and E80 are dates and, like the period fields, are stored exactly as given, with
			/// no rounding step.
			/// </summary>
			[XmlElement(Order = 8)]
			[CaptionAttribute("8", 1)]
			[CaptionAttribute("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> E70    { get { return _e70;}   set { if (OnPropertyChanging("E70", _e70, value)) { _e70   = value;  OnPropertyChanged("E70"); }}}
			
			// E80
			private Nullable<DateTime>  _e80;
			[XmlElement(Order = 9)]
			[CaptionAttribute("9", 1)]
			[CaptionAttribute("Datum izplačila udeležbe pri dobičku delavcem", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> E80    { get { return _e80;}   set { if (OnPropertyChanging("E80", _e80, value)) { _e80   = value;  OnPropertyChanged("E80"); }}}
			
			// E90
			private Nullable<decimal>  _e90;
			/// <summary>
			/// The caption states column 10 as (column 6 + column 7) times 0.7 or 1: with E50 =
			/// 1000 and E60 = 200 that is 840 at 70 percent or 1200 at 100 percent. The setter does
			/// not compute this; it rounds and stores whatever it is given.
			/// </summary>
			[XmlElement(Order = 10)]
			[CaptionAttribute("10=(6+7)*0,7 ali 1", 1)]
			[CaptionAttribute("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E90    { get { return _e90;}   set { value = RoundUp(value, "E90");  if (OnPropertyChanging("E90", _e90, value)) { _e90   = value;  OnPropertyChanged("E90"); }}}
			
		}
		[XmlType(AnonymousType = true)]
		public class TableData: BaseList<RowData>
		{
			public TableData()
			{}
		}
		
		/// <summary>
		/// Starts as an empty TableData, so a new attachment can take rows at once.
		/// </summary>
		private TableData _table = new TableData();
		/// <summary>
		/// Order 0 places the row list before SumE90. XmlSerializer rejects a type in which only
		/// some serialized members specify Order, so new members here need one too.
		/// </summary>
		[XmlArray(Order = 0)]
		public TableData Table { get { return _table;} set { if(OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table");}}}

		// E90
		private Nullable<decimal>  _sumE90;
		/// <summary>
		/// Total for column 10. This class does not add it up from the rows' E90 values; it holds
		/// only what is assigned, after RoundUp under the name "SumE90".
		/// </summary>
		[XmlElement(Order = 1)]
		[CaptionAttribute("10=(6+7)*0,7 ali 1", 1)]
		[CaptionAttribute("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> SumE90    { get { return _sumE90;}   set { value = RoundUp(value, "SumE90");  if (OnPropertyChanging("SumE90", _sumE90, value)) { _sumE90   = value;  OnPropertyChanged("SumE90"); }}}
		
		/// <summary>
		/// Returns the fixed identifier "018", matching the attachment number in the class caption;
		/// as a get-only property it is not written by XmlSerializer.
		/// </summary>
		public override string CobolId { get {
				return "018";
			}}
	}
}
