/*
 * Maps a taxpayer record in the common namespace for XmlSerializer, and carries Caption and Format
 * attributes on many of its properties. The tax identifier is a choice between two element names,
 * selected by ItemElementName. Optional value-type elements follow the Specified convention,
 * except taxpayerType and resident: their Specified getters always return true, so both are always
 * written. Every mapped element has an explicit Order, which fixes the element sequence from 0 to
 * 14.
 */
namespace Quataza.Common {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlSerializer requires Order on every element member once any member uses it, so a new
    /// property here needs an Order value too.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public class taxPayerType
        : BaseClass {
        
        /// <summary>
        /// Holds the text of whichever tax-number element ItemElementName names.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// Its value decides which element name Item is written under; it is not serialized itself.
        /// </summary>
        private ItemChoiceType itemElementNameField;
        
        private bool residentField;

        private taxpayerTypeType taxpayerTypeField;
        
        private bool taxpayerTypeFieldSpecified;
        
        private string nameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string postNumberField;
        
        private string postNameField;
        
        private System.DateTime birthDateField;
        
        private bool birthDateFieldSpecified;
        
        private string maticnaStevilkaField;
        
        private bool invalidskoPodjetjeField;
        
        private bool invalidskoPodjetjeFieldSpecified;
        
        private bool residentFieldSpecified;
        
        private string activityCodeField;
        
        private string activityNameField;
        
        private string countryIDField;
        
        /// <summary>
        /// Defaults resident to true; because residentSpecified always returns true, a new instance
        /// writes resident as true unless it is changed.
        /// </summary>
        public taxPayerType() {
            this.residentField = true;
        }
        
        /// <summary>
        /// XmlChoiceIdentifier ties the two element names to ItemElementName, so ItemChoiceType
        /// needs members named vatNumber and taxNumber. It should be set to the wanted one before
        /// writing, otherwise its default member is used, and on read the serializer sets it from
        /// the element it finds. The positiveInteger DataType applies only under the taxNumber
        /// name.
        /// </summary>
        [Caption("Davčna številka:", 0)]
        [System.Xml.Serialization.XmlElementAttribute("vatNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [Format(FormatTypeEnum.TaxNo)]
        [System.Xml.Serialization.XmlElementAttribute("taxNumber", typeof(string), DataType="positiveInteger", Order=0)]
        [Caption("Davčna številka", 1, Doc=true, ShortDoc=true)]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Caption("Tip zavezanca", 0, Doc=true, ShortDoc=true)]
        public taxpayerTypeType taxpayerType {
            get {
                return this.taxpayerTypeField;
            }
            set {
                this.taxpayerTypeField = value;
            }
        }
        
        /// <summary>
        /// The getter ignores the stored flag, so setting it to false, including by the serializer
        /// on read, does not suppress the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxpayerTypeSpecified {
            get {
                return true;
            }
            set {
                this.taxpayerTypeFieldSpecified = value;
            }
        }
        
        [Caption("Zavezanec za davek:", 0)]
        [Caption("Naziv zavezanca", 1, Doc=true, ShortDoc=true)]
        [Caption("Ime in priimek zavezanca", 2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [Caption("Sedež oziroma kraj poslovanja", 1)]
        [Caption("Podatki o prebivališču:", 2)]
        [Caption("Naselje, ulica, hišna številka, pošta:", 3)]
        [Caption("Sedež obrata oziroma poslovanja", 4)]
        [Caption("Sedež oziroma kraj poslovanja:", 0)]
        [Caption("Naslov", 5, Doc=true, ShortDoc=true)]
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [Caption("št:", 0)]
        [Caption("Poštna št.", 1, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string postNumber {
            get {
                return this.postNumberField;
            }
            set {
                this.postNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [Caption("Pošta:", 0)]
        [Caption("Pošta", 1, Doc=true, ShortDoc=true)]
        public string postName {
            get {
                return this.postNameField;
            }
            set {
                this.postNameField = value;
            }
        }

        /// <summary>
        /// DataType date writes only the date part, dropping any time of day; the element is
        /// written only when birthDateSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }

        /// <summary>
        /// Set this to true along with birthDate, because a value without the flag is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified {
            get {
                return this.birthDateFieldSpecified;
            }
            set {
                this.birthDateFieldSpecified = value;
            }
        }
        
        [Caption("Matična številka:", 0)]
        [Caption("Matična številka", 1)]
        [Caption("Matična številka obrata:", 2, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.String, MaxChars=7, MinChars=7)]
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string maticnaStevilka {
            get {
                return this.maticnaStevilkaField;
            }
            set {
                this.maticnaStevilkaField = value;
            }
        }
        
        /// <summary>
        /// Written only when invalidskoPodjetjeSpecified is true, so in the XML, false and absent
        /// differ only through that flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool invalidskoPodjetje {
            get {
                return this.invalidskoPodjetjeField;
            }
            set {
                this.invalidskoPodjetjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invalidskoPodjetjeSpecified {
            get {
                return this.invalidskoPodjetjeFieldSpecified;
            }
            set {
                this.invalidskoPodjetjeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Its Specified getter always returns true, so if the element is missing on read, the
        /// constructor's true remains and is written back.
        /// </summary>
        [Caption("Zavezanec je rezident Republike Slovenije:", 3)]
        [Caption("Vrsta dejavnosti:", 4)]
        [Caption("Davčni obračun zavezanca rezidenta:", 0)]
        [Caption("Dav. obr. rezidenta", 1, ShortDoc=true)]
        [Caption("Davčni obračun zavezanca rezidenta", 2, Doc=true)]
        [Caption("da,", 6)]
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [Caption("Država rezidentstva:", 5)]
        [Caption("ne.", 7)]
        public bool resident {
            get {
                return this.residentField;
            }
            set {
                this.residentField = value;
            }
        }

        /// <summary>
        /// Ignores the stored flag, as taxpayerTypeSpecified does.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool residentSpecified {
            get {
                return true;
            }
            set {
                this.residentFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The string elements from here on have no Specified partner; each is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [Caption("Šifra dejavnosti", 0, Doc=true, ShortDoc=true)]
        public string activityCode {
            get {
                return this.activityCodeField;
            }
            set {
                this.activityCodeField = value;
            }
        }
        
        [Caption("Dejavnost", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string activityName {
            get {
                return this.activityNameField;
            }
            set {
                this.activityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        [Caption("Šifra države", 0, Doc=true, ShortDoc=true)]
        public string countryID {
            get {
                return this.countryIDField;
            }
            set {
                this.countryIDField = value;
            }
        }
    }
}
