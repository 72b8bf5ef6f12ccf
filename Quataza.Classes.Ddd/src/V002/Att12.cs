/*
 * Models the attachment that lists tax increases caused by changed foreign tax credits. It holds a
 * table of period rows, each with the recognised credit, the recalculated possible credit and
 * their difference, plus a grand total of those differences. Setters follow the same RoundUp,
 * guarded change and notification pattern, and nothing here computes a value.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using System.Xml;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V002
{
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)",0)]
	[Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ",2)]
	[Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.",3)]

	public class Att12 : AttachmentBaseClass
	{
		/// <summary>
		/// Initialised empty so rows can be added directly. Order 0 places the rows before the
		/// total.
		/// </summary>
		private TableData _table = new TableData();
		[XmlArray(Order = 0)]
		public TableData Table {get{return(_table);}set{if(OnPropertyChanging("Table",_table,value)){_table=value;OnPropertyChanged("Table");}}}

		/// <summary>
		/// The caption marks this as the total of column 4, the sum of E30 over the Table rows. The
		/// setter only rounds and stores the value.
		/// </summary>
		private Nullable<decimal> _e30Sum;
		[XmlElement(Order = 1)]
		[Caption("Skupaj - Povečanje davka",1,Doc = true, ShortDoc = true)]
		[Caption("4",0,ShortCut=true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> E30Sum {get{return(_e30Sum);}set{value=RoundUp(value,"E30Sum");if(OnPropertyChanging("E30Sum",_e30Sum,value)){_e30Sum=value;OnPropertyChanged("E30Sum");}}}

		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// The explicit XML type name replaces the default derived from the nested class name.
		/// </summary>
		[XmlType("Att12TableRowData",AnonymousType=true)]
		public class RowData : BaseClass, IPeriodRow
		{
			/// <summary>
			/// The period bounds are Required by Format, but the setters accept null and apply no
			/// ordering check.
			/// </summary>
			private Nullable<DateTime> _periodStart;
			[XmlElement(Order = 0)]
			[Caption("Obdobje odbitka tujega davka - Od",1)]
			[Caption("Od",2)]
			[Caption("Obodbje od",3,ShortDoc=true,Doc=true)]
			[Caption("1",0)]
			[Format(FormatTypeEnum.DateWithoutTime, Required=true)]
			[Caption("Obdobje odbitka tujega davka",4)]
			public Nullable<DateTime> PeriodStart {get{return(_periodStart);}set{if(OnPropertyChanging("PeriodStart",_periodStart,value)){_periodStart=value;OnPropertyChanged("PeriodStart");}}}

			private Nullable<DateTime> _periodEnd;
			[XmlElement(Order = 1)]
			[Caption("Do",0)]
			[Caption("Obodbje do",2,ShortDoc=true,Doc=true)]
			[Format(FormatTypeEnum.DateWithoutTime, Required=true)]
			public Nullable<DateTime> PeriodEnd {get{return(_periodEnd);}set{if(OnPropertyChanging("PeriodEnd",_periodEnd,value)){_periodEnd=value;OnPropertyChanged("PeriodEnd");}}}

			private Nullable<decimal> _e10;
			[XmlElement(Order = 2)]
			[Caption("Priznani odbitek v obdobju odbitka tujega davka",1,Doc = true)]
			[Caption("2",0,ShortCut=true)]
			[Caption("Prizn. odbitek",2,ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E10 {get{return(_e10);}set{value=RoundUp(value,"E10");if(OnPropertyChanging("E10",_e10,value)){_e10=value;OnPropertyChanged("E10");}}}

			/// <summary>
			/// The possible credit after the changes. The asterisked caption points to the
			/// class-level note about the recalculation form.
			/// </summary>
			private Nullable<decimal> _e20;
			[XmlElement(Order = 3)]
			[Caption("Možni odbitek tujega davka ob upoštevanju sprememb*",1)]
			[Caption("Možni odbitek tujega davka ob upoštevanju sprememb",2,Doc = true)]
			[Caption("3",0,ShortCut=true)]
			[Caption("Možni odbitek",3,ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E20 {get{return(_e20);}set{value=RoundUp(value,"E20");if(OnPropertyChanging("E20",_e20,value)){_e20=value;OnPropertyChanged("E20");}}}

			/// <summary>
			/// The caption "4 = 2-3" defines this as E10 minus E20. A recognised credit of 1,000.00
			/// and a possible credit of 800.00 give an increase of 200.00, but the setter does not
			/// derive it.
			/// </summary>
			private Nullable<decimal> _e30;
			[XmlElement(Order = 4)]
			[Caption("4 = 2-3",0)]
			[Caption("Povečanje davka",1,Doc = true, ShortDoc = true)]
			[Caption("4",2,ShortCut=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E30 {get{return(_e30);}set{value=RoundUp(value,"E30");if(OnPropertyChanging("E30",_e30,value)){_e30=value;OnPropertyChanged("E30");}}}
		}

		/// <summary>
		/// XmlIgnore keeps this fixed attachment code out of the XML, and it is the only member
		/// with no setter.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get {return("012");}
		}
	}
}
