/*
 * Holds the tax-increase attachment as a list of period rows. Each row pairs the deduction
 * recognized for an earlier period with the possible deduction after changes and the resulting
 * increase, and one stored total of the increases sits beside the list. Setters use the same
 * pattern as the deduction attachment: RoundUp with the property name for decimals, then
 * OnPropertyChanging decides whether the field is written and OnPropertyChanged raised. The
 * increase and its total are stored, never computed, and XmlSerializer writes members in their
 * Order.
 */
using System;
using Quataza.Common;


namespace Quataza.Classes.Ddd.V006 {
	/// <summary>
	/// Priloga 12<br />
	/// PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)<br />
	/// PODATEK POD ZAP. ŠT. 22 OBRAČUNA <br />
	/// *Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.
	/// </summary>
	[CaptionAttribute("Priloga 12", 1, ShortDoc = true, Doc = true)]  // Priloga 12
	[CaptionAttribute("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]  // PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)
	[CaptionAttribute("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]  // *Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]  // PODATEK POD ZAP. ŠT. 22 OBRAČUNA 
	public class Att12 : AttachmentBaseClass {		
		/// <summary>
		/// Period rows. The list starts empty rather than null, and the Table setter replaces the
		/// whole list as one change.
		/// </summary>
		private TableData _table = new TableData();
		/// <summary>
		/// Fixed value returned by CobolId. Nothing assigns it after construction.
		/// </summary>
		private string _cobolId = "012";
		/// <summary>
		/// Column 4 total over all rows. It is stored as given, so it keeps its last value when the
		/// E30 values in the rows change.
		/// </summary>
		private decimal? _e30Sum;					
		
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor. Table still starts as an empty
		/// list.
		/// </summary>
		public Att12() : base() {  }
		
		
		
		/// <summary>
		/// Unlike the other members, Table has no captions. Order 0 puts it before E30Sum in the
		/// XML.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order=0)]
		public TableData Table { get {return _table;} set { if ( OnPropertyChanging("Table", _table, value) ) {_table = value; OnPropertyChanged("Table");}} }
		
		
		/// <summary>
		/// 4<br />
		/// Skupaj - Povečanje davka<br />
		/// 
		/// </summary>
		// Skupaj - Povečanje davka
		[System.Xml.Serialization.XmlElement(Order=1)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("4", 0, ShortCut = true)]  // 4
		[CaptionAttribute("Skupaj - Povečanje davka", 1, ShortDoc = true, Doc = true)]  // Skupaj - Povečanje davka
		public decimal? E30Sum { get {return _e30Sum;} set { value = RoundUp(value, "E30Sum"); if ( OnPropertyChanging("E30Sum", _e30Sum, value) ) {_e30Sum = value; OnPropertyChanged("E30Sum");}} }
		/// <summary>
		/// CobolId stays out of the XML and out of the Order sequence used by the serialized
		/// members.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string CobolId { get {return _cobolId;} }
		
		
/// <summary>
/// List type for Table. AnonymousType keeps it from being emitted as a named type in a schema that
/// XmlSerializer derives.
/// </summary>
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public class TableData : BaseList<RowData>  {	public TableData () : base() { } }

// RowData
[System.Xml.Serialization.XmlType("Att12TableRowData", AnonymousType=true)]
public class RowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject {	
		/// <summary>
		/// Start of the foreign-tax-deduction period. Required is set only in the format metadata;
		/// the setter accepts null.
		/// </summary>
		private DateTime? _periodStart;
		/// <summary>
		/// End of that period. It is not checked against PeriodStart.
		/// </summary>
		private DateTime? _periodEnd;
		/// <summary>
		/// Column 2, the deduction recognized in that period.
		/// </summary>
		private decimal? _e10;
		/// <summary>
		/// Column 3, the possible deduction after the changes. The class caption places its
		/// recalculation on the deduction form marked as a recalculation.
		/// </summary>
		private decimal? _e20;
		/// <summary>
		/// Column 4, captioned "4 = 2-3": E10 500 and E20 320 give an increase of 180. It is only
		/// stored here; setting E10 or E20 leaves E30 unchanged.
		/// </summary>
		private decimal? _e30;
		/// <summary>
		/// Parameterless constructor for XmlSerializer. All values start null.
		/// </summary>
		public RowData() : base() { }
		
		/// <summary>
		/// Obdobje odbitka tujega davka - Od<br />
		/// 
		/// </summary>
		// Obdobje odbitka tujega davka - Od
		[System.Xml.Serialization.XmlElement(Order=0)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
		[CaptionAttribute("1", 0)]  // 1
		[CaptionAttribute("Obdobje odbitka tujega davka - Od", 1)]  // Obdobje odbitka tujega davka - Od
		[CaptionAttribute("Od", 2)]  // Od
		[CaptionAttribute("Obodbje od", 3, ShortDoc = true, Doc = true)]  // Obodbje od
		[CaptionAttribute("Obdobje odbitka tujega davka", 4)]  // Obdobje odbitka tujega davka
		public DateTime? PeriodStart { get {return _periodStart;} set { if ( OnPropertyChanging("PeriodStart", _periodStart, value) ) {_periodStart = value; OnPropertyChanged("PeriodStart");}} }
		
		
		/// <summary>
		/// Obdobje odbitka tujega davka - Do<br />
		/// 
		/// </summary>
		// Obdobje odbitka tujega davka - Do
		[System.Xml.Serialization.XmlElement(Order=1)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
		[CaptionAttribute("Do", 0)]  // Do
		[CaptionAttribute("Obodbje do", 2, ShortDoc = true, Doc = true)]  // Obodbje do
		public DateTime? PeriodEnd { get {return _periodEnd;} set { if ( OnPropertyChanging("PeriodEnd", _periodEnd, value) ) {_periodEnd = value; OnPropertyChanged("PeriodEnd");}} }
		
		
		/// <summary>
		/// 2<br />
		/// Priznani odbitek v obdobju odbitka tujega davka<br />
		/// 
		/// </summary>
		// Priznani odbitek v obdobju odbitka tujega davka
		[System.Xml.Serialization.XmlElement(Order=2)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("2", 0, ShortCut = true)]  // 2
		[CaptionAttribute("Prizn. odbitek", 2, ShortDoc = true)]  // Prizn. odbitek
		[CaptionAttribute("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]  // Priznani odbitek v obdobju odbitka tujega davka
		public decimal? E10 { get {return _e10;} set { value = RoundUp(value, "E10"); if ( OnPropertyChanging("E10", _e10, value) ) {_e10 = value; OnPropertyChanged("E10");}} }
		
		
		/// <summary>
		/// 3<br />
		/// Možni odbitek tujega davka ob upoštevanju sprememb<br />
		/// 
		/// </summary>
		// Možni odbitek tujega davka ob upoštevanju sprememb
		[System.Xml.Serialization.XmlElement(Order=3)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("3", 0, ShortCut = true)]  // 3
		[CaptionAttribute("Možni odbitek", 3, ShortDoc = true)]  // Možni odbitek
		[CaptionAttribute("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]  // Možni odbitek tujega davka ob upoštevanju sprememb
		[CaptionAttribute("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]  // Možni odbitek tujega davka ob upoštevanju sprememb*
		public decimal? E20 { get {return _e20;} set { value = RoundUp(value, "E20"); if ( OnPropertyChanging("E20", _e20, value) ) {_e20 = value; OnPropertyChanged("E20");}} }
		
		
		/// <summary>
		/// 4<br />
		/// Povečanje davka<br />
		/// 
		/// </summary>
		// Povečanje davka
		[System.Xml.Serialization.XmlElement(Order=4)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("4 = 2-3", 0)]  // 4 = 2-3
		[CaptionAttribute("4", 2, ShortCut = true)]  // 4
		[CaptionAttribute("Povečanje davka", 1, ShortDoc = true, Doc = true)]  // Povečanje davka
		public decimal? E30 { get {return _e30;} set { value = RoundUp(value, "E30"); if ( OnPropertyChanging("E30", _e30, value) ) {_e30 = value; OnPropertyChanged("E30");}} }
		

}


}
}
