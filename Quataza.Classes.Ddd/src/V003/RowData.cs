/*
 * Describes one supported family member as seven fields written to XML in a fixed order: name,
 * birth year, tax number, relationship code, first and last month of support, and number of
 * months. Each setter only offers the new value to OnPropertyChanging and, if it is accepted,
 * stores it and raises OnPropertyChanged. Unlike the attachment 14 amounts, nothing is rounded.
 * The setters never check ranges or relate fields to each other, so the limits on the Format
 * attributes are only declared here.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    public partial class Att13
    {
        /// <summary>
        /// The explicit name Att13TableRowData gives this nested class an XML type name other than
        /// the plain class name.
        /// </summary>
        [XmlType("Att13TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _nameSurname;

            /// <summary>
            /// Declared as required, 1 to 50 characters, with ValidateCalculation off. The setter
            /// itself stores any string OnPropertyChanging accepts, including null or an empty one.
            /// </summary>
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 50, Required = true, ValidateCalculation = false)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("1.", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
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
            /// Nullable, so a row can exist before the year is entered, and nothing in the setter
            /// limits which year is stored.
            /// </summary>
            private System.Nullable<int> _yearOfBirth;

            [Format(FormatTypeEnum.Decimal)]
            [Caption("Leto rojstva", 1, Doc = true)]
            [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public System.Nullable<int> YearOfBirth
            {
                get { return _yearOfBirth; }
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

            /// <summary>
            /// Stored exactly as given. TaxNo10 is only declared on the attribute, and the setter
            /// neither trims nor checks the text.
            /// </summary>
            [Format(FormatTypeEnum.TaxNo)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            public string TaxNo
            {
                get { return _taxNo; }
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
            /// Not nullable, so a row that never sets it holds the enum's default value, A1, and
            /// serializes that code.
            /// </summary>
            private FamilyRelationshipEnum _familyRelationship;

            [Caption("Sorodstveno razmerje", 1, Doc = true, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            public FamilyRelationshipEnum FamilyRelationship
            {
                get { return _familyRelationship; }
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
            /// The from and to months are independent nullable ints. The setters require neither 1
            /// to 12 nor that the start come before the end.
            /// </summary>
            private System.Nullable<int> _supportFromMonth;

            [Format(FormatTypeEnum.Decimal)]
            [Caption("Od meseca", 1, Doc = true)]
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public System.Nullable<int> SupportFromMonth
            {
                get { return _supportFromMonth; }
                set
                {
                    if (OnPropertyChanging("SupportFromMonth", _supportFromMonth, value))
                    {
                        _supportFromMonth = value;
                        OnPropertyChanged("SupportFromMonth");
                    }
                }
            }


            private System.Nullable<int> _supportToMonth;

            [Format(FormatTypeEnum.Decimal)]
            [Caption("Do meseca", 1, Doc = true)]
            [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public System.Nullable<int> SupportToMonth
            { 
                get { return _supportToMonth; }
                set
                {
                    if (OnPropertyChanging("SupportToMonth", _supportToMonth, value))
                    {
                        _supportToMonth = value;
                        OnPropertyChanged("SupportToMonth");
                    }
                }
            }

            /// <summary>
            /// Not computed from the two months. A row with SupportFromMonth 3 and SupportToMonth 8
            /// keeps whatever count was last assigned here, for example 6 or null.
            /// </summary>
            private System.Nullable<int> _numberOfMonthsOfSupport;
            
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Število mesecev vzdrževanja", 1, Doc = true)]
            [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 6)]
            public System.Nullable<int> NumberOfMonthsOfSupport
            {
                get { return _numberOfMonthsOfSupport; }
                set
                {
                    if (OnPropertyChanging("NumberOfMonthsOfSupport", _numberOfMonthsOfSupport, value))
                    {
                        _numberOfMonthsOfSupport = value;
                        OnPropertyChanged("NumberOfMonthsOfSupport");
                    }
                }
            }
            
        }
    }
}
