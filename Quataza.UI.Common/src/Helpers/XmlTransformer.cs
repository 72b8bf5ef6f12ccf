/*
 * Applies an XSLT stylesheet loaded from a file to an XmlDocument and returns the result in a new
 * MemoryStream, with an empty argument list. The stream is left positioned after the last byte
 * written, so a reader must rewind it first. Any failure in loading or transforming is rethrown as
 * a general Exception with the original as the inner exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Quataza.UI.Common.Helpers
{
    class XmlTransformer
    {
        public static Stream Transform(XmlDocument xmlDocument, string XSLTTransformFileName)
        {
            try
            {
                XPathNavigator xPathNavigator = xmlDocument.CreateNavigator();
                
                XslTransform  xslTransform = new XslTransform();
                xslTransform.Load(XSLTTransformFileName);
                
                Stream stream = new MemoryStream();
                XsltArgumentList argumentList = new XsltArgumentList();
               
                xslTransform.Transform(xPathNavigator, argumentList, stream);
                
                return stream;

            }
            catch (Exception ex)
            {
                throw new Exception("Napaka med transformacijo xml dokumenta!", ex);
            }
            
        }
    }
}
