using System; using Quataza.Common; using Quataza.Classes.Ddpo.V003; using Quataza.Common.Interfaces; namespace Quataza.Validation.Ddpo.V003 { }
