/*
 * Holds the attachment that reports tax increases caused by changes to the foreign tax credit. It
 * is a list of period rows, each with the recognised credit, the recalculated possible credit and
 * their difference, plus one total of those differences. Numeric setters round through RoundUp
 * before OnPropertyChanging may accept the value. XmlElement and XmlArray Order fix the element
 * sequence in the XML.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V008
{
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	[Caption("*Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
	[Caption("PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (139. čl. ZDoh-2)", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 22 OBRAČUNA ", 2)]
	public class Att12 : AttachmentBaseClass
	{
		/// <summary>
		/// Starts empty rather than null and is replaced only when OnPropertyChanging returns true.
		/// </summary>
		private TableData _table = new TableData();
		[XmlArray(Order = 0)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				if (OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		/// <summary>
		/// Column 4 summed over Table; increases of 150 and 30 give 180. Nothing here does the
		/// adding.
		/// </summary>
		private decimal? _e30Sum;
		[Caption("Skupaj - Povečanje davka", 1, Doc = true, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 1)]
		public decimal? E30Sum
		{
			get { return _e30Sum; }
			set
			{
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		/// <summary>
		/// Fixed code "012"; it has no setter and XmlIgnore, so it is never written to the XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "012"; }
		}

		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// One period of the foreign tax credit. It implements IPeriodRow, as Att11's correction
		/// rows do.
		/// </summary>
		[XmlType("Att12TableRowData", AnonymousType=true)]
		public class RowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow
		{
		
			private DateTime? _periodStart;
			[Caption("Obodbje od", 3, ShortDoc = true, Doc = true)]
			[Caption("Od", 2)]
			[Caption("1", 0)]
			[Caption("Obdobje odbitka tujega davka - Od", 1)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[XmlElement(Order = 0)]
			[Caption("Obdobje odbitka tujega davka", 4)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			private DateTime? _periodEnd;
			[Caption("Do", 0)]
			[Caption("Obodbje do", 2, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[XmlElement(Order = 1)]

			public DateTime? PeriodEnd
			{
				get { return _periodEnd; }
				set
				{
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			private decimal? _e10;
			[Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
			[Caption("Prizn. odbitek", 2, ShortDoc = true)]
			[Caption("2", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounding comes before OnPropertyChanging, so the value that is compared,
					// stored and notified is the rounded one.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// The asterisked caption points to the attachment-level footnote. That note says this
			/// figure comes from a recalculation on the foreign tax credit form, which matches the
			/// Corrections list of Att11.
			/// </summary>
			private decimal? _e20;
			[Caption("Možni odbitek tujega davka ob upoštevanju sprememb*", 1)]
			[Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
			[Caption("Možni odbitek", 3, ShortDoc = true)]
			[Caption("3", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <summary>
			/// The caption gives column 4 = column 2 − column 3: with E10 = 500 and E20 = 350 the
			/// increase is 150. The setter does not derive it from E10 and E20, so a caller
			/// changing either must set it again.
			/// </summary>
			private decimal? _e30;
			[Caption("Povečanje davka", 1, Doc = true, ShortDoc=true)]
			[Caption("4 = 2-3", 0)]
			[Caption("4", 2, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
		}
	}
}
