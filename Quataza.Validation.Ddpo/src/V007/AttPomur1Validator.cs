/*
 * Checks the Pomurje employment-relief attachment of a DDPO return and records errors on the
 * attachment or on single table rows instead of throwing. Attachment-level checks on community,
 * settlement and activity code come first. Each employee row is then checked for required
 * identifiers, criteria, employment date and duplicate tax numbers. Last, ReliefSum is compared
 * with SeventyPerSalarySum and with E780 and E934 of the main return.
 */
using System;

using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddpo.V007
{
	class AttPomur1Validator : Validator
	{
		public override void ValidateInternal()
		{
			// The base Root is cast to the V007 Root, so a document of another type makes this
			// cast throw.
			Root root = (Root)Root;
			AttPomur1 att = root.Envelope.Body.DOD_DDPO.AttPomur1;

            // The community code comes from ValidationExtraData and not from the attachment, while
            // the settlement check below uses the attachment's own Settlement and Community pair.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
            }

            if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
            {
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", ErrorType.Critical);
            }

            // A null code, or one shorter than two characters, is skipped before Substring(0, 2).
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && 
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 &&
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
            {
                att.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje v Pomurju", ErrorType.NonCritical);
            }

            // This is added with no condition, so every validated attachment carries this
            // non-critical notice whatever its data.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
            
            // Each row collects its own errors, and the checks within a row are independent. For
            // example, a 6-character TaxNo fails the length check and is still passed to
            // ValidateDS, so it can get two TaxNo messages.
            foreach (var row in att.Table)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                }
                else
                {
                    if (row.NameSurname.Length < 5)
                    {
                        row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
                    }
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                }
                else
                {
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    }

                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }
                }

                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                }
                else
                {
                    if (row.Emso.Length < 13)
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    }

                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }
                }

                // At least one of the six criterion flags must be set; a row with all six false
                // gets a single object-level error.
                if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF)
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca");
                }

                if (row.EmploymentDate == null)
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan");
                }
                else
                {
                    // The three date checks do not exclude each other, so one EmploymentDate can
                    // collect more than one of these errors.
                    if ((DateTime)row.EmploymentDate > (DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd)
                    {
                        row.AddPropertyError("EmploymentDate","Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna");
                    }

                    if (((DateTime)row.EmploymentDate).Year < 2010)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje");
                    }

                    // This fails when the last day of the first 12 months falls before the period
                    // start. For example, employed 2010-03-15 gives 2011-03-14, so a period
                    // starting 2011-04-01 is rejected, while one starting 2011-03-14 passes.
                    if (((DateTime)row.EmploymentDate).AddMonths(12).AddDays(-1) < (DateTime)root.Envelope.Body.DOD_DDPO.PeriodStart)
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve");
                    }
                }

                // This counts rows with the same TaxNo, the row itself included, so a count above
                // one means a duplicate. Every row of a duplicated set gets the error, and rows
                // whose TaxNo is null count as equal to one another, since string == treats two
                // nulls as equal.
                int samos = 0;
                foreach (var row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        samos++;
                    }
                }
                if (samos > 1)
                {
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici");
                }
            }

            // The four ReliefSum checks are independent of the row errors and of each other, so
            // one ReliefSum can get several errors. For example, 500 against a SeventyPerSalarySum
            // of 400 fails this first check whatever E780 holds.
            if (NullToZero(att.ReliefSum) > NullToZero(att.SeventyPerSalarySum))
            {
                att.AddPropertyError("ReliefSum","Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)");
            }

            if (NullToZero(att.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }

            if (NullToZero(att.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna");
            }

            // An empty table with a nonzero ReliefSum is flagged in addition to any mismatch
            // against E934 found above.
            if (att.Table.Count == 0 && NullToZero(att.ReliefSum) != 0)
            {
                att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih");
            }
		}
	}
}
