/*
 * Holds part of the DOD_DDPO document's schema-ordered properties: nullable decimal lines shown as
 * currency or percent, bool flags marking enclosed attachments, a date, an object-typed attachment
 * and typed attachment objects, written by XmlSerializer in the sequence of their XmlElement Order
 * values. Every decimal setter first replaces the incoming value with RoundUp's result for the
 * property's own name key. It then asks OnPropertyChanging whether to accept the change, stores
 * it, and raises OnPropertyChanged. The bool, DateTime and object setters use the same accept,
 * store and notify steps without rounding. The typed attachment properties assign their field
 * directly, with no check and no notification.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
	// <summary>
	// main
	// </summary>      
	public partial class DOD_DDPO : MainDocumentBaseClass
	{
		#region properties from schema
        /// <summary>
        /// 15.14
        /// </summary>
        [XmlElement(Order = 143), Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency), Norm(false)]
        public decimal? E903
        {
            // Returns the field unchanged; rounding happens only on the way in, so what is read
            // back is whatever the setter last accepted.
            get { return _e903; }
            set
            {
                // Value is overwritten before the check, so both OnPropertyChanging and the stored
                // field see RoundUp's result and never the raw input; the "E903" key here and in
                // the two calls below must match the property name, since the compiler does not
                // check string literals.
                value = RoundUp(value, "E903");
                
                // The bool result gates the whole update: with 100.00 stored and 120.00 offered, a
                // false return leaves 100.00 in the field and raises no OnPropertyChanged, so
                // callers cannot assume an assignment took effect.
                if (OnPropertyChanging("E903", _e903, value))
                {
                    // The field is written before OnPropertyChanged so a handler that reads E903
                    // through the getter already sees the new value; swapping these two lines
                    // would hand handlers the old value.
                    _e903 = value;
                    OnPropertyChanged("E903");
                }
            }
        }

		/// <summary>
		/// 15.15
		/// </summary>
		[XmlElement(Order = 144), Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Izplačila političnim strankam", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E910
		{
			get { return _e910; }
			set
			{
				// Same round, check, store, notify sequence as E903, here with the "E910" key in
				// all three calls.
				value = RoundUp(value, "E910");

				// Old and new values are both passed so the change check can compare them or veto
				// the change; a veto leaves _e910 as it was.
				if (OnPropertyChanging("E910", _e910, value))
				{          
					_e910 = value;
					OnPropertyChanged("E910");
				}
			}
		}

		/// <summary>
		/// 15.16
		/// </summary>
		[XmlElement(Order = 145), Caption("15.16", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E920
		{
			get { return _e920; }
			set
			{
				// Rounded under the key "E920"; a copied setter that still passes a neighbour's
				// key would round and report under the wrong property.
				value = RoundUp(value, "E920");
				
				if (OnPropertyChanging("E920", _e920, value))
				{          
					_e920 = value;
					OnPropertyChanged("E920");
				}
			}
		}

		/// <summary>
		/// 15.17
		/// </summary>
		[XmlElement(Order = 146), Caption("15.17", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E930
		{
			get { return _e930; }
			set
			{
				// Rounding happens before the check, so two inputs that round to the same amount
				// reach OnPropertyChanging with the same candidate value.
				value = RoundUp(value, "E930");
				
				if (OnPropertyChanging("E930", _e930, value))
				{          
					_e930 = value;
					OnPropertyChanged("E930");
				}
			}
		}

		/// <summary>
		/// 15.18
		/// </summary>
		[XmlElement(Order = 147), Caption("15.18", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E932
		{
			get { return _e932; }
			set
			{
				// E903 through E936 all carry Norm(false) and currency format; this setter treats
				// the value the same way as the ones without that attribute.
				value = RoundUp(value, "E932");
				
				if (OnPropertyChanging("E932", _e932, value))
				{          
					_e932 = value;
					OnPropertyChanged("E932");
				}
			}
		}

		/// <summary>
		/// 15.19
		/// </summary>
		[XmlElement(Order = 148), Caption("15.19", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oz. drugem odstavku 28. člena ZSRR-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E934
		{
			get { return _e934; }
			set
			{
				// Only the name string differs from the neighbouring setters; the logic is
				// otherwise identical.
				value = RoundUp(value, "E934");
				
				if (OnPropertyChanging("E934", _e934, value))
				{          
					_e934 = value;
					OnPropertyChanged("E934");
				}
			}
		}

		/// <summary>
		/// 15.20
		/// </summary>
		[XmlElement(Order = 149), Caption("15.20", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za investiranje po 6. členu ZRPPR1015 oz. petem odstavku 28. člena ZSRR-2", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency), Norm(false)]
		public decimal? E936
		{
			get { return _e936; }
			set
			{
				// Key "E936" is used for rounding, the change check and the change notification
				// alike.
				value = RoundUp(value, "E936");
				
				if (OnPropertyChanging("E936", _e936, value))
				{          
					_e936 = value;
					OnPropertyChanged("E936");
				}
			}
		}

		/// <summary>
		/// 16.
		/// </summary>
		[XmlElement(Order = 150), Caption("16.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E940
		{
			get { return _e940; }
			set
			{
				value = RoundUp(value, "E940");
				
				// Unlike E903 through E936 this property carries no Norm(false) attribute, but its
				// setter runs the same check and notification.
				if (OnPropertyChanging("E940", _e940, value))
				{          
					_e940 = value;
					OnPropertyChanged("E940");
				}
			}
		}

		/// <summary>
		/// 17.
		/// </summary>
		[XmlElement(Order = 151), Caption("17.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1), Caption("odstotkov)", 4),Caption("DAVEK", 2, Doc = true),Caption("DAVEK (zap. št. 16 krat", 3)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E950
		{
			get { return _e950; }
			set
			{
				// The tax amount is stored as assigned; it is not derived from E940 and E950Per in
				// this setter.
				value = RoundUp(value, "E950");
				
				if (OnPropertyChanging("E950", _e950, value))
				{          
					_e950 = value;
					OnPropertyChanged("E950");
				}
			}
		}

		/// <summary>
		/// Zap. št. 16 krat ……. odstotkov
		/// </summary>
		[XmlElement(Order = 152), Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true), Caption("Stopnja za davek",1, ShortDoc = true)]
		[Format(FormatTypeEnum.PositivePercent)]
		public decimal? E950Per
		{
			get { return _e950Per; }
			set
			{
				// The rate is rounded under its own key "E950Per", separately from the amount in
				// E950; with a base of 1000 in E940, changing this rate from 19 to 22 leaves E950
				// as it was until E950 itself is assigned.
				value = RoundUp(value, "E950Per");
				
				// A rate change raises only "E950Per"; nothing here raises a change for E950 or
				// E940.
				if (OnPropertyChanging("E950Per", _e950Per, value))
				{          
					_e950Per = value;
					OnPropertyChanged("E950Per");
				}
			}
		}

		/// <summary>
		/// 18.
		/// </summary>
		[XmlElement(Order = 153), Caption("18.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Odbitek tujega davka", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E960
		{
			get { return _e960; }
			set
			{
				// Deduction amounts like this one are stored independently; assigning E960 does
				// not recompute E980.
				value = RoundUp(value, "E960");
				
				if (OnPropertyChanging("E960", _e960, value))
				{          
					_e960 = value;
					OnPropertyChanged("E960");
				}
			}
		}

		/// <summary>
		/// 19.
		/// </summary>
		[XmlElement(Order = 154), Caption("19.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E970
		{
			get { return _e970; }
			set
			{
				value = RoundUp(value, "E970");
				
				if (OnPropertyChanging("E970", _e970, value))
				{          
					_e970 = value;
					OnPropertyChanged("E970");
				}
			}
		}

		/// <summary>
		/// 20.
		/// </summary>
		[XmlElement(Order = 155), Caption("20.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E980
		{
			get { return _e980; }
			set
			{
				// The setter does not combine E950, E960 and E970; a caller applying the caption's
				// formula, for example 190 − 40 + 10 = 160, must assign 160 here, and it still
				// passes through RoundUp.
				value = RoundUp(value, "E980");
				
				if (OnPropertyChanging("E980", _e980, value))
				{          
					_e980 = value;
					OnPropertyChanged("E980");
				}
			}
		}

		/// <summary>
		/// 21.
		/// </summary>
		[XmlElement(Order = 156), Caption("21.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E990
		{
			get { return _e990; }
			set
			{
				// Stored without reference to E980; the reduction named in the caption is applied
				// only by code that reads these values.
				value = RoundUp(value, "E990");
				
				if (OnPropertyChanging("E990", _e990, value))
				{          
					_e990 = value;
					OnPropertyChanged("E990");
				}
			}
		}

		/// <summary>
		/// 22.
		/// </summary>
		[XmlElement(Order = 157), Caption("22.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Vplačane akontacije ", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1000
		{
			get { return _e1000; }
			set
			{
				// The "E1000" key covers all three calls; it is kept identical to the property
				// name like every other decimal setter here.
				value = RoundUp(value, "E1000");
				
				if (OnPropertyChanging("E1000", _e1000, value))
				{          
					_e1000 = value;
					OnPropertyChanged("E1000");
				}
			}
		}

		/// <summary>
		/// 23.
		/// </summary>
		[XmlElement(Order = 158), Caption("23.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1010
		{
			get { return _e1010; }
			set
			{
				// E1010 and E1020 are independent fields; assigning one does not clear or adjust
				// the other, so when 20 − 21 − 22 changes sign, for example from 150 to −150, the
				// caller has to update both.
				value = RoundUp(value, "E1010");
				
				if (OnPropertyChanging("E1010", _e1010, value))
				{          
					_e1010 = value;
					OnPropertyChanged("E1010");
				}
			}
		}

		/// <summary>
		/// 24.
		/// </summary>
		[XmlElement(Order = 159), Caption("24.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1020
		{
			get { return _e1020; }
			set
			{
				// Same check and notification as E1010; a veto on one of the pair does not affect
				// the other.
				value = RoundUp(value, "E1020");
				
				if (OnPropertyChanging("E1020", _e1020, value))
				{          
					_e1020 = value;
					OnPropertyChanged("E1020");
				}
			}
		}

		/// <summary>
		/// OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA
		/// </summary>
		[XmlElement(Order = 160), Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true), Caption("25.", 0, ShortCut = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1030
		{
			get { return _e1030; }
			set
			{
				// The advance-payment base is stored as assigned, apart from RoundUp; it is not
				// copied from E940 here.
				value = RoundUp(value, "E1030");
				
				if (OnPropertyChanging("E1030", _e1030, value))
				{          
					_e1030 = value;
					OnPropertyChanged("E1030");
				}
			}
		}

		/// <summary>
		/// 26.
		/// </summary>
		[XmlElement(Order = 161), Caption("26.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Akontacija", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1040
		{
			get { return _e1040; }
			set
			{
				// The advance is not calculated from E1030 and E1040Per in this setter; for a base
				// of 10000 and a rate of 19, 1900 has to be assigned explicitly.
				value = RoundUp(value, "E1040");
				
				if (OnPropertyChanging("E1040", _e1040, value))
				{          
					_e1040 = value;
					OnPropertyChanged("E1040");
				}
			}
		}

		/// <summary>
		/// Odstotki za izračun akontacije
		/// </summary>
		[XmlElement(Order = 162), Caption("Odstotki za izračun akontacije", 0, Doc = true), Caption("Stopnja za akontacijo",1, ShortDoc = true)]
		[Format(FormatTypeEnum.PositivePercent)]
		public decimal? E1040Per
		{
			get { return _e1040Per; }
			set
			{
				// Percent value formatted as PositivePercent and rounded under the key "E1040Per",
				// apart from the currency amounts.
				value = RoundUp(value, "E1040Per");
				
				if (OnPropertyChanging("E1040Per", _e1040Per, value))
				{          
					_e1040Per = value;
					OnPropertyChanged("E1040Per");
				}
			}
		}

		/// <summary>
		/// 27.
		/// </summary>
		[XmlElement(Order = 163), Caption("27.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Mesečni obrok akontacije", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1050
		{
			get { return _e1050; }
			set
			{
				// The monthly instalment is not derived from E1040 here; for an advance of 1200,
				// dividing it into 100 per month happens in code that reads these values before
				// assigning.
				value = RoundUp(value, "E1050");
				
				if (OnPropertyChanging("E1050", _e1050, value))
				{          
					_e1050 = value;
					OnPropertyChanged("E1050");
				}
			}
		}

		/// <summary>
		/// 28.
		/// </summary>
		[XmlElement(Order = 164), Caption("28.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Trimesečni obrok akontacije", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E1060
		{
			get { return _e1060; }
			set
			{
				// The quarterly instalment is stored independently of E1050; setting one leaves
				// the other unchanged.
				value = RoundUp(value, "E1060");
				
				if (OnPropertyChanging("E1060", _e1060, value))
				{          
					_e1060 = value;
					OnPropertyChanged("E1060");
				}
			}
		}

		/// <summary>
		/// Priložena priloga Dradetro
		/// </summary>
		[XmlElement(Order = 165), Caption("Priložena priloga Dradetro", 0, Doc=true, ShortDoc = true)]
		public bool EnclosedAttDradetro
		{
			get { return _enclosedAttDradetro; }
			set
			{
				// Bool setters skip RoundUp but keep the change check, so a handler can refuse the
				// toggle and the flag keeps its previous value.
				if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
				{          
					// The flag is stored independently of AttDradetro; setting it true does not
					// create or require an attachment object.
					_enclosedAttDradetro = value;
					OnPropertyChanged("EnclosedAttDradetro");
				}
			}
		}

		/// <summary>
		/// Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil
		/// </summary>
		[XmlElement(Order = 166), Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc=true), Format(FormatTypeEnum.Object)]
		public object AttDradetro
		{
			get { return _attDradetro; }
			set
			{
				// The value is held as an object reference, so later edits made inside the
				// referenced object do not pass through this setter and raise no notification.
				if (OnPropertyChanging("AttDradetro", _attDradetro, value))
				{          
					_attDradetro = value;
					OnPropertyChanged("AttDradetro");
				}
			}
		}

		/// <summary>
		/// Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):
		/// </summary>
		[XmlElement(Order = 167), Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0),
		Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi ", 1),Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc=true), 
		Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 3)]
		public bool StatementSendToDradetro
		{
			get { return _statementSendToDradetro; }
			set
			{
				// This statement flag and the date in SubmitedToDRADETROOnDate are set independently.
				// Clearing the flag leaves the date untouched.
				if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
				{          
					// The field changes only after OnPropertyChanging accepts, and the change is
					// reported under the property's own name.
					_statementSendToDradetro = value;
					OnPropertyChanged("StatementSendToDradetro");
				}
			}
		}

		/// <summary>
		/// Agenciji Republike Slovenije za javnopravne evidence in storitve dne
		/// </summary>
		[XmlElement(Order = 168), Caption("Podatkov, ki so navedeni kot Priloga 3, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne",0, Doc=true), Format(FormatTypeEnum.DateWithoutTime),
		Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve dne", 1)]
		public DateTime? SubmitedToDRADETROOnDate
		{
			get { return _submitedToDRADETROOnDate; }
			set
			{
				// A null date goes through the same check as any other value; this setter does not
				// touch StatementSendToDradetro, so setting a date does not set the statement
				// flag.
				if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value))
				{          
					_submitedToDRADETROOnDate = value;
					OnPropertyChanged("SubmitedToDRADETROOnDate");
				}
			}
		}

		/// <summary>
		/// Priložena priloga 3a
		/// </summary>
		[XmlElement(Order = 169), Caption("Priložena priloga 3a", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
		public bool EnclosedAtt03a
		{
			get { return _enclosedAtt03a; }
			set
			{
				// Checked and reported like the other flags; it does not inspect or create the
				// Att03a object.
				if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value))
				{          
					_enclosedAtt03a = value;
					OnPropertyChanged("EnclosedAtt03a");
				}
			}
		}

		/// <summary>
		/// Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev
		/// </summary>
		[XmlElement(Order = 170)]
		public Att03a Att03a
		{
			get { return _att03a; }
			// Plain assignment with no OnPropertyChanging or OnPropertyChanged, so replacing the
			// attachment can't be vetoed and raises no notification, and EnclosedAtt03a is not
			// updated to match; whoever sets one has to keep the other consistent.
			set { _att03a = value; }
		}

		/// <summary>
		/// Priložena priloga 4
		/// </summary>
		[XmlElement(Order = 171), Caption("Priložena priloga 4", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
		public bool EnclosedAtt04
		{
			get { return _enclosedAtt04; }
			set
			{
				// Each attachment flag sits in the Order sequence directly before its attachment
				// object, so XmlSerializer writes the flag ahead of the object.
				if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
				{          
					_enclosedAtt04 = value;
					OnPropertyChanged("EnclosedAtt04");
				}
			}
		}

		/// <summary>
		/// Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja 
		/// </summary>
		[XmlElement(Order = 172)]
		public Att04 Att04
		{
			get { return _att04; }
			// Direct assignment like Att03a; a null assigned here is stored as is and
			// EnclosedAtt04 keeps its value.
			set { _att04 = value; }
		}

		/// <summary>
		/// Priložena priloga 5
		/// </summary>
		[XmlElement(Order = 173), Caption("Priložena priloga 5", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
		public bool EnclosedAtt05
		{
			get { return _enclosedAtt05; }
			set
			{
				// The flag change is raised under "EnclosedAtt05" only; listeners for Att05
				// receive nothing.
				if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
				{          
					_enclosedAtt05 = value;
					OnPropertyChanged("EnclosedAtt05");
				}
			}
		}

		/// <summary>
		/// Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube 
		/// </summary>
		[XmlElement(Order = 174)]
		public Att05 Att05
		{
			get { return _att05; }
			// Replacing this object is invisible to change listeners, unlike the flag just above
			// it.
			set { _att05 = value; }
		}

		/// <summary>
		/// Priložena priloga 6a
		/// </summary>
		[XmlElement(Order = 175), Caption("Priložena priloga 6a", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2", 1)]
		public bool EnclosedAtt06a
		{
			get { return _enclosedAtt06a; }
			set
			{
				// Same check and notification as the other attachment flags.
				if (OnPropertyChanging("EnclosedAtt06a", _enclosedAtt06a, value))
				{          
					_enclosedAtt06a = value;
					OnPropertyChanged("EnclosedAtt06a");
				}
			}
		}

		/// <summary>
		/// Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2
		/// </summary>
		[XmlElement(Order = 176)]
		public Att06a Att06a
		{
			get { return _att06a; }
			// Stored without any check; the flag EnclosedAtt06a is not consulted.
			set { _att06a = value; }
		}

		/// <summary>
		/// Priložena priloga 7a
		/// </summary>
		[XmlElement(Order = 177), Caption("Priložena priloga 7a", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
		public bool EnclosedAtt07a
		{
			get { return _enclosedAtt07a; }
			set
			{
				// A vetoed change leaves _enclosedAtt07a at its previous value and raises no
				// notification.
				if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
				{          
					_enclosedAtt07a = value;
					OnPropertyChanged("EnclosedAtt07a");
				}
			}
		}

		/// <summary>
		/// Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj 
		/// </summary>
		[XmlElement(Order = 178)]
		public Att07a Att07a
		{
			get { return _att07a; }
			// Direct assignment; consistency with EnclosedAtt07a is left to the code that sets
			// them.
			set { _att07a = value; }
		}

		/// <summary>
		/// Priložena Priloga Pravilnik (za 7a1)
		/// </summary>
		[XmlElement(Order = 179), Caption("Priložena Priloga Pravilnik (za 7a1)", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
		public bool EnclosedAtt07a1
		{
			get { return _enclosedAtt07a1; }
			set
			{
				// The 7a1 flag is independent of EnclosedAtt07a; setting one does not change the
				// other.
				if (OnPropertyChanging("EnclosedAtt07a1", _enclosedAtt07a1, value))
				{          
					_enclosedAtt07a1 = value;
					OnPropertyChanged("EnclosedAtt07a1");
				}
			}
		}

		/// <summary>
		/// Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj
		/// </summary>
		[XmlElement(Order = 180)]
		public Att07a1 Att07a1
		{
			get { return _att07a1; }
			// Assigned without the change check, so no handler sees this replacement.
			set { _att07a1 = value; }
		}

		/// <summary>
		/// Priložena priloga 7b
		/// </summary>
		[XmlElement(Order = 181), Caption("Priložena priloga 7b", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
		public bool EnclosedAtt07b
		{
			get { return _enclosedAtt07b; }
			set
			{
				// Same check and notification as the other attachment flags.
				if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value))
				{          
					_enclosedAtt07b = value;
					OnPropertyChanged("EnclosedAtt07b");
				}
			}
		}

		/// <summary>
		/// Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj
		/// </summary>
		[XmlElement(Order = 182)]
		public Att07b Att07b
		{
			get { return _att07b; }
			// Direct assignment like every typed attachment object in this block.
			set { _att07b = value; }
		}

		/// <summary>
		/// Priložena priloga 8
		/// </summary>
		[XmlElement(Order = 183), Caption("Priložena priloga 8", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
		public bool EnclosedAtt08
		{
			get { return _enclosedAtt08; }
			set
			{
				// Reported under "EnclosedAtt08"; the string must match the property name for
				// listeners filtering by name.
				if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
				{          
					_enclosedAtt08 = value;
					OnPropertyChanged("EnclosedAtt08");
				}
			}
		}

		/// <summary>
		/// Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje
		/// </summary>
		[XmlElement(Order = 184)]
		public Att08 Att08
		{
			get { return _att08; }
			// No notification and no link to EnclosedAtt08.
			set { _att08 = value; }
		}

		/// <summary>
		/// Priložena priloga 9
		/// </summary>
		[XmlElement(Order = 186), Caption("Priložena priloga 9", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
		public bool EnclosedAtt09
		{
			get { return _enclosedAtt09; }
			set
			{
				// XmlSerializer orders output by the relative Order values, so this flag still
				// follows Att08 and precedes Att09.
				if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
				{          
					_enclosedAtt09 = value;
					OnPropertyChanged("EnclosedAtt09");
				}
			}
		}

		/// <summary>
		/// Priloga 9 – Podatki v zvezi z olajšavo za donacije 
		/// </summary>
		[XmlElement(Order = 187)]
		public Att09 Att09
		{
			get { return _att09; }
			// Plain field assignment; null is accepted and stored.
			set { _att09 = value; }
		}

		/// <summary>
		/// Priložena priloga 10
		/// </summary>
		[XmlElement(Order = 188), Caption("Priložena priloga 10", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
		public bool EnclosedAtt10
		{
			get { return _enclosedAtt10; }
			set
			{
				// Flag change gated and notified like the others; Att10 is untouched.
				if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
				{          
					_enclosedAtt10 = value;
					OnPropertyChanged("EnclosedAtt10");
				}
			}
		}

		/// <summary>
		/// Priloga 10 – Podatki v zvezi z odbitkom tujega davka
		/// </summary>
		[XmlElement(Order = 189)]
		public Att10 Att10
		{
			get { return _att10; }
			// Direct assignment with no notification.
			set { _att10 = value; }
		}

		/// <summary>
		/// Priložena priloga 11
		/// </summary>
		[XmlElement(Order = 190), Caption("Priložena priloga 11", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
		public bool EnclosedAtt11
		{
			get { return _enclosedAtt11; }
			set
			{
				// Same check and notification; the flag does not depend on E970 or Att11.
				if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
				{          
					_enclosedAtt11 = value;
					OnPropertyChanged("EnclosedAtt11");
				}
			}
		}

		/// <summary>
		/// Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka 
		/// </summary>
		[XmlElement(Order = 191)]
		public Att11 Att11
		{
			get { return _att11; }
			// Stored directly; the object can be replaced while EnclosedAtt11 stays as it was.
			set { _att11 = value; }
		}

		/// <summary>
		/// Priložena priloga 12
		/// </summary>
		[XmlElement(Order = 192), Caption("Priložena priloga 12", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
		public bool EnclosedAtt12
		{
			get { return _enclosedAtt12; }
			set
			{
				// Same check and notification as the other attachment flags.
				if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
				{          
					_enclosedAtt12 = value;
					OnPropertyChanged("EnclosedAtt12");
				}
			}
		}

		/// <summary>
		/// Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi
		/// </summary>
		[XmlElement(Order = 193)]
		public Att12 Att12
		{
			get { return _att12; }
			// Direct assignment; no change events.
			set { _att12 = value; }
		}

		/// <summary>
		/// Priložena priloga 13
		/// </summary>
		[XmlElement(Order = 194), Caption("Priložena priloga 13", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
		public bool EnclosedAtt13
		{
			get { return _enclosedAtt13; }
			set
			{
				// A rejected change leaves the previous flag in place.
				if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
				{          
					_enclosedAtt13 = value;
					OnPropertyChanged("EnclosedAtt13");
				}
			}
		}

		/// <summary>
		/// Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami
		/// </summary>
		[XmlElement(Order = 195)]
		public Att13 Att13
		{
			get { return _att13; }
			// Plain assignment, independent of EnclosedAtt13.
			set { _att13 = value; }
		}

		/// <summary>
		/// Priložena priloga 14
		/// </summary>
		[XmlElement(Order = 196), Caption("Priložena priloga 14", 0, Doc=true, ShortDoc = true)]
		[Caption("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
		public bool EnclosedAtt14
		{
			get { return _enclosedAtt14; }
			set
			{
				// Last property of this block, with Order 196; it stores only the bool, gated by
				// OnPropertyChanging and followed by OnPropertyChanged.
				if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value))
				{          
					_enclosedAtt14 = value;
					OnPropertyChanged("EnclosedAtt14");
				}
			}
		}

		#endregion
	}
}
