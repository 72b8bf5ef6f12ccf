/*
 * Holds one block of nullable decimal amounts on the DOD_DDPO document, each tied to a numbered
 * form line (6.17 to 6.43, then 7. and 7.1 to 7.9) through its two Caption attributes. Every
 * setter follows the same path. The incoming value is replaced by RoundUp's result for that
 * property name, then OnPropertyChanging decides whether the change goes ahead. Only after that is
 * the backing field written and OnPropertyChanged raised. The XmlElement Order values 67 to 103
 * fix where each amount appears in the serialized XML, whatever digits the property name carries.
 */
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	#pragma warning disable 0108
	public partial class DOD_DDPO : Quataza.Common.MainDocumentBaseClass
	{
		/// <summary>
		/// The Caption tagged 0 holds the short line number "6.17" where ShortCut and ShortDoc
		/// apply, and the Caption tagged 1 with Doc holds the full line text. Order 67 follows the
		/// rule Order = 50 + the number after "6.", which holds for every 6.x line below; for
		/// example, 6.17 gives 67 and 6.43 gives 93.
		/// </summary>
		[Quataza.Common.Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 67)]
		[Quataza.Common.Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E390
		{ 
		   	// The getter is a bare field read, so anything written straight into _e390 skips
		   	// rounding, the change check and notification.
		   	get { return this._e390; }
		   	set
			{
		   		// The value is swapped for RoundUp's result before anything else, so the change
		   		// check, the stored field and listeners all see the same adjusted number rather
		   		// than the raw input. Null goes down this same path, because the setter has no
		   		// separate branch for it.
		   		value = RoundUp(value, "E390");
				// OnPropertyChanging receives the name, the current value and the adjusted new
				// value and returns a bool. When it returns false, the assignment is skipped
				// without an exception, so reading E390 afterwards still gives the old value.
				if (this.OnPropertyChanging("E390", this._e390, value))
				{
					// The field is written before OnPropertyChanged so that handlers reading E390
					// through the getter already get the new value.
					this._e390 = value;
					// The string literals in this setter must equal the property name. The
					// compiler does not check them, so renaming the property without them would
					// round, check and notify under a stale name.
					this.OnPropertyChanged("E390");
				}
			}
		}
		[Quataza.Common.Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 68)]
		[Quataza.Common.Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E400
		{ 
		   	get { return this._e400; }
		   	set
			{
		   		value = RoundUp(value, "E400");
				if (this.OnPropertyChanging("E400", this._e400, value))
				{
					this._e400 = value;
					this.OnPropertyChanged("E400");
				}
			}
		}
		/// <summary>
		/// Norm(false) appears on this property and every other one here except E580. Nothing in
		/// the setter reads it, so all lines go through identical code whatever the attribute
		/// means.
		/// </summary>
		[Quataza.Common.Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 69)]
		[Quataza.Common.Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. člena", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E410
		{ 
		   	get { return this._e410; }
		   	set
			{
		   		value = RoundUp(value, "E410");
				if (this.OnPropertyChanging("E410", this._e410, value))
				{
					this._e410 = value;
					this.OnPropertyChanged("E410");
				}
			}
		}
		[Quataza.Common.Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 70)]
		[Quataza.Common.Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E430
		{ 
		   	get { return this._e430; }
		   	set
			{
		   		value = RoundUp(value, "E430");
				if (this.OnPropertyChanging("E430", this._e430, value))
				{
					this._e430 = value;
					this.OnPropertyChanged("E430");
				}
			}
		}
		/// <summary>
		/// With explicit Order values, the serialization sequence comes from Order and not from
		/// where the property sits in the class. Moving this block in the source leaves the XML
		/// unchanged, while editing 71 changes it.
		/// </summary>
		[Quataza.Common.Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 71)]
		[Quataza.Common.Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E420
		{ 
		   	get { return this._e420; }
		   	set
			{
		   		value = RoundUp(value, "E420");
				if (this.OnPropertyChanging("E420", this._e420, value))
				{
					this._e420 = value;
					this.OnPropertyChanged("E420");
				}
			}
		}
		[Quataza.Common.Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 72)]
		[Quataza.Common.Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po zakonu, ki ureja dohodnino", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E423
		{ 
		   	get { return this._e423; }
		   	set
			{
		   		value = RoundUp(value, "E423");
				if (this.OnPropertyChanging("E423", this._e423, value))
				{
					this._e423 = value;
					this.OnPropertyChanged("E423");
				}
			}
		}
		/// <summary>
		/// Because E440 is nullable, an unfilled line can stay null, distinct from an entered zero.
		/// Adding it with C#'s lifted + operator makes the whole sum null while it is unset.
		/// </summary>
		[Quataza.Common.Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 73)]
		[Quataza.Common.Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E440
		{ 
		   	get { return this._e440; }
		   	set
			{
		   		value = RoundUp(value, "E440");
				if (this.OnPropertyChanging("E440", this._e440, value))
				{
					this._e440 = value;
					this.OnPropertyChanged("E440");
				}
			}
		}
		/// <summary>
		/// The caption speaks of half of the representation costs, but the setter stores exactly
		/// what RoundUp returns. Nothing here multiplies by 0.5, so the stored figure is whatever
		/// amount was assigned.
		/// </summary>
		[Quataza.Common.Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 74)]
		[Quataza.Common.Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E450
		{ 
		   	get { return this._e450; }
		   	set
			{
		   		value = RoundUp(value, "E450");
				if (this.OnPropertyChanging("E450", this._e450, value))
				{
					this._e450 = value;
					this.OnPropertyChanged("E450");
				}
			}
		}
		/// <summary>
		/// No equality test comes before the hook. Assigning E460 the value it already holds still
		/// calls OnPropertyChanging with identical old and new values, and still notifies if the
		/// hook returns true.
		/// </summary>
		[Quataza.Common.Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 75)]
		[Quataza.Common.Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E460
		{ 
		   	get { return this._e460; }
		   	set
			{
		   		value = RoundUp(value, "E460");
				if (this.OnPropertyChanging("E460", this._e460, value))
				{
					this._e460 = value;
					this.OnPropertyChanged("E460");
				}
			}
		}
		/// <summary>
		/// Order 76 is 50 plus the 26 of caption 6.26. Inserting a new 6.x line in the middle means
		/// shifting every later Order value, including the 7.x lines that start at 94.
		/// </summary>
		[Quataza.Common.Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 76)]
		[Quataza.Common.Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E480
		{ 
		   	get { return this._e480; }
		   	set
			{
		   		value = RoundUp(value, "E480");
				if (this.OnPropertyChanging("E480", this._e480, value))
				{
					this._e480 = value;
					this.OnPropertyChanged("E480");
				}
			}
		}
		/// <summary>
		/// XmlElement is given no ElementName, so the XML element name is the property name E490.
		/// The long caption is metadata only and affects neither the setter nor the element name.
		/// </summary>
		[Quataza.Common.Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 77)]
		[Quataza.Common.Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E490
		{ 
		   	get { return this._e490; }
		   	set
			{
		   		value = RoundUp(value, "E490");
				if (this.OnPropertyChanging("E490", this._e490, value))
				{
					this._e490 = value;
					this.OnPropertyChanged("E490");
				}
			}
		}
		/// <summary>
		/// E510 (6.28, Order 78) is followed in the XML by E570 at 79 and only then by E515 at 80.
		/// The numeric suffixes diverge again from both the caption sequence and the Order
		/// sequence.
		/// </summary>
		[Quataza.Common.Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 78)]
		[Quataza.Common.Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E510
		{ 
		   	get { return this._e510; }
		   	set
			{
		   		value = RoundUp(value, "E510");
				if (this.OnPropertyChanging("E510", this._e510, value))
				{
					this._e510 = value;
					this.OnPropertyChanged("E510");
				}
			}
		}
		/// <summary>
		/// Although the caption describes a reduction of expenses, E570 is stored exactly like the
		/// disallowed-expense lines above it. Nothing in this property marks it as a deduction or
		/// changes its sign.
		/// </summary>
		[Quataza.Common.Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 79)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E570
		{ 
		   	get { return this._e570; }
		   	set
			{
		   		value = RoundUp(value, "E570");
				if (this.OnPropertyChanging("E570", this._e570, value))
				{
					this._e570 = value;
					this.OnPropertyChanged("E570");
				}
			}
		}
		/// <summary>
		/// E515 has Order 80, after E570's 79. That is why the element with the smaller number in
		/// its name is written later in the XML.
		/// </summary>
		[Quataza.Common.Caption("6.30", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 80)]
		[Quataza.Common.Caption("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E515
		{ 
		   	get { return this._e515; }
		   	set
			{
		   		value = RoundUp(value, "E515");
				if (this.OnPropertyChanging("E515", this._e515, value))
				{
					this._e515 = value;
					this.OnPropertyChanged("E515");
				}
			}
		}
		[Quataza.Common.Caption("6.31", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 81)]
		[Quataza.Common.Caption("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borznoposredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E520
		{ 
		   	get { return this._e520; }
		   	set
			{
		   		// Reassigning the value parameter affects only this call. The caller's own
		   		// variable keeps the unrounded number even though the property now stores
		   		// RoundUp's result.
		   		value = RoundUp(value, "E520");
				if (this.OnPropertyChanging("E520", this._e520, value))
				{
					this._e520 = value;
					this.OnPropertyChanged("E520");
				}
			}
		}
		[Quataza.Common.Caption("6.32", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 82)]
		[Quataza.Common.Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E530
		{ 
		   	get { return this._e530; }
		   	set
			{
		   		value = RoundUp(value, "E530");
				if (this.OnPropertyChanging("E530", this._e530, value))
				{
					this._e530 = value;
					this.OnPropertyChanged("E530");
				}
			}
		}
		/// <summary>
		/// Anything run from OnPropertyChanging still sees _e535 at its old value, because the
		/// field is written only after the hook returns true.
		/// </summary>
		[Quataza.Common.Caption("6.33", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 83)]
		[Quataza.Common.Caption("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. pogodbo o zaposlitvi", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E535
		{ 
		   	get { return this._e535; }
		   	set
			{
		   		value = RoundUp(value, "E535");
				if (this.OnPropertyChanging("E535", this._e535, value))
				{
					this._e535 = value;
					this.OnPropertyChanged("E535");
				}
			}
		}
		/// <summary>
		/// Reading E540 before any assignment gives whatever _e540 was initialised to. That is null
		/// unless the field is given another starting value.
		/// </summary>
		[Quataza.Common.Caption("6.34", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 84)]
		[Quataza.Common.Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E540
		{ 
		   	get { return this._e540; }
		   	set
			{
		   		value = RoundUp(value, "E540");
				if (this.OnPropertyChanging("E540", this._e540, value))
				{
					this._e540 = value;
					this.OnPropertyChanged("E540");
				}
			}
		}
		/// <summary>
		/// E545, E550 and E555 (6.35 to 6.37, Orders 85 to 87) are independent fields. Setting one
		/// never touches the others, so nothing here keeps the general case in 6.35 apart from the
		/// cases in 6.36 and 6.37.
		/// </summary>
		[Quataza.Common.Caption("6.35", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 85)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev, razen za izgube, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E545
		{ 
		   	get { return this._e545; }
		   	set
			{
		   		value = RoundUp(value, "E545");
				if (this.OnPropertyChanging("E545", this._e545, value))
				{
					this._e545 = value;
					this.OnPropertyChanged("E545");
				}
			}
		}
		[Quataza.Common.Caption("6.36", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 86)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E550
		{ 
		   	get { return this._e550; }
		   	set
			{
		   		value = RoundUp(value, "E550");
				if (this.OnPropertyChanging("E550", this._e550, value))
				{
					this._e550 = value;
					this.OnPropertyChanged("E550");
				}
			}
		}
		/// <summary>
		/// During deserialization, XmlSerializer assigns through this public setter. An incoming
		/// E555 value is therefore rounded and offered to OnPropertyChanging just as a value typed
		/// by a user would be.
		/// </summary>
		[Quataza.Common.Caption("6.37", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 87)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E555
		{ 
		   	get { return this._e555; }
		   	set
			{
		   		value = RoundUp(value, "E555");
				if (this.OnPropertyChanging("E555", this._e555, value))
				{
					this._e555 = value;
					this.OnPropertyChanged("E555");
				}
			}
		}
		[Quataza.Common.Caption("6.38", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 88)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E567
		{ 
		   	get { return this._e567; }
		   	set
			{
		   		value = RoundUp(value, "E567");
				if (this.OnPropertyChanging("E567", this._e567, value))
				{
					this._e567 = value;
					this.OnPropertyChanged("E567");
				}
			}
		}
		/// <summary>
		/// The caption cites statute paragraphs, but the setter applies no rule from them. It
		/// stores any rounded amount the hook accepts.
		/// </summary>
		[Quataza.Common.Caption("6.39", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 89)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E569
		{ 
		   	get { return this._e569; }
		   	set
			{
		   		value = RoundUp(value, "E569");
				if (this.OnPropertyChanging("E569", this._e569, value))
				{
					this._e569 = value;
					this.OnPropertyChanged("E569");
				}
			}
		}
		[Quataza.Common.Caption("6.40", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 90)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E571
		{ 
		   	get { return this._e571; }
		   	set
			{
		   		value = RoundUp(value, "E571");
				if (this.OnPropertyChanging("E571", this._e571, value))
				{
					this._e571 = value;
					this.OnPropertyChanged("E571");
				}
			}
		}
		/// <summary>
		/// E573 covers expenses that already lowered the base. This property only records the
		/// amount, and nothing here compares it with earlier periods or with other lines.
		/// </summary>
		[Quataza.Common.Caption("6.41", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 91)]
		[Quataza.Common.Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E573
		{ 
		   	get { return this._e573; }
		   	set
			{
		   		value = RoundUp(value, "E573");
				if (this.OnPropertyChanging("E573", this._e573, value))
				{
					this._e573 = value;
					this.OnPropertyChanged("E573");
				}
			}
		}
		[Quataza.Common.Caption("6.42", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 92)]
		[Quataza.Common.Caption("Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E578
		{ 
		   	get { return this._e578; }
		   	set
			{
		   		value = RoundUp(value, "E578");
				if (this.OnPropertyChanging("E578", this._e578, value))
				{
					this._e578 = value;
					this.OnPropertyChanged("E578");
				}
			}
		}
		[Quataza.Common.Caption("6.43", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 93)]
		[Quataza.Common.Caption("Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku v skladu z ZUDDob", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E579
		{ 
		   	get { return this._e579; }
		   	set
			{
		   		value = RoundUp(value, "E579");
				if (this.OnPropertyChanging("E579", this._e579, value))
				{
					this._e579 = value;
					this.OnPropertyChanged("E579");
				}
			}
		}
		[Quataza.Common.Caption("7.", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 94)]
		[Quataza.Common.Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.12) ", 1, Doc = true)]
		public System.Nullable<decimal> E580
		{ 
		   	get { return this._e580; }
		   	set
			{
		   		value = RoundUp(value, "E580");
				if (this.OnPropertyChanging("E580", this._e580, value))
				{
					this._e580 = value;
					this.OnPropertyChanged("E580");
				}
			}
		}
		/// <summary>
		/// The 7.x lines follow Order = 94 + the number after "7.", so 7.1 gives 95 and 7.9 gives
		/// 103. This continues straight on from 6.43 at 93 with no gap.
		/// </summary>
		[Quataza.Common.Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 95)]
		[Quataza.Common.Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E590
		{ 
		   	get { return this._e590; }
		   	set
			{
		   		value = RoundUp(value, "E590");
				if (this.OnPropertyChanging("E590", this._e590, value))
				{
					this._e590 = value;
					this.OnPropertyChanged("E590");
				}
			}
		}
		[Quataza.Common.Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 96)]
		[Quataza.Common.Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote, ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E600
		{ 
		   	get { return this._e600; }
		   	set
			{
		   		value = RoundUp(value, "E600");
				if (this.OnPropertyChanging("E600", this._e600, value))
				{
					this._e600 = value;
					this.OnPropertyChanged("E600");
				}
			}
		}
		[Quataza.Common.Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 97)]
		[Quataza.Common.Caption("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E605
		{ 
		   	get { return this._e605; }
		   	set
			{
		   		value = RoundUp(value, "E605");
				if (this.OnPropertyChanging("E605", this._e605, value))
				{
					this._e605 = value;
					this.OnPropertyChanged("E605");
				}
			}
		}
		/// <summary>
		/// The caption ties this amount to sale or disposal, but the property holds no date or
		/// asset reference. It is a single rounded decimal and nothing more.
		/// </summary>
		[Quataza.Common.Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 98)]
		[Quataza.Common.Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E615
		{ 
		   	get { return this._e615; }
		   	set
			{
		   		value = RoundUp(value, "E615");
				if (this.OnPropertyChanging("E615", this._e615, value))
				{
					this._e615 = value;
					this.OnPropertyChanged("E615");
				}
			}
		}
		[Quataza.Common.Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 99)]
		[Quataza.Common.Caption("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E625
		{ 
		   	get { return this._e625; }
		   	set
			{
		   		value = RoundUp(value, "E625");
				if (this.OnPropertyChanging("E625", this._e625, value))
				{
					this._e625 = value;
					this.OnPropertyChanged("E625");
				}
			}
		}
		[Quataza.Common.Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 100)]
		[Quataza.Common.Caption("Povečanje odhodkov za razliko pri amortizaciji do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E630
		{ 
		   	get { return this._e630; }
		   	set
			{
		   		value = RoundUp(value, "E630");
				if (this.OnPropertyChanging("E630", this._e630, value))
				{
					this._e630 = value;
					this.OnPropertyChanged("E630");
				}
			}
		}
		[Quataza.Common.Caption("7.7", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 101)]
		[Quataza.Common.Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E620
		{ 
		   	get { return this._e620; }
		   	set
			{
		   		value = RoundUp(value, "E620");
				if (this.OnPropertyChanging("E620", this._e620, value))
				{
					this._e620 = value;
					this.OnPropertyChanged("E620");
				}
			}
		}
		/// <summary>
		/// E640 mirrors the wording of E570 with the roles of business and tax depreciation
		/// reversed, yet the two values are stored independently. Setting one does not affect the
		/// other.
		/// </summary>
		[Quataza.Common.Caption("7.8", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 102)]
		[Quataza.Common.Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E640
		{ 
		   	get { return this._e640; }
		   	set
			{
		   		value = RoundUp(value, "E640");
				if (this.OnPropertyChanging("E640", this._e640, value))
				{
					this._e640 = value;
					this.OnPropertyChanged("E640");
				}
			}
		}
		[Quataza.Common.Caption("7.9", 0, ShortCut = true, ShortDoc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
		[System.Xml.Serialization.XmlElement(Order = 103)]
		[Quataza.Common.Caption("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
		[Quataza.Common.Norm(false)]
		public System.Nullable<decimal> E645
		{ 
		   	get { return this._e645; }
		   	set
			{
		   		value = RoundUp(value, "E645");
				if (this.OnPropertyChanging("E645", this._e645, value))
				{
					this._e645 = value;
					this.OnPropertyChanged("E645");
				}
			}
		}
	}
}
