/*
 * Declares the option enums and two nested data classes of the DOD_DDPO partial class, and the
 * Envelope root element that wraps a header, signatures and a body for XML serialization. Enum
 * members carry Caption attributes that pair a text with an index and Doc/ShortDoc flags. Every
 * data property setter here except Envelope.Header and Envelope.Signatures follows one pattern:
 * OnPropertyChanging is asked first with the old and new value, and only when it returns true is
 * the field stored and OnPropertyChanged raised. XmlElement Order values fix the element sequence
 * in the serialized document.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V009
{
   public partial class DOD_DDPO : MainDocumentBaseClass
   {
      /// <summary>
      /// Without XmlEnum attributes the serializer writes each member by its name, so renaming a
      /// member changes the XML text.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public enum BankruptcyEnum
      {
         /// <summary>
         /// None is the first member, so its value is 0 and a field that was never set serializes
         /// as None.
         /// </summary>
         [Caption(@"ni izpolnjeno", 0, ShortDoc = true, Doc = true)]
         None,

         /// <summary>
         /// Before carries two captions under different indexes: index 1 is flagged only ShortDoc
         /// and index 0 only Doc.
         /// </summary>
         [Caption(@"Pred stečajnim postopkom", 1, ShortDoc = true)]
         [Caption(@"davčni obračun na dan pred začetkom stečajnega postopka", 0, Doc = true)]
         Before,

         [Caption(@"davčni obračun v času stečajnega postopka", 0, Doc = true)]
         [Caption(@"Med stečajnim postopkom", 1, ShortDoc = true)]
         During,

         [Caption(@"končni davčni obračun ob koncu stečajnega postopka", 0, Doc = true)]
         [Caption(@"Po stečajnem postopku", 1, ShortDoc = true)]
         After,
         }

      [XmlType(AnonymousType = true)]
      public enum LiquidationEnum
      {
         /// <summary>
         /// Same layout as BankruptcyEnum: a None default followed by Before, During and After,
         /// each with a short caption at index 1 and a doc caption at index 0.
         /// </summary>
         [Caption(@"ni izpolnjeno", 0, ShortDoc = true, Doc = true)]
         None,

         [Caption(@"davčni obračun na dan pred začetkom likvidacije", 0, Doc = true)]
         [Caption(@"Pred likvidacijo", 1, ShortDoc = true)]
         Before,

         [Caption(@"davčni obračun v času likvidacijskega postopka", 0, Doc = true)]
         [Caption(@"Med likvidacijo", 1, ShortDoc = true)]
         During,

         [Caption(@"Po likvidaciji", 1, ShortDoc = true)]
         [Caption(@"končni davčni obračun ob zaključku likvidacije", 0, Doc = true)]
         After,
         }

      [XmlType(AnonymousType = true)]
      public enum StatusChangeTypeEnum1
      {
         /// <summary>
         /// Unlike the enums above, None here has only Doc = true and no ShortDoc caption.
         /// </summary>
         [Caption(@"ni izpolnjeno", 0, Doc = true)]
         None,

         [Caption(@"davčni obračun pri združitvah – pripojitvah ali spojitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
         [Caption(@"Združitev", 1, ShortDoc = true)]
         Join,

         [Caption(@"davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
         [Caption(@"Razdelitev", 1, ShortDoc = true)]
         Divide,

         [Caption(@"davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)", 0, Doc = true)]
         [Caption(@"Oddelitev", 1, ShortDoc = true)]
         SpinOff,

         [Caption(@"Izčlenitev", 1, ShortDoc = true)]
         [Caption(@"davčni obračun pri izčlenitvah", 0, Doc = true)]
         SpinOut,

         [Caption(@"davčni obračun pri prenosu premoženja", 0, Doc = true)]
         [Caption(@"Prenos premoženja", 1, ShortDoc = true)]
         PropertyTransfer
      }

      [XmlType(AnonymousType = true)]
      public enum StatusChangeTypeEnum2
      {
         /// <summary>
         /// None is the default value 0, and, as in StatusChangeTypeEnum1, it has only a Doc
         /// caption.
         /// </summary>
         [Caption(@"ni izpolnjeno", 0, Doc = true)]
         None,

         [Caption(@"Prenosna", 1, ShortDoc = true)]
         [Caption(@"davčni obračun prevzete (prenosne) družbe", 0, Doc = true)]
         Transmission,

         [Caption(@"davčni obračun prevzemne družbe", 0, Doc = true)]
         [Caption(@"Prevzemna", 1, ShortDoc = true)]
         Acquiring
      }

      [XmlType(AnonymousType = true)]
      public enum TonnageTaxEnum
      {
         /// <summary>
         /// Each member of this enum has a single caption at index 0 that serves both ShortDoc and
         /// Doc.
         /// </summary>
         [Caption(@"Ni zavezanec po Zakonu o davku na tonažo", 0, ShortDoc = true, Doc = true)]
         None,

         [Caption(@"Davčni obračun za dejavnosti obdavčene po ZDDPO-2", 0, ShortDoc = true, Doc = true)]
         TonnageZDDPO,

         [Caption(@"Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo", 0, ShortDoc = true, Doc = true)]
         TonnageZDT
      }

      [XmlType(AnonymousType = true)]
      public enum Tax61ArticleEnum
      {
         [Caption(@"Davčni obračun NI v skladu z 61. členom ZDDPO-2", 0, ShortDoc = true, Doc = true)]
         None,

         /// <summary>
         /// The member name is what gets serialized, so it must be kept exactly as spelled to stay
         /// compatible with existing XML.
         /// </summary>
         [Caption(@"Obračun investicijskega sklada (prvi odstavek 61. člena)", 0, ShortDoc = true, Doc = true)]
         InvestmenetFund,

         [Caption(@"Obračun pokojninskega sklada (drugi odstavek 61. člena)", 0, ShortDoc = true, Doc = true)]
         PensionFund,

         [Caption(@"Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena)", 0, ShortDoc = true, Doc = true)]
         InsuranceBenefitsScheme,

         [Caption(@"Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)", 0, ShortDoc = true, Doc = true)]
         RiskCapital
      }

      [XmlType(AnonymousType = true)]
      public enum ReturnOfAdvancePaymentTypeEnum
      {
         /// <summary>
         /// None through Compensation have only Doc captions at index 0, with no short forms.
         /// </summary>
         [Caption(@"Nedoločeno", 0, Doc = true)]
         None,

         /// <summary>
         /// The caption points to item 24 of the form, so the amount it refers to lives in a
         /// different field.
         /// </summary>
         [Caption(@"Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
         Return,

         [Caption(@"Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
         Compensation
      }

      [XmlType(AnonymousType = true)]
      public enum AssessmentOfTaxRegularEnum
      {
         [Caption(@"ni redni davčni obračun", 0, ShortDoc = true, Doc = true)]
         None,

         [Caption(@"za koledarsko leto", 0, ShortDoc = true, Doc = true)]
         RegularYear,

         [Caption(@"za poslovno leto, ki je različno od koledarskega leta", 0, ShortDoc = true, Doc = true)]
         FiskalYear,

         [Caption(@"za prehodno obdobje", 0, ShortDoc = true, Doc = true)]
         TransitionPeriod
      }
      /// <summary>
      /// This enum has no None member, so its value 0 is Dejanski; a field of this type that was
      /// never set serializes as Dejanski rather than as an empty choice.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public enum VrstaOdhodkovEnum
      {
         /// <summary>
         /// Three captions under indexes 0, 1 and 2 give a long text, a one-letter code and a
         /// single word for the same member.
         /// </summary>
         [Caption(@"D", 1, ShortDoc = true)]
         [Caption(@"Dejanski", 2, ShortDoc = true)]
         [Caption(@"davčni obračun na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, ShortDoc = true, Doc = true)]
         Dejanski,

         [Caption(@"davčni obračun na podlagi dejanskih prihodkov in normiranih odhodkov", 0, ShortDoc = true, Doc = true)]
         [Caption(@"N", 1, ShortDoc = true)]
         [Caption(@"Normirani", 2, ShortDoc = true)]
         Normirani,
      }
      /// <summary>
      /// The class itself carries a caption at index 0, separate from the captions on its
      /// properties.
      /// </summary>
      [XmlType(AnonymousType = true)]
      [Caption(@"Davčni obračun v primeru prenehanja davčnega zavezanca", 0, ShortDoc = true, Doc = true)]
      public class DissolvingCorporationData : BaseClass
      {
         /// <summary>
         /// Backing fields start at None and false, which is also what the serializer writes when
         /// nothing is set.
         /// </summary>
         private BankruptcyEnum _bankruptcy;
         private LiquidationEnum _liquidation;
         private bool _reductionProcess;
         private bool _otherTermination;

         [Caption(@"Prenehanje po stečajnem postopku (368. člen ZDavP-2):", 0, ShortDoc = true, Doc = true)]
         [XmlElement(Order = 0)]
         public BankruptcyEnum Bankruptcy
         {
            get { return _bankruptcy; }
            set
            {
               // If OnPropertyChanging returns false, the assignment is dropped silently and no
               // change event fires.
               if (OnPropertyChanging("Bankruptcy", _bankruptcy, value))
               {
                  _bankruptcy = value;
                  OnPropertyChanged("Bankruptcy");
               }
            }
         }

         [Caption(@"Prenehanje po postopku likvidacije (368.a člen ZDavP-2):", 0, ShortDoc = true, Doc = true)]
         [XmlElement(Order = 1)]
         public LiquidationEnum Liquidation
         {
            get { return _liquidation; }
            set
            {
               if (OnPropertyChanging("Liquidation", _liquidation, value))
               {
                  _liquidation = value;
                  OnPropertyChanged("Liquidation");
               }
            }
         }

         /// <summary>
         /// The two boolean flags sit beside the two enum choices as independent elements; nothing
         /// in this class keeps them mutually exclusive.
         /// </summary>
         [Caption(@"Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)", 0, ShortDoc = true, Doc = true)]
         [XmlElement(Order = 2)]
         public bool ReductionProcess
         {
            get { return _reductionProcess; }
            set
            {
               if (OnPropertyChanging("ReductionProcess", _reductionProcess, value))
               {
                  _reductionProcess = value;
                  OnPropertyChanged("ReductionProcess");
               }
            }
         }

         [Caption(@"Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v primerih statusnih sprememb iz 361. do 366. člena ZDavP-2)", 0, ShortDoc = true, Doc = true)]
         [XmlElement(Order = 3)]
         public bool OtherTermination
         {
            get { return _otherTermination; }
            set
            {
               if (OnPropertyChanging("OtherTermination", _otherTermination, value))
               {
                  _otherTermination = value;
                  OnPropertyChanged("OtherTermination");
               }
            }
         }
      }

      public partial class CompaniesData : BaseClass
      {
         /// <summary>
         /// Once any member uses Order, XmlSerializer requires every serialized member of the class
         /// to specify it. Order = 3 fixes this element's place in that sequence.
         /// </summary>
         [Caption(@"Davčna številka", 0, ShortDoc = true, Doc = true)]
         [Format(FormatTypeEnum.String, MaxChars = 20)]
         [XmlElement(Order = 3)]
         public string TaxNumber
         {
            get { return _taxNumber; }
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

   }

   /// <summary>
   /// IsNullable = false means the root element is written without xsi:nil handling.
   /// </summary>
   [XmlRoot(IsNullable = false)]
   [XmlType(AnonymousType = true)]
   public class Envelope : BaseClass, IEnvelope
   {
      /// <summary>
      /// All three parts are created eagerly, so a new Envelope serializes with non-null Header,
      /// Signatures and Body elements.
      /// </summary>
      private Header _headerField = new Header();
      private Signatures signaturesField = new Signatures();
      private Body _body = new Body();

      /// <summary>
      /// Header and Signatures are placed in the shared common-schema namespace, while Body uses
      /// the default namespace.
      /// </summary>
      [XmlElement(Namespace = @"http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
      public Header Header
      {
         get { return _headerField; }
         // This setter assigns directly and raises no change notification, unlike Body.
         set { _headerField = value; }
      }

      [XmlElement(Namespace = @"http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
      public Signatures Signatures
      {
         get { return signaturesField; }
         set { signaturesField = value; }
      }

      /// <summary>
      /// The element is named in lower case ("body") regardless of the property name, and
      /// IsNullable = false omits it rather than writing a nil element when the value is null.
      /// </summary>
      [XmlElement("body", IsNullable = false)]
      public Body Body
      {
         get { return _body; }
         set
         {
            // Replacing the whole Body goes through the same changing/changed pair as the data
            // properties, so a handler can veto the swap.
            if (OnPropertyChanging("Body", _body, value))
            {
               _body = value;
               OnPropertyChanged("Body");
            }
         }
      }
   }
}
