/*
 * Holds a run of nullable decimal rows of the DOD_DDPO form, from row 7.11 to row 15.13, each
 * exposed as a property with the same plumbing. Every setter passes the incoming value through
 * RoundUp, keyed by the property's own name. It then asks OnPropertyChanging, with the old and
 * rounded values, whether the change may go ahead, and only then writes the backing field and
 * raises OnPropertyChanged. The level-0 Caption gives the row number and the level-1 Caption its
 * description, while XmlElement Order fixes each row's place in serialized XML, running 104 to 141
 * in row order. Rows whose captions carry formulas are stored as supplied; no setter here computes
 * or checks them.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
	public partial class DOD_DDPO : MainDocumentBaseClass
	{
		/// <summary>
		/// Row 7.11. Each property carries two Caption attributes: level 0 is the short row number
		/// and level 1 the long text. Norm(false) appears here and on rows 7.12, 11.2, 11.4, 11.6
		/// and 15.1 through 15.13.
		/// </summary>
		[Caption("7.11", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 104)]
		[Caption("Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E647
		{
			// Rounding is applied in the setter, not here; null means the row holds no amount.
			get
			{
				return this._e647;
			}
			set
			{
				// The raw value is replaced by RoundUp's result first, so the change check and the
				// stored field both see the rounded amount. The same name literal is reused for
				// the notifications, so a copied setter with a stale literal would round and
				// notify under another row's name.
				value = RoundUp(value, "E647");
				// OnPropertyChanging gets the old and new values, and its boolean result acts as a
				// veto. On false, the field keeps its old value and no changed notification is
				// raised.
				if (OnPropertyChanging("E647", this._e647, value))
				{
					this._e647 = value;
					// This is raised after the assignment, so a handler that reads E647 already
					// sees the new value.
					OnPropertyChanged("E647");
				}
			}
		}

		/// <summary>
		/// Row 7.12 at Order 105 follows row 7.11 directly; inserting a row between them means
		/// shifting the Order of every later row.
		/// </summary>
		[Caption("7.12", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 105)]
		[Caption("Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E648
		{
			get
			{
				return this._e648;
			}
			set
			{
				// Because the rounded value is what gets stored, a caller that assigns an amount
				// may read back RoundUp's result rather than the exact number it passed in.
				value = RoundUp(value, "E648");
				if (OnPropertyChanging("E648", this._e648, value))
				{
					this._e648 = value;
					OnPropertyChanged("E648");
				}
			}
		}

		/// <summary>
		/// Row 8. Its caption describes it as 5 − 6 + 7 (or row 5.N), but the setter does not
		/// derive it from those rows. The caller supplies the total, for example 10000 − 2000 + 500
		/// = 8500.
		/// </summary>
		[Caption("8.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 106)]
		[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7) oziroma 5.N", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E650
		{
			get
			{
				return this._e650;
			}
			set
			{
				value = RoundUp(value, "E650");
				if (OnPropertyChanging("E650", this._e650, value))
				{
					this._e650 = value;
					OnPropertyChanged("E650");
				}
			}
		}

		/// <summary>
		/// Rows 9 and 10 are mirror differences, 4 − 8 and 8 − 4. With row 4 at 12000 and row 8 at
		/// 8500, row 9 is 3500 and 8 − 4 gives −3500, yet each property accepts any value
		/// independently of the other.
		/// </summary>
		[Caption("9.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 107)]
		[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E660
		{
			get
			{
				return this._e660;
			}
			set
			{
				value = RoundUp(value, "E660");
				if (OnPropertyChanging("E660", this._e660, value))
				{
					this._e660 = value;
					OnPropertyChanged("E660");
				}
			}
		}

		/// <summary>
		/// Nothing links this setter to E660, so assigning row 10 leaves row 9 untouched and the
		/// reverse.
		/// </summary>
		[Caption("10.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 108)]
		[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E670
		{
			get
			{
				return this._e670;
			}
			set
			{
				value = RoundUp(value, "E670");
				if (OnPropertyChanging("E670", this._e670, value))
				{
					this._e670 = value;
					OnPropertyChanged("E670");
				}
			}
		}

		/// <summary>
		/// Per its caption, row 11 is 11.1 − 11.2 + 11.3 − 11.4 + 11.5 − 11.6, that is E690 − E700
		/// + E710 − E720 + E730 − E732. For 100, 20, 50, 10, 0 and 5 that gives 115. The value is
		/// stored as supplied.
		/// </summary>
		[Caption("11.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 109)]
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E680
		{
			get
			{
				return this._e680;
			}
			set
			{
				value = RoundUp(value, "E680");
				if (OnPropertyChanging("E680", this._e680, value))
				{
					this._e680 = value;
					OnPropertyChanged("E680");
				}
			}
		}

		/// <summary>
		/// Row 11.N is the only property here marked Norm(OnlyNorm = true) rather than Norm(false)
		/// or no Norm at all. Its caption scales row 11 by (1 − 0,7), so a row 11 of 1000
		/// corresponds to 300; the setter does not apply that factor.
		/// </summary>
		[Caption("11.N", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 110)]
		[Norm(OnlyNorm = true)]
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov (zap.št.11 krat (1-0,7))", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E682
		{
			get
			{
				return this._e682;
			}
			set
			{
				value = RoundUp(value, "E682");
				if (OnPropertyChanging("E682", this._e682, value))
				{
					this._e682 = value;
					OnPropertyChanged("E682");
				}
			}
		}

		/// <summary>
		/// Within row 11, the added parts 11.1, 11.3 and 11.5 carry no Norm attribute, while the
		/// subtracted parts 11.2, 11.4 and 11.6 are marked Norm(false).
		/// </summary>
		[Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 111)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E690
		{
			get
			{
				return this._e690;
			}
			set
			{
				value = RoundUp(value, "E690");
				if (OnPropertyChanging("E690", this._e690, value))
				{
					this._e690 = value;
					OnPropertyChanged("E690");
				}
			}
		}

		[Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 112)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E700
		{
			get
			{
				return this._e700;
			}
			set
			{
				value = RoundUp(value, "E700");
				if (OnPropertyChanging("E700", this._e700, value))
				{
					this._e700 = value;
					OnPropertyChanged("E700");
				}
			}
		}

		[Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 113)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E710
		{
			get
			{
				return this._e710;
			}
			set
			{
				value = RoundUp(value, "E710");
				if (OnPropertyChanging("E710", this._e710, value))
				{
					this._e710 = value;
					OnPropertyChanged("E710");
				}
			}
		}

		[Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 114)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E720
		{
			get
			{
				return this._e720;
			}
			set
			{
				value = RoundUp(value, "E720");
				if (OnPropertyChanging("E720", this._e720, value))
				{
					this._e720 = value;
					OnPropertyChanged("E720");
				}
			}
		}

		[Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 115)]
		[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E730
		{
			get
			{
				return this._e730;
			}
			set
			{
				value = RoundUp(value, "E730");
				if (OnPropertyChanging("E730", this._e730, value))
				{
					this._e730 = value;
					OnPropertyChanged("E730");
				}
			}
		}

		[Caption("11.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 116)]
		[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E732
		{
			get
			{
				return this._e732;
			}
			set
			{
				value = RoundUp(value, "E732");
				if (OnPropertyChanging("E732", this._e732, value))
				{
					this._e732 = value;
					OnPropertyChanged("E732");
				}
			}
		}

		/// <summary>
		/// Row 12 sums eight items, 12.1 to 12.8, held in E750, E760, E743, E746, E753, E756, E763
		/// and E766. The property names do not follow row order, so look rows up by their Caption
		/// rather than by name.
		/// </summary>
		[Caption("12.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 117)]
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.8)", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E740
		{
			get
			{
				return this._e740;
			}
			set
			{
				value = RoundUp(value, "E740");
				if (OnPropertyChanging("E740", this._e740, value))
				{
					this._e740 = value;
					OnPropertyChanged("E740");
				}
			}
		}

		[Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 118)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E750
		{
			get
			{
				return this._e750;
			}
			set
			{
				value = RoundUp(value, "E750");
				if (OnPropertyChanging("E750", this._e750, value))
				{
					this._e750 = value;
					OnPropertyChanged("E750");
				}
			}
		}

		[Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 119)]
		[Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oz. iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E760
		{
			get
			{
				return this._e760;
			}
			set
			{
				value = RoundUp(value, "E760");
				if (OnPropertyChanging("E760", this._e760, value))
				{
					this._e760 = value;
					OnPropertyChanged("E760");
				}
			}
		}

		/// <summary>
		/// Row 12.3 is E743 yet serializes at Order 120, after E760 at 119, because output order
		/// follows Order and not the numeric part of the name. XmlSerializer requires Order on
		/// every serialized member of a type once any member uses it, so a new row needs an Order
		/// value too.
		/// </summary>
		[Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 120)]
		[Caption("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E743
		{
			get
			{
				return this._e743;
			}
			set
			{
				value = RoundUp(value, "E743");
				if (OnPropertyChanging("E743", this._e743, value))
				{
					this._e743 = value;
					OnPropertyChanged("E743");
				}
			}
		}

		[Caption("12.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 121)]
		[Caption("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E746
		{
			get
			{
				return this._e746;
			}
			set
			{
				value = RoundUp(value, "E746");
				if (OnPropertyChanging("E746", this._e746, value))
				{
					this._e746 = value;
					OnPropertyChanged("E746");
				}
			}
		}

		[Caption("12.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 122)]
		[Caption("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E753
		{
			get
			{
				return this._e753;
			}
			set
			{
				value = RoundUp(value, "E753");
				if (OnPropertyChanging("E753", this._e753, value))
				{
					this._e753 = value;
					OnPropertyChanged("E753");
				}
			}
		}

		[Caption("12.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 123)]
		[Caption("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E756
		{
			get
			{
				return this._e756;
			}
			set
			{
				value = RoundUp(value, "E756");
				if (OnPropertyChanging("E756", this._e756, value))
				{
					this._e756 = value;
					OnPropertyChanged("E756");
				}
			}
		}

		[Caption("12.7", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 124)]
		[Caption("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E763
		{
			get
			{
				return this._e763;
			}
			set
			{
				value = RoundUp(value, "E763");
				if (OnPropertyChanging("E763", this._e763, value))
				{
					this._e763 = value;
					OnPropertyChanged("E763");
				}
			}
		}

		[Caption("12.8", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 125)]
		[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E766
		{
			get
			{
				return this._e766;
			}
			set
			{
				value = RoundUp(value, "E766");
				if (OnPropertyChanging("E766", this._e766, value))
				{
					this._e766 = value;
					OnPropertyChanged("E766");
				}
			}
		}

		/// <summary>
		/// Rows 13 and 14 share one expression, (9 + 11 + 12) or (11 + 12 − 10). The captions put a
		/// positive result in row 13 and a negative one in row 14, and the row 13 caption adds the
		/// 11.N variant. For example, 3500 + 115 + 0 = 3615 belongs in row 13; setting row 13 does
		/// not clear row 14.
		/// </summary>
		[Caption("13.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 126)]
		[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0 oziroma (9 + 11.N + 12)", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E780
		{
			get
			{
				return this._e780;
			}
			set
			{
				value = RoundUp(value, "E780");
				if (OnPropertyChanging("E780", this._e780, value))
				{
					this._e780 = value;
					OnPropertyChanged("E780");
				}
			}
		}

		/// <summary>
		/// Row 14 covers the negative outcome, for example 115 + 0 − 3500 = −3385 under (11 + 12 −
		/// 10). This setter only rounds and stores whatever sign it is given.
		/// </summary>
		[Caption("14.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 127)]
		[Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E790
		{
			get
			{
				return this._e790;
			}
			set
			{
				value = RoundUp(value, "E790");
				if (OnPropertyChanging("E790", this._e790, value))
				{
					this._e790 = value;
					OnPropertyChanged("E790");
				}
			}
		}

		/// <summary>
		/// Row 15's caption caps the sum of its items at the row 13 tax base. With row 13 at 3615
		/// and items summing to 5000, the row reads 3615. The setter does not clamp, so the cap has
		/// to be applied by the code assigning it.
		/// </summary>
		[Caption("15.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 128)]
		[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E800
		{
			get
			{
				return this._e800;
			}
			set
			{
				value = RoundUp(value, "E800");
				if (OnPropertyChanging("E800", this._e800, value))
				{
					this._e800 = value;
					OnPropertyChanged("E800");
				}
			}
		}

		/// <summary>
		/// Row 15 itself has no Norm attribute, but each of its items shown, 15.1 to 15.13, is
		/// marked Norm(false).
		/// </summary>
		[Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 129)]
		[Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E810
		{
			get
			{
				return this._e810;
			}
			set
			{
				value = RoundUp(value, "E810");
				if (OnPropertyChanging("E810", this._e810, value))
				{
					this._e810 = value;
					OnPropertyChanged("E810");
				}
			}
		}

		[Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 130)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E815
		{
			get
			{
				return this._e815;
			}
			set
			{
				value = RoundUp(value, "E815");
				if (OnPropertyChanging("E815", this._e815, value))
				{
					this._e815 = value;
					OnPropertyChanged("E815");
				}
			}
		}

		[Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 131)]
		[Caption("Pokrivanje izgube ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E820
		{
			get
			{
				return this._e820;
			}
			set
			{
				value = RoundUp(value, "E820");
				if (OnPropertyChanging("E820", this._e820, value))
				{
					this._e820 = value;
					OnPropertyChanged("E820");
				}
			}
		}

		[Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 132)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E830
		{
			get
			{
				return this._e830;
			}
			set
			{
				value = RoundUp(value, "E830");
				if (OnPropertyChanging("E830", this._e830, value))
				{
					this._e830 = value;
					OnPropertyChanged("E830");
				}
			}
		}

		[Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 133)]
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E850
		{
			get
			{
				return this._e850;
			}
			set
			{
				value = RoundUp(value, "E850");
				if (OnPropertyChanging("E850", this._e850, value))
				{
					this._e850 = value;
					OnPropertyChanged("E850");
				}
			}
		}

		/// <summary>
		/// Row 15.6 is E843 at Order 134, placed after E850 (row 15.5) at 133. This is another case
		/// where name order and serialized order differ.
		/// </summary>
		[Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 134)]
		[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E843
		{
			get
			{
				return this._e843;
			}
			set
			{
				value = RoundUp(value, "E843");
				if (OnPropertyChanging("E843", this._e843, value))
				{
					this._e843 = value;
					OnPropertyChanged("E843");
				}
			}
		}

		[Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 135)]
		[Caption("Zmanjšanje davčne osnove za koriščenje regijske olajšave za vlaganja v raziskave in razvoj po 55. členu ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E846
		{
			get
			{
				return this._e846;
			}
			set
			{
				value = RoundUp(value, "E846");
				if (OnPropertyChanging("E846", this._e846, value))
				{
					this._e846 = value;
					OnPropertyChanged("E846");
				}
			}
		}

		[Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 136)]
		[Caption("Olajšava za investiranje po 55.a členu ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E853
		{
			get
			{
				return this._e853;
			}
			set
			{
				value = RoundUp(value, "E853");
				if (OnPropertyChanging("E853", this._e853, value))
				{
					this._e853 = value;
					OnPropertyChanged("E853");
				}
			}
		}

		[Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 137)]
		[Caption("Olajšava za pripadajoči znesek dobička, ki se izplača delavcem", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E870
		{
			get
			{
				return this._e870;
			}
			set
			{
				value = RoundUp(value, "E870");
				if (OnPropertyChanging("E870", this._e870, value))
				{
					this._e870 = value;
					OnPropertyChanged("E870");
				}
			}
		}

		[Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 138)]
		[Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E880
		{
			get
			{
				return this._e880;
			}
			set
			{
				value = RoundUp(value, "E880");
				if (OnPropertyChanging("E880", this._e880, value))
				{
					this._e880 = value;
					OnPropertyChanged("E880");
				}
			}
		}

		/// <summary>
		/// Row 15.11 is E860 but follows E880 (row 15.10), since its Order is 139 against 138.
		/// </summary>
		[Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 139)]
		[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E860
		{
			get
			{
				return this._e860;
			}
			set
			{
				value = RoundUp(value, "E860");
				if (OnPropertyChanging("E860", this._e860, value))
				{
					this._e860 = value;
					OnPropertyChanged("E860");
				}
			}
		}

		[Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 140)]
		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E890
		{
			get
			{
				return this._e890;
			}
			set
			{
				value = RoundUp(value, "E890");
				if (OnPropertyChanging("E890", this._e890, value))
				{
					this._e890 = value;
					OnPropertyChanged("E890");
				}
			}
		}

		[Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 141)]
		[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke religiozne in splošno koristne namene", 1, Doc = true)]
		[Format(FormatTypeEnum.Int)]
		[Quataza.Common.Norm(false)]
		public decimal? E900
		{
			get
			{
				return this._e900;
			}
			set
			{
				// As in every setter here, the steps run round, veto check, store, notify. Moving
				// OnPropertyChanged above the assignment would tell listeners about E900 before it
				// holds the new value.
				value = RoundUp(value, "E900");
				if (OnPropertyChanging("E900", this._e900, value))
				{
					this._e900 = value;
					OnPropertyChanged("E900");
				}
			}
		}
	}
}
