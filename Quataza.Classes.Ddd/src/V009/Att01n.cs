/*
 * Holds one tax-form attachment as 52 nullable decimal properties. Each property has a private
 * backing field, a long caption, a numbered short caption, a display format and an XML element
 * position. Every setter takes the same path: the incoming value goes through RoundUp under the
 * property's name, then OnPropertyChanging receives that name with the old and adjusted values and
 * decides whether the assignment happens. Only on approval is the field written and
 * OnPropertyChanged raised. No property computes another, so subtotal and result lines hold
 * whatever a caller stores, and CobolId is a fixed identifier kept out of the XML.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V009
{
	/// <summary>
	/// Priloga 1-N (normirani)
	/// </summary>
	[Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0),
	Caption("Priloga 1-N (normirani)", 1, Doc = true, ShortDoc = true)]
	public class Att01n : AttachmentBaseClass
	{
		/// <summary>
		/// One backing field per form line, declared in the same sequence as the properties and
		/// their XmlElement Order values. Null means the line carries no amount, which is distinct
		/// from zero. Each field is written only by its own setter, after OnPropertyChanging
		/// approves.
		/// </summary>
		private decimal? _e10;
		private decimal? _e20;
		private decimal? _e30;
		private decimal? _e40;
		private decimal? _e50;
		private decimal? _e60;
		private decimal? _e70;
		private decimal? _e75;
		private decimal? _e80;
		private decimal? _e83;
		private decimal? _e90;
		private decimal? _e100;
		private decimal? _e110;
		private decimal? _e115;
		private decimal? _e125;
		private decimal? _e127;
		private decimal? _e128;
		private decimal? _e130;
		private decimal? _e140;
		private decimal? _e150;
		private decimal? _e430;
		private decimal? _e500;
		private decimal? _e510;
		private decimal? _e520;
		private decimal? _e530;
		private decimal? _e560;
		private decimal? _e570;
		private decimal? _e580;
		private decimal? _e583;
		private decimal? _e590;
		private decimal? _e600;
		private decimal? _e610;
		private decimal? _e626;
		private decimal? _e630;
		private decimal? _e640;
		private decimal? _e650;
		private decimal? _e763;
		private decimal? _e765;
		private decimal? _e767;
		private decimal? _e770;
		private decimal? _e780;
		private decimal? _e790;
		private decimal? _e800;
		private decimal? _e810;
		private decimal? _e820;
		private decimal? _e830;
		private decimal? _e840;
		private decimal? _e850;
		private decimal? _e860;
		private decimal? _e870;
		private decimal? _e880;
		private decimal? _e890;

		/// <summary>
		/// PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:
		/// </summary>
		[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true),
		 Caption("1.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 0)]
		public decimal? E10
		{
			get { return _e10; }
			set
			{
				// RoundUp adjusts the value before the change check, so OnPropertyChanging
				// compares the stored value with the adjusted one rather than with what the caller
				// passed. The property name tells RoundUp which line it is handling, and a null
				// value is handed to it as well.
				value = RoundUp(value, "E10");

				// When OnPropertyChanging returns false the assignment is dropped: _e10 keeps its
				// old value and no notification follows.
				if (OnPropertyChanging("E10", _e10, value))
				{
					_e10 = value;
					// Raised only after the field is written, so anything reacting to the
					// notification reads the new value through the getter.
					OnPropertyChanged("E10");
				}
			}
		}

		/// <summary>
		/// Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem
		/// </summary>
		[Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true),
		 Caption("1.1", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 1)]
		public decimal? E20
		{
			get { return _e20; }
			set
			{
				// The name string here, in OnPropertyChanging and in OnPropertyChanged must all
				// equal the property name. A block copied for a new line with one string left
				// unchanged would round, check or report the value under another line's name.
				value = RoundUp(value, "E20");

				if (OnPropertyChanging("E20", _e20, value))
				{
					_e20 = value;
					OnPropertyChanged("E20");
				}
			}
		}

		/// <summary>
		/// Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)
		/// </summary>
		[Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc = true),
		 Caption("2.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 2)]
		public decimal? E30
		{
			get { return _e30; }
			set
			{
				// Inside a setter the value parameter is writable, so the adjusted amount replaces
				// the caller's for the rest of the setter.
				value = RoundUp(value, "E30");

				if (OnPropertyChanging("E30", _e30, value))
				{
					_e30 = value;
					OnPropertyChanged("E30");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij
		/// </summary>
		[Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true),
		 Caption("2.1", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 3)]
		public decimal? E40
		{
			get { return _e40; }
			set
			{
				value = RoundUp(value, "E40");

				if (OnPropertyChanging("E40", _e40, value))
				{
					_e40 = value;
					OnPropertyChanged("E40");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja
		/// </summary>
		[Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true),
		 Caption("2.2", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 4)]
		public decimal? E50
		{
			get { return _e50; }
			set
			{
				value = RoundUp(value, "E50");

				if (OnPropertyChanging("E50", _e50, value))
				{
					_e50 = value;
					OnPropertyChanged("E50");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala
		/// </summary>
		[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true),
		 Caption("2.3", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 5)]
		public decimal? E60
		{
			get { return _e60; }
			set
			{
				value = RoundUp(value, "E60");

				if (OnPropertyChanging("E60", _e60, value))
				{
					_e60 = value;
					OnPropertyChanged("E60");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov
		/// </summary>
		[Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true),
		 Caption("2.4", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 6)]
		public decimal? E70
		{
			get { return _e70; }
			set
			{
				value = RoundUp(value, "E70");

				if (OnPropertyChanging("E70", _e70, value))
				{
					_e70 = value;
					OnPropertyChanged("E70");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve
		/// </summary>
		[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true),
		 Caption("2.5", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 7)]
		public decimal? E75
		{
			get { return _e75; }
			set
			{
				value = RoundUp(value, "E75");

				if (OnPropertyChanging("E75", _e75, value))
				{
					_e75 = value;
					OnPropertyChanged("E75");
				}
			}
		}

		/// <summary>
		/// Izvzem prihodkov zaradi predhodno nepriznanih odhodkov
		/// </summary>
		[Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true),
		 Caption("2.6", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 8)]
		public decimal? E80
		{
			get { return _e80; }
			set
			{
				value = RoundUp(value, "E80");

				if (OnPropertyChanging("E80", _e80, value))
				{
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}
		}

		/// <summary>
		/// Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2
		/// </summary>
		[Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true),
		 Caption("2.7", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 9)]
		public decimal? E83
		{
			get { return _e83; }
			set
			{
				value = RoundUp(value, "E83");

				if (OnPropertyChanging("E83", _e83, value))
				{
					_e83 = value;
					OnPropertyChanged("E83");
				}
			}
		}

		/// <summary>
		/// Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)
		/// </summary>
		[Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)", 1, Doc = true),
		 Caption("3.", 0, ShortCut = true, ShortDoc = true),
		Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 10)]
		public decimal? E90
		{
			get { return _e90; }
			set
			{
				value = RoundUp(value, "E90");

				if (OnPropertyChanging("E90", _e90, value))
				{
					_e90 = value;
					OnPropertyChanged("E90");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov zaradi transfernih cen med povezanimi osebami
		/// </summary>
		[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true),
		 Caption("3.1", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 11)]
		public decimal? E100
		{
			get { return _e100; }
			set
			{
				value = RoundUp(value, "E100");

				if (OnPropertyChanging("E100", _e100, value))
				{
					_e100 = value;
					OnPropertyChanged("E100");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2
		/// </summary>
		[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true),
		 Caption("3.2", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 12)]
		public decimal? E110
		{
			get { return _e110; }
			set
			{
				value = RoundUp(value, "E110");

				if (OnPropertyChanging("E110", _e110, value))
				{
					_e110 = value;
					OnPropertyChanged("E110");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom
		/// </summary>
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true),
		 Caption("3.3", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 13)]
		public decimal? E115
		{
			get { return _e115; }
			set
			{
				value = RoundUp(value, "E115");

				if (OnPropertyChanging("E115", _e115, value))
				{
					_e115 = value;
					OnPropertyChanged("E115");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2
		/// </summary>
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true),
		 Caption("3.4", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 14)]
		public decimal? E125
		{
			get { return _e125; }
			set
			{
				value = RoundUp(value, "E125");

				if (OnPropertyChanging("E125", _e125, value))
				{
					_e125 = value;
					OnPropertyChanged("E125");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2
		/// </summary>
		[Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true),
		 Caption("3.5", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 15)]
		public decimal? E127
		{
			get { return _e127; }
			set
			{
				value = RoundUp(value, "E127");

				if (OnPropertyChanging("E127", _e127, value))
				{
					_e127 = value;
					OnPropertyChanged("E127");
				}
			}
		}

		/// <summary>
		/// Povečanje prihodkov iz naslova prehoda med različnimi načini ugotavljanja davčne osnove od dohodka iz dejavnosti na podlagi drugega odstavka 49. člena ZDoh-2
		/// </summary>
		[Caption("Povečanje prihodkov iz naslova prehoda med različnimi načini ugotavljanja davčne osnove od dohodka iz dejavnosti na podlagi drugega odstavka 49. člena ZDoh-2", 1, Doc = true),
		 Caption("3.6", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 16)]
		public decimal? E128
		{
			get { return _e128; }
			set
			{
				value = RoundUp(value, "E128");

				if (OnPropertyChanging("E128", _e128, value))
				{
					_e128 = value;
					OnPropertyChanged("E128");
				}
			}
		}

		/// <summary>
		/// DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)
		/// </summary>
		[Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true),
		 Caption("4.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 17)]
		public decimal? E130
		{
			get { return _e130; }
			set
			{
				value = RoundUp(value, "E130");

				if (OnPropertyChanging("E130", _e130, value))
				{
					_e130 = value;
					OnPropertyChanged("E130");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Caption("5.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 18)]
		public decimal? E140
		{
			get { return _e140; }
			set
			{
				value = RoundUp(value, "E140");

				if (OnPropertyChanging("E140", _e140, value))
				{
					_e140 = value;
					OnPropertyChanged("E140");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Caption("6.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 19)]
		public decimal? E150
		{
			get { return _e150; }
			set
			{
				value = RoundUp(value, "E150");

				if (OnPropertyChanging("E150", _e150, value))
				{
					_e150 = value;
					OnPropertyChanged("E150");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Caption("7.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 20)]
		public decimal? E430
		{
			get { return _e430; }
			set
			{
				value = RoundUp(value, "E430");

				if (OnPropertyChanging("E430", _e430, value))
				{
					_e430 = value;
					OnPropertyChanged("E430");
				}
			}
		}

		/// <summary>
		/// DAVČNO PRIZNANI ODHODKI
		/// </summary>
		[Caption("DAVČNO PRIZNANI ODHODKI", 1, Doc = true),
		 Caption("8.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 21)]
		public decimal? E500
		{
			get { return _e500; }
			set
			{
				value = RoundUp(value, "E500");

				if (OnPropertyChanging("E500", _e500, value))
				{
					_e500 = value;
					OnPropertyChanged("E500");
				}
			}
		}

		/// <summary>
		/// RAZLIKA med davčno priznanimi prihodki in normiranimi odhodki (4 – 8)
		/// </summary>
		[Caption("RAZLIKA med davčno priznanimi prihodki in normiranimi odhodki (4 – 8)", 1, Doc = true),
		 Caption("9.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 22)]
		public decimal? E510
		{
			get { return _e510; }
			set
			{
				value = RoundUp(value, "E510");

				if (OnPropertyChanging("E510", _e510, value))
				{
					_e510 = value;
					OnPropertyChanged("E510");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Caption("10.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 23)]
		public decimal? E520
		{
			get { return _e520; }
			set
			{
				value = RoundUp(value, "E520");

				if (OnPropertyChanging("E520", _e520, value))
				{
					_e520 = value;
					OnPropertyChanged("E520");
				}
			}
		}

		/// <summary>
		/// Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj
		/// </summary>
		[Caption("11.", 0, ShortCut = true, ShortDoc = true),
		 Caption("Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 24)]
		public decimal? E530
		{
			get { return _e530; }
			set
			{
				value = RoundUp(value, "E530");

				if (OnPropertyChanging("E530", _e530, value))
				{
					_e530 = value;
					OnPropertyChanged("E530");
				}
			}
		}

		/// <summary>
		/// Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak
		/// </summary>
		[Caption("11.1", 0, ShortCut = true, ShortDoc = true),
		 Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 25)]
		public decimal? E560
		{
			get { return _e560; }
			set
			{
				value = RoundUp(value, "E560");

				if (OnPropertyChanging("E560", _e560, value))
				{
					_e560 = value;
					OnPropertyChanged("E560");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("11.2", 0, ShortCut = true, ShortDoc = true),
		 Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 26)]
		public decimal? E570
		{
			get { return _e570; }
			set
			{
				value = RoundUp(value, "E570");

				if (OnPropertyChanging("E570", _e570, value))
				{
					_e570 = value;
					OnPropertyChanged("E570");
				}
			}
		}

		/// <summary>
		/// Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju.
		/// </summary>
		[Caption("11.3", 0, ShortCut = true, ShortDoc = true),
		 Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo, ter za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju.", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 27)]
		public decimal? E580
		{
			get { return _e580; }
			set
			{
				value = RoundUp(value, "E580");

				if (OnPropertyChanging("E580", _e580, value))
				{
					_e580 = value;
					OnPropertyChanged("E580");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("11.4", 0, ShortCut = true, ShortDoc = true),
		 Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 28)]
		public decimal? E583
		{
			get { return _e583; }
			set
			{
				value = RoundUp(value, "E583");

				if (OnPropertyChanging("E583", _e583, value))
				{
					_e583 = value;
					OnPropertyChanged("E583");
				}
			}
		}

		/// <summary>
		/// Povečanje davčne osnove (vsota 12.1 do 12.3)
		/// </summary>
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true),
		 Caption("12.", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 29)]
		public decimal? E590
		{
			get { return _e590; }
			set
			{
				value = RoundUp(value, "E590");

				if (OnPropertyChanging("E590", _e590, value))
				{
					_e590 = value;
					OnPropertyChanged("E590");
				}
			}
		}

		/// <summary>
		/// Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom
		/// </summary>
		[Caption("12.1", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true),
		 XmlElement(Order = 30)]
		public decimal? E600
		{
			get { return _e600; }
			set
			{
				value = RoundUp(value, "E600");

				if (OnPropertyChanging("E600", _e600, value))
				{
					_e600 = value;
					OnPropertyChanged("E600");
				}
			}
		}

		/// <summary>
		/// Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom
		/// </summary>
		[Caption("12.2", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true),
		 XmlElement(Order = 31)]
		public decimal? E610
		{
			get { return _e610; }
			set
			{
				value = RoundUp(value, "E610");

				if (OnPropertyChanging("E610", _e610, value))
				{
					_e610 = value;
					OnPropertyChanged("E610");
				}
			}
		}

		/// <summary>
		/// Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis
		/// </summary>
		[Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true),
		 Caption("12.3", 0, ShortCut = true, ShortDoc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 32)]
		public decimal? E626
		{
			get { return _e626; }
			set
			{
				value = RoundUp(value, "E626");

				if (OnPropertyChanging("E626", _e626, value))
				{
					_e626 = value;
					OnPropertyChanged("E626");
				}
			}
		}

		/// <summary>
		/// DAVČNA OSNOVA (9 + 11 + 12)
		/// </summary>
		[
			Caption("DAVČNA OSNOVA (9 + 11 + 12)", 1, Doc = true),
			Caption("13.", 0, ShortCut = true, ShortDoc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 33)]
		public decimal? E630
		{
			get { return _e630; }
			set
			{
				// Storing E630 does not update E763, which the form defines as the same amount, so
				// a caller changing the base must set both.
				value = RoundUp(value, "E630");

				if (OnPropertyChanging("E630", _e630, value))
				{
					_e630 = value;
					OnPropertyChanged("E630");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[Caption("14.", 0, ShortCut = true, ShortDoc = true),
		 Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 34)]
		public decimal? E640
		{
			get { return _e640; }
			set
			{
				value = RoundUp(value, "E640");

				if (OnPropertyChanging("E640", _e640, value))
				{
					_e640 = value;
					OnPropertyChanged("E640");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx)
		/// </summary>
		[Caption("15.", 0, ShortCut = true, ShortDoc = true),
		 Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx)", 1, Doc = true),
		 Format(FormatTypeEnum.Currency),
		 XmlElement(Order = 35)]
		public decimal? E650
		{
			get { return _e650; }
			set
			{
				value = RoundUp(value, "E650");

				if (OnPropertyChanging("E650", _e650, value))
				{
					_e650 = value;
					OnPropertyChanged("E650");
				}
			}
		}

		/// <summary>
		/// OSNOVA ZA IZRAČUN DOHODNINE (13)
		/// </summary>
		[
			Caption("OSNOVA ZA IZRAČUN DOHODNINE (13)", 1, Doc = true),
			Caption("16.", 0, ShortCut = true, ShortDoc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 36)]
		public decimal? E763
		{
			get { return _e763; }
			set
			{
				value = RoundUp(value, "E763");

				if (OnPropertyChanging("E763", _e763, value))
				{
					_e763 = value;
					OnPropertyChanged("E763");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[
			Caption("17.", 0, ShortCut = true, ShortDoc = true),
			Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 37)]
		public decimal? E765
		{
			get { return _e765; }
			set
			{
				value = RoundUp(value, "E765");

				if (OnPropertyChanging("E765", _e765, value))
				{
					_e765 = value;
					OnPropertyChanged("E765");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[
			Caption("18.", 0, ShortCut = true, ShortDoc = true),
			Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 38)]
		public decimal? E767
		{
			get { return _e767; }
			set
			{
				value = RoundUp(value, "E767");

				if (OnPropertyChanging("E767", _e767, value))
				{
					_e767 = value;
					OnPropertyChanged("E767");
				}
			}
		}

		/// <summary>
		/// xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx
		/// </summary>
		[
			Caption("19.", 0, ShortCut = true, ShortDoc = true),
			Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 39)]
		public decimal? E770
		{
			get { return _e770; }
			set
			{
				value = RoundUp(value, "E770");

				if (OnPropertyChanging("E770", _e770, value))
				{
					_e770 = value;
					OnPropertyChanged("E770");
				}
			}
		}

		/// <summary>
		/// DOHODNINA (16 x davčna stopnja)
		/// </summary>
		[
			Caption("DOHODNINA (16 x davčna stopnja)", 1, Doc = true),
			Caption("20.", 0, ShortCut = true, ShortDoc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 40)]
		public decimal? E780
		{
			get { return _e780; }
			set
			{
				value = RoundUp(value, "E780");

				if (OnPropertyChanging("E780", _e780, value))
				{
					_e780 = value;
					OnPropertyChanged("E780");
				}
			}
		}

		/// <summary>
		/// Odbitek tujega davka
		/// </summary>
		[
			Caption("Odbitek tujega davka", 1, Doc = true),
			Caption("21.", 0, ShortCut = true, ShortDoc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 41)]
		public decimal? E790
		{
			get { return _e790; }
			set
			{
				value = RoundUp(value, "E790");

				if (OnPropertyChanging("E790", _e790, value))
				{
					_e790 = value;
					OnPropertyChanged("E790");
				}
			}
		}

		/// <summary>
		/// Povečanje davka zaradi spremembe odbitka tujega davka
		/// </summary>
		[
			Caption("22.", 0, ShortCut = true, ShortDoc = true),
			Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 42)]
		public decimal? E800
		{
			get { return _e800; }
			set
			{
				value = RoundUp(value, "E800");

				if (OnPropertyChanging("E800", _e800, value))
				{
					_e800 = value;
					OnPropertyChanged("E800");
				}
			}
		}

		/// <summary>
		/// DAVČNA OBVEZNOST (20-21+22)
		/// </summary>
		[
			Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc = true),
			Caption("23.", 0, ShortCut = true, ShortDoc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 43)]
		public decimal? E810
		{
			get { return _e810; }
			set
			{
				value = RoundUp(value, "E810");

				// RoundUp has already run when OnPropertyChanging rejects a value; the rejected
				// amount is then simply discarded, and the earlier liability stays.
				if (OnPropertyChanging("E810", _e810, value))
				{
					_e810 = value;
					OnPropertyChanged("E810");
				}
			}
		}

		/// <summary>
		/// Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka (odtegnjen davčni odtegljaj)
		/// </summary>
		[
			Caption("24.", 0, ShortCut = true, ShortDoc = true),
			Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka (odtegnjen davčni odtegljaj)", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 44)]
		public decimal? E820
		{
			get { return _e820; }
			set
			{
				value = RoundUp(value, "E820");

				if (OnPropertyChanging("E820", _e820, value))
				{
					_e820 = value;
					OnPropertyChanged("E820");
				}
			}
		}

		/// <summary>
		/// Obračunana akontacija dohodnine od dohodka iz dejavnosti
		/// </summary>
		[
			Caption("25.", 0, ShortCut = true, ShortDoc = true),
			Caption("Obračunana akontacija dohodnine od dohodka iz dejavnosti", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 45)]
		public decimal? E830
		{
			get { return _e830; }
			set
			{
				value = RoundUp(value, "E830");

				if (OnPropertyChanging("E830", _e830, value))
				{
					_e830 = value;
					OnPropertyChanged("E830");
				}
			}
		}

		/// <summary>
		/// OBVEZNOST ZA DOPLAČILO DOHODNINE (23 – 24 – 25); če je > 0
		/// </summary>
		[
			Caption("26.", 0, ShortCut = true, ShortDoc = true),
			Caption("OBVEZNOST ZA DOPLAČILO DOHODNINE (23 – 24 – 25); če je > 0", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 46)]
		public decimal? E840
		{
			get { return _e840; }
			set
			{
				value = RoundUp(value, "E840");

				if (OnPropertyChanging("E840", _e840, value))
				{
					_e840 = value;
					OnPropertyChanged("E840");
				}
			}
		}

		/// <summary>
		/// PREVEČ OBRAČUNANA DOHODNINA (23 – 24 – 25); če je < 0
		/// </summary>
		[
			Caption("27.", 0, ShortCut = true, ShortDoc = true),
			Caption("PREVEČ OBRAČUNANA DOHODNINA (23 – 24 – 25); če je < 0", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 47)]
		public decimal? E850
		{
			get { return _e850; }
			set
			{
				value = RoundUp(value, "E850");

				if (OnPropertyChanging("E850", _e850, value))
				{
					_e850 = value;
					OnPropertyChanged("E850");
				}
			}
		}

		/// <summary>
		/// OSNOVA ZA DOLOČITEV AKONTACIJE ALI PREDHODNE AKONTACIJE
		/// </summary>
		[
			Caption("28.", 0, ShortCut = true, ShortDoc = true),
			Caption("OSNOVA ZA DOLOČITEV AKONTACIJE ALI PREDHODNE AKONTACIJE", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 48)]
		public decimal? E860
		{
			get { return _e860; }
			set
			{
				value = RoundUp(value, "E860");

				if (OnPropertyChanging("E860", _e860, value))
				{
					_e860 = value;
					OnPropertyChanged("E860");
				}
			}
		}

		/// <summary>
		/// Akontacija ali predhodna akontacija (28 x davčna stopnja)
		/// </summary>
		[
			Caption("29.", 0, ShortCut = true, ShortDoc = true),
			Caption("Akontacija ali predhodna akontacija (28 x davčna stopnja)", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 49)]
		public decimal? E870
		{
			get { return _e870; }
			set
			{
				value = RoundUp(value, "E870");

				if (OnPropertyChanging("E870", _e870, value))
				{
					_e870 = value;
					OnPropertyChanged("E870");
				}
			}
		}

		/// <summary>
		/// Obračunski mesečni obrok akontacije ali predhodne akontacije
		/// </summary>
		[
			Caption("30.", 0, ShortCut = true, ShortDoc = true),
			Caption("Obračunski mesečni obrok akontacije ali predhodne akontacije", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 50)]
		public decimal? E880
		{
			get { return _e880; }
			set
			{
				value = RoundUp(value, "E880");

				if (OnPropertyChanging("E880", _e880, value))
				{
					_e880 = value;
					OnPropertyChanged("E880");
				}
			}
		}

		/// <summary>
		/// Obračunski trimesečni obrok akontacije ali predhodne akontacije
		/// </summary>
		[
			Caption("31.", 0, ShortCut = true, ShortDoc = true),
			Caption("Obračunski trimesečni obrok akontacije ali predhodne akontacije", 1, Doc = true),
			Format(FormatTypeEnum.Currency),
			XmlElement(Order = 51)]
		public decimal? E890
		{
			get { return _e890; }
			set
			{
				value = RoundUp(value, "E890");

				if (OnPropertyChanging("E890", _e890, value))
				{
					_e890 = value;
					OnPropertyChanged("E890");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps CobolId out of the XML. That also exempts it from XmlSerializer's rule
		/// that once some serialized members of a type use XmlElement Order, all of them must. It
		/// returns the same constant string for every instance.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "101"; } }
	}
}
