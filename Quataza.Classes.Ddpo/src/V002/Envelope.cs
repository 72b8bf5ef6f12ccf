/*
 * Defines the XML root envelope that holds a header, signatures and a body for XmlSerializer; only
 * the body setter goes through change notification.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddpo.V002
{
  [XmlRoot(IsNullable = false)]
  [XmlType(AnonymousType = true)]
  public class Envelope : BaseClass, IEnvelope
  {
    /// <summary>
    /// Each part starts as a new instance, so a freshly built envelope has no null parts.
    /// </summary>
    private Header headerField = new Header();
    private Signatures signaturesField = new Signatures();
    private Body _body = new Body();

    [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public Header Header
    {
      get { return headerField; }
      set { headerField = value; }
    }
    [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public Signatures Signatures
    {
      get { return signaturesField; }
      set { signaturesField = value; }
    }
    [XmlElement("body", IsNullable=false)]
    public Body Body
    {
      get { return _body; }
      set
      {
        // The value is stored and the change reported only when OnPropertyChanging returns true.
        if (OnPropertyChanging(nameof(Body), _body, value))
        {
          _body = value;
          OnPropertyChanged(nameof(Body));
        }
      }
    }
  }
}
