/*
 * Holds every field of one business-income tax return as an object graph and feeds it to
 * XmlSerializer in a fixed element sequence. DDD_DDD is the root. Its nested classes carry the
 * taxpayer block, the extra activity lists, the kind-of-return choice with its per-case details,
 * the next-year method change and the transfer recipients. The Att-typed properties carry the
 * annexes, each preceded by an Enclosed flag. Every setter passes the new value to
 * OnPropertyChanging and stores it, then calls OnPropertyChanged, only when that returns true; the
 * annex setters are the exception and assign directly.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;


namespace Quataza.Classes.Ddd.V010
{
   /// <summary>
   /// The three class-level captions are told apart by their second argument, not by their position
   /// in source, because reflection does not promise attribute order. Only the index 1 caption
   /// carries the Doc and ShortDoc flags. OnPropertyChanging, OnPropertyChanged, RoundUp and the
   /// CobolId overridden near the end come from MainDocumentBaseClass, directly or through its own
   /// bases.
   /// </summary>
   [Caption("OBRAČUN AKONTACIJE DOHODNINE IN DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
   [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 2)]
   [Caption("Obračun akontacije dohodnine in dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
   public class DDD_DDD : MainDocumentBaseClass
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to rebuild a document, and this one
      /// supplies it. The body can stay empty because the field initializers run before it. They
      /// create TaxSubjectExt, both activity tables, AssessmentOfTaxStatus, MannerChange and every
      /// annex object, so a new document never starts with those references null.
      /// </summary>
      public DDD_DDD()
      {
      }

      /// <summary>
      /// Starts null on a new document. The Required flag on its Format attribute marks it as
      /// mandatory, but the setter accepts null like any other value and does not compare the date
      /// with PeriodEnd.
      /// </summary>
      private DateTime? _periodStart;
      /// <summary>
      /// XmlSerializer writes elements in ascending Order, not in declaration order. Once one
      /// member of a class uses Order, every serialized member of that class must have one, or
      /// building the serializer fails with an inconsistent-sequencing error. A property added to
      /// DDD_DDD therefore needs its own Order value, chosen to match where its element belongs in
      /// the sequence.
      /// </summary>
      [XmlElement(Order = 0)]
      [Caption("Za obdobje od", 0)]
      [Caption("Obdobje od",1,ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      public DateTime? PeriodStart
      {
         get
         {
            return _periodStart;
         }
         set
         {
            // The setter pattern shared by the whole file: the old and new value go to
            // OnPropertyChanging together with the property name as a literal string. When that
            // call returns false, the field keeps its old value and OnPropertyChanged is not
            // raised. The literal must match the property name exactly, so renaming a property
            // means editing both strings by hand.
            if (OnPropertyChanging("PeriodStart", _periodStart, value))
            {
               _periodStart = value;
               OnPropertyChanged("PeriodStart");
            }
         }
      }
      /// <summary>
      /// Counterpart of PeriodStart, with the same null start value and the same Required marker.
      /// Nothing here checks that it falls on or after PeriodStart, so the two dates can be set in
      /// any order and to any values.
      /// </summary>
      private DateTime? _periodEnd;
      /// <summary>
      /// Here XmlElement comes last in the attribute list while other properties put it first.
      /// Attribute position has no effect; only Order = 1 makes PeriodEnd the element written right
      /// after PeriodStart.
      /// </summary>
      [Caption("do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [XmlElement(Order = 1)]
      public DateTime? PeriodEnd
      {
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
      /// <summary>
      /// The field defaults to 0, which is VrstaOdhodkovEnum.Dejanski, so a new document reports
      /// the D method until Normirani is chosen. XmlSerializer writes the member name, not the
      /// number, so the element text is Dejanski or Normirani, and renaming an enum member changes
      /// the XML.
      /// </summary>
      private VrstaOdhodkovEnum _vrstaOdhodkov;
      /// <summary>
      /// Order 2 places the method choice ahead of the taxpayer block. NormRate, whose caption
      /// names the rate of normed costs, and the Naziv500 and Naziv530 labels that read it sit
      /// further down. This setter does not clear or reset NormRate when the method switches back
      /// to Dejanski.
      /// </summary>
      [XmlElement(Order = 2)]
      [Caption("I.", 1)]
      [Caption("NAČIN UGOTAVLJANJA DAVČNE OSNOVE od dohodka iz dejavnosti v obdobju, za katerega se predlaga obračun:", 0, Doc = true, ShortDoc = true)]
      public VrstaOdhodkovEnum VrstaOdhodkov
      {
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




      /// <summary>
      /// Created eagerly, so code can read TaxSubjectExt.Telephone or its ActivityCodeList on a new
      /// document without a null check. A caller can still assign null through the setter, and
      /// nothing here replaces it with a fresh instance afterwards.
      /// </summary>
      private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
      /// <summary>
      /// Format type Other with Required marks the whole block as mandatory. The block's own fields
      /// (contact data, activity codes, registration number, residence and the holder flag) live in
      /// TaxSubjectExtData near the end of the class.
      /// </summary>
      [Format(FormatTypeEnum.Object, Required = true)]
      [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 3)]
      public TaxSubjectExtData TaxSubjectExt
      {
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
      }

      /// <summary>
      /// List of additional domestic activities, one AddActivitySlo per row. It starts empty on a
      /// new document and is filled by adding rows to the list object rather than through this
      /// setter.
      /// </summary>
      private TableActivitySlo _activitySlo = new TableActivitySlo();

      /// <summary>
      /// XmlArray tells XmlSerializer to write this member as an array: one wrapper element named
      /// after the property, holding one child per item. It still takes part in the same Order
      /// sequence, so Order 4 puts it between TaxSubjectExt and ActivityForeign.
      /// </summary>
      [Caption("Dodatne dejavnosti v Sloveniji:", 0, Doc = true)]
      [Caption("Dodatne dejavnosti v Slo.: ", 1, ShortDoc = true)]
      [XmlArray(Order = 4)]
      public TableActivitySlo ActivitySlo
      {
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
      }
      /// <summary>
      /// Same shape as ActivitySlo, but with AddActivityForeign rows, which carry a country code
      /// and a foreign address instead of a municipality and registration number.
      /// </summary>
      private TableActivityForeign _activityForeign = new TableActivityForeign();

      /// <summary>
      /// Order 5 places the foreign list directly after the domestic one, both ahead of
      /// AccountingType at Order 6.
      /// </summary>
      [XmlArray(Order = 5)]
      [Caption("Dodatne dejavnosti v tujini:", 0, Doc = true)]
      [Caption("Dodatne dejavnosti v tuj.: ", 1, ShortDoc = true)]
      public TableActivityForeign ActivityForeign
      {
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
      }




      /// <summary>
      /// Defaults to 0, which is not a named member of AccountingTypeEnum because its members start
      /// at 1, so a new document holds no valid choice here. XmlSerializer cannot write an enum
      /// value that matches no member. One of SingleEntry, DoubleEntry or Records must therefore be
      /// assigned before the document is serialized.
      /// </summary>
      private AccountingTypeEnum _accountingType;
      [XmlElement(Order = 6)]
      [Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
      public AccountingTypeEnum AccountingType
      {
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
      }

      /// <summary>
      /// Four independent flags, SocialSecurityType1 to SocialSecurityType4, record the kinds of
      /// compulsory insurance. The caption at index 3 is the heading that asks the user to mark the
      /// ones that apply. The setters allow any combination, including none or all four.
      /// </summary>
      private bool _socialSecurityType1;
      [Caption("iz naslova opravljanja dejavnosti", 0)]
      [Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
      [Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
      [Caption("Vrsta obveznega socialnega zavarovanja (Ustrezno označite in vpišite):", 3)]
      [XmlElement(Order = 7)]
      public bool SocialSecurityType1
      {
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
      }
      /// <summary>
      /// Only insurance types 1 and 3 have an amount; types 2 and 4 are bare flags. The amount is
      /// kept even if SocialSecurityType1 is cleared, because neither setter touches the other
      /// property.
      /// </summary>
      private decimal? _socialSecurityType1Amount;
      [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
      [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
      [XmlElement(Order = 8)]
      [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? SocialSecurityType1Amount
      {
         get
         {
            return _socialSecurityType1Amount;
         }
         set
         {
            // RoundUp runs before the change check, so OnPropertyChanging sees, and the field
            // stores, whatever RoundUp returns for this property name rather than the raw input.
            // RoundUp is called even when the change is then refused, and a null value is handed
            // to it too.
            value = RoundUp(value, "SocialSecurityType1Amount");
            if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
            {
               _socialSecurityType1Amount = value;
               OnPropertyChanged("SocialSecurityType1Amount");
            }
         }
      }
      /// <summary>
      /// Plain flag for insurance from employment. It has no amount or detail field of its own, so
      /// its Order 9 is followed directly by the type 3 group.
      /// </summary>
      private bool _socialSecurityType2;
      [Caption("iz delovnega razmerja,", 0)]
      [Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true)]
      [Caption("Soc.zav.iz del.razm.", 2, ShortDoc = true)]
      [XmlElement(Order = 9)]
      public bool SocialSecurityType2
      {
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
      }
      /// <summary>
      /// Type 3 is the only insurance kind with three parts: this flag, SocialSecurityType3Country
      /// and SocialSecurityType3Amount, serialized one after another at Orders 10, 11 and 12. Its
      /// index 3 caption is the form text that leads into the country field.
      /// </summary>
      private bool _socialSecurityType3;
      [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
      [Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
      [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
      [Caption("Soc.z.-56. čl.", 2, ShortDoc = true)]
      [XmlElement(Order = 10)]
      public bool SocialSecurityType3
      {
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
      }
      /// <summary>
      /// Free-text country value declared as FormatTypeEnum.String with no length limit. The setter
      /// stores it unchanged and does not look at SocialSecurityType3, so a country can be kept
      /// while the flag is false.
      /// </summary>
      private string _socialSecurityType3Country;
      [Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
      [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
      [XmlElement(Order = 11)]
      [Format(FormatTypeEnum.String)]
      public string SocialSecurityType3Country
      {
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
      }
      /// <summary>
      /// Rounded through RoundUp before the change check, the same way as
      /// SocialSecurityType1Amount. Its index 3 caption continues the index 3 text of
      /// SocialSecurityType3 and the country field, so the three read as one line on the form.
      /// </summary>
      private decimal? _socialSecurityType3Amount;
      [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
      [Caption("; višina prispevkov", 3)]
      [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
      [XmlElement(Order = 12)]
      public decimal? SocialSecurityType3Amount
      {
         get
         {
            return _socialSecurityType3Amount;
         }
         set
         {
            value = RoundUp(value, "SocialSecurityType3Amount");
            if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
            {
               _socialSecurityType3Amount = value;
               OnPropertyChanged("SocialSecurityType3Amount");
            }
         }
      }
      /// <summary>
      /// Last insurance flag. Order 13 closes the insurance group, and the benefit claims begin at
      /// Order 14 with BenefitType1.
      /// </summary>
      private bool _socialSecurityType4;
      [Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
      [Caption("Druge vrste soc.zav.", 2, ShortDoc = true)]
      [Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true)]
      [XmlElement(Order = 13)]
      public bool SocialSecurityType4
      {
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
      }

      /// <summary>
      /// BenefitType1, BenefitType2 and BenefitType4 are three parallel claims, each made of a flag
      /// plus an occupation text and a register text. The flag neither requires nor clears its two
      /// strings. The captions at indices 0 to 3 and 6 to 10 are fragments of one printed paragraph
      /// with blanks where the two strings go.
      /// </summary>
      private bool _benefitType1;
      [Caption("III.", 9)]
      [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
      [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
      [Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
      [Caption("III.A", 10)]
      [Caption(")", 6)]
      [Caption("nimam sklenjenega delovnega razmerja in", 7)]
      [Caption("v višini 15 odstotkov prihodkov.", 8)]
      [Caption("III. UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
      [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
      [XmlElement(Order = 14)]
      public bool BenefitType1
      {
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
      }
      /// <summary>
      /// MaxChars = 75 declares the field length for the form layer. The setter itself stores text
      /// of any length unchanged.
      /// </summary>
      private string _benefitType1Occupation;
      [Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 15)]
      public string BenefitType1Occupation
      {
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
      }
      /// <summary>
      /// Same 75-character declaration as the occupation text. It holds the register entry that
      /// backs the BenefitType1 claim and is serialized right after it at Order 16.
      /// </summary>
      private string _benefitType1Evidence;
      [Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 16)]
      public string BenefitType1Evidence
      {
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
      }

      /// <summary>
      /// Second claim of the parallel trio. Its printed-text captions at indices 0, 1, 2 and 5 are
      /// split around the two blanks, and index 3 holds the full sentence for document output.
      /// </summary>
      private bool _benefitType2;
      [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
      [Caption("), nimam sklenjenega delovnega ", 2)]
      [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
      [Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
      [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
      [XmlElement(Order = 17)]
      public bool BenefitType2
      {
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
      }
      /// <summary>
      /// Occupation text for BenefitType2, with the same 75-character declaration as the other
      /// claim texts.
      /// </summary>
      private string _benefitType2Occupation;
      [Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 18)]
      public string BenefitType2Occupation
      {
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
      }
      /// <summary>
      /// Register text for BenefitType2. Orders 17 to 19 keep the flag and its two strings together
      /// in the XML.
      /// </summary>
      private string _benefitType2Evidence;
      [Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 19)]
      public string BenefitType2Evidence
      {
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
      }


      /// <summary>
      /// Although named 4, this claim is declared and ordered before BenefitType3. Its Orders 20 to
      /// 22 come before BenefitType3's 23, so the XML sequence follows these values and not the
      /// number in the name.
      /// </summary>
      private bool _benefitType4;
      [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedite:", 0)]
      [Caption("in sem vpisan v razvid poklicnih športnikov (navedite:", 1)]
      [Caption("), nimam sklenjenega delovnega", 2)]
      [Caption("Ug.po ZDoh-2 - šport.", 4, ShortDoc = true)]
      [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic in sem vpisan v razvid poklicnih športnikov, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
      [XmlElement(Order = 20)]
      public bool BenefitType4
      {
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
      }
      /// <summary>
      /// Occupation text for BenefitType4, with the same 75-character declaration as the other two
      /// claims.
      /// </summary>
      private string _benefitType4Occupation;
      [Caption("Ug.po ZDoh-2, šport. - poklic", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 21)]
      public string BenefitType4Occupation
      {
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
      }
      /// <summary>
      /// Register text for BenefitType4. It closes the three parallel claims at Order 22.
      /// </summary>
      private string _benefitType4Evidence;
      [Caption("Ug.po ZDoh-2, šport. - razvid", 1, ShortDoc = true)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", 0, Doc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 75)]
      [XmlElement(Order = 22)]
      public string BenefitType4Evidence
      {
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
      }

      /// <summary>
      /// A separate statement with no text fields of its own. Its index 3 caption labels the
      /// sub-section. It is independent of the three parallel claim flags, so any of them can be
      /// set alongside it.
      /// </summary>
      private bool _benefitType3;
      [XmlElement(Order = 23)]
      [Caption("Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
      [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
      [Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
      [Caption("III.B", 3)]
      public bool BenefitType3
      {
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
      }
      /// <summary>
      /// Created eagerly with all its flags false and all its detail objects already built, so
      /// every detail path is non-null on a new document. Format Other with Required marks the kind
      /// of return as mandatory, yet a new instance has no kind selected.
      /// </summary>
      private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();
      [Caption("IV. PODATKI O VRSTI OBRAČUNA (ustrezno označite)", 0, Doc = true)]
      [Caption("Podatki o vrsti obračuna", 1, ShortDoc = true)]
      [Caption("IV", 2)]
      [Format(FormatTypeEnum.Object, Required = true)]
      [XmlElement(Order = 24)]
      public AssessmentOfTaxStatusData AssessmentOfTaxStatus
      {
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
      }
      /// <summary>
      /// Computed, read-only label. XmlIgnore keeps it out of the serialized document, and nothing
      /// is read back into it on deserialization.
      /// </summary>
      [XmlIgnore]
      public string Naziv500
      {
         get
         {
            // NormRate is treated as a percentage: null becomes 0, the value is divided by 100,
            // and the decimal is appended in the current culture's number format. NormRate 80
            // gives a text ending in (4 x 0.8), with a comma separator in cultures that use one;
            // null gives (4 x 0). The label is rebuilt on every read, so it always follows the
            // current NormRate.
            return "DAVČNO PRIZNANI ODHODKI (4 x " + (this.NormRate ?? 0) / 100 + ")";
         }
      }
      /// <summary>
      /// Second computed label, also read-only and excluded from XML. It uses the same rate as
      /// Naziv500.
      /// </summary>
      [XmlIgnore]
      public string Naziv530
      {
         get
         {
            // Only the rate is computed; the rest, including (1-, is literal text. For NormRate 80
            // the label ends in ((11.1 + 11.3) x (1-0.8)), so no subtraction takes place here. A
            // null rate gives (1-0).
            return "Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj ((11.1 + 11.3) x (1-" + (this.NormRate ?? 0) / 100 + "))";
         }
      }
      /// <summary>
      /// Nullable, so an unset rate can be told apart from zero; Naziv500 and Naziv530 print 0 for
      /// both. Order 25 ends the first run of numbered elements, and the next serialized member,
      /// MannerChange, jumps to Order 124.
      /// </summary>
      private decimal? _normRate;
      [XmlElement(Order = 25)]
      [Caption("Stopnja normiranih stroškov", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.PositivePercent)]
      public decimal? NormRate
      {
         get
         {
            return _normRate;
         }
         set
         {
            // Like the insurance amounts, the rate goes through RoundUp before the change check.
            // The stored percentage, and the one Naziv500 and Naziv530 print, is therefore the
            // value RoundUp returns.
            value = RoundUp(value, "NormRate");
            if (OnPropertyChanging("NormRate", _normRate, value))
            {
               _normRate = value;
               OnPropertyChanged("NormRate");
            }
         }
      }


      /// <summary>
      /// Order jumps from 25 to 124. XmlSerializer only compares Order values, so the gap is
      /// allowed and the element still comes right after NormRate. The two next-year choices and
      /// IsPavsalKD live inside MannerChangeData.
      /// </summary>
      private MannerChangeData _mannerChange = new MannerChangeData();
      [XmlElement(Order = 124)]
      [Caption("VII", 2)]
      [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM DAVČNEM OBDOBJU", 0, Doc = true)]
      [Caption("Sprememba načina ugotavljanja osnove", 1, ShortDoc = true)]
      [Format(FormatTypeEnum.Object, Required = true)]
      public MannerChangeData MannerChange
      {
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
      }
      /// <summary>
      /// Flag for the attached data held in AttDradetro. The flag and the data are separate
      /// properties, and setting one leaves the other as it is.
      /// </summary>
      private bool _enclosedAttDradetro;

      [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 125)]
      public bool EnclosedAttDradetro
      {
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
      }
      /// <summary>
      /// Typed as object with Format Xml, so it can hold arbitrary content, and it starts null.
      /// XmlSerializer must be able to write whatever runtime type is assigned. While the value is
      /// null, the element is left out of the output.
      /// </summary>
      private object _attDradetro;
      [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
      [XmlElement(Order = 126)]
      [Format(FormatTypeEnum.Object)]
      public object AttDradetro
      {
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
      }

      /// <summary>
      /// Statement that annexes 3 and 4 are not attached because the data went to the agency named
      /// in the caption. It is stored independently of EnclosedAtt03 and EnclosedAtt04, and no
      /// setter reconciles the three.
      /// </summary>
      private bool _statementSendToDradetro;
      [XmlElement(Order = 127)]
      [Caption("IZJAVA:", 1)]
      [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
      public bool StatementSendToDradetro
      {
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
      }
      /// <summary>
      /// Flag for annex 01d, whose caption ties it to the DEJANSKI method that matches
      /// VrstaOdhodkovEnum.Dejanski. Changing VrstaOdhodkov does not change this flag.
      /// </summary>
      private bool _enclosedAtt01d;
      [Caption("Izpolnjena PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 1)]
      [XmlElement(Order = 128)]
      public bool EnclosedAtt01d
      {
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
      }
      /// <summary>
      /// Annex data object, created eagerly. From here to AttZDavP4, each annex follows its
      /// Enclosed flag: the flag takes an even Order and the annex the next odd one, here 128 and
      /// 129.
      /// </summary>
      private Att01d _att01d = new Att01d();
      [Caption("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0)]
      [XmlElement(Order = 129)]
      public Att01d Att01d
      {
         get
         {
            return _att01d;
         }
         set
         {
            // Unlike the rest of the class, the annex setters assign directly. OnPropertyChanging
            // is not consulted and OnPropertyChanged is not raised, so replacing the whole annex
            // object cannot be refused and no change is reported for it. Null is accepted and
            // leaves the property null.
            _att01d = value;
         }
      }
      /// <summary>
      /// Flag for annex 01n, whose caption matches the NORMIRANI method of
      /// VrstaOdhodkovEnum.Normirani. Nothing here ties it to VrstaOdhodkov or NormRate, so it
      /// keeps its value when the method changes.
      /// </summary>
      private bool _enclosedAtt01n;
      [Caption("Izpolnjena PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 1)]
      [XmlElement(Order = 130)]
      public bool EnclosedAtt01n
      {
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
      }
      /// <summary>
      /// Normed-method annex, built eagerly and serialized at Order 131 right after its flag.
      /// </summary>
      private Att01n _att01n = new Att01n();
      [Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0)]
      [XmlElement(Order = 131)]
      public Att01n Att01n
      {
         get
         {
            return _att01n;
         }
         set
         {
            // Direct assignment as in Att01d's setter, with no change hooks and no null check.
            _att01n = value;
         }
      }
      /// <summary>
      /// Flag for annex 3. StatementSendToDradetro makes a declaration about this annex, but the two
      /// are stored independently.
      /// </summary>
      private bool _enclosedAtt03;
      [Caption("Priložena priloga 3", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 3: Bilanca stanja", 1)]
      [XmlElement(Order = 132)]
      public bool EnclosedAtt03
      {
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
      }
      /// <summary>
      /// This annex property carries no Caption of its own; the index 1 caption of EnclosedAtt03
      /// names it. It sits at Order 133.
      /// </summary>
      private Att03 _att03 = new Att03();
      [XmlElement(Order = 133)]
      public Att03 Att03
      {
         get
         {
            return _att03;
         }
         set
         {
            _att03 = value;
         }
      }
      /// <summary>
      /// Flag for annex 4, the second annex covered by StatementSendToDradetro, at Order 134.
      /// </summary>
      private bool _enclosedAtt04;
      [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
      [XmlElement(Order = 134)]
      public bool EnclosedAtt04
      {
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
      }
      /// <summary>
      /// Annex 4 object at Order 135. It is created eagerly and replaced without change hooks, like
      /// every annex here.
      /// </summary>
      private Att04 _att04 = new Att04();
      [XmlElement(Order = 135)]
      public Att04 Att04
      {
         get
         {
            return _att04;
         }
         set
         {
            _att04 = value;
         }
      }
      /// <summary>
      /// Flag for annex 5. Order 136 continues the flag-then-annex pairing.
      /// </summary>
      private bool _enclosedAtt05;
      [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
      [XmlElement(Order = 136)]
      public bool EnclosedAtt05
      {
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
      }
      /// <summary>
      /// Annex 5 object. Because of the field initializer, reading Att05 on a new document yields
      /// an empty instance, not null.
      /// </summary>
      private Att05 _att05 = new Att05();
      [XmlElement(Order = 137)]
      public Att05 Att05
      {
         get
         {
            return _att05;
         }
         set
         {
            _att05 = value;
         }
      }
      /// <summary>
      /// Flag for annex 6 at Order 138.
      /// </summary>
      private bool _enclosedAtt06;
      [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
      [XmlElement(Order = 138)]
      public bool EnclosedAtt06
      {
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
      }
      /// <summary>
      /// Annex 6 object at Order 139. After it the sequence skips to 142, which XmlSerializer
      /// accepts because only the relative Order matters.
      /// </summary>
      private Att06 _att06 = new Att06();
      [XmlElement(Order = 139)]
      public Att06 Att06
      {
         get
         {
            return _att06;
         }
         set
         {
            _att06 = value;
         }
      }
      /// <summary>
      /// Flag for annex 7a at Order 142, the first value after the gap that follows Att06.
      /// </summary>
      private bool _enclosedAtt07a;
      [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 7a: PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", 1)]
      [XmlElement(Order = 142)]
      public bool EnclosedAtt07a
      {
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
      }
      /// <summary>
      /// Annex 7a object at Order 143.
      /// </summary>
      private Att07a _att07a = new Att07a();
      [XmlElement(Order = 143)]
      public Att07a Att07a
      {
         get
         {
            return _att07a;
         }
         set
         {
            _att07a = value;
         }
      }
      /// <summary>
      /// Flag for annex 8a. Annex 8a has a companion form tracked by EnclosedAtt08a1 at Orders 146
      /// and 147, and the two flags are set independently.
      /// </summary>
      private bool _enclosedAtt08a;

      [Caption("Priložena priloga 8a", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 8a: PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 61. členu ZDoh-2 (po 1. 1. 2012))", 1)]
      [XmlElement(Order = 144)]
      public bool EnclosedAtt08a
      {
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
      }
      /// <summary>
      /// Annex 8a object at Order 145, between its own flag and the companion form's flag.
      /// </summary>
      private Att08a _att08a = new Att08a();
      [XmlElement(Order = 145)]
      public Att08a Att08a
      {
         get
         {
            return _att08a;
         }
         set
         {
            _att08a = value;
         }
      }
      /// <summary>
      /// Flag for the companion form of annex 8a. Setting EnclosedAtt08a does not set this one, and
      /// the reverse is also true.
      /// </summary>
      private bool _enclosedAtt08a1;
      [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 1)]
      [XmlElement(Order = 146)]
      public bool EnclosedAtt08a1
      {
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
      }
      /// <summary>
      /// Companion form object of type Att08a1, written right after Att08a's companion flag in the
      /// XML.
      /// </summary>
      private Att08a1 _att08a1 = new Att08a1();
      [XmlElement(Order = 147)]
      public Att08a1 Att08a1
      {
         get
         {
            return _att08a1;
         }
         set
         {
            _att08a1 = value;
         }
      }
      /// <summary>
      /// Flag for annex 8b at Order 148.
      /// </summary>
      private bool _enclosedAtt08b;
      [Caption("Priložena priloga 8b", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 8b: PODATKI V ZVEZI Z NEIZKORIŠČENIM DELOM REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 5. členu ZDoh-2J", 1)]
      [XmlElement(Order = 148)]
      public bool EnclosedAtt08b
      {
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
      }
      /// <summary>
      /// Annex 8b object at Order 149. The next pair starts at 152.
      /// </summary>
      private Att08b _att08b = new Att08b();
      [XmlElement(Order = 149)]
      public Att08b Att08b
      {
         get
         {
            return _att08b;
         }
         set
         {
            _att08b = value;
         }
      }


      /// <summary>
      /// Flag for annex 9. Order 152 follows a second gap after 149.
      /// </summary>
      private bool _enclosedAtt09;
      [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
      [XmlElement(Order = 152)]
      public bool EnclosedAtt09
      {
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
      }
      /// <summary>
      /// Annex 9 object at Order 153.
      /// </summary>
      private Att09 _att09 = new Att09();
      [XmlElement(Order = 153)]
      public Att09 Att09
      {
         get
         {
            return _att09;
         }
         set
         {
            _att09 = value;
         }
      }
      /// <summary>
      /// Flag for annex 10 at Order 154.
      /// </summary>
      private bool _enclosedAtt10;
      [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
      [XmlElement(Order = 154)]
      public bool EnclosedAtt10
      {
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
      }
      /// <summary>
      /// Annex 10 object at Order 155.
      /// </summary>
      private Att10 _att10 = new Att10();
      [XmlElement(Order = 155)]
      public Att10 Att10
      {
         get
         {
            return _att10;
         }
         set
         {
            _att10 = value;
         }
      }
      /// <summary>
      /// Flag for annex 11 at Order 156. According to its caption, annex 12 after it concerns
      /// changes to the same foreign-tax deduction, but the two flags are independent.
      /// </summary>
      private bool _enclosedAtt11;
      [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
      [XmlElement(Order = 156)]
      public bool EnclosedAtt11
      {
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
      }
      /// <summary>
      /// Annex 11 object at Order 157.
      /// </summary>
      private Att11 _att11 = new Att11();
      [XmlElement(Order = 157)]
      public Att11 Att11
      {
         get
         {
            return _att11;
         }
         set
         {
            _att11 = value;
         }
      }
      /// <summary>
      /// Flag for annex 12 at Order 158.
      /// </summary>
      private bool _enclosedAtt12;
      [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
      [XmlElement(Order = 158)]
      public bool EnclosedAtt12
      {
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
      }
      /// <summary>
      /// Annex 12 object at Order 159.
      /// </summary>
      private Att12 _att12 = new Att12();
      [XmlElement(Order = 159)]
      public Att12 Att12
      {
         get
         {
            return _att12;
         }
         set
         {
            _att12 = value;
         }
      }
      /// <summary>
      /// Flag for annex 13 at Order 160.
      /// </summary>
      private bool _enclosedAtt13;
      [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
      [XmlElement(Order = 160)]
      public bool EnclosedAtt13
      {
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
      }
      /// <summary>
      /// Annex 13 object at Order 161.
      /// </summary>
      private Att13 _att13 = new Att13();
      [XmlElement(Order = 161)]
      public Att13 Att13
      {
         get
         {
            return _att13;
         }
         set
         {
            _att13 = value;
         }
      }
      /// <summary>
      /// Flag for annex 13a. The captions on TaxSubjectExtData.NosilecKmtDej describe when this
      /// annex is mandatory, but neither property's setter looks at the other.
      /// </summary>
      private bool _enclosedAtt13a;
      [Caption("Priložena priloga 13a", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
      [XmlElement(Order = 162)]
      public bool EnclosedAtt13a
      {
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
      }
      /// <summary>
      /// Annex 13a object at Order 163.
      /// </summary>
      private Att13a _att13a = new Att13a();
      [XmlElement(Order = 163)]
      public Att13a Att13a
      {
         get
         {
            return _att13a;
         }
         set
         {
            _att13a = value;
         }
      }
      /// <summary>
      /// Flag for annex 14a, whose caption concerns a taxpayer who stops the activity, like the
      /// termination kinds in AssessmentOfTaxStatusData. The two are not linked in code.
      /// </summary>
      private bool _enclosedAtt14a;
      [Caption("Priložena priloga 14a", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 14a: PODATKI O UČINKIH NA DAVČNO OBRAVNAVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 1)]
      [XmlElement(Order = 164)]
      public bool EnclosedAtt14a
      {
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
      }
      /// <summary>
      /// Annex 14a object at Order 165.
      /// </summary>
      private Att14a _att14a = new Att14a();
      [XmlElement(Order = 165)]
      public Att14a Att14a
      {
         get
         {
            return _att14a;
         }
         set
         {
            _att14a = value;
         }
      }
      /// <summary>
      /// Flag for annex 14b, the counterpart of 14a for a taxpayer who continues the activity.
      /// </summary>
      private bool _enclosedAtt14b;
      [Caption("Priložena priloga 14b", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 14b: PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 1)]
      [XmlElement(Order = 166)]
      public bool EnclosedAtt14b
      {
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
      }
      /// <summary>
      /// Annex 14b object at Order 167.
      /// </summary>
      private Att14b _att14b = new Att14b();
      [XmlElement(Order = 167)]
      public Att14b Att14b
      {
         get
         {
            return _att14b;
         }
         set
         {
            _att14b = value;
         }
      }
      /// <summary>
      /// Flag for annex 15. Its caption names the same next-year notification as
      /// MannerChange.IsNormNextYear, and the two flags are set independently.
      /// </summary>
      private bool _enclosedAtt15;
      [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 15: PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 1)]
      [XmlElement(Order = 168)]
      public bool EnclosedAtt15
      {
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
      }
      /// <summary>
      /// Annex 15 object at Order 169. The sequence then jumps to 174.
      /// </summary>
      private Att15 _att15 = new Att15();
      [XmlElement(Order = 169)]
      public Att15 Att15
      {
         get
         {
            return _att15;
         }
         set
         {
            _att15 = value;
         }
      }
      /// <summary>
      /// Flag for the first regulation form, at Order 174 after the gap from 169.
      /// </summary>
      private bool _enclosedAttZSRR1;
      [Caption("Priložen Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo in v Pomurski Regiji – PRILOGA 1 Uredbe po ZRPPR1015 in po ZSRR-2", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 1 Uredbe po ZRPPR1015 in po ZSRR-2", 1)]
      [XmlElement(Order = 174)]
      public bool EnclosedAttZSRR1
      {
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
      }
      /// <summary>
      /// Form object for EnclosedAttZSRR1 at Order 175.
      /// </summary>
      private AttZSRR1 _attZSRR1 = new AttZSRR1();
      [XmlElement(Order = 175)]
      public AttZSRR1 AttZSRR1
      {
         get
         {
            return _attZSRR1;
         }
         set
         {
            _attZSRR1 = value;
         }
      }
      /// <summary>
      /// Flag for the second regulation form at Order 176. The employment form and the investment
      /// form are kept as separate flag and object pairs.
      /// </summary>
      private bool _enclosedAttZSRR2;
      [Caption("Priložen Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo in v Pomurski Regiji – PRILOGA 2 Uredbe po ZRPPR1015 in po ZSRR-2", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 2 Uredbe po ZRPPR1015 in po ZSRR-2", 1)]
      [XmlElement(Order = 176)]
      public bool EnclosedAttZSRR2
      {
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
      }
      /// <summary>
      /// Form object for EnclosedAttZSRR2 at Order 177.
      /// </summary>
      private AttZSRR2 _attZSRR2 = new AttZSRR2();
      [XmlElement(Order = 177)]
      public AttZSRR2 AttZSRR2
      {
         get
         {
            return _attZSRR2;
         }
         set
         {
            _attZSRR2 = value;
         }
      }
      /// <summary>
      /// Flag for the rule-book annex at Order 178, the last flag and annex pair.
      /// </summary>
      private bool _enclosedAttZDavP4;
      [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
      [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
      [XmlElement(Order = 178)]
      public bool EnclosedAttZDavP4
      {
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
      }
      /// <summary>
      /// Annex object at Order 179, the last annex before the trailing header fields.
      /// </summary>
      private AttZDavP4 _attZDavP4 = new AttZDavP4();
      [XmlElement(Order = 179)]
      public AttZDavP4 AttZDavP4
      {
         get
         {
            return _attZDavP4;
         }
         set
         {
            _attZDavP4 = value;
         }
      }


      /// <summary>
      /// Municipality code of the main seat, declared as text of at most four characters. It shares
      /// its name with AddActivitySlo.CommunityCode, which has no length limit, but the two are
      /// different properties.
      /// </summary>
      private string _communityCode;
      [XmlElement(Order = 180)]
      [Format(FormatTypeEnum.String, MaxChars = 4)]
      [Caption("Občina sedeža opravljanja (glavne) dejavnosti", 0, Doc = true, ShortDoc = true)]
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
      /// <summary>
      /// Kind-of-return code as free text of at most ten characters. It is separate from the
      /// boolean choices in AssessmentOfTaxStatus, and this class does not derive one from the
      /// other.
      /// </summary>
      private string _typeOfDocument;
      [Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.String, MaxChars = 10)]
      [XmlElement(Order = 181)]
      public string TypeOfDocument
      {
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
      }
      /// <summary>
      /// Free text naming the producing program or author. At Order 182 it is the last element of
      /// the document.
      /// </summary>
      private string _programSignature;
      [XmlElement(Order = 182)]
      [Caption("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.String)]
      public string ProgramSignature
      {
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
      }

      /// <summary>
      /// Constant identifier, the same for every instance, overriding a base-class member.
      /// XmlIgnore keeps it out of the XML.
      /// </summary>
      [XmlIgnore]
      public override string CobolId { get { return "001"; } }

      /// <summary>
      /// Taxpayer details block serialized under TaxSubjectExt. AnonymousType tells XmlSerializer
      /// to describe the type inline in its schema instead of as a named type, and every nested
      /// class here carries it. The class declares no constructor, so the compiler's public
      /// parameterless one serves XmlSerializer.
      /// </summary>
      [Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
      [XmlType(AnonymousType = true)]
      public class TaxSubjectExtData : BaseClass
      {
         /// <summary>
         /// Contact phone. The caption on Mail states that at least one of the two contact fields
         /// must be filled, and neither setter enforces that rule.
         /// </summary>
         private string _telephone;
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
               if (OnPropertyChanging("Telephone", _telephone, value))
               {
                  _telephone = value;
                  OnPropertyChanged("Telephone");
               }
            }
         }
         /// <summary>
         /// The captions at indices 0 and 1 are the document and short labels. Index 2 is the
         /// one-of-two rule text shown with the contact fields.
         /// </summary>
         private string _mail;
         [Format(FormatTypeEnum.String)]
         [Caption("Elektronski naslov", 0, Doc = true)]
         [Caption("Mail", 1, ShortDoc = true)]
         [Caption("Obvezna je izpolnitev vsaj enega polja (telefon, elektronski naslov)", 2)]
         [XmlElement(Order = 1)]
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
         }
         /// <summary>
         /// List of activity codes, one ActivityCodes row each, created empty. Order 2 places it
         /// between the two contact fields and RegistrationNumber.
         /// </summary>
         private TableActivityCodes _activityCodeList = new TableActivityCodes();
         [XmlElement(Order = 2)]
         [Caption("Šifre dejavnosti po SKD", 2, Doc = true)]
         [Caption("Vrste dejavnosti (po SKD): šifre:", 0)]
         [Caption("Šifre dej. po SKD", 1, ShortDoc = true)]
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
         }
         /// <summary>
         /// MinChars and MaxChars are both 7, which declares a fixed seven-character value. The
         /// setter itself stores a value of any length.
         /// </summary>
         private string _registrationNumber;
         [Format(FormatTypeEnum.String, MaxChars = 7, MinChars = 7)]
         [Caption("Matična številka", 0, ShortDoc = true)]
         [XmlElement(Order = 3)]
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
         }
         /// <summary>
         /// Captions 2 to 4 state that this flag must be set when such a holder files the return,
         /// and that annex 13a is then also required if other activities are carried on. Caption 5
         /// is the heading of that warning. This flag lives here and the annex flag lives on
         /// DDD_DDD, and nothing ties them together.
         /// </summary>
         private bool _nosilecKmtDej;
         [Caption("Zavezanec je nosilec osnovne kmetijske in osnovne gozdarske dejavnosti (drugi odstavek 47. člena ZDoh-2):", 0, Doc = true)]
         [Caption("Nosilec kmetijske dejavnosti", 1, ShortDoc = true)]
         [Caption("Če obračun predlaga nosilec za osnovno kmetijsko in osnovno gozdarsko dejavnost-OKGD, kot je določen v skladu z drugim odstavkom 47.člena ZDoh-2,", 2)]
         [Caption("potem je OZNAČITEV TEGA POLJA OBVEZNA.", 3)]
         [Caption("Prav tako je OBVEZNA PREDLOŽITEV PRILOGE 13a, če nosilec poleg OKGD v obdobju obračuna opravlja tudi drugo/druge nekmetijske dejavnosti.", 4)]
         [Caption("Opozorilo glede izbire polja 'nosilec osnovne kmetijske in osnovne gozdarske dejavnosti:", 5)]
         [XmlElement(Order = 4)]
         public bool NosilecKmtDej
         {
            get
            {
               return _nosilecKmtDej;
            }
            set
            {
               if (OnPropertyChanging("NosilecKmtDej", _nosilecKmtDej, value))
               {
                  _nosilecKmtDej = value;
                  OnPropertyChanged("NosilecKmtDej");
               }
            }
         }
         /// <summary>
         /// Defaults to false, so a freshly created taxpayer reads as non-resident until the flag
         /// is set.
         /// </summary>
         private bool _resident;
         [Caption("Zavezanec je rezident Republike Slovenije:", 0, Doc = true)]
         [Caption("Rezident", 1, ShortDoc = true)]
         [XmlElement(Order = 5)]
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
         }
         /// <summary>
         /// Country code for a non-resident. It is stored whatever Resident holds, so a resident
         /// can still carry a value here.
         /// </summary>
         private string _countryForNonResident;
         [Caption("Šifra države nerezidenta:", 1, ShortDoc = true, Doc = true)]
         [Format(FormatTypeEnum.String)]
         [Caption("Država:", 0)]
         [Caption("Šifra države", 5)]
         [XmlElement(Order = 6)]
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
         }
      }

      /// <summary>
      /// Typed list of ActivityCodes rows. XmlSerializer calls its explicit public parameterless
      /// constructor when it rebuilds the list.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableActivityCodes : BaseList<ActivityCodes>
      {
         public TableActivityCodes()
         {
         }
      }

      /// <summary>
      /// One activity code row within TaxSubjectExtData.ActivityCodeList.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class ActivityCodes : BaseClass
      {
         private string _activityCode;
         /// <summary>
         /// The positional arguments 5, 5 match those on the additional-activity codes, which also
         /// state Required = false. Here Required is not set.
         /// </summary>
         [Format(FormatTypeEnum.String, 5, 5)]
         [Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
         [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
         [Caption("Šifra dejavnosti po SKD", 2, Doc = true)]
         [XmlElement(Order = 0)]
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
      }

      /// <summary>
      /// Typed list of AddActivitySlo rows backing DDD_DDD.ActivitySlo, with the parameterless
      /// constructor that XmlSerializer needs.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableActivitySlo : BaseList<AddActivitySlo>
      {
         public TableActivitySlo()
         {
         }
      }

      /// <summary>
      /// One additional domestic activity: registration number, seat text, municipality and
      /// activity code, serialized in that order at Orders 0 to 3.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class AddActivitySlo : BaseClass
      {
         /// <summary>
         /// Unlike TaxSubjectExtData.RegistrationNumber, this registration number declares no
         /// length.
         /// </summary>
         private string _registrationNumber;
         [Caption("Dodatna matična številka obrata:", 0)]
         [Caption("Dodatna matična številka obrata", 2, Doc = true)]
         [Format(FormatTypeEnum.String)]
         [Caption("Dodatna matična številka obrata", 1, ShortDoc = true)]
         [Caption("Matična številka obrata", 3)]
         [XmlElement(Order = 0)]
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

         private string _addressSlo;
         [Caption("Dodatni podatki o sedežu oziroma kraju poslovanja:", 2, Doc = true)]
         [Caption("Sedež poslovanja:", 0)]
         [Caption("Dodatni sedež oziroma kraj poslovanja", 1, ShortDoc = true)]
         [XmlElement(Order = 1)]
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
         /// <summary>
         /// Declared without the four-character limit that DDD_DDD.CommunityCode carries. Captions
         /// 2 and 3 are the address-line labels used at this position of the form.
         /// </summary>
         private string _communityCode;
         [Caption("naslov - 2. vrstica", 2)]
         [Caption("Občina, kjer je sedež dodatne dejavnosti:", 1)]
         [Caption("Občina:", 0, Doc = true)]
         [Caption("Naslov (pošta)", 3)]
         [XmlElement(Order = 2)]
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
         /// <summary>
         /// Activity code for the extra seat. Required = false is stated explicitly, so a row may
         /// leave it empty.
         /// </summary>
         private string _activityCode;
         [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
         [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
         [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
         [Caption("Šifra dejavnosti po SKD", 3)]
         [XmlElement(Order = 3)]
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
      }

      /// <summary>
      /// Typed list of AddActivityForeign rows backing DDD_DDD.ActivityForeign, with the
      /// parameterless constructor that XmlSerializer needs.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableActivityForeign : BaseList<AddActivityForeign>
      {
         public TableActivityForeign()
         {
         }
      }

      /// <summary>
      /// One additional activity abroad: country code, foreign address and activity code, at Orders
      /// 0 to 2.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class AddActivityForeign : BaseClass
      {
         /// <summary>
         /// Country code as free text with no length declared, unlike the fixed-width activity code
         /// in the same row.
         /// </summary>
         private string _country;
         [Caption("Šifra države", 2)]
         [Caption("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", 1, ShortDoc = true, Doc = true)]
         [Caption("Država:", 0)]
         [Format(FormatTypeEnum.String)]
         [XmlElement(Order = 0)]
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
         private string _addressForeign;
         [Format(FormatTypeEnum.String)]
         [Caption("Sedež oziroma kraj poslovanja v tujini", 1)]
         [Caption("Sedež oziroma kraj poslovanja", 2)]
         [Caption("Naslov", 0, ShortDoc = true, Doc = true)]
         [XmlElement(Order = 1)]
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
         /// <summary>
         /// Same optional 5, 5 code declaration as AddActivitySlo.ActivityCode.
         /// </summary>
         private string _activityCode;
         [Caption("Šifra dejavnosti po SKD", 3)]
         [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
         [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
         [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
         [Format(FormatTypeEnum.String, 5, 5, Required = false)]
         [XmlElement(Order = 2)]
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
      }

      /// <summary>
      /// Kind-of-return block under DDD_DDD.AssessmentOfTaxStatus. Each kind is a bool, most
      /// followed by a details object built eagerly. The setters do not clear the other flags, so
      /// several kinds can be true at once, and each details object exists whether or not its flag
      /// is set. Order pairs each flag with its details from 0 to 12.
      /// </summary>
      [Caption("PODATKI O VRSTI OBRAČUNA (ustrezno označite)", 0, Doc = true)]
      [XmlType(AnonymousType = true)]
      [Caption("IV", 1)]
      public class AssessmentOfTaxStatusData : BaseClass
      {
         /// <summary>
         /// Regular annual return. It has no details object, so the next Order, 1, already belongs
         /// to the next kind.
         /// </summary>
         private bool _isAssessmentOfTaxRegular;
         [Caption("Redni letni obračun", 0, Doc = true)]
         [XmlElement(Order = 0)]
         [Caption("Vrsta obračuna 1.", 1, ShortDoc = true)]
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

         /// <summary>
         /// Termination by removal from the register. Its date lives in RegularTerminationDetails
         /// at Order 2.
         /// </summary>
         private bool _isRegularTermination;
         [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 0, Doc = true)]
         [XmlElement(Order = 1)]
         [Caption("Vrsta obračuna 2.", 1, ShortDoc = true)]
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
         /// <summary>
         /// Holds only the removal date. It is created eagerly, so callers can set
         /// RegularTerminationDetails.RegistryRemovalDate directly.
         /// </summary>
         private RegistryRemovalData _regularTerminationDetails = new RegistryRemovalData();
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
         /// Extraordinary termination. The reason, death or personal bankruptcy, and its date are
         /// held in ExtraordinaryTerminationDetails.
         /// </summary>
         private bool _isExtraordinaryTermination;

         [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true)]
         [XmlElement(Order = 3)]
         [Caption("Vrsta obračuna 3.", 1, ShortDoc = true)]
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
         /// <summary>
         /// Created eagerly, so both reason flags and both dates are reachable on a new document.
         /// </summary>
         private ExtraordinaryTerminationData _extraordinaryTerminationDetails = new ExtraordinaryTerminationData();
         [Caption("Izredno prenehanje - podatki", 1, ShortDoc = true)]
         [Caption("Obračun pri izrednem prenehanju davčnega zavezanca - podatki", 0, Doc = true)]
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
         }
         /// <summary>
         /// Termination through a status change. The register date and the sub-kinds 4.1, 4.2, 4.a
         /// and 4.b are held in StatusChangeDetails.
         /// </summary>
         private bool _isStatusChange;
         [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne", 0, Doc = true)]
         [XmlElement(Order = 5)]
         [Caption("Vrsta obračuna 4.", 1, ShortDoc = true)]
         public bool IsStatusChange
         {
            get
            {
               return _isStatusChange;
            }
            set
            {
               if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
               {
                  _isStatusChange = value;
                  OnPropertyChanged("IsStatusChange");
               }
            }
         }
         private StatusChangeData _statusChangeDetails = new StatusChangeData();
         [Caption("Statusne spremembe - podatki", 1, ShortDoc = true)]
         [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register - podatki", 0, Doc = true)]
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
         }
         /// <summary>
         /// Termination with transfer. Captions 2 and 3 split the form line around the removal
         /// date, which is held in CompanyTransferDetails.TransferStartDate.
         /// </summary>
         private bool _isCompanyTransfer;
         [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra in prenosu:", 0, Doc = true)]
         [Caption("in prenosu:", 3)]
         [XmlElement(Order = 7)]
         [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 2)]
         [Caption("Vrsta obračuna 5.", 1, ShortDoc = true)]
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
         private CompanyTransferData _companyTransferDetails = new CompanyTransferData();
         [Caption("Obračun pri prenehanju in prenosu - podatki", 0, Doc = true)]
         [Caption("Prenehanje in prenos - podatki", 1, ShortDoc = true)]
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
         /// <summary>
         /// Return during a compulsory settlement. The start date is held in
         /// DebtEnforcementDetails.
         /// </summary>
         private bool _isDebtEnforcement;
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
         private DebtEnforcementData _debtEnforcementDetails = new DebtEnforcementData();
         [Caption("Prisilna poravnava - podatki", 1, ShortDoc = true)]
         [Caption("Obračun pri postopku prisilne poravnave - podatki", 0, Doc = true)]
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
         /// <summary>
         /// Last kind of return. Its one date is held in AfterTerminationDetails at Order 12.
         /// </summary>
         private bool _isAfterTermination;
         [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne, zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true)]
         [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne;", 2)]
         [Caption("zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 3)]
         [XmlElement(Order = 11)]
         [Caption("Vrsta obračuna 7.", 1, ShortDoc = true)]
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
         /// <summary>
         /// AfterTerminationData holds only the removal date for this kind of return.
         /// </summary>
         private AfterTerminationData _afterTerminationDetails = new AfterTerminationData();
         [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
         [Caption("Po zaključku dejavnosti - podatki", 1, ShortDoc = true)]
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
      }

      /// <summary>
      /// Wrapper for one date, so that RegularTerminationDetails serializes as a nested element
      /// with a single child.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class RegistryRemovalData : BaseClass
      {
         private DateTime? _registryRemovalDate;
         [XmlElement(Order = 0)]
         [Caption("Datum izbrisa iz poslovnega registra", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistryRemovalDate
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
      }

      /// <summary>
      /// Two reasons, each a flag plus a date, at Orders 0 to 3. Both flags can be set at once, and
      /// each date is stored regardless of its flag.
      /// </summary>
      [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class ExtraordinaryTerminationData : BaseClass
      {
         /// <summary>
         /// Index 0 is the form fragment printed before the date, index 1 the document label and
         /// index 2 the short label.
         /// </summary>
         private bool _isDeath;
         [XmlElement(Order = 0)]
         [Caption("zaradi smrti dne", 0)]
         [Caption("Obračun zaradi smrti:", 1, Doc = true)]
         [Caption("Vrsta obračuna 3.a", 2, ShortDoc = true)]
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
         private DateTime? _dateOfDeath;
         [XmlElement(Order = 1)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         [Caption("Datum smrti", 0, Doc = true, ShortDoc = true)]
         public DateTime? DateOfDeath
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
         /// <summary>
         /// The date follows at Order 3. Setting this flag does not clear IsDeath.
         /// </summary>
         private bool _isPersonalBankruptcy;
         [Caption("zaradi osebnega stečaja dne:", 0)]
         [XmlElement(Order = 2)]
         [Caption("Obračun zaradi osebnega stečaja:", 1, Doc = true)]
         [Caption("Vrsta obračuna 3.b", 2, ShortDoc = true)]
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
         private DateTime? _dateOfPersonalBankruptcy;
         [XmlElement(Order = 3)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         [Caption("Datum osebnega stečaja", 0, Doc = true, ShortDoc = true)]
         public DateTime? DateOfPersonalBankruptcy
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
         }
      }

      /// <summary>
      /// Status-change details: the court register date, then branch 4.1 with GospodarskaDruzbaData
      /// and branch 4.2 with NiGospodarskaDruzbaData, then the 4.a and 4.b flag and date pairs, at
      /// Orders 0 to 8. The two data classes are declared inside this class, so outside it they are
      /// named StatusChangeData.GospodarskaDruzbaData and StatusChangeData.NiGospodarskaDruzbaData.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne - podatki", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class StatusChangeData : BaseClass
      {
         private DateTime? _registrationDate;
         [XmlElement(Order = 0)]
         [Caption("Dan vpisa v sodni register:", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistrationDate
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

         /// <summary>
         /// Flag for branch 4.1. IsGospodarskaDruzba and NiGospodarskaDruzba are separate bools and
         /// can both be true.
         /// </summary>
         private bool _isGospodarskaDruzba;
         [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true)]
         [XmlElement(Order = 1)]
         [Caption("Vrsta obračuna 4.1", 1, ShortDoc = true)]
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
         /// <summary>
         /// Created eagerly, with its own two transfer targets already built inside it.
         /// </summary>
         private GospodarskaDruzbaData _gospodarskaDruzbaDetails = new GospodarskaDruzbaData();
         [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
         [Caption("Statusne spremembe", 1, ShortDoc = true)]
         [XmlElement(Order = 2)]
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
         private bool _niGospodarskaDruzba;
         [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true)]
         [XmlElement(Order = 3)]
         [Caption("Vrsta obračuna 4.2", 1, ShortDoc = true)]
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
         private NiGospodarskaDruzbaData _niGospodarskaDruzbaDetails = new NiGospodarskaDruzbaData();
         [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
         [Caption("Statusne spremembe", 1, ShortDoc = true)]
         [XmlElement(Order = 4)]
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
         /// <summary>
         /// Flag for variant 4.a, paired with RegistrationDateDoMarca at Order 6. DoMarca and
         /// OdMarca are independent bools, each with its own date.
         /// </summary>
         private bool _doMarca;
         [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil izveden vpis statusnega preoblikovanja v Sodni register do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
         [XmlElement(Order = 5)]
         [Caption("Vrsta obračuna 4.a", 1, ShortDoc = true)]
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
         /// <summary>
         /// Date for 4.a. It is stored separately from RegistrationDate at Order 0, even though
         /// both are register dates.
         /// </summary>
         private DateTime? _registrationDateDoMarca;
         [XmlElement(Order = 6)]
         [Caption("Datum vpisa 4.a", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistrationDateDoMarca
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

         /// <summary>
         /// Flag for variant 4.b, the correction case described in its caption. Its date follows at
         /// Order 8.
         /// </summary>
         private bool _odMarca;
         [XmlElement(Order = 7)]
         [Caption("Vrsta obračuna 4.b", 1, ShortDoc = true)]
         [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis statusnega preoblikovanja v Sodni register še ni bil izveden.", 0, Doc = true)]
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
         private DateTime? _registrationDateOdMarca;
         [XmlElement(Order = 8)]
         [Caption("Datum vpisa 4.b", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistrationDateOdMarca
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

         /// <summary>
         /// Two kinds of transfer under branch 4.1, each a flag with one TransferData target. From
         /// this nesting depth, TransferData resolves to DDD_DDD.TransferData, the same type
         /// CompanyTransferData uses.
         /// </summary>
         [Caption("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
         [XmlType(AnonymousType = true)]
         public class GospodarskaDruzbaData : BaseClass
         {
            private bool _isNovaKapitalskaDruzba;
            [XmlElement(Order = 0)]
            [Caption("zaradi prenosa podjetja na novo kapitalsko družbo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.1.1", 1, ShortDoc = true)]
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
            /// <summary>
            /// A single recipient, unlike the lists in CompanyTransferData. It is created eagerly,
            /// so Name, Address and TaxNumber can be set directly.
            /// </summary>
            private TransferData _novaKapitalskaDruzbaData = new TransferData();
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

            private bool _isPripojitevKKapatalskiDruzbi;
            [XmlElement(Order = 2)]
            [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.1.2", 1, ShortDoc = true)]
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
            private TransferData _pripojitevKKapatalskiDruzbiData = new TransferData();
            [XmlElement(Order = 3)]
            [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo - podatki", 0, Doc = true)]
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
         }

         /// <summary>
         /// Mirror of GospodarskaDruzbaData for branch 4.2. It has flags for a new and for an
         /// acquiring legal person, with one TransferData each.
         /// </summary>
         [Caption("v okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
         [XmlType(AnonymousType = true)]
         public class NiGospodarskaDruzbaData : BaseClass
         {
            private bool _isNovaPravnaOseba;
            [XmlElement(Order = 0)]
            [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.2.1", 1, ShortDoc = true)]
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
            private TransferData _novaPravnaOsebaData = new TransferData();
            [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki - podatki", 0, Doc = true)]
            [XmlElement(Order = 1)]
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

            private bool _isPripojitevKPravniOsebi;
            [XmlElement(Order = 2)]
            [Caption("zaradi prenosa podjetja na prevzemno pravno osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.2.2", 1, ShortDoc = true)]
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
            private TransferData _pripojitevKPravniOsebiData = new TransferData();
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
         }
      }

      /// <summary>
      /// Transfer details: the removal date, then case 5.1 with one TransferData and its 5.1.a and
      /// 5.1.b flag and date pairs, then cases 5.2 and 5.3, each with a TableTransferData list, at
      /// Orders 0 to 10.
      /// </summary>
      [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne in prenosu", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class CompanyTransferData : BaseClass
      {
         /// <summary>
         /// Its captions label this date as the removal from the register. It is the date shown
         /// before the transfer options on the form.
         /// </summary>
         private DateTime? _transferStartDate;
         [XmlElement(Order = 0)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         [Caption("Datum izbrisa iz poslovnega registra:", 0, Doc = true, ShortDoc = true)]
         public DateTime? TransferStartDate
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

         /// <summary>
         /// Case 5.1, which has a single recipient held in ZGDTransferData.
         /// </summary>
         private bool _isTransferZGD;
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
         /// <summary>
         /// Eagerly created single recipient for case 5.1, serialized at Order 2 between its flag
         /// and the 5.1.a pair.
         /// </summary>
         private TransferData _ZGDTransferData = new TransferData();
         [Caption("Statusne spremembe", 1, ShortDoc = true)]
         [Caption("Obračun pri prenosu podjetja na drugega podjetnika v skladu z Zakonom o gospodarskih družbah - podatki", 0, Doc = true)]
         [XmlElement(Order = 2)]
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

         /// <summary>
         /// Flag for 5.1.a. It has the same name as StatusChangeData.DoMarca but is a separate
         /// property on a different class, with its own date at Order 4.
         /// </summary>
         private bool _doMarca;
         [XmlElement(Order = 3)]
         [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil izveden vpis prenosa podjetja podjetnika v PRS do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
         [Caption("Vrsta obračuna 5.1.a", 1, ShortDoc = true)]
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
         private DateTime? _registrationDateDoMarca;
         [XmlElement(Order = 4)]
         [Caption("Obračunski dan prenosa podjetja 5.1.a", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistrationDateDoMarca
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
         private bool _odMarca;
         [XmlElement(Order = 5)]
         [Caption("Vrsta obračuna 5.1.b", 1, ShortDoc = true)]
         [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis prenosa podjetja podjetnika v PRS še ni bil izveden.", 0, Doc = true)]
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
         private DateTime? _registrationDateOdMarca;
         [XmlElement(Order = 6)]
         [Caption("Obračunski dan prenosa podjetja 5.1.b", 0, Doc = true, ShortDoc = true)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         public DateTime? RegistrationDateOdMarca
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

         /// <summary>
         /// Case 5.2: the recipients are natural persons and there may be several, so the data is a
         /// list.
         /// </summary>
         private bool _isTransferFizicna;
         [Caption("podjetja ali dela podjetja na drugo (druge) fizično  osebo s podatki:", 0, Doc = true)]
         [XmlElement(Order = 7)]
         [Caption("Vrsta obračuna 5.2", 1, ShortDoc = true)]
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
         /// <summary>
         /// List of TransferData rows, created empty. Rows are added through the list object, not
         /// through this setter, so adding a row does not pass through OnPropertyChanging here.
         /// </summary>
         private TableTransferData _fizicnaTransferData = new TableTransferData();
         [XmlElement(Order = 8)]
         [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) fizično  osebo", 0, Doc = true)]
         [Caption("Seznam FO", 1, ShortDoc = true)]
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

         /// <summary>
         /// Case 5.3: one or more legal persons, held in PravnaTransferData.
         /// </summary>
         private bool _isTransferPravna;
         [Caption("podjetja ali dela podjetja na drugo (druge) pravno osebo s podatki:", 0, Doc = true)]
         [XmlElement(Order = 9)]
         [Caption("Vrsta obračuna 5.3", 1, ShortDoc = true)]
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
         private TableTransferData _pravnaTransferData = new TableTransferData();
         [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) pravno osebo - podatki", 0, Doc = true)]
         [Caption("Seznam PO", 1, ShortDoc = true)]
         [XmlElement(Order = 10)]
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
      }

      /// <summary>
      /// One-date holder for DebtEnforcementDetails.
      /// </summary>
      [Caption("Obračun v postopku prisilne poravnave začete dne:", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class DebtEnforcementData : BaseClass
      {
         private DateTime? _debtEnforcementStartDate;
         [XmlElement(Order = 0)]
         [Format(FormatTypeEnum.DateWithoutTime)]
         [Caption("Datum začetka postopka prisilne poravnave:", 0, Doc = true, ShortDoc = true)]
         public DateTime? DebtEnforcementStartDate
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
      }

      /// <summary>
      /// One-date holder for AfterTerminationDetails.
      /// </summary>
      [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class AfterTerminationData : BaseClass
      {
         private DateTime? _afterTerminationDate;
         [XmlElement(Order = 0)]
         [Caption("Datum izbrisa iz Poslovnega registra", 0, Doc = true)]
         [Caption("Vrsta obračuna 7. - datum", 1, ShortDoc = true)]
         public DateTime? AfterTerminationDate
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
      }

      /// <summary>
      /// Typed list of TransferData rows, used for the 5.2 and 5.3 recipient lists.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableTransferData : BaseList<TransferData>
      {
         public TableTransferData()
         {
         }
      }

      /// <summary>
      /// Recipient record shared by every transfer case: name, address and tax number, at Orders 0
      /// to 2. The index 1 caption gives the person-name label used where the recipient is a
      /// natural person.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TransferData : BaseClass
      {
         private string _name;
         [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
         [Caption("Ime in Priimek:", 1)]
         [XmlElement(Order = 0)]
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

         private string _address;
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
         /// <summary>
         /// Declared FormatTypeEnum.TaxNo, unlike the two Desc fields before it. The property
         /// itself stores and returns the value it is given.
         /// </summary>
         private string _taxNumber;
         [XmlElement(Order = 2)]
         [Format(FormatTypeEnum.TaxNo)]
         [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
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

      }

      /// <summary>
      /// Book-keeping system choices. Numbering starts at 1, so the default 0 of
      /// DDD_DDD.AccountingType is not a member. XmlSerializer writes the member names SingleEntry,
      /// DoubleEntry or Records, not the numbers.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public enum AccountingTypeEnum
      {
         [Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
         SingleEntry = 1,
         [Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
         DoubleEntry = 2,
         [Caption("Evidence", 0, Doc = true, ShortDoc = true)]
         Records = 3,
      }

      /// <summary>
      /// Next-year method change block under DDD_DDD.MannerChange. It holds VII.A, VII.B and VII.C
      /// as three independent bools at Orders 0 to 2.
      /// </summary>
      [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM DAVČNEM OBDOBJU", 0, Doc = true, ShortDoc = true)]
      [XmlType(AnonymousType = true)]
      public class MannerChangeData : BaseClass
      {
         /// <summary>
         /// Notification of the switch to the normed method for next year. IsNotNormNextYear is its
         /// opposite, but setting one does not clear the other.
         /// </summary>
         private bool _isNormNextYear;
         [Caption("VII.A Priglašam ugotavljanje davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true)]
         [XmlElement(Order = 0)]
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
         private bool _isNotNormNextYear;
         [Caption("VII.B Obveščam o prenehanju ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true, ShortDoc = true)]
         [Caption("Obvestilo o prenehanju ugotavljanje davčne osnove na podlagi normiranih odhodkov", 1, ShortDoc = true)]
         [XmlElement(Order = 1)]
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
         /// <summary>
         /// Captions 2 to 4 form one warning that this flag is mandatory in the case they describe,
         /// and index 5 is its heading. The setter does not check that case.
         /// </summary>
         private bool _isPavsalKD;
         [Caption("Opozorilo glede polja VII.C:", 5)]
         [XmlElement(Order = 2)]
         [Caption("VII.C Davčno osnovo od dohodka iz osnovne kmetijske in osnovne gozdarske dejavnosti v letu po letu, za katero predlagam ta obračun, ugotavljam pavšalno (s katastrskim dohodkom): DA", 0, Doc = true, ShortDoc = true)]
         [Caption("Prehod na pavšalno ugotavljanje (s KD) davčne osnove od dohodka iz osnovne kmetijske in osnovne gozdarske dejavnosti", 1, ShortDoc = true)]
         [Caption("Če obračun predlaga nosilec, ki je davčnemu organu priglasil prenehanje ugotavljanja davčne osnove od dohodka ", 2)]
         [Caption("iz osnovne kmetijske in osnovne gozdarske dejavnosti - OKGD na podlagi dejanskih prihodkov in z naslednjim davčnim letom prehaja ", 3)]
         [Caption("na pavšalno ugotavljanje dohodka iz OKGD (s katastrskim dohodkom in pavšalno oceno na panjih), potem je OZNAČITEV TEGA POLJA OBVEZNA!", 4)]
         public bool IsPavsalKD
         {
            get
            {
               return _isPavsalKD;
            }
            set
            {
               if (OnPropertyChanging("IsPavsalKD", _isPavsalKD, value))
               {
                  _isPavsalKD = value;
                  OnPropertyChanged("IsPavsalKD");
               }
            }
         }

      }

      /// <summary>
      /// Method of setting the tax base. Dejanski = 0 makes it the value of a new document.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public enum VrstaOdhodkovEnum
      {
         /// <summary>
         /// The index 1 and 2 captions give the one-letter and one-word forms used in short output.
         /// Index 0 is the full text.
         /// </summary>
         [Caption("D – Dejanski: na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, Doc = true, ShortDoc = true)]
         [Caption("D", 1, ShortDoc = true)]
         [Caption("Dejanski", 2, ShortDoc = true)]
         Dejanski = 0,
         [Caption("N – Normirani: na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true, ShortDoc = true)]
         [Caption("N", 1, ShortDoc = true)]
         [Caption("Normirani", 2, ShortDoc = true)]
         Normirani = 1
      }

   }
}
