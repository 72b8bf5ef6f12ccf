using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    public partial class DOD_DDPO : MainDocumentBaseClass
	{
		#region Polja na obrazcu
		/// <summary>
		/// Each form line carries two captions: level 0 is the short line number shown in compact
		/// views, and level 1 is the full wording used in the document view. Every setter first
		/// passes the value through RoundUp, then through OnPropertyChanging. If OnPropertyChanging
		/// returns false, the backing field keeps its old value and no OnPropertyChanged is raised.
		/// The same pattern repeats on every property below, so changing it here means changing it
		/// everywhere.
		/// </summary>
		[Caption("7.11", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
		[XmlElement(Order = 105)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E647 { get { return _e647; } set { value = RoundUp(value, "E647"); if (OnPropertyChanging("E647", _e647, value)) { _e647 = value; OnPropertyChanged("E647"); } } }//"7.11 - Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka 51. člena ZDoh-2.\r\n"

		/// <summary>
		/// XmlSerializer writes elements in ascending Order, not in declaration order. These values
		/// continue a sequence started elsewhere in the partial class, so a new line must take a
		/// number that does not clash with any other Order in the type.
		/// </summary>
		[Caption("7.12", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob", 1, Doc = true)]
		[XmlElement(Order = 106)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E648 { get { return _e648; } set { value = RoundUp(value, "E648"); if (OnPropertyChanging("E648", _e648, value)) { _e648 = value; OnPropertyChanged("E648"); } } }//"7.12 - Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob \r\n"

		/// <summary>
		/// Line 8 is a derived total, 5 – 6 + 7, or 5.N instead. For example, 5 = 1000, 6 = 200 and
		/// 7 = 50 give 850. It has no Norm attribute, unlike the component lines 7.11 and 7.12
		/// above.
		/// </summary>
		[Caption("8.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7) oziroma 5.N", 1, Doc = true)]
		[XmlElement(Order = 107)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E650 { get { return _e650; } set { value = RoundUp(value, "E650"); if (OnPropertyChanging("E650", _e650, value)) { _e650 = value; OnPropertyChanged("E650"); } } }//"8 - DAVČNO PRIZNANI ODHODKI (5 – 6 + 7) oziroma 5.N\r\n"

		/// <summary>
		/// Lines 9 and 10 are mirror differences of lines 4 and 8, and at most one of them should
		/// hold a positive amount. For example, 4 = 1000 and 8 = 850 give 9 = 150 and 10 empty.
		/// With 4 = 100 and 8 = 130, line 9 stays empty and line 10 = 30.
		/// </summary>
		[Caption("9.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
		[XmlElement(Order = 108)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E660 { get { return _e660; } set { value = RoundUp(value, "E660"); if (OnPropertyChanging("E660", _e660, value)) { _e660 = value; OnPropertyChanged("E660"); } } }//"9 - RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)\r\n"

		/// <summary>
		/// Line 10 is the reverse of line 9 (8 – 4). It enters line 13 with a minus sign in the
		/// alternative formula (11 + 12 – 10).
		/// </summary>
		[Caption("10.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
		[XmlElement(Order = 109)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E670 { get { return _e670; } set { value = RoundUp(value, "E670"); if (OnPropertyChanging("E670", _e670, value)) { _e670 = value; OnPropertyChanged("E670"); } } }//"10 - RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)\r\n"

		/// <summary>
		/// Line 11 is a signed total: 11.1 – 11.2 + 11.3 – 11.4 + 11.5 – 11.6. For example, 11.1 =
		/// 40, 11.2 = 10 and 11.5 = 5 with the rest empty give 35. Because the lines alternate
		/// between increases and decreases, the result can be negative.
		/// </summary>
		[Caption("11.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)", 1, Doc = true)]
		[XmlElement(Order = 110)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E680 { get { return _e680; } set { value = RoundUp(value, "E680"); if (OnPropertyChanging("E680", _e680, value)) { _e680 = value; OnPropertyChanged("E680"); } } }//"11 - Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)\r\n"

		/// <summary>
		/// Line 11.N is marked OnlyNorm. In the caption's formula for line 13, it stands in place
		/// of line 11.
		/// </summary>
		[Caption("11.N", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov", 1, Doc = true)]
		[XmlElement(Order = 111)]
		[Norm(OnlyNorm = true)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E682 { get { return _e682; } set { value = RoundUp(value, "E682"); if (OnPropertyChanging("E682", _e682, value)) { _e682 = value; OnPropertyChanged("E682"); } } }//"11.N - Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov\r\n"

		/// <summary>
		/// Line 11.1 is one of the additive parts of line 11.
		/// </summary>
		[Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
		[XmlElement(Order = 112)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E690 { get { return _e690; } set { value = RoundUp(value, "E690"); if (OnPropertyChanging("E690", _e690, value)) { _e690 = value; OnPropertyChanged("E690"); } } }//"11.1 - Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu \r\n"

		/// <summary>
		/// Line 11.2 is subtracted in line 11. Like the other subtracted lines 11.4 and 11.6, it is
		/// marked Norm(false).
		/// </summary>
		[Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
		[XmlElement(Order = 113)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E700 { get { return _e700; } set { value = RoundUp(value, "E700"); if (OnPropertyChanging("E700", _e700, value)) { _e700 = value; OnPropertyChanged("E700"); } } }//"11.2 - Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu \r\n"

		/// <summary>
		/// Line 11.3 is one of the additive parts of line 11.
		/// </summary>
		[Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[XmlElement(Order = 114)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E710 { get { return _e710; } set { value = RoundUp(value, "E710"); if (OnPropertyChanging("E710", _e710, value)) { _e710 = value; OnPropertyChanged("E710"); } } }//"11.3 - Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak\r\n"

		/// <summary>
		/// Line 11.4 is subtracted in line 11.
		/// </summary>
		[Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
		[XmlElement(Order = 115)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E720 { get { return _e720; } set { value = RoundUp(value, "E720"); if (OnPropertyChanging("E720", _e720, value)) { _e720 = value; OnPropertyChanged("E720"); } } }//"11.4 - Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine\r\n"

		/// <summary>
		/// Line 11.5 is one of the additive parts of line 11.
		/// </summary>
		[Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju", 1, Doc = true)]
		[XmlElement(Order = 116)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E730 { get { return _e730; } set { value = RoundUp(value, "E730"); if (OnPropertyChanging("E730", _e730, value)) { _e730 = value; OnPropertyChanged("E730"); } } }//"11.5 - Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju\r\n"

		/// <summary>
		/// Line 11.6 is subtracted in line 11.
		/// </summary>
		[Caption("11.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja ter za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove", 1, Doc = true)]
		[XmlElement(Order = 117)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E732 { get { return _e732; } set { value = RoundUp(value, "E732"); if (OnPropertyChanging("E732", _e732, value)) { _e732 = value; OnPropertyChanged("E732"); } } }//"11.6 - Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja ter za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove\r\n"

		/// <summary>
		/// Line 12 is the plain sum of 12.1 through 12.8. Note that the E-numbers of its parts are
		/// not in line-number order (E750, E760, E743, E746, …). Order follows the form line, not
		/// the E-number.
		/// </summary>
		[Caption("12.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.8)", 1, Doc = true)]
		[XmlElement(Order = 118)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E740 { get { return _e740; } set { value = RoundUp(value, "E740"); if (OnPropertyChanging("E740", _e740, value)) { _e740 = value; OnPropertyChanged("E740"); } } }//"12 - Povečanje davčne osnove (vsota 12.1 do 12.8) \r\n"

		[Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
		[XmlElement(Order = 119)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E750 { get { return _e750; } set { value = RoundUp(value, "E750"); if (OnPropertyChanging("E750", _e750, value)) { _e750 = value; OnPropertyChanged("E750"); } } }//"12.1 - Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom\r\n"

		[Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oz. iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true)]
		[XmlElement(Order = 120)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E760 { get { return _e760; } set { value = RoundUp(value, "E760"); if (OnPropertyChanging("E760", _e760, value)) { _e760 = value; OnPropertyChanged("E760"); } } }//"12.2 - Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oz. iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom\r\n"

		/// <summary>
		/// Line 12.3 keeps Order 121, placed after 12.2, even though E743 is numerically lower than
		/// E750 and E760. Sorting these properties by name would change the XML element order.
		/// </summary>
		[Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
		[XmlElement(Order = 121)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E743 { get { return _e743; } set { value = RoundUp(value, "E743"); if (OnPropertyChanging("E743", _e743, value)) { _e743 = value; OnPropertyChanged("E743"); } } }//"12.3 - Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov \r\n"

		[Caption("12.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
		[XmlElement(Order = 122)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E746 { get { return _e746; } set { value = RoundUp(value, "E746"); if (OnPropertyChanging("E746", _e746, value)) { _e746 = value; OnPropertyChanged("E746"); } } }//"12.4 - Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov \r\n"

		[Caption("12.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
		[XmlElement(Order = 123)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E753 { get { return _e753; } set { value = RoundUp(value, "E753"); if (OnPropertyChanging("E753", _e753, value)) { _e753 = value; OnPropertyChanged("E753"); } } }//"12.5 - Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi\r\n"

		[Caption("12.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva", 1, Doc = true)]
		[XmlElement(Order = 124)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E756 { get { return _e756; } set { value = RoundUp(value, "E756"); if (OnPropertyChanging("E756", _e756, value)) { _e756 = value; OnPropertyChanged("E756"); } } }//"12.6 - Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva\r\n"

		[Caption("12.7", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 125)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E763 { get { return _e763; } set { value = RoundUp(value, "E763"); if (OnPropertyChanging("E763", _e763, value)) { _e763 = value; OnPropertyChanged("E763"); } } }//"12.7 - Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2\r\n"

		[Caption("12.8", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
		[XmlElement(Order = 126)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E766 { get { return _e766; } set { value = RoundUp(value, "E766"); if (OnPropertyChanging("E766", _e766, value)) { _e766 = value; OnPropertyChanged("E766"); } } }//"12.8 - Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis\r\n"

		/// <summary>
		/// Line 13 is the positive result of (9 + 11 + 12), or of (11 + 12 – 10). For example, 9 =
		/// 150, 11 = 35 and 12 = 0 give 185 on line 13. If the same formula is negative, line 13
		/// stays empty and the amount goes to line 14.
		/// </summary>
		[Caption("13.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0 oziroma (9 + 11.N + 12)", 1, Doc = true)]
		[XmlElement(Order = 127)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E780 { get { return _e780; } set { value = RoundUp(value, "E780"); if (OnPropertyChanging("E780", _e780, value)) { _e780 = value; OnPropertyChanged("E780"); } } }//"13 - DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0 oziroma (9 + 11.N + 12)\r\n"

		/// <summary>
		/// Line 14 uses the same formula as line 13 but applies when the result is below zero. For
		/// example, 10 = 300, 11 = 35 and 12 = 0 give –265 on line 14.
		/// </summary>
		[Caption("14.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0", 1, Doc = true)]
		[XmlElement(Order = 128)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E790 { get { return _e790; } set { value = RoundUp(value, "E790"); if (OnPropertyChanging("E790", _e790, value)) { _e790 = value; OnPropertyChanged("E790"); } } }//"14 - DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0\r\n"

		/// <summary>
		/// Line 15 sums the reliefs 15.1 onward, but per its caption it is capped at line 13. For
		/// example, a relief sum of 500 with line 13 = 185 gives 185.
		/// </summary>
		[Caption("15.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) ", 1, Doc = true)]
		[XmlElement(Order = 129)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E800 { get { return _e800; } set { value = RoundUp(value, "E800"); if (OnPropertyChanging("E800", _e800, value)) { _e800 = value; OnPropertyChanged("E800"); } } }//"15 - Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) \r\n"

		/// <summary>
		/// All parts of line 15 are marked Norm(false), matching the other lines that lower the
		/// base.
		/// </summary>
		[Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
		[XmlElement(Order = 130)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E810 { get { return _e810; } set { value = RoundUp(value, "E810"); if (OnPropertyChanging("E810", _e810, value)) { _e810 = value; OnPropertyChanged("E810"); } } }//"15.1 - Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine\r\n"

		[Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[XmlElement(Order = 131)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E815 { get { return _e815; } set { value = RoundUp(value, "E815"); if (OnPropertyChanging("E815", _e815, value)) { _e815 = value; OnPropertyChanged("E815"); } } }

		/// <summary>
		/// Line 15.3 sits at Order 132, between 15.2 and 15.4, so the reliefs keep their form
		/// sequence in the XML.
		/// </summary>
		[Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Pokrivanje izgube ", 1, Doc = true)]
		[XmlElement(Order = 132)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E820 { get { return _e820; } set { value = RoundUp(value, "E820"); if (OnPropertyChanging("E820", _e820, value)) { _e820 = value; OnPropertyChanged("E820"); } } }//"15.3 - Pokrivanje izgube \r\n"

		[Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[XmlElement(Order = 133)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E830 { get { return _e830; } set { value = RoundUp(value, "E830"); if (OnPropertyChanging("E830", _e830, value)) { _e830 = value; OnPropertyChanged("E830"); } } }

		[Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[XmlElement(Order = 134)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E850 { get { return _e850; } set { value = RoundUp(value, "E850"); if (OnPropertyChanging("E850", _e850, value)) { _e850 = value; OnPropertyChanged("E850"); } } }

		/// <summary>
		/// Line 15.6 has Order 135, after 15.5 (E850), even though E843 is numerically lower. Here
		/// too, Order follows the form line rather than the E-number.
		/// </summary>
		[Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 135)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E843 { get { return _e843; } set { value = RoundUp(value, "E843"); if (OnPropertyChanging("E843", _e843, value)) { _e843 = value; OnPropertyChanged("E843"); } } }//"15.6 - Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena ZDDPO-2\r\n"

		[Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za koriščenje regijske olajšave za vlaganja v raziskave in razvoj po 55. členu ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 136)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E846 { get { return _e846; } set { value = RoundUp(value, "E846"); if (OnPropertyChanging("E846", _e846, value)) { _e846 = value; OnPropertyChanged("E846"); } } }//"15.7 - Zmanjšanje davčne osnove za koriščenje regijske olajšave za vlaganja v raziskave in razvoj po 55. členu ZDDPO-2\r\n"

		[Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za investiranje po 55.a členu ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 137)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E853 { get { return _e853; } set { value = RoundUp(value, "E853"); if (OnPropertyChanging("E853", _e853, value)) { _e853 = value; OnPropertyChanged("E853"); } } }//"15.8 - Olajšava za investiranje po 55.a členu ZDDPO-2\r\n"

		[Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za pripadajoči znesek dobička, ki se izplača delavcem", 1, Doc = true)]
		[XmlElement(Order = 138)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E870 { get { return _e870; } set { value = RoundUp(value, "E870"); if (OnPropertyChanging("E870", _e870, value)) { _e870 = value; OnPropertyChanged("E870"); } } }//"15.9 - Olajšava za pripadajoči znesek dobička, ki se izplača delavcem\r\n"

		[Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
		[XmlElement(Order = 139)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E880 { get { return _e880; } set { value = RoundUp(value, "E880"); if (OnPropertyChanging("E880", _e880, value)) { _e880 = value; OnPropertyChanged("E880"); } } }//"15.10 - Olajšava za zaposlovanje invalidov \r\n"

		/// <summary>
		/// Line 15.11 (E860) is declared after 15.10 (E880) and ordered 140. The Order values, not
		/// the E-numbers, keep lines 15.9 through 15.11 in form sequence.
		/// </summary>
		[Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
		[XmlElement(Order = 140)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E860 { get { return _e860; } set { value = RoundUp(value, "E860"); if (OnPropertyChanging("E860", _e860, value)) { _e860 = value; OnPropertyChanged("E860"); } } }//"15.11 - Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju\r\n"

		[Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
		[XmlElement(Order = 141)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E890 { get { return _e890; } set { value = RoundUp(value, "E890"); if (OnPropertyChanging("E890", _e890, value)) { _e890 = value; OnPropertyChanged("E890"); } } }//"15.12 - Olajšava za prostovoljno dodatno pokojninsko zavarovanje\r\n"

		/// <summary>
		/// Line 15.13 has the last Order in this file. Any line added after it must take a higher
		/// value, or the serialized sequence changes.
		/// </summary>
		[Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke religiozne in splošno koristne namene", 1, Doc = true)]
		[XmlElement(Order = 142)]
		[Norm(false)]
		[Format(Quataza.Common.FormatTypeEnum.Decimal)]
		public decimal? E900 { get { return _e900; } set { value = RoundUp(value, "E900"); if (OnPropertyChanging("E900", _e900, value)) { _e900 = value; OnPropertyChanged("E900"); } } }//"15.13 - Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke religiozne in splošno koristne namene\r\n"
		#endregion
	}
}
