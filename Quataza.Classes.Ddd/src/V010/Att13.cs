/*
 * Defines two serializable attachment models, Att13 and Att13a, each deriving from
 * AttachmentBaseClass and holding its data as a table of rows, or as a table plus a block of
 * amounts. Every property setter follows one pattern: it calls OnPropertyChanging with the
 * property name, the old value and the new value, and only when that returns true does it store
 * the value and raise OnPropertyChanged. The amount setters in Att13a first pass the value through
 * RoundUp, keyed by property name, so the rounded value is what gets checked and stored.
 * XmlElement and XmlArray Order values fix the element sequence for XmlSerializer, while Caption
 * and Format attributes attach labels and input rules as metadata.
 */
using Quataza.Common;
using System.Xml.Serialization;
using System;

namespace Quataza.Classes.Ddd.V010
{
	/// <summary>
	/// Holds one ordered table of RowData entries, one per supported family member, and a fixed
	/// CobolId.
	/// </summary>
	[Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0)]
	[Caption("Priloga 13", 1, ShortDoc = true, Doc = true)]
	[Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
	public class Att13 : AttachmentBaseClass
	{
		/// <summary>
		/// XmlSerializer writes these member names (A1 to E) as the element text, so renaming a
		/// member changes the exported XML and stops older files from reading back.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum FamilyRelationshipEnum
		{
			[Caption("Otrok do 18. leta starosti", 1, Doc = true)]
			[Caption("A1", 0, ShortCut = true)]
			A1,
			[Caption("A2", 0, ShortCut = true)]
			[Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]
			[Caption("Otrok od 18. do 26. leta starosti, neprekinjeno ali s prekinitvijo do enega leta nadaljuje šolanje na srednji, višji ali visoki stopnji, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana", 2, Doc = true)]
			A2,
			[Caption("A3", 0, ShortCut = true)]
			[Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)]
			[Caption("Otrok po 26. letu starosti, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true)]
			A3,
			[Caption("A4", 0, ShortCut = true)]
			[Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)]
			[Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc = true)]
			A4,
			[Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc = true)]
			[Caption("A5", 0, ShortCut = true)]
			[Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)]
			A5,
			[Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc = true)]
			[Caption("B", 0, ShortCut = true)]
			B,
			[Caption("C", 0, ShortCut = true)]
			[Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc = true)]
			C,
			[Caption("D", 0, ShortCut = true)]
			[Caption("Starši oziroma posvojitelji zavezanca.", 1, Doc = true)]
			D,
			[Caption("E", 0, ShortCut = true)]
			[Caption("Drug član kmečkega gospodinjstva.", 1, Doc = true)]
			E
		}

		/// <summary>
		/// The explicit XML type name keeps this row type apart from Att13a.RowData, which has the
		/// same class name; without it XmlSerializer would see two types under one XML name.
		/// </summary>
		[XmlType("Att13TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _nameSurname;
			/// <summary>
			/// Format marks the name as required and 1 to 50 characters long, but the setter does
			/// not enforce this; it stores whatever value OnPropertyChanging accepts.
			/// </summary>
			[Caption("1.", 0, ShortCut = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
			public string NameSurname
			{
				get
				{
					return _nameSurname;
				}
				set
				{
					if (OnPropertyChanging("NameSurname", _nameSurname, value))
					{
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}

			/// <summary>
			/// Nullable, so an unfilled year stays distinct from zero; no range is checked here.
			/// </summary>
			private int? _yearOfBirth;
			[XmlElement(Order = 1)]
			[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Leto rojstva", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public int? YearOfBirth
			{
				get
				{
					return _yearOfBirth;
				}
				set
				{
					if (OnPropertyChanging("YearOfBirth", _yearOfBirth, value))
					{
						_yearOfBirth = value;
						OnPropertyChanged("YearOfBirth");
					}
				}
			}

			private string _taxNo;
			[XmlElement(Order = 2)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.TaxNo)]
			public string TaxNo
			{
				get
				{
					return _taxNo;
				}
				set
				{
					if (OnPropertyChanging("TaxNo", _taxNo, value))
					{
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}

			/// <summary>
			/// Not nullable, so a new row starts as A1, the enum's first member with value zero,
			/// until it is set.
			/// </summary>
			private FamilyRelationshipEnum _familyRelationship;
			[XmlElement(Order = 3)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Sorodstveno razmerje", 1, Doc = true, ShortDoc = true)]
			public FamilyRelationshipEnum FamilyRelationship
			{
				get
				{
					return _familyRelationship;
				}
				set
				{
					if (OnPropertyChanging("FamilyRelationship", _familyRelationship, value))
					{
						_familyRelationship = value;
						OnPropertyChanged("FamilyRelationship");
					}
				}
			}

			/// <summary>
			/// SupportFromMonth and SupportToMonth bound the months of support; nothing here checks
			/// that they fall in 1 to 12 or that the start month does not come after the end month.
			/// </summary>
			private int? _supportFromMonth;
			[XmlElement(Order = 4)]
			[Caption("5.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Vzdrževan od meseca", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public int? SupportFromMonth
			{
				get
				{
					return _supportFromMonth;
				}
				set
				{
					if (OnPropertyChanging("SupportFromMonth", _supportFromMonth, value))
					{
						_supportFromMonth = value;
						OnPropertyChanged("SupportFromMonth");
					}
				}
			}

			private int? _supportToMonth;
			[XmlElement(Order = 5)]
			[Caption("6.", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Vzdrževan do meseca", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public int? SupportToMonth
			{
				get
				{
					return _supportToMonth;
				}
				set
				{
					if (OnPropertyChanging("SupportToMonth", _supportToMonth, value))
					{
						_supportToMonth = value;
						OnPropertyChanged("SupportToMonth");
					}
				}
			}
		}
		/// <summary>
		/// Order 0 puts the row list first in the XML. XmlSerializer rejects a type that mixes
		/// ordered and unordered members, so any new serialized property here needs an Order as
		/// well.
		/// </summary>
		[XmlArray(Order = 0)]
		public TableData Table
		{
			get
			{
				return _table;
			}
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
		/// Initialised so that Table is not null on a fresh instance and rows can be added to it
		/// directly.
		/// </summary>
		private TableData _table = new TableData();
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// XmlIgnore keeps this read-only identifier out of the XML; Att13 returns "013" and Att13a
		/// returns "014".
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get
			{
				return "013";
			}
		}
	}
	/// <summary>
	/// TableA lists household members as rows, and TableB holds one block of amounts. According to
	/// the E40 caption, the row count of TableA is the divisor for E40, but nothing in this class
	/// works that out.
	/// </summary>
	[Caption("RAZMEJITEV OSNOVE, KI SE NANAŠA NA KMETIJSKO, GOZDARSKO IN DOPOLNILNO DEJAVNOST NA KMETIJI IN IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 0)]
	[Caption("Priloga 13a", 1, ShortDoc = true, Doc = true)]
	[Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 2)]
	public class Att13a : AttachmentBaseClass
	{
		/// <summary>
		/// BaseList&lt;RowData&gt; here binds to Att13a.RowData, the nested class below, and not to
		/// Att13.RowData, because C# searches the nearer enclosing class first.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", 0, ShortDoc = true, Doc = true)]
		public class TableAData : BaseList<RowData>
		{
		}

		/// <summary>
		/// Carries only a name and a tax number; its XML type name differs from that of Att13's row
		/// type.
		/// </summary>
		[XmlType("Att13aTableARowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _nameSurname;
			[Caption("1.", 0, ShortCut = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
			public string NameSurname
			{
				get
				{
					return _nameSurname;
				}
				set
				{
					if (OnPropertyChanging("NameSurname", _nameSurname, value))
					{
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}

			private string _taxNo;
			[XmlElement(Order = 1)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.TaxNo)]
			public string TaxNo
			{
				get
				{
					return _taxNo;
				}
				set
				{
					if (OnPropertyChanging("TaxNo", _taxNo, value))
					{
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}
		}

		[XmlType(AnonymousType = true)]
		[Caption("TABELA B – Razmejitev osnove, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost na kmetiji, in izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", 0, ShortDoc = true, Doc = true)]
		public class TableBData : BaseClass
		{
			/// <summary>
			/// The total base; according to the captions, E20 and E30 split it into the farm part
			/// and the other-activity part. Every amount setter calls RoundUp with its own property
			/// name before the change check, so the rounded value, not the raw one, is compared and
			/// stored.
			/// </summary>
			private decimal? _e10;
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 0)]
			[Caption("1", 0)]
			[Caption("Osnova za akontacijo dohodnine", 1, ShortDoc = true)]
			[Caption("Osnova za akontacijo dohodnine (zap. št. 19 V. dela Priloge 1 obračuna)", 2, Doc = true)]
			public decimal? E10
			{
				get
				{
					return _e10;
				}
				set
				{
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			private decimal? _e20;
			[Format(FormatTypeEnum.Currency)]
			[Caption("1.1", 0)]
			[Caption("Osnova iz kmetijske dejavnosti", 1, ShortDoc = true)]
			[Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", 2, Doc = true)]
			[XmlElement(Order = 1)]
			public decimal? E20
			{
				get
				{
					return _e20;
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
			[Format(FormatTypeEnum.Currency)]
			[Caption("1.2", 0)]
			[Caption("Osnova, ki se nanaša na drugo dejavnost", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public decimal? E30
			{
				get
				{
					return _e30;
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

			/// <summary>
			/// According to its caption, this is E20 divided by the number of rows in TableA: for
			/// example, an E20 of 12000 with 3 rows gives 4000. The value is stored as given; the
			/// division is not done here.
			/// </summary>
			private decimal? _e40;
			[XmlElement(Order = 3)]
			[Caption("2", 0)]
			[Caption("Sorazmerni del davčne osnove", 1, ShortDoc = true)]
			[Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get
				{
					return _e40;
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

			/// <summary>
			/// According to its caption, this is the advance tax found by applying the rate
			/// schedule to E30 + E40; it is stored here, not calculated.
			/// </summary>
			private decimal? _e50;
			[XmlElement(Order = 4)]
			[Caption("3", 0)]
			[Caption("Akontacija za izračun povprečne stopnje", 1, ShortDoc = true)]
			[Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get
				{
					return _e50;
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
			/// A percentage, E50 / (E30 + E40) * 100 according to its caption: for example, E30 of
			/// 6000, E40 of 4000 and E50 of 1600 give (1600 / 10000) * 100 = 16. It uses Amount
			/// format and RoundUp like the money fields and is only stored here.
			/// </summary>
			private decimal? _averageDegree;
			[XmlElement(Order = 5)]
			[Caption("4", 0)]
			[Caption("Povprečna stopnja akontacije dohodnine", 1, ShortDoc = true)]
			[Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", 2, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? AverageDegree
			{
				get
				{
					return _averageDegree;
				}
				set
				{
					value = RoundUp(value, "AverageDegree");
					if (OnPropertyChanging("AverageDegree", _averageDegree, value))
					{
						_averageDegree = value;
						OnPropertyChanged("AverageDegree");
					}
				}
			}
		}

		/// <summary>
		/// TableA is written as an array first and TableB as a single element second; both are
		/// created on construction, so neither starts out null.
		/// </summary>
		private TableAData _tableA = new TableAData();
		[XmlArray(Order = 0)]
		public TableAData TableA
		{
			get
			{
				return _tableA;
			}
			set
			{
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		private TableBData _tableB = new TableBData();
		[XmlElement(Order = 1)]
		public TableBData TableB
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
		/// Unlike in Att13, this property is not marked XmlIgnore; XmlSerializer skips it anyway
		/// because it has no setter.
		/// </summary>
		public override string CobolId
		{
			get
			{
				return "014";
			}
		}
	}
}
