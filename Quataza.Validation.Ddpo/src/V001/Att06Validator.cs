/*
 * Validates the Att06 attachment of the DOD_DDPO form held under Root.Envelope.Body, recording
 * each finding on the affected row or attachment through AddPropertyError. It first flags fields
 * that must stay empty in given rows, then compares the attachment's E80Sum total with E830 on the
 * main form. It then passes the seven rows, ordered N6 down to N, to
 * NPeriodValidationHelper.ValidatePeriods before checking each row itself. Most findings carry
 * WarningForBackEndAndErrorForOther as their severity. The row loop depends on the N6-to-N order,
 * since each row is compared with the one before it.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V001;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V001
{
    class Att06Validator : Validator
    {
        const string _mustBeNull = "Polje mora biti prazno.";

        DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var svojInvSkEdi = root.Envelope.Body.DOD_DDPO.Att06;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // E10 must be empty in rows N1 to N6, so only row N may carry it; each offending row
            // gets its own finding under the property name E10.
            if (svojInvSkEdi.N6.E10 != null) svojInvSkEdi.N6.AddPropertyError("E10", _mustBeNull);
            if (svojInvSkEdi.N5.E10 != null) svojInvSkEdi.N5.AddPropertyError("E10", _mustBeNull);
            if (svojInvSkEdi.N4.E10 != null) svojInvSkEdi.N4.AddPropertyError("E10", _mustBeNull);
            if (svojInvSkEdi.N3.E10 != null) svojInvSkEdi.N3.AddPropertyError("E10", _mustBeNull);
            if (svojInvSkEdi.N2.E10 != null) svojInvSkEdi.N2.AddPropertyError("E10", _mustBeNull);
            if (svojInvSkEdi.N1.E10 != null) svojInvSkEdi.N1.AddPropertyError("E10", _mustBeNull);

            // E30 must be empty only in N6, N5 and N4; rows N3 to N1 and N may hold it.
            if (svojInvSkEdi.N6.E30 != null) svojInvSkEdi.N6.AddPropertyError("E30", _mustBeNull);
            if (svojInvSkEdi.N5.E30 != null) svojInvSkEdi.N5.AddPropertyError("E30", _mustBeNull);
            if (svojInvSkEdi.N4.E30 != null) svojInvSkEdi.N4.AddPropertyError("E30", _mustBeNull);

            // Row N must leave E20, E30 and E40 empty.
            if (svojInvSkEdi.N.E20 != null) svojInvSkEdi.N.AddPropertyError("E20", _mustBeNull);
            if (svojInvSkEdi.N.E30 != null) svojInvSkEdi.N.AddPropertyError("E30", _mustBeNull);
            if (svojInvSkEdi.N.E40 != null) svojInvSkEdi.N.AddPropertyError("E40", _mustBeNull);

            // Vsota koriščenja mora biti enaka polju 15.3 na osnovnem obrazcu.
            if (NullToZero(svojInvSkEdi.E80Sum) != NullToZero(ddpo.E830))
                ddpo.Att06.AddPropertyError("E80Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.3 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

            // Posamezna vrstica
            var periodData = new INPeriodRow[] 
        {   
            
            svojInvSkEdi.N6,
            svojInvSkEdi.N5,
            svojInvSkEdi.N4,
            svojInvSkEdi.N3,
            svojInvSkEdi.N2,
            svojInvSkEdi.N1,
            svojInvSkEdi.N            
        };

            // The shared helper receives the rows, the severity, the attachment, the numbers 72
            // and 2005, and the form's PeriodEnd; its checks run before the per-row checks below.
            NPeriodValidationHelper.ValidatePeriods((INPeriodRow[])periodData,
                WarningForBackEndAndErrorForOther, svojInvSkEdi, 72, 2005, ddpo.PeriodEnd);


            // Index 0 is N6, so the comparison with the previous row starts at N5.
            for (int i = 0; i < periodData.Length; i++)            
                {
                    var current = (Att06.PeriodAtt06Data)periodData[i];
                    if (i > 0) //ni za prvo vrstico
                    {
                        // Both values go through NullToZero, so an empty E90 in the previous row
                        // never blocks E80 here; previous E90 = 10 with current E80 = 5 gives a
                        // finding, while previous E90 = 0 does not.
                        var previous = (Att06.PeriodAtt06Data)periodData[i - 1];
                        // ce je v prejšnji vrstici ostanek različen od nič potem v naslednji vrstici ni črpanja.
                        if (NullToZero(previous.E90) > 0 && NullToZero(current.E80) > 0)
                            current.AddPropertyError("E80", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", WarningForBackEndAndErrorForOther);
                    }

                    // If any of PeriodEnd, E10 to E60 or E80 is filled, PeriodStart is required; a
                    // row with all of them empty passes. E70 and E90 are not part of this test.
                    if (current.PeriodEnd == null && current.E10 == null
                        && current.E20 == null && current.E30 == null
                        && current.E40 == null && current.E50 == null
                        && current.E60 == null && current.E80 == null)
                    {}
                    else
                    if (current.PeriodStart == null)
                        current.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

                        // This check runs independently of the one above and mirrors it: if any of
                        // PeriodStart, E10 to E60 or E80 is filled, PeriodEnd is required, so a
                        // row with only a start date gets a missing-end finding.
                        if (current.PeriodStart == null && current.E10 == null 
                        && current.E20 == null && current.E30 == null 
                        && current.E40 == null && current.E50 == null 
                        && current.E60 == null && current.E80 == null)
                    {}
                        else
                        if (current.PeriodEnd == null)
                        current.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    
                    // Empty values count as zero, so E80 = 5 with E70 empty gives a finding.
                    if (NullToZero(current.E80) > NullToZero(current.E70))
                        current.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);

                    // Posamezni podatek v koloni ne sme biti negativen - (10,20,30,60,70,80,90)
                    if (current.E10 < 0 && current.E10 != null)
                        current.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    // A null value compares as false against zero, so empty fields never raise a
                    // negative-value finding.
                    if (current.E20 < 0 && current.E20 != null)
                        current.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (current.E30 < 0 && current.E30 != null)
                        current.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (current.E60 < 0 && current.E60 != null)
                        current.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (current.E70 < 0 && current.E70 != null)
                        current.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (current.E80 < 0 && current.E80 != null)
                        current.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (current.E90 < 0 && current.E90 != null)
                        current.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
        }
    }
}
