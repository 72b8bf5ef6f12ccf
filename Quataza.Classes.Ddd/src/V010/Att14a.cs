using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V010
{
	#region Class Att14a
	[Caption("Priloga 14a", 1, Doc = true, ShortDoc = true)]
	[Caption("Učinki na davčno osnovo pri prenehanju", 2)]
	[Caption("PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 0)]
	public class Att14a : AttachmentBaseClass
	{
		#region StatementIIEnum
		/// <summary>
		/// AnonymousType keeps the enum from being emitted as a named type in the XML schema. With
		/// no XmlEnum attributes, the members are written under their own names, No and Yes.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum StatementIIEnum
		{
			/// <summary>
			/// No is the first member and so has the value 0, which is what an unset StatementII
			/// holds; a new attachment therefore serializes as No until Yes is chosen.
			/// </summary>
			[Caption("NE", 0, Doc = true, ShortDoc = true)]
			No,
			[Caption("DA", 0, Doc = true, ShortDoc = true)]
			Yes
		}
		#endregion

		#region StatementIData
		[XmlType(AnonymousType = true)]
		public class StatementIData : BaseClass
		{
			bool _statement1Att14a;
			/// <summary>
			/// Order values 0 to 11 interleave flags and detail objects, so each detail element
			/// follows its own flag in the XML. Once any member of a type uses Order, XmlSerializer
			/// needs every serialized member of that type to have one, so a new property here needs
			/// its own distinct Order.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("IZJAVA I:", 1)]
			[Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 0, Doc = true)]
			public bool Statement1Att14a
			{ get { return _statement1Att14a; } set { if (OnPropertyChanging("Statement1Att14a", _statement1Att14a, value)) { _statement1Att14a = value; OnPropertyChanged("Statement1Att14a"); } } }

			/// <summary>
			/// This is the only reason with no details element after it, so it sits alone between
			/// Order 0 and Order 2.
			/// </summary>
			bool _isIzbrisPodjetja;
			[XmlElement(Order = 1)]
			[Caption("izbrisa podjetja iz Poslovnega registra.", 0, Doc = true, ShortDoc = true)]
			public bool IsIzbrisPodjetja
			{ get { return _isIzbrisPodjetja; } set { if (OnPropertyChanging("IsIzbrisPodjetja", _isIzbrisPodjetja, value)) { _isIzbrisPodjetja = value; OnPropertyChanged("IsIzbrisPodjetja"); } } }
	
			bool _isStatusnoPreoblikovanje;
			[XmlElement(Order = 2)]
			[Caption("statusnega preoblikovanja, ki je izvedeno v skladu z Zakonom o gospodarskih družbah, s prenosom podjetja na novo/prevzemno kapitalsko družbo s podatki:", 0, Doc = true, ShortDoc = true)]
			public bool IsStatusnoPreoblikovanje
			{ get { return _isStatusnoPreoblikovanje; } set { if (OnPropertyChanging("IsStatusnoPreoblikovanje", _isStatusnoPreoblikovanje, value)) { _isStatusnoPreoblikovanje = value; OnPropertyChanged("IsStatusnoPreoblikovanje"); } } }

			/// <summary>
			/// The object is created up front, so callers can set Name, Address and TaxNumber
			/// without first creating it. Nothing in this class clears or checks it when the flag
			/// above is false.
			/// </summary>
			TransferData _statusnoPreoblikovanjeDetails = new TransferData();
			[Caption("Statusno preoblikovanje - podatki", 0, Doc = true)]
			[XmlElement(Order = 3)]
			public TransferData StatusnoPreoblikovanjeDetails
			{ get { return _statusnoPreoblikovanjeDetails; } set { if (OnPropertyChanging("StatusnoPreoblikovanjeDetails", _statusnoPreoblikovanjeDetails, value)) { _statusnoPreoblikovanjeDetails = value; OnPropertyChanged("StatusnoPreoblikovanjeDetails"); } } }
	
			/// <summary>
			/// This flag pairs with NiStatusnoPreoblikovanjeDetails at Order 5, just as
			/// IsStatusnoPreoblikovanje pairs with the details at Order 3.
			/// </summary>
			bool _niStatusnoPreoblikovanje;
			[XmlElement(Order = 4)]
			[Caption("statusnega preoblikovanja, ki ni izvedeno v skladu z Zakonom o gospodarskih družbah, s prenosom podjetja na novo/prevzemno kapitalsko družbo/pravno osebo s podatki:", 0, Doc = true, ShortDoc = true)]
			public bool NiStatusnoPreoblikovanje
			{ get { return _niStatusnoPreoblikovanje; } set { if (OnPropertyChanging("NiStatusnoPreoblikovanje", _niStatusnoPreoblikovanje, value)) { _niStatusnoPreoblikovanje = value; OnPropertyChanged("NiStatusnoPreoblikovanje"); } } }
	
			/// <summary>
			/// Same pattern as the previous details element, for the transformation case whose
			/// caption says it was not carried out under the companies act.
			/// </summary>
			TransferData _niStatusnoPreoblikovanjeDetails = new TransferData();
			[Caption("Ni statusno preoblikovanje - podatki", 0, Doc = true)]
			[XmlElement(Order = 5)]
			public TransferData NiStatusnoPreoblikovanjeDetails
			{ get { return _niStatusnoPreoblikovanjeDetails; } set { if (OnPropertyChanging("NiStatusnoPreoblikovanjeDetails", _niStatusnoPreoblikovanjeDetails, value)) { _niStatusnoPreoblikovanjeDetails = value; OnPropertyChanged("NiStatusnoPreoblikovanjeDetails"); } } }

			/// <summary>
			/// The property has two captions: the long form text is flagged for Doc, and a shorter
			/// label at index 1 is flagged for ShortDoc.
			/// </summary>
			bool _isPrenosZGD;
			[XmlElement(Order = 6)]
			[Caption("prenosa podjetja na podjetnika (prevzemnika) v skladu z Zakonom o gospodarskih družbah s podatki", 0, Doc = true)]
			[Caption("Prenosa v skladu z ZGD", 1, ShortDoc = true)]
			public bool IsPrenosZGD
			{ get { return _isPrenosZGD; } set { if (OnPropertyChanging("IsPrenosZGD", _isPrenosZGD, value)) { _isPrenosZGD = value; OnPropertyChanged("IsPrenosZGD"); } } }

			/// <summary>
			/// This is a single TransferData, so this case records exactly one transferee, unlike
			/// the two cases below, which take a table.
			/// </summary>
			TransferData _prenosZGDDetails = new TransferData();
			[XmlElement(Order = 7)]
			[Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
			public TransferData PrenosZGDDetails
			{ get { return _prenosZGDDetails; } set { if (OnPropertyChanging("PrenosZGDDetails", _prenosZGDDetails, value)) { _prenosZGDDetails = value; OnPropertyChanged("PrenosZGDDetails"); } } }

			/// <summary>
			/// The backing field drops the Is prefix of its property. The XML element name comes
			/// from the public property, IsPrenosFizicna, not from the field.
			/// </summary>
			bool _prenosFizicna;
			[XmlElement(Order = 8)]
			[Caption("prenosa podjetja ali dela podjetja na drugo/e fizično osebo s podatki:", 0, Doc = true)]
			[Caption("Prenosa podjetja na drugo/e fizično osebo", 1, ShortDoc = true)]
			public bool IsPrenosFizicna
			{ get { return _prenosFizicna; } set { if (OnPropertyChanging("IsPrenosFizicna", _prenosFizicna, value)) { _prenosFizicna = value; OnPropertyChanged("IsPrenosFizicna"); } } }

			/// <summary>
			/// This is a TableTransferData rather than a single TransferData, so several natural
			/// persons can be listed when the business or part of it goes to more than one.
			/// </summary>
			TableTransferData _prenosFizicnaDetails = new TableTransferData();
			[XmlElement(Order = 9)]
			[Caption("Prenos na fizicno osebo - podatki", 0, Doc = true)]
			public TableTransferData PrenosFizicnaDetails
			{ get { return _prenosFizicnaDetails; } set { if (OnPropertyChanging("PrenosFizicnaDetails", _prenosFizicnaDetails, value)) { _prenosFizicnaDetails = value; OnPropertyChanged("PrenosFizicnaDetails"); } } }

			/// <summary>
			/// Same shape as IsPrenosFizicna, for transfer to one or more legal persons; the
			/// backing field again lacks the Is prefix.
			/// </summary>
			bool _prenosPravna;
			[XmlElement(Order = 10)]
			[Caption("prenosa podjetja ali dela podjetja na drugo/e pravno osebo s podatki:", 0, Doc = true)]
			[Caption("Prenosa podjetja na drugo/e pravno osebo", 1, ShortDoc = true)]
			public bool IsPrenosPravna
			{ get { return _prenosPravna; } set { if (OnPropertyChanging("IsPrenosPravna", _prenosPravna, value)) { _prenosPravna = value; OnPropertyChanged("IsPrenosPravna"); } } }

			/// <summary>
			/// This is the table of legal-person transferees, built the same way as
			/// PrenosFizicnaDetails.
			/// </summary>
			TableTransferData _prenosPravnaDetails = new TableTransferData();
			[XmlElement(Order = 11)]
			[Caption("Prenos na pravno osebo - podatki", 0, Doc = true)]
			public TableTransferData PrenosPravnaDetails
			{ get { return _prenosPravnaDetails; } set { if (OnPropertyChanging("PrenosPravnaDetails", _prenosPravnaDetails, value)) { _prenosPravnaDetails = value; OnPropertyChanged("PrenosPravnaDetails"); } } }
		
		}
		#endregion

		#region Table14aAData
		/// <summary>
		/// Table A has 18 rows. Rows 1 to 7 are asset groups and row 8 is their total. Rows 9 and
		/// 10 are liability groups and row 11 is their total. Row 12 is row 8 plus row 11, rows 13
		/// to 16 repeat four asset groups, and row 17 totals those four. Row 18 is a single amount:
		/// row 12 minus row 17 in column 4. The captions state these sums, but no code here
		/// computes them. For example, with column 4 at 5,000 in row 12 and 2,000 in row 17, a
		/// consistent E180 is 3,000.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table14aAData : BaseClass
		{
			/// <summary>
			/// This public parameterless constructor lets XmlSerializer create the object when
			/// reading. The rows come from field initializers, not from this body.
			/// </summary>
			public Table14aAData()
			{
			}

			/// <summary>
			/// Each row is an Att14aValues created up front, so its three columns can be set
			/// without null checks. Of the three captions, index 0 is the short row number flagged
			/// ShortCut, index 1 is the row name for Doc and index 2 is the row label for ShortDoc;
			/// every row below follows this pattern.
			/// </summary>
			Att14aValues _e10 = new Att14aValues();
			[Caption("1", 0, ShortCut = true)]
			[Caption("Zemljišča", 1, Doc = true)]
			[Caption("vrstica 1", 2, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public Att14aValues E10
			{ get { return _e10; } set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

			Att14aValues _e20 = new Att14aValues();
			[Caption("2", 0, ShortCut = true)]
			[Caption("Zgradbe", 1, Doc = true)]
			[Caption("vrstica 2", 2, ShortDoc = true)]
			[XmlElement(Order = 1)]
			public Att14aValues E20
			{ get { return _e20; } set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			Att14aValues _e30 = new Att14aValues();
			[Caption("3", 0, ShortCut = true)]
			[Caption("Oprema in nadomestni deli", 1, Doc = true)]
			[Caption("vrstica 3", 2, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public Att14aValues E30
			{ get { return _e30; } set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

			Att14aValues _e40 = new Att14aValues();
			[Caption("4", 0, ShortCut = true)]
			[Caption("Neopredmetena sredstva", 1, Doc = true)]
			[Caption("vrstica 4", 2, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public Att14aValues E40
			{ get { return _e40; } set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

			Att14aValues _e50 = new Att14aValues();
			[Caption("5", 0, ShortCut = true)]
			[Caption("Naložbene nepremičnine", 1, Doc = true)]
			[Caption("vrstica 5", 2, ShortDoc = true)]
			[XmlElement(Order = 4)]
			public Att14aValues E50
			{ get { return _e50; } set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

			Att14aValues _e60 = new Att14aValues();
			[Caption("6", 0, ShortCut = true)]
			[Caption("Finančne naložbe", 1, Doc = true)]
			[Caption("vrstica 6", 2, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public Att14aValues E60
			{ get { return _e60; } set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

			Att14aValues _e70 = new Att14aValues();
			[Caption("7", 0, ShortCut = true)]
			[Caption("Druga sredstva", 1, Doc = true)]
			[Caption("vrstica 7", 2, ShortDoc = true)]
			[XmlElement(Order = 6)]
			public Att14aValues E70
			{ get { return _e70; } set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

			/// <summary>
			/// This total row, captioned as rows 1 to 7, holds whatever is assigned, because
			/// nothing here adds the asset rows into it. For example, with column 2 at 1,000 in row
			/// 1 and 500 in row 3 and the other asset rows empty, a consistent row 8 column 2 is
			/// 1,500.
			/// </summary>
			Att14aValues _e80 = new Att14aValues();
			[Caption("8", 0, ShortCut = true)]
			[Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
			[Caption("vrstica 8", 2, ShortDoc = true)]
			[XmlElement(Order = 7)]
			public Att14aValues E80
			{ get { return _e80; } set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }
			
			Att14aValues _e90 = new Att14aValues();
			[Caption("9", 0, ShortCut = true)]
			[Caption("Dolgoročne obveznosti", 1, Doc = true)]
			[Caption("vrstica 9", 2, ShortDoc = true)]
			[XmlElement(Order = 8)]
			public Att14aValues E90
			{ get { return _e90; } set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }

			Att14aValues _e100 = new Att14aValues();
			[Caption("10", 0, ShortCut = true)]
			[Caption("Druge obveznosti do virov sredstev", 1, Doc = true)]
			[Caption("vrstica 10", 2, ShortDoc = true)]
			[XmlElement(Order = 9)]
			public Att14aValues E100
			{ get { return _e100; } set { if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } } }

			/// <summary>
			/// This liabilities total is captioned as row 9 plus row 10, and like row 8 it is
			/// stored rather than derived.
			/// </summary>
			Att14aValues _e110 = new Att14aValues();
			[Caption("11", 0, ShortCut = true)]
			[Caption("SKUPAJ obveznosti (9 + 10)", 1, Doc = true)]
			[Caption("vrstica 11", 2, ShortDoc = true)]
			[XmlElement(Order = 10)]
			public Att14aValues E110
			{ get { return _e110; } set { if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } } }

			/// <summary>
			/// Row 12 combines the asset total of row 8 with the liability total of row 11. It is
			/// the left operand of the row 18 difference.
			/// </summary>
			Att14aValues _e120 = new Att14aValues();
			[Caption("12", 0, ShortCut = true)]
			[Caption("SKUPAJ  (8 + 11)", 1, Doc = true)]
			[Caption("vrstica 12", 2, ShortDoc = true)]
			[XmlElement(Order = 11)]
			public Att14aValues E120
			{ get { return _e120; } set { if (OnPropertyChanging("E120", _e120, value)) { _e120 = value; OnPropertyChanged("E120"); } } }

			/// <summary>
			/// Rows 13 to 16 repeat land, buildings, equipment and investment property from rows 1,
			/// 2, 3 and 5. They leave out intangible assets, financial investments and other
			/// assets, so row 17 totals only these four groups.
			/// </summary>
			Att14aValues _e130 = new Att14aValues();
			[Caption("13", 0, ShortCut = true)]
			[Caption("Zemljišča", 1, Doc = true)]
			[Caption("vrstica 13", 2, ShortDoc = true)]
			[XmlElement(Order = 12)]
			public Att14aValues E130
			{ get { return _e130; } set { if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } } }

			Att14aValues _e140 = new Att14aValues();
			[Caption("14", 0, ShortCut = true)]
			[Caption("Zgradbe", 1, Doc = true)]
			[Caption("vrstica 14", 2, ShortDoc = true)]
			[XmlElement(Order = 13)]
			public Att14aValues E140
			{ get { return _e140; } set { if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } } }

			Att14aValues _e150 = new Att14aValues();
			[Caption("15", 0, ShortCut = true)]
			[Caption("Oprema in nadomestni deli", 1, Doc = true)]
			[Caption("vrstica 15", 2, ShortDoc = true)]
			[XmlElement(Order = 14)]
			public Att14aValues E150
			{ get { return _e150; } set { if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } } }

			Att14aValues _e160 = new Att14aValues();
			[Caption("16", 0, ShortCut = true)]
			[Caption("Naložbene nepremičnine", 1, Doc = true)]
			[Caption("vrstica 16", 2, ShortDoc = true)]
			[XmlElement(Order = 15)]
			public Att14aValues E160
			{ get { return _e160; } set { if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } } }

			Att14aValues _e170 = new Att14aValues();
			[Caption("17", 0, ShortCut = true)]
			[Caption("SKUPAJ  (13 do 16)", 1, Doc = true)]
			[Caption("vrstica 17", 2, ShortDoc = true)]
			[XmlElement(Order = 16)]
			public Att14aValues E170
			{ get { return _e170; } set { if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } } }

			/// <summary>
			/// Unlike the rows above, row 18 is one nullable amount rather than three columns,
			/// because it is the difference in column 4 (ReserveLoss) between row 12 and row 17.
			/// Its setter does not call RoundUp, unlike the Att14aValues setters.
			/// </summary>
			decimal? _e180;
			[Caption("18", 0, ShortCut = true)]
			[Caption("RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4", 1, Doc = true)]
			[Caption("vrstica 18", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 17)]
			public decimal? E180
			{ get { return _e180; } set { if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } } }
		}
		#endregion

		#region Att14aValues
		/// <summary>
		/// Holds the three columns of one table row. Every setter first passes the incoming value
		/// through RoundUp with the property name, and only then compares and stores it.
		/// OnPropertyChanging therefore receives the rounded value, and that rounded value is what
		/// is stored.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Att14aValues : BaseClass
		{
			/// <summary>
			/// The value is nullable, so an empty cell stays null rather than becoming zero.
			/// </summary>
			decimal? _fairValue;
			[XmlElement(Order = 0)]
			[Caption("Poštena vrednost", 0, ShortCut = true)]
			[Caption("Poštena vrednost / primerljiva tržna cena", 1, Doc = true)]
			[Caption("2", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? FairValue
			{ get { return _fairValue; } set { value = RoundUp(value, "FairValue"); if (OnPropertyChanging("FairValue", _fairValue, value)) { _fairValue = value; OnPropertyChanged("FairValue"); } } }

			decimal? _taxValue;
			[XmlElement(Order = 1)]
			[Caption("Davčna vrednost", 0, ShortCut = true)]
			[Caption("Davčna vrednost", 1, Doc = true)]
			[Caption("3", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? TaxValue
			{ get { return _taxValue; } set { value = RoundUp(value, "TaxValue"); if (OnPropertyChanging("TaxValue", _taxValue, value)) { _taxValue = value; OnPropertyChanged("TaxValue"); } } }

			/// <summary>
			/// The caption "4 (2-3)" labels this column as fair value minus tax value, but the
			/// class does not compute it. For example, fair value 12,000 and tax value 9,000 give
			/// 3,000, a hidden reserve. Fair value 8,000 and tax value 9,000 give -1,000, a hidden
			/// loss.
			/// </summary>
			decimal? _reserveLoss;
			[XmlElement(Order = 2)]
			[Caption("Rezerva/izguba", 0, ShortCut = true)]
			[Caption("Znesek skrite rezerve oz. skrite izgube", 1, Doc = true)]
			[Caption("Znesek skrite rezerve oziroma skrite izgube", 3)]
			[Caption("4 (2-3)", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? ReserveLoss
			{ get { return _reserveLoss; } set { value = RoundUp(value, "ReserveLoss"); if (OnPropertyChanging("ReserveLoss", _reserveLoss, value)) { _reserveLoss = value; OnPropertyChanged("ReserveLoss"); } } }

		}
		#endregion

		#region TransferData
		/// <summary>
		/// Holds the name, address and tax number of one transferee. It is used alone in
		/// StatementIData and as the row type of TableTransferData. The setters do no validation,
		/// and the Format attributes are metadata that this class does not apply itself.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TransferData : BaseClass
		{
			/// <summary>
			/// This field has two captions, one for a legal name and one for a person's first and
			/// last name, because the same field serves both kinds of transferee.
			/// </summary>
			string _name;
			[XmlElement(Order = 0)]
			[Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
			[Caption("Ime in Priimek:", 1)]
			[Format(FormatTypeEnum.String)]
			public string Name
			{ get { return _name; } set { if (OnPropertyChanging("Name", _name, value)) { _name = value; OnPropertyChanged("Name"); } } }

			string _address;
			[XmlElement(Order = 1)]
			[Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String)]
			public string Address
			{ get { return _address; } set { if (OnPropertyChanging("Address", _address, value)) { _address = value; OnPropertyChanged("Address"); } } }

			/// <summary>
			/// The tax number is kept as a string rather than a number, so leading zeros survive.
			/// The attribute declares a nine-digit non-negative format, but the setter does not
			/// check it.
			/// </summary>
			string _taxNumber;
			[XmlElement(Order = 2)]
			[Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.TaxNo)]
			public string TaxNumber
			{ get { return _taxNumber; } set { if (OnPropertyChanging("TaxNumber", _taxNumber, value)) { _taxNumber = value; OnPropertyChanged("TaxNumber"); } } }
		}
		#endregion

		#region TableTransferData
		/// <summary>
		/// This type lets StatementIData expose a list of transferees as a single property. It adds
		/// no members to BaseList&lt;TransferData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableTransferData : BaseList<TransferData>
		{
		}
		#endregion

		#region Table14aBData
		/// <summary>
		/// Table B has three parts. Rows E10 to E80 repeat the asset rows of table A with three
		/// columns each. E90 is the difference between table A row 18 and table B row 8 in column
		/// 4. E31, E32, E34 and E33 are single amounts for reliefs and unused provisions. For
		/// example, table A row 18 at 3,000 and table B row 8 column 4 at 1,200 give a consistent
		/// E90 of 1,800. No code here computes E90.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table14aBData : BaseClass
		{
			/// <summary>
			/// This parameterless constructor is the one XmlSerializer uses when reading; all rows
			/// come from field initializers.
			/// </summary>
			public Table14aBData()
			{
			}

			Att14aValues _e10 = new Att14aValues();
			[XmlElement(Order = 0)]
			[Caption("1", 0, ShortCut = true)]
			[Caption("Zemljišča", 1, Doc = true)]
			[Caption("vrstica 1", 2, ShortDoc = true)]
			public Att14aValues E10
			{ get { return _e10; } set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

			/// <summary>
			/// Attribute order varies from row to row here, which does not affect serialization;
			/// Order = 1 alone places this row second.
			/// </summary>
			Att14aValues _e20 = new Att14aValues();
			[Caption("Zgradbe", 1, Doc = true)]
			[XmlElement(Order = 1)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("vrstica 2", 2, ShortDoc = true)]
			public Att14aValues E20
			{ get { return _e20; } set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			Att14aValues _e30 = new Att14aValues();
			[XmlElement(Order = 2)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Oprema in nadomestni deli", 1, Doc = true)]
			[Caption("vrstica 3", 2, ShortDoc = true)]
			public Att14aValues E30
			{ get { return _e30; } set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

			Att14aValues _e40 = new Att14aValues();
			[Caption("Neopredmetena sredstva", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("vrstica 4", 2, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public Att14aValues E40
			{ get { return _e40; } set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

			Att14aValues _e50 = new Att14aValues();
			[Caption("Naložbene nepremičnine", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true)]
			[XmlElement(Order = 4)]
			[Caption("vrstica 5", 2, ShortDoc = true)]
			public Att14aValues E50
			{ get { return _e50; } set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

			Att14aValues _e60 = new Att14aValues();
			[Caption("6", 0, ShortCut = true)]
			[XmlElement(Order = 5)]
			[Caption("Finančne naložbe", 1, Doc = true)]
			[Caption("vrstica 6", 2, ShortDoc = true)]
			public Att14aValues E60
			{ get { return _e60; } set { if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

			Att14aValues _e70 = new Att14aValues();
			[XmlElement(Order = 6)]
			[Caption("7", 0, ShortCut = true)]
			[Caption("Druga sredstva", 1, Doc = true)]
			[Caption("vrstica 7", 2, ShortDoc = true)]
			public Att14aValues E70
			{ get { return _e70; } set { if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

			Att14aValues _e80 = new Att14aValues();
			[Caption("vrstica 8", 2, ShortDoc = true)]
			[Caption("SKUPAJ sredstva (1 do 7)", 1, Doc = true)]
			[Caption("8", 0, ShortCut = true)]
			[XmlElement(Order = 7)]
			public Att14aValues E80
			{ get { return _e80; } set { if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }

			/// <summary>
			/// Like E180 in table A, this is a single amount, not a three-column row, and its
			/// setter does not round.
			/// </summary>
			decimal? _e90;
			[Caption("9", 0, ShortCut = true)]
			[Caption("RAZLIKA med podatkoma v  zap. št. 18 TABELE A in  zap. št. 8 TABELE B stolpca 4", 1, Doc = true)]
			[Caption("tabela B, vrstica 9", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			public decimal? E90
			{ get { return _e90; } set { if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }

			/// <summary>
			/// Names break from the Exx row scheme here. E31, E32, E34 and E33 are the four rows of
			/// the last part of the table, numbered 1 to 4 by their ShortCut captions.
			/// </summary>
			decimal? _e31;
			[XmlElement(Order = 9)]
			[Caption("1", 0, ShortCut = true)]
			[Caption("Znesek izkoriščenih olajšav iz naslova investiranja v opremo in neopredmetena dolgoročna sredstva po 1.1.2008 (prvi odstavek 66.a člena ZDoh-2), za katera ob prenehanju še ni potekel rok treh let od dne vlaganja", 1, Doc = true)]
			[Caption("vrstica 1", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E31
			{ get { return _e31; } set { if (OnPropertyChanging("E31", _e31, value)) { _e31 = value; OnPropertyChanged("E31"); } } }

			decimal? _e32;
			[Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 6. členu ZRPPR1015, za katera ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true)]
			[XmlElement(Order = 10)]
			[Caption("vrstica 2", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E32
			{ get { return _e32; } set { if (OnPropertyChanging("E32", _e32, value)) { _e32 = value; OnPropertyChanged("E32"); } } }

			/// <summary>
			/// E34 has Order 11 and E33 has Order 12, so in the XML E34 comes before E33. This
			/// matches their ShortCut captions 3 and 4 rather than their names.
			/// </summary>
			decimal? _e34;
			[Caption("3", 0, ShortCut = true)]
			[XmlElement(Order = 11)]
			[Caption("Znesek izkoriščenih olajšav iz naslova investiranja po 5. odstavku 28. člena ZSRR-2, za katere ob prenehanju še ni potekel rok petih let (za veliko podjetje) oziroma treh let (za srednje ali malo podjetje) po zaključku investicije", 1, Doc = true)]
			[Caption("vrstica 3", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E34
			{ get { return _e34; } set { if (OnPropertyChanging("E34", _e34, value)) { _e34 = value; OnPropertyChanged("E34"); } } }

			/// <summary>
			/// This is the last element of table B, with the highest Order in the type.
			/// </summary>
			decimal? _e33;
			[Caption("vrstica 4", 2, ShortDoc = true)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Znesek neporabljenih rezervacij", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 12)]
			public decimal? E33
			{ get { return _e33; } set { if (OnPropertyChanging("E33", _e33, value)) { _e33 = value; OnPropertyChanged("E33"); } } }
		}
		#endregion

		#region Table14aCData
		/// <summary>
		/// Table C holds one amount: the nominal value of the ownership share gained through the
		/// status transformation.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table14aCData : BaseClass
		{
			/// <summary>
			/// This parameterless constructor is needed by XmlSerializer; it does nothing, since
			/// E10 starts as null.
			/// </summary>
			public Table14aCData()
			{

			}

			/// <summary>
			/// A single caption carries both the ShortCut and ShortDoc flags here, unlike the rows
			/// of tables A and B, which split them across separate captions.
			/// </summary>
			decimal? _e10;
			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim preoblikovanjem ", 1, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 0)]
			public decimal? E10
			{ get { return _e10; } set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
		}
		#endregion
		/// <summary>
		/// StatementII is declared before StatementI but has Order 1. It is therefore written after
		/// StatementI (Order 0) and before the tables (Orders 2 to 4).
		/// </summary>
		StatementIIEnum _statementII;
		[XmlElement(Order = 1)]
		[Caption("Izjava II - Posebna davčna obravnava", 0, Doc = true, ShortDoc = true)]
		[Caption("Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena:", 1)]
		public StatementIIEnum StatementII
		{ get { return _statementII; } set { if (OnPropertyChanging("StatementII", _statementII, value)) { _statementII = value; OnPropertyChanged("StatementII"); } } }


		StatementIData _statementI = new StatementIData();
		[XmlElement(Order = 0)]
		[Caption("IZJAVA I:", 2, ShortCut = true, ShortDoc = true)]
		[Caption("Izjava I – Prenehanje opravljanja dejavnosti:", 0, Doc = true)]
		[Caption("Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:", 1)]
		public StatementIData StatementI
		{ get { return _statementI; } set { if (OnPropertyChanging("StatementI", _statementI, value)) { _statementI = value; OnPropertyChanged("StatementI"); } } }

		/// <summary>
		/// TableA carries captions with indexes 0 to 7. Index 0 names the table and index 1 is its
		/// Doc title. Indexes 2 to 7 pair section numbers I. to III. with section titles: even
		/// indexes hold the number and odd ones the text. Their written order differs from their
		/// index order.
		/// </summary>
		Table14aAData _tableA = new Table14aAData();
		[Caption("TABELA A", 0, ShortDoc = true)]
		[Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju opravljanja dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne davčne obravnave", 7)]
		[Caption("Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, ki so ob prenehanju prenesena v gospodinjstvo", 5)]
		[Caption("III.", 6)]
		[Caption("Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju", 3)]
		[Caption("II.", 4)]
		[Caption("I.", 2)]
		[Caption("Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
		[XmlElement(Order = 2)]
		public Table14aAData TableA
		{ get { return _tableA; } set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } } }

		/// <summary>
		/// TableB uses the same caption scheme as TableA, with sections I. to III. at indexes 2 to
		/// 7.
		/// </summary>
		Table14aBData _tableB = new Table14aBData();
		[Caption("TABELA B", 0, ShortDoc = true)]
		[Caption("Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave ob prenehanju opravljanja dejavnosti", 1, Doc = true)]
		[Caption("I.", 2)]
		[Caption("Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi posebne davčne obravnave ne štejejo za odtujitev sredstev", 3)]
		[Caption("II.", 4)]
		[Caption("III.", 6)]
		[Caption("Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja dejavnosti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na davčno osnovo", 5)]
		[Caption("Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave ne povečujejo izkazane davčne osnove", 7)]
		[XmlElement(Order = 3)]
		public Table14aBData TableB
		{ get { return _tableB; } set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } } }

		Table14aCData _tableC = new Table14aCData();
		/// <summary>
		/// TableC has only a name caption and a Doc title, and no section captions, because it
		/// holds a single amount.
		/// </summary>
		[Caption("TABELA C", 0, ShortDoc = true)]
		[Caption("Drugi podatki", 1, Doc = true)]
		[XmlElement(Order = 4)]
		public Table14aCData TableC
		{ get { return _tableC; } set { if (OnPropertyChanging("TableC", _tableC, value)) { _tableC = value; OnPropertyChanged("TableC"); } } }


		#region Protected methods
		#pragma warning disable 0628
		/// <summary>
		/// XmlIgnore keeps this identifier out of the serialized attachment. The override returns
		/// the same fixed value for every instance.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "141"; } }
		#pragma warning restore 0628
		#endregion
	}
	#endregion
}
