/*
 * Models two tax-form attachments as serializable objects that report their changes. Att13 holds a
 * list of supported family member rows. Att13a holds a list of household member rows and one block
 * of base, advance and average-rate amounts. Every setter runs the same gate: OnPropertyChanging
 * gets the property name, the old value and the new value, and only when it returns true is the
 * backing field replaced and OnPropertyChanged raised. Caption and Format attributes carry labels
 * and input rules, and the XmlElement or XmlArray Order values fix the element sequence that
 * XmlSerializer writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;


namespace Quataza.Classes.Ddd.V007
{
#region Att13

	[Caption(@"OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE")]
	[Caption(@"ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
	[Caption(@"Priloga 13", 1, Doc = true, ShortDoc = true)]
	[Serializable]
	public class Att13 : AttachmentBaseClass
	{
		/// <summary>
		/// The list is created with the instance, so Table is not null on a new attachment and rows
		/// can be added straight away. Assigning a whole new list through the setter goes through
		/// the change gate like any other property.
		/// </summary>
		TableData _table = new TableData();
		/// <summary>
		/// XmlArray writes the list as one wrapping element with a child element for each row. Once
		/// any member of a class uses Order, XmlSerializer requires it on all element members of
		/// that class, so Order = 0 is needed here.
		/// </summary>
		[XmlArray(Order = 0)]
	 	public  TableData Table { get {return this._table;} set { if (OnPropertyChanging("Table", this._table, value)) { this._table = value; OnPropertyChanged("Table"); } } }

		/// <summary>
		/// The identifier is a constant string that differs per class ("014" in Att13a). It has no
		/// setter, and XmlIgnore keeps it out of the serialized attachment.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "013"; } }

		#region Att13.TableData

		/// <summary>
		/// The empty subclass gives BaseList&lt;RowData&gt; a concrete, non-generic type that the
		/// Table property and XmlSerializer can use. AnonymousType stops it from appearing as a
		/// named type in a generated schema.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Serializable]
        public class TableData : BaseList<RowData>
        {
		} // class TableData

		#endregion
            
		#region Att13.RowData

		/// <summary>
		/// The explicit XML type name differs from the one on Att13a's nested RowData. This keeps
		/// the two classes that share the C# name RowData from clashing when one serializer knows
		/// both.
		/// </summary>
		[Serializable]
        [XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
	     /// <summary>
	     /// Format marks the name as the row's only required field, with 1 to 50 characters. The
	     /// other fields of the row carry no Required flag.
	     /// </summary>
	     private string _nameSurname;
	    [Caption(@"1.", ShortCut = true)]
	    [Caption(@"Ime in priimek", 1, Doc = true, ShortDoc = true)]
         [XmlElement(Order = 0)]
	    [Format( FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 50, ValidateCalculation = false)]
	    	public  string NameSurname { get {return this._nameSurname;} set { if (OnPropertyChanging("NameSurname", this._nameSurname, value)) { this._nameSurname = value; OnPropertyChanged("NameSurname"); } } }
	     /// <summary>
	     /// The year is nullable, so an unfilled year stays null rather than becoming 0.
	     /// </summary>
	     private int? _yearOfBirth;
	    [Caption(@"2.", ShortCut = true, ShortDoc = true)]
	    [Caption(@"Leto rojstva", 1, Doc = true)]
         [XmlElement(Order = 1)]
	    [Format( FormatTypeEnum.Int )]
	    	public  int? YearOfBirth { get {return this._yearOfBirth;} set { if (OnPropertyChanging("YearOfBirth", this._yearOfBirth, value)) { this._yearOfBirth = value; OnPropertyChanged("YearOfBirth"); } } }
	     /// <summary>
	     /// The tax number is kept as a string, so any leading zeros survive. Format taxNo applies
	     /// the tax-number rule to it.
	     /// </summary>
	     private string _taxNo;
	    [Format( FormatTypeEnum.TaxNo )]
	    [Caption(@"3", ShortCut = true)]
         [XmlElement(Order = 2)]
	    [Caption(@"Davčna številka", 1, Doc = true, ShortDoc = true)]
	    	public  string TaxNo { get {return this._taxNo;} set { if (OnPropertyChanging("TaxNo", this._taxNo, value)) { this._taxNo = value; OnPropertyChanged("TaxNo"); } } }
			/// <summary>
			/// The field is a non-nullable enum, so a new row holds A1 (value 0) until it is set.
			/// XmlSerializer writes the member name, so renaming a member changes the XML, and
			/// reordering the members changes the default.
			/// </summary>
			private FamilyRelationshipEnum _familyRelationship;
	    [Caption(@"4", ShortCut = true)]
	    [Caption(@"Sorodstveno razmerje", 1, Doc = true, ShortDoc = true)]
         [XmlElement(Order = 3)]
	    	public  FamilyRelationshipEnum FamilyRelationship { get {return this._familyRelationship;} set { if (OnPropertyChanging("FamilyRelationship", this._familyRelationship, value)) { this._familyRelationship = value; OnPropertyChanged("FamilyRelationship"); } } }
	     /// <summary>
	     /// The from and to months are nullable, so either one can be left empty. Together they
	     /// bound the support period for the row.
	     /// </summary>
	     private int? _supportFromMonth;
	    [Caption(@"5.", ShortCut = true, ShortDoc = true)]
	    [Caption(@"Vzdrževan od meseca", 1, Doc = true)]
         [XmlElement(Order = 4)]
	    [Format( FormatTypeEnum.Int )]
	    	public  int? SupportFromMonth { get {return this._supportFromMonth;} set { if (OnPropertyChanging("SupportFromMonth", this._supportFromMonth, value)) { this._supportFromMonth = value; OnPropertyChanged("SupportFromMonth"); } } }
	     private int? _supportToMonth;
	    [Caption(@"6.", ShortCut = true, ShortDoc = true)]
	    [Caption(@"Vzdrževan do meseca", 1, Doc = true)]
         [XmlElement(Order = 5)]
	    [Format( FormatTypeEnum.Int )]
	    	public  int? SupportToMonth { get {return this._supportToMonth;} set { if (OnPropertyChanging("SupportToMonth", this._supportToMonth, value)) { this._supportToMonth = value; OnPropertyChanged("SupportToMonth"); } } }
		} // class RowData

		#endregion

		#region Att13.FamilyRelationshipEnum
        
		/// <summary>
		/// The member names A1 through E are the values that appear in the XML. The ShortCut
		/// caption repeats each name as the code shown on the form, and the remaining captions
		/// describe the category.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Serializable]
		public enum FamilyRelationshipEnum
		{
		[Caption(@"A1", ShortCut = true)]
		[Caption(@"Otrok do 18. leta starosti", 1, Doc = true)]
            
			A1,
		    /// <summary>
		    /// From A2 to A5 each member carries two descriptive captions: a full text at level 2
		    /// marked Doc, and an abbreviated text at level 1. A1 and B to E have only one
		    /// descriptive caption.
		    /// </summary>
		    [Caption(@"A2", ShortCut = true)]
		    [Caption(@"Otrok od 18. do 26. leta starosti, neprekinjeno ali s prekinitvijo do enega leta nadaljuje šolanje na srednji, višji ali visoki stopnji, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana", 2, Doc = true)]
            [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]
			A2,    
		    [Caption(@"A3", ShortCut = true)]
			[Caption(@"Otrok po 26. letu starosti, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true)]
            [Caption(@"Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)]
			A3,    
		    [Caption(@"A4", ShortCut = true)]
			[Caption(@"Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc = true)]
            [Caption(@"Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)]
			A4,    
		    [Caption(@"A5", ShortCut = true)]
		    
			[Caption(@"Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc = true)]
			[Caption(@"Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)]
			A5,
		    [Caption(@"B", ShortCut = true)]
			[Caption(@"Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc = true)]
			B,
		    [Caption(@"C", ShortCut = true)]
			[Caption(@"Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc = true)]
			C,
		    [Caption(@"D", ShortCut = true)]
			[Caption(@"Starši oziroma posvojitelji zavezanca.", 1, Doc = true)]
			D,
		    /// <summary>
		    /// E is the last member. Appending new categories after it leaves the numeric values of
		    /// existing members unchanged.
		    /// </summary>
		    [Caption(@"E", ShortCut = true)]
			[Caption(@"Drug član kmečkega gospodinjstva.", 1, Doc = true)]
			E
		}

		#endregion
	} // class Att13
#endregion

#region Att13a

	[Caption(@"IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2")]
	[Caption(@"ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 2)]
	[Caption(@"Priloga 13a", 1, Doc = true, ShortDoc = true)]
	[Serializable]
	public class Att13a : AttachmentBaseClass
	{
		/// <summary>
		/// Table A is created with the instance and written as an array in first position, in the
		/// same way as Att13's table.
		/// </summary>
		TableAData _tableA = new TableAData();
		[XmlArray(Order = 0)]
	 	public  TableAData TableA { get {return this._tableA;} set { if (OnPropertyChanging("TableA", this._tableA, value)) { this._tableA = value; OnPropertyChanged("TableA"); } } }
        /// <summary>
        /// Table B is a single object, not a list, so XmlElement writes it as one child element
        /// after Table A. It is also created with the instance, so its amounts can be set directly.
        /// </summary>
        TableBData _tableB = new TableBData();
        [XmlElement(Order = 1)]
	 	public  TableBData TableB { get {return this._tableB;} set { if (OnPropertyChanging("TableB", this._tableB, value)) { this._tableB = value; OnPropertyChanged("TableB"); } } }

		/// <summary>
		/// Unlike Att13, this property has no XmlIgnore. It is get-only, though, and XmlSerializer
		/// skips read-only non-collection properties, so it is still not written.
		/// </summary>
		public override string CobolId { get { return "014"; } }

		#region Att13a.TableAData

		/// <summary>
		/// According to the caption of E40 in Table B, the number of rows in this list is the
		/// household member count that E40 divides by.
		/// </summary>
		[Caption(@"TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", ShortDoc = true, Doc = true)]
		[XmlType(AnonymousType = true)]
		[Serializable]
        public class TableAData : BaseList<RowData>
        {
		} // class TableAData

		#endregion
            
		#region Att13a.RowData

		/// <summary>
		/// A distinct XML type name again keeps this RowData apart from Att13's nested class of the
		/// same name.
		/// </summary>
		[Serializable]
        [XmlType("Att13aTableARowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
	     /// <summary>
	     /// Name rules match Att13: required, 1 to 50 characters. A row here holds only a name and
	     /// a tax number.
	     /// </summary>
	     private string _nameSurname;
	    [Caption(@"Ime in priimek", 1, Doc = true, ShortDoc = true)]
         [XmlElement(Order = 0)]
	    [Format( FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 50, ValidateCalculation = false)]
	    [Caption(@"1.", ShortCut = true)]
	    	public  string NameSurname { get {return this._nameSurname;} set { if (OnPropertyChanging("NameSurname", this._nameSurname, value)) { this._nameSurname = value; OnPropertyChanged("NameSurname"); } } }
	     private string _taxNo;
	    [Format( FormatTypeEnum.TaxNo )]
	    [Caption(@"2", ShortCut = true)]
         [XmlElement(Order = 1)]
	    [Caption(@"Davčna številka", 1, Doc = true, ShortDoc = true)]
	    	public  string TaxNo { get {return this._taxNo;} set { if (OnPropertyChanging("TaxNo", this._taxNo, value)) { this._taxNo = value; OnPropertyChanged("TaxNo"); } } }
		} // class RowData

		#endregion

		#region Att13a.TableBData

		/// <summary>
		/// Each amount setter first passes the incoming value through RoundUp together with the
		/// property's name. The change gate therefore compares and stores the rounded value, not
		/// the raw input. The class stores the six values as they are set, and the relations
		/// between them are stated only in their Doc captions.
		/// </summary>
		[Caption(@"TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", ShortDoc = true, Doc = true)]
		[XmlType(AnonymousType = true)]
        [Serializable]
		public class TableBData : BaseClass
		{
	     /// <summary>
	     /// Caption numbers 1.1 and 1.2 on E20 and E30 mark those two fields as sub-items of this
	     /// base.
	     /// </summary>
	     private decimal? _e10;
	    [Format( FormatTypeEnum.Currency )]
	    [Caption(@"1", 0)]
         [XmlElement(Order = 0)]
	    [Caption(@"Osnova za akontacijo dohodnine", 1, ShortDoc = true)]
	    [Caption(@"Osnova za akontacijo dohodnine (zap. št. 19 obr. DOHDEJ št. 18)", 2, Doc = true)]
	    	public  decimal? E10 { get {return this._e10;} set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; OnPropertyChanged("E10"); } } }
	     private decimal? _e20;
	    [Caption(@"1.1", 0)]
         [XmlElement(Order = 1)]
	    [Format( FormatTypeEnum.Currency )]
	    [Caption(@"Osnova iz kmetijske dejavnosti", 1, ShortDoc = true)]
	    [Caption(@"Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", 2, Doc = true)]
	    	public  decimal? E20 { get {return this._e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", this._e20, value)) { this._e20 = value; OnPropertyChanged("E20"); } } }
	     private decimal? _e30;
	    [Caption(@"1.2", 0)]
	    [Format( FormatTypeEnum.Currency )]
	    [Caption(@"Osnova, ki se nanaša na drugo dejavnost", 1, Doc = true, ShortDoc = true)]
         [XmlElement(Order = 2)]
	    	public  decimal? E30 { get {return this._e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", this._e30, value)) { this._e30 = value; OnPropertyChanged("E30"); } } }
	     /// <summary>
	     /// Per its caption, E40 is E20 divided by the number of rows in Table A. For example, E20
	     /// = 9000 with three rows gives E40 = 3000.
	     /// </summary>
	     private decimal? _e40;
	    [Caption(@"2", 0)]
	    [Caption(@"Sorazmerni del davčne osnove", 1, ShortDoc = true)]
	    [Caption(@"Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", 2, Doc = true)]
	    [Format( FormatTypeEnum.Currency )]
         [XmlElement(Order = 3)]
	    	public  decimal? E40 { get {return this._e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", this._e40, value)) { this._e40 = value; OnPropertyChanged("E40"); } } }
	     /// <summary>
	     /// Per its caption, E50 is the scale from article 122 applied to E30 plus E40. For
	     /// example, E30 = 1000 and E40 = 3000 give a sum of 4000 to which the scale is applied.
	     /// </summary>
	     private decimal? _e50;
	    [Caption(@"Akontacija za izračun povprečne stopnje", 1, ShortDoc = true)]
	    [Format( FormatTypeEnum.Currency )]
	    [Caption(@"3", 0)]
         [XmlElement(Order = 4)]
	    [Caption(@"Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", 2, Doc = true)]
	    	public  decimal? E50 { get {return this._e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", this._e50, value)) { this._e50 = value; OnPropertyChanged("E50"); } } }
	     /// <summary>
	     /// Per its caption, AverageDegree is E50 / (E30 + E40) * 100. Continuing the example, an
	     /// E50 of 600 on a sum of 4000 gives 15. The rate uses the amount format and the same
	     /// RoundUp call as the money fields, with its own name passed in.
	     /// </summary>
	     private decimal? _averageDegree;
	    [Format( FormatTypeEnum.Currency )]
         [XmlElement(Order = 5)]
	    [Caption(@"Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", 2, Doc = true)]
	    [Caption(@"4", 0)]
	    [Caption(@"Povprečna stopnja akontacije dohodnine", 1, ShortDoc = true)]
	    	public  decimal? AverageDegree { get {return this._averageDegree; } set { value = RoundUp(value, "AverageDegree"); if (OnPropertyChanging("AverageDegree", this._averageDegree, value)) { this._averageDegree = value; OnPropertyChanged("AverageDegree"); } } }
		} // class TableBData

		#endregion
        
	} // class Att13a
#endregion
} // namespace Quataza.Classes.Ddd.V007
