/*
 * Holds the backing fields for the partial DOD_DDPO form, and each nested section and attachment
 * object is created by a field initialiser, so it exists as soon as a DOD_DDPO is constructed. The
 * Att13 to AttZDavP4 properties return these fields directly, so they read as non-null until a
 * caller assigns null.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Obrazec 04.802 - Definicija strukture XML obrazca Obračun davka od dohodkov pravnih oseb (obrazec DDPO), verzije 8  
    /// </summary>  
    public partial class DOD_DDPO : MainDocumentBaseClass
    {

        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();

        private VrstaOdhodkovData _ugotavljanjeNorm = new VrstaOdhodkovData();

        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();

        /// <summary>
        /// Nullable decimal that starts at 25 rather than null; _e1040Per below gets the same
        /// starting value.
        /// </summary>
        private decimal? _e950Per = 25;

        private decimal? _e1040Per = 25;

        /// <summary>
        /// The attachment properties read and write these fields with plain assignment, without the
        /// OnPropertyChanging/OnPropertyChanged pair that the Enclosed flags use, so replacing an
        /// attachment object raises no change event.
        /// </summary>
        private Att03a _att03a = new Att03a();
        private Att04 _att04 = new Att04();
        private Att05 _att05 = new Att05();
        private Att06a _att06a = new Att06a();
        private Att07a _att07a = new Att07a();
        private Att07a1 _att07a1 = new Att07a1();
        private Att07b _att07b = new Att07b();
        private Att08 _att08 = new Att08();
        private Att09 _att09 = new Att09();
        private Att10 _att10 = new Att10();
        private Att11 _att11 = new Att11();
        private Att12 _att12 = new Att12();
        private Att13 _att13 = new Att13();
        private Att14 _att14 = new Att14();
        private Att15 _att15 = new Att15();
        private Att16 _att16 = new Att16();
        private Att17 _att17 = new Att17();
        private Att18 _att18 = new Att18();
        private Att19 _att19 = new Att19();
        private Att20 _att20 = new Att20();
        private AttPomur1 _attPomur1 = new AttPomur1();
        private AttPomur2 _attPomur2 = new AttPomur2();
        private AttZSRR1 _attZSRR1 = new AttZSRR1();
        private AttZSRR2 _attZSRR2 = new AttZSRR2();
        private AttZDavP4 _attZDavP4 = new AttZDavP4();
 
    }
 
}
