/*
 * Reads and writes a project document as an XML file. LoadDocument checks that the file exists,
 * parses it and requires the root element to carry the document node name. It then lets Documento
 * fill itself from that root and stamps the header with the running application's versions.
 * SaveDocument builds a new XmlDocument with a UTF-8 declaration and that same root, lets
 * Documento write its content beneath it, and then writes the tree to disk. Every failure reaches
 * the caller as a plain Exception whose message comes from the localized error resources.
 */
using static Applicazione.Global.Core;
using System;
using System.IO;
using System.Xml;

namespace Applicazione.DAL
{
    public class DocStream
    {
        // This method is used to read the entire XML document.
        public Documento LoadDocument(string filePath, decimal xmlVersion)
        {
            if (!File.Exists(filePath))
                throw new Exception(string.Format(Language.ResErrorMessages.FileInesistente, filePath));

            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                xmlDoc.Load(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Language.ResErrorMessages.NelCaricamentoFile, ex.Message));
            }

            XmlNode xmlMainNode = xmlDoc.DocumentElement;

            if (xmlMainNode == null)
                throw new Exception(Language.ResErrorMessages.DocNonValidoNodoPrincipaleAssente);

            // Only the root element's name is checked here; everything below it is left to
            // Documento.Load.
            if (xmlMainNode.Name != Global.Core.XMLConstants.DocumentoNode)
                throw new Exception(string.Format(Language.ResErrorMessages.DocNonValidoNodoAssente, Global.Core.XMLConstants.DocumentoNode));


            try
            {
                Documento doc = new Documento();
                doc.Load(xmlMainNode, xmlVersion);
                // After loading, the header's versions are replaced with those of the running
                // application, so a later save records this build rather than the values read from
                // the file.
                doc.Intestazione.SoftwareVersion = ApplicationInfo.ApplicationFullVersion;
                doc.Intestazione.FileVersion = ApplicationInfo.FileVersion;

                return doc;
            }
            catch (Exception ex)
            {
                // Any error from Documento.Load reaches the caller as a new plain Exception
                // carrying only the original message text.
                throw new Exception(ex.Message);
            }
        }

        public void SaveDocument(string filePath, Documento documento)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                xmlDoc.AppendChild(xmldecl);

                XmlNode xmlMainNode = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.DocumentoNode, "");
                xmlDoc.AppendChild(xmlMainNode);

                // The whole tree is built in memory first, so an exception inside documento.Save
                // happens before the stream opens and leaves any existing file untouched.
                documento.Save(xmlMainNode);

                // FileMode.Create truncates an existing file at this path or creates a new one.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    xmlDoc.Save(fs);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Language.ResErrorMessages.NelSalvataggioFileXml, ex.Message));
            }

        }
    }
}
