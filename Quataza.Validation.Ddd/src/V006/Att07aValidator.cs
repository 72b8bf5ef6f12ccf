/*
 * Checks the Att07a attachment of the return held in Root and records each finding on the row or
 * attachment that holds the value, without stopping at the first one. It first requires certain
 * E20, E40, E30 and E60 cells to stay empty. It then compares N.E20 with a share of E00, and
 * E90Sum with E655 of the main form. Next, the rows N5 to N are put into one array, handed to
 * NPeriodValidationHelper for period checks, and walked in that order to test neighbouring rows,
 * paired period bounds, column order and signs. Every check runs on its own, so one input can
 * collect several messages.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;


namespace Quataza.Validation.Ddd.V006
{
    class Att07aValidator : Validator
    {
        /// <summary>
        /// Shared message for every cell that must stay empty; those checks test against null, so a
        /// stored 0 still counts as filled and is reported.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DDD_DDD.Att07a;
            DDD_DDD ddd_ddd = root.Envelope.Body.DDD_DDD;
            decimal total_E20;

            // E20 must be empty in N5 to N1, and E40 in N5 and N4; each error is attached to the
            // row object, with the property name taken from NameOf.
            if (att07a.N5.E20 != null)
                att07a.N5.AddPropertyError(NameOf(() => att07a.N5.E20), _mustBeNull, ErrorType.Critical);

            if (att07a.N4.E20 != null)
                att07a.N4.AddPropertyError(NameOf(() => att07a.N4.E20), _mustBeNull, ErrorType.Critical);

            if (att07a.N3.E20 != null)
                att07a.N3.AddPropertyError(NameOf(() => att07a.N3.E20), _mustBeNull, ErrorType.Critical);

            if (att07a.N2.E20 != null)
                att07a.N2.AddPropertyError(NameOf(() => att07a.N2.E20), _mustBeNull, ErrorType.Critical);

            if (att07a.N1.E20 != null)
                att07a.N1.AddPropertyError(NameOf(() => att07a.N1.E20), _mustBeNull, ErrorType.Critical);

            if (att07a.N5.E40 != null)
                att07a.N5.AddPropertyError(NameOf(() => att07a.N5.E40), _mustBeNull, ErrorType.Critical);

            if (att07a.N4.E40 != null)
                att07a.N4.AddPropertyError(NameOf(() => att07a.N4.E40), _mustBeNull, ErrorType.Critical);

            // For N the cells that must stay empty are E30, E40 and E60, while its E20 is compared
            // with the investment share below.
            if (att07a.N.E30 != null)
                att07a.N.AddPropertyError(NameOf(() => att07a.N.E30), _mustBeNull, ErrorType.Critical);

            if (att07a.N.E40 != null)
                att07a.N.AddPropertyError(NameOf(() => att07a.N.E40), _mustBeNull, ErrorType.Critical);

            if (att07a.N.E60 != null)
                att07a.N.AddPropertyError(NameOf(() => att07a.N.E60), _mustBeNull, ErrorType.Critical);


            total_E20 = 0;
            // The share check runs when either side is positive, so a relief in N.E20 with nothing
            // in E00 is compared with 0 and reported, and an investment with no relief is reported
            // the same way.
            if (NullToZero(att07a.E00) > 0 || NullToZero(att07a.N.E20) > 0)
            {

                // The share depends only on the year of the return's PeriodEnd: a year before 2012
                // uses 30 percent, and 2012 or later uses 40 percent.
                if (root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2012)
                {
                    // Example: E00 of 1000 in a period ending in 2011 gives 300 before EURRoundUp,
                    // and any other value in N.E20 is reported on that cell.
                    total_E20 = NullToZero(att07a.E00) * (decimal)0.3;
                    total_E20 = CurrencyHelper.EURRoundUp(total_E20);
                    if (NullToZero(att07a.N.E20) != total_E20)
                    {
                        att07a.N.AddPropertyError(NameOf(() => att07a.N.E20), "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 30% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.", WarningForBackEndAndErrorForOther);
                    }
                }
                else
                {
                    // Example for 2012 or later: E00 of 1000 gives 400 before EURRoundUp; the
                    // comparison is exact, so a difference of one cent is reported.
                    total_E20 = NullToZero(att07a.E00) * (decimal)0.4;
                    total_E20 = CurrencyHelper.EURRoundUp(total_E20);
                    if (NullToZero(att07a.N.E20) != total_E20)
                    {
                        att07a.N.AddPropertyError(NameOf(() => att07a.N.E20), "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 40% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.", WarningForBackEndAndErrorForOther);
                    }
                }
            }

            if (NullToZero(att07a.E90Sum) != NullToZero(ddd_ddd.E655))
            {
                // The error goes on the attachment itself rather than on a row, because the total
                // is not tied to a single period.
                att07a.AddPropertyError(NameOf(() => att07a.E90Sum), "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            } // -> skupni znesek koriščenja olajšave mora biti enak polju 15.1 na osnovnem obrazcu.

            
            // in obdobje mora biti enako [ Obdobje, za katerega se vlaga OBRAČUN, se izpolni tako, da se vpiše datum, ki pomeni konec zadevnega obdobja, ki ga definira prva številka v kodi vrste vloge. ]
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null)
            {
                // Runs only when both bounds of N are filled, and a missing bound is left to the
                // per-row checks in the loop; if either bound differs from the return's own
                // period, one error is reported under PeriodStart.
                if (att07a.N.PeriodStart != ddd_ddd.PeriodStart ||
                    att07a.N.PeriodEnd != ddd_ddd.PeriodEnd)
                {
                    att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
                }
            }

            // The order N5, N4, N3, N2, N1, N is relied on twice: the helper receives it as built,
            // and the loop treats index i-1 as the preceding row and the last index as N.
            INPeriodRow[] nodes = new INPeriodRow[]{
                att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N
            };

            // Period checks across all rows are delegated with the same severity used here; 99999,
            // 2008 and the return's PeriodEnd are passed through unchanged.
            NPeriodValidationHelper.ValidatePeriods(nodes, WarningForBackEndAndErrorForOther,
                att07a, 99999, 2008, ddd_ddd.PeriodEnd);

            // skontrolira in opozori če je uporabnk obrnil skmrjene v vrsticah(1., 2., ...)

            for (int i = 0; i < nodes.Length; i++)
            {
                Att07a.PeriodAtt07aData node = (Att07a.PeriodAtt07aData)nodes[i];

                // The first row has no predecessor and is skipped; otherwise a remainder (E80 above
                // E90) in the previous row together with a positive E90 in this row gives a fixed
                // warning on this row's E80, regardless of the severity the other checks use.
                if (i > 0)
                {
		    Att07a.PeriodAtt07aData previousNode=(Att07a.PeriodAtt07aData)nodes[i-1];
		    if (NullToZero(previousNode.E80) - NullToZero(previousNode.E90) >0 && NullToZero(node.E90)>0)
		    {	
			node.AddPropertyError(NameOf(() => node.E80), "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
	  	    }
	        } 

                // ce je od obdobja ali kateri-koli podatek v vrstici, potem mora biti podatek do obdobja in obratno
                if (node.PeriodEnd == null && node.E20 == null && node.E30 == null &&
                    node.E40 == null && node.E60 == null && node.E70 == null && node.E90 == null)
                {
                }
                else
                {
                    // PeriodStart becomes required as soon as PeriodEnd or any of E20, E30, E40,
                    // E60, E70 or E90 is filled; E80 or E100 on their own do not require it.
                    if (node.PeriodStart == null)
                    {
                        node.AddPropertyError(NameOf(() => node.PeriodStart), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                if (node.PeriodStart == null && node.E20 == null && node.E30 == null &&
                    node.E40 == null && node.E60 == null && node.E70 == null && node.E90 == null)
                {
                }
                else
                {
                    // Mirror of the check above: PeriodStart or any of the same columns makes
                    // PeriodEnd required, so a row with only one bound is reported for the other.
                    if (node.PeriodEnd == null)
                    {
                        node.AddPropertyError(NameOf(() => node.PeriodEnd), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // stolpec 4 ne sme biti večji od stolpca 3
                if (NullToZero(node.E40) > NullToZero(node.E30))
                {
                    // Equal values pass, and the error is placed on E30.
                    node.AddPropertyError(NameOf(() => node.E30), "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3", WarningForBackEndAndErrorForOther);
                }

                // stolpec 8 ne sme biti večji od stolpca 7
                if (NullToZero(node.E90) > NullToZero(node.E80))
                {
                    // Only the last row in the array, N, gets the longer message that also points
                    // to the investment amount in the table header.
                    if (i == nodes.Length - 1)
                        node.AddPropertyError(NameOf(() => node.E80), "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.", WarningForBackEndAndErrorForOther);
                    else
                        node.AddPropertyError(NameOf(() => node.E80), "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);
                }

                // vsi stolpci morajo biti vecji ali enaki 0
                if (node.E20 < 0 && node.E20 != null)
                {
                    // With a null value the lifted comparison is false, so empty cells always pass
                    // these sign checks and only stored negatives are reported.
                    node.AddPropertyError(NameOf(() => node.E20), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (node.E30 < 0 && node.E30 != null)
                {
                    node.AddPropertyError(NameOf(() => node.E30), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (node.E70 < 0 && node.E70 != null)
                {
                    node.AddPropertyError(NameOf(() => node.E70), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (node.E80 < 0 && node.E80 != null)
                {
                    node.AddPropertyError(NameOf(() => node.E80), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (node.E90 < 0 && node.E90 != null)
                {
                    node.AddPropertyError(NameOf(() => node.E90), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (node.E100 < 0 && node.E100!=null)
                {
                    node.AddPropertyError(NameOf(() => node.E100), "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
