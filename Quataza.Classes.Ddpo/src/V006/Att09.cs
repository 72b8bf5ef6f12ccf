/*
 * Holds attachment 9 ("Priloga 9") of the DDPO return as an XML-serializable object graph; the
 * captions tie it to donation relief under article 59 of ZDDPO-2. Att09 owns two sections:
 * TableAData holds the donation amounts, control figures and relief used, and TableBData holds
 * five period rows plus total columns, each row being a PeriodAtt09Data. Every setter follows one
 * BaseClass pattern: decimal values first pass through RoundUp with their property name, then
 * OnPropertyChanging gets the old and new value, and only on true is the field replaced and
 * OnPropertyChanged raised. No member here computes one value from another, so totals and formulas
 * named in captions hold whatever callers set. XmlElement Order values fix the sequence in which
 * XmlSerializer writes elements.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;


namespace Quataza.Classes.Ddpo.V006
{
	/// <summary>
	/// The Caption texts are Slovenian form labels. The second argument tells several captions on
	/// one member apart, and on the members below it often does not follow declaration order.
	/// </summary>
	[Caption("Priloga 9",1,ShortDoc=true,Doc=true)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (59. člen ZDDPO-2)",0)]
	[Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA DDPO",2)]
	public class Att09:AttachmentBaseClass
	{
		/// <summary>
		/// Created eagerly, so a new Att09 never starts with a null TableA and callers can fill
		/// cells without building the section first.
		/// </summary>
		private TableAData _tableA = new TableAData();
		/// <summary>
		/// Order places TableA before TableB in the XML. Once one element member of a class uses
		/// Order, XmlSerializer requires it on every element member of that class, so any new
		/// serialized property here needs its own value.
		/// </summary>
		[XmlElement( Order = 0)]
		public TableAData TableA { 
			get { 
				return _tableA; 
			} 
			set { 
				// The section is replaced only when OnPropertyChanging returns true. On false the
				// old object stays and no OnPropertyChanged is raised. Nothing here rejects null,
				// so an accepted null leaves TableA empty.
				if(OnPropertyChanging("TableA",_tableA,value)) {
					_tableA = value;  
					OnPropertyChanged("TableA"); 
				} 
			} 
		}
		
		/// <summary>
		/// Also created eagerly. TableBData's own field initializers create its five period rows,
		/// so a fresh Att09 already holds a complete empty TableB.
		/// </summary>
		private TableBData _tableB = new TableBData();
		[XmlElement( Order = 1)]
		public TableBData TableB { 
			get { 
				return _tableB; 
			} 
			set { 
				if(OnPropertyChanging("TableB",_tableB,value)) {
					_tableB = value;  
					OnPropertyChanged("TableB"); 
				} 
			} 
		}
		/// <summary>
		/// Get-only, so XmlSerializer does not write it. It overrides the base member with the
		/// fixed code "009" for this attachment.
		/// </summary>
		public override string CobolId {
			get { 
				return "009";
			}
		}
		/// <summary>
		/// AnonymousType=true makes XmlSerializer describe this nested type inline under its TableA
		/// element instead of as a named schema type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("PREGLEDNICA A – višina možnih olajšav za donacije",0,ShortDoc=true,Doc=true)]
		[Caption("1",1)]
		[Caption("Olajšava za donacije",2)]
		[Caption("Skupaj",3)]
		public class TableAData : BaseClass
		{
			/// <summary>
			/// Null marks an empty cell, which the decimal? type lets the code tell apart from an
			/// entered zero.
			/// </summary>
			private decimal? _e10;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju",1)]
			[Caption("2",0)]
			[Caption("A. - Znesek donacij",4,ShortDoc=true)]
			[Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena",2)]
			[Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju",3, Doc=true)]
			[XmlElement(Order = 0)]
			public decimal? E10 { 
				get { 
					return _e10; 
				} 
				set { 
					// RoundUp runs before the change check and is keyed by the property name.
					// OnPropertyChanging therefore compares the adjusted value, and that adjusted
					// value is what gets stored. Null is also passed to RoundUp, so what becomes
					// of a cleared cell is decided there.
					value = RoundUp(value, "E10"); 
					if(OnPropertyChanging("E10",_e10,value)) {
						_e10 = value;  
						OnPropertyChanged("E10");
					} 
				} 
			}
			
			/// <summary>
			/// The captions call this the control figure of 0.3 % of the taxable revenue for the
			/// period. It is only stored and is never compared with E10 or ReliefE10 in this class.
			/// </summary>
			private decimal? _checkE10;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement( Order = 1)]
			[Caption("0,3 % obdavčenega prih. davč. obd. zav.",3, ShortDoc=true)]
			[Caption("Kontrolni podatek",0)]
			[Caption("3",1)]
			[Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca",2, Doc=true)]
			public decimal? CheckE10 { 
				get { 
					return _checkE10; 
				} 
				set { 
					value = RoundUp(value, "CheckE10"); 
					if(OnPropertyChanging("CheckE10",_checkE10,value)) {
						_checkE10 = value;  
						OnPropertyChanged("CheckE10");
					} 
				} 
			}
			
			/// <summary>
			/// The relief actually used for row A, captioned as item 15.13 of the return. No limit
			/// against CheckE10 or E10 is enforced here.
			/// </summary>
			private decimal? _reliefE10;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)",1, Doc=true)]
			[Caption("4",0)]
			[Caption("Uveljavljanje olajšav",3)]
			[Caption("Znesek koriščenja olajšave",2, ShortDoc=true)]
			[XmlElement(Order = 2)]
			public decimal? ReliefE10 { 
				get { 
					return _reliefE10; 
				} 
				set { 
					value = RoundUp(value, "ReliefE10"); 
					if(OnPropertyChanging("ReliefE10",_reliefE10,value)) {
						_reliefE10 = value;  
						OnPropertyChanged("ReliefE10");
					} 
				} 
			}
			
			/// <summary>
			/// Row B amount. TableB's caption names the same kind of donations, so the period
			/// history in TableB relates to this row.
			/// </summary>
			private decimal? _e20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju",0)]
			[Caption("B. - Znesek donacij",3, ShortDoc=true)]
			[Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju",2, Doc=true)]
			[Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena",1)]
			[XmlElement(Order = 3)]
			public decimal? E20 { 
				get { 
					return _e20; 
				} 
				set { 
					value = RoundUp(value, "E20"); 
					if(OnPropertyChanging("E20",_e20,value)) {
						_e20 = value;  
						OnPropertyChanged("E20");
					} 
				} 
			}
			
			private decimal? _checkE20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement( Order = 4)]
			[Caption(" ", 1, ShortDoc=true)]
			[Caption(" ",0, Doc=true)]
			public decimal? CheckE20 { 
				get { 
					return _checkE20; 
				} 
				set { 
					value = RoundUp(value, "CheckE20"); 
					if(OnPropertyChanging("CheckE20",_checkE20,value)) {
						_checkE20 = value;  
						OnPropertyChanged("CheckE20");
					} 
				} 
			}
			
			private decimal? _reliefE20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement( Order = 5)]
			[Caption("",0, Doc=true, ShortDoc=true)]
			public decimal? ReliefE20 { 
				get { 
					return _reliefE20; 
				} 
				set { 
					value = RoundUp(value, "ReliefE20"); 
					if(OnPropertyChanging("ReliefE20",_reliefE20,value)) {
						_reliefE20 = value;  
						OnPropertyChanged("ReliefE20");
					} 
				} 
			}
			
			/// <summary>
			/// Captioned as A + B, at most 0.5 % of taxable revenue. It is a stored field, not a
			/// sum. For example, ReliefE10 = 300 and ReliefE20 = 200 leave it null until a caller
			/// sets 500, and no cap is checked.
			/// </summary>
			private decimal? _sumReliefE10ReliefE20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			[Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)",0, Doc=true, ShortDoc=true)]
			public decimal? SumReliefE10ReliefE20 { 
				get { 
					return _sumReliefE10ReliefE20; 
				} 
				set { 
					value = RoundUp(value, "SumReliefE10ReliefE20"); 
					if(OnPropertyChanging("SumReliefE10ReliefE20",_sumReliefE10ReliefE20,value)) {
						_sumReliefE10ReliefE20 = value;  
						OnPropertyChanged("SumReliefE10ReliefE20");
					} 
				} 
			}
			
			/// <summary>
			/// Row C has an amount and a control figure but no relief field in this class.
			/// </summary>
			private decimal? _e30;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			[Caption("C. - Znesek donacij",3, ShortDoc=true)]
			[Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju",2, Doc=true)]
			[Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2",1)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju",0)]
			public decimal? E30 { 
				get { 
					return _e30; 
				} 
				set { 
					value = RoundUp(value, "E30"); 
					if(OnPropertyChanging("E30",_e30,value)) {
						_e30 = value;  
						OnPropertyChanged("E30");
					} 
				} 
			}
			
			/// <summary>
			/// Captioned as three times the average monthly wage per employee. Like CheckE10, it is
			/// stored and never checked against E30.
			/// </summary>
			private decimal? _checkE30;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement( Order = 8)]
			[Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ",0, Doc=true)]
			[Caption("Znes. 3x-ne povp mes. plače",1, ShortDoc=true)]
			public decimal? CheckE30 { 
				get { 
					return _checkE30; 
				} 
				set { 
					value = RoundUp(value, "CheckE30"); 
					if(OnPropertyChanging("CheckE30",_checkE30,value)) {
						_checkE30 = value;  
						OnPropertyChanged("CheckE30");
					} 
				} 
			}
		}
		/// <summary>
		/// AnonymousType again keeps this section inline in the schema. Its period rows are the one
		/// named type in the file.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena",0,ShortDoc=true,Doc=true)]
		public class TableBData : BaseClass
		{
			/// <summary>
			/// The five rows N4, N3, N2, N1 and N are created eagerly and carry Order 0 to 4, so
			/// the XML lists them oldest (n-4) first and the current period n last.
			/// </summary>
			private PeriodAtt09Data _n4 = new PeriodAtt09Data();
			[XmlElement(Order = 0)]
			[Caption("n-4",0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N4 { 
			    get { 
			        return _n4; 
			    } 
			    set { 
			        // Same guarded replacement as the section properties: on false the old row
			        // object stays and no change event fires.
			        if(OnPropertyChanging("N4",_n4,value)) {
			            _n4 = value;  
			            OnPropertyChanged("N4"); 
			        } 
			    } 
			}
			
			private PeriodAtt09Data _n3 = new PeriodAtt09Data();
			[XmlElement(Order = 1)]
			[Caption("n-3",0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N3 { 
			    get { 
			        return _n3; 
			    } 
			    set { 
			        if(OnPropertyChanging("N3",_n3,value)) {
			            _n3 = value;  
			            OnPropertyChanged("N3"); 
			        } 
			    } 
			}
			
			private PeriodAtt09Data _n2 = new PeriodAtt09Data();
			[XmlElement(Order = 2)]
			[Caption("n-2",0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N2 { 
			    get { 
			        return _n2; 
			    } 
			    set { 
			        if(OnPropertyChanging("N2",_n2,value)) {
			            _n2 = value;  
			            OnPropertyChanged("N2"); 
			        } 
			    } 
			}
			
			private PeriodAtt09Data _n1 = new PeriodAtt09Data();
			[XmlElement(Order = 3)]
			[Caption("n-1",0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N1 { 
			    get { 
			        return _n1; 
			    } 
			    set { 
			        if(OnPropertyChanging("N1",_n1,value)) {
			            _n1 = value;  
			            OnPropertyChanged("N1"); 
			        } 
			    } 
			}
			
			private PeriodAtt09Data _n = new PeriodAtt09Data();
			[XmlElement(Order = 4)]
			[Caption("n",0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N { 
			    get { 
			        return _n; 
			    } 
			    set { 
			        if(OnPropertyChanging("N",_n,value)) {
			            _n = value;  
			            OnPropertyChanged("N"); 
			        } 
			    } 
			}
			
			/// <summary>
			/// The totals E10Sum to E60Sum mirror row columns E10 to E60, numbered 2 to 7 in their
			/// captions. They are independent fields, so editing a row value does not update any
			/// total.
			/// </summary>
			private decimal? _e10Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			[Caption("2",0, ShortCut = true)]
			[Caption("Skupaj 2",2, ShortDoc=true)]
			[Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n",1, Doc=true)]
			[Caption("Skupaj",3)]
			public decimal? E10Sum { 
				get { 
					return _e10Sum; 
				} 
				set { 
					value = RoundUp(value, "E10Sum"); 
					if(OnPropertyChanging("E10Sum",_e10Sum,value)) {
						_e10Sum = value;  
						OnPropertyChanged("E10Sum");
					} 
				} 
			}
			
			private decimal? _e20Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			[Caption("3",0, ShortCut = true)]
			[Caption("Skupaj 3",2, ShortDoc=true)]
			[Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora",1, Doc=true)]
			public decimal? E20Sum { 
				get { 
					return _e20Sum; 
				} 
				set { 
					value = RoundUp(value, "E20Sum"); 
					if(OnPropertyChanging("E20Sum",_e20Sum,value)) {
						_e20Sum = value;  
						OnPropertyChanged("E20Sum");
					} 
				} 
			}
			
			private decimal? _e30Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			[Caption("4",0, ShortCut = true)]
			[Caption("Skupaj 4",2, ShortDoc=true)]
			[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve",1, Doc=true)]
			public decimal? E30Sum { 
				get { 
					return _e30Sum; 
				} 
				set { 
					value = RoundUp(value, "E30Sum"); 
					if(OnPropertyChanging("E30Sum",_e30Sum,value)) {
						_e30Sum = value;  
						OnPropertyChanged("E30Sum");
					} 
				} 
			}
			
			/// <summary>
			/// The caption formula is 5 = 2 + 3 + 4. With E10Sum 1000, E20Sum -200 and E30Sum 300
			/// the expected value is 1100, but the setter only stores what it is given.
			/// </summary>
			private decimal? _e40Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
			[Caption("5",0, ShortCut = true)]
			[Caption("Skupaj 5",3, ShortDoc=true)]
			[Caption("5 = 2 + 3 + 4",1)]
			[Caption("Skupaj - Skupaj možna olajšava",2, Doc=true)]
			public decimal? E40Sum { 
				get { 
					return _e40Sum; 
				} 
				set { 
					value = RoundUp(value, "E40Sum"); 
					if(OnPropertyChanging("E40Sum",_e40Sum,value)) {
						_e40Sum = value;  
						OnPropertyChanged("E40Sum");
					} 
				} 
			}
			
			private decimal? _e50Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 9)]
			[Caption("6",0, ShortCut = true)]
			[Caption("Skupaj 6",3, ShortDoc=true)]
			[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)",2, Doc=true)]
			[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)",1)]
			public decimal? E50Sum { 
				get { 
					return _e50Sum; 
				} 
				set { 
					value = RoundUp(value, "E50Sum"); 
					if(OnPropertyChanging("E50Sum",_e50Sum,value)) {
						_e50Sum = value;  
						OnPropertyChanged("E50Sum");
					} 
				} 
			}
			
			/// <summary>
			/// The caption formula is 7 = 5 – 6. With E40Sum 1100 and E50Sum 400 the expected
			/// unused relief is 700, and nothing here derives or checks it.
			/// </summary>
			private decimal? _e60Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 10)]
			[Caption("7",0, ShortCut = true)]
			[Caption("Skupaj 7",3, ShortDoc=true)]
			[Caption("7 = 5 – 6",1)]
			[Caption("Skupaj - Neizkoriščeni del davčne olajšave",2, Doc=true)]
			public decimal? E60Sum { 
				get { 
					return _e60Sum; 
				} 
				set { 
					value = RoundUp(value, "E60Sum"); 
					if(OnPropertyChanging("E60Sum",_e60Sum,value)) {
						_e60Sum = value;  
						OnPropertyChanged("E60Sum");
					} 
				} 
			}
			
			/// <summary>
			/// XmlType gives this nested row type the fixed XML type name PeriodAtt09Data, so its
			/// schema name does not depend on the enclosing classes.
			/// </summary>
			[XmlType("PeriodAtt09Data")]
			public class PeriodAtt09Data : BaseClass,INPeriodRow,IPeriodRow,IDataObject
			{
				/// <summary>
				/// The period dates skip RoundUp, and nothing checks that PeriodStart is on or
				/// before PeriodEnd. The format attribute marks them as dates without a time part.
				/// </summary>
				private DateTime? _periodStart;
				[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order = 0)]
				[Caption("1",1)]
				[Caption("Obdobje od",3, ShortDoc=true, Doc=true)]
				[Caption("Od",2)]
				[Caption("Davčno obdobje",0)]
				public DateTime? PeriodStart { 
					get { 
						return _periodStart; 
					} 
					set { 
						if(OnPropertyChanging("PeriodStart",_periodStart,value)) {
							_periodStart = value;  
							OnPropertyChanged("PeriodStart"); 
						} 
					} 
				}
				
				private DateTime? _periodEnd;
				[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order = 1)]
				[Caption("Do",0)]
				[Caption("Obdobje do",1, ShortDoc=true, Doc=true)]
				public DateTime? PeriodEnd { 
					get { 
						return _periodEnd; 
					} 
					set { 
						if(OnPropertyChanging("PeriodEnd",_periodEnd,value)) {
							_periodEnd = value;  
							OnPropertyChanged("PeriodEnd"); 
						} 
					} 
				}
				
				/// <summary>
				/// Row columns 2 to 7 use the same RoundUp, then guard, then notify order as the
				/// totals, and a null value clears the cell if accepted.
				/// </summary>
				private decimal? _e10;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 2)]
				[Caption("2",0, ShortCut = true, ShortDoc=true)]
				[Caption("Znesek možne olajšave za donacije v davčnem obdobju n",1, Doc=true)]
				public decimal? E10 { 
					get { 
						return _e10; 
					} 
					set { 
						value = RoundUp(value, "E10"); 
						if(OnPropertyChanging("E10",_e10,value)) {
							_e10 = value;  
							OnPropertyChanged("E10"); 
						} 
					} 
				}
				
				private decimal? _e20;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 3)]
				[Caption("3",0, ShortCut = true, ShortDoc=true)]
				[Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora",1, Doc=true)]
				public decimal? E20 { 
					get { 
						return _e20; 
					} 
					set { 
						value = RoundUp(value, "E20"); 
						if(OnPropertyChanging("E20",_e20,value)) {
							_e20 = value;  
							OnPropertyChanged("E20"); 
						} 
					} 
				}
				
				private decimal? _e30;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 4)]
				[Caption("4",0, ShortCut = true, ShortDoc=true)]
				[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve",1, Doc=true)]
				public decimal? E30 { 
					get { 
						return _e30; 
					} 
					set { 
						value = RoundUp(value, "E30"); 
						if(OnPropertyChanging("E30",_e30,value)) {
							_e30 = value;  
							OnPropertyChanged("E30"); 
						} 
					} 
				}
				
				/// <summary>
				/// The caption formula is 5 = 2 + 3 + 4. A row with E10 500, E20 0 and E30 100
				/// should hold 600, but a caller must set it, since E10 to E30 setters do not touch
				/// E40.
				/// </summary>
				private decimal? _e40;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 5)]
				[Caption("5",0, ShortCut = true, ShortDoc=true)]
				[Caption("5 = 2 + 3 + 4",1)]
				[Caption("Skupaj možna olajšava",2, Doc=true)]
				public decimal? E40 { 
					get { 
						return _e40; 
					} 
					set { 
						value = RoundUp(value, "E40"); 
						if(OnPropertyChanging("E40",_e40,value)) {
							_e40 = value;  
							OnPropertyChanged("E40"); 
						} 
					} 
				}
				
				private decimal? _e50;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 6)]
				[Caption("6",0, ShortCut = true, ShortDoc=true)]
				[Caption("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)",1, Doc=true)]
				public decimal? E50 { 
					get { 
						return _e50; 
					} 
					set { 
						value = RoundUp(value, "E50"); 
						if(OnPropertyChanging("E50",_e50,value)) {
							_e50 = value;  
							OnPropertyChanged("E50"); 
						} 
					} 
				}
				
				/// <summary>
				/// The caption formula is 7 = 5 – 6. With E40 600 and E50 250 the unused relief
				/// should be 350. No bound is applied, so a value where E50 exceeds E40 is stored
				/// as given.
				/// </summary>
				private decimal? _e60;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 7)]
				[Caption("7",0, ShortCut = true, ShortDoc=true)]
				[Caption("7 = 5 – 6",1)]
				[Caption("Neizkoriščeni del davčne olajšave",2, Doc=true)]
				public decimal? E60 { 
					get { 
						return _e60; 
					} 
					set { 
						value = RoundUp(value, "E60"); 
						if(OnPropertyChanging("E60",_e60,value)) {
							_e60 = value;  
							OnPropertyChanged("E60"); 
						} 
					} 
				}
			}
		}
	}
}
