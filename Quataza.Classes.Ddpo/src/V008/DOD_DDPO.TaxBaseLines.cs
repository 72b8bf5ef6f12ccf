using Quataza.Common;
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Quataza.Classes.Ddpo.V008 {
   public partial class DOD_DDPO : Quataza.Common.MainDocumentBaseClass {
      /// <summary>
      /// Declares the line-7.10 amount. Most properties below follow this shape: XML order, a short
      /// caption with the line number, a long caption, integer format and sometimes a
      /// NormAttribute. Order values run without gaps from 104 here to 141 at the end. When
      /// XmlElement Order is set on some members of a type, XmlSerializer requires it on all
      /// serialized members. Reusing a number or leaving one off will break the serializer.
      /// </summary>
      [System.Xml.Serialization.XmlElement(Order = 104)]
      [Quataza.Common.CaptionAttribute("7.10", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      public System.Nullable<decimal> E646 {
         // Getters here do no work of their own. Each returns the field as the setter last stored
         // it, which is the RoundUp result of an accepted assignment.
         get {
            return _e646;
         }
         // Every setter below follows the same steps: round, ask the listeners, store, then
         // announce. Keep that order.
         set {
            // Rounding happens before OnPropertyChanging, so listeners and the backing field only
            // ever see the rounded value. Null is passed on to RoundUp unchanged, and null stands
            // for a line left empty.
            value = RoundUp(value, "E646");
            // If OnPropertyChanging returns false, the new value is dropped. The field keeps its
            // old value and no change is announced.
            if (this.OnPropertyChanging("E646", _e646, value)) {
               _e646 = value;
               // OnPropertyChanged is raised only after the field has been assigned. Handlers that
               // read E646 back therefore get the new value.
               this.OnPropertyChanged("E646");}
         }
      }
      
      /// <summary>
      /// Attribute order on a member has no effect on serialization. NormAttribute and
      /// FormatAttribute are listed first here, yet Order = 105 alone places E647 right after E646
      /// in the XML.
      /// </summary>
      [Quataza.Common.NormAttribute(false)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 105)]
      [Quataza.Common.CaptionAttribute("7.11", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc=true)]
      public System.Nullable<decimal> E647 {
         // Reading a line from inside a change handler raises no further events, because every
         // getter in this part just returns its field.
         get {
            return _e647;
         }
         // The name string in the RoundUp, OnPropertyChanging and OnPropertyChanged calls must
         // match the property. A copy-paste slip would report this change under another line's
         // name.
         set {
            value = RoundUp(value, "E647");
            // The current field goes in as the old value and the rounded value as the new one, so
            // OnPropertyChanging can compare both before anything is stored.
            if (this.OnPropertyChanging("E647", _e647, value)) {
               _e647 = value;
               this.OnPropertyChanged("E647");}
         }
      }
      
      /// <summary>
      /// Both this caption and the caption of attachment 18 cite ZUDDob, but no code ties E648 to
      /// EnclosedAtt18 or Att18; each is set on its own.
      /// </summary>
      [Quataza.Common.NormAttribute(false)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 106)]
      [Quataza.Common.CaptionAttribute("7.12", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob", 1, Doc=true)]
      public System.Nullable<decimal> E648 {
         get {
            return _e648;
         }
         set {
            value = RoundUp(value, "E648");
            if (this.OnPropertyChanging("E648", _e648, value)) {
               _e648 = value;
               this.OnPropertyChanged("E648");}
         }
      }
      /// <summary>
      /// Line 8 is a derived total. Per its caption it is 5 − 6 + 7 (or 5.N), for example 10000 −
      /// 1500 + 300 = 8800. The setter does not compute it, so the caller must keep it consistent
      /// with those lines.
      /// </summary>
      [Quataza.Common.CaptionAttribute("8.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7) oziroma 5.N", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 107)]
      public System.Nullable<decimal> E650 {
         // The line-8 getter returns the stored total, never a freshly computed 5 − 6 + 7. A stale
         // value therefore stays until the caller assigns a new one.
         get {
            return _e650;
         }
         set {
            value = RoundUp(value, "E650");
            if (this.OnPropertyChanging("E650", _e650, value)) {
               _e650 = value;
               this.OnPropertyChanged("E650");}
         }
      }
      /// <summary>
      /// Lines 9 and 10 are the two signs of one difference. Line 9 is 4 − 8 and line 10 is 8 − 4.
      /// With 4 = 9000 and 8 = 8800, line 9 is 200. Line 10 would apply only if expenses exceeded
      /// revenues.
      /// </summary>
      [Quataza.Common.CaptionAttribute("9.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 108)]
      public System.Nullable<decimal> E660 {
         get {
            return _e660;
         }
         set {
            value = RoundUp(value, "E660");
            if (this.OnPropertyChanging("E660", _e660, value)) {
               _e660 = value;
               this.OnPropertyChanged("E660");}
         }
      }
      [Quataza.Common.CaptionAttribute("10.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 109)]
      public System.Nullable<decimal> E670 {
         get {
            return _e670;
         }
         set {
            value = RoundUp(value, "E670");
            if (this.OnPropertyChanging("E670", _e670, value)) {
               _e670 = value;
               this.OnPropertyChanged("E670");}
         }
      }
      /// <summary>
      /// Line 11 combines its sub-lines as 11.1 − 11.2 + 11.3 − 11.4 + 11.5 − 11.6. For example,
      /// 100 − 30 + 0 − 20 + 10 − 5 = 55. Nothing here enforces that sum.
      /// </summary>
      [Quataza.Common.CaptionAttribute("11.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 110)]
      public System.Nullable<decimal> E680 {
         get {
            return _e680;
         }
         set {
            value = RoundUp(value, "E680");
            if (this.OnPropertyChanging("E680", _e680, value)) {
               _e680 = value;
               this.OnPropertyChanged("E680");}
         }
      }
      /// <summary>
      /// E682 is the only property in this part marked NormAttribute(OnlyNorm = true). This matches
      /// its caption, which is for taxpayers who determine the base with normed expenses.
      /// </summary>
      [Quataza.Common.CaptionAttribute("11.N", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(OnlyNorm=true)]
      [System.Xml.Serialization.XmlElement(Order = 111)]
      public System.Nullable<decimal> E682 {
         get {
            return _e682;
         }
         set {
            value = RoundUp(value, "E682");
            if (this.OnPropertyChanging("E682", _e682, value)) {
               _e682 = value;
               this.OnPropertyChanged("E682");}
         }
      }
      [Quataza.Common.CaptionAttribute("11.1", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 112)]
      public System.Nullable<decimal> E690 {
         get {
            return _e690;
         }
         set {
            value = RoundUp(value, "E690");
            if (this.OnPropertyChanging("E690", _e690, value)) {
               _e690 = value;
               this.OnPropertyChanged("E690");}
         }
      }
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [Quataza.Common.CaptionAttribute("11.2", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc=true)]
      [System.Xml.Serialization.XmlElement(Order = 113)]
      public System.Nullable<decimal> E700 {
         get {
            return _e700;
         }
         set {
            value = RoundUp(value, "E700");
            if (this.OnPropertyChanging("E700", _e700, value)) {
               _e700 = value;
               this.OnPropertyChanged("E700");}
         }
      }
      [Quataza.Common.CaptionAttribute("11.3", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 114)]
      public System.Nullable<decimal> E710 {
         get {
            return _e710;
         }
         set {
            value = RoundUp(value, "E710");
            if (this.OnPropertyChanging("E710", _e710, value)) {
               _e710 = value;
               this.OnPropertyChanged("E710");}
         }
      }
      [Quataza.Common.CaptionAttribute("11.4", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 115)]
      public System.Nullable<decimal> E720 {
         get {
            return _e720;
         }
         set {
            value = RoundUp(value, "E720");
            if (this.OnPropertyChanging("E720", _e720, value)) {
               _e720 = value;
               this.OnPropertyChanged("E720");}
         }
      }
      [Quataza.Common.CaptionAttribute("11.5", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 116)]
      public System.Nullable<decimal> E730 {
         get {
            return _e730;
         }
         set {
            value = RoundUp(value, "E730");
            if (this.OnPropertyChanging("E730", _e730, value)) {
               _e730 = value;
               this.OnPropertyChanged("E730");}
         }
      }
      [Quataza.Common.CaptionAttribute("11.6", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja ter za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 117)]
      public System.Nullable<decimal> E732 {
         get {
            return _e732;
         }
         set {
            value = RoundUp(value, "E732");
            if (this.OnPropertyChanging("E732", _e732, value)) {
               _e732 = value;
               this.OnPropertyChanged("E732");}
         }
      }
      /// <summary>
      /// Line 12 is captioned as the sum of 12.1 to 12.8. The sub-lines' XML order (119–126)
      /// follows the form's line numbers, not the property names. E750 and E760 come before E743.
      /// </summary>
      [Quataza.Common.CaptionAttribute("12.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove (vsota 12.1 do 12.8)", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 118)]
      public System.Nullable<decimal> E740 {
         // Reading E740 gives the stored total only. It does not change when a 12.x sub-line is
         // set.
         get {
            return _e740;
         }
         set {
            // With 12.1 = 100, 12.3 = 250, 12.4 = 250 and the other sub-lines empty, the caption's
            // sum is 600, the figure used in the line-13 example. This setter does not add them
            // up.
            value = RoundUp(value, "E740");
            if (this.OnPropertyChanging("E740", _e740, value)) {
               _e740 = value;
               this.OnPropertyChanged("E740");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.1", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 119)]
      public System.Nullable<decimal> E750 {
         get {
            return _e750;
         }
         set {
            value = RoundUp(value, "E750");
            if (this.OnPropertyChanging("E750", _e750, value)) {
               _e750 = value;
               this.OnPropertyChanged("E750");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.2", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oz. iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 120)]
      public System.Nullable<decimal> E760 {
         get {
            return _e760;
         }
         set {
            value = RoundUp(value, "E760");
            if (this.OnPropertyChanging("E760", _e760, value)) {
               _e760 = value;
               this.OnPropertyChanged("E760");}
         }
      }
      /// <summary>
      /// E743 is serialized after E760 even though its name sorts earlier. The Order value decides
      /// the XML position, not the name.
      /// </summary>
      [Quataza.Common.CaptionAttribute("12.3", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 121)]
      public System.Nullable<decimal> E743 {
         get {
            return _e743;
         }
         set {
            value = RoundUp(value, "E743");
            if (this.OnPropertyChanging("E743", _e743, value)) {
               _e743 = value;
               this.OnPropertyChanged("E743");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.4", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 122)]
      public System.Nullable<decimal> E746 {
         // E746 is the other 250 in the line-12 example: 5 percent of 5000 of exempt gains on
         // disposal of shares.
         get {
            return _e746;
         }
         set {
            value = RoundUp(value, "E746");
            if (this.OnPropertyChanging("E746", _e746, value)) {
               _e746 = value;
               this.OnPropertyChanged("E746");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.5", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 123)]
      public System.Nullable<decimal> E753 {
         get {
            return _e753;
         }
         set {
            value = RoundUp(value, "E753");
            if (this.OnPropertyChanging("E753", _e753, value)) {
               _e753 = value;
               this.OnPropertyChanged("E753");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.6", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 124)]
      public System.Nullable<decimal> E756 {
         get {
            return _e756;
         }
         set {
            value = RoundUp(value, "E756");
            if (this.OnPropertyChanging("E756", _e756, value)) {
               _e756 = value;
               this.OnPropertyChanged("E756");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.7", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 125)]
      public System.Nullable<decimal> E763 {
         get {
            return _e763;
         }
         set {
            value = RoundUp(value, "E763");
            if (this.OnPropertyChanging("E763", _e763, value)) {
               _e763 = value;
               this.OnPropertyChanged("E763");}
         }
      }
      [Quataza.Common.CaptionAttribute("12.8", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 126)]
      public System.Nullable<decimal> E766 {
         get {
            return _e766;
         }
         set {
            value = RoundUp(value, "E766");
            if (this.OnPropertyChanging("E766", _e766, value)) {
               _e766 = value;
               this.OnPropertyChanged("E766");}
         }
      }
      /// <summary>
      /// Lines 13 and 14 split one result by sign. With 9 = 200, 11 = 55 and 12 = 600, the total
      /// 855 goes to line 13 as the tax base. A total of −300 would go to line 14 as the loss
      /// instead. The caption also allows 11 + 12 − 10 when line 10 is used, or 11.N in place of
      /// 11.
      /// </summary>
      [Quataza.Common.CaptionAttribute("13.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0 oziroma (9 + 11.N + 12)", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 127)]
      public System.Nullable<decimal> E780 {
         get {
            return _e780;
         }
         set {
            value = RoundUp(value, "E780");
            if (this.OnPropertyChanging("E780", _e780, value)) {
               _e780 = value;
               this.OnPropertyChanged("E780");}
         }
      }
      /// <summary>
      /// Per the caption, this line takes the negative outcome of the same formula used for line
      /// 13. Both lines are stored independently, so nothing here stops both from being set.
      /// </summary>
      [Quataza.Common.CaptionAttribute("14.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 128)]
      public System.Nullable<decimal> E790 {
         get {
            return _e790;
         }
         set {
            // This setter does not decide whether the loss is stored as a negative number or as a
            // positive amount. RoundUp and OnPropertyChanging receive whatever sign the caller
            // passes.
            value = RoundUp(value, "E790");
            if (this.OnPropertyChanging("E790", _e790, value)) {
               _e790 = value;
               this.OnPropertyChanged("E790");}
         }
      }
      /// <summary>
      /// Per its caption, line 15 is the sum of 15.1 to 15.20, capped at the tax base on line 13.
      /// For example, reductions of 1200 against a base of 855 give 855. The cap is not applied in
      /// this setter.
      /// </summary>
      [Quataza.Common.CaptionAttribute("15.", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) ", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [System.Xml.Serialization.XmlElement(Order = 129)]
      public System.Nullable<decimal> E800 {
         get {
            return _e800;
         }
         set {
            value = RoundUp(value, "E800");
            if (this.OnPropertyChanging("E800", _e800, value)) {
               _e800 = value;
               this.OnPropertyChanged("E800");}
         }
      }
      /// <summary>
      /// The 15.x sub-lines run from Order 130 to 141 in the form's line sequence. Property names
      /// are out of numeric order here too: E843 and E846 follow E850, and E860 follows E880.
      /// </summary>
      [Quataza.Common.CaptionAttribute("15.1", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 130)]
      public System.Nullable<decimal> E810 {
         get {
            return _e810;
         }
         set {
            value = RoundUp(value, "E810");
            if (this.OnPropertyChanging("E810", _e810, value)) {
               _e810 = value;
               this.OnPropertyChanged("E810");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.2", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 131)]
      public System.Nullable<decimal> E815 {
         get {
            return _e815;
         }
         set {
            // Order 131 places E815 between E810 and E820, matching its line number 15.2.
            value = RoundUp(value, "E815");
            if (this.OnPropertyChanging("E815", _e815, value)) {
               _e815 = value;
               this.OnPropertyChanged("E815");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.3", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Pokrivanje izgube ", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 132)]
      public System.Nullable<decimal> E820 {
         get {
            return _e820;
         }
         set {
            // If OnPropertyChanging refuses, E820 keeps its old amount. Any caller that assumed
            // the assignment took effect will read the previous value back.
            value = RoundUp(value, "E820");
            if (this.OnPropertyChanging("E820", _e820, value)) {
               _e820 = value;
               this.OnPropertyChanged("E820");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.4", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 133)]
      public System.Nullable<decimal> E830 {
         get {
            return _e830;
         }
         set {
            value = RoundUp(value, "E830");
            if (this.OnPropertyChanging("E830", _e830, value)) {
               _e830 = value;
               this.OnPropertyChanged("E830");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.5", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 134)]
      public System.Nullable<decimal> E850 {
         get {
            return _e850;
         }
         set {
            value = RoundUp(value, "E850");
            if (this.OnPropertyChanging("E850", _e850, value)) {
               _e850 = value;
               this.OnPropertyChanged("E850");}
         }
      }
      /// <summary>
      /// E843 is placed between E850 and E846 by Order 135. Renumbering to match the names would
      /// change the XML element sequence.
      /// </summary>
      [Quataza.Common.CaptionAttribute("15.6", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena ZDDPO-2", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 135)]
      public System.Nullable<decimal> E843 {
         get {
            return _e843;
         }
         set {
            value = RoundUp(value, "E843");
            if (this.OnPropertyChanging("E843", _e843, value)) {
               _e843 = value;
               this.OnPropertyChanged("E843");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.7", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Zmanjšanje davčne osnove za koriščenje regijske olajšave za vlaganja v raziskave in razvoj po 55. členu ZDDPO-2", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 136)]
      public System.Nullable<decimal> E846 {
         get {
            return _e846;
         }
         set {
            value = RoundUp(value, "E846");
            if (this.OnPropertyChanging("E846", _e846, value)) {
               _e846 = value;
               this.OnPropertyChanged("E846");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.8", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za investiranje po 55.a členu ZDDPO-2", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 137)]
      public System.Nullable<decimal> E853 {
         get {
            return _e853;
         }
         set {
            value = RoundUp(value, "E853");
            if (this.OnPropertyChanging("E853", _e853, value)) {
               _e853 = value;
               this.OnPropertyChanged("E853");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.9", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za pripadajoči znesek dobička, ki se izplača delavcem", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 138)]
      public System.Nullable<decimal> E870 {
         get {
            return _e870;
         }
         set {
            value = RoundUp(value, "E870");
            if (this.OnPropertyChanging("E870", _e870, value)) {
               _e870 = value;
               this.OnPropertyChanged("E870");}
         }
      }
      [Quataza.Common.CaptionAttribute("15.10", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za zaposlovanje invalidov ", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 139)]
      public System.Nullable<decimal> E880 {
         get {
            return _e880;
         }
         // Like every 15.x sub-line, E880 is marked NormAttribute(false), while the line-15 total
         // E800 carries no NormAttribute.
         set {
            value = RoundUp(value, "E880");
            if (this.OnPropertyChanging("E880", _e880, value)) {
               _e880 = value;
               this.OnPropertyChanged("E880");}
         }
      }
      /// <summary>
      /// E860 is line 15.11 and serializes after E880 (15.10), as set by Order 140.
      /// </summary>
      [Quataza.Common.CaptionAttribute("15.11", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 140)]
      public System.Nullable<decimal> E860 {
         get {
            return _e860;
         }
         set {
            value = RoundUp(value, "E860");
            if (this.OnPropertyChanging("E860", _e860, value)) {
               _e860 = value;
               this.OnPropertyChanged("E860");}
         }
      }
      /// <summary>
      /// E890 carries Order 141, the last value in this part. New lines must continue the sequence
      /// without clashing.
      /// </summary>
      [Quataza.Common.CaptionAttribute("15.12", 0, ShortCut=true, ShortDoc=true)]
      [Quataza.Common.CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc=true)]
      [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Int)]
      [Quataza.Common.NormAttribute(false)]
      [System.Xml.Serialization.XmlElement(Order = 141)]
      public System.Nullable<decimal> E890 {
         get {
            return _e890;
         }
         set {
            // Each line's name string appears three times in its setter, besides the field, so
            // renaming or adding a line means changing all of them together.
            value = RoundUp(value, "E890");
            if (this.OnPropertyChanging("E890", _e890, value)) {
               _e890 = value;
               // The change is announced only after the store, and no property in this part reacts
               // to another's change, so dependent totals stay as they are.
               this.OnPropertyChanged("E890");}
         }
      }
   }
}
