using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Obrazec 04.802 - Definicija strukture XML obrazca Obračun davka od dohodkov pravnih oseb (obrazec DDPO), verzije 8  
    /// </summary>  
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        ///     Vrsta oddanega obračuna
        /// </summary>
        [Caption("Vrsta oddanega obračuna", 0, Doc = true), XmlType(AnonymousType = true)]
        public class VrstaOdhodkovData : BaseClass
        {
 
            /// <summary>
            /// VrstaOdhodkov starts at the enum's default value, the one backed by zero.
            /// </summary>
            private VrstaOdhodkovEnum _vrstaOdhodkov;
            private bool _isNormNextYear;
            private bool _isNotNormNextYear;

            /// <summary>
            ///     Načini ugotavljanja davčne osnove: Pri ugotavljanju davčne osnove upoštevam dejanske odhodke.
            /// </summary>
            [XmlElement(Order = 0), Caption("Način ugotavljanja davčne osnove v obdobju, za katerega zavezanec predlaga obračun:", 0, Doc = true, ShortDoc = true)]
            public VrstaOdhodkovEnum VrstaOdhodkov
            {
                get
                {
                    return _vrstaOdhodkov;
                }
    
                set
                {
                    if (OnPropertyChanging("VrstaOdhodkov", _vrstaOdhodkov, value))
                    {
                        _vrstaOdhodkov = value;
                        OnPropertyChanged("VrstaOdhodkov");
                    }
                }
            }
    
            /// <summary>
            ///     Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: Prosim, da mi ugotavljanje davčne osnove v skladu z 71a. členom ZDDPO-2 v naslednjem davčnem obdobju dovolite. Naslednje davčno obdobje je daljše od enega leta. Ugotavljanje davčne osnove z upoštevanjem normiranih odhodkov sem dolžan uporabljati najmanj tri leta.
            /// </summary>
            [XmlElement(Order=1), Caption("Priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: ", 0, Doc = true, ShortDoc = true)]
            public bool IsNormNextYear
            {
                // IsNormNextYear and IsNotNormNextYear are independent flags; nothing here stops
                // both being true at once.
                get
                {
                    return _isNormNextYear;
                }
    
                set
                {
                    if (OnPropertyChanging("IsNormNextYear", _isNormNextYear, value))
                    {
                        _isNormNextYear = value;
                        OnPropertyChanged("IsNormNextYear");
                    }
                }
            }
    
            /// <summary>
            ///     Obvestilo o prenehanju ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju: Prenehanje ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov.
            /// </summary>
            [XmlElement(Order=2), Caption("Obvestilo o prenehanju ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju:", 0, Doc = true, ShortDoc = true)]
            public bool IsNotNormNextYear
            {
                get
                {
                    return _isNotNormNextYear;
                }
    
                set
                {
                    if (OnPropertyChanging("IsNotNormNextYear", _isNotNormNextYear, value))
                    {
                        _isNotNormNextYear = value;
                        OnPropertyChanged("IsNotNormNextYear");
                    }
                }
            }
        }
 
    }
 
}
