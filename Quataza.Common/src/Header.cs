/*
 * Header element in the EDP-Common namespace carrying the taxpayer, a responseTo value and a
 * domain, written in that fixed order by the Order attributes.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Quataza.Common
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd", IsNullable = false)]
    public class Header : BaseClass
    {

        /// <summary>
        /// Starts as an empty instance, so the getter returns a non-null taxpayer until a null is
        /// assigned.
        /// </summary>
        private taxPayerType taxpayerField = new taxPayerType();
        private string responseToField;
        private string domainField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public taxPayerType taxpayer
        {
            get
            {
                return this.taxpayerField;
            }
            set
            {
                // The field is replaced and OnPropertyChanged raised only when OnPropertyChanging
                // returns true; responseTo and domain set their fields with no notification.
                if (this.OnPropertyChanging("taxpayer", this.taxpayerField, value))
                {
                    this.taxpayerField = value;
                    this.OnPropertyChanged("taxpayer");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string responseTo
        {
            get
            {
                return this.responseToField;
            }
            set
            {
                this.responseToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string domain
        {
            get
            {
                return this.domainField;
            }
            set
            {
                this.domainField = value;
            }
        }
    }
}
