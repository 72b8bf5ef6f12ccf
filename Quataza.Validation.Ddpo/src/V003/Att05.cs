using Quataza.Common; using Quataza.Classes.Ddpo.V003; using Quataza.Common.Interfaces; using System;
namespace Quataza.Validation.Ddpo.V003 { }
