using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
   /// <summary>
   /// Anonymous type, so the serializer emits no separate type name for Body.
   /// </summary>
   [XmlType(AnonymousType = true)]
   public class Body : BaseClass
   {
      /// <summary>
      /// Without an XmlElement attribute this property serializes under its own name, so renaming
      /// it changes the XML.
      /// </summary>
      public DOD_DDPO DOD_DDPO
      {
         get
         {
            return this.ddpoFrmV007;
         }
         set
         {
            this.ddpoFrmV007 = value;
         }
      }

      /// <summary>
      /// The bodyContent property gets/sets the value of the bodyContent element.
      /// </summary>
      /// <returns>
      /// returns an object value
      /// </returns>
      [XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
      public object bodyContent
      {
         get
         {
            return this.bodyContentField;
         }
         set
         {
            this.bodyContentField = value;
         }
      }

      /// <summary>
      /// Starts as a plain object rather than null, so the element is present even before content
      /// is assigned.
      /// </summary>
      private object bodyContentField = new object();
      private DOD_DDPO ddpoFrmV007 = new DOD_DDPO();
   }
}
