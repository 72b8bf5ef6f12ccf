using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
  class Att20Validator: Quataza.Validations.Common.Validator
  {
    public override void ValidateInternal()
    {
      // The cast requires the validator's root to be a V008 root; any other root type throws
      // InvalidCastException.
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;
      Att20 Att = Root.Envelope.Body.DOD_DDPO.Att20;
      DOD_DDPO dod_ddpo = Root.Envelope.Body.DOD_DDPO;

      if (Att.YearNorm == null)
      {
        Att.AddPropertyError("YearNorm", "Leto mora biti vpisano", Quataza.Common.ErrorType.Critical);
      }
      else
      {
        // PeriodEnd.Value throws if the period end is missing; the expected year is the one
        // after the period end year, e.g. a period ending in 2013 requires 2014.
        if (Att.YearNorm != dod_ddpo.PeriodEnd.Value.AddYears(1).Year)
        {
          Att.AddPropertyError("YearNorm", "Vpisano mora biti leto, ki sledi letu obračuna", Quataza.Common.ErrorType.Critical);
        }
      }

      if (Att.Statement2_year == null)
      {
        Att.AddPropertyError("Statement2_year", "Leto mora biti vpisano", Quataza.Common.ErrorType.Critical);
      }
      else
      {
        // Statement2_year must equal the period end year itself, e.g. 2013 for a period ending in
        // 2013.
        if (Att.Statement2_year != dod_ddpo.PeriodEnd.Value.Year)
        {
          Att.AddPropertyError("Statement2_year", "Vpisano mora biti leto, ki je enako letu obračuna", Quataza.Common.ErrorType.Critical);
        }
      }

      if (Att.Is_I == false)
      {
        Att.AddPropertyError("Is_I", "Izjava I mora biti obvezno označena", Quataza.Common.ErrorType.Critical);
      }

      if (Att.Is_II_1 == false)
      {
        Att.AddPropertyError("Is_II_1", "Izjava II.1 mora biti obvezno označena", Quataza.Common.ErrorType.Critical);
      }

      // Revenue up to and including 50000 requires II.2.a alone. Both marked, or only II.2.b, puts
      // the error on II.2.b, while neither marked puts it on II.2.a. If E10 is nullable, a null
      // E10 also lands here, because the lifted comparison is false.
      if (!(dod_ddpo.E10 > 50000))
      {
        if (Att.Is_II_2_a && Att.Is_II_2_b)
        {
          Att.AddPropertyError("Is_II_2_b", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a, II.2.b pa ne", Quataza.Common.ErrorType.Critical);
        }
        if (!Att.Is_II_2_a && Att.Is_II_2_b)
        {
          Att.AddPropertyError("Is_II_2_b", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a, II.2.b pa ne", Quataza.Common.ErrorType.Critical);
        }
        if (!Att.Is_II_2_a && !Att.Is_II_2_b)
        {
          Att.AddPropertyError("Is_II_2_a", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a", Quataza.Common.ErrorType.Critical);
        }
      }

      // Above 50000 and up to 100000, II.2.b alone is required, e.g. E10 of 75000 with only II.2.a
      // marked errs on II.2.a. Above 100000 no II.2 rule is applied.
      if (dod_ddpo.E10 > 50000)
      {
        if (!(dod_ddpo.E10 > 100000))
        {
          if (Att.Is_II_2_a && Att.Is_II_2_b)
          {
            Att.AddPropertyError("Is_II_2_a", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b, II.2.a pa ne", Quataza.Common.ErrorType.Critical);
          }
          if (Att.Is_II_2_a && !Att.Is_II_2_b)
          {
            Att.AddPropertyError("Is_II_2_a", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b, II.2.a pa ne", Quataza.Common.ErrorType.Critical);
          }
          if (!Att.Is_II_2_a && !Att.Is_II_2_b)
          {
            Att.AddPropertyError("Is_II_2_b", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b", Quataza.Common.ErrorType.Critical);
          }
        }
      
      }

      // Counts the marked III statements; both zero and more than one are errors.
      int TotalCount = 0;

      if (Att.Is_III_1)
      {
        TotalCount = TotalCount + 1;
      }

      if (Att.Is_III_2_a)
      {
        TotalCount = TotalCount + 1;
      }

      if (Att.Is_III_2_b)
      {
        TotalCount = TotalCount + 1;
      }

      if (TotalCount == 0)
      {
        Att.AddPropertyError("Is_III_1", "Obvezno mora biti označena ena od izjav III.1, III.2.a ali III.2.b", Quataza.Common.ErrorType.Critical);
      }

      // With III.1 marked, each extra III.2 statement gets its own error. Otherwise a count above
      // one means both III.2.a and III.2.b are marked, which is reported once on III.2.b.
      if (TotalCount > 1)
      {
        if (Att.Is_III_1)
        {
          if (Att.Is_III_2_a)
          {
            Att.AddPropertyError("Is_III_2_a", "Če je označena izjava III_1, ne smeta biti označeni izjavi III.2.a in/ali III.2.b", Quataza.Common.ErrorType.Critical);
          }

          if (Att.Is_III_2_b)
          {
            Att.AddPropertyError("Is_III_2_b", "Če je označena izjava III_1, ne smeta biti označeni izjavi III.2.a in/ali III.2.b", Quataza.Common.ErrorType.Critical);
          }
        }
        else
        {
          Att.AddPropertyError("Is_III_2_b", "Označena je lahko le ena od izjav III.2.a in III.2.b", Quataza.Common.ErrorType.Critical);
        }
      }
    }
  }
}
