namespace Quataza.Classes.Ddpo.V006 {
    using System.Xml.Serialization;
    

}
