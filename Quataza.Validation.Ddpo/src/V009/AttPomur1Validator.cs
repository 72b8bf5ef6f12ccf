/*
 * Validates the Pomurje employment relief attachment by attaching error and warning messages to
 * the attachment and its rows; it reads the return's period, activity code and lines E780 and E934
 * but changes no amounts. Region, settlement and activity checks run first. Each employee row is
 * then checked for name, tax number, EMŠO, criteria and employment date, including a scan of the
 * whole table for repeated tax numbers. The relief total is checked last against the 70% total and
 * the return.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
	/// <summary>
	/// Checks the Pomurje employment relief: seat and settlement, activity code, each employee row
	/// and the relief totals against the return.
	/// </summary>
	class AttPomur1Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root) this.Root;
			AttPomur1 attPomur1 = root.Envelope.Body.DOD_DDPO.AttPomur1;

			// The region test uses the community code passed in ValidationExtraData, not the
			// community entered on the attachment, and gives only a non-critical warning.
			if (!CommunityLoader.IsPomurje(this.ValidationExtraData.CommunityCode))
			{
				attPomur1.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
			}

			// The settlement and community entered on the attachment are looked up together as one
			// pair.
			if (!SettlementLoader.IsInSettlements(attPomur1.Settlement, attPomur1.Community))
			{
				attPomur1.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje");
			}

            // A null activity code skips the coal-mining check entirely.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null)
            {
				// An activity code shorter than two characters is skipped before Substring.
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
				{
					// Only the first two characters are compared, so codes such as 05100 and 05200
					// both get this warning.
					attPomur1.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje v Pomurju", ErrorType.NonCritical);
				}
            }

            // This warning is added unconditionally, so every run of this validator reports it as
            // a non-critical reminder.
            attPomur1.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            foreach (AttPomur1.RowData row in attPomur1.Table)
            {
                // For the name, tax number and EMŠO, a row gets either the missing-value message
                // or the format messages for that field, never both.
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
					// Length and checksum are separate checks, so a 7-character number can get
					// both messages.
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
                    // As with the tax number, a short EMŠO can fail both the length and the format
                    // check.
                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }
                }

                // Criteria G and H are rejected outright and do not count toward the at-least-one
                // rule below.
                if (row.CriterionG)
                {
                    row.AddPropertyError("CriterionG", "Izbira tega kriterija ni dovoljena");
                }
                if (row.CriterionH)
                {
                    row.AddPropertyError("CriterionH", "Izbira tega kriterija ni dovoljena");
                }

				// Only A to F satisfy this rule, so a row with only G or H ticked gets the G or H
				// message and also this critical error.
				if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF)
				{
					row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", ErrorType.Critical);
				}
				
				if (row.EmploymentDate == null)
				{
					row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan");
				}
                else
                {
					if (row.EmploymentDate > root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
					{
						row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna");
					}
					// Only the year is compared: 31.12.2009 fails and 1.1.2010 passes.
					if (row.EmploymentDate.Value.Year < 2010)
					{
						row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje");
					}
					// Relief applies only to the first 12 months of employment: hired 1.3.2016,
					// the last eligible day is 28.2.2017, so a period starting 1.1.2017 still
					// qualifies.
					if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
					{
						row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve");
					}
				}				

                // The count is reset for each row and the whole table is scanned again, so n rows
                // make n×n comparisons.
                int countTaxNo = 0;
                // Each row is compared with all rows including itself, so one match is normal; two
                // or more means the tax number repeats. Rows with a null TaxNo also count as equal
                // to each other.
                foreach (AttPomur1.RowData e in attPomur1.Table)
                {
                    if (row.TaxNo == e.TaxNo)
                    {
                        countTaxNo++;
                    }
                }
                if (countTaxNo > 1)
                {
                    // Every row in a duplicate group gets this message, including the first one.
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici");
                }
            }

            // ReliefSum is capped both by the 70% column total and by the tax base E780, and must
            // equal line E934 of the return.
            if (NullToZero(attPomur1.ReliefSum) > NullToZero(attPomur1.SeventyPerSalarySum))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)");
            }
            // This is a second, independent ceiling, so a ReliefSum above both limits gets two
            // messages.
            if (NullToZero(attPomur1.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }

            // Both sides treat null as 0, so an empty ReliefSum with an empty E934 passes.
            if (NullToZero(attPomur1.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna");
            }

            // A table with rows never triggers this, and zero rows with ReliefSum 0 or null also
            // passes.
            if (attPomur1.Table.Count == 0 && NullToZero(attPomur1.ReliefSum) != 0)
            {
                attPomur1.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih");
            }
        }
	}
}
