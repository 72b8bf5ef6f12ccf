/*
 * Serializes a tax filing as an XML root element: Header and Signatures share the common-schema
 * namespace, Body is written as "body", and only Body replacements go through the change hooks
 * inherited from BaseClass.
 */
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V005
{
    [XmlRoot(IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class Envelope : BaseClass, IEnvelope
    {
        #region PrivateMembers

        /// <summary>
        /// Each part starts as a new instance, so a freshly constructed envelope already serializes
        /// all three elements.
        /// </summary>
        private Header _headerField = new Header();

        private Signatures signaturesField = new Signatures();

        private Body _body = new Body();

        #endregion

        #region PublicProperties

        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Header Header
        {
            get => _headerField;
            set => _headerField = value;
        }

        [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public Signatures Signatures
        {
            get => signaturesField;
            set => signaturesField = value;
        }

        [XmlElement("body", IsNullable = false)]
        public Body Body
        {
            get => _body;
            set
            {
                // If OnPropertyChanging returns false, the old body is kept and no change event is
                // raised.
                if (OnPropertyChanging("Body", _body, value))
                {
                    _body = value;
                    OnPropertyChanged("Body");
                }
            }
        }

        #endregion

    }
}
