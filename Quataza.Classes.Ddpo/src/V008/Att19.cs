/*
 * Holds the attachment on gains and losses from investments in venture capital companies as
 * XML-serializable data. Att19 keeps a table of RowData entries, one per investment, plus three
 * stored totals that match the row columns E40, E70 and E80. Setters share one path: decimals go
 * through RoundUp with their property name, while strings and dates pass on unchanged. The field
 * is written and OnPropertyChanged raised only when OnPropertyChanging returns true.
 */
using System;
using System.Xml;
using System.Windows;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	[CaptionAttribute("Priloga 19", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)", 0)]
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA", 2)]
	public class Att19: AttachmentBaseClass
	{
		[XmlType("Att18TableRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			public RowData()
			{}

			// E20
			private String _e20;
			/// <summary>
			/// Row members use Order 1 to 7; XmlSerializer writes them in ascending Order, so only
			/// their relative order shapes the XML.
			/// </summary>
			[XmlElement(Order = 1)]
			[CaptionAttribute("2", 1)]
			[CaptionAttribute("Naziv družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String)]
			public String E20    { get { return _e20;}   set { if (OnPropertyChanging("E20", _e20, value)) { _e20   = value;  OnPropertyChanged("E20"); }}}
			
			// E30
			private String _e30;
			/// <summary>
			/// The Format attribute declares at most eight characters for the tax number, but the
			/// setter itself stores any string, including null, without checking its length.
			/// </summary>
			[XmlElement(Order = 2)]
			[CaptionAttribute("3", 1)]
			[CaptionAttribute("Davčna številka družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 8)]
			public String E30    { get { return _e30;}   set { if (OnPropertyChanging("E30", _e30, value)) { _e30   = value;  OnPropertyChanged("E30"); }}}
			
			// E40
			private Nullable<decimal>  _e40;
			/// <summary>
			/// The amounts E40, E70 and E80 are rounded by RoundUp before the change check; the two
			/// dates E50 and E60 are stored as given.
			/// </summary>
			[XmlElement(Order = 3)]
			[CaptionAttribute("4", 1)]
			[CaptionAttribute("Znesek naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E40    { get { return _e40;}   set { value = RoundUp(value, "E40");  if (OnPropertyChanging("E40", _e40, value)) { _e40   = value;  OnPropertyChanged("E40"); }}}
			
			// E50
			private Nullable<DateTime>  _e50;
			[XmlElement(Order = 4)]
			[CaptionAttribute("5", 1)]
			[CaptionAttribute("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> E50    { get { return _e50;}   set { if (OnPropertyChanging("E50", _e50, value)) { _e50   = value;  OnPropertyChanged("E50"); }}}
			
			// E60
			private Nullable<DateTime>  _e60;
			[XmlElement(Order = 5)]
			[CaptionAttribute("6", 1)]
			[CaptionAttribute("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public Nullable<DateTime> E60    { get { return _e60;}   set { if (OnPropertyChanging("E60", _e60, value)) { _e60   = value;  OnPropertyChanged("E60"); }}}
			
			// E70
			private Nullable<decimal>  _e70;
			[XmlElement(Order = 6)]
			[CaptionAttribute("7", 1)]
			[CaptionAttribute("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E70    { get { return _e70;}   set { value = RoundUp(value, "E70");  if (OnPropertyChanging("E70", _e70, value)) { _e70   = value;  OnPropertyChanged("E70"); }}}
			
			// E80
			private Nullable<decimal>  _e80;
			/// <summary>
			/// A gain in E70 and a loss in E80 are kept as separate columns of the same row;
			/// nothing here nets one against the other.
			/// </summary>
			[XmlElement(Order = 7)]
			[CaptionAttribute("8", 1)]
			[CaptionAttribute("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E80    { get { return _e80;}   set { value = RoundUp(value, "E80");  if (OnPropertyChanging("E80", _e80, value)) { _e80   = value;  OnPropertyChanged("E80"); }}}
			
		}
		[XmlType(AnonymousType = true)]
		public class TableData: BaseList<RowData>
		{
			public TableData()
			{}
		}
		
		/// <summary>
		/// Starts as an empty list, so rows can be added to a new attachment straight away.
		/// </summary>
		private TableData _table = new TableData();
		[XmlArray(Order = 0)]
		public TableData Table { get { return _table;} set { if(OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table");}}}

		// E40
		private Nullable<decimal>  _sumE40;
		/// <summary>
		/// SumE40, SumE70 and SumE80 are stored values, not sums computed from Table in this class.
		/// Each is rounded by RoundUp under its own name, e.g. "SumE40", before OnPropertyChanging
		/// sees it.
		/// </summary>
		[XmlElement(Order = 1)]
		[CaptionAttribute("4", 1)]
		[CaptionAttribute("Skupaj znesek naložb v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> SumE40    { get { return _sumE40;}   set { value = RoundUp(value, "SumE40");  if (OnPropertyChanging("SumE40", _sumE40, value)) { _sumE40   = value;  OnPropertyChanged("SumE40"); }}}
		
		// E70
		private Nullable<decimal>  _sumE70;
		[XmlElement(Order = 2)]
		[CaptionAttribute("7", 1)]
		[CaptionAttribute("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> SumE70    { get { return _sumE70;}   set { value = RoundUp(value, "SumE70");  if (OnPropertyChanging("SumE70", _sumE70, value)) { _sumE70   = value;  OnPropertyChanged("SumE70"); }}}
		
		
		// E80
		private Nullable<decimal>  _sumE80;
		[XmlElement(Order = 3)]
		[CaptionAttribute("8", 1)]
		[CaptionAttribute("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> SumE80    { get { return _sumE80;}   set { value = RoundUp(value, "SumE80");  if (OnPropertyChanging("SumE80", _sumE80, value)) { _sumE80   = value;  OnPropertyChanged("SumE80"); }}}
		
		/// <summary>
		/// Returns the fixed identifier "019", matching the attachment number; being get-only, it
		/// is left out by XmlSerializer.
		/// </summary>
		public override string CobolId { get {
				return "019";
			}}
	}
}
