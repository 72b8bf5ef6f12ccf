/*
 * Maps a tax form envelope to XML, with Header and Signatures in a shared common-schema namespace
 * and the form under a "body" element. Only Body reports changes, through the base class hooks.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
  /// <remarks/>
  [XmlType(AnonymousType = true)]
  [XmlRoot(IsNullable = false)]
  public class Envelope: BaseClass, Quataza.Common.Interfaces.IEnvelope
  {
    /// <remarks/>
    [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public Header Header
    {
      get
      {
        return _headerField;
      }
      set
      {
        _headerField = value;
      }
    }

    /// <remarks/>
    [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
    public Signatures Signatures
    {
      get
      {
        return signaturesField;
      }
      set
      {
        signaturesField = value;
      }
    }

    /// <remarks/>
    [XmlElement("body", IsNullable = false)]
    public Quataza.Classes.Ddd.V008.Body Body
    {
      get
      {
        return this._body;
      }
      set
      {
        // The body is stored and OnPropertyChanged raised only when OnPropertyChanging, given the
        // old and new body, returns true.
        if (this.OnPropertyChanging("Body", this._body, value))
        {
          this._body = value;
          this.OnPropertyChanged("Body");
        }
      }
    }

    /// <summary>
    /// Each part starts as a new instance, so a fresh envelope returns no null part until one is
    /// assigned.
    /// </summary>
    private Header _headerField = new Header();

    private Signatures signaturesField = new Signatures();

    private Quataza.Classes.Ddd.V008.Body _body = new Quataza.Classes.Ddd.V008.Body();
  }
}
