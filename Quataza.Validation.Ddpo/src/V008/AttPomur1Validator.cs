/*
 * Checks the Pomurje hiring-relief attachment in three passes: the taxpayer's location and
 * activity, each employee row, and the attachment totals against the return. A non-critical
 * warning about companies in difficulty is added on every run, whatever the data. Each row is
 * checked for name, tax number, EMŠO, criteria, employment date and duplicate tax numbers. The
 * totals compare ReliefSum with SeventyPerSalarySum, the sum AttPomur1Calculator fills in, and
 * with return lines E780 and E934.
 */
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
  /// <summary>
  /// Checks the Pomurje hiring relief: location, activity, each employee row, and the totals
  /// against the return.
  /// </summary>
  class AttPomur1Validator: Quataza.Validations.Common.Validator
  {
    public override void ValidateInternal()
    {
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;
      AttPomur1 Att = Root.Envelope.Body.DOD_DDPO.AttPomur1;

      // The community code here comes from ValidationExtraData, not from the attachment, and a
      // miss is only non-critical. The settlement and community pair entered on the attachment is
      // checked separately below, and a miss there is critical.
      bool CommunityIsPomur = Quataza.Common.Registers.CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode);

      if (!CommunityIsPomur)
      {
        Att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", Quataza.Common.ErrorType.NonCritical);
      }

      bool SettlementIsPomur = Quataza.Common.Registers.SettlementLoader.IsInSettlements(Att.Settlement, Att.Community);

      if (!SettlementIsPomur)
      {
        Att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", Quataza.Common.ErrorType.Critical);
      }

      // A null activity code skips the sector warning entirely.
      if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null)
      {
        // An activity code shorter than two characters is skipped before Substring.
        if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 && Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
        {
          Att.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje v Pomurju", Quataza.Common.ErrorType.NonCritical);
        }
      }

      //Prepoved
      Att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);

      foreach (AttPomur1.RowData Row in Att.Table)
      {
        if (Row.NameSurname == null)
        {
          Row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", Quataza.Common.ErrorType.Critical);
        }
        else
        {
          // Five characters is the minimum, e.g. "Ana B" passes and "Ana" fails.
          if (Row.NameSurname.Length < 5)
          {
            Row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", Quataza.Common.ErrorType.Critical);
          }
        }              

        
        if (Row.TaxNo == null)
        {
          Row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", Quataza.Common.ErrorType.Critical);
        }
        else
        {
          // The length and modulo-11 checks are independent, so a short tax number can receive
          // both errors.
          if (Row.TaxNo.Length < 8)
          {
            Row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", Quataza.Common.ErrorType.Critical);
          }

          if (!Quataza.Validations.Common.NumberValidator.ValidateDS(Row.TaxNo))
          {
            Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", Quataza.Common.ErrorType.Critical);
          }

        }

        if (Row.Emso == null)
        {
          Row.AddPropertyError("Emso", "EMŠO mora biti vpisan", Quataza.Common.ErrorType.Critical);
        }
        else
        {
          // As with the tax number, a short EMŠO still goes through ValidateEmso and can be
          // flagged twice.
          if (Row.Emso.Length < 13)
          {
            Row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", Quataza.Common.ErrorType.Critical);
          }

          if (!Quataza.Validations.Common.NumberValidator.ValidateEmso(Row.Emso))
          {
            Row.AddPropertyError("Emso", "EMŠO ni formalno pravilen", Quataza.Common.ErrorType.Critical);
          }
        }

        if (Row.CriterionG == true)
        {
          Row.AddPropertyError("CriterionG", "Izbira tega kriterija ni dovoljena", Quataza.Common.ErrorType.Critical);
        }

        if (Row.CriterionH == true)
        {
          Row.AddPropertyError("CriterionH", "Izbira tega kriterija ni dovoljena", Quataza.Common.ErrorType.Critical);
        }


        // Any of criteria A to F is enough; G and H are rejected separately above.
        if (
          Row.CriterionA == false &&
          Row.CriterionB == false &&
          Row.CriterionC == false &&
          Row.CriterionD == false &&
          Row.CriterionE == false &&
          Row.CriterionF == false
          )
        {
          // This is reported as an object error on the row, not on any one criterion field.
          Row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", Quataza.Common.ErrorType.Critical);
        }


        // A missing employment date skips all the date checks below, including the 12-month test.
        if (Row.EmploymentDate == null)
        {
          Row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", Quataza.Common.ErrorType.Critical);
        }
        else
        {
          // PeriodEnd.Value, and PeriodStart.Value below, throw if the return period is missing. A
          // hire on the last day of the period passes, since only a later date is flagged.
          if (Row.EmploymentDate > Root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
          {
            Row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", Quataza.Common.ErrorType.Critical);
          }

          // Only the year is compared, so any date in the first allowed year passes, from its
          // first day on.
          if (Row.EmploymentDate.Value.Year < 2010)
          {
            Row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", Quataza.Common.ErrorType.Critical);
          }

          // The relief covers only the first 12 months of employment: hired 2012-03-15, the last
          // covered day is 2013-03-14, so a period starting 2013-04-01 fails.
          if (Row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < Root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
          {
            Row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", Quataza.Common.ErrorType.Critical);
          }

        }

        //Preverjanje Duplicat VD
        int Count = 0;
        // The inner loop also counts the row itself, so a tax number is a duplicate only when the
        // count exceeds 1; rows with a null tax number match each other too.
        foreach (Classes.Ddpo.V008.AttPomur1.RowData row1 in Att.Table)
        {
          if (Row.TaxNo == row1.TaxNo)
          {
            Count++;
            
          }          
        }
        if (Count > 1)
        {
          Row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", Quataza.Common.ErrorType.Critical);
        }

      } //Foreach


      //Preverjanja celotnega dela



      if (NullToZero(Att.ReliefSum) > NullToZero(Att.SeventyPerSalarySum))
      {
        // SeventyPerSalarySum is the total of the rounded-up 70% salary amounts set by
        // AttPomur1Calculator, so this compares the claim with what the rows allow.
        Att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", Quataza.Common.ErrorType.Critical);
      }

      // Null amounts count as zero on both sides, so a missing tax base rejects any positive
      // relief.
      if (NullToZero(Att.ReliefSum) > NullToZero(Root.Envelope.Body.DOD_DDPO.E780))
      {
        Att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)", Quataza.Common.ErrorType.Critical);
      }

      // An exact match is required; when both are zero or missing, each side becomes zero and the
      // check passes.
      if (NullToZero(Att.ReliefSum) != NullToZero(Root.Envelope.Body.DOD_DDPO.E934))
      {
        Att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna", Quataza.Common.ErrorType.Critical);
      }

      // With no rows, any nonzero relief is an error even though the calculator leaves ReliefSum
      // untouched.
      if (Att.Table.Count == 0)
      {
        if (NullToZero(Att.ReliefSum) != 0)
        {
          Att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", Quataza.Common.ErrorType.Critical);
        }
      }

    }
  }
}
