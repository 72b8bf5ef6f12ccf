/*
 * Checks attachment 10 against the actual-expense calculation Att01d and the expense mode in
 * VrstaOdhodkov. Under normalized expenses, every relief field of Table A and every use of relief
 * in Table B must stay empty. Under actual expenses, Table A's relief must equal E740 and stay
 * within the smaller of its two source columns, and Table B's total use must equal E745 and stay
 * within 0.5 % of E130. Table B's four carry-over rows, ordered oldest (N3) to current (N), are
 * then limited by the return year and checked one by one. Findings are attached as errors or
 * warnings to the data objects, and no value is changed.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att10Validator : Validator
    {
        /// <summary>
        /// Shared message for every field that must stay empty when VrstaOdhodkov is
        /// NormiraniOdhodki. It is used for five Table A fields and for E50 of each Table B row.
        /// </summary>
        const string _mustBeNullNorm = "Olajšavo je možno uveljavljati in koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.";
        
        /// <summary>
        /// No check stops the ones after it, so one bad field can collect several messages from
        /// different checks.
        /// </summary>
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V009.Root _rootdata = (Quataza.Classes.Ddd.V009.Root)Root;
            Quataza.Classes.Ddd.V009.Att10 _attachmentData = _rootdata.Envelope.Body.DDD_DDD.Att10;
            Quataza.Classes.Ddd.V009.DDD_DDD _ddd_dddData = _rootdata.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V009.Att01d _att01Data = _ddd_dddData.Att01d;
            // Reused scratch value: the smaller of two columns for each cap check, then the sum of
            // donations, then the 0.5 % limit.
            decimal _checkValue = 0;
            
            /// Ce je v16.1 samo normiran znesek
            if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                // NullToZero makes an empty field and an explicit 0 equally acceptable here.
                if (NullToZero(_attachmentData.TableA.E10) != 0)
                {
                    _ddd_dddData.Att10.TableA.AddPropertyError("E10", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(_attachmentData.TableA.E20) != 0)
                {
                    _ddd_dddData.Att10.TableA.AddPropertyError("E20", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(_attachmentData.TableA.CheckE10) != 0)
                {
                    _ddd_dddData.Att10.TableA.AddPropertyError("CheckE10", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(_attachmentData.TableA.CheckE30) != 0)
                {
                    _ddd_dddData.Att10.TableA.AddPropertyError("CheckE30", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(_attachmentData.TableA.ReliefE10) != 0)
                {
                    _ddd_dddData.Att10.TableA.AddPropertyError("ReliefE10", _mustBeNullNorm, ErrorType.Critical);
                }
            }

            /// Ce je v1510 obracun obvoda obrtnika, mora biti izpolnjena A vrstica A tabele
            if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (  NullToZero(_att01Data.E740 ) > 0)
                {
                    // Raised only when both E10 and CheckE10 of row A are null. A 0 entered in
                    // either one satisfies this check.
                    if (_attachmentData.TableA.E10 == null && _attachmentData.TableA.CheckE10 == null )
                    _attachmentData.TableA.AddPropertyError(
                        "E10",
                        "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A",
                        ErrorType.Critical);
                }

                // Takes the smaller of E10 and CheckE10 as the ceiling for ReliefE10. For example,
                // E10 = 300 and CheckE10 = 200 give 200, so a ReliefE10 of 250 fails the next
                // check.
                if (NullToZero(_attachmentData.TableA.E10) < NullToZero(_attachmentData.TableA.CheckE10))
                {
                    _checkValue = NullToZero(_attachmentData.TableA.E10);
                }
                else
                {
                    _checkValue = NullToZero(_attachmentData.TableA.CheckE10);
                }

                if (_checkValue < NullToZero(_attachmentData.TableA.ReliefE10))
                {
                    _attachmentData.TableA.AddPropertyError(
                         "ReliefE10",
                         "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.",
                         ErrorType.Critical);
                }

                // ReliefE10 must equal E740 exactly. Together with the cap above, an E740 larger
                // than min(E10, CheckE10) always produces at least one error.
                if (NullToZero(_att01Data.E740) != NullToZero(_attachmentData.TableA.ReliefE10))
                {
                    _attachmentData.TableA.AddPropertyError(
                        "ReliefE10",
                        "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A",
                        ErrorType.Critical);
                }

                // Same smaller-of-two rule for row C, but the value capped is E750 of the
                // calculation, not a Table A column.
                if (NullToZero(_attachmentData.TableA.E30) < NullToZero(_attachmentData.TableA.CheckE30))
                {
                    _checkValue = NullToZero(_attachmentData.TableA.E30);
                }
                else
                {
                    _checkValue = NullToZero(_attachmentData.TableA.CheckE30);
                }
                if (_checkValue < NullToZero(_att01Data.E750))
                {
                    _attachmentData.TableA.AddPropertyError(
                        "E30",
                       "15.12 obračuna ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3 vrstice C",
                       ErrorType.Critical);
                }

                // Sum of column 2 over rows A to C. For example, 100 + 50 + 80 = 230 against an
                // E310 of 200 gives only a warning, so the return is not blocked by it.
                _checkValue = NullToZero(_attachmentData.TableA.E10) + NullToZero(_attachmentData.TableA.E20) + NullToZero(_attachmentData.TableA.E30);
                if (_checkValue > NullToZero(_att01Data.E310))
                {
                    _attachmentData.TableA.AddPropertyError(
                       "E10",
                       "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.",
                       ErrorType.NonCritical);
                }
            }

            /// Kontrola N in N-1 
            if (_attachmentData.TableB.N.PeriodStart != null  
                && _attachmentData.TableB.N.PeriodEnd != null
                && (_attachmentData.TableB.N.PeriodStart != _ddd_dddData.PeriodStart
                    || _attachmentData.TableB.N.PeriodEnd != _ddd_dddData.PeriodEnd))
            {
                // Fires only when both dates of row N are set and either one differs from the
                // return's period. A half-filled row is left to the per-row date checks below.
                _attachmentData.TableB.N.AddPropertyError(
                    "PeriodStart",
                    "Obdobje v vrstici N mora biti enako obdobju obračuna",
                    ErrorType.Critical);
            }
            // E20 of row N must always be null, whatever the mode or year. Even 0 is rejected,
            // because the test is for null, not zero.
            if (_attachmentData.TableB.N.E20 != null)
            {
                _attachmentData.TableB.N.AddPropertyError(
                    "E20",
                    "Polje mora biti prazno.",
                    ErrorType.Critical);
            }

            if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                /// Kontrole preverjajo koriščenje davčne olajšave v kolonah 3 do 5 tabele B le v davčnem 
                /// obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov. 
                /// Vsako uporabo davčne olajšave posameznega leta (koriščenje v koloni 6) in obseg njenega neuporabljenega 
                /// obsega (kolona 5) je treba vpisati v tabelo, ne glede na to, ali je resnično podan v obdobju, v katerem 
                /// se davčna osnova določa z normiranimi odhodki.

                if (NullToZero(_att01Data.E745) > 0)
                {
                    // The table counts as filled once any of the eight period dates is set.
                    // Amounts without dates do not satisfy this check.
                    if (_attachmentData.TableB.N3.PeriodStart == null
                        && _attachmentData.TableB.N3.PeriodEnd == null
                        && _attachmentData.TableB.N2.PeriodStart == null
                        && _attachmentData.TableB.N2.PeriodEnd == null
                        && _attachmentData.TableB.N1.PeriodStart == null
                        && _attachmentData.TableB.N1.PeriodEnd == null
                        && _attachmentData.TableB.N.PeriodStart == null
                        && _attachmentData.TableB.N.PeriodEnd == null)
                    {
                        _attachmentData.TableB.AddObjectError("Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", ErrorType.Critical);
                    }
                }

                // E50Sum is compared as stored; this method reads it and does not add up the rows'
                // E50 itself.
                if (NullToZero(_att01Data.E745) != NullToZero(_attachmentData.TableB.E50Sum))
                {
                    _attachmentData.TableB.AddPropertyError("E50Sum", "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", ErrorType.Critical);
                }
            }

            // Each later year allows one more carry-over row: none before 2007, only N in 2007, N1
            // and N in 2008, N2 to N in 2009, and no limit after that. A row counts as used if
            // either of its dates is set.
            if (_ddd_dddData.PeriodEnd.Value.Year < 2007)
            {
                if (_attachmentData.TableB.N3.PeriodStart != null
                             || _attachmentData.TableB.N3.PeriodEnd != null
                             || _attachmentData.TableB.N2.PeriodStart != null
                             || _attachmentData.TableB.N2.PeriodEnd != null
                             || _attachmentData.TableB.N1.PeriodStart != null
                             || _attachmentData.TableB.N1.PeriodEnd != null
                             || _attachmentData.TableB.N.PeriodStart != null
                             || _attachmentData.TableB.N.PeriodEnd != null)
                {
                    _attachmentData.TableB.AddObjectError(
                        "Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje",
                        ErrorType.Critical);
                }
            }

            if (_ddd_dddData.PeriodEnd.Value.Year == 2007)
            {
                if (_attachmentData.TableB.N3.PeriodStart != null
                             || _attachmentData.TableB.N3.PeriodEnd != null
                             || _attachmentData.TableB.N2.PeriodStart != null
                             || _attachmentData.TableB.N2.PeriodEnd != null
                             || _attachmentData.TableB.N1.PeriodStart != null
                             || _attachmentData.TableB.N1.PeriodEnd != null)
                {
                    _attachmentData.TableB.AddObjectError(
                        "Za leto 2007 je lahko izpolnjena le vrstica n",
                        ErrorType.Critical);
                }
            }

            if (_ddd_dddData.PeriodEnd.Value.Year == 2008)
            {
                if (_attachmentData.TableB.N3.PeriodStart != null
                             || _attachmentData.TableB.N3.PeriodEnd != null
                             || _attachmentData.TableB.N2.PeriodStart != null
                             || _attachmentData.TableB.N2.PeriodEnd != null)
                {
                    _attachmentData.TableB.AddObjectError(
                        "Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n",
                        ErrorType.Critical);
                }
            }

            if (_ddd_dddData.PeriodEnd.Value.Year == 2009)
            {
                if (_attachmentData.TableB.N3.PeriodStart != null
                             || _attachmentData.TableB.N3.PeriodEnd != null)
                {
                    _attachmentData.TableB.AddObjectError(
                        "Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n",
                        ErrorType.Critical);
                }
            }

            if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // The 0.5 % limit is taken from E130 of Att01d or Att01n, depending on the mode.
                // For example, E130 = 80,000 gives 80,000 * 5 / 1000 = 400 before rounding.
                _checkValue = (NullToZero(_att01Data.E130) * 5 / (decimal)1000.0);
            }
            else
            {
                _checkValue = (NullToZero(_ddd_dddData.Att01n.E130) * 5 / (decimal)1000.0);
            }

            // Rounded once with CurrencyHelper.EURRoundUp after the branch, so both modes compare
            // against the same rounded limit.
            _checkValue = CurrencyHelper.EURRoundUp(_checkValue);

            /// 0,5% 
            if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(_attachmentData.TableB.E50Sum) > _checkValue)
                {
                    _attachmentData.TableB.AddPropertyError(
                        "E50Sum",
                        "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna",
                        ErrorType.Critical);
                }

                if (NullToZero(_attachmentData.TableB.E50Sum) > _checkValue)
                {
                    _attachmentData.TableB.AddPropertyError(
                        "E50Sum",
                        "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)",
                        ErrorType.Critical);
                }
            }
            else if(NullToZero(_attachmentData.TableB.N.E10) > 0)
            {
                // In the normalized mode no 0.5 % limit is checked; instead, any positive E10 in
                // row N is rejected.
                _attachmentData.TableB.N.AddPropertyError(
                       "E10",
                       "V tekočem obdobju zneska olajšave za donacije ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.",
                        ErrorType.Critical);
            }

            /// Kontrole se izvedejo za vse vrstice tabele B
            INPeriodRow[] _rows = new INPeriodRow[] { _attachmentData.TableB.N3, _attachmentData.TableB.N2, _attachmentData.TableB.N1, _attachmentData.TableB.N };

            // The same four rows, oldest first, go to NPeriodValidationHelper.ValidatePeriods
            // together with 2007 and the return's PeriodEnd, before the per-row checks below.
            NPeriodValidationHelper.ValidatePeriods(_rows, WarningForBackEndAndErrorForOther, _attachmentData, 99999, 2007, _ddd_dddData.PeriodEnd);

            // i runs from oldest (N3) to newest (N). The oldest-first warning below relies on
            // this, since row i - 1 is always the next older row.
            for (int i = 0; i < _rows.Length; i++)
            {
                Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data _data = (Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data)_rows[i];

                // For the 'od' check, a row counts as empty when PeriodEnd, E20, E30 and E50 are
                // null and E10 is null or 0. E40 and E60 are not looked at, so a row holding only
                // those two needs no dates.
                if (_data.PeriodEnd == null
                    && NullToZero(_data.E10) == 0
                    && _data.E20 == null
                    && _data.E30 == null
                    && _data.E50 == null)
                {
                    /// Prosto štikla - lahko je prazna
                }
                else 
                {
                    if (_data.PeriodStart == null)
                    {
                        _data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                    }
                }

                // Mirrors the previous test with PeriodStart in place of PeriodEnd, so a row with
                // only one date gets an error for the other one.
                if (_data.PeriodStart == null
                    && NullToZero(_data.E10) == 0
                    && _data.E20 == null
                    && _data.E30 == null
                    && _data.E50 == null)
                {
                    /// Prosto štikla - lahko je prazna
                }
                else
                {
                    if (_data.PeriodEnd == null)
                    {
                        _data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                    }
                }
                if (_ddd_dddData.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    if (i > 0)
                    {
                        Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data _dataPrevious = (Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data)_rows[i - 1];
                        // Warns when the next older row still has unused relief (E60 > 0) while
                        // this row draws on its own (E50 > 0). For example, N2.E60 = 50 and N1.E50
                        // = 30 flag N1. N3 has no older row, so it is never flagged.
                        if (NullToZero(_dataPrevious.E60) > 0
                            && NullToZero(_data.E50) > 0)
                        {
                            _data.AddPropertyError("E50", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
                        }
                    }

                    /// E50 <= E40
                    if (NullToZero(_data.E50) > NullToZero(_data.E40))
                    {
                        // Column 6 (use) may not exceed column 5 (available). For example, E40 =
                        // 120 with E50 = 150 is an error, and an empty E40 allows no positive E50.
                        _data.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
                    }
                }
                else
                {
                    // Under normalized expenses no row may use relief, so any positive E50 gets
                    // the shared message.
                    if (NullToZero(_data.E50) > 0 )
                    {
                        _data.AddPropertyError("E50", _mustBeNullNorm, ErrorType.Critical);
                    }
                }

                /// Nothing can be negative
                if (NullToZero(_data.E10) < 0)
                {
                    _data.AddPropertyError("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
                }

                if (NullToZero(_data.E30) < 0)
                {
                    _data.AddPropertyError("E30", "Podatek ne sme biti negativen", ErrorType.Critical);
                }

                if (NullToZero(_data.E40) < 0)
                {
                    _data.AddPropertyError("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
                }

                if (NullToZero(_data.E50) < 0)
                {
                    _data.AddPropertyError("E50", "Podatek ne sme biti negativen", ErrorType.Critical);
                }

                if (NullToZero(_data.E60) < 0)
                {
                    _data.AddPropertyError("E60", "Podatek ne sme biti negativen", ErrorType.Critical);
                }
            }
        }
    }
}
