/*
 * Holds the figures of one form attachment as nullable decimal properties, one per form line, with
 * no calculation of its own. Each property follows the same setter pipeline: the incoming value
 * goes through the inherited RoundUp, then OnPropertyChanging decides whether it is accepted, and
 * only then is the field written and OnPropertyChanged raised. Lines whose captions give a formula
 * (totals, differences, rate products) are plain storage here, so whoever fills the object must
 * set them consistently. XmlElement Order values 0 to 51 fix the element sequence when serialized,
 * independent of the numbers in the property names. The two Caption attributes per property carry
 * the short form-line number and the long text.
 */
namespace Quataza.Classes.Ddd.V008
{
    using System.Xml.Serialization;
    using Quataza.Common;


    /// <summary>
    /// Class-level captions: index 0 is the section title and index 1, flagged Doc and ShortDoc, is
    /// the short attachment name. The class adds only form-line properties and the CobolId override
    /// to AttachmentBaseClass, whose RoundUp, OnPropertyChanging and OnPropertyChanged every setter
    /// relies on.
    /// </summary>
    [Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0)]
    [Caption("Priloga 1-N (normirani)", 1, Doc = true, ShortDoc = true)]
    public class Att01n : AttachmentBaseClass
    {
		#region E10
        /// <summary>
        /// The backing field starts as null, so a new object has no figure on any line until a
        /// caller sets one. Only the accepted branch of the E10 setter writes it, after rounding
        /// and the change check.
        /// </summary>
        private decimal? _e10;

        /// <summary>
        /// Order 0 makes this the first element written; every other line's Order counts up from
        /// here, so inserting a line means shifting the Order of all lines after it.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
        [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10
        {
            // The getter returns the stored, already processed value; it does no rounding or
            // lookup of its own.
            get { return this._e10; }
            set
            {
                // Rounding comes first so that the change check, the stored field and any
                // listeners all see the same processed value; the property name is passed so the
                // base class can pick the rule for this line.
                value = this.RoundUp(value, "E10");
                // The previous value is captured before assignment because afterwards it would be
                // gone, and OnPropertyChanging needs both old and new values.
                decimal? oldvalue = this._e10;
                // When OnPropertyChanging returns false the assignment is dropped silently: the
                // field keeps its old value and no changed notification follows. The setter itself
                // never compares old and new, so assigning an equal value still runs this check.
                if (this.OnPropertyChanging("E10", oldvalue, value))
                {
                    // The field is written before OnPropertyChanged so that handlers reading E10
                    // during the notification already get the new value.
                    _e10 = value;
                    // The notification name must match the property name exactly, as with the
                    // string passed to RoundUp and OnPropertyChanging; a mismatch would leave
                    // bindings for E10 stale.
                    OnPropertyChanged("E10");
                }
            }
        }

		#endregion

		#region E20
        /// <summary>
        /// Like _e10, this field is null until the setter accepts a value. Every _e field in the
        /// class is read only by its getter and written only inside its setter's accepted branch.
        /// </summary>
        private decimal? _e20;

        [XmlElement(Order = 1)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20
        {
            // The getter returns null for a line never set, not zero. In C#, adding a null
            // decimal? to another value gives null, so a caller summing lines with + gets null if
            // any of them is unset.
            get { return this._e20; }
            set
            {
                // Each setter passes its own property name to RoundUp as a string literal. The
                // same literal appears in OnPropertyChanging and OnPropertyChanged, so a copied
                // region needs all three literals renamed together with the field.
                value = this.RoundUp(value, "E20");
                decimal? oldvalue = this._e20;
                // Example of a refused write: E20 holds 120 and OnPropertyChanging returns false
                // for 300. The setter leaves _e20 at 120, raises no OnPropertyChanged and gives
                // the caller no return value to say the value was dropped.
                if (this.OnPropertyChanging("E20", oldvalue, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }

		#endregion

		#region E30
        private decimal? _e30;

        [XmlElement(Order = 2)]
        [Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc = true)]
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30
        {
            get { return this._e30; }
            set
            {
                value = this.RoundUp(value, "E30");
                decimal? oldvalue = this._e30;
                // The old value handed to OnPropertyChanging is the field's value before this
                // call, which may be null on the first assignment. So the check has to cope with a
                // null old value and a non-null new one.
                if (this.OnPropertyChanging("E30", oldvalue, value))
                {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }

		#endregion

		#region E40
        private decimal? _e40;

        /// <summary>
        /// Order 3 puts the 2.x breakdown right after its total E30 rather than before it.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E40
        {
            get { return this._e40; }
            set
            {
                value = this.RoundUp(value, "E40");
                decimal? oldvalue = this._e40;
                // The change check for E40 is made only after RoundUp has run. A rejection
                // decision therefore compares the rounded new value, not the raw value the caller
                // passed.
                if (this.OnPropertyChanging("E40", oldvalue, value))
                {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }

		#endregion

		#region E50
        private decimal? _e50;

        [XmlElement(Order = 4)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50
        {
            get { return this._e50; }
            set
            {
                value = this.RoundUp(value, "E50");
                decimal? oldvalue = this._e50;
                if (this.OnPropertyChanging("E50", oldvalue, value))
                {
                    // The field write and the notification form a pair. Without the assignment,
                    // OnPropertyChanged would announce a value that handlers could not read back
                    // from E50.
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }

		#endregion

		#region E60
        private decimal? _e60;

        [XmlElement(Order = 5)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60
        {
            get { return this._e60; }
            set
            {
                // RoundUp receives the value before any other step, so a null assignment also
                // passes through RoundUp before the change check sees it.
                value = this.RoundUp(value, "E60");
                decimal? oldvalue = this._e60;
                if (this.OnPropertyChanging("E60", oldvalue, value))
                {
                    _e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }

		#endregion

		#region E70
        private decimal? _e70;

        [XmlElement(Order = 6)]
        [Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true)]
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70
        {
            get { return this._e70; }
            set
            {
                value = this.RoundUp(value, "E70");
                decimal? oldvalue = this._e70;
                // A handler on OnPropertyChanging that reads E70 during the check still sees the
                // previous value, because _e70 is written only after the check returns true.
                if (this.OnPropertyChanging("E70", oldvalue, value))
                {
                    _e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }

		#endregion

		#region E75
        private decimal? _e75;

        /// <summary>
        /// Order 7 keeps the Order sequence contiguous even though the name skips numbers.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E75
        {
            get { return this._e75; }
            set
            {
                value = this.RoundUp(value, "E75");
                decimal? oldvalue = this._e75;
                // A repeated assignment of an equal value is not short-circuited here.
                // OnPropertyChanging and, if it accepts, OnPropertyChanged both run again for E75.
                if (this.OnPropertyChanging("E75", oldvalue, value))
                {
                    _e75 = value;
                    OnPropertyChanged("E75");
                }
            }
        }

		#endregion

		#region E80
        private decimal? _e80;

        [XmlElement(Order = 8)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80
        {
            get { return this._e80; }
            set
            {
                // Each setter reassigns the incoming value parameter with RoundUp's result, so
                // from this point on every later step of the setter works on the rounded figure.
                value = this.RoundUp(value, "E80");
                decimal? oldvalue = this._e80;
                if (this.OnPropertyChanging("E80", oldvalue, value))
                {
                    _e80 = value;
                    OnPropertyChanged("E80");
                }
            }
        }

		#endregion

		#region E83
        private decimal? _e83;

        [XmlElement(Order = 9)]
        [Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E83
        {
            get { return this._e83; }
            set
            {
                value = this.RoundUp(value, "E83");
                decimal? oldvalue = this._e83;
                if (this.OnPropertyChanging("E83", oldvalue, value))
                {
                    _e83 = value;
                    OnPropertyChanged("E83");
                }
            }
        }

		#endregion

		#region E90
        private decimal? _e90;

        [XmlElement(Order = 10)]
        [Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.6)", 1, Doc = true)]
        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90
        {
            get { return this._e90; }
            set
            {
                value = this.RoundUp(value, "E90");
                decimal? oldvalue = this._e90;
                if (this.OnPropertyChanging("E90", oldvalue, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }

		#endregion

		#region E100
        private decimal? _e100;

        [XmlElement(Order = 11)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100
        {
            get { return this._e100; }
            set
            {
                // The literal "E100" must match the property name so that RoundUp applies the rule
                // meant for this line and not the rule for another line.
                value = this.RoundUp(value, "E100");
                decimal? oldvalue = this._e100;
                if (this.OnPropertyChanging("E100", oldvalue, value))
                {
                    _e100 = value;
                    OnPropertyChanged("E100");
                }
            }
        }

		#endregion

		#region E110
        private decimal? _e110;

        [XmlElement(Order = 12)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E110
        {
            get { return this._e110; }
            set
            {
                value = this.RoundUp(value, "E110");
                decimal? oldvalue = this._e110;
                // A false result from OnPropertyChanging leaves both the field and any bound views
                // at the old E110 value, so the two stay consistent with each other.
                if (this.OnPropertyChanging("E110", oldvalue, value))
                {
                    _e110 = value;
                    OnPropertyChanged("E110");
                }
            }
        }

		#endregion

		#region E115
        private decimal? _e115;

        [XmlElement(Order = 13)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E115
        {
            get { return this._e115; }
            set
            {
                value = this.RoundUp(value, "E115");
                decimal? oldvalue = this._e115;
                if (this.OnPropertyChanging("E115", oldvalue, value))
                {
                    // The field is assigned only inside the accepted branch, so the value stored
                    // is always the one OnPropertyChanging was shown.
                    _e115 = value;
                    OnPropertyChanged("E115");
                }
            }
        }

		#endregion

		#region E125
        private decimal? _e125;

        [XmlElement(Order = 14)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E125
        {
            get { return this._e125; }
            set
            {
                value = this.RoundUp(value, "E125");
                decimal? oldvalue = this._e125;
                if (this.OnPropertyChanging("E125", oldvalue, value))
                {
                    _e125 = value;
                    OnPropertyChanged("E125");
                }
            }
        }

		#endregion

		#region E127
        private decimal? _e127;

        [XmlElement(Order = 15)]
        [Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("3.5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E127
        {
            get { return this._e127; }
            set
            {
                value = this.RoundUp(value, "E127");
                decimal? oldvalue = this._e127;
                if (this.OnPropertyChanging("E127", oldvalue, value))
                {
                    _e127 = value;
                    OnPropertyChanged("E127");
                }
            }
        }

		#endregion

		#region E128
        private decimal? _e128;

        [XmlElement(Order = 16)]
        [Caption("Povečanje prihodkov iz naslova prehoda med načinom ugotavljanja davčne osnove od dohodka iz dejavnosti v skladu s prehodno določbo prvega odstavka 36. člena  ZDoh-2L", 1, Doc = true)]
        [Caption("3.6", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E128
        {
            get { return this._e128; }
            set
            {
                value = this.RoundUp(value, "E128");
                decimal? oldvalue = this._e128;
                if (this.OnPropertyChanging("E128", oldvalue, value))
                {
                    _e128 = value;
                    OnPropertyChanged("E128");
                }
            }
        }

		#endregion

		#region E130
        private decimal? _e130;

        /// <summary>
        /// Worked example of the caption formula: with E10 = 10000, E30 = 500 and E90 = 200, the
        /// caller stores 9700. This class does no such subtraction or addition itself.
        /// </summary>
        [XmlElement(Order = 17)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E130
        {
            get { return this._e130; }
            set
            {
                value = this.RoundUp(value, "E130");
                decimal? oldvalue = this._e130;
                if (this.OnPropertyChanging("E130", oldvalue, value))
                {
                    _e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }

		#endregion

		#region E140
        private decimal? _e140;

        /// <summary>
        /// Here the short-number caption is declared before the long one, unlike most lines; the
        /// index argument, not declaration order, tells the two captions apart.
        /// </summary>
        [XmlElement(Order = 18)]
        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E140
        {
            get { return this._e140; }
            set
            {
                // The long caption of this line is declared at index 1 like the others, so tools
                // that read captions by index still find it. Rounding is still chosen by the
                // "E140" literal passed here.
                value = this.RoundUp(value, "E140");
                decimal? oldvalue = this._e140;
                if (this.OnPropertyChanging("E140", oldvalue, value))
                {
                    _e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }

		#endregion

		#region E150
        private decimal? _e150;

        [XmlElement(Order = 19)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E150
        {
            get { return this._e150; }
            set
            {
                value = this.RoundUp(value, "E150");
                decimal? oldvalue = this._e150;
                if (this.OnPropertyChanging("E150", oldvalue, value))
                {
                    _e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }

		#endregion

		#region E430
        /// <summary>
        /// The name jumps from E150 to E430, but XmlSerializer orders elements by the Order value
        /// only, so E430 is written seventh from the end of the first twenty-one.
        /// </summary>
        private decimal? _e430;

        /// <summary>
        /// Every property in the class carries an explicit Order. XmlSerializer rejects a type in
        /// which some elements have an Order and others do not, so a new line also needs one.
        /// </summary>
        [XmlElement(Order = 20)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E430
        {
            get { return this._e430; }
            set
            {
                value = this.RoundUp(value, "E430");
                decimal? oldvalue = this._e430;
                if (this.OnPropertyChanging("E430", oldvalue, value))
                {
                    _e430 = value;
                    OnPropertyChanged("E430");
                }
            }
        }

		#endregion

		#region E500
        private decimal? _e500;

        /// <summary>
        /// Worked example of the caption formula: with E130 = 9700, the caller stores 9700 × 0.7 =
        /// 6790 here. What RoundUp then does with the stored figure depends on the rule it keeps
        /// for "E500".
        /// </summary>
        [XmlElement(Order = 21)]
        [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI ODHODKI (4 x 0,7)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E500
        {
            get { return this._e500; }
            set
            {
                value = this.RoundUp(value, "E500");
                decimal? oldvalue = this._e500;
                if (this.OnPropertyChanging("E500", oldvalue, value))
                {
                    _e500 = value;
                    OnPropertyChanged("E500");
                }
            }
        }

		#endregion

		#region E510
        private decimal? _e510;

        /// <summary>
        /// Worked example continuing the figures above: 9700 − 6790 = 2910 is stored here by the
        /// caller. A later change to E130 leaves this line at 2910.
        /// </summary>
        [XmlElement(Order = 22)]
        [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in normiranimi odhodki (4 – 8)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E510
        {
            get { return this._e510; }
            set
            {
                value = this.RoundUp(value, "E510");
                decimal? oldvalue = this._e510;
                if (this.OnPropertyChanging("E510", oldvalue, value))
                {
                    _e510 = value;
                    OnPropertyChanged("E510");
                }
            }
        }

		#endregion

		#region E520
        private decimal? _e520;

        [XmlElement(Order = 23)]
        [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E520
        {
            get { return this._e520; }
            set
            {
                // As for every line, RoundUp is called even when the value is null, so whatever
                // RoundUp returns for null is what the change check and the field receive.
                value = this.RoundUp(value, "E520");
                decimal? oldvalue = this._e520;
                if (this.OnPropertyChanging("E520", oldvalue, value))
                {
                    _e520 = value;
                    OnPropertyChanged("E520");
                }
            }
        }

		#endregion

		#region E530
        private decimal? _e530;

        /// <summary>
        /// Worked example of the caption formula: with E560 = 1000 and E580 = 500, the caller
        /// stores 1500 × 0.3 = 450. E570 and E583 do not enter this figure, whatever they hold.
        /// </summary>
        [XmlElement(Order = 24)]
        [Caption("Povečanje davčne osnove zaradi sprememb računovodskih usmeritev, popravkov napak in prevrednotenj ((11.1 + 11.3) x (1-0,7))", 1, Doc = true)]
        [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E530
        {
            get { return this._e530; }
            set
            {
                value = this.RoundUp(value, "E530");
                decimal? oldvalue = this._e530;
                if (this.OnPropertyChanging("E530", oldvalue, value))
                {
                    _e530 = value;
                    OnPropertyChanged("E530");
                }
            }
        }

		#endregion

		#region E560
        private decimal? _e560;

        [XmlElement(Order = 25)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E560
        {
            // The getter returns the last accepted value, so a caller recomputing E530 reads
            // whatever E560 held after the last accepted set.
            get { return this._e560; }
            set
            {
                value = this.RoundUp(value, "E560");
                decimal? oldvalue = this._e560;
                if (this.OnPropertyChanging("E560", oldvalue, value))
                {
                    _e560 = value;
                    OnPropertyChanged("E560");
                }
            }
        }

		#endregion

		#region E570
        private decimal? _e570;

        [XmlElement(Order = 26)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E570
        {
            get { return this._e570; }
            set
            {
                value = this.RoundUp(value, "E570");
                decimal? oldvalue = this._e570;
                if (this.OnPropertyChanging("E570", oldvalue, value))
                {
                    // Writing the field before the notification means a handler for "E570" that
                    // reads the property during OnPropertyChanged already gets the new value.
                    _e570 = value;
                    OnPropertyChanged("E570");
                }
            }
        }

		#endregion

		#region E580
        private decimal? _e580;

        [XmlElement(Order = 27)]
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc = true)]
        [Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E580
        {
            get { return this._e580; }
            set
            {
                value = this.RoundUp(value, "E580");
                decimal? oldvalue = this._e580;
                if (this.OnPropertyChanging("E580", oldvalue, value))
                {
                    _e580 = value;
                    OnPropertyChanged("E580");
                }
            }
        }

		#endregion

		#region E583
        private decimal? _e583;

        [XmlElement(Order = 28)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E583
        {
            get { return this._e583; }
            set
            {
                // The "E583" literal keys rounding for this line. Reusing another line's name here
                // would apply that line's rounding rule instead.
                value = this.RoundUp(value, "E583");
                decimal? oldvalue = this._e583;
                if (this.OnPropertyChanging("E583", oldvalue, value))
                {
                    _e583 = value;
                    OnPropertyChanged("E583");
                }
            }
        }

		#endregion

		#region E590
        private decimal? _e590;

        /// <summary>
        /// Worked example of the caption sum: with E600 = 60, E610 = 0 and E626 = 40, the caller
        /// stores 100. None of the three setters touches E590.
        /// </summary>
        [XmlElement(Order = 29)]
        [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E590
        {
            get { return this._e590; }
            set
            {
                value = this.RoundUp(value, "E590");
                decimal? oldvalue = this._e590;
                if (this.OnPropertyChanging("E590", oldvalue, value))
                {
                    _e590 = value;
                    OnPropertyChanged("E590");
                }
            }
        }

		#endregion

		#region E600
        private decimal? _e600;

        [XmlElement(Order = 30)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
        [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E600
        {
            get { return this._e600; }
            set
            {
                value = this.RoundUp(value, "E600");
                decimal? oldvalue = this._e600;
                if (this.OnPropertyChanging("E600", oldvalue, value))
                {
                    _e600 = value;
                    OnPropertyChanged("E600");
                }
            }
        }

		#endregion

		#region E610
        private decimal? _e610;

        [XmlElement(Order = 31)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true)]
        [Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E610
        {
            get { return this._e610; }
            set
            {
                value = this.RoundUp(value, "E610");
                decimal? oldvalue = this._e610;
                if (this.OnPropertyChanging("E610", oldvalue, value))
                {
                    _e610 = value;
                    OnPropertyChanged("E610");
                }
            }
        }

		#endregion

		#region E626
        private decimal? _e626;

        [XmlElement(Order = 32)]
        [Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
        [Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E626
        {
            get { return this._e626; }
            set
            {
                value = this.RoundUp(value, "E626");
                decimal? oldvalue = this._e626;
                if (this.OnPropertyChanging("E626", oldvalue, value))
                {
                    _e626 = value;
                    OnPropertyChanged("E626");
                }
            }
        }

		#endregion

		#region E630
        private decimal? _e630;

        /// <summary>
        /// Worked example carrying the earlier figures forward: 2910 + 450 + 100 = 3460 is what the
        /// caller stores here. Nothing in the class recomputes it when one of those three lines
        /// changes.
        /// </summary>
        [XmlElement(Order = 33)]
        [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E630
        {
            get { return this._e630; }
            set
            {
                value = this.RoundUp(value, "E630");
                decimal? oldvalue = this._e630;
                if (this.OnPropertyChanging("E630", oldvalue, value))
                {
                    _e630 = value;
                    OnPropertyChanged("E630");
                }
            }
        }

		#endregion

		#region E640
        private decimal? _e640;

        [XmlElement(Order = 34)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E640
        {
            get { return this._e640; }
            set
            {
                value = this.RoundUp(value, "E640");
                decimal? oldvalue = this._e640;
                // The change check for E640 gets both the previous and the rounded new value, so
                // OnPropertyChanging can refuse on either.
                if (this.OnPropertyChanging("E640", oldvalue, value))
                {
                    _e640 = value;
                    OnPropertyChanged("E640");
                }
            }
        }

		#endregion

		#region E650
        private decimal? _e650;

        /// <summary>
        /// This long caption ends with a closing parenthesis that none of the other captions share;
        /// it is kept here exactly as the string stands.
        /// </summary>
        [XmlElement(Order = 35)]
        [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E650
        {
            get { return this._e650; }
            set
            {
                value = this.RoundUp(value, "E650");
                decimal? oldvalue = this._e650;
                if (this.OnPropertyChanging("E650", oldvalue, value))
                {
                    // The notification name "E650" must equal the property name. Otherwise
                    // listeners waiting for E650 would not be told of the new value.
                    _e650 = value;
                    OnPropertyChanged("E650");
                }
            }
        }

		#endregion

		#region E763
        private decimal? _e763;

        /// <summary>
        /// Order 36 follows E650 although the name jumps from 650 to 763.
        /// </summary>
        [XmlElement(Order = 36)]
        [Caption("OSNOVA ZA IZRAČUN DOHODNINE (13)", 1, Doc = true)]
        [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E763
        {
            get { return this._e763; }
            set
            {
                // Even a value copied over from E630 passes through RoundUp again, under the
                // "E763" rule, before it is stored.
                value = this.RoundUp(value, "E763");
                decimal? oldvalue = this._e763;
                if (this.OnPropertyChanging("E763", oldvalue, value))
                {
                    _e763 = value;
                    OnPropertyChanged("E763");
                }
            }
        }

		#endregion

		#region E765
        private decimal? _e765;

        [XmlElement(Order = 37)]
        [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E765
        {
            get { return this._e765; }
            set
            {
                value = this.RoundUp(value, "E765");
                decimal? oldvalue = this._e765;
                if (this.OnPropertyChanging("E765", oldvalue, value))
                {
                    _e765 = value;
                    OnPropertyChanged("E765");
                }
            }
        }

		#endregion

		#region E767
        private decimal? _e767;

        [XmlElement(Order = 38)]
        [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E767
        {
            get { return this._e767; }
            set
            {
                value = this.RoundUp(value, "E767");
                decimal? oldvalue = this._e767;
                if (this.OnPropertyChanging("E767", oldvalue, value))
                {
                    _e767 = value;
                    OnPropertyChanged("E767");
                }
            }
        }

		#endregion

		#region E770
        private decimal? _e770;

        [XmlElement(Order = 39)]
        [Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E770
        {
            get { return this._e770; }
            set
            {
                value = this.RoundUp(value, "E770");
                decimal? oldvalue = this._e770;
                if (this.OnPropertyChanging("E770", oldvalue, value))
                {
                    _e770 = value;
                    OnPropertyChanged("E770");
                }
            }
        }

		#endregion

		#region E780
        private decimal? _e780;

        [XmlElement(Order = 40)]
        [Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DOHODNINA (16 x davčna stopnja)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E780
        {
            get { return this._e780; }
            set
            {
                // The product of E763 and the rate goes through RoundUp under "E780" before the
                // change check, so the stored tax is the rounded amount.
                value = this.RoundUp(value, "E780");
                decimal? oldvalue = this._e780;
                if (this.OnPropertyChanging("E780", oldvalue, value))
                {
                    _e780 = value;
                    OnPropertyChanged("E780");
                }
            }
        }

		#endregion

		#region E790
        private decimal? _e790;

        [XmlElement(Order = 41)]
        [Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Odbitek tujega davka", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E790
        {
            get { return this._e790; }
            set
            {
                value = this.RoundUp(value, "E790");
                decimal? oldvalue = this._e790;
                if (this.OnPropertyChanging("E790", oldvalue, value))
                {
                    _e790 = value;
                    OnPropertyChanged("E790");
                }
            }
        }

		#endregion

		#region E800
        private decimal? _e800;

        [XmlElement(Order = 42)]
        [Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E800
        {
            get { return this._e800; }
            set
            {
                value = this.RoundUp(value, "E800");
                decimal? oldvalue = this._e800;
                if (this.OnPropertyChanging("E800", oldvalue, value))
                {
                    _e800 = value;
                    OnPropertyChanged("E800");
                }
            }
        }

		#endregion

		#region E810
        private decimal? _e810;

        /// <summary>
        /// Worked example of the caption formula: with E780 = 800, E790 = 50 and E800 = 10, the
        /// caller stores 760. The class performs no such arithmetic itself.
        /// </summary>
        [XmlElement(Order = 43)]
        [Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E810
        {
            get { return this._e810; }
            set
            {
                value = this.RoundUp(value, "E810");
                decimal? oldvalue = this._e810;
                if (this.OnPropertyChanging("E810", oldvalue, value))
                {
                    _e810 = value;
                    OnPropertyChanged("E810");
                }
            }
        }

		#endregion

		#region E820
        private decimal? _e820;

        [XmlElement(Order = 44)]
        [Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka (odtegnjen davčni odtegljaj)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E820
        {
            get { return this._e820; }
            set
            {
                value = this.RoundUp(value, "E820");
                decimal? oldvalue = this._e820;
                if (this.OnPropertyChanging("E820", oldvalue, value))
                {
                    _e820 = value;
                    OnPropertyChanged("E820");
                }
            }
        }

		#endregion

		#region E830
        private decimal? _e830;

        [XmlElement(Order = 45)]
        [Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunana akontacija dohodnine od dohodka iz dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E830
        {
            get { return this._e830; }
            set
            {
                value = this.RoundUp(value, "E830");
                decimal? oldvalue = this._e830;
                if (this.OnPropertyChanging("E830", oldvalue, value))
                {
                    _e830 = value;
                    OnPropertyChanged("E830");
                }
            }
        }

		#endregion

		#region E840
        private decimal? _e840;

        /// <summary>
        /// The class does not enforce that only one of E840 and E850 carries a value; both are
        /// independent nullable fields.
        /// </summary>
        [XmlElement(Order = 46)]
        [Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO DOHODNINE (23 – 24 – 25); če je > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E840
        {
            get { return this._e840; }
            set
            {
                value = this.RoundUp(value, "E840");
                decimal? oldvalue = this._e840;
                if (this.OnPropertyChanging("E840", oldvalue, value))
                {
                    // Setting E840 does not clear E850. A caller moving a result from one line to
                    // the other has to assign both properties.
                    _e840 = value;
                    OnPropertyChanged("E840");
                }
            }
        }

		#endregion

		#region E850
        private decimal? _e850;

        /// <summary>
        /// Whether the amount here is stored with a minus sign is decided by the caller, since the
        /// setter takes any value RoundUp returns.
        /// </summary>
        [XmlElement(Order = 47)]
        [Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PREVEČ OBRAČUNANA DOHODNINA (23 – 24 – 25); če je < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E850
        {
            get { return this._e850; }
            set
            {
                value = this.RoundUp(value, "E850");
                decimal? oldvalue = this._e850;
                if (this.OnPropertyChanging("E850", oldvalue, value))
                {
                    _e850 = value;
                    OnPropertyChanged("E850");
                }
            }
        }

		#endregion

		#region E860
        private decimal? _e860;

        [XmlElement(Order = 48)]
        [Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DOLOČITEV AKONTACIJE ALI PREDHODNE AKONTACIJE", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E860
        {
            get { return this._e860; }
            set
            {
                value = this.RoundUp(value, "E860");
                decimal? oldvalue = this._e860;
                if (this.OnPropertyChanging("E860", oldvalue, value))
                {
                    _e860 = value;
                    OnPropertyChanged("E860");
                }
            }
        }

		#endregion

		#region E870
        private decimal? _e870;

        [XmlElement(Order = 49)]
        [Caption("29.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Akontacija ali predhodna akontacija (28 x davčna stopnja)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E870
        {
            get { return this._e870; }
            set
            {
                value = this.RoundUp(value, "E870");
                decimal? oldvalue = this._e870;
                if (this.OnPropertyChanging("E870", oldvalue, value))
                {
                    _e870 = value;
                    OnPropertyChanged("E870");
                }
            }
        }

		#endregion

		#region E880
        private decimal? _e880;

        [XmlElement(Order = 50)]
        [Caption("30.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunski mesečni obrok akontacije ali predhodne akontacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E880
        {
            get { return this._e880; }
            set
            {
                value = this.RoundUp(value, "E880");
                decimal? oldvalue = this._e880;
                if (this.OnPropertyChanging("E880", oldvalue, value))
                {
                    _e880 = value;
                    OnPropertyChanged("E880");
                }
            }
        }

		#endregion

		#region E890
        private decimal? _e890;

        /// <summary>
        /// Order 51 is the last element; a new line added after it takes Order 52.
        /// </summary>
        [XmlElement(Order = 51)]
        [Caption("31.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunski trimesečni obrok akontacije ali predhodne akontacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E890
        {
            get { return this._e890; }
            set
            {
                value = this.RoundUp(value, "E890");
                decimal? oldvalue = this._e890;
                if (this.OnPropertyChanging("E890", oldvalue, value))
                {
                    _e890 = value;
                    // This is the last property notification in the class. No setter in the class
                    // raises a notification for any property other than its own.
                    OnPropertyChanged("E890");
                }
            }
        }

		#endregion

		#region CobolId

        /// <summary>
		/// Cobol ID prefix.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "101"; } }

		#endregion
    }
}
