using System.Collections.Generic;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att14bValidator : Validator
    {
        /// <summary>
        /// Every check runs in sequence and only adds errors. Nothing returns early, so one bad
        /// field can produce several messages from different rules.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes this.Root holds a Root. data and ddd both point into the same
            // DDD_DDD, which lets the Att14b rules read the totals of other attachments.
            var root = (Root)this.Root;
            var data = root.Envelope.Body.DDD_DDD.Att14b;
            var ddd = root.Envelope.Body.DDD_DDD;

            #region Izjava I
            if (!data.StatementI.Statement1Att14b) {
                data.StatementI.AddObjectError("Označitev izjave I. je obvezna.");
            }

            if (data.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.None)
                data.StatementI.AddObjectError("Znotraj Izjave I. je obvezna označitev ene od podizjav.");

            // This object-level error summarises any missing transferor field. The checks below
            // also add one property error per missing field, so a missing name produces two
            // errors.
            if (data.StatementI.Statement1Att14b && (data.StatementI.TransferDataAcquiring.Address == null ||
                                                     data.StatementI.TransferDataAcquiring.Name == null ||
                                                     data.StatementI.TransferDataAcquiring.TaxNumber == null))
            {
                data.StatementI.TransferDataAcquiring.AddObjectError(
                                "Obvezna je izpolnitev vseh podatkov o davčnem zavezancu, od katerega se prevzema dejavnost.");
            }

            if (data.StatementI.Statement1Att14b &&
                    data.StatementI.TransferDataAcquiring.Name == null)
                data.StatementI.TransferDataAcquiring.AddPropertyError("Name", "obvezen podatek");

            if (data.StatementI.Statement1Att14b &&
                    data.StatementI.TransferDataAcquiring.Address == null)
                data.StatementI.TransferDataAcquiring.AddPropertyError("Address", "obvezen podatek");

            // The tax number checks form one else-if chain, so a null number never reaches Length
            // or ValidateDS. A seven-character number gets only the length error, and an
            // eight-character number that fails ValidateDS gets only the last error.
            if (data.StatementI.Statement1Att14b &&
                    data.StatementI.TransferDataAcquiring.TaxNumber == null)
                data.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "obvezen podatek");

            else if (data.StatementI.Statement1Att14b &&
                     data.StatementI.TransferDataAcquiring.TaxNumber.Length < 8)
                data.StatementI.TransferDataAcquiring.AddPropertyError(
                                "TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov");

            else if (data.StatementI.Statement1Att14b &&
                     !NumberValidator.ValidateDS(data.StatementI.TransferDataAcquiring.TaxNumber))
                data.StatementI.TransferDataAcquiring.AddPropertyError(
                                "TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)");

            // This runs whether or not Statement1Att14b is set. The transferor's number must
            // differ from the filer's own number returned by GetEdpTaxPayer().Item.
            if (data.StatementI.TransferDataAcquiring.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item) {
                data.StatementI.TransferDataAcquiring.AddPropertyError(
                                "TaxNumber",
                                "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!");
            }

            // DateOfDeath is required only when TypeOfAcquiring is DisregardedEntity.
            if (data.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death &&
                 !data.StatementI.DateOfDeath.HasValue)
            {
                data.StatementI.AddPropertyError("DateOfDeath", "obvezen podatek.");
            }

            // The date is compared with ddd.PeriodEnd. A date after the period end is flagged,
            // while a date equal to it passes.
            if (data.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death &&
                data.StatementI.DateOfDeath.HasValue && data.StatementI.DateOfDeath > ddd.PeriodEnd)
            {
                data.StatementI.AddPropertyError("DateOfDeath",
                                "Datum smrti ne sme biti starejši od zaključka datuma obračuna.");
            }
            #endregion

            #region Izjava II

            if (data.StatementII == Att14b.StatementIIEnum.No)
            {
                // TableIEmpty and TableIFilled take ddd because, for periods starting after 2017,
                // E30 drops out of the required set.
                if (!TableIEmpty(ddd, data.TableI) || !TableIIFilled(data.TableII))
                    data.AddObjectError(
                           "Če v Izjava II ni označena priglasitev, mora biti tabela I prazna in v Tabeli II izpolnjena VSA polja.");
            }
            else if (data.StatementII == Att14b.StatementIIEnum.Yes)
            {
                if (!TableIFilled(ddd, data.TableI) || !TableIIFilled(data.TableII))
                    data.AddObjectError(
                                "Če je v Izjavi II označena priglasitev, morajo biti izpolnjena VSA polja v tabelah I in II.");
            }

            #endregion

            #region Tabela I.

            // E10 may not exceed Att06.E25Sum, with both going through NullToZero. For example,
            // E10 = 1200 against a sum of 1000 is flagged, and 1000 passes.
            if (NullToZero(data.TableI.E10) > NullToZero(ddd.Att06.E25Sum))
            {
                data.TableI.AddPropertyError(
                                "E10",
                                "Podatek o preneseni nepokriti davčni izgubi iz naslova prevzete dejavnosti, ki se izkazuje v prilogi 14b za davčno obdobje, ne more biti večji od vsote prevzetih nepokritih davčnih izgub v vseh obdobjih (vsota v stolpcu 4 priloge 6).");
            }

            if (ddd.PeriodStart.Value.Year > 2017 && NullToZero(data.TableI.E30) > 0)
                data.TableI.AddPropertyError(
                         "E30", "Za obračune od leta 2018 dalje v prilogo 14b ni več dovoljen vnos neizkoriščene regijske olajšave za vlaganja v raziskave in razvoj");

            // Names and values are paired by position, so the order of the list must follow the
            // order of the params arguments.
            CheckNegativity(data.TableI,
                            new List<string> {"E10", "E20", "E30", "E40", "E50"},
                            data.TableI.E10,
                            data.TableI.E20,
                            data.TableI.E30,
                            data.TableI.E40, data.TableI.E50
                           );

            #endregion

            #region Tabela II.

            CheckNegativity(data.TableII,
                            new List<string> {"E10", "E20", "E30", "E40", "E50"},
                            data.TableII.E10, data.TableII.E20, data.TableII.E30, data.TableII.E40, data.TableII.E50);

            if (data.StatementII == Att14b.StatementIIEnum.Yes)
            {
                if (NullToZero(data.TableI.E20) > NullToZero(root.Envelope.Body.DDD_DDD.Att08a.E40Sum))
                    data.TableI.AddPropertyError(
                                    "E20",
                                    "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8a, stolpec 5, vrstica Skupaj.");

                if (NullToZero(data.TableI.E30) > NullToZero(root.Envelope.Body.DDD_DDD.Att08b.E40Sum))
                    data.TableI.AddPropertyError(
                                    "E30",
                                    "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8b, stolpec 4, vrstica Skupaj.");

                if (NullToZero(data.TableI.E40) > NullToZero(root.Envelope.Body.DDD_DDD.Att10.TableB.E30Sum))
                    data.TableI.AddPropertyError(
                                    "E40",
                                    "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 10, tabela B, stolpec 4, vrstica Skupaj.");

                if (NullToZero(data.TableI.E50) > NullToZero(root.Envelope.Body.DDD_DDD.Att07a.E70Sum))
                    data.TableI.AddPropertyError(
                                    "E50",
                                    "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7a, stolpec 6, vrstica Skupaj.");
            }

            // When E10 is below E20, both fields get an error. For example, E10 = 3 and E20 = 5
            // flags E10 and E20.
            if (NullToZero(data.TableII.E10) < NullToZero(data.TableII.E20))
            {
                data.TableII.AddPropertyError(
                                "E10",
                                "Podatek o številu delavcev mora biti večji ali enak kot v tabeli II, vrstica 2.");
                data.TableII.AddPropertyError(
                                "E20", "Podatek o številu delavcev mora biti manjši kot v tabeli II, vrstica 1.");
            }

            // E30 and E40 are each capped at E20 × 24. With E20 = 2, a value of 48 passes and 49
            // fails.
            if (NullToZero(data.TableII.E30) > NullToZero(data.TableII.E20) * 24)
            {
                data.TableII.AddPropertyError(
                                "E30",
                                "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
            }
            if (NullToZero(data.TableII.E40) > NullToZero(data.TableII.E20) * 24)
            {
                data.TableII.AddPropertyError(
                                "E40",
                                "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
            }
            // This is only a warning. E30 + E40 is expected to equal E20 × 24 exactly, so with E20
            // = 2, 30 + 10 warns and 30 + 18 does not.
            if (NullToZero(data.TableII.E30) + NullToZero(data.TableII.E40) != NullToZero(data.TableII.E20) * 24)
                data.TableII.AddObjectError(
                                "Ujemanje navedenih podatkov pod zap. 3. in 4. II. dela priloge 14b je vprašljivo glede na podatek naveden pod tabelo II, vrstica 2.",
                                ErrorType.NonCritical);

            #endregion
        }

        /// <summary>
        /// Walks propValues by index and uses propNames[i] as the field name, so propNames must be
        /// at least as long as propValues or the indexer throws. The severity comes from
        /// WarningForBackEndAndErrorForOther.
        /// </summary>
        private void CheckNegativity(BaseClass table, List<string> propNames, params decimal?[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++)
            {
                if (NullToZero(propValues[i]) < 0)
                    table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
        }

        /// <summary>
        /// True only when SumI is above zero after NullToZero. A zero or negative SumI counts as no
        /// data.
        /// </summary>
        private bool HasTableIData(Att14b.Table14bIData tableI)
        {
            return NullToZero(tableI.SumI) > 0;
        }

        /// <summary>
        /// Tests presence with HasValue rather than the amount, so an entered 0 counts as filled.
        /// Before 2018, E30 is also required.
        /// </summary>
        private bool TableIFilled(DDD_DDD ddd, Att14b.Table14bIData tableI)
        {
            if (ddd.PeriodStart.Value.Year > 2017)
                return
                    tableI.E10.HasValue
                    && tableI.E20.HasValue
                    && tableI.E40.HasValue
                    && tableI.E50.HasValue;
            else
                return
                    tableI.E10.HasValue
                    && tableI.E20.HasValue
                    && tableI.E30.HasValue
                    && tableI.E40.HasValue
                    && tableI.E50.HasValue;
        }

        /// <summary>
        /// Empty means no value at all, so an entered 0 makes the table non-empty. For 2018 onward,
        /// an E30 value alone does not count, though a positive E30 is rejected separately.
        /// </summary>
        private bool TableIEmpty(DDD_DDD ddd, Att14b.Table14bIData tableI)
        {
            if (ddd.PeriodStart.Value.Year > 2017)
                return !tableI.E10.HasValue
                       && !tableI.E20.HasValue
                       && !tableI.E40.HasValue
                       && !tableI.E50.HasValue;
            else
                return !tableI.E10.HasValue
                       && !tableI.E20.HasValue
                       && !tableI.E30.HasValue
                       && !tableI.E40.HasValue
                       && !tableI.E50.HasValue;
        }

        private bool HasTableIIData(Att14b.Table14bIIData tableII)
        {
            return NullToZero(tableII.E10) > 0 || NullToZero(tableII.E20) > 0 ||
                   NullToZero(tableII.E30) > 0 || NullToZero(tableII.E40) > 0 || NullToZero(tableII.E50) > 0;
        }

        /// <summary>
        /// All five fields need a value, whatever the period year.
        /// </summary>
        private bool TableIIFilled(Att14b.Table14bIIData tableII)
        {
            return tableII.E10.HasValue && tableII.E20.HasValue &&
                   tableII.E30.HasValue && tableII.E40.HasValue && tableII.E50.HasValue;
        }

        /// <summary>
        /// True only when none of the five fields has a value.
        /// </summary>
        private bool TableIIEmpty(Att14b.Table14bIIData tableII)
        {
            return !tableII.E10.HasValue && !tableII.E20.HasValue && !tableII.E30.HasValue && !tableII.E40.HasValue &&
                   !tableII.E50.HasValue;
        }
    }
}
