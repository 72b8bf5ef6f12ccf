/*
 * Models one tax-return attachment that holds two lists of security-sale rows: table A for the
 * largest gains and table B for the largest losses, as the captions state. Both tables use the
 * same row type, RowData. Each row gives the security, issuer, code, sale type, date, quantity,
 * unit price, total sale value and resulting gain or loss. Every setter follows one pattern:
 * decimals pass through RoundUp first, then the old and new values go to OnPropertyChanging, and
 * only when it returns true is the field assigned and OnPropertyChanged raised. Caption attributes
 * carry Slovenian labels at several indexes, and the XML attributes fix the serialized element
 * order.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
	[Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", 0)]
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	public class Att12 : AttachmentBaseClass
	{
		/// <summary>
		/// Both tables start as empty lists rather than null, so a caller can add rows to a new
		/// attachment without creating the list first.
		/// </summary>
		private TableAtt012Data _tableA = new TableAtt012Data();
		private TableAtt012Data _tableB = new TableAtt012Data();

		[XmlArray(Order = 0)]
		[Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
		[Caption("Preglednica A", 2, ShortDoc = true)]
		[Caption("A", 0, ShortCut = true)]
		public TableAtt012Data TableA
		{
			get { return _tableA; }
			set
			{
				// Replacing a whole list goes through the same change check as a scalar field. If
				// OnPropertyChanging returns false, the old list stays in place and no change
				// event is raised.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		/// <summary>
		/// Orders 0 and 1 put table A before table B in the serialized XML. The two tables share
		/// one list type, so their rows differ only in which list holds them.
		/// </summary>
		[XmlArray(Order = 1)]
		[Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
		[Caption("Preglednica B", 2, ShortDoc = true)]
		[Caption("B", 0, ShortCut = true)]
		public TableAtt012Data TableB
		{
			get { return _tableB; }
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
		/// Has no setter, so XmlSerializer skips it; every instance returns the fixed text "012".
		/// </summary>
		public override string CobolId
		{
			get { return "012"; }
		}

		[XmlType("TableAtt012Data")]
		public class TableAtt012Data : BaseList<RowData>
		{
		}

		/// <summary>
		/// Gives this nested row type its own XML type name instead of the bare class name RowData,
		/// which other attachments' nested row types also use.
		/// </summary>
		[XmlType("Att12TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _e10;
			private string _e20;
			private string _e30;
			/// <summary>
			/// Has no initializer, so a new row's sale type is A, the enum's first member and zero
			/// value.
			/// </summary>
			private SaleTypeEnum _e40;
			private DateTime? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			private decimal? _e90;

			[XmlElement(Order = 0)]
			[Caption("Vrednostni papir, inv.kupon oziroma delež", 1, Doc = true, ShortDoc = true)]
			[Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
			[Caption("2", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, MaxChars = 12)]
			public string E10
			{
				get { return _e10; }
				set
				{
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[XmlElement(Order = 1)]
			[Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)]
			[Caption("Izdajatelj", 2)]
			[Caption("3", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, MaxChars = 100)]
			public string E20
			{
				get { return _e20; }
				set
				{
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[XmlElement(Order = 2)]
			[Caption("Oznaka", 1, Doc = true, ShortDoc = true)]
			[Caption("Oznaka", 2)]
			[Caption("4", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, MaxChars = 12)]
			public string E30
			{
				get { return _e30; }
				set
				{
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			[XmlElement(Order = 3)]
			[Caption("Vrsta prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Vrsta prodaje", 2)]
			[Caption("5", 0, ShortCut = true)]
			public SaleTypeEnum E40
			{
				get { return _e40; }
				set
				{
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			[XmlElement(Order = 4)]
			[Caption("Datum prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Datum prodaje", 2)]
			[Caption("6", 0, ShortCut = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? E50
			{
				get { return _e50; }
				set
				{
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}

			[XmlElement(Order = 5)]
			[Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
			[Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
			[Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
			[Caption("Količina", 3, ShortDoc = true)]
			[Caption("7", 0, ShortCut = true)]
			public decimal? E60
			{
				get { return _e60; }
				set
				{
					// Rounding happens before the change check, so OnPropertyChanging and the
					// stored field both see the rounded value. E60 is formatted with four fraction
					// digits, and its caption asks for a share written as a decimal, for example
					// 0.25 for 25%.
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			[XmlElement(Order = 6)]
			[Format(FormatTypeEnum.Decimal)]
			[Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
			[Caption("Cena na enoto", 2)]
			[Caption("8", 0, ShortCut = true)]
			public decimal? E70
			{
				get { return _e70; }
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

			[XmlElement(Order = 7)]
			[Format(FormatTypeEnum.Decimal)]
			[Caption("Skupna vrednost prodaje", 1, Doc = true, ShortDoc = true)]
			[Caption("Skupna vrednost prodaje", 2)]
			[Caption("9", 0, ShortCut = true)]
			public decimal? E80
			{
				get { return _e80; }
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
			/// The captions label this field as gain, as loss and as gain/loss at indexes 1 to 3,
			/// matching its use in both the gain table and the loss table.
			/// </summary>
			[XmlElement(Order = 8)]
			[Format(FormatTypeEnum.Decimal)]
			[Caption("Ustvarjeni dobiček", 1)]
			[Caption("Ustvarjena izguba", 2)]
			[Caption("Ustvarjeni dobiček/izguba", 3, Doc = true, ShortDoc = true)]
			[Caption("10", 0, ShortCut = true)]
			public decimal? E90
			{
				get { return _e90; }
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
		/// XmlSerializer writes the member names A to F as element text. The captions describe
		/// sales on one named stock exchange, on that exchange in a bundle or by application, by
		/// direct contract with a buyer, on an exchange seated inside or outside the European
		/// Union, and other sales.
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
