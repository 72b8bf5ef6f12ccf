/*
 * Holds one attachment made of two lists of sale rows (A and B), which the captions describe as
 * the ten largest gains and the ten largest losses from selling securities, shares and investment
 * coupons. Each row is a RowData with nine columns. Every property setter first calls
 * OnPropertyChanging with the property name, the old value and the new value. It stores the value
 * and raises OnPropertyChanged only when that call returns true. Decimal setters pass the value
 * through RoundUp before that check. XmlArray and XmlElement Order values fix the serialized order
 * of tables and columns.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
	[Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI")]
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	public class Att12 : AttachmentBaseClass
	{
		/// <summary>
		/// The list starts empty, so reading TableA before anything is assigned gives an empty
		/// table rather than null.
		/// </summary>
		private TableAtt012Data _tableA = new TableAtt012Data();
		/// <summary>
		/// Order 0 puts table A before table B (Order 1) in the serialized output.
		/// </summary>
		[XmlArray(Order = 0)]
		[Caption("A", 0, ShortCut=true)]
		[Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc=true)]
		[Caption("Preglednica A", 2, ShortDoc=true)]
		public TableAtt012Data TableA
		{
			get
			{
				return _tableA;
			}
			set
			{
				// If OnPropertyChanging returns false, the assignment is dropped without error and
				// the old list stays in place.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		private TableAtt012Data _tableB = new TableAtt012Data();
		[XmlArray(Order = 1)]
		[Caption("B", 0, ShortCut=true)]
		[Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc=true)]
		[Caption("Preglednica B", 2, ShortDoc=true)]
		public TableAtt012Data TableB
		{
			get
			{
				return _tableB;
			}
			set
			{
				if (OnPropertyChanging("TableB", _tableB, value))
				{
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}

		/// <summary>
		/// The identifier for this attachment type is fixed as "012" and overrides the base member.
		/// </summary>
		public override string CobolId
		{
			get { return "012"; }
		}

		/// <summary>
		/// The explicit XmlType names keep this list and its row class apart from the same-named
		/// nested RowData of other attachments when XmlSerializer maps types.
		/// </summary>
		[XmlType("TableAtt012Data")]
		public class TableAtt012Data : BaseList<RowData>
		{
			
		}

		/// <summary>
		/// One sale record: columns E10 to E90 are serialized in Order 0 to 8, and both tables use
		/// the same row type.
		/// </summary>
		[XmlType("Att12TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _e10;
			private string _e20;
			private string _e30;
			/// <summary>
			/// The field is non-nullable and the enum sets no explicit values, so a new row reads
			/// as SaleTypeEnum.A until it is set.
			/// </summary>
			private SaleTypeEnum _e40;
			private DateTime? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			private decimal? _e90;

			[Caption("2", 0, ShortCut = true)]
			[Caption("Vrednostni papir, inv.kupon oziroma delež", 1, Doc = true, ShortDoc = true)]
			[Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
			[XmlElement(Order = 0)]
			[Format(MaxChars = 12)]
			public string E10
			{
				get
				{
					return _e10;
				}
				set
				{
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");	
					}
				}
			}

			[Caption("3", 0, ShortCut = true)]
			[Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)]
			[Caption("Izdajatelj", 2)]
			[XmlElement(Order = 1)]
			[Format(MaxChars = 100)]
			public string E20
			{
				get
				{
					return _e20;
				}
				set
				{
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");	
					}
				}
			}
		
			[Caption("4", 0, ShortCut = true)]
			[Caption("Oznaka", 1, Doc = true, ShortDoc = true)]
			[Caption("Oznaka", 2)]
			[XmlElement(Order = 2)]
			[Format(MaxChars = 12)]
			public string E30
			{
				get
				{
					return _e30;
				}
				set
				{
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");	
					}
				}
			}
			
			[Caption("5", 0, ShortCut = true)]
			[Caption("Vrsta prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Vrsta prodaje", 2)]
			[XmlElement(Order = 3)]
			public SaleTypeEnum E40
			{
				get
				{
					return _e40;
				}
				set
				{
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");	
					}
				}
			}

			[Caption("6", 0, ShortCut = true)]
			[Caption("Datum prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Datum prodaje", 2)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E50
			{
				get
				{
					return _e50;
				}
				set
				{
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");	
					}
				}
			}

			/// <summary>
			/// The captions ask for a share as a fraction, e.g. 0.25 for 25 percent. This is the
			/// only decimal column whose Format sets FractionDigits, here to 4.
			/// </summary>
			[Caption("7", 0, ShortCut = true)]
			[Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
			[Caption("Količina", 3, ShortDoc = true)]
			[Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
			[XmlElement(Order = 5)]
			[Format(FormatTypeEnum.Decimal, FractionDigits=4)]
			public decimal? E60
			{
				get
				{
					return _e60;
				}
				set
				{
					// RoundUp runs before the change check, so both the comparison with the old
					// value and the stored value use RoundUp's result for "E60", not the raw
					// input.
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");	
					}
				}
			}

			[Caption("8", 0, ShortCut = true)]
			[Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
			[Caption("Cena na enoto", 2)]
			[XmlElement(Order = 6)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E70
			{
				get
				{
					return _e70;
				}
				set
				{
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");	
					}
				}
			}

			[Caption("9", 0, ShortCut = true)]
			[Caption("Skupna vrednost prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Skupna vrednost prodaje", 2)]
			[XmlElement(Order = 7)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E80
			{
				get
				{
					return _e80;
				}
				set
				{
					value = RoundUp(value, "E80");
					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}

			/// <summary>
			/// The same column holds a gain in table A and a loss in table B, which is why it
			/// carries both the profit and the loss captions.
			/// </summary>
			[Caption("10", 0, ShortCut = true)]
			[Caption("Ustvarjeni dobiček/izguba", 3, Doc = true, ShortDoc = true)]
			[Caption("Ustvarjeni dobiček", 1)]
			[Caption("Ustvarjena izguba", 2)]
			[XmlElement(Order = 8)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E90
			{
				get
				{
					return _e90;
				}
				set
				{
					value = RoundUp(value, "E90");
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");	
					}
				}
			}
		}
		
		/// <summary>
		/// With no explicit values, A to F map to 0 to 5.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum SaleTypeEnum
		{
			[Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
			A,
			[Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
			B,
			[Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
			C,
			[Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
			D,
			[Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
			E,
			[Caption("Druge vrste prodaje", 0, Doc = true)]
			F,
		}
	}
}
