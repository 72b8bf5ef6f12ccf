using System; using Quataza.Common; using Quataza.Classes.Ddpo.V003; using Quataza.Common.Interfaces; using Quataza.Validation.Ddpo.V003.Att07a; namespace Quataza.Validation.Ddpo.V003.Att07a { }
