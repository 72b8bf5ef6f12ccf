/*
 * Holds one block of rows of a tax return form as nullable decimal properties. Each row carries
 * its row label, its Slovenian caption, a decimal display format and a fixed XML element position
 * running from 29 to 67. Every setter takes the same path: the incoming value goes through RoundUp
 * under the property's own name, the result is offered to OnPropertyChanging, and only when that
 * call returns true is it written to the backing field and announced through OnPropertyChanged.
 * Rows whose captions describe totals (3, 4, 6 and 6.14) are stored exactly like the lines they
 * summarise, and no setter here adds parts together.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
            #region 2.7

        /// <summary>
        /// Row 2.7, at Order 29, the lowest position in this block. XmlSerializer writes ordered
        /// elements by ascending Order, so changing any of these numbers changes the element
        /// sequence in the produced XML. Once one serialized member of a type uses Order, every
        /// serialized member of that type must carry one, so a new property here cannot leave it
        /// out.
        /// </summary>
        [CaptionAttribute("2.7", 0, ShortCut=true, ShortDoc = true)]
        [CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 29)]
        public decimal? E83
        {
            // Returns the backing field as stored. Nothing is rounded on read, so a value passes
            // through RoundUp only when it is assigned.
            get { return _e83; }
            set
            {
              // The value parameter is reassigned first, so the change check, the stored field and
              // any change handler all see the RoundUp result rather than the raw input. The
              // literal "E83" is the key handed to RoundUp and to both notifications, so it has to
              // match the property name exactly; renaming the property does not update it.
              value = RoundUp(value, "E83");
              // When OnPropertyChanging returns false, _e83 keeps its old value and no change
              // notification is raised, so a refused assignment leaves the object as it was.
              if (OnPropertyChanging("E83", _e83, value))
              {
                _e83 = value;
                // This is raised only after the field is written, so a handler that reads E83 back
                // gets the new value and not the previous one.
                OnPropertyChanged("E83");
              }
            }
        }

            #endregion

            #region 2.8

        /// <summary>
        ///Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s
        ///sedmim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("2.8", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 30)]
        public decimal? E86
        {
            get { return _e86; }
            set
            {
              // Same rounding, check and notify sequence as E83; only the name key and the backing
              // field differ. Copying this block for a new row means updating all three "E86"
              // literals and both _e86 references together, or the wrong row is rounded, checked
              // or announced.
              value = RoundUp(value, "E86");
              if (OnPropertyChanging("E86", _e86, value))
              {
                _e86 = value;
                OnPropertyChanged("E86");
              }
            }
        }
            #endregion

            #region 2.9

        /// <summary>
        /// Row 2.9, at Order 31, is captioned as the revenue exemption under double-taxation
        /// treaties. Row 6.11 (E280) holds the expense exemption for that same exempted revenue,
        /// but the two are set independently and neither setter reads the other.
        /// </summary>
        [CaptionAttribute("2.9", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 31)]
        public decimal? E90
        {
            get { return _e90; }
            set
            {
                // A null assignment is not short-circuited: null is passed to RoundUp like any
                // other value, and whatever it returns is what OnPropertyChanging compares against
                // _e90.
                value = RoundUp(value, "E90");
                if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }
            #endregion

            #region 2.10

        /// <summary>
        /// Row 2.10 sits at Order 32, between 2.9 at 31 and 2.11 at 33. The row label in the first
        /// caption and the Order value are separate, so renumbering one does not move the other.
        /// </summary>
        [CaptionAttribute("2.10", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 32)]
        public decimal? E95
        {
            get { return _e95; }
            set
            {
              // E95 follows the same path as its neighbours. The rounded value replaces the input
              // before the check, so an assignment that rounds to the value already stored still
              // reaches OnPropertyChanging with that rounded figure.
              value = RoundUp(value, "E95");
              if (OnPropertyChanging("E95", _e95, value))
              {
                _e95 = value;
                OnPropertyChanged("E95");
              }
            }
        }
            #endregion

            #region 2.11

        /// <summary>
        /// Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve
        /// </summary>
        [CaptionAttribute("2.11", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 33)]
        public decimal? E105
        {
            get { return _e105; }
            set
            {
              // The rounding key is "E105". It has to stay identical to the literals in the two
              // notification calls below, because each call is keyed only by this string.
              value = RoundUp(value, "E105");
              if (OnPropertyChanging("E105", _e105, value))
              {
                _e105 = value;
                OnPropertyChanged("E105");
              }
            }
        }
            #endregion

            #region 2.12

        /// <summary>
        /// Row 2.12, at Order 34. The 2.x rows in this block (2.7 to 2.14) take consecutive
        /// positions 29 to 36, and the next block starts with total row 3 at Order 37.
        /// </summary>
        [CaptionAttribute("2.12", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 34)]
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
            #endregion

            #region 2.13

        /// <summary>
        /// By their captions, row 2.13 (E115) exempts gains on asset transfers, share exchanges,
        /// mergers and divisions. Row 2.14 (E117) reduces revenue for losses not recognised at that
        /// time once the assets are later disposed of. Row 3.6 (E158) increases revenue for the
        /// untaxed gains on such a later disposal. The three properties do not reference each
        /// other.
        /// </summary>
        [CaptionAttribute("2.13", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 35)]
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
            #endregion

            #region 2.14

        /// <summary>
        /// Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev
        ///oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja,
        ///združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri
        ///preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.
        /// </summary>
        [CaptionAttribute("2.14", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 36)]
        public decimal? E117
        {
            get { return _e117; }
            set
            {
              // Rounded under "E117" before the check. The value is therefore normalised the same
              // way as every other row in this block before it can be stored.
              value = RoundUp(value, "E117");
              if (OnPropertyChanging("E117", _e117, value))
              {
                _e117 = value;
                OnPropertyChanged("E117");
              }
            }
        }
            #endregion

            #region 3

        /// <summary>
        /// Row 3 is captioned as the sum of rows 3.1 to 3.6, which are E130, E140, E150, E155, E157
        /// and E158. This setter neither computes nor checks that sum. With E130 = 100, E150 = 40
        /// and the other four null, the caption calls for 140, yet any value assigned here is
        /// stored after RoundUp.
        /// </summary>
        [CaptionAttribute("3.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 37)]
        public decimal? E120
        {
            get { return _e120; }
            set
            {
                // A total row gets the same rounding step as its parts. A sum built from already
                // rounded parts is rounded once more here, under the key "E120".
                value = RoundUp(value, "E120");
                if (OnPropertyChanging("E120", _e120, value))
                {
                    _e120 = value;
                    OnPropertyChanged("E120");
                }
            }
        }
            #endregion

            #region 3.1

        /// <summary>
        /// Rows 3.1 and 3.3 refer to related persons under article 16, and rows 3.2 and 3.4 to
        /// resident related persons under article 17. Rows 6.2/6.4 and 6.3/6.5 keep the same split
        /// on the expense side, so changes to one side usually have a counterpart on the other.
        /// </summary>
        [CaptionAttribute("3.1", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 38)]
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
            #endregion

            #region 3.2

        [CaptionAttribute("3.2", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 39)]
        public decimal? E140
        {
            get { return _e140; }
            set
            {
                // If the check refuses the value, _e140 stays unchanged and no notification
                // follows. A caller that reads E140 right after assigning can therefore see the
                // old figure.
                value = RoundUp(value, "E140");
                if (OnPropertyChanging("E140", _e140, value))
                {
                    _e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }
            #endregion

            #region 3.3

        /// <summary>
        /// Row 3.3, at Order 40, covers interest on loans given to article 16 related persons. Row
        /// 6.4 (E230) covers interest on loans received from them.
        /// </summary>
        [CaptionAttribute("3.3", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 40)]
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
            #endregion

            #region 3.4

        /// <summary>
        /// Row 3.4, at Order 41, is the resident counterpart of 3.3. Row 6.5 (E233) is its
        /// expense-side pair.
        /// </summary>
        [CaptionAttribute("3.4", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 41)]
        public decimal? E155
        {
            get { return _e155; }
            set
            {
              value = RoundUp(value, "E155");
              if (OnPropertyChanging("E155", _e155, value))
              {
                _e155 = value;
                OnPropertyChanged("E155");
              }
            }
        }
            #endregion

            #region 3.5

        /// <summary>
        /// Row 3.5, at Order 42, covers revenue of a non-resident attributed to a business unit. It
        /// is one of the six parts named in the row 3 caption.
        /// </summary>
        [CaptionAttribute("3.5", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 42)]
        public decimal? E157
        {
            get { return _e157; }
            set
            {
              value = RoundUp(value, "E157");
              if (OnPropertyChanging("E157", _e157, value))
              {
                _e157 = value;
                OnPropertyChanged("E157");
              }
            }
        }
            #endregion

            #region 3.6

        /// <summary>
        /// Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih
        ///papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev,
        ///združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju
        ///samostojnega podjetnika po 51. členu ZDoh-2
        /// </summary>
        [CaptionAttribute("3.6", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 43)]
        public decimal? E158
        {
            get { return _e158; }
            set
            {
              // Order 43 makes E158 the last element of the row 3 group. A new 3.x row placed
              // after it would need Order 44, which E170 already uses, so every later Order value
              // would have to shift up by one.
              value = RoundUp(value, "E158");
              if (OnPropertyChanging("E158", _e158, value))
              {
                _e158 = value;
                OnPropertyChanged("E158");
              }
            }
        }
            #endregion

            #region 4

        /// <summary>
        /// Row 4 is captioned as row 1 minus row 2 plus row 3. For example, row 1 = 1,000, row 2 =
        /// 200 and row 3 (E120) = 50 give 850. The setter stores the assigned figure and does not
        /// derive it from those rows.
        /// </summary>
        [CaptionAttribute("4.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 44)]
        public decimal? E170
        {
            get { return _e170; }
            set
            {
              value = RoundUp(value, "E170");
              if (OnPropertyChanging("E170", _e170, value))
              {
                _e170 = value;
                OnPropertyChanged("E170");
              }
            }
        }
            #endregion

            #region 5

        /// <summary>
        /// Row 5, at Order 45, is the expense figure taken from the accounting records. It carries
        /// no NormAttribute, unlike 5.N directly below and every 6.x row.
        /// </summary>
        [CaptionAttribute("5.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 45)]
        public decimal? E180
        {
            get { return _e180; }
            set
            {
              value = RoundUp(value, "E180");
              if (OnPropertyChanging("E180", _e180, value))
              {
                _e180 = value;
                OnPropertyChanged("E180");
              }
            }
        }
            #endregion

            #region 5.N

        /// <summary>
        /// The only property in this block marked NormAttribute(OnlyNorm = true). Its caption sets
        /// it at 70 % of tax-recognised revenue, so with E170 = 850 the expected figure is 595.
        /// </summary>
        [CaptionAttribute("5.N", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("NORMIRANI ODHODKI v višini 70 % davčno priznanih prihodkov", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(OnlyNorm = true)]
        [XmlElement(Order = 46)]
        public decimal? E182
        {
            get { return _e182; }
            set
            {
              // No 70 % share is calculated here. The setter rounds and stores whatever amount is
              // assigned, so a wrong figure is kept as given.
              value = RoundUp(value, "E182");
              if (OnPropertyChanging("E182", _e182, value))
              {
                _e182 = value;
                OnPropertyChanged("E182");
              }
            }
        }
            #endregion

            #region 6

        /// <summary>
        /// Row 6 is captioned as the sum of 6.1 to 6.43. Like row 3, it is stored as assigned, and
        /// none of the 6.x setters below write to _e190.
        /// </summary>
        [CaptionAttribute("6.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 47)]
        public decimal? E190
        {
            get { return _e190; }
            set
            {
              value = RoundUp(value, "E190");
              if (OnPropertyChanging("E190", _e190, value))
              {
                _e190 = value;
                OnPropertyChanged("E190");
              }
            }
        }
            #endregion

            #region 6.1

        /// <summary>
        /// Every 6.x row in this block carries NormAttribute(false), from 6.1 through 6.18 and
        /// including 6.14.1 and 6.14.2. This is the opposite marking to 5.N and differs from rows 1
        /// to 5, which have none.
        /// </summary>
        [CaptionAttribute("6.1", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 48)]
        public decimal? E200
        {
            get { return _e200; }
            set
            {
              // The name "E200" travels with the value into RoundUp. Renaming the property without
              // changing this literal would leave rounding and both notifications keyed to the old
              // name.
              value = RoundUp(value, "E200");
              if (OnPropertyChanging("E200", _e200, value))
              {
                _e200 = value;
                OnPropertyChanged("E200");
              }
            }
        }
            #endregion

            #region 6.2

        /// <summary>
        /// Row 6.2, at Order 49, is the expense-side counterpart of revenue row 3.1 for article 16
        /// related persons.
        /// </summary>
        [CaptionAttribute("6.2", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 49)]
        public decimal? E210
        {
            get { return _e210; }
            set
            {
              value = RoundUp(value, "E210");
              if (OnPropertyChanging("E210", _e210, value))
              {
                _e210 = value;
                OnPropertyChanged("E210");
              }
            }
        }
            #endregion

            #region 6.3

        /// <summary>
        /// Row 6.3, at Order 50, pairs with revenue row 3.2 for resident related persons under
        /// article 17.
        /// </summary>
        [CaptionAttribute("6.3", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 50)]
        public decimal? E220
        {
            get { return _e220; }
            set
            {
                value = RoundUp(value, "E220");
                if (OnPropertyChanging("E220", _e220, value))
                {
                    _e220 = value;
                    OnPropertyChanged("E220");
                }
            }
        }
            #endregion

            #region 6.4

        /// <summary>
        /// Row 6.4, at Order 51, covers interest on loans received from article 16 related persons
        /// and mirrors revenue row 3.3.
        /// </summary>
        [CaptionAttribute("6.4", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 51)]
        public decimal? E230
        {
            get { return _e230; }
            set
            {
              value = RoundUp(value, "E230");
              if (OnPropertyChanging("E230", _e230, value))
              {
                _e230 = value;
                OnPropertyChanged("E230");
              }
            }
        }
            #endregion

            #region 6.5

        /// <summary>
        /// Row 6.5, at Order 52, mirrors revenue row 3.4 for resident related persons.
        /// </summary>
        [CaptionAttribute("6.5", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 52)]
        public decimal? E233
        {
            get { return _e233; }
            set
            {
              value = RoundUp(value, "E233");
              if (OnPropertyChanging("E233", _e233, value))
              {
                _e233 = value;
                OnPropertyChanged("E233");
              }
            }
        }
            #endregion

            #region 6.6

        /// <summary>
        /// The caption sets this reduction at 50 % of provisions that are not tax-recognised, so
        /// provisions of 8,000 would give 4,000. The setter halves nothing; it stores the assigned
        /// amount after RoundUp.
        /// </summary>
        [CaptionAttribute("6.6", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 53)]
        public decimal? E236
        {
            get { return _e236; }
            set
            {
              value = RoundUp(value, "E236");
              if (OnPropertyChanging("E236", _e236, value))
              {
                _e236 = value;
                OnPropertyChanged("E236");
              }
            }
        }
            #endregion

            #region 6.7

        /// <summary>
        /// Per its caption, row 6.7 leaves out receivable revaluations that come from exchange-rate
        /// changes. That split is not checked anywhere in this setter.
        /// </summary>
        [CaptionAttribute("6.7", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 54)]
        public decimal? E260
        {
            get { return _e260; }
            set
            {
              value = RoundUp(value, "E260");
              if (OnPropertyChanging("E260", _e260, value))
              {
                _e260 = value;
                OnPropertyChanged("E260");
              }
            }
        }
            #endregion

            #region 6.8

        /// <summary>
        /// Row 6.8, at Order 55, covers financial investment revaluation expenses not recognised
        /// under article 22.
        /// </summary>
        [CaptionAttribute("6.8", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 55)]
        public decimal? E263
        {
            get { return _e263; }
            set
            {
              value = RoundUp(value, "E263");
              if (OnPropertyChanging("E263", _e263, value))
              {
                _e263 = value;
                OnPropertyChanged("E263");
              }
            }
        }
            #endregion

            #region 6.9

        /// <summary>
        /// Row 6.9, at Order 56, covers a bank's loan revaluation expenses above the level set by
        /// banking law. The setter does not enforce that limit.
        /// </summary>
        [CaptionAttribute("6.9", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 56)]
        public decimal? E266
        {
            get { return _e266; }
            set
            {
              value = RoundUp(value, "E266");
              if (OnPropertyChanging("E266", _e266, value))
              {
                _e266 = value;
                OnPropertyChanged("E266");
              }
            }
        }
            #endregion

            #region 6.10

        /// <summary>
        /// The caption limits this row to goodwill revaluation expense beyond 20 % of its initially
        /// reported value. With initial goodwill of 10,000, that threshold is 2,000. The amount
        /// stored is whatever is assigned; the threshold is not applied here.
        /// </summary>
        [CaptionAttribute("6.10", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 57)]
        public decimal? E273
        {
            get { return _e273; }
            set
            {
              value = RoundUp(value, "E273");
              if (OnPropertyChanging("E273", _e273, value))
              {
                _e273 = value;
                OnPropertyChanged("E273");
              }
            }
        }
            #endregion

            #region 6.11

        /// <summary>
        /// Row 6.11, at Order 58, is the expense-side partner of exemption row 2.9 (E90).
        /// </summary>
        [CaptionAttribute("6.11", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 58)]
        public decimal? E280
        {
            get { return _e280; }
            set
            {
              value = RoundUp(value, "E280");
              if (OnPropertyChanging("E280", _e280, value))
              {
                _e280 = value;
                OnPropertyChanged("E280");
              }
            }
        }
            #endregion

            #region 6.12

        /// <summary>
        /// Row 6.12, at Order 59, covers dividend-like payouts, including disguised profit
        /// distribution, as non-recognised expenses.
        /// </summary>
        [CaptionAttribute("6.12", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 59)]
        public decimal? E300
        {
            get { return _e300; }
            set
            {
              value = RoundUp(value, "E300");
              if (OnPropertyChanging("E300", _e300, value))
              {
                _e300 = value;
                OnPropertyChanged("E300");
              }
            }
        }
            #endregion

            #region 6.13

        /// <summary>
        /// Row 6.13, at Order 60, covers expenses for covering losses of earlier years.
        /// </summary>
        [CaptionAttribute("6.13", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 60)]
        public decimal? E310
        {
            get { return _e310; }
            set
            {
              value = RoundUp(value, "E310");
              if (OnPropertyChanging("E310", _e310, value))
              {
                _e310 = value;
                OnPropertyChanged("E310");
              }
            }
        }
            #endregion

            #region 6.14

        /// <summary>
        /// Row 6.14 is captioned as the total of 6.14.1 (E340) and 6.14.2 (E350), so E340 = 300 and
        /// E350 = 120 would make 420. Neither child setter touches _e330, so this subtotal can
        /// disagree with its parts unless it is assigned separately.
        /// </summary>
        [CaptionAttribute("6.14", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 61)]
        public decimal? E330
        {
            get { return _e330; }
            set
            {
                // The subtotal is rounded under its own key. The rounded sum of two rounded parts
                // can still differ from what is entered here.
                value = RoundUp(value, "E330");
                if (OnPropertyChanging("E330", _e330, value))
                {
                    _e330 = value;
                    OnPropertyChanged("E330");
                }
            }
        }

            #endregion

            #region 6.14.1

        /// <summary>
        /// Orders 62 and 63 place the two 6.14 sub-rows directly after their subtotal at 61 and
        /// before 6.15 at 64, so the subtotal is written ahead of its parts.
        /// </summary>
        [CaptionAttribute("6.14.1", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 62)]
        public decimal? E340
        {
            get { return _e340; }
            set
            {
              value = RoundUp(value, "E340");
              if (OnPropertyChanging("E340", _e340, value))
              {
                _e340 = value;
                OnPropertyChanged("E340");
              }
            }
        }
            #endregion

            #region 6.14.2

        /// <summary>
        /// Row 6.14.2, at Order 63, is the second and last part named in the 6.14 caption.
        /// </summary>
        [CaptionAttribute("6.14.2", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 63)]
        public decimal? E350
        {
            get { return _e350; }
            set
            {
              value = RoundUp(value, "E350");
              if (OnPropertyChanging("E350", _e350, value))
              {
                // Changing E350 raises only its own notification. Nothing here raises a change for
                // E330, so anything showing the subtotal is not told that a part moved.
                _e350 = value;
                OnPropertyChanged("E350");
              }
            }
        }
            #endregion

            #region 6.15

        /// <summary>
        /// Row 6.15, at Order 64, covers costs of enforced collection of taxes or other levies.
        /// </summary>
        [CaptionAttribute("6.15", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 64)]
        public decimal? E370
        {
            get { return _e370; }
            set
            {
              value = RoundUp(value, "E370");
              if (OnPropertyChanging("E370", _e370, value))
              {
                _e370 = value;
                OnPropertyChanged("E370");
              }
            }
        }
            #endregion

            #region 6.16

        /// <summary>
        /// Row 6.16, at Order 65, covers fines imposed by a competent authority.
        /// </summary>
        [CaptionAttribute("6.16", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 65)]
        public decimal? E380
        {
            get { return _e380; }
            set
            {
              value = RoundUp(value, "E380");
              if (OnPropertyChanging("E380", _e380, value))
              {
                _e380 = value;
                OnPropertyChanged("E380");
              }
            }
        }
            #endregion

            #region 6.17

        /// <summary>
        /// Row 6.17, at Order 66, covers taxes as non-recognised expenses.
        /// </summary>
        [CaptionAttribute("6.17", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za davke ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 66)]
        public decimal? E390
        {
            get { return _e390; }
            set
            {
              value = RoundUp(value, "E390");
              if (OnPropertyChanging("E390", _e390, value))
              {
                _e390 = value;
                OnPropertyChanged("E390");
              }
            }
        }
            #endregion

            #region 6.18

        /// <summary>
        /// Row 6.18 uses Order 67, the highest position in this block. A row appended after it
        /// continues from 68 to keep the sequence unbroken.
        /// </summary>
        [CaptionAttribute("6.18", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        [XmlElement(Order = 67)]
        public decimal? E400
        {
            get { return _e400; }
            set
            {
              // Same sequence as every other row: round under "E400", let OnPropertyChanging
              // decide, then store and notify.
              value = RoundUp(value, "E400");
              if (OnPropertyChanging("E400", _e400, value))
              {
                _e400 = value;
                OnPropertyChanged("E400");
              }
            }
        }
            #endregion

    }
}
