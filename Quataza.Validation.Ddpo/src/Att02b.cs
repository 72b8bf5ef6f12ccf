using Quataza.Common; using System; using Quataza.Classes.Ddpo.V003; namespace Quataza.Validation.Ddpo.V003 { }
