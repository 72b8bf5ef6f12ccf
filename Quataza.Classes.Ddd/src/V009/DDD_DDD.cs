/*
 * Models one business-income tax return as an object tree rooted at DDD_DDD, which XmlSerializer
 * writes member by member in the Order given on each XmlElement or XmlArray, while Caption and
 * Format attributes carry labels and field limits for other code to read. Nearly every settable
 * property follows one pattern: the setter passes the property name, old value and new value to
 * OnPropertyChanging and, only when that returns true, stores the value and raises
 * OnPropertyChanged. Money and rate setters first pass the value through RoundUp, so the rounded
 * value is what gets checked, stored and announced. Nested objects and lists are created in field
 * initializers, so they are present on a new or deserialized return unless a caller assigns null.
 * The schedule objects from Att01d to AttZDavP4 are set by plain assignment with no notification,
 * and each comes right after a bool Enclosed flag in Order.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V009
{
  /// <summary>
  /// Root of the return. Its own properties start at Order 0, and any elements the serializer takes
  /// from MainDocumentBaseClass come before them, because XmlSerializer writes base-class members
  /// first. The three class captions, numbered 0 to 2, give the form title in capitals, the same
  /// title flagged Doc and ShortDoc, and the section II heading.
  /// </summary>
  [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 2)]
  [Caption("OBRAČUN AKONTACIJE DOHODNINE IN DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
  [Caption("Obračun akontacije dohodnine in dohodnine od dohodka iz dejavnosti", 1,Doc=true, ShortDoc=true)]
  public class DDD_DDD:MainDocumentBaseClass
  {

    /// <summary>
    /// Section II extension data, held by the root TaxSubjectExt property and serialized in Order 0
    /// to 5. XmlSerializer rejects a class in which some element members have an Order and others
    /// don't, so any member added here needs its own Order, placed where it should appear in the
    /// XML.
    /// </summary>
    [Caption("Dodatni podatki o zavezancu", 0,Doc=true)]
    [XmlType(AnonymousType = true)]
    public class TaxSubjectExtData : BaseClass
    {

      /// <summary>
      /// Phone number as free text; its Format sets no length limit. Caption 2 on Mail states that
      /// at least one of phone and e-mail must be filled, but neither setter enforces this, so both
      /// may stay null.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("Telefon", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.String)]
      public string Telephone
      {
        get
        {
          return _telephone;
        }
        set
        {
          // OnPropertyChanging gets the old value before anything is written, so it can compare or
          // veto. When it returns false the field keeps its old value and no OnPropertyChanged
          // follows, so a caller must read the property back to see whether a set took effect. The
          // setter has no equality check of its own, so assigning the current value still calls
          // OnPropertyChanging.
          if (OnPropertyChanging("Telephone", _telephone, value))
          {
            _telephone = value;
            // The string passed here and to OnPropertyChanging must match the property name
            // exactly. If the property is renamed and both literals are not, listeners that key on
            // the name will still get the old one.
            OnPropertyChanged("Telephone");
          }
        }
      } //Telephone
      /// <summary>
      /// Null until set. XmlSerializer leaves a null string out of the XML instead of writing an
      /// empty element.
      /// </summary>
      private string _telephone;


      /// <summary>
      /// E-mail address as free text. Caption 0 is flagged Doc and caption 1 ShortDoc, and caption
      /// 2 holds the one-of-phone-or-e-mail rule shared with Telephone.
      /// </summary>
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.String)]
      [Caption("Mail", 1, ShortDoc = true)]
      [Caption("Obvezna je izpolnitev vsaj enega polja (telefon, elektronski naslov)", 2)]
      [Caption("Elektronski naslov",0, Doc=true)]
      public string Mail
      {
        get
        {
          return _mail;
        }
        set
        {
          if (OnPropertyChanging("Mail", _mail, value))
          {
            _mail = value;
            OnPropertyChanged("Mail");
          }
        }
      } //Mail
      private string _mail;

      /// <summary>
      /// Codes of the main activities, one ActivityCodes item each. It is marked XmlElement, not
      /// XmlArray like the root ActivitySlo and ActivityForeign lists. For a collection type,
      /// XmlElement writes every item as its own ActivityCodeList element with no wrapper, while
      /// XmlArray writes one wrapper holding the items, so switching the attribute changes the XML
      /// shape.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("Šifre dej. po SKD", 1, ShortDoc = true)]
      [Caption("Vrste dejavnosti (po SKD): šifre:", 0)]
      [Caption("Šifre dejavnosti po SKD", 2, Doc = true)]
      public TableActivityCodes ActivityCodeList
      {
        get
        {
          return _activityCodeList;
        }
        set
        {
          if (OnPropertyChanging("ActivityCodeList", _activityCodeList, value))
          {
            _activityCodeList = value;
            OnPropertyChanged("ActivityCodeList");
          }
        }
      } //ActivityCodeList
      /// <summary>
      /// Created with the object, so the getter returns an empty list and not null. If the XML
      /// being read lacks this element, XmlSerializer leaves this empty list in place.
      /// </summary>
      private TableActivityCodes _activityCodeList = new TableActivityCodes();

      /// <summary>
      /// Registration number of the site. Format sets MinChars and MaxChars both to 7, so only a
      /// 7-character value meets the metadata. The setter itself stores any string, including null
      /// or a shorter one.
      /// </summary>
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.String, MaxChars = 7, MinChars = 7)]
      [Caption("Matična številka", 0, ShortDoc = true)]
      [Caption("Matična številka obrata", 2, Doc = true)]
      public string RegistrationNumber
      {
        get
        {
          return _registrationNumber;
        }
        set
        {
          if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
          {
            _registrationNumber = value;
            OnPropertyChanged("RegistrationNumber");
          }
        }
      } //RegistrationNumber
      private string _registrationNumber;

      /// <summary>
      /// Residence flag. It starts false, so a new return reads as non-resident until set. Per its
      /// caption, CountryForNonResident is the country code for a non-resident, but no code here
      /// clears or requires it when Resident changes.
      /// </summary>
      [XmlElement(Order = 4)]
      [Caption("Rezident", 1, ShortDoc = true)]
      [Caption("Zavezanec je rezident Republike Slovenije:", 0, Doc = true)]
      public bool Resident
      {
        get
        {
          return _resident;
        }
        set
        {
          if (OnPropertyChanging("Resident", _resident, value))
          {
            _resident = value;
            OnPropertyChanged("Resident");
          }
        }
      } //Resident
      private bool _resident;

      /// <summary>
      /// Country code of a non-resident, as free text with no length limit in Format. Caption 5 is
      /// a bare country-code label, the same text as caption 2 on AddActivityForeign.Country.
      /// </summary>
      [XmlElement(Order = 5)]
      [Caption("Država:", 0)]
      [Caption("Šifra države nerezidenta:", 1, ShortDoc = true, Doc = true)]
      [Caption("Šifra države", 5)]
      [Format(FormatTypeEnum.String)]
      public string CountryForNonResident
      {
        get
        {
          return _countryForNonResident;
        }
        set
        {
          if (OnPropertyChanging("CountryForNonResident", _countryForNonResident, value))
          {
            _countryForNonResident = value;
            OnPropertyChanged("CountryForNonResident");
          }
        }
      } //CountryForNonResident
      private string _countryForNonResident;


    } //TaxSubjectExtData

    /// <summary>
    /// Empty subclass: all list behavior comes from BaseList&lt;ActivityCodes&gt;. The class gives
    /// the ActivityCodeList property a concrete type.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableActivityCodes : BaseList<ActivityCodes>
    { }
    /// <summary>
    /// One main-activity code in ActivityCodeList. ActivityCode is its only serialized member, at
    /// Order 0.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class ActivityCodes : BaseClass
    {
      /// <summary>
      /// Format passes 5 and 5 as its two numeric arguments, the same pair used on the activity
      /// codes of AddActivitySlo and AddActivityForeign. Unlike those, this Format does not set
      /// Required = false.
      /// </summary>
      [Caption("Vrsta dejavnosti (po SKD): šifra:",0)]
      [Format(FormatTypeEnum.String, 5, 5)]
      [XmlElement(Order = 0)]
      [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
      [Caption("Šifra dejavnosti po SKD", 2, Doc = true)]
      public string ActivityCode
      {
        get
        {
          return _activityCode;
        }
        set
        {
          if (OnPropertyChanging("ActivityCode", _activityCode, value))
          {
            _activityCode = value;
            OnPropertyChanged("ActivityCode");
          }
        }
      } //ActivityCode
      private string _activityCode;

    } //ActivityCodes

    /// <summary>
    /// List of additional sites in Slovenia, held by the root ActivitySlo property, which
    /// serializes it with XmlArray.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableActivitySlo : BaseList<AddActivitySlo>
    { }
    /// <summary>
    /// One additional domestic site: registration number, business address, municipality and an
    /// optional activity code, serialized at Order 0 to 3.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class AddActivitySlo : BaseClass
    {
      /// <summary>
      /// Unlike RegistrationNumber on TaxSubjectExtData, this Format sets no length, so a value of
      /// any length satisfies the metadata. Four captions, 0 to 3, give the form text and the
      /// ShortDoc, Doc and plain labels.
      /// </summary>
      [Caption("Dodatna matična številka obrata:", 0)]
      [XmlElement(Order = 0)]
      [Caption("Dodatna matična številka obrata", 1, ShortDoc = true)]
      [Caption("Dodatna matična številka obrata", 2, Doc = true)]
      [Caption("Matična številka obrata",3)]
      [Format(FormatTypeEnum.String)]
      public string RegistrationNumber
      {
        get
        {
          return _registrationNumber;
        }
        set
        {
          if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
          {
            _registrationNumber = value;
            OnPropertyChanged("RegistrationNumber");
          }
        }
      } 
      private string _registrationNumber;
      
      /// <summary>
      /// Address of the additional site as free text with no length limit. The XML element is named
      /// AddressSlo, after the property.
      /// </summary>
      [XmlElement(Order = 1)]
      [Caption("Sedež poslovanja:", 0)]
      [Caption("Dodatni sedež oziroma kraj poslovanja", 1, ShortDoc = true)]
      [Caption("Dodatni podatki o sedežu oziroma kraju poslovanja:", 2,Doc=true)]
      [Format(FormatTypeEnum.String)]
      public string AddressSlo
      {
        get
        {
          return _addressSlo;
        }
        set
        {
          if (OnPropertyChanging("AddressSlo", _addressSlo, value))
          {
            _addressSlo = value;
            OnPropertyChanged("AddressSlo");
          }
        }
      } 
      private string _addressSlo;

      /// <summary>
      /// Municipality of the additional site as free text with no length limit. By contrast, the
      /// root CommunityCode property caps its value at 4 characters.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("Občina:", 0, Doc = true)]
      [Caption("Občina, kjer je sedež dodatne dejavnosti:", 1)]
      [Caption("naslov - 2. vrstica", 2)]
      [Caption("Naslov (pošta)", 3)]
      [Format(FormatTypeEnum.String)]
      public string CommunityCode
      {
        get
        {
          return _communityCode;
        }
        set
        {
          if (OnPropertyChanging("CommunityCode", _communityCode, value))
          {
            _communityCode = value;
            OnPropertyChanged("CommunityCode");
          }
        }
      } 
      private string _communityCode;

      /// <summary>
      /// Optional activity code for the site. Required = false marks it optional in the metadata,
      /// and the 5 and 5 arguments are the same as on ActivityCodes.ActivityCode.
      /// </summary>
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.String, 5, 5, Required = false)]
      [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
      [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
      [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
      [Caption("Šifra dejavnosti po SKD", 3)]
      public string ActivityCode
      {
        get
        {
          return _activityCode;
        }
        set
        {
          if (OnPropertyChanging("ActivityCode", _activityCode, value))
          {
            _activityCode = value;
            OnPropertyChanged("ActivityCode");
          }
        }
      } 
      private string _activityCode;

    } //AddActivitySlo

    /// <summary>
    /// List of additional sites abroad, held by the root ActivityForeign property.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableActivityForeign : BaseList<AddActivityForeign>
    { }
    /// <summary>
    /// One site abroad: country code, free-text address and an optional activity code, at Order 0
    /// to 2.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class AddActivityForeign : BaseClass
    {
      /// <summary>
      /// Country code of the foreign site, as free text with no length limit in Format.
      /// </summary>
      [Caption("Država:", 0)]
      [XmlElement(Order = 0)]
      [Caption("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", 1, ShortDoc = true, Doc = true)]
      [Caption("Šifra države", 2)]
      [Format(FormatTypeEnum.String)]
      public string Country
      {
        get
        {
          return _country;
        }
        set
        {
          if (OnPropertyChanging("Country", _country, value))
          {
            _country = value;
            OnPropertyChanged("Country");
          }
        }
      } 
      private string _country;
      
      /// <summary>
      /// Address abroad as one free-text field with no length limit.
      /// </summary>
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.String)]
      [Caption("Naslov", 0, ShortDoc = true, Doc = true)]
      [Caption("Sedež oziroma kraj poslovanja v tujini", 1)]
      [Caption("Sedež oziroma kraj poslovanja", 2)]
      public string AddressForeign
      {
        get
        {
          return _addressForeign;
        }
        set
        {
          if (OnPropertyChanging("AddressForeign", _addressForeign, value))
          {
            _addressForeign = value;
            OnPropertyChanged("AddressForeign");
          }
        }
      } 
      private string _addressForeign;

      /// <summary>
      /// Optional activity code with the same Format as AddActivitySlo.ActivityCode, including
      /// Required = false.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
      [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
      [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
      [Caption("Šifra dejavnosti po SKD", 3)]
      [Format(FormatTypeEnum.String, 5, 5, Required = false)]
      public string ActivityCode
      {
        get
        {
          return _activityCode;
        }
        set
        {
          if (OnPropertyChanging("ActivityCode", _activityCode, value))
          {
            _activityCode = value;
            OnPropertyChanged("ActivityCode");
          }
        }
      } 
      private string _activityCode;

    } //AddActivityForeign

    /// <summary>
    /// Section IV, the kind of return, held by the root AssessmentOfTaxStatus. Kinds 2 to 7 each
    /// have a bool flag followed immediately in Order by its details object; kind 1 has only a
    /// flag. The flags are separate booleans and no code here keeps just one set. XmlSerializer
    /// writes every non-null details object whether its flag is set or not.
    /// </summary>
    [Caption("IV", 1)]
    [Caption("PODATKI O VRSTI OBRAČUNA (ustrezno označite)",0,Doc=true)]
    [XmlType(AnonymousType = true)]
    public class AssessmentOfTaxStatusData : BaseClass
    {
      /// <summary>
      /// Kind 1, the regular annual return, and the only kind with no details object. Like every
      /// flag here it starts false, so a fresh instance has no kind chosen.
      /// </summary>
      [Caption("Redni letni obračun",0, Doc = true)]
      [Caption("Vrsta obračuna 1.",1, ShortDoc = true)] [XmlElement(Order = 0)]
      public bool IsAssessmentOfTaxRegular
      {
        get
        {
          return _isAssessmentOfTaxRegular;
        }
        set
        {
          if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value))
          {
            _isAssessmentOfTaxRegular = value;
            OnPropertyChanged("IsAssessmentOfTaxRegular");
          }
        }
      } 
      private bool _isAssessmentOfTaxRegular;

      /// <summary>
      /// Kind 2, ending through removal from the business register. The removal date is in
      /// RegularTerminationDetails at the next Order.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 0, Doc = true)]
      [Caption("Vrsta obračuna 2.", 1, ShortDoc = true)]
      [XmlElement(Order = 1)]
      public bool IsRegularTermination
      {
        get
        {
          return _isRegularTermination;
        }
        set
        {
          if (OnPropertyChanging("IsRegularTermination", _isRegularTermination, value))
          {
            _isRegularTermination = value;
            OnPropertyChanged("IsRegularTermination");
          }
        }
      }
      private bool _isRegularTermination;

      /// <summary>
      /// Details for kind 2: a RegistryRemovalData holding one nullable date.
      /// </summary>
      [Caption("Izbris iz registra - podatki", 1, ShortDoc = true)]
      [Caption("Obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
      [XmlElement(Order = 2)]
      public RegistryRemovalData RegularTerminationDetails
      {
        get
        {
          return _regularTerminationDetails;
        }
        set
        {
          if (OnPropertyChanging("RegularTerminationDetails", _regularTerminationDetails, value))
          {
            _regularTerminationDetails = value;
            OnPropertyChanged("RegularTerminationDetails");
          }
        }
      } 
      /// <summary>
      /// Created in advance, so code can reach RegularTerminationDetails.RegistryRemovalDate
      /// without a null check, unless a caller has assigned null to the property.
      /// </summary>
      private RegistryRemovalData _regularTerminationDetails = new RegistryRemovalData();

      /// <summary>
      /// Kind 3, extraordinary ending. ExtraordinaryTerminationDetails holds the two causes, death
      /// (3.a) and personal bankruptcy (3.b), each with a date.
      /// </summary>
      [Caption("Vrsta obračuna 3.", 1, ShortDoc = true)]
      [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true)]
      [XmlElement(Order = 3)]
      public bool IsExtraordinaryTermination
      {
        get
        {
          return _isExtraordinaryTermination;
        }
        set
        {
          if (OnPropertyChanging("IsExtraordinaryTermination", _isExtraordinaryTermination, value))
          {
            _isExtraordinaryTermination = value;
            OnPropertyChanged("IsExtraordinaryTermination");
          }
        }
      }
      private bool _isExtraordinaryTermination;

      /// <summary>
      /// Details for kind 3, serialized at Order 4, right after its flag.
      /// </summary>
      [Caption("Obračun pri izrednem prenehanju davčnega zavezanca - podatki", 0, Doc = true)]
      [Caption("Izredno prenehanje - podatki", 1, ShortDoc = true)]
      [XmlElement(Order = 4)]
      public ExtraordinaryTerminationData ExtraordinaryTerminationDetails
      {
        get
        {
          return _extraordinaryTerminationDetails;
        }
        set
        {
          if (OnPropertyChanging("ExtraordinaryTerminationDetails", _extraordinaryTerminationDetails, value))
          {
            _extraordinaryTerminationDetails = value;
            OnPropertyChanged("ExtraordinaryTerminationDetails");
          }
        }
      } //ExtraordinaryTerminationDetails
      /// <summary>
      /// Created with the parent, like every details object in this class.
      /// </summary>
      private ExtraordinaryTerminationData _extraordinaryTerminationDetails = new ExtraordinaryTerminationData();

      /// <summary>
      /// Kind 4, ending through a status change entered in the court register. StatusChangeDetails
      /// holds the entry date, the two sub-kinds and the timing variants.
      /// </summary>
      [Caption("Vrsta obračuna 4.", 1, ShortDoc = true)]
      [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne", 0, Doc = true)]
      [XmlElement(Order = 5)]
      public bool IsStatusChange
      {
        get
        {
          return _isStatusChange;
        }
        set
        {
          // Setting this flag leaves StatusChangeDetails untouched. Switching kinds does not clear
          // details entered for another kind, so those details stay in the XML.
          if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
          {
            _isStatusChange = value;
            OnPropertyChanged("IsStatusChange");
          }
        }
      }
      private bool _isStatusChange;

      /// <summary>
      /// Details for kind 4, as a StatusChangeData.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register - podatki", 0, Doc = true)]
      [Caption("Statusne spremembe - podatki", 1, ShortDoc = true)]
      [XmlElement(Order = 6)]
      public StatusChangeData StatusChangeDetails
      {
        get
        {
          return _statusChangeDetails;
        }
        set
        {
          if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value))
          {
            _statusChangeDetails = value;
            OnPropertyChanged("StatusChangeDetails");
          }
        }
      } //StatusChangeDetails
      private StatusChangeData _statusChangeDetails = new StatusChangeData();

      /// <summary>
      /// Kind 5, ending through removal and transfer of the business. Captions 2 and 3 split the
      /// form text into two pieces, the removal part and the "and transfer" part, while caption 0
      /// holds the whole text.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 2)]
      [Caption("in prenosu:", 3)]
      [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra in prenosu:", 0, Doc = true)]
      [Caption("Vrsta obračuna 5.", 1, ShortDoc = true)]
      [XmlElement(Order = 7)]
      public bool IsCompanyTransfer
      {
        get
        {
          return _isCompanyTransfer;
        }
        set
        {
          if (OnPropertyChanging("IsCompanyTransfer", _isCompanyTransfer, value))
          {
            _isCompanyTransfer = value;
            OnPropertyChanged("IsCompanyTransfer");
          }
        }
      }
      private bool _isCompanyTransfer;

      /// <summary>
      /// Details for kind 5: the removal date, a transfer to one entrepreneur, and lists of natural
      /// and legal persons who receive the business.
      /// </summary>
      [Caption("Prenehanje in prenos - podatki", 1, ShortDoc = true)]
      [Caption("Obračun pri prenehanju in prenosu - podatki", 0, Doc = true)]
      [XmlElement(Order = 8)]
      public CompanyTransferData CompanyTransferDetails
      {
        get
        {
          return _companyTransferDetails;
        }
        set
        {
          if (OnPropertyChanging("CompanyTransferDetails", _companyTransferDetails, value))
          {
            _companyTransferDetails = value;
            OnPropertyChanged("CompanyTransferDetails");
          }
        }
      } 
      private CompanyTransferData _companyTransferDetails = new CompanyTransferData();

      /// <summary>
      /// Kind 6, a return in compulsory settlement proceedings. The start date of the proceedings
      /// is in DebtEnforcementDetails.
      /// </summary>
      [Caption("Vrsta obračuna 6.", 1, ShortDoc = true)]
      [Caption("Obračun v postopku prisilne poravnave začete dne:", 0, Doc = true)]
      [XmlElement(Order = 9)]
      public bool IsDebtEnforcement
      {
        get
        {
          return _isDebtEnforcement;
        }
        set
        {
          if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value))
          {
            _isDebtEnforcement = value;
            OnPropertyChanged("IsDebtEnforcement");
          }
        }
      }
      private bool _isDebtEnforcement;

      /// <summary>
      /// Details for kind 6: a single nullable start date.
      /// </summary>
      [Caption("Obračun pri postopku prisilne poravnave - podatki", 0, Doc = true)]
      [Caption("Prisilna poravnava - podatki", 1, ShortDoc = true)]
      [XmlElement(Order = 10)]
      public DebtEnforcementData DebtEnforcementDetails
      {
        get
        {
          return _debtEnforcementDetails;
        }
        set
        {
          if (OnPropertyChanging("DebtEnforcementDetails", _debtEnforcementDetails, value))
          {
            _debtEnforcementDetails = value;
            OnPropertyChanged("DebtEnforcementDetails");
          }
        }
      } 
      private DebtEnforcementData _debtEnforcementDetails = new DebtEnforcementData();

      /// <summary>
      /// Kind 7, a return after the activity ended, for income paid later. Captions 2 and 3 split
      /// the long form text that caption 0 carries in one piece.
      /// </summary>
      [Caption("Vrsta obračuna 7.", 1, ShortDoc = true)]
      [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne;", 2)]
      [Caption("zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 3)]
      [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne, zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true)]
      [XmlElement(Order = 11)]
      public bool IsAfterTermination
      {
        get
        {
          return _isAfterTermination;
        }
        set
        {
          if (OnPropertyChanging("IsAfterTermination", _isAfterTermination, value))
          {
            _isAfterTermination = value;
            OnPropertyChanged("IsAfterTermination");
          }
        }
      }
      private bool _isAfterTermination;

      /// <summary>
      /// Details for kind 7: an AfterTerminationData holding the removal date.
      /// </summary>
      [Caption("Po zaključku dejavnosti - podatki", 1, ShortDoc = true)]
      [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
      [XmlElement(Order = 12)]
      public AfterTerminationData AfterTerminationDetails
      {
        get
        {
          return _afterTerminationDetails;
        }
        set
        {
          if (OnPropertyChanging("AfterTerminationDetails", _afterTerminationDetails, value))
          {
            _afterTerminationDetails = value;
            OnPropertyChanged("AfterTerminationDetails");
          }
        }
      } 
      private AfterTerminationData _afterTerminationDetails = new AfterTerminationData();

    } //AssessmentOfTaxStatusData

    /// <summary>
    /// Details of kind 2, which hold only the date of removal from the business register. A null
    /// date means none has been entered, and Format marks the value as a date.
    /// </summary>
    [Caption("Obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc=true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class RegistryRemovalData : BaseClass
    {
      [Caption("Datum izbrisa iz poslovnega registra", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public System.DateTime? RegistryRemovalDate
      {
        get
        {
          return _registryRemovalDate;
        }
        set
        {
          if (OnPropertyChanging("RegistryRemovalDate", _registryRemovalDate, value))
          {
            _registryRemovalDate = value;
            OnPropertyChanged("RegistryRemovalDate");
          }
        }
      } 
      private System.DateTime? _registryRemovalDate;

    } //RegistryRemovalData

    /// <summary>
    /// Details of kind 3: two flag-and-date pairs, one per cause. Flags and dates are set
    /// independently, so a date may be kept while its flag is false.
    /// </summary>
    [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class ExtraordinaryTerminationData : BaseClass
    {
      /// <summary>
      /// Cause 3.a, death. Here caption 1 has the Doc flag and caption 2 the ShortDoc flag, while
      /// caption 0 is the short inline phrase.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("Obračun zaradi smrti:", 1, Doc = true)]
      [Caption("Vrsta obračuna 3.a", 2, ShortDoc = true)]
      [Caption("zaradi smrti dne", 0)]
      public bool IsDeath
      {
        get
        {
          return _isDeath;
        }
        set
        {
          if (OnPropertyChanging("IsDeath", _isDeath, value))
          {
            _isDeath = value;
            OnPropertyChanged("IsDeath");
          }
        }
      } 
      private bool _isDeath;

      /// <summary>
      /// Date for 3.a. It is nullable, so a missing date is null and not a default DateTime.
      /// </summary>
      [Caption("Datum smrti", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 1)]
      public System.DateTime? DateOfDeath
      {
        get
        {
          return _dateOfDeath;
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
      private System.DateTime? _dateOfDeath;

      /// <summary>
      /// Cause 3.b, personal bankruptcy.
      /// </summary>
      [Caption("Vrsta obračuna 3.b", 2, ShortDoc = true)]
      [Caption("Obračun zaradi osebnega stečaja:", 1, Doc = true)]
      [Caption("zaradi osebnega stečaja dne:", 0)]
      [XmlElement(Order = 2)]
      public bool IsPersonalBankruptcy
      {
        get
        {
          return _isPersonalBankruptcy;
        }
        set
        {
          if (OnPropertyChanging("IsPersonalBankruptcy", _isPersonalBankruptcy, value))
          {
            _isPersonalBankruptcy = value;
            OnPropertyChanged("IsPersonalBankruptcy");
          }
        }
      }
      private bool _isPersonalBankruptcy;

      /// <summary>
      /// Date for 3.b, written at Order 3, after its flag.
      /// </summary>
      [Caption("Datum osebnega stečaja", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 3)]
      public System.DateTime? DateOfPersonalBankruptcy
      {
        get
        {
          return _dateOfPersonalBankruptcy;
        }
        set
        {
          if (OnPropertyChanging("DateOfPersonalBankruptcy", _dateOfPersonalBankruptcy, value))
          {
            _dateOfPersonalBankruptcy = value;
            OnPropertyChanged("DateOfPersonalBankruptcy");
          }
        }
      } //DateOfPersonalBankruptcy
      private System.DateTime? _dateOfPersonalBankruptcy;

    } //ExtraordinaryTerminationData



    /// <summary>
    /// Details of kind 4. The register entry date comes first, then sub-kind 4.1 (flag and
    /// GospodarskaDruzbaData) and sub-kind 4.2 (flag and NiGospodarskaDruzbaData), then timing
    /// variants 4.a and 4.b, each a flag followed by its own date. The two sub-kind detail classes
    /// are declared inside this class, so outside code refers to them as
    /// StatusChangeData.GospodarskaDruzbaData and StatusChangeData.NiGospodarskaDruzbaData.
    /// </summary>
    [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne - podatki", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class StatusChangeData : BaseClass
    {
      /// <summary>
      /// Date of entry in the court register. It is one field shared by both sub-kinds.
      /// </summary>
      [Caption("Dan vpisa v sodni register:", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public System.DateTime? RegistrationDate
      {
        get
        {
          return _registrationDate;
        }
        set
        {
          if (OnPropertyChanging("RegistrationDate", _registrationDate, value))
          {
            _registrationDate = value;
            OnPropertyChanged("RegistrationDate");
          }
        }
      }
      private System.DateTime? _registrationDate;

      /// <summary>
      /// Sub-kind 4.1, a transformation of an entrepreneur under the company law named in the
      /// caption. Its two transfer targets are in GospodarskaDruzbaDetails.
      /// </summary>
      [XmlElement(Order = 1)]
      [Caption("Vrsta obračuna 4.1", 1, ShortDoc = true)]
      [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true)]
      public bool IsGospodarskaDruzba
      {
        get
        {
          return _isGospodarskaDruzba;
        }
        set
        {
          if (OnPropertyChanging("IsGospodarskaDruzba", _isGospodarskaDruzba, value))
          {
            _isGospodarskaDruzba = value;
            OnPropertyChanged("IsGospodarskaDruzba");
          }
        }
      } 
      private bool _isGospodarskaDruzba;

      /// <summary>
      /// Details for 4.1. The ShortDoc caption "Statusne spremembe" is also used on
      /// NiGospodarskaDruzbaDetails and CompanyTransferData.ZGDTransferData, so only the Doc
      /// caption tells them apart.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("Statusne spremembe", 1, ShortDoc = true)]
      [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
      public GospodarskaDruzbaData GospodarskaDruzbaDetails
      {
        get
        {
          return _gospodarskaDruzbaDetails;
        }
        set
        {
          if (OnPropertyChanging("GospodarskaDruzbaDetails", _gospodarskaDruzbaDetails, value))
          {
            _gospodarskaDruzbaDetails = value;
            OnPropertyChanged("GospodarskaDruzbaDetails");
          }
        }
      } 
      private GospodarskaDruzbaData _gospodarskaDruzbaDetails = new GospodarskaDruzbaData();

      /// <summary>
      /// Sub-kind 4.2, a status transformation of a taxpayer who is not such an entrepreneur.
      /// Unlike the other flags, the property name has no Is prefix, and the XML element carries
      /// the name as written.
      /// </summary>
      [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true)]
      [Caption("Vrsta obračuna 4.2", 1, ShortDoc = true)]
      [XmlElement(Order = 3)]
      public bool NiGospodarskaDruzba
      {
        get
        {
          return _niGospodarskaDruzba;
        }
        set
        {
          if (OnPropertyChanging("NiGospodarskaDruzba", _niGospodarskaDruzba, value))
          {
            _niGospodarskaDruzba = value;
            OnPropertyChanged("NiGospodarskaDruzba");
          }
        }
      }
      private bool _niGospodarskaDruzba;

      /// <summary>
      /// Details for 4.2, which has two transfer targets like 4.1.
      /// </summary>
      [XmlElement(Order = 4)]
      [Caption("Statusne spremembe", 1, ShortDoc = true)]
      [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
      public NiGospodarskaDruzbaData NiGospodarskaDruzbaDetails
      {
        get
        {
          return _niGospodarskaDruzbaDetails;
        }
        set
        {
          if (OnPropertyChanging("NiGospodarskaDruzbaDetails", _niGospodarskaDruzbaDetails, value))
          {
            _niGospodarskaDruzbaDetails = value;
            OnPropertyChanged("NiGospodarskaDruzbaDetails");
          }
        }
      } 
      private NiGospodarskaDruzbaData _niGospodarskaDruzbaDetails = new NiGospodarskaDruzbaData();

      /// <summary>
      /// Variant 4.a, per its caption: the return for the period ending on the transformation's
      /// accounting day, filed after the register entry was made within the deadline the caption
      /// states. RegistrationDateDoMarca follows it at Order 6.
      /// </summary>
      [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil izveden vpis statusnega preoblikovanja v Sodni register do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
      [Caption("Vrsta obračuna 4.a", 1, ShortDoc = true)]
      [XmlElement(Order = 5)]
      public bool DoMarca
      {
        get
        {
          return _doMarca;
        }
        set
        {
          if (OnPropertyChanging("DoMarca", _doMarca, value))
          {
            _doMarca = value;
            OnPropertyChanged("DoMarca");
          }
        }
      }
      private bool _doMarca;

      /// <summary>
      /// Register entry date for 4.a. It is kept apart from RegistrationDate above, so the two may
      /// differ.
      /// </summary>
      [XmlElement(Order = 6)]
      [Caption("Datum vpisa 4.a", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public System.DateTime? RegistrationDateDoMarca
      {
        get
        {
          return _registrationDateDoMarca;
        }
        set
        {
          if (OnPropertyChanging("RegistrationDateDoMarca", _registrationDateDoMarca, value))
          {
            _registrationDateDoMarca = value;
            OnPropertyChanged("RegistrationDateDoMarca");
          }
        }
      } 
      private System.DateTime? _registrationDateDoMarca;
      
      /// <summary>
      /// Variant 4.b, per its caption: a correcting return, used when a calendar-year return was
      /// already filed because the register entry had not been made within the deadline. Its date
      /// is RegistrationDateOdMarca.
      /// </summary>
      [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis statusnega preoblikovanja v Sodni register še ni bil izveden.", 0, Doc = true)]
      [XmlElement(Order = 7)]
      [Caption("Vrsta obračuna 4.b", 1, ShortDoc = true)]
      public bool OdMarca 
      {
        get
        {
          return _odMarca;
        }
        set
        {
          if (OnPropertyChanging("OdMarca", _odMarca, value))
          {
            _odMarca = value;
            OnPropertyChanged("OdMarca");
          }
        }
      } 
      private bool _odMarca;
      
      /// <summary>
      /// Register entry date for 4.b, the last member of StatusChangeData, at Order 8.
      /// </summary>
      [XmlElement(Order = 8)]
      [Caption("Datum vpisa 4.b", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public System.DateTime? RegistrationDateOdMarca
      {
        get
        {
          return _registrationDateOdMarca;
        }
        set
        {
          if (OnPropertyChanging("RegistrationDateOdMarca", _registrationDateOdMarca, value))
          {
            _registrationDateOdMarca = value;
            OnPropertyChanged("RegistrationDateOdMarca");
          }
        }
      } 
      private System.DateTime? _registrationDateOdMarca;

      /// <summary>
      /// Transfer targets for 4.1: 4.1.1, a new capital company, and 4.1.2, an acquiring capital
      /// company. Each is a flag followed by one TransferData with name, address and tax number.
      /// </summary>
      [Caption("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class GospodarskaDruzbaData : BaseClass
      {
        /// <summary>
        /// Sub-kind 4.1.1. Its target's data is in NovaKapitalskaDruzbaData, immediately after.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Vrsta obračuna 4.1.1", 1, ShortDoc = true)]
        [Caption("zaradi prenosa podjetja na novo kapitalsko družbo s podatki:", 0, Doc = true)]
        public bool IsNovaKapitalskaDruzba
        {
          get
          {
            return _isNovaKapitalskaDruzba;
          }
          set
          {
            if (OnPropertyChanging("IsNovaKapitalskaDruzba", _isNovaKapitalskaDruzba, value))
            {
              _isNovaKapitalskaDruzba = value;
              OnPropertyChanged("IsNovaKapitalskaDruzba");
            }
          }
        }
        private bool _isNovaKapitalskaDruzba;

        /// <summary>
        /// Exactly one recipient record, not a list, unlike the recipient lists on
        /// CompanyTransferData.
        /// </summary>
        [Caption("zaradi prenosa podjetja na novo kapitalsko družbo s podatki - podatki", 0, Doc = true)]
        [XmlElement(Order = 1)]
        public TransferData NovaKapitalskaDruzbaData
        {
          get
          {
            return _novaKapitalskaDruzbaData;
          }
          set
          {
            if (OnPropertyChanging("NovaKapitalskaDruzbaData", _novaKapitalskaDruzbaData, value))
            {
              _novaKapitalskaDruzbaData = value;
              OnPropertyChanged("NovaKapitalskaDruzbaData");
            }
          }
        } 
        /// <summary>
        /// Created with the parent, so its three strings can be set directly. They stay null, and
        /// are left out of the XML, until filled.
        /// </summary>
        private TransferData _novaKapitalskaDruzbaData = new TransferData();

        /// <summary>
        /// Sub-kind 4.1.2. The property name, spelled as here, is also the XML element name, so
        /// renaming the property changes the output.
        /// </summary>
        [Caption("Vrsta obračuna 4.1.2", 1, ShortDoc = true)]
        [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo s podatki:", 0, Doc = true)]
        [XmlElement(Order = 2)]
        public bool IsPripojitevKKapatalskiDruzbi
        {
          get
          {
            return _isPripojitevKKapatalskiDruzbi;
          }
          set
          {
            if (OnPropertyChanging("IsPripojitevKKapatalskiDruzbi", _isPripojitevKKapatalskiDruzbi, value))
            {
              _isPripojitevKKapatalskiDruzbi = value;
              OnPropertyChanged("IsPripojitevKKapatalskiDruzbi");
            }
          }
        }
        private bool _isPripojitevKKapatalskiDruzbi;

        /// <summary>
        /// Data of the acquiring capital company for 4.1.2.
        /// </summary>
        [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo - podatki", 0, Doc = true)]
        [XmlElement(Order = 3)]
        public TransferData PripojitevKKapatalskiDruzbiData
        {
          get
          {
            return _pripojitevKKapatalskiDruzbiData;
          }
          set
          {
            if (OnPropertyChanging("PripojitevKKapatalskiDruzbiData", _pripojitevKKapatalskiDruzbiData, value))
            {
              _pripojitevKKapatalskiDruzbiData = value;
              OnPropertyChanged("PripojitevKKapatalskiDruzbiData");
            }
          }
        } 
        private TransferData _pripojitevKKapatalskiDruzbiData = new TransferData();

      } //GospodarskaDruzbaData

      /// <summary>
      /// Transfer targets for 4.2: 4.2.1, a new legal person, and 4.2.2, an acquiring legal person.
      /// The layout is the same flag-then-TransferData as GospodarskaDruzbaData.
      /// </summary>
      [Caption("v okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class NiGospodarskaDruzbaData : BaseClass
      {
        /// <summary>
        /// Sub-kind 4.2.1, written at Order 0, before NovaPravnaOsebaData.
        /// </summary>
        [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki:", 0, Doc = true)]
        [Caption("Vrsta obračuna 4.2.1", 1, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public bool IsNovaPravnaOseba
        {
          get
          {
            return _isNovaPravnaOseba;
          }
          set
          {
            if (OnPropertyChanging("IsNovaPravnaOseba", _isNovaPravnaOseba, value))
            {
              _isNovaPravnaOseba = value;
              OnPropertyChanged("IsNovaPravnaOseba");
            }
          }
        }
        private bool _isNovaPravnaOseba;

        /// <summary>
        /// Name, address and tax number of the new legal person.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki - podatki", 0, Doc = true)]
        public TransferData NovaPravnaOsebaData
        {
          get
          {
            return _novaPravnaOsebaData;
          }
          set
          {
            if (OnPropertyChanging("NovaPravnaOsebaData", _novaPravnaOsebaData, value))
            {
              _novaPravnaOsebaData = value;
              OnPropertyChanged("NovaPravnaOsebaData");
            }
          }
        } 
        private TransferData _novaPravnaOsebaData = new TransferData();

        /// <summary>
        /// Sub-kind 4.2.2, a transfer to an acquiring legal person.
        /// </summary>
        [Caption("Vrsta obračuna 4.2.2", 1, ShortDoc = true)]
        [Caption("zaradi prenosa podjetja na prevzemno pravno osebo s podatki:", 0, Doc = true)]
        [XmlElement(Order = 2)]
        public bool IsPripojitevKPravniOsebi
        {
          get
          {
            return _isPripojitevKPravniOsebi;
          }
          set
          {
            if (OnPropertyChanging("IsPripojitevKPravniOsebi", _isPripojitevKPravniOsebi, value))
            {
              _isPripojitevKPravniOsebi = value;
              OnPropertyChanged("IsPripojitevKPravniOsebi");
            }
          }
        }
        private bool _isPripojitevKPravniOsebi;

        /// <summary>
        /// Data of the acquiring legal person, last at Order 3.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("zaradi prenosa podjetja na prevzemno pravno osebo s podatki - podatki", 0, Doc = true)]
        public TransferData PripojitevKPravniOsebiData
        {
          get
          {
            return _pripojitevKPravniOsebiData;
          }
          set
          {
            if (OnPropertyChanging("PripojitevKPravniOsebiData", _pripojitevKPravniOsebiData, value))
            {
              _pripojitevKPravniOsebiData = value;
              OnPropertyChanged("PripojitevKPravniOsebiData");
            }
          }
        } 
        private TransferData _pripojitevKPravniOsebiData = new TransferData();

      } //NiGospodarskaDruzbaData


    } //StatusChangeData

    /// <summary>
    /// Details of kind 5. First comes the removal date, then 5.1 (transfer to one entrepreneur)
    /// with a single TransferData and its timing variants 5.1.a and 5.1.b, then 5.2 and 5.3. The
    /// captions of 5.2 and 5.3 allow one or more recipients, and these are held in
    /// TableTransferData lists. As in StatusChangeData, each flag is followed in Order by the data
    /// it covers, and no code here keeps the flags exclusive.
    /// </summary>
    [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne in prenosu", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class CompanyTransferData : BaseClass
    {
      /// <summary>
      /// Its caption labels this value the date of removal from the business register. It is the
      /// first member, at Order 0.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      [Caption("Datum izbrisa iz poslovnega registra:", 0, Doc = true, ShortDoc = true)]
      public System.DateTime? TransferStartDate
      {
        get
        {
          return _transferStartDate;
        }
        set
        {
          if (OnPropertyChanging("TransferStartDate", _transferStartDate, value))
          {
            _transferStartDate = value;
            OnPropertyChanged("TransferStartDate");
          }
        }
      } 
      private System.DateTime? _transferStartDate;
      
      /// <summary>
      /// Sub-kind 5.1, a transfer to an acquiring entrepreneur under the company law the caption
      /// names. ZGDTransferData, at the next Order, holds the recipient.
      /// </summary>
      [Caption("podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah s podatki:", 0, Doc = true)]
      [Caption("Vrsta obračuna 5.1", 1, ShortDoc = true)]
      [XmlElement(Order = 1)]
      public bool IsTransferZGD 
      {
        get
        {
          return _isTransferZGD;
        }
        set
        {
          if (OnPropertyChanging("IsTransferZGD", _isTransferZGD, value))
          {
            _isTransferZGD = value;
            OnPropertyChanged("IsTransferZGD");
          }
        }
      } 
      private bool _isTransferZGD;
      
      /// <summary>
      /// The single recipient record for 5.1.
      /// </summary>
      [Caption("Statusne spremembe", 1, ShortDoc = true)]
      [XmlElement(Order = 2)]
      [Caption("Obračun pri prenosu podjetja na drugega podjetnika v skladu z Zakonom o gospodarskih družbah - podatki", 0, Doc = true)]
      public TransferData ZGDTransferData
      {
        get
        {
          return _ZGDTransferData;
        }
        set
        {
          if (OnPropertyChanging("ZGDTransferData", _ZGDTransferData, value))
          {
            _ZGDTransferData = value;
            OnPropertyChanged("ZGDTransferData");
          }
        }
      } 
      private TransferData _ZGDTransferData = new TransferData();

      /// <summary>
      /// Variant 5.1.a, per its caption: the return for the period ending on the transfer's
      /// accounting day, filed after the transfer was entered within the deadline. It has the same
      /// property name as StatusChangeData.DoMarca and is told apart only by the enclosing class.
      /// </summary>
      [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil izveden vpis prenosa podjetja podjetnika v PRS do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
      [Caption("Vrsta obračuna 5.1.a", 1, ShortDoc = true)]
      [XmlElement(Order = 3)]
      public bool DoMarca
      {
        get
        {
          return _doMarca;
        }
        set
        {
          if (OnPropertyChanging("DoMarca", _doMarca, value))
          {
            _doMarca = value;
            OnPropertyChanged("DoMarca");
          }
        }
      }
      private bool _doMarca;

      /// <summary>
      /// Accounting day of the transfer for 5.1.a, per the caption.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 4)]
      [Caption("Obračunski dan prenosa podjetja 5.1.a", 0, Doc = true, ShortDoc = true)]
      public System.DateTime? RegistrationDateDoMarca
      {
        get
        {
          return _registrationDateDoMarca;
        }
        set
        {
          if (OnPropertyChanging("RegistrationDateDoMarca", _registrationDateDoMarca, value))
          {
            _registrationDateDoMarca = value;
            OnPropertyChanged("RegistrationDateDoMarca");
          }
        }
      } 
      private System.DateTime? _registrationDateDoMarca;

      /// <summary>
      /// Variant 5.1.b: the correcting return, used when the entry was not made in time and a
      /// calendar-year return was already filed.
      /// </summary>
      [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis prenosa podjetja podjetnika v PRS še ni bil izveden.", 0, Doc = true)]
      [Caption("Vrsta obračuna 5.1.b", 1, ShortDoc = true)]
      [XmlElement(Order = 5)]
      public bool OdMarca
      {
        get
        {
          return _odMarca;
        }
        set
        {
          if (OnPropertyChanging("OdMarca", _odMarca, value))
          {
            _odMarca = value;
            OnPropertyChanged("OdMarca");
          }
        }
      } 
      private bool _odMarca;
      
      /// <summary>
      /// Accounting day of the transfer for 5.1.b.
      /// </summary>
      [XmlElement(Order = 6)]
      [Caption("Obračunski dan prenosa podjetja 5.1.b", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public System.DateTime? RegistrationDateOdMarca
      {
        get
        {
          return _registrationDateOdMarca;
        }
        set
        {
          if (OnPropertyChanging("RegistrationDateOdMarca", _registrationDateOdMarca, value))
          {
            _registrationDateOdMarca = value;
            OnPropertyChanged("RegistrationDateOdMarca");
          }
        }
      } 
      private System.DateTime? _registrationDateOdMarca;
      
      /// <summary>
      /// Sub-kind 5.2, a transfer of all or part of the business to one or more natural persons,
      /// who are listed in FizicnaTransferData.
      /// </summary>
      [Caption("podjetja ali dela podjetja na drugo (druge) fizično  osebo s podatki:", 0, Doc = true)]
      [Caption("Vrsta obračuna 5.2", 1, ShortDoc = true)]
      [XmlElement(Order = 7)]
      public bool IsTransferFizicna 
      {
        get
        {
          return _isTransferFizicna;
        }
        set
        {
          if (OnPropertyChanging("IsTransferFizicna", _isTransferFizicna, value))
          {
            _isTransferFizicna = value;
            OnPropertyChanged("IsTransferFizicna");
          }
        }
      } 
      private bool _isTransferFizicna;
      
      /// <summary>
      /// List of natural-person recipients, empty at the start. For these items, the Name caption 1
      /// on TransferData reads as first and last name.
      /// </summary>
      [XmlElement(Order = 8)]
      [Caption("Seznam FO", 1, ShortDoc = true)]
      [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) fizično  osebo", 0, Doc = true)]
      public TableTransferData FizicnaTransferData
      {
        get
        {
          return _fizicnaTransferData;
        }
        set
        {
          if (OnPropertyChanging("FizicnaTransferData", _fizicnaTransferData, value))
          {
            _fizicnaTransferData = value;
            OnPropertyChanged("FizicnaTransferData");
          }
        }
      } 
      private TableTransferData _fizicnaTransferData = new TableTransferData();

      /// <summary>
      /// Sub-kind 5.3, a transfer to one or more legal persons, who are listed in
      /// PravnaTransferData.
      /// </summary>
      [Caption("Vrsta obračuna 5.3", 1, ShortDoc = true)]
      [Caption("podjetja ali dela podjetja na drugo (druge) pravno osebo s podatki:", 0, Doc = true)]
      [XmlElement(Order = 9)]
      public bool IsTransferPravna 
      {
        get
        {
          return _isTransferPravna;
        }
        set
        {
          if (OnPropertyChanging("IsTransferPravna", _isTransferPravna, value))
          {
            _isTransferPravna = value;
            OnPropertyChanged("IsTransferPravna");
          }
        }
      }
      private bool _isTransferPravna;

      /// <summary>
      /// List of legal-person recipients, the last member of CompanyTransferData, at Order 10.
      /// </summary>
      [XmlElement(Order = 10)]
      [Caption("Seznam PO", 1, ShortDoc = true)]
      [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) pravno osebo - podatki", 0, Doc = true)]
      public TableTransferData PravnaTransferData
      {
        get
        {
          return _pravnaTransferData;
        }
        set
        {
          if (OnPropertyChanging("PravnaTransferData", _pravnaTransferData, value))
          {
            _pravnaTransferData = value;
            OnPropertyChanged("PravnaTransferData");
          }
        }
      } 
      private TableTransferData _pravnaTransferData = new TableTransferData();

    } //CompanyTransferData

    /// <summary>
    /// Details of kind 6, which hold only the start date of the compulsory settlement proceedings.
    /// </summary>
    [Caption("Obračun v postopku prisilne poravnave začete dne:", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class DebtEnforcementData : BaseClass
    {
      /// <summary>
      /// Nullable start date; null means no date has been entered.
      /// </summary>
      [Caption("Datum začetka postopka prisilne poravnave:", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      [XmlElement(Order = 0)]
      public System.DateTime? DebtEnforcementStartDate
      {
        get
        {
          return _debtEnforcementStartDate;
        }
        set
        {
          if (OnPropertyChanging("DebtEnforcementStartDate", _debtEnforcementStartDate, value))
          {
            _debtEnforcementStartDate = value;
            OnPropertyChanged("DebtEnforcementStartDate");
          }
        }
      } 
      private System.DateTime? _debtEnforcementStartDate;

    } //DebtEnforcementData

    /// <summary>
    /// Details of kind 7, which hold only the date of removal from the business register.
    /// </summary>
    [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class AfterTerminationData : BaseClass
    {
      /// <summary>
      /// The Doc caption labels this value the removal date, and the ShortDoc caption ties it to
      /// kind 7.
      /// </summary>
      [Caption("Vrsta obračuna 7. - datum", 1, ShortDoc = true)]
      [Caption("Datum izbrisa iz Poslovnega registra", 0, Doc = true)]
      [XmlElement(Order = 0)]
      public System.DateTime? AfterTerminationDate
      {
        get
        {
          return _afterTerminationDate;
        }
        set
        {
          if (OnPropertyChanging("AfterTerminationDate", _afterTerminationDate, value))
          {
            _afterTerminationDate = value;
            OnPropertyChanged("AfterTerminationDate");
          }
        }
      } 
      private System.DateTime? _afterTerminationDate;

    } //AfterTerminationData




    /// <summary>
    /// List of transfer recipients, used by CompanyTransferData for the 5.2 and 5.3 lists.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableTransferData : BaseList<TransferData>
    { }

    /// <summary>
    /// Recipient record: name, address and tax number, in that XML order. It is used singly in the
    /// 4.1, 4.2 and 5.1 details and as a list item in 5.2 and 5.3.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TransferData : BaseClass
    {
      /// <summary>
      /// Recipient name. Caption 0 is the label for an entity, and caption 1 the
      /// first-and-last-name label for a person.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
      [Caption("Ime in Priimek:", 1)]
      [Format(FormatTypeEnum.String)]
      public string Name
      {
        get
        {
          return _name;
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
      private string _name;

      /// <summary>
      /// Recipient address as one free-text field.
      /// </summary>
      [XmlElement(Order = 1)]
      [Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.String)]
      public string Address
      {
        get
        {
          return _address;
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
      private string _address;

      /// <summary>
      /// Tax number, the only member in this file with Format type TaxNO. The setter stores
      /// whatever string it is given.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.TaxNo)]
      public string TaxNumber
      {
        get
        {
          return _taxNumber;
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
      private string _taxNumber;
    } //TransferData

    /// <summary>
    /// Section VII, a notice of a change in how the base will be set in the next return. It is held
    /// by the root MannerChange at Order 124.
    /// </summary>
    [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM OBRAČUNU", 0, Doc = true, ShortDoc = true)]
    [XmlType(AnonymousType = true)]
    public class MannerChangeData : BaseClass
    {
      /// <summary>
      /// VII.A, a notice of a switch to actual revenue with standardized expenses.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("VII.A Priglašam ugotavljanje davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true)]
      [Caption("Priglasitev ugotavljanje davčne osnove na podlagi normiranih odhodkov", 1, ShortDoc = true)]
      public bool IsNormNextYear
      {
        get
        {
          return _isNormNextYear;
        }
        set
        {
          if (OnPropertyChanging("IsNormNextYear", _isNormNextYear, value))
          {
            _isNormNextYear = value;
            OnPropertyChanged("IsNormNextYear");
          }
        }
      }
      private bool _isNormNextYear;

      /// <summary>
      /// VII.B, a notice ending that method. It and IsNormNextYear are separate flags, and nothing
      /// in this class stops both being true. Both its captions, 0 and 1, carry ShortDoc.
      /// </summary>
      [XmlElement(Order = 1)]
      [Caption("VII.B Obveščam o prenehanju ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true, ShortDoc = true)]
      [Caption("Obvestilo o prenehanju ugotavljanje davčne osnove na podlagi normiranih odhodkov", 1, ShortDoc = true)]
      public bool IsNotNormNextYear
      {
        get
        {
          return _isNotNormNextYear;
        }
        set
        {
          if (OnPropertyChanging("IsNotNormNextYear", _isNotNormNextYear, value))
          {
            _isNotNormNextYear = value;
            OnPropertyChanged("IsNotNormNextYear");
          }
        }
      }
      private bool _isNotNormNextYear;
    } //MannerChangeData

    #region Properties
    /// <summary>
    /// Za obdobje od (datum od kdaj se obdavčuje dejavnost)
    /// </summary>
    [XmlElement(Order = 0)]
    [Caption("Za obdobje od", 0)]
    [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
    public System.DateTime? PeriodStart
    {
      // Start of the period covered. It is nullable, so an unset start is null, and its Format
      // marks it Required. No code here checks it against PeriodEnd.
      get
      {
        return _periodStart;
      }
      set
      {
        // Root properties use the same guarded setter as the nested classes. XmlSerializer assigns
        // values read from XML through these setters, so loading a return calls OnPropertyChanging
        // for every element present.
        if (OnPropertyChanging("PeriodStart", _periodStart, value))
        {
          _periodStart = value;
          OnPropertyChanged("PeriodStart");
        }
      }
    } 
    private System.DateTime? _periodStart;

    /// <summary>
    /// Do (datum do kdaj se obdavčuje dejavnost)
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("do", 0)]
    [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
    public System.DateTime? PeriodEnd
    {
      // End of the period covered. It is also nullable and marked Required in Format.
      get
      {
        return _periodEnd;
      }
      set
      {
        if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
        {
          _periodEnd = value;
          OnPropertyChanged("PeriodEnd");
        }
      }
    } 
    private System.DateTime? _periodEnd;

    /// <summary>
    /// Vrsta Odhodkov
    /// </summary>
    [XmlElement(Order = 2)]
    [Caption("NAČIN UGOTAVLJANJA DAVČNE OSNOVE od dohodka iz dejavnosti v obdobju, za katerega se predlaga obračun:", 0, Doc = true, ShortDoc = true)]
    [Caption("I.", 1)]
    public VrstaOdhodkovEnum VrstaOdhodkov
    {
      // Section I, how the tax base is determined. The field starts at Dejanski, value 0, so a new
      // return reads as actual revenue and expenses until set. By their captions, Att01d is the
      // schedule for Dejanski and Att01n for Normirani, and NormRate feeds the Normirani labels,
      // but nothing here ties this choice to those members.
      get
      {
        return _vrstaOdhodkov;
      }
      set
      {
        if (OnPropertyChanging("VrstaOdhodkov", _vrstaOdhodkov, value))
        {
          _vrstaOdhodkov = value;
          OnPropertyChanged("VrstaOdhodkov");
        }
      }
    } 
    private VrstaOdhodkovEnum _vrstaOdhodkov;


    /// <summary>
    /// Written to XML by member name, so the XML holds Dejanski or Normirani and renaming a member
    /// changes the output. The numeric values 0 and 1 matter to code that compares or stores them
    /// as numbers.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum VrstaOdhodkovEnum
    {
      /// <summary>
      /// D – Dejanski: na podlagi dejanskih prihodkov in dejanskih odhodkov
      /// </summary>
      [Caption("D – Dejanski: na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, Doc = true, ShortDoc = true)]
      [Caption("D", 1, ShortDoc = true)]
      [Caption("Dejanski", 2, ShortDoc = true)]
      Dejanski=0,


      /// <summary>
      /// N – Normirani: na podlagi dejanskih prihodkov in normiranih odhodkov
      /// </summary>
      [Caption("N – Normirani: na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true, ShortDoc = true)]
      [Caption("N", 1, ShortDoc = true)]
      [Caption("Normirani", 2, ShortDoc = true)]
      Normirani = 1
    } //VrstaOdhodkovEnum


    /// <summary>
    /// II. OSNOVNI PODATKI O ZAVEZANCU
    /// </summary>
    [XmlElement(Order = 3)]
    [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 1, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.Object, Required = true)]
    public TaxSubjectExtData TaxSubjectExt //II.
    {
      // Section II extension data. It is marked Required in Format and created with the return, so
      // it is never null unless a caller assigns null.
      get
      {
        return _taxSubjectExt;
      }
      set
      {
        if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
        {
          _taxSubjectExt = value;
          OnPropertyChanged("TaxSubjectExt");
        }
      }
    } //TaxSubjectExt

    /// <summary>
    /// Initialized here, so a return read from XML that lacks section II keeps this empty instance
    /// and not null.
    /// </summary>
    private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();


    /// <summary>
    /// Table ActivitySlo 
    /// </summary>
    [XmlArray(Order = 4)]
    [Caption("Dodatne dejavnosti v Sloveniji:", 0, Doc = true)]
    [Caption("Dodatne dejavnosti v Slo.: ", 1, ShortDoc = true)]
    public TableActivitySlo ActivitySlo
    {
      // Additional domestic sites. XmlArray at Order 4 writes one ActivitySlo wrapper element
      // around the site items, and because the field starts non-null, an empty wrapper is written
      // even when there are no sites.
      get
      {
        return _activitySlo;
      }
      set
      {
        if (OnPropertyChanging("ActivitySlo", _activitySlo, value))
        {
          _activitySlo = value;
          OnPropertyChanged("ActivitySlo");
        }
      }
    } //ActivitySlo
    private TableActivitySlo _activitySlo = new TableActivitySlo();

    /// <summary>
    /// Table ActivityForeign
    /// </summary>
    [XmlArray(Order = 5)]
    [Caption("Dodatne dejavnosti v tuj.: ", 1, ShortDoc = true)]
    [Caption("Dodatne dejavnosti v tujini:", 0, Doc =true)]
    public TableActivityForeign ActivityForeign
    {
      // Additional sites abroad, also an XmlArray, at Order 5, right after the domestic list.
      get
      {
        return _activityForeign;
      }
      set
      {
        if (OnPropertyChanging("ActivityForeign", _activityForeign, value))
        {
          _activityForeign = value;
          OnPropertyChanged("ActivityForeign");
        }
      }
    } //ActivityForeign
    private TableActivityForeign _activityForeign = new TableActivityForeign();



    /// <summary>
    /// Bookkeeping system. Members are numbered 1 to 3 and none has the value 0, yet an unset
    /// AccountingType holds 0. XmlSerializer throws when asked to write an enum value that names no
    /// member, so a return must have AccountingType set before it is serialized.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum AccountingTypeEnum
    {
      [Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
      SingleEntry=1,
      [Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
      DoubleEntry=2,
      [Caption("Evidence", 0, Doc = true, ShortDoc = true)]
      Records=3
    } //AccountingTypeEnum

    /// <summary>
    /// Accounting Type
    /// </summary>
    [XmlElement(Order = 6)]
    [Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
    public AccountingTypeEnum AccountingType
    {
      // System used to keep the books, at Order 6. See AccountingTypeEnum for why it must be set
      // before the XML is written.
      get
      {
        return _accountingType;
      }
      set
      {
        if (OnPropertyChanging("AccountingType", _accountingType, value))
        {
          _accountingType = value;
          OnPropertyChanged("AccountingType");
        }
      }
    } //AccountingType
    private AccountingTypeEnum _accountingType;

    /// <summary>
    /// SocialSecurityType1
    /// </summary>
    [XmlElement(Order = 7)]
    [Caption("iz naslova opravljanja dejavnosti", 0)]
    [Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
    [Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
    [Caption("Vrsta obveznega socialnega zavarovanja (Ustrezno označite in vpišite):", 3)]
    public bool SocialSecurityType1
    {
      // First kind of compulsory social insurance, arising from carrying on the activity. Its
      // amount is SocialSecurityType1Amount, at the next Order. The four kinds are separate flags,
      // so several may be set at once.
      get
      {
        return _socialSecurityType1;
      }
      set
      {
        if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value))
        {
          _socialSecurityType1 = value;
          OnPropertyChanged("SocialSecurityType1");
        }
      }
    } //SocialSecurityType1
    private bool _socialSecurityType1;

    /// <summary>
    /// SocialSecurityType1Amount
    /// </summary>
    [XmlElement(Order = 8)]
    [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
    [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
    [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    public System.Nullable<decimal> SocialSecurityType1Amount
    {
      // Contributions charged this business year for kind 1. The value is nullable, so a missing
      // amount is null and not zero.
      get
      {
        return _socialSecurityType1Amount;
      }
      set
      {
        // RoundUp runs before OnPropertyChanging, so the check compares the old value with the
        // rounded one, and the rounded value is what gets stored and announced. A value that
        // rounds to the current amount still goes through OnPropertyChanging. The name passed to
        // RoundUp is the same literal as the notification name.
        value = RoundUp(value, "SocialSecurityType1Amount");
        if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
        {
          _socialSecurityType1Amount = value;
          OnPropertyChanged("SocialSecurityType1Amount");
        }
      }
    } //SocialSecurityType1Amount
    private System.Nullable<decimal> _socialSecurityType1Amount;

    /// <summary>
    /// SocialSecurityType2
    /// </summary>
    [XmlElement(Order = 9)]
    [Caption("iz delovnega razmerja,", 0)]
    [Caption("Soc.zav.iz del.razm.", 2, ShortDoc = true)]
    [Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true)]
    public bool SocialSecurityType2
    {
      // Second kind, insurance from employment. It is a flag only, with no amount or country.
      get
      {
        return _socialSecurityType2;
      }
      set
      {
        if (OnPropertyChanging("SocialSecurityType2", _socialSecurityType2, value))
        {
          _socialSecurityType2 = value;
          OnPropertyChanged("SocialSecurityType2");
        }
      }
    } //SocialSecurityType2
    private bool _socialSecurityType2;

    /// <summary>
    /// SocialSecurityType3
    /// </summary>
    [XmlElement(Order = 10)]
    [Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
    [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
    [Caption("Soc.z.-56. čl.", 2, ShortDoc = true)]
    public bool SocialSecurityType3
    {
      // Third kind, contributions paid under the provision the caption cites.
      // SocialSecurityType3Country and SocialSecurityType3Amount follow it at Orders 11 and 12.
      get
      {
        return _socialSecurityType3;
      }
      set
      {
        if (OnPropertyChanging("SocialSecurityType3", _socialSecurityType3, value))
        {
          _socialSecurityType3 = value;
          OnPropertyChanged("SocialSecurityType3");
        }
      }
    } //SocialSecurityType3
    private bool _socialSecurityType3;

    /// <summary>
    /// SocialSecurityType3Country
    /// </summary>
    [XmlElement(Order = 11)]
    [Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
    [Format(FormatTypeEnum.String)]
    public string SocialSecurityType3Country
    {
      // Country of the fund that receives the third kind's contributions, as free text with no
      // length limit.
      get
      {
        return _socialSecurityType3Country;
      }
      set
      {
        if (OnPropertyChanging("SocialSecurityType3Country", _socialSecurityType3Country, value))
        {
          _socialSecurityType3Country = value;
          OnPropertyChanged("SocialSecurityType3Country");
        }
      }
    } //SocialSecurityType3Country
    private string _socialSecurityType3Country;

    /// <summary>
    /// SocialSecurityType3Amount
    /// </summary>
    [XmlElement(Order = 12)]
    [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
    [Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
    [Caption("; višina prispevkov", 3)]
    [Format(FormatTypeEnum.Currency)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
    public System.Nullable<decimal> SocialSecurityType3Amount
    {
      // Amount of the third kind's contributions for this business year. It is nullable and
      // rounded on set.
      get
      {
        return _socialSecurityType3Amount;
      }
      set
      {
        // Same round-then-check order as SocialSecurityType1Amount, with this property's name
        // passed to RoundUp.
        value = RoundUp(value, "SocialSecurityType3Amount");//Rounding
        if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
        {
          _socialSecurityType3Amount = value;
          OnPropertyChanged("SocialSecurityType3Amount");
        }
      }
    } //SocialSecurityType3Amount
    private System.Nullable<decimal> _socialSecurityType3Amount;

    /// <summary>
    /// SocialSecurityType4
    /// </summary>
    [XmlElement(Order = 13)]
    [Caption("Druge vrste soc.zav.", 2, ShortDoc = true)]
    [Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
    [Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true)]
    public bool SocialSecurityType4
    {
      // Fourth kind, other compulsory insurance. It is a bare flag with no amount.
      get
      {
        return _socialSecurityType4;
      }
      set
      {
        if (OnPropertyChanging("SocialSecurityType4", _socialSecurityType4, value))
        {
          _socialSecurityType4 = value;
          OnPropertyChanged("SocialSecurityType4");
        }
      }
    } //SocialSecurityType4
    private bool _socialSecurityType4;

    /// <summary>
    /// BenefitType1
    /// </summary>
    [XmlElement(Order = 14)]
    [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
    [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
    [Caption("III.", 9)]
    [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
    [Caption("III. UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
    [Caption(")", 6)]
    [Caption("nimam sklenjenega delovnega razmerja in", 7)]
    [Caption("v višini 15 odstotkov prihodkov.", 8)]
    [Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
    [Caption("III.A", 10)]
    public bool BenefitType1
    {
      // Section III.A claim for the cultural field: per its captions, a 15 percent reduction of
      // the base for a resident who is self-employed in culture. The statement text is split over
      // several numbered captions, with "(navedite:" marking where the occupation and the register
      // entry are written. Caption number 4 appears twice, once ShortDoc and once Doc.
      get
      {
        return _benefitType1;
      }
      set
      {
        if (OnPropertyChanging("BenefitType1", _benefitType1, value))
        {
          _benefitType1 = value;
          OnPropertyChanged("BenefitType1");
        }
      }
    } //BenefitType1
    private bool _benefitType1;

    /// <summary>
    /// BenefitType1Occupation
    /// </summary>
    [XmlElement(Order = 15)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType1Occupation
    {
      // Occupation named for the cultural III.A claim. Format caps it at 75 characters, though the
      // setter stores any length.
      get
      {
        return _benefitType1Occupation;
      }
      set
      {
        if (OnPropertyChanging("BenefitType1Occupation", _benefitType1Occupation, value))
        {
          _benefitType1Occupation = value;
          OnPropertyChanged("BenefitType1Occupation");
        }
      }
    } //BenefitType1Occupation
    private string _benefitType1Occupation;

    /// <summary>
    /// BenefitType1Evidence
    /// </summary>
    [XmlElement(Order = 16)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType1Evidence
    {
      // Register entry for the cultural III.A claim, also capped at 75 characters in Format.
      get
      {
        return _benefitType1Evidence;
      }
      set
      {
        if (OnPropertyChanging("BenefitType1Evidence", _benefitType1Evidence, value))
        {
          _benefitType1Evidence = value;
          OnPropertyChanged("BenefitType1Evidence");
        }
      }
    } //BenefitType1Evidence
    private string _benefitType1Evidence;

    /// <summary>
    /// BenefitType2
    /// </summary>
    [XmlElement(Order = 17)]
    [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
    [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
    [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
    [Caption("), nimam sklenjenega delovnega ", 2)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
    [Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
    public bool BenefitType2
    {
      // III.A claim for journalists. Per the captions, the taxpayer is a resident independent
      // journalist entered in the register, with no employment and no other activity. The text is
      // split over captions 0 to 5.
      get
      {
        return _benefitType2;
      }
      set
      {
        if (OnPropertyChanging("BenefitType2", _benefitType2, value))
        {
          _benefitType2 = value;
          OnPropertyChanged("BenefitType2");
        }
      }
    } //BenefitType2
    private bool _benefitType2;

    /// <summary>
    /// BenefitType2Occupation
    /// </summary>
    [XmlElement(Order = 18)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType2Occupation
    {
      // Journalist occupation, capped at 75 characters in Format.
      get
      {
        return _benefitType2Occupation;
      }
      set
      {
        if (OnPropertyChanging("BenefitType2Occupation", _benefitType2Occupation, value))
        {
          _benefitType2Occupation = value;
          OnPropertyChanged("BenefitType2Occupation");
        }
      }
    } //BenefitType2Occupation
    private string _benefitType2Occupation;

    /// <summary>
    /// BenefitType2Evidence
    /// </summary>
    [XmlElement(Order = 19)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType2Evidence
    {
      // Journalists' register entry, capped at 75 characters in Format.
      get
      {
        return _benefitType2Evidence;
      }
      set
      {
        if (OnPropertyChanging("BenefitType2Evidence", _benefitType2Evidence, value))
        {
          _benefitType2Evidence = value;
          OnPropertyChanged("BenefitType2Evidence");
        }
      }
    } //BenefitType2Evidence
    private string _benefitType2Evidence;

    /// <summary>
    /// BenefitType4
    /// </summary>
    [XmlElement(Order = 20)]
    [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
    [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedite:", 0)]
    [Caption("in sem vpisan v razvid poklicnih športnikov (navedite:", 1)]
    [Caption("), nimam sklenjenega delovnega", 2)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic in sem vpisan v razvid poklicnih športnikov, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
    [Caption("Ug.po ZDoh-2 - šport.", 4, ShortDoc = true)]
    public bool BenefitType4
    {
      // III.A claim for athletes. It sits at Order 20, before BenefitType3 at Order 23, so the XML
      // runs 1, 2, 4, 3: the Order, not the digit in the name, sets the position.
      get
      {
        return _benefitType4;
      }
      set
      {
        if (OnPropertyChanging("BenefitType4", _benefitType4, value))
        {
          _benefitType4 = value;
          OnPropertyChanged("BenefitType4");
        }
      }
    } //BenefitType4
    private bool _benefitType4;

    /// <summary>
    /// BenefitType4Occupation
    /// </summary>
    [XmlElement(Order = 21)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, šport. - poklic", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType4Occupation
    {
      // Sport occupation, capped at 75 characters in Format.
      get
      {
        return _benefitType4Occupation;
      }
      set
      {
        if (OnPropertyChanging("BenefitType4Occupation", _benefitType4Occupation, value))
        {
          _benefitType4Occupation = value;
          OnPropertyChanged("BenefitType4Occupation");
        }
      }
    } //BenefitType4Occupation
    private string _benefitType4Occupation;

    /// <summary>
    /// BenefitType4Evidence
    /// </summary>
    [XmlElement(Order = 22)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", 0, Doc = true)]
    [Caption("Ug.po ZDoh-2, šport. - razvid", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 75)]
    public string BenefitType4Evidence
    {
      // Athletes' register entry, capped at 75 characters in Format; the last member of the III.A
      // group.
      get
      {
        return _benefitType4Evidence;
      }
      set
      {
        if (OnPropertyChanging("BenefitType4Evidence", _benefitType4Evidence, value))
        {
          _benefitType4Evidence = value;
          OnPropertyChanged("BenefitType4Evidence");
        }
      }
    } //BenefitType4Evidence
    private string _benefitType4Evidence;

    /// <summary>
    /// BenefitType3
    /// </summary>
    [XmlElement(Order = 23)]
    [Caption("III.B", 3)]
    [Caption("Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
    [Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
    public bool BenefitType3
    {
      // III.B statement that the treatment under the provision the caption cites was claimed in
      // the last five years. It is a flag with no further data.
      get
      {
        return _benefitType3;
      }
      set
      {
        if (OnPropertyChanging("BenefitType3", _benefitType3, value))
        {
          _benefitType3 = value;
          OnPropertyChanged("BenefitType3");
        }
      }
    } //BenefitType3
    private bool _benefitType3;


    /// <summary>
    /// AssessmentOfTaxStatus
    /// </summary>
    [XmlElement(Order = 24)]
    [Caption("IV", 2)]
    [Caption("IV. PODATKI O VRSTI OBRAČUNA (ustrezno označite)", 0, Doc = true)]
    [Caption("Podatki o vrsti obračuna", 1, ShortDoc = true)]
    [Format(FormatTypeEnum.Object, Required = true)]
    public AssessmentOfTaxStatusData AssessmentOfTaxStatus
    {
      // Section IV, the kind of return. It is marked Required and created with the return.
      get
      {
        return _assessmentOfTaxStatus;
      }
      set
      {
        if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value))
        {
          _assessmentOfTaxStatus = value;
          OnPropertyChanged("AssessmentOfTaxStatus");
        }
      }
    } //AssessmentOfTaxStatus
    /// <summary>
    /// The details objects inside are created in advance too, so the whole kind-of-return tree
    /// exists from construction.
    /// </summary>
    private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();

    /// <summary>
    /// Read-only label text, computed from NormRate on every read. XmlIgnore keeps it out of the
    /// XML.
    /// </summary>
    [XmlIgnore]
    public string Naziv500
    {
      get
      {
        // NormRate is treated as a percentage and divided by 100, and null becomes 0. With
        // NormRate 80 the fraction is 0.8, and it is concatenated into the label text using the
        // current culture's number format, so a comma appears under a culture that uses one. With
        // NormRate null the label ends "(4 x 0)".
        return "DAVČNO PRIZNANI ODHODKI (4 x "+((NormRate ?? 0) / 100) + ")";
      }
    }
    /// <summary>
    /// Second read-only label computed from NormRate, also kept out of the XML.
    /// </summary>
    [XmlIgnore]
    public string Naziv530
    {
      get
      {
        // Puts the same fraction into the formula text as a subtraction from 1. With NormRate 80
        // the text ends "(1-0.8))", leaving the subtraction for the reader; with NormRate null it
        // ends "(1-0))".
        return "Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj ((11.1 + 11.3) x (1-" + ((NormRate ?? 0) / 100) + "))";
      }
    }


    /// <summary>
    /// Standardized-expense rate, at Order 25. The next root element, MannerChange, is at Order
    /// 124. Gaps are allowed because only the relative order counts, so new root members can take
    /// numbers in between.
    /// </summary>
    [XmlElement(Order = 25)]
    [Format(FormatTypeEnum.PositivePercent)]
    [Caption("Stopnja normiranih stroškov", 0, Doc = true, ShortDoc = true)]
    public decimal? NormRate
    {
      get
      {
        return _normRate;
      }
      set
      {
        // Rounded before the change check, like the money amounts. Only this setter writes the
        // field, so Naziv500 and Naziv530 always see the rounded rate.
        value = RoundUp(value, "NormRate");//Rounding
        if (OnPropertyChanging("NormRate", _normRate, value))
        {
          _normRate = value;
          OnPropertyChanged("NormRate");
        }
      }
    } //NormRate
    private decimal? _normRate;

    /// <summary>
    /// MannerChange
    /// </summary>
    [XmlElement(Order = 124)]
    [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM OBRAČUNU", 0, Doc = true)]
    [Caption("Sprememba načina ugotavljanja osnove", 1, ShortDoc = true)]
    [Caption("VII", 2)]
    [Format(FormatTypeEnum.Object, Required = true)]
    public MannerChangeData MannerChange
    {
      // Section VII, at Order 124, marked Required and created with the return.
      get
      {
        return _mannerChange;
      }
      set
      {
        if (OnPropertyChanging("MannerChange", _mannerChange, value))
        {
          _mannerChange = value;
          OnPropertyChanged("MannerChange");
        }
      }
    } //MannerChange
    private MannerChangeData _mannerChange = new MannerChangeData();



    /// <summary>
    /// EnclosedAttDradetro
    /// </summary>
    [XmlElement(Order = 125)]
    [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAttDradetro
    {
      // Flag that the attachment in AttDradetro is included. It and AttDradetro are independent, as is
      // every Enclosed flag from its schedule.
      get
      {
        return _enclosedAttDradetro;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
        {
          _enclosedAttDradetro = value;
          OnPropertyChanged("EnclosedAttDradetro");
        }
      }
    } //EnclosedAttDradetro
    private bool _enclosedAttDradetro;

    /// <summary>
    /// AttDradetro
    /// </summary>
    [XmlElement(Order = 126)]
    [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
    [Format(FormatTypeEnum.Object)]
    public object AttDradetro
    {
      // Attachment typed as object, with Format Binary. XmlSerializer writes an object member with
      // an xsi:type attribute naming its runtime type, so only types the serializer knows, such as
      // a byte array, can be stored here without a serialization error.
      get
      {
        return _attDradetro;
      }
      set
      {
        if (OnPropertyChanging("AttDradetro", _attDradetro, value))
        {
          _attDradetro = value;
          OnPropertyChanged("AttDradetro");
        }
      }
    } //AttDradetro
    private object _attDradetro;

    /// <summary>
    /// StatementSendToDradetro
    /// </summary>
    [XmlElement(Order = 127)]
    [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
    [Caption("IZJAVA:", 1)]
    public bool StatementSendToDradetro
    {
      // Per its caption, a statement that schedules 3 and 4 are not attached because their data
      // was already submitted to the agency the caption names. Nothing here clears EnclosedAtt03
      // or EnclosedAtt04 when it is set.
      get
      {
        return _statementSendToDradetro;
      }
      set
      {
        if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
        {
          _statementSendToDradetro = value;
          OnPropertyChanged("StatementSendToDradetro");
        }
      }
    } //StatementSendToDradetro
    private bool _statementSendToDradetro;

    /// <summary>
    /// EnclosedAtt01d
    /// </summary>
    [XmlElement(Order = 128)]
    [Caption("PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 1)]
    [Caption("Izpolnjena PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAtt01d
    {
      // Flag for schedule 1, section V, the actual-revenue calculation. Att01d, at Order 129,
      // holds the schedule itself.
      get
      {
        return _enclosedAtt01d;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt01d", _enclosedAtt01d, value))
        {
          _enclosedAtt01d = value;
          OnPropertyChanged("EnclosedAtt01d");
        }
      }
    } //EnclosedAtt01d
    private bool _enclosedAtt01d;

    /// <summary>
    /// Att01d
    /// </summary>
    [XmlElement(Order = 129)]
    [Caption("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0)]
    public Att01d Att01d
    {
      // Property and type share the name Att01d, which C# allows; inside this class, the name in
      // new Att01d() resolves to the type. The schedule properties have at most a form caption and
      // no Format.
      get
      {
        return _att01d;
      }
      set
      {
        // Plain assignment: unlike the Enclosed flags, replacing a schedule calls neither
        // OnPropertyChanging nor OnPropertyChanged, so listeners see no change. A null value is
        // stored as given.
        _att01d = value;
      }
    } //Att01d
    /// <summary>
    /// Created with the return, so an unused schedule is present. Being non-null, it is written to
    /// the XML even while its Enclosed flag is false.
    /// </summary>
    private Att01d _att01d = new Att01d();

    /// <summary>
    /// EnclosedAtt01n
    /// </summary>
    [XmlElement(Order = 130)]
    [Caption("Izpolnjena PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 1)]
    public bool EnclosedAtt01n
    {
      // Flag for schedule 1, section VI, the standardized calculation; it pairs with Att01n.
      get
      {
        return _enclosedAtt01n;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt01n", _enclosedAtt01n, value))
        {
          _enclosedAtt01n = value;
          OnPropertyChanged("EnclosedAtt01n");
        }
      }
    } //EnclosedAtt01n
    private bool _enclosedAtt01n;

    /// <summary>
    /// Att01n
    /// </summary>
    [XmlElement(Order = 131)]
    [Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0)]
    public Att01n Att01n
    {
      // Schedule for the Normirani method; see VrstaOdhodkov.
      get
      {
        return _att01n;
      }
      set
      {
        // Same plain assignment as Att01d, with no notifications.
        _att01n = value;
      }
    } //Att01n
    private Att01n _att01n = new Att01n();



    /// <summary>
    /// EnclosedAtt03
    /// </summary>
    [XmlElement(Order = 132)]
    [Caption("PRILOGA 3: Bilanca stanja", 1)]
    [Caption("Priložena priloga 3", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAtt03
    {
      // Flag for schedule 3, the balance sheet. It and EnclosedAtt04 are the pair that
      // StatementSendToDradetro refers to.
      get
      {
        return _enclosedAtt03;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt03", _enclosedAtt03, value))
        {
          _enclosedAtt03 = value;
          OnPropertyChanged("EnclosedAtt03");
        }
      }
    } //EnclosedAtt03
    private bool _enclosedAtt03;

    /// <summary>
    /// Att03
    /// </summary>
    [XmlElement(Order = 133)]
    public Att03 Att03
    {
      // Balance-sheet schedule. It has no caption of its own; the labels are on EnclosedAtt03.
      get
      {
        return _att03;
      }
      set
      {
        _att03 = value;
      }
    } //Att03
    private Att03 _att03 = new Att03();

    /// <summary>
    /// EnclosedAtt04
    /// </summary>
    [XmlElement(Order = 134)]
    [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
    public bool EnclosedAtt04
    {
      // Flag for schedule 4, the income statement.
      get
      {
        return _enclosedAtt04;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
        {
          _enclosedAtt04 = value;
          OnPropertyChanged("EnclosedAtt04");
        }
      }
    } //EnclosedAtt04
    private bool _enclosedAtt04;

    /// <summary>
    /// Att04
    /// </summary>
    [XmlElement(Order = 135)]
    public Att04 Att04
    {
      // Income-statement schedule, at Order 135.
      get
      {
        return _att04;
      }
      set
      {
        _att04 = value;
      }
    } //Att04
    private Att04 _att04 = new Att04();

    /// <summary>
    /// EnclosedAtt05
    /// </summary>
    [XmlElement(Order = 136)]
    [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
    public bool EnclosedAtt05
    {
      // Flag for schedule 5, which per its caption covers income exempted under double-taxation
      // treaties.
      get
      {
        return _enclosedAtt05;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
        {
          _enclosedAtt05 = value;
          OnPropertyChanged("EnclosedAtt05");
        }
      }
    } //EnclosedAtt05
    private bool _enclosedAtt05;

    /// <summary>
    /// Att05
    /// </summary>
    [XmlElement(Order = 137)]
    public Att05 Att05
    {
      // Schedule 5 itself, set without notification.
      get
      {
        return _att05;
      }
      set
      {
        _att05 = value;
      }
    } //Att05
    private Att05 _att05 = new Att05();

    /// <summary>
    /// EnclosedAtt06
    /// </summary>
    [XmlElement(Order = 138)]
    [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
    [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAtt06
    {
      // Flag for schedule 6, covering of tax loss.
      get
      {
        return _enclosedAtt06;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value))
        {
          _enclosedAtt06 = value;
          OnPropertyChanged("EnclosedAtt06");
        }
      }
    } //EnclosedAtt06
    private bool _enclosedAtt06;

    /// <summary>
    /// Att06
    /// </summary>
    [XmlElement(Order = 139)]
    public Att06 Att06
    {
      // Schedule 6, the last before the Order numbering skips from 139 to 142.
      get
      {
        return _att06;
      }
      set
      {
        _att06 = value;
      }
    } //Att06
    private Att06 _att06 = new Att06();






    /// <summary>
    /// EnclosedAtt07a
    /// </summary>
    [XmlElement(Order = 142)]
    [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 7a: PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", 1)]
    public bool EnclosedAtt07a
    {
      // Flag for schedule 7a, the investment relief, at Order 142, after the gap.
      get
      {
        return _enclosedAtt07a;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
        {
          _enclosedAtt07a = value;
          OnPropertyChanged("EnclosedAtt07a");
        }
      }
    } //EnclosedAtt07a
    private bool _enclosedAtt07a;

    /// <summary>
    /// Att07a
    /// </summary>
    [XmlElement(Order = 143)]
    public Att07a Att07a
    {
      // Schedule 7a, set by plain assignment.
      get
      {
        return _att07a;
      }
      set
      {
        _att07a = value;
      }
    } //Att07a
    private Att07a _att07a = new Att07a();

    /// <summary>
    /// EnclosedAtt08a
    /// </summary>
    [XmlElement(Order = 144)]
    [Caption("Priložena priloga 8a", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 8a: PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 61. členu ZDoh-2 (po 1. 1. 2012))", 1)]
    public bool EnclosedAtt08a
    {
      // Flag for schedule 8a, the research-and-development relief.
      get
      {
        return _enclosedAtt08a;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt08a", _enclosedAtt08a, value))
        {
          _enclosedAtt08a = value;
          OnPropertyChanged("EnclosedAtt08a");
        }
      }
    } //EnclosedAtt08a
    private bool _enclosedAtt08a;

    /// <summary>
    /// Att08a
    /// </summary>
    [XmlElement(Order = 145)]
    public Att08a Att08a
    {
      // Schedule 8a.
      get
      {
        return _att08a;
      }
      set
      {
        _att08a = value;
      }
    } //Att08a
    private Att08a _att08a = new Att08a();

    /// <summary>
    /// EnclosedAtt08a1
    /// </summary>
    [XmlElement(Order = 146)]
    [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 1)]
    public bool EnclosedAtt08a1
    {
      // Flag for the rules form that goes with 8a; the form itself is Att08a1.
      get
      {
        return _enclosedAtt08a1;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt08a1", _enclosedAtt08a1, value))
        {
          _enclosedAtt08a1 = value;
          OnPropertyChanged("EnclosedAtt08a1");
        }
      }
    } //EnclosedAtt08a1
    private bool _enclosedAtt08a1;

    /// <summary>
    /// Att08a1
    /// </summary>
    [XmlElement(Order = 147)]
    public Att08a1 Att08a1
    {
      // Form for 8a, kept as a member of its own, separate from Att08a.
      get
      {
        return _att08a1;
      }
      set
      {
        _att08a1 = value;
      }
    } //Att08a1
    private Att08a1 _att08a1 = new Att08a1();

    /// <summary>
    /// EnclosedAtt08b
    /// </summary>
    [XmlElement(Order = 148)]
    [Caption("Priložena priloga 8b", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 8b: PODATKI V ZVEZI Z NEIZKORIŠČENIM DELOM REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 5. členu ZDoh-2J", 1)]
    public bool EnclosedAtt08b
    {
      // Flag for schedule 8b, the unused part of the regional research-and-development relief.
      get
      {
        return _enclosedAtt08b;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt08b", _enclosedAtt08b, value))
        {
          _enclosedAtt08b = value;
          OnPropertyChanged("EnclosedAtt08b");
        }
      }
    } //EnclosedAtt08b
    private bool _enclosedAtt08b;

    /// <summary>
    /// Att08b
    /// </summary>
    [XmlElement(Order = 149)]
    public Att08b Att08b
    {
      // Schedule 8b. After it, Order skips again, from 149 to 152.
      get
      {
        return _att08b;
      }
      set
      {
        _att08b = value;
      }
    } //Att08b
    private Att08b _att08b = new Att08b();



    /// <summary>
    /// EnclosedAtt09
    /// </summary>
    [XmlElement(Order = 152)]
    [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
    public bool EnclosedAtt09
    {
      // Flag for schedule 9, the employment relief.
      get
      {
        return _enclosedAtt09;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
        {
          _enclosedAtt09 = value;
          OnPropertyChanged("EnclosedAtt09");
        }
      }
    } //EnclosedAtt09
    private bool _enclosedAtt09;

    /// <summary>
    /// Att09
    /// </summary>
    [XmlElement(Order = 153)]
    public Att09 Att09
    {
      // Schedule 9.
      get
      {
        return _att09;
      }
      set
      {
        _att09 = value;
      }
    } //Att09
    private Att09 _att09 = new Att09();

    /// <summary>
    /// EnclosedAtt10
    /// </summary>
    [XmlElement(Order = 154)]
    [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
    public bool EnclosedAtt10
    {
      // Flag for schedule 10, donations.
      get
      {
        return _enclosedAtt10;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
        {
          _enclosedAtt10 = value;
          OnPropertyChanged("EnclosedAtt10");
        }
      }
    } //EnclosedAtt10
    private bool _enclosedAtt10;

    /// <summary>
    /// Att10
    /// </summary>
    [XmlElement(Order = 155)]
    public Att10 Att10
    {
      // Schedule 10.
      get
      {
        return _att10;
      }
      set
      {
        _att10 = value;
      }
    } //Att10
    private Att10 _att10 = new Att10();

    /// <summary>
    /// EnclosedAtt11
    /// </summary>
    [XmlElement(Order = 156)]
    [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
    public bool EnclosedAtt11
    {
      // Flag for schedule 11, the foreign-tax credit.
      get
      {
        return _enclosedAtt11;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
        {
          _enclosedAtt11 = value;
          OnPropertyChanged("EnclosedAtt11");
        }
      }
    } //EnclosedAtt11
    private bool _enclosedAtt11;

    /// <summary>
    /// Att11
    /// </summary>
    [XmlElement(Order = 157)]
    public Att11 Att11
    {
      // Schedule 11.
      get
      {
        return _att11;
      }
      set
      {
        _att11 = value;
      }
    } //Att11
    private Att11 _att11 = new Att11();

    /// <summary>
    /// EnclosedAtt12
    /// </summary>
    [XmlElement(Order = 158)]
    [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
    public bool EnclosedAtt12
    {
      // Flag for schedule 12, a tax increase after changes in the foreign-tax credit.
      get
      {
        return _enclosedAtt12;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
        {
          _enclosedAtt12 = value;
          OnPropertyChanged("EnclosedAtt12");
        }
      }
    } //EnclosedAtt12
    private bool _enclosedAtt12;

    /// <summary>
    /// Att12
    /// </summary>
    [XmlElement(Order = 159)]
    public Att12 Att12
    {
      // Schedule 12.
      get
      {
        return _att12;
      }
      set
      {
        _att12 = value;
      }
    } //Att12
    private Att12 _att12 = new Att12();

    /// <summary>
    /// EnclosedAtt13
    /// </summary>
    [XmlElement(Order = 160)]
    [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
    public bool EnclosedAtt13
    {
      // Flag for schedule 13, a notice of relief for dependants used when computing the advance.
      get
      {
        return _enclosedAtt13;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
        {
          _enclosedAtt13 = value;
          OnPropertyChanged("EnclosedAtt13");
        }
      }
    } //EnclosedAtt13
    private bool _enclosedAtt13;

    /// <summary>
    /// Att13
    /// </summary>
    [XmlElement(Order = 161)]
    public Att13 Att13
    {
      // Schedule 13.
      get
      {
        return _att13;
      }
      set
      {
        _att13 = value;
      }
    } //Att13
    private Att13 _att13 = new Att13();



    /// <summary>
    /// EnclosedAtt13a
    /// </summary>
    [XmlElement(Order = 162)]
    [Caption("Priložena priloga 13a", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
    public bool EnclosedAtt13a
    {
      // Flag for schedule 13a, the average advance rate for taxpayers under the provision its
      // caption cites.
      get
      {
        return _enclosedAtt13a;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt13a", _enclosedAtt13a, value))
        {
          _enclosedAtt13a = value;
          OnPropertyChanged("EnclosedAtt13a");
        }
      }
    } //EnclosedAtt13a
    private bool _enclosedAtt13a;

    /// <summary>
    /// Att13a
    /// </summary>
    [XmlElement(Order = 163)]
    public Att13a Att13a
    {
      // Schedule 13a.
      get
      {
        return _att13a;
      }
      set
      {
        _att13a = value;
      }
    } //Att13a
    private Att13a _att13a = new Att13a();

    /// <summary>
    /// EnclosedAtt14a
    /// </summary>
    [XmlElement(Order = 164)]
    [Caption("Priložena priloga 14a", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 14a: PODATKI O UČINKIH NA DAVČNO OBRAVNAVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 1)]
    public bool EnclosedAtt14a
    {
      // Flag for schedule 14a, the effects for a taxpayer who stops the activity. By caption it
      // fits the ending kinds in AssessmentOfTaxStatus, but nothing here links them.
      get
      {
        return _enclosedAtt14a;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt14a", _enclosedAtt14a, value))
        {
          _enclosedAtt14a = value;
          OnPropertyChanged("EnclosedAtt14a");
        }
      }
    } //EnclosedAtt14a
    private bool _enclosedAtt14a;

    /// <summary>
    /// Att14a
    /// </summary>
    [XmlElement(Order = 165)]
    public Att14a Att14a
    {
      // Schedule 14a.
      get
      {
        return _att14a;
      }
      set
      {
        _att14a = value;
      }
    } //Att14a
    private Att14a _att14a = new Att14a();

    /// <summary>
    /// EnclosedAtt14b
    /// </summary>
    [XmlElement(Order = 166)]
    [Caption("Priložena priloga 14b", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 14b: PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 1)]
    public bool EnclosedAtt14b
    {
      // Flag for schedule 14b, the effects on the base for a taxpayer who continues the activity.
      get
      {
        return _enclosedAtt14b;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt14b", _enclosedAtt14b, value))
        {
          _enclosedAtt14b = value;
          OnPropertyChanged("EnclosedAtt14b");
        }
      }
    } //EnclosedAtt14b
    private bool _enclosedAtt14b;

    /// <summary>
    /// Att14b
    /// </summary>
    [XmlElement(Order = 167)]
    public Att14b Att14b
    {
      // Schedule 14b.
      get
      {
        return _att14b;
      }
      set
      {
        _att14b = value;
      }
    } //Att14b
    private Att14b _att14b = new Att14b();

    /// <summary>
    /// EnclosedAtt15
    /// </summary>
    [XmlElement(Order = 168)]
    [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
    [Caption("PRILOGA 15: PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 1)]
    public bool EnclosedAtt15
    {
      // Flag for schedule 15, a notice of the standardized method for the next year. By caption it
      // matches MannerChange.IsNormNextYear, but the two are set separately.
      get
      {
        return _enclosedAtt15;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
        {
          _enclosedAtt15 = value;
          OnPropertyChanged("EnclosedAtt15");
        }
      }
    } //EnclosedAtt15
    private bool _enclosedAtt15;

    /// <summary>
    /// Att15
    /// </summary>
    [XmlElement(Order = 169)]
    public Att15 Att15
    {
      // Schedule 15.
      get
      {
        return _att15;
      }
      set
      {
        _att15 = value;
      }
    } //Att15
    private Att15 _att15 = new Att15();

    /// <summary>
    /// EnclosedAttPomur1
    /// </summary>
    [XmlElement(Order = 170)]
    [Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR1", 0, Doc = true, ShortDoc = true)]
    [Caption("ZRPPR1015 - Priloga 1", 1)]
    public bool EnclosedAttPomur1
    {
      // Its Doc caption says this attachment may no longer be used and points to AttZSRR1 instead.
      // The flag and AttPomur1 are still members, so their elements are still read and written.
      get
      {
        return _enclosedAttPomur1;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value))
        {
          _enclosedAttPomur1 = value;
          OnPropertyChanged("EnclosedAttPomur1");
        }
      }
    } //EnclosedAttPomur1
    private bool _enclosedAttPomur1;

    /// <summary>
    /// AttPomur1
    /// </summary>
    [XmlElement(Order = 171)]
    public AttPomur1 AttPomur1
    {
      // Schedule for Pomur1. It is non-null by default, so its element is still written.
      get
      {
        return _attPomur1;
      }
      set
      {
        _attPomur1 = value;
      }
    } //AttPomur1
    private AttPomur1 _attPomur1 = new AttPomur1();



    /// <summary>
    /// EnclosedAttPomur2
    /// </summary>
    [XmlElement(Order = 172)]
    [Caption("ZRPPR1015 - Priloga 2", 1)]
    [Caption("Priložitev te priloge ni več dovoljena; za te podatke izpolnite prilogo AttZSRR2", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAttPomur2
    {
      // Retired in the same way as EnclosedAttPomur1, here pointing to AttZSRR2.
      get
      {
        return _enclosedAttPomur2;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value))
        {
          _enclosedAttPomur2 = value;
          OnPropertyChanged("EnclosedAttPomur2");
        }
      }
    } //EnclosedAttPomur2
    private bool _enclosedAttPomur2;

    /// <summary>
    /// AttPomur2
    /// </summary>
    [XmlElement(Order = 173)]
    public AttPomur2 AttPomur2
    {
      // Schedule for Pomur2.
      get
      {
        return _attPomur2;
      }
      set
      {
        _attPomur2 = value;
      }
    } //AttPomur2
    private AttPomur2 _attPomur2 = new AttPomur2();



    /// <summary>
    /// EnclosedAttZSRR1
    /// </summary>
    [XmlElement(Order = 174)]
    [Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", 0, Doc = true, ShortDoc = true)]
    [Caption("Uredba RDP - Priloga 1", 1)]
    public bool EnclosedAttZSRR1
    {
      // Flag for attachment 1 of the regional-aid regulation named in the caption; it replaces
      // AttPomur1.
      get
      {
        return _enclosedAttZSRR1;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value))
        {
          _enclosedAttZSRR1 = value;
          OnPropertyChanged("EnclosedAttZSRR1");
        }
      }
    } //EnclosedAttZSRR1
    private bool _enclosedAttZSRR1;

    /// <summary>
    /// AttZSRR1
    /// </summary>
    [XmlElement(Order = 175)]
    public AttZSRR1 AttZSRR1
    {
      // Schedule ZSRR1.
      get
      {
        return _attZSRR1;
      }
      set
      {
        _attZSRR1 = value;
      }
    } //AttZSRR1
    private AttZSRR1 _attZSRR1 = new AttZSRR1();

    /// <summary>
    /// EnclosedAttZSRR2
    /// </summary>
    [XmlElement(Order = 176)]
    [Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči ter načinu uveljavljanja regionalne spodbude za zaposlovanje ter davčnih olajšav za zaposlovanje in investiranje", 0, Doc = true, ShortDoc = true)]
    [Caption("Uredba RDP - Priloga 2", 1)]
    public bool EnclosedAttZSRR2
    {
      // Flag for attachment 2 of that regulation; it replaces AttPomur2.
      get
      {
        return _enclosedAttZSRR2;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value))
        {
          _enclosedAttZSRR2 = value;
          OnPropertyChanged("EnclosedAttZSRR2");
        }
      }
    } //EnclosedAttZSRR2
    private bool _enclosedAttZSRR2;

    /// <summary>
    /// AttZSRR2
    /// </summary>
    [XmlElement(Order = 177)]
    public AttZSRR2 AttZSRR2
    {
      // Schedule ZSRR2.
      get
      {
        return _attZSRR2;
      }
      set
      {
        _attZSRR2 = value;
      }
    } //AttZSRR2
    private AttZSRR2 _attZSRR2 = new AttZSRR2();

    /// <summary>
    /// EnclosedAttZDavP4
    /// </summary>
    [XmlElement(Order = 178)]
    [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
    [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
    public bool EnclosedAttZDavP4
    {
      // Flag for attachment 4 of the rules the caption names.
      get
      {
        return _enclosedAttZDavP4;
      }
      set
      {
        if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value))
        {
          _enclosedAttZDavP4 = value;
          OnPropertyChanged("EnclosedAttZDavP4");
        }
      }
    } //EnclosedAttZDavP4
    private bool _enclosedAttZDavP4;

    /// <summary>
    /// AttZDavP4
    /// </summary>
    [XmlElement(Order = 179)]
    public AttZDavP4 AttZDavP4
    {
      // Schedule ZDavP4, the last schedule, at Order 179.
      get
      {
        return _attZDavP4;
      }
      set
      {
        _attZDavP4 = value;
      }
    } //AttZDavP4
    private AttZDavP4 _attZDavP4 = new AttZDavP4();



    /// <summary>
    /// CommunityCode
    /// </summary>
    [XmlElement(Order = 180)]
    [Caption("Občina sedeža opravljanja (glavne) dejavnosti", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 4)]
    public string CommunityCode
    {
      // Municipality of the main activity's seat. Format caps it at 4 characters, while
      // AddActivitySlo.CommunityCode has no limit.
      get
      {
        return _communityCode;
      }
      set
      {
        if (OnPropertyChanging("CommunityCode", _communityCode, value))
        {
          _communityCode = value;
          OnPropertyChanged("CommunityCode");
        }
      }
    } //CommunityCode
    private string _communityCode;

    /// <summary>
    /// TypeOfDocument
    /// </summary>
    [XmlElement(Order = 181)]
    [Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.String, MaxChars = 10)]
    public string TypeOfDocument
    {
      // Kind of return as a string of at most 10 characters in Format. It is independent of the
      // AssessmentOfTaxStatus flags, and nothing here keeps the two consistent.
      get
      {
        return _typeOfDocument;
      }
      set
      {
        if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value))
        {
          _typeOfDocument = value;
          OnPropertyChanged("TypeOfDocument");
        }
      }
    } //TypeOfDocument
    private string _typeOfDocument;

    /// <summary>
    /// ProgramSignature
    /// </summary>
    [XmlElement(Order = 182)]
    [Caption("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.String)]
    public string ProgramSignature
    {
      // Per its caption, the program or author that prepared the document, as free text. It is the
      // last serialized member, at Order 182.
      get
      {
        return _programSignature;
      }
      set
      {
        if (OnPropertyChanging("ProgramSignature", _programSignature, value))
        {
          _programSignature = value;
          OnPropertyChanged("ProgramSignature");
        }
      }
    } //ProgramSignature
    private string _programSignature;



    #endregion Properties

    #region Methods

    /// <summary>
    /// XmlIgnore keeps this override out of the XML. The getter returns the same constant string on
    /// every call, for every instance.
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get
      {
        return "001";
      }
    }

    #endregion
  } //DDD
}
