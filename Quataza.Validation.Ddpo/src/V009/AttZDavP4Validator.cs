/*
 * Validates the ZDavP4 attachment of a V009 form in order: header fields, the choice between
 * article 55 and 140.a, the payment date, then each row of the obligation table. Each failed check
 * adds a property error to the attachment or row and validation goes on, so one submission can
 * collect many errors. Only a null table ends the run early. Row checks compare against the
 * header's PeriodEnd and PaymentDate, so those header values affect each row's result.
 */
using System;
using Quataza.Classes.Ddpo.V009;
using static Quataza.Classes.Ddpo.V009.AttZDavP4;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009;

internal class AttZDavP4Validator : Validator
{
    public override void ValidateInternal()
    {
        var root = (Root)Root;
        var att = root.Envelope.Body.DOD_DDPO.AttZDavP4!;

        // The tax number must equal the Item returned by root.GetEdpTaxPayer().
        if (att.TaxNo != root.GetEdpTaxPayer().Item)
        {
            att!.AddPropertyError("TaxNo", "Davčna številka mora biti enaka kot na obračunu", WarningForBackEndAndErrorForOther);
        }

        if (!att.PeriodStart.HasValue)
        {
            att!.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
        }

        if (!att.PeriodEnd.HasValue)
        {
            att!.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", WarningForBackEndAndErrorForOther);
        }

        // The order check runs only when both dates exist, since missing ones were reported above;
        // its error is attached to PeriodStart.
        if (att.PeriodEnd.HasValue && att.PeriodStart.HasValue && att.PeriodEnd.Value < att.PeriodStart.Value)
        {
            att!.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", WarningForBackEndAndErrorForOther);
        }

        // The period must be shorter than one year. When the start plus one year equals the end,
        // the period is already rejected, so the end must fall at least one day earlier.
        if (att.PeriodEnd.HasValue && att.PeriodStart.HasValue && att.PeriodStart.Value.AddYears(1) <= att.PeriodEnd.Value)
        {
            att!.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", WarningForBackEndAndErrorForOther);
        }

        int choices = 0;
        if (att.Is140InspNadzor)
        {
            choices++;
        }
        if (att.Is55Samoprijava)
        {
            choices++;
        }

        // With only two flags, choices is 0, 1 or 2. A value of 0 means neither article was
        // picked, and 2 means both were; both cases are reported on Is55Samoprijava.
        if (choices != 1)
        {
            if (choices == 0)
            {
                att!.AddPropertyError("Is55Samoprijava", "Obvezna je izbira člena zakona - 55 ali 140.a");
            }

            if (choices > 1 && att.Is55Samoprijava)
            {
                att!.AddPropertyError("Is55Samoprijava", "Izbran je lahko le eden od členov zakona - 55 ali 140.a");
            }
            
        }

        if (att.Is140InspNadzor)
        {
            // For article 140.a only, StZadeve must hold at least 10 characters, so a 9-character
            // value fails.
            if (att.StZadeve == null || att.StZadeve.Length < 10)
            {
                att!.AddPropertyError("StZadeve", "Pri izboru člena 140.a je vnos v polje obvezen; tekst mora biti dolg vsaj 10 znakov");
            }
        }

        if (!att.PaymentDate.HasValue)
        {
            att!.AddPropertyError("PaymentDate", "Datum plačila mora biti vpisan");
        }
        else
        {
            // A payment date after today is reported only as a non-critical notice.
            if (att.PaymentDate.Value > DateTime.Today)
            {
                att!.AddPropertyError("PaymentDate", "Učinki samoprijave po 55. členu ZDavP-2  oz. predložitve obračuna davka v postopku DIN po 140.a členu ZDavP-2 nastopijo le v primeru hkratnega  plačila obveznosti iz obračuna in te priloge. Hkrati s predložitvijo obračuna mora zavezanec za davek plačati znesek obveznosti in obresti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave oz. v postopku DIN! Datum predložitve je datum oddaje obračuna preko eDavkov!", ErrorType.NonCritical);
            }

            // The lifted comparison is false when PeriodEnd is null, so a missing period end also
            // raises this error. A payment made on the period end day itself fails too, because
            // the date must be strictly later.
            if (!(att.PaymentDate > att.PeriodEnd))
            {
                att!.AddPropertyError("PaymentDate", "Datum plačila obveznosti ne more biti pred datumom zadnjega dne obdobja obračuna");
            }
        }

        // A null table is reported and ends validation here, because the row loop below would
        // throw on it.
        if (att.Table == null)
        {
            att!.AddPropertyError("Table", "V tabeli mora biti vpisana vsaj ena vrstica");
            return;
        }

        // An empty table gets an object-level error but execution continues, and the loop simply
        // does nothing.
        if (att.Table.Count == 0)
        {
            att.Table.AddObjectError("V tabeli mora biti vpisana vsaj ena vrstica");
        }

        foreach (RowData rowData in att.Table)
        {
            // A row with a missing KindOfObligation, or one shorter than three characters, gets
            // only that error. Its amounts and dates are checked only once the field is long
            // enough.
            if (rowData.KindOfObligation == null || rowData.KindOfObligation.Length < 3)
            {
                rowData!.AddPropertyError("KindOfObligation", "Vrsta obveznosti mora biti vpisana - vsaj trije znaki");
            }
            else
            {
                if (!rowData.E20.HasValue)
                {
                    rowData!.AddPropertyError("E20", "Vnos v polje 'Premalo izračunan znesek obveznosti' je obvezen");
                }
                else if (NullToZero(rowData.E20) < 0)
                {
                    rowData!.AddPropertyError("E20", "Znesek v polju 'Premalo izračunan znesek obveznosti' ne sme biti manjši od 0");
                }

                if (!rowData.E30Date.HasValue)
                {
                    rowData!.AddPropertyError("E30Date", "Vnos v polje 'Datum, od katerega tečejo obresti' je obvezen");
                } else
                {
                    if (WorkdayHelper.JeDelaProstDan(rowData.E30Date.Value))
                    {
                        rowData!.AddPropertyError("E30Date", "Vpisan datum ni delovni dan pri organu");
                    }
                }

                // A null E30Date makes this comparison false, so a missing date is reported twice:
                // once as required and once here. A date equal to today also fails.
                if (!(rowData.E30Date < DateTime.Today))
                {
                    rowData!.AddPropertyError("E30Date", "Rok za plačilo obveznosti še ni potekel.");
                }

                // The interest start date must lie between PeriodEnd and PaymentDate inclusive;
                // each bound is checked only when both of its dates exist.
                if (rowData.E30Date.HasValue && att.PaymentDate.HasValue && rowData.E30Date.Value > att.PaymentDate.Value)
                {
                    rowData!.AddPropertyError("E30Date", "Datum, od katerega tečejo obresti ne more biti po datumu predložitve obračuna in plačila obveznosti.");
                }

                if (rowData.E30Date.HasValue && att.PeriodEnd.HasValue && rowData.E30Date.Value < att.PeriodEnd.Value)
                {
                    rowData!.AddPropertyError("E30Date", "Datum od katerega tečejo obresti je vedno po datumu konca obdobja, za katerega se predlaga obračun.");
                }

                // Column 5 must equal E20 plus E40, with nulls counted as zero. For example, E20
                // 10 and E40 5 need E50 15. E50 of 5 means E20 was left out and gives a
                // non-critical hint, while E50 of 12 gives a full error.
                var sum = NullToZero(rowData.E20) + NullToZero(rowData.E40);
                if (sum != NullToZero(rowData.E50))
                {
                    if (NullToZero(rowData.E50) == NullToZero(rowData.E40))
                    {
                        rowData!.AddPropertyError("E50", "Vpisana vsota v stolpcu 5 ne vsebuje zneska iz stolpca 2!", ErrorType.NonCritical);
                    } else
                    {
                        rowData!.AddPropertyError("E50", "Vpisana vsota v stolpcu 5 je napačna!");
                    }
                }
            }
        }
    }
}
