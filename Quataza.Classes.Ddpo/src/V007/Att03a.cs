using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V007 {

	/// <summary>
	/// PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV 
	/// </summary>
	[Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", 0)]
	[Caption("Priloga 3a", 1, Doc = true, ShortDoc = true)]
	[Caption("Zap.št.", 2)]
	[Caption("1", 3)]
	[Caption("2", 4)]
	[Caption("3", 5)]
	[Caption("4 (2-3)", 6)]
	[Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 7)]
	[Caption("4 (3-2)", 8)]
	public class Att03a: AttachmentBaseClass {
		/// <summary>
		/// Seznam prilog 3a, ki so različne glede na tip delitve.
		/// </summary>
		[XmlArray(Order = 0)]
		[Caption("Seznam prilog 3a, ki so različne glede na tip delitve.", 0, ShortDoc = true, Doc = true)]
		public ListData List {
			get { return _list; }
			set {
				// OnPropertyChanging can veto the assignment. When it returns false, the field is
				// kept and no change notification is raised. The same pattern is used by every
				// setter in these classes.
				if(OnPropertyChanging("List", _list, value)) {
					_list = value;
					OnPropertyChanged("List");
				}
			}
		}
		/// <summary>
		/// Created eagerly so List is non-null for a new object.
		/// </summary>
		ListData _list = new ListData();
		#region constructor
		public Att03a() {
		}
		#endregion

		/// <summary>
		/// Cobol id
		/// </summary>
		public override string CobolId {
			// Fixed identifier of this attachment. Callers outside these files depend on the exact
			// string, so it must stay unchanged.
			get { return ("009"); }
		}

		/// <summary>
		/// Vrsta statusne spemembe
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TransformationTypeEnum {
			/// <summary>
			/// Ni definirano
			/// </summary>
			[Caption("Ni definirano", 0, Doc = true)]
			None,
			/// <summary>
			/// Združitev
			/// </summary>
			[Caption("Združitev", 0, Doc = true)]
			[Caption("združitve", 1)]
			Join,
			/// <summary>
			/// Delitev
			/// </summary>
			[Caption("Delitev", 0, Doc = true)]
			[Caption("delitve", 1)]
			Segmentation,
		}

		/// <summary>
		/// Obrazec se nanaša na (v primeru delitve)
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum FormRelatingToTypeEnum {
			/// <summary>
			/// Ni delitve
			/// </summary>
			[Caption("Ni delitve", 0, Doc = true)]
			None = 1,
			/// <summary>
			/// Preostalo premoženje
			/// </summary>
			[Caption("Preostalo premoženje", 0, Doc = true)]
			RemainingProperty,
			/// <summary>
			/// Preneseno premoženje
			/// </summary>
			[Caption("Preneseno premoženje", 0, Doc = true)]
			TransferredProperty,
		}

		/// <summary>
		/// Table{TableRow{Caption{ASeznam prilog 3a, ki so različne glede na tip delitve.}}}
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData: BaseList<RowData> {
		}

		/// <summary>
		/// TableRow{Caption{ASeznam prilog 3a, ki so različne glede na tip delitve.}}
		/// </summary>
		[XmlType("Att03aRowData", AnonymousType = true)]
		public class RowData: BaseClass {
			/// <summary>
			/// Vrsta statusne spremembe
			/// </summary>
			[Caption("Vrsta statusne spremembe", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Caption("Po stanju na dan", 0)]
			public TransformationTypeEnum TransformationType {
				get { return _transformationType; }
				set {
					if(OnPropertyChanging("TransformationType", _transformationType, value)) {
						_transformationType = value;
						OnPropertyChanged("TransformationType");
					}
				}
			}
			/// <summary>
			/// Left at default 0, which is TransformationTypeEnum.None, meaning not defined.
			/// </summary>
			TransformationTypeEnum _transformationType;
			/// <summary>
			/// dne
			/// </summary>
			[Caption("dne", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[Caption("Datum združitve ali delitve", 1, ShortDoc = true)]
			public System.DateTime? Date {
				get { return _date; }
				set {
					if(OnPropertyChanging("Date", _date, value)) {
						_date = value;
						OnPropertyChanged("Date");
					}
				}
			}
			System.DateTime? _date;
			/// <summary>
			/// Obrazec se nanaša na (v primeru delitve)
			/// </summary>
			[Caption("Obrazec se nanaša na (obkrožite v primeru delitve)", 0)]
			[Caption("Obrazec se nanaša na (v primeru delitve)", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			public FormRelatingToTypeEnum FormRelatingToType {
				get { return _formRelatingToType; }
				set {
					if(OnPropertyChanging("FormRelatingToType", _formRelatingToType, value)) {
						_formRelatingToType = value;
						OnPropertyChanged("FormRelatingToType");
					}
				}
			}
			/// <summary>
			/// Defaults to None, which is 1, not 0, so a new row already holds a declared member.
			/// An unset XML element deserializes to this value and is not treated as undefined.
			/// </summary>
			FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;
			/// <summary>
			/// Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[XmlArray(Order = 3)]
			[Caption("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
			public TableResourceData Resource {
				get { return _resource; }
				set {
					if(OnPropertyChanging("Resource", _resource, value)) {
						_resource = value;
						OnPropertyChanged("Resource");
					}
				}
			}
			/// <summary>
			/// Each collection and total is created up front, so a new row never exposes null
			/// tables or sums. Assigning null through the setter is still possible.
			/// </summary>
			TableResourceData _resource = new TableResourceData();
			/// <summary>
			/// SKUPAJ (1 do 7)
			/// </summary>
			[Caption("SKUPAJ (1 do 7)", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 4)]
			public ResourceData Sum1 {
				// Total of asset rows 1 to 7. Kept as a separate element; nothing here computes it
				// from Resource.
				get { return _sum1; }
				set {
					if(OnPropertyChanging("Sum1", _sum1, value)) {
						_sum1 = value;
						OnPropertyChanged("Sum1");
					}
				}
			}
			ResourceData _sum1 = new ResourceData();
			/// <summary>
			/// Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[XmlArray(Order = 5)]
			[Caption("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
			public TableObligationToResourceData ObligationToResource {
				get { return _obligationToResource; }
				set {
					if(OnPropertyChanging("ObligationToResource", _obligationToResource, value)) {
						_obligationToResource = value;
						OnPropertyChanged("ObligationToResource");
					}
				}
			}
			TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();
			/// <summary>
			/// SKUPAJ (9+10)
			/// </summary>
			[Caption("SKUPAJ (9+10)", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 6)]
			public ResourceData Sum2 {
				// Total of obligation rows 9 and 10, stored, not computed.
				get { return _sum2; }
				set {
					if(OnPropertyChanging("Sum2", _sum2, value)) {
						_sum2 = value;
						OnPropertyChanged("Sum2");
					}
				}
			}
			ResourceData _sum2 = new ResourceData();
			/// <summary>
			/// SKUPAJ (8+11)
			/// </summary>
			[Caption("SKUPAJ (8+11)", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 7)]
			public ResourceData TotalSum {
				// Stored grand total, captioned as row 8 plus row 11, that is Sum1 plus Sum2.
				get { return _totalSum; }
				set {
					if(OnPropertyChanging("TotalSum", _totalSum, value)) {
						_totalSum = value;
						OnPropertyChanged("TotalSum");
					}
				}
			}
			ResourceData _totalSum = new ResourceData();
		}
		/// <summary>
		/// Table{TableRow}
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableResourceData: BaseList<RowResourceData> {

		}

		/// <summary>
		/// Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum ResourceTypeEnum {
			/// <summary>
			/// 1 - Zemljišča
			/// </summary>
			[Caption("1 - Zemljišča", 0, Doc = true)]
			Type1 = 1,
			/// <summary>
			/// 2 - Zgradbe
			/// </summary>
			[Caption("2 - Zgradbe", 0, Doc = true)]
			Type2,
			/// <summary>
			/// 3 - Oprema in nadomestni deli
			/// </summary>
			[Caption("3 - Oprema in nadomestni deli", 0, Doc = true)]
			Type3,
			/// <summary>
			/// 4 - Neopredmetena sredstva
			/// </summary>
			[Caption("4 - Neopredmetena sredstva", 0, Doc = true)]
			Type4,
			/// <summary>
			/// 5 - Naložbene nepremičnine
			/// </summary>
			[Caption("5 - Naložbene nepremičnine", 0, Doc = true)]
			Type5,
			/// <summary>
			/// 6 - Dolgoročne in kratkoročne finančne naložbe 
			/// </summary>
			[Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", 0, Doc = true)]
			Type6,
			/// <summary>
			/// 7 - Druga sredstva
			/// </summary>
			[Caption("7 - Druga sredstva", 0, Doc = true)]
			Type7,
		}

		/// <summary>
		/// TableRow
		/// </summary>
		[XmlType("Att03aTableRowResourceData", AnonymousType = true)]
		public class RowResourceData: ResourceData {
			/// <summary>
			/// Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Caption("1", 1)]
			[Caption("1", 2)]
			public ResourceTypeEnum Type {
				get { return _type; }
				set {
					if(OnPropertyChanging("Type", _type, value)) {
						_type = value;
						OnPropertyChanged("Type");
					}
				}
			}
			/// <summary>
			/// The default 0 is not a member of ResourceTypeEnum, which starts at 1, so a row whose
			/// Type was never set holds an undeclared value until one is assigned.
			/// </summary>
			ResourceTypeEnum _type;
		}


		/// <summary>
		/// Members start at 1 so Type9 and Type10 line up with the form's row numbers 9 and 10,
		/// which follow asset rows 1 to 7 and the total in row 8.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum ObligationToResourceTypeEnum {
			/// <summary>
			/// 9 - Dolgoročne obveznosti
			/// </summary>
			[Caption("9 - Dolgoročne obveznosti", 0, Doc = true)]
			Type9 = 1,
			/// <summary>
			/// 10 - Druge obveznosti do virov sredstev
			/// </summary>
			[Caption("10 - Druge obveznosti do virov sredstev", 0, Doc = true)]
			Type10,
		}

		/// <summary>
		/// Table
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableObligationToResourceData: BaseList<RowObligationToResourceData> {
		}

		/// <summary>
		/// TableRow
		/// </summary>
		[XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
		public class RowObligationToResourceData: ResourceData {
			/// <summary>
			/// Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Caption("1", 1)]
			[Caption("1", 2)]
			public ObligationToResourceTypeEnum Type {
				get { return _type; }
				set {
					if(OnPropertyChanging("Type", _type, value)) {
						_type = value;
						OnPropertyChanged("Type");
					}
				}
			}
			/// <summary>
			/// The default 0 is not a member of ObligationToResourceTypeEnum, which starts at Type9
			/// = 1, so an unset Type is an undeclared value.
			/// </summary>
			ObligationToResourceTypeEnum _type;
		}

		/// <summary>
		/// Explicit XML type name shared by both row kinds and the three totals, so all of them
		/// serialize with the same element content. Element orders start at 1 because the derived
		/// rows put their Type at order 0.
		/// </summary>
		[XmlType("ResourceData")]
		public class ResourceData: BaseClass {
			/// <summary>
			/// Poštena vrednost
			/// </summary>
			[Caption("Poštena vrednost", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			[Caption("2", 1)]
			[Caption("2", 2)]
			public decimal? FairValue {
				get { return _fairValue; }
				set {
					// The value is rounded before the change check, so OnPropertyChanging sees the
					// rounded value and an input that rounds to the stored amount goes through the
					// same path as any other assignment. The rounding rule comes from RoundUp in
					// the base class, keyed by the property name.
					value = RoundUp(value, "FairValue");
					if(OnPropertyChanging("FairValue", _fairValue, value)) {
						_fairValue = value;
						OnPropertyChanged("FairValue");
					}
				}
			}
			decimal? _fairValue;
			/// <summary>
			/// Davčna vrednost
			/// </summary>
			[Caption("Davčna vrednost", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			[Caption("3", 1)]
			[Caption("3", 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? TaxValue {
				get { return _taxValue; }
				set {
					// Rounded before the change check, like FairValue, so comparisons and stored
					// values are always in rounded form.
					value = RoundUp(value, "TaxValue");
					if(OnPropertyChanging("TaxValue", _taxValue, value)) {
						_taxValue = value;
						OnPropertyChanged("TaxValue");
					}
				}
			}
			decimal? _taxValue;
			/// <summary>
			/// Skrite rezerve oz. skrite izgube
			/// </summary>
			[Caption("Skrite rezerve oz. skrite izgube", 0, ShortDoc = true, Doc = true)]
			[Caption("4(2-3)", 1)]
			[Caption("4(3-2)", 2)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? ReserveOrLoss {
				get { return _reserveOrLoss; }
				set {
					// Rounded before the change check. Which difference this holds depends on the
					// table: asset rows are captioned 4(2-3), fair value minus tax value, and
					// obligation rows 4(3-2), the reverse. For example, an asset with fair value
					// 1200 and tax value 1000 gives 200, while an obligation with the same figures
					// gives -200. The setter does not compute it.
					value = RoundUp(value, "ReserveOrLoss");
					if(OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value)) {
						_reserveOrLoss = value;
						OnPropertyChanged("ReserveOrLoss");
					}
				}
			}
			decimal? _reserveOrLoss;
		}
	}
}
