/*
 * Checks the employment-relief attachment and adds errors or warnings to the attachment and its
 * rows. First it checks the place of business and whether that place and the taxpayer's community
 * fall in the eligible area for the period. Then each employee row is checked for name, tax
 * number, EMŠO, criteria, employment date and duplicates. Backend mode adds register lookups.
 * Finally the relief total is compared with the salary total and with the matching line of the
 * return.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddd.V009
{
  internal class AttZSRR1Validator : Validator
  {
    public override void ValidateInternal()
    {
      Root root = (Root)base.Root;     //Root = DataSet defined in Quataza.Classes.Ddd
      AttZSRR1 Att = root.Envelope.Body.DDD_DDD.AttZSRR1;

      // Klub Problem SW-9278:
      if (Att.Settlement == null || Att.Settlement == "" || Att.Settlement == "000" || Att.Community == null || Att.Community == "" || Att.Community == "0000")
      {
        Att.AddObjectError("Vpisan mora biti kraj opravljanja opravljanja gospodarske dejavnosti", ErrorType.Critical);
      }

      // Klub Problem SW-9279 & 9280:
      Att.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorjih ribištva, ladjedelništva, energetike, premogovništva in kmetijstva ter družbe v težavah po ZPRPGDT ter Uredbi  (EU) 651/2014  ne morejo uveljavljati te olajšave.", ErrorType.NonCritical);

      // The taxpayer's community is checked over a window that starts 12 months before the period
      // start. Both period dates must be set, because .Value throws InvalidOperationException on a
      // null nullable.
      if (!RRSettlementLoader.IsCommRRInPerodZap(ValidationExtraData.CommunityCode, root.Envelope.Body.DDD_DDD.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DDD_DDD.PeriodEnd.Value))
      {
        Att.AddObjectError("Uveljavljanje olajšave za zaposlovanje v skladu  z 28 členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) ali 5. členom Zakona o razvojni podpori Pomurski regiji v obdobju 2010-2015 (ZRPPR1015) je možno le za podjetnika, ki ima sedež ter dejansko opravlja gospodarsko dejavnosti na problemskem območju po ZSRR-2 ali v pomurski regijii po  ZRPPR1015.", ErrorType.NonCritical);
      }
      // The settlement check uses the period start unchanged, but extends the end by 12 months.
      // This differs from the community check above, which extends the start instead.
      if (!RRSettlementLoader.IsRRInPeriodZap(Att.Settlement, Att.Community, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(12))) // + 12 months
      {
        Att.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. ZRPPR1015 oz.v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.NonCritical);
      }

      foreach (AttZSRR1.RowData r in Att.Table)
      {
        //Ime in Priimek:  KLUB Problemi SW-9163
        if (r.NameSurname == null)
        {
          r.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
        }
        else
        {
          if (r.NameSurname.Length < 5)
          {
            r.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
          }

        }

        //Davčna številka:   KLUB Problemi SW-9163
        if (r.TaxNo == null)
        {
          r.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
        }
        else
        {
          // The length check and the ValidateDS check are independent, so a short number can get
          // both errors.
          if (r.TaxNo.Length < 8)
          {
            r.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
          }
          if (!NumberValidator.ValidateDS(r.TaxNo))
          {
            r.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
          }
          //zavezanec ne more uveljavljati te ali druge olajšave sam zase
          if (r.TaxNo == root.GetEdpTaxPayer().Item)
          {
            r.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
          }

          // Register lookups only run in Backend mode, so frontend validation never reports these
          // warnings.
          if (ValidationMode == ValidationMode.BackEnd)
          {
            if (! RdzfoDataManager.CheckDs(r.TaxNo))
            {
              r.AddPropertyError("TaxNo", "Po podatkih v RDZ navedena DŠ ne pripada fizični osebi, pa bi morala.", ErrorType.NonCritical);
            }
            else
            {
              //preverba če je datum rojstva upravičenca < kot 16 let
              int YearOfBirth = RdzfoDataManager.YearOfBirth(r.TaxNo);
              if (YearOfBirth > 0)
              {
                // Age is taken from years only. Someone born in year Y − 16 passes even if their
                // birthday falls after the period end.
                int difYears = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year - YearOfBirth;
                if (difYears < 16)
                {
                  r.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.NonCritical);
                }
              }
              else
              {
                // A year of 0 or less is taken to mean the register has no birth data for this tax
                // number.
                r.AddPropertyError("TaxNo", "V evidenci fizičnih oseb ni podatka o tej davčni številki", ErrorType.NonCritical);
              }
            }
          }

        }

        //EMŠO:  KLUB Problemi SW-9163
        if (r.Emso == null)
        {
          r.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.Critical);
        }
        else
        {
          if (r.Emso.Length < 13)
          {
            r.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.Critical);
          }
          if (!NumberValidator.ValidateEmso(r.Emso))
          {
            r.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.Critical);
          }
        }

        //Veljata lahko samo kriterija s,a,b,c,d,e,f,g,h; i ni na voljo Klub problemi SW-9276:
        if (r.CriterionI == true)
        {
          r.AddPropertyError("CriterionI", "Izbira tega kriterija ni dovoljena", ErrorType.Critical);
        }

        //Mora biti izbrano vsaj eno merilo za brezposelnega delavca Klub problem SW-9277:
        if (!r.CriterionA && !r.CriterionB && !r.CriterionC && !r.CriterionD
          && !r.CriterionE && !r.CriterionF && !r.CriterionG && !r.CriterionH)
        {
          r.AddObjectError("Izbrano mora biti vsaj eno merilo za bresposelnega delavca", ErrorType.Critical);
        }

        //datum sklenitve ne sme biti pred problemsko obdobje , drugače je neformalno pravilen:
        if (r.EmploymentDate == null)
        {
          r.AddPropertyError("EmploymentDate", "Obvezen je vnos datuma sklenitve delovnega razmerja za posameznega delavca, ki mora biti v obdobju obračuna in v obdobju notificirane sheme posameznega problemskega območja.", ErrorType.Critical);
        }
        else
        {

          // The end-of-period check runs even when the settlement is not found in the register.
          if ((DateTime)r.EmploymentDate > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)
          {
            r.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", ErrorType.Critical);
          }
          RRSettlement rrs = RRSettlementLoader.GetRRSettlementByCode(Att.Settlement, Att.Community);
          // The scheme window is checked only when the settlement is found and both of its bounds
          // are set. Otherwise the date passes without this check.
          if (rrs != null)
          {
            if (rrs.PeriodStartZap != null && rrs.PeriodEndZap != null)
            {
              if (r.EmploymentDate < rrs.PeriodStartZap.Value)
              {
                r.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme " + rrs.PeriodStartZap.Value.Day + "." + rrs.PeriodStartZap.Value.Month + "." + rrs.PeriodStartZap.Value.Year, ErrorType.Critical);
              }
              if (r.EmploymentDate > rrs.PeriodEndZap.Value)
              {
                r.AddPropertyError("EmploymentDate", "Datum veljavnosti sheme za to problemsko območje je ob datumu sklenitve delovnega razmerja že potekel.", ErrorType.Critical);
              }
            }
          }


        }

        //ali se ista davčna številka pojavlja v več vrsticah v tabeli

        int count = 0;
        // Every row is compared with every row, including itself, so a count above 1 means a
        // duplicate. Each row in a duplicate group gets its own error. Rows with a null TaxNo are
        // not counted.
        foreach (AttZSRR1.RowData rIn in Att.Table)
        {
          if (r.TaxNo != null && r.TaxNo == rIn.TaxNo)
          {
            count++;
          }
        }
        if (count > 1)
        {
          r.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.Critical);
        }
      }

      // Null totals count as zero in all three comparisons below.
      if (NullToZero(Att.ReliefSum) > NullToZero(Att.SalarySum))
      {
        Att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od vsote bruto plač vseh zaposlenih v tabeli (vsota v stolpcu 7)", ErrorType.Critical);
      }

      // Att01d.E752 is the return's line that the error message calls 15.15.
      if( NullToZero(Att.ReliefSum) != NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E752))
      {
        Att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", ErrorType.Critical);
      }

      // An empty table with a nonzero relief total fails this check, and also fails the
      // salary-total check above, since its salary total is zero.
      if (Att.Table.Count == 0 && NullToZero(Att.ReliefSum) != 0)
      {
        Att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", ErrorType.Critical);
      }
    }
  }
}
