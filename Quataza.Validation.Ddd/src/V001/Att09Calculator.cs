/*
 * Totals the first part of attachment 9 from eight entry fields and the second part from two. It
 * also derives CheckSum1 as a fixed fraction of E130 from the main return, which the validator
 * uses as a cap.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V001
{
    internal class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var att09 = root.Envelope.Body.DDD_DDD.Att09;
            var ddd = root.Envelope.Body.DDD_DDD;

            att09.Sum1 = NullToZero(att09.E10) + NullToZero(att09.E20) + NullToZero(att09.E30) + NullToZero(att09.E40) + NullToZero(att09.E50) + NullToZero(att09.E60) + NullToZero(att09.E70) + NullToZero(att09.E80);
            att09.Sum2 = NullToZero(att09.E90) + NullToZero(att09.E100);
            // e.g. E130 of 1,000,000 gives CheckSum1 3000; a null E130 gives 0.
            att09.CheckSum1 = NullToZero(ddd.E130) * 0.003M;
        }
    }
}
