/*
 * Checks the statement section Att15 and records errors without stopping at the first. The three
 * main flags IsI, IsII and IsIII must each be set, and YearNorm must be present and equal the year
 * after the year of PeriodEnd. Each of four sub-statements must be marked in exactly one of the
 * two tables; on a violation, both tables get the error.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	internal class Att15Validator : Validator
	{
		public override void ValidateInternal()
		{
            var Root = (Classes.Ddd.V008.Root)base.Root;
            var S = Root.Envelope.Body.DDD_DDD.Att15;
            var DDD_DDD = Root.Envelope.Body.DDD_DDD;

            // Each missing flag gets its own entry, so leaving all three unset records three
            // errors with the same message.
            if (!S.IsI)
            {
                S.AddPropertyError("IsI", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }
            if (!S.IsII)
            {
                S.AddPropertyError("IsII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }
            if (!S.IsIII)
            {
                S.AddPropertyError("IsIII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            if (S.YearNorm == null)
            {
                S.AddPropertyError("YearNorm", "Leto mora biti vpisano.");
            }
            else
            {
                // PeriodEnd must have a value here, or .Value throws; a period ending in year Y
                // accepts only Y + 1.
                var Year = DDD_DDD.PeriodEnd.Value.Year + 1;
                // The null case is handled above, so only a present but wrong year reaches this
                // error.
                if (S.YearNorm != Year)
                {
                    S.AddPropertyError("YearNorm", "Priglasitev je možna le za leto, ki sledi letu davčnega obračuna.");
                }
            }

            // Reset before each pair, Count holds how many of the two flags are set: 0, 1 or 2.
            int Count;

            Count = 0;
            if (S.TableAStatements.Is2_a_1) Count++;
            if (S.TableBStatements.Is2_b_1) Count++;
            // With neither flag set, both tables get the error so it shows on each checkbox.
            if (Count == 0)
            {
                S.TableAStatements.AddPropertyError("Is2_a_1", "Podizjava 1 mora biti označena pod II.A ali pod II.B.");
                S.TableBStatements.AddPropertyError("Is2_b_1", "Podizjava 1 mora biti označena pod II.A ali pod II.B.");
            }
            // Both flags set is rejected too; only a count of exactly one passes without an entry.
            if (Count == 2)
            {
                S.TableAStatements.AddPropertyError("Is2_a_1", "Podizjava 1 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
                S.TableBStatements.AddPropertyError("Is2_b_1", "Podizjava 1 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
            }

            Count = 0;
            if (S.TableAStatements.Is2_a_2) Count++;
            if (S.TableBStatements.Is2_b_2) Count++;
            if (Count == 0)
            {
                S.TableAStatements.AddPropertyError("Is2_a_2", "Podizjava 2 mora biti označena pod II.A ali pod II.B.");
                S.TableBStatements.AddPropertyError("Is2_b_2", "Podizjava 2 mora biti označena pod II.A ali pod II.B.");
            }
            if (Count == 2)
            {
                S.TableAStatements.AddPropertyError("Is2_a_2", "Podizjava 2 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
                S.TableBStatements.AddPropertyError("Is2_b_2", "Podizjava 2 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
            }

            Count = 0;
            if (S.TableAStatements.Is2_a_3) Count++;
            if (S.TableBStatements.Is2_b_3) Count++;
            if (Count == 0)
            {
                S.TableAStatements.AddPropertyError("Is2_a_3", "Podizjava 3 mora biti označena pod II.A ali pod II.B.");
                S.TableBStatements.AddPropertyError("Is2_b_3", "Podizjava 3 mora biti označena pod II.A ali pod II.B.");
            }
            if (Count == 2)
            {
                S.TableAStatements.AddPropertyError("Is2_a_3", "Podizjava 3 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
                S.TableBStatements.AddPropertyError("Is2_b_3", "Podizjava 3 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
            }

            // Same rule for the last pair, so the four pairs can add up to eight entries across
            // the two tables.
            Count = 0;
            if (S.TableAStatements.Is2_a_4) Count++;
            if (S.TableBStatements.Is2_b_4) Count++;
            if (Count == 0)
            {
                S.TableAStatements.AddPropertyError("Is2_a_4", "Podizjava 4 mora biti označena pod II.A ali pod II.B.");
                S.TableBStatements.AddPropertyError("Is2_b_4", "Podizjava 4 mora biti označena pod II.A ali pod II.B.");
            }
            if (Count == 2)
            {
                S.TableAStatements.AddPropertyError("Is2_a_4", "Podizjava 4 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
                S.TableBStatements.AddPropertyError("Is2_b_4", "Podizjava 4 ne more biti označena sočasno pod II.A ali pod II.B. Izjavi se medsebojno izključujeta.");
            }
            
		}
	}
}
