/*
 * Holds the data of one tax return attachment about a successor who continues a transferred
 * business, as a tree of nested objects that the XML serializer reads and writes. Att14b owns four
 * parts, all created up front: the takeover statement with the successor's details and the
 * transfer reason, a yes/no flag, a table of carried-over reliefs, and a table of staff and
 * provision figures. Every setter first calls OnPropertyChanging with the property name, the old
 * value and the new value. It stores the value and raises OnPropertyChanged only when that call
 * returns true. The XmlElement Order values fix the element order inside each parent, and the
 * caption attributes supply the display labels.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V010
{
	/// <summary>
	/// PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI
	/// </summary>
	[CaptionAttribute("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 0)]
	[CaptionAttribute("Priloga 14b", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("Učinki na davčno osnovo pri nadaljevanju", 2)]
	public class Att14b : AttachmentBaseClass
	{
		/// <summary>
		/// Vzrok prevzema
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TypeOfAcquiringEnum
		{
            /// <summary>
            /// Neizpolnjeno
            /// </summary>
            [CaptionAttribute("Neizpolnjeno", 0, Doc = true, ShortDoc = true)]
            None = 0,
			/// <summary>
			/// ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali delov podjetja na zakonca, otroka, posvojenca ali pastorka
			/// </summary>
			[CaptionAttribute("ki je prenehal opravljati dejavnost zaradi prenosa podjetja ali delov podjetja na zakonca, otroka, posvojenca ali pastorka", 0, Doc = true)]
			[CaptionAttribute("Prenos", 1, ShortDoc = true)]
			Transmission = 1,
			/// <summary>
			/// ki je prenehal opravljati dejavnost zaradi prenosa podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah
			/// </summary>
			[CaptionAttribute("ki je prenehal opravljati dejavnost zaradi prenosa podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah", 0, Doc = true)]
			[CaptionAttribute("Prenos ZGD", 1, ShortDoc = true)]
			TransmissionZGD = 2,
			/// <summary>
			/// ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upokojitve
			/// </summary>
			[CaptionAttribute("ki je prenehal opravljati dejavnost zaradi trajne nezmožnosti za delo oziroma upokojitve", 0, Doc = true)]
			[CaptionAttribute("Upokojitev", 1, ShortDoc = true)]
			Retirement = 3,
			/// <summary>
			/// ki je prenehal opravljati dejavnost zaradi smrti dne:
			/// </summary>
			[CaptionAttribute("ki je prenehal opravljati dejavnost zaradi smrti dne:", 0, Doc = true)]
			[CaptionAttribute("Smrt", 1, ShortDoc = true)]
			Death = 4,

		}

		/// <summary>
		/// Izjava II
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum StatementIIEnum
		{
			/// <summary>
			/// NE
			/// </summary>
			[CaptionAttribute("NE", 0, Doc = true, ShortDoc = true)]
			No = 0,
			/// <summary>
			/// DA
			/// </summary>
			[CaptionAttribute("DA", 0, Doc = true, ShortDoc = true)]
			Yes = 1,

		}
		/// <summary>
		/// Marked anonymous for the XML serializer, like the other nested classes here, so the
		/// schema does not give it a separate named type and its content sits under the StatementI
		/// element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class StatementIData : BaseClass
		{
			/// <summary>
			/// Starts as false, so a new statement reads as not given until the setter stores true.
			/// </summary>
			private bool _statement1Att14b;
			/// <summary>
			/// Izjava I – Prevzem nadaljevanja opravljanja dejavnosti
			/// </summary>
			[XmlElement(Order = 0)]
			[CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true)]
			[CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki:", 1)]
			[CaptionAttribute("IZJAVA I:", 2)]
			public bool Statement1Att14b
			{
				get
				{
					return this._statement1Att14b;
				}
				set
				{
					// If OnPropertyChanging returns false, the old value stays and no change
					// notification is raised; every setter in this document follows the same
					// guarded pattern.
					if (OnPropertyChanging("Statement1Att14b", _statement1Att14b, value))
					{
						_statement1Att14b = value;
						OnPropertyChanged("Statement1Att14b");
					}
				}
			}

			/// <summary>
			/// Created with the object, so StatementI.TransferDataAcquiring can be read at once;
			/// the successor's name, address and tax number are filled into this instance unless a
			/// caller replaces it through the setter.
			/// </summary>
			private TransferData _transferDataAcquiring = new TransferData();
			/// <summary>
			/// Podatki prevzemnika oz. pravnega naslednika:
			/// </summary>
			[CaptionAttribute("Podatki prevzemnika oz. pravnega naslednika:", 0, Doc = true)]
			[XmlElement(Order = 1)]
			public TransferData TransferDataAcquiring
			{
				get
				{
					return this._transferDataAcquiring;
				}
				set
				{
					if (OnPropertyChanging("TransferDataAcquiring", _transferDataAcquiring, value))
					{
						_transferDataAcquiring = value;
						OnPropertyChanged("TransferDataAcquiring");
					}
				}
			}

			/// <summary>
			/// Defaults to TypeOfAcquiringEnum.None because None has the value 0; a newly created
			/// StatementIData therefore writes the None member for this element until a reason is
			/// chosen.
			/// </summary>
			private TypeOfAcquiringEnum _typeOfAcquiring;
			/// <summary>
			/// Vzrok prevzema
			/// </summary>
			[XmlElement(Order = 2)]
			[CaptionAttribute("Vzrok prevzema", 0, Doc = true)]
			public TypeOfAcquiringEnum TypeOfAcquiring
			{
				get
				{
					return this._typeOfAcquiring;
				}
				set
				{
					if (OnPropertyChanging("TypeOfAcquiring", _typeOfAcquiring, value))
					{
						_typeOfAcquiring = value;
						OnPropertyChanged("TypeOfAcquiring");
					}
				}
			}

			/// <summary>
			/// Nullable so that an unfilled date differs from any real date; the setter stores a
			/// date whatever TypeOfAcquiring holds, so it is not limited to the Death reason.
			/// </summary>
			private DateTime? _dateOfDeath;
			/// <summary>
			/// Datum smrti
			/// </summary>
			[XmlElement(Order = 3)]
			[CaptionAttribute("Datum smrti", 0, Doc = true, ShortDoc = true)]
			[CaptionAttribute("dne", 1)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? DateOfDeath
			{
				get
				{
					return this._dateOfDeath;
				}
				set
				{
					if (OnPropertyChanging("DateOfDeath", _dateOfDeath, value))
					{
						_dateOfDeath = value;
						OnPropertyChanged("DateOfDeath");
					}
				}
			}


		}
		/// <summary>
		/// Created with the attachment, so the nested statement, and through it the TransferData,
		/// exist before any XML is read; Order 0 puts this element first, ahead of StatementII,
		/// TableI and TableII, which have orders 1 to 3.
		/// </summary>
		private StatementIData _statementI = new StatementIData();
		/// <summary>
		/// Izjava I – Prevzem nadaljevanja opravljanja dejavnosti
		/// </summary>
		[CaptionAttribute("Izjava I – Prevzem nadaljevanja opravljanja dejavnosti", 0, Doc = true)]
		[CaptionAttribute("Prilogo predlagam kot prevzemnik oziroma pravni naslednik, ker bom nadaljeval z opravljanjem dejavnosti davčnega zavezanca s podatki", 1)]
		[CaptionAttribute("IZJAVA I:", 2, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		public StatementIData StatementI
		{
			get
			{
				return this._statementI;
			}
			set
			{
				if (OnPropertyChanging("StatementI", _statementI, value))
				{
					_statementI = value;
					OnPropertyChanged("StatementI");
				}
			}
		}

		/// <summary>
		/// Only No (0) and Yes (1) are declared, and because 0 is the default the flag reads No
		/// until it is set.
		/// </summary>
		private StatementIIEnum _statementII;
		/// <summary>
		/// Izjava II
		/// </summary>
		[CaptionAttribute("Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true)]
		[CaptionAttribute("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
		[XmlElement(Order = 1)]
		public StatementIIEnum StatementII
		{
			get
			{
				return this._statementII;
			}
			set
			{
				if (OnPropertyChanging("StatementII", _statementII, value))
				{
					_statementII = value;
					OnPropertyChanged("StatementII");
				}
			}
		}

		/// <summary>
		/// Holds the carried-over relief amounts for rows 1 to 5 plus a total in row 6; every value
		/// is a nullable decimal, and null means the row was left empty.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table14bIData : BaseClass
		{
			/// <summary>
			/// The names E10 to E50 follow the row numbers 1 to 5 in the captions, the same scheme
			/// that Table14bIIData uses for its own rows.
			/// </summary>
			private decimal? _e10;
			/// <summary>
			/// 1
			/// </summary>
			[CaptionAttribute("1", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Nepokrita davčna izguba (peti odstavek 60. člena ZDoh-2)", 1, Doc = true)]
			[XmlElement(Order = 0)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E10
			{
				get
				{
					return this._e10;
				}
				set
				{
					// RoundUp runs before the change check, so OnPropertyChanging and the stored
					// field both receive the rounded amount rather than the caller's raw input;
					// the property name is passed to RoundUp along with the value.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			private decimal? _e20;
			/// <summary>
			/// 2
			/// </summary>
			[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščena olajšava za vlaganja v raziskave in razvoj (1. stavek prvega odstavka 61. člena ZDoh-2)", 1, Doc = true)]
			[XmlElement(Order = 1)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E20
			{
				get
				{
					return this._e20;
				}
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

			private decimal? _e30;
			/// <summary>
			/// 3
			/// </summary>
			[CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščena regijska olajšava za vlaganja v raziskave in razvoj (2. točka prvega odstavka 61. člena ZDoh-2)", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get
				{
					return this._e30;
				}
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

			private decimal? _e40;
			/// <summary>
			/// 4
			/// </summary>
			[CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščena olajšava za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1, Doc = true)]
			[XmlElement(Order = 3)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get
				{
					return this._e40;
				}
				set
				{
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			private decimal? _e50;
			/// <summary>
			/// 5
			/// </summary>
			[CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščena olajšava za investiranje v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2))", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get
				{
					return this._e50;
				}
				set
				{
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}

			/// <summary>
			/// Row 6 is a stored property like the others and is not computed here from E10 to E50,
			/// so it holds their sum only if whoever fills the table sets it that way; with E10 =
			/// 100, E50 = 50 and the other rows null, a matching total would be 150.
			/// </summary>
			private decimal? _sumI;
			/// <summary>
			/// 6
			/// </summary>
			[CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("SKUPAJ znesek prevzetih davčnih olajšav (1 do 5)", 1, Doc = true)]
			[XmlElement(Order = 5)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? SumI
			{
				get
				{
					return this._sumI;
				}
				set
				{
					// Rounded the same way as rows 1 to 5, so the total gets the same treatment as
					// the amounts it adds up.
					value = RoundUp(value, "SumI");
					if (OnPropertyChanging("SumI", _sumI, value))
					{
						_sumI = value;
						OnPropertyChanged("SumI");
					}
				}
			}


		}
		/// <summary>
		/// Created with the attachment, so TableI exists by default; Order 2 places it after the
		/// two statements.
		/// </summary>
		private Table14bIData _tableI = new Table14bIData();
		/// <summary>
		/// I.
		/// </summary>
		[CaptionAttribute("I.", 0)]
		[CaptionAttribute("I", 2, ShortDoc = true)]
		[CaptionAttribute("Podatki o prevzetih davčnih olajšavah in učinkih na davčno osnovo zavezanca zaradi uveljavljanja posebne davčne obravnave", 1, Doc = true)]
		[XmlElement(Order = 2)]
		public Table14bIData TableI
		{
			get
			{
				return this._tableI;
			}
			set
			{
				if (OnPropertyChanging("TableI", _tableI, value))
				{
					_tableI = value;
					OnPropertyChanged("TableI");
				}
			}
		}

		/// <summary>
		/// Holds staff counts, month counts and a provision amount; the four counts are nullable
		/// ints, and only row 5 is a money value.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table14bIIData : BaseClass
		{
			/// <summary>
			/// Null means the row is empty, which is different from an entered zero.
			/// </summary>
			private int? _e10;
			/// <summary>
			/// 1
			/// </summary>
			[CaptionAttribute("1", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja", 1, Doc = true)]
			[XmlElement(Order = 0)]
			[FormatAttribute(FormatTypeEnum.Int)]
			public int? E10
			{
				get
				{
					return this._e10;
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

			private int? _e20;
			/// <summary>
			/// 2
			/// </summary>
			[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Število delavcev prevzetih od delodajalca – prenosnika podjetja, za katere je prenosnik že uveljavljal olajšavo za zaposlovanje po 61. a členu ZDoh-2", 1, Doc = true)]
			[XmlElement(Order = 1)]
			[FormatAttribute(FormatTypeEnum.Int)]
			public int? E20
			{
				get
				{
					return this._e20;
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

			/// <summary>
			/// Rows 3 and 4 count months summed over workers, so two workers each at the 24-month
			/// maximum named in the caption give 48; the setter stores the given int unchanged.
			/// </summary>
			private int? _e30;
			/// <summary>
			/// 3
			/// </summary>
			[CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere je prenosnik že uveljavljal ali bi lahko uveljavljal olajšavo za zaposlovanje svojih delavcev po 61. a členu ZDoh-2", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[FormatAttribute(FormatTypeEnum.Int)]
			public int? E30
			{
				get
				{
					return this._e30;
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

			private int? _e40;
			/// <summary>
			/// 4
			/// </summary>
			[CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Skupno število mesecev (največ 24 za posameznega delavca) za katere se še lahko uveljavlja olajšava za zaposlovanje prevzetih delavcev po 61. a členu ZDoh-2", 1, Doc = true)]
			[XmlElement(Order = 3)]
			[FormatAttribute(FormatTypeEnum.Int)]
			public int? E40
			{
				get
				{
					return this._e40;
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

			/// <summary>
			/// Row 5 is a decimal euro amount, as its Amount format and caption show, and it goes
			/// through the same guarded setter path as the counts.
			/// </summary>
			private decimal? _e50;
			/// <summary>
			/// 5
			/// </summary>
			[CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Vrednost prevzetih neporabljenih rezervacij v eurih", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get
				{
					return this._e50;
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


		}
		/// <summary>
		/// Initialized the same way as TableI; Order 3 makes it the last child element of the
		/// attachment.
		/// </summary>
		private Table14bIIData _tableII = new Table14bIIData();
		/// <summary>
		/// II.
		/// </summary>
		[CaptionAttribute("II.", 0)]
		[CaptionAttribute("II", 2, ShortDoc = true)]
		[CaptionAttribute("Drugi podatki", 1, Doc = true)]
		[XmlElement(Order = 3)]
		public Table14bIIData TableII
		{
			get
			{
				return this._tableII;
			}
			set
			{
				if (OnPropertyChanging("TableII", _tableII, value))
				{
					_tableII = value;
					OnPropertyChanged("TableII");
				}
			}
		}


		/// <summary>
		/// Holds one person's identifying data and is used for the successor in
		/// StatementIData.TransferDataAcquiring; the three strings serialize in the order name,
		/// address, tax number.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TransferData : BaseClass
		{
			private string _name;
			/// <summary>
			/// Ime in Priimek:
			/// </summary>
			[FormatAttribute(FormatTypeEnum.String)]
			[CaptionAttribute("Ime in Priimek:", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			public string Name
			{
				get
				{
					return this._name;
				}
				set
				{
					if (OnPropertyChanging("Name", _name, value))
					{
						_name = value;
						OnPropertyChanged("Name");
					}
				}
			}

			private string _address;
			/// <summary>
			/// Naslov:
			/// </summary>
			[CaptionAttribute("Naslov:", 0, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.String)]
			[XmlElement(Order = 1)]
			public string Address
			{
				get
				{
					return this._address;
				}
				set
				{
					if (OnPropertyChanging("Address", _address, value))
					{
						_address = value;
						OnPropertyChanged("Address");
					}
				}
			}

			/// <summary>
			/// Kept as a string with the TaxNumberNull format rather than as a number; it is null
			/// when no tax number has been entered.
			/// </summary>
			private string _taxNumber;
			/// <summary>
			/// Davčna številka:
			/// </summary>
			[FormatAttribute(FormatTypeEnum.TaxNo)]
			[CaptionAttribute("Davčna številka:", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			public string TaxNumber
			{
				get
				{
					return this._taxNumber;
				}
				set
				{
					if (OnPropertyChanging("TaxNumber", _taxNumber, value))
					{
						_taxNumber = value;
						OnPropertyChanged("TaxNumber");
					}
				}
			}


		}
		/// <summary>
		/// XmlIgnore keeps this identifier out of the serialized XML; it is a fixed value that code
		/// working through AttachmentBaseClass can read.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			// Returns the same constant string for every instance; the property has no setter and
			// no backing field.
			get { return "142"; }
		}



	}
}
