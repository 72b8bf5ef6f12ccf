using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;
using System.Collections.Generic;

namespace Quataza.Validation.Ddd.V008
{
    class Att14bValidator : Validator
    {
        /// <summary>
        /// Every check runs in turn, none returns early. One pass therefore collects all findings
        /// rather than stopping at the first.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att14b data = root.Envelope.Body.DDD_DDD.Att14b;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;

            #region IZJAVA I
            if (!data.StatementI.Statement1Att14b)
            {
                data.StatementI.AddObjectError("Označitev izjave I. je obvezna.", Quataza.Common.ErrorType.Critical);
            }
            // TypeOfAcquiringEnum.None means no sub-statement was picked. The inheritance check
            // further down runs only for InheritorBecauseOfDeath.
            if (data.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.None)
            {
                data.StatementI.AddObjectError("Znotraj Izjave I. je obvezna označitev ene od podizjav.", Quataza.Common.ErrorType.Critical);
            }
            if (data.StatementI.Statement1Att14b)
            {
                // This raises one object-level error when any of the three transferor fields is
                // missing. The next block flags each missing field separately, so a missing name
                // produces both kinds of error.
                if (data.StatementI.TransferDataAcquiring.Address == null || data.StatementI.TransferDataAcquiring.Name == null ||
                    data.StatementI.TransferDataAcquiring.TaxNumber == null)
                {
                    data.StatementI.TransferDataAcquiring.AddObjectError("Obvezna je izpolnitev vseh podatkov o davčnem zavezancu, od katerega se prevzema dejavnost.", Quataza.Common.ErrorType.Critical);
                }
            }
            if (data.StatementI.Statement1Att14b)
            {
                if (data.StatementI.TransferDataAcquiring.Name == null)
                    data.StatementI.TransferDataAcquiring.AddPropertyError("Name", "obvezen podatek");
                if (data.StatementI.TransferDataAcquiring.Address == null)
                    data.StatementI.TransferDataAcquiring.AddPropertyError("Address", "obvezen podatek");
                if (data.StatementI.TransferDataAcquiring.TaxNumber == null)
                    data.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "obvezen podatek");
                else
                {
                    // Because of the else-if, a number shorter than 8 characters gets only the
                    // length message, and ValidateDS runs only on numbers of full length.
                    if (data.StatementI.TransferDataAcquiring.TaxNumber.Length < 8)
                        data.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov");
                    else if (!Validations.Common.NumberValidator.ValidateDS(data.StatementI.TransferDataAcquiring.TaxNumber))
                        data.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)");
                }

            }
            if (data.StatementI.TransferDataAcquiring.TaxNumber == root.GetEdpTaxPayer().Item)
            {
                data.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!");
            }

            if (data.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
            {
                if (data.StatementI.DateOfDeath == null)
                {
                    data.StatementI.AddPropertyError("DateOfDeath", "obvezen podatek.");
                }
                // Lifted comparison of nullable dates is false when either side is null. A missing
                // date of death therefore yields only the required-field message above.
                if (data.StatementI.DateOfDeath > dddData.PeriodEnd)
                {
                    data.StatementI.AddPropertyError("DateOfDeath", "Datum smrti ne sme biti starejši od zaključka datuma obračuna.");
                }
            }
            #endregion

            #region IZJAVA II

            if (data.StatementII == Att14b.StatementIIEnum.No)
            {
                if (!TableIEmpty(data.TableI) || !TableIIFilled(data.TableII))
                {
                    data.AddObjectError("Če v Izjava II ni označena priglasitev, mora biti tabela I prazna in v Tabeli II izpolnjena VSA polja.");
                }
            }
            else if (data.StatementII == Att14b.StatementIIEnum.Yes)
            {
                // With Registration chosen, all five fields of both tables must be non-null. Any
                // other StatementII value skips both table-shape checks.
                if (!TableIFilled(data.TableI) || !TableIIFilled(data.TableII))
                {
                    data.AddObjectError("Če je v Izjavi II označena priglasitev, morajo biti izpolnjena VSA polja v tabelah I in II.");
                }
            }

            #endregion

            //TABELA I
            //E10 <= Priloga 6 stolpec 4 vsota                    
            if (NullToZero(data.TableI.E10) > NullToZero(dddData.Att06.E25Sum))
            {
                // NullToZero treats a missing value as zero. An empty E10 therefore never exceeds
                // the Attachment 6 sum, and a missing Attachment 6 sum caps E10 at zero.
                data.TableI.AddPropertyError("E10", "Podatek o preneseni nepokriti davčni izgubi iz naslova prevzete dejavnosti, ki se izkazuje v prilogi 14b za davčno obdobje, ne more biti večji od vsote prevzetih nepokritih davčnih izgub v vseh obdobjih (vsota v stolpcu 4 priloge 6).");
            }

            // CheckNegativity pairs names and values by position. The name list must keep the same
            // order as the value arguments, or errors land on the wrong field.
            CheckNegativity(data.TableI, new List<string> { "E10", "E20", "E30", "E40", "E50" }, data.TableI.E10, data.TableI.E20, data.TableI.E30,
                data.TableI.E40,
                data.TableI.E50);

            CheckNegativity(data.TableII, new List<string> { "E10", "E20", "E30", "E40", "E50" }, data.TableII.E10, data.TableII.E20, data.TableII.E30,
                data.TableII.E40,
                data.TableII.E50);

            if (data.StatementII == Att14b.StatementIIEnum.Yes)
            {
                if (NullToZero(data.TableI.E20) > NullToZero(root.Envelope.Body.DDD_DDD.Att08a.E40Sum))
                {
                    data.TableI.AddPropertyError("E20", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8a, stolpec 5, vrstica Skupaj.");
                }
                if (NullToZero(data.TableI.E30) > NullToZero(root.Envelope.Body.DDD_DDD.Att08b.E40Sum))
                {
                    data.TableI.AddPropertyError("E30", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8b, stolpec 4, vrstica Skupaj.");
                }
                if (NullToZero(data.TableI.E40) > NullToZero(root.Envelope.Body.DDD_DDD.Att10.TableB.E30Sum))
                {
                    data.TableI.AddPropertyError("E40", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 10, tabela B, stolpec 4, vrstica Skupaj.");
                }
                if (NullToZero(data.TableI.E50) > NullToZero(root.Envelope.Body.DDD_DDD.Att07a.E70Sum))
                {
                    data.TableI.AddPropertyError("E50", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7a, stolpec 6, vrstica Skupaj.");
                }
            }


            //TABELA II
            //E10 => zap. 2 E20
            //E30 <= E20 * 24
            //E40 <= E20 * 24
            //E30 + E40 = E20 * 24 !!!
            if (NullToZero(data.TableII.E10) < NullToZero(data.TableII.E20))
            {
                // Both fields get an error so the mismatch shows on each. For example, E10 = 5 and
                // E20 = 7 marks both, while E10 = 7 and E20 = 7 passes.
                data.TableII.AddPropertyError("E10", "Podatek o številu delavcev mora biti večji ali enak kot v tabeli II, vrstica 2.");
                data.TableII.AddPropertyError("E20", "Podatek o številu delavcev mora biti manjši kot v tabeli II, vrstica 1.");
            }

            // Each worker allows at most 24 months. With E20 = 3 workers, E30 may be at most 72.
            if (NullToZero(data.TableII.E30) > NullToZero(data.TableII.E20) * 24)
            {
                data.TableII.AddPropertyError("E30", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
            }
            if (NullToZero(data.TableII.E40) > NullToZero(data.TableII.E20) * 24)
            {
                data.TableII.AddPropertyError("E40", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
            }
            // E30 and E40 together must equal exactly E20 × 24, and a mismatch is only a warning.
            // With E20 = 3, E30 = 40 and E40 = 32 give 72 and pass, while 40 + 30 = 70 warns.
            if ((NullToZero(data.TableII.E30) + NullToZero(data.TableII.E40)) != NullToZero(data.TableII.E20) * 24)
            {
                data.TableII.AddObjectError("Ujemanje navedenih podatkov pod zap. 3. in 4. II. dela priloge 14b je vprašljivo glede na podatek naveden pod tabelo II, vrstica 2.", Quataza.Common.ErrorType.NonCritical);
            }
        }

        /// <summary>
        /// Walks the values by index and reports each negative one under the name at the same
        /// index. The severity comes from WarningForBackEndAndErrorForOther. A null value counts as
        /// zero and is never negative. The name list must be at least as long as the value list.
        /// </summary>
        private void CheckNegativity(Quataza.Common.BaseClass table, List<string> propNames, params decimal?[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++)
            {
                if (NullToZero(propValues[i]) < 0)
                {
                    table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

        /// <summary>
        /// True only when SumI is positive. A null or zero SumI counts as no data.
        /// </summary>
        private bool HasTableIData(Att14b.Table14bIData tableI)
        {
            return NullToZero(tableI.SumI) > 0;
        }

        private bool TableIFilled(Att14b.Table14bIData tableI)
        {
            return tableI.E10 != null && tableI.E20 != null && tableI.E30 != null && tableI.E40 != null && tableI.E50 != null;
        }

        private bool TableIEmpty(Att14b.Table14bIData tableI)
        {
            return tableI.E10 == null && tableI.E20 == null && tableI.E30 == null && tableI.E40 == null && tableI.E50 == null;
        }

        /// <summary>
        /// True when any Table II field is positive. Nulls, zeros and negatives all count as no
        /// data.
        /// </summary>
        private bool HasTableIIData(Att14b.Table14bIIData tableII)
        {
            return NullToZero(tableII.E10) > 0 || NullToZero(tableII.E20) > 0 || NullToZero(tableII.E30) > 0 || NullToZero(tableII.E40) > 0 || NullToZero(tableII.E50) > 0;
        }

        /// <summary>
        /// All five Table II fields must be non-null, and zero counts as filled.
        /// </summary>
        private bool TableIIFilled(Att14b.Table14bIIData tableII)
        {
            return tableII.E10 != null && tableII.E20 != null && tableII.E30 != null && tableII.E40 != null && tableII.E50 != null;
        }

        /// <summary>
        /// Mirrors TableIEmpty for Table II: every field must be null.
        /// </summary>
        private bool TableIIEmpty(Att14b.Table14bIIData tableII)
        {
            return tableII.E10 == null && tableII.E20 == null && tableII.E30 == null && tableII.E40 == null && tableII.E50 == null;
        }

    }
}
