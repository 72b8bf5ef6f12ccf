using Quataza.Classes.Ddpo.V003; using System; using Quataza.Common; using Quataza.Common.Helpers; namespace Quataza.Validation.Ddpo.V003 { }
