/*
 * Validates the Att19 table of a DDPO return. SumE70 and SumE80, the totals Att19Calculator fills,
 * must equal the return's E83 and E550. Each row then needs a name of at least three characters
 * and a tax number that passes NumberValidator.ValidateDS. Its tax number, acquisition date and
 * disposal date must not repeat in another row. Its dates must fit the limits below, and it must
 * not carry profit and loss at once.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att19Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var o = root.Envelope.Body.DOD_DDPO.Att19;
            Root _root = root;
            DOD_DDPO ddpo = _root.Envelope.Body.DOD_DDPO;
            // NullToZero treats missing totals as zero, so an empty E83 matches a SumE70 of 0.
            if (NullToZero(o.SumE70) != NullToZero(ddpo.E83))
            {
                o.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(o.SumE80) != NullToZero(ddpo.E550))
            {
                o.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna", WarningForBackEndAndErrorForOther);
            }
            foreach (var row in o.Table)
            {
                Att19.RowData _row = row as Att19.RowData;
                if (_row.E20 == null)
                {
                    _row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
                }
                else if (_row.E20.Length < 3)
                {
                    _row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
                }
                if (_row.E30 == null)
                {
                    _row.AddPropertyError("E30", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                }
                else if (!NumberValidator.ValidateDS(_row.E30))
                {
                    _row.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                }
                // The inner loop also visits the row itself, so a count of 1 is normal. With a
                // duplicate, every row in the matching group gets the error. Null values compare
                // equal, so two rows lacking E30, E50 and E60 count as duplicates.
                int countSameRow = 0;
                foreach (var row2 in o.Table)
                {
                    Att19.RowData inrow = row2 as Att19.RowData;
                    if (_row.E30 == inrow.E30
                        && _row.E50 == inrow.E50 && _row.E60 == inrow.E60
                        )
                    {
                        countSameRow++;
                    }
                }
                if (countSameRow > 1)
                {
                    _row.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve", WarningForBackEndAndErrorForOther);
                }
                // The comparison is lifted, so a row without E50 skips the date checks that
                // involve it.
                if (_row.E50 < new DateTime(2008, 1, 16))
                {
                    _row.AddPropertyError("E50", "Datum pridobitve ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)", WarningForBackEndAndErrorForOther);
                }
                // If a return bound is null, that side of the test is false, so only the known
                // bound is enforced.
                if ((_row.E60 < ddpo.PeriodStart) || (_row.E60 > ddpo.PeriodEnd))
                {
                    _row.AddPropertyError("E60", "Datum odsvojitve mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }
                if (_row.E60 < _row.E50)
                {
                    _row.AddPropertyError("E60", "Datum odsvojitve ne more biti pred datumom pridobitve", WarningForBackEndAndErrorForOther);
                }
                // Only amounts above zero count, so 0 in one column with a positive value in the
                // other passes. Both fields get the same message.
                if ((NullToZero(_row.E70) > 0M) && (NullToZero(_row.E80) > 0M))
                {
                    _row.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
                    _row.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
