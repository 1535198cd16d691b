/*
 * Appends an attached file to an e-invoice XML document as an extra referenced document and saves
 * the result to a new file. InitEmbedder stores the XML path and the attachment path in shared
 * static state and reports whether the attachment's extension is accepted; Embed reads both paths,
 * so InitEmbedder has to run first. Embed parses the XML, wraps the attachment in a FileToEmbed
 * that holds its Base64 content and MIME type, and hands both to EditXml. EditXml picks an element
 * set by the namespace prefixes declared on the root: a cbc prefix leads to an
 * AdditionalDocumentReference, a ram prefix to an AdditionalReferencedDocument. In both cases the
 * new reference gets an ID that no existing reference uses and is placed after the existing
 * references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace XRechnungEmbedder
{
    /// <summary>
    /// Keeps its paths in static fields, so every caller shares one configuration, and a second
    /// InitEmbedder call replaces the paths an earlier caller set.
    /// </summary>
    static class Embedder
    {
        private static string xmlPath;
        private static string filePath;

        public static string FilePath { get => filePath; set => filePath = value; }
        public static string XmlPath { get => xmlPath; set => xmlPath = value; }

        /// <summary>
        /// Setzt xmlPath und filePath.<br/> Prüft, ob die Übergabe ein embedable File ist
        /// </summary>
        public static bool InitEmbedder(string xmlPath, string filePath)
        {
            // The paths are stored before the extension check, so they stay set even when false is
            // returned.
            XmlPath = xmlPath;
            FilePath = filePath;

            // The extension is lowercased before the lookup, so report.PDF passes, while .jpeg or
            // a file without an extension fails; each listed extension has a MIME mapping in
            // FileToEmbed.
            List<string> supportedFileTypes = new List<string> { ".pdf", ".xml", ".xlsx", ".xlsm", ".csv", ".png", ".jpg", ".odt", ".ods", ".docx", ".txt" };
            return supportedFileTypes.Contains(Path.GetExtension(filePath).ToLower());
        }

        /// <summary>
        /// Wenn Lizenz nicht gültig - PDF mit Wasserzeichen erstellen
        /// </summary>
        public static void Embed(string outPath, bool licenseIsValid)
        {
            // The XML is parsed before the attachment is read, so a missing or malformed XML file
            // fails before any attachment bytes are loaded.
            XDocument xDocument = ReadXml();
            FileToEmbed fileToEmbed;

            if (licenseIsValid)
            {
                fileToEmbed = new FileToEmbed(FilePath);
            }
            else
            {
                // PdfEditor supplies the content bytes, while FilePath is still passed so that the
                // embedded name stays the original file name; this constructor always sets the
                // MIME type to PDF.
                fileToEmbed = new FileToEmbed(PdfEditor.AddWaterMark(FilePath), FilePath);
            }

            EditXml(xDocument, fileToEmbed);

            // Save writes the whole modified document to outPath and replaces any file already
            // there.
            xDocument.Save(outPath);
        }

        /// <summary>
        /// Fügt ein AdditionalDocumentReference mit im DokumentenInhalt ein.
        /// </summary>
        private static void EditXml(XDocument document, FileToEmbed fileToEmbed)
        {
            // Moving to the first element puts the navigator on the root, so the namespace map
            // holds the prefixes in scope there. Detection goes by prefix, so a document that
            // binds these namespaces to other prefixes ends in the exception below.
            XPathNavigator navigator = document.CreateNavigator();
            navigator.MoveToFollowing(XPathNodeType.Element);
            var namespaces = navigator.GetNamespacesInScope(XmlNamespaceScope.All);

            if (namespaces.ContainsKey("cbc"))
            {
                XNamespace cbc = namespaces["cbc"];
                // The indexer throws KeyNotFoundException if the root declares cbc but not cac.
                XNamespace cac = namespaces["cac"];
                // First() throws if the document has no element of this name. The references stand
                // side by side in the first one's parent, so its references are checked for
                // duplicates and used as insertion points.
                XElement referenceParent = document.Descendants(cac + "AdditionalDocumentReference").First().Parent;

                string name = fileToEmbed.Name;
                int counter = 0;
                bool ready = false;

                // Repeats until name matches no ID inside the existing references. On each clash a
                // new candidate is built from the original name plus the counter. For invoice.pdf
                // with IDs invoice.pdf and invoice1.pdf present, pass 1 yields invoice1.pdf, pass
                // 2 yields invoice2.pdf, and pass 3 finds that name free. Only the ID changes; the
                // filename attribute keeps the original name.
                while (ready == false)
                {
                    counter++;

                    if (referenceParent.Elements(cac + "AdditionalDocumentReference").Count() != 0)
                    {
                        // Descendants matches any cbc:ID nested anywhere inside a reference, not
                        // only its direct ID child.
                        if (referenceParent.Elements(cac + "AdditionalDocumentReference").Descendants(cbc + "ID").Where(x => x.Value == name).Count() > 0)
                        {
                            name = Path.GetFileNameWithoutExtension(fileToEmbed.Name) + counter.ToString() + Path.GetExtension(fileToEmbed.Name);
                        }
                        else
                        {
                            ready = true;
                        }
                    }
                    else
                    {
                        ready = true;
                    }
                }


                // Builds the new reference. The payload is the Base64 text of the embedded binary
                // object in the Attachment, and mimeCode is null for an extension the mapping does
                // not know.
                XElement newReference = new XElement(cac + "AdditionalDocumentReference",
                    new XElement(cbc + "ID", name),
                    new XElement(cbc + "DocumentType", "Zusätzliches Dokument"),
                    new XElement(cac + "Attachment",
                        new XElement(cbc + "EmbeddedDocumentBinaryObject",
                            new XAttribute("filename", fileToEmbed.Name),
                            new XAttribute("mimeCode", fileToEmbed.MimeCode),
                            fileToEmbed.Base64String))
                    );

                XElement insertAfter;
                // Picks the element to insert after, in priority order: behind the last existing
                // reference, otherwise behind the last of the listed child elements. This
                // keeps the new node after its siblings in schema order.
                if (referenceParent.Elements(cac + "AdditionalDocumentReference").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cac + "AdditionalDocumentReference").Last();
                }
                else if (referenceParent.Elements(cbc + "DocumentTypeCode").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "DocumentTypeCode").Last();
                }
                else if (referenceParent.Elements(cbc + "IssueDate").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "IssueDate").Last();
                }
                else if (referenceParent.Elements(cbc + "IssueTime").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "IssueTime").Last();
                }
                else if (referenceParent.Elements(cbc + "DocumentDescription").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "DocumentDescription").Last();
                }
                else if (referenceParent.Elements(cbc + "Attachment").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "Attachment").Last();
                }
                else if (referenceParent.Elements(cbc + "ValidityPeriod").Count() != 0)
                {
                    insertAfter = referenceParent.Elements(cbc + "ValidityPeriod").Last();
                }
                else
                {
                    insertAfter = referenceParent.Elements(cbc + "IssuerParty").Last();
                }

                // AddAfterSelf makes the new reference the next sibling of the chosen element,
                // inside the same parent.
                insertAfter.AddAfterSelf(newReference);
            }
            else if (namespaces.ContainsKey("ram"))
            {
                XNamespace ram = namespaces["ram"];
                XNamespace qdt = namespaces["qdt"];
          


                // Uses the same renaming scheme as the cbc branch, but it searches
                // IssuerAssignedID values in AdditionalReferencedDocument elements anywhere in the
                // document, because this branch works without a fixed parent element.
                string name = fileToEmbed.Name;
                int counter = 0;
                bool ready = false;

                while (ready == false)
                {
                    counter++;

                    if (document.Descendants(ram + "AdditionalReferencedDocument").Count() != 0)
                    {
                        if (document.Descendants(ram + "AdditionalReferencedDocument").Descendants(ram + "IssuerAssignedID").Where(x => x.Value == name ).Count() > 0)
                        {
                            name = Path.GetFileNameWithoutExtension(fileToEmbed.Name) + counter.ToString() + Path.GetExtension(fileToEmbed.Name);
                        }
                        else
                        {
                            ready = true;
                        }
                    }
                    else
                    {
                        ready = true;
                    }
                }


                // Holds the same content as the cbc reference, but with the attributes in the
                // order mimeCode, filename, and with the Base64 text directly in
                // AttachmentBinaryObject.
                XElement newReference = new XElement(ram + "AdditionalReferencedDocument",
                    new XElement(ram + "IssuerAssignedID", name),
                    new XElement(ram + "TypeCode", "916"),
                    new XElement(ram + "AttachmentBinaryObject",
                        new XAttribute("mimeCode", fileToEmbed.MimeCode),
                        new XAttribute("filename", fileToEmbed.Name),
                        fileToEmbed.Base64String
                    )
                );

                XElement insertAfter;
                // Takes the last element of the first name in this list that occurs anywhere in
                // the document, so the new reference lands after it in whatever parent that
                // element has. If none of the names occurs, Last() on the final name throws
                // InvalidOperationException.
                if (document.Descendants(ram + "AdditionalReferencedDocument").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "AdditionalReferencedDocument").Last();
                }
                else if (document.Descendants(ram + "DetailInformation").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "DetailInformation").Last();
                }
                else if (document.Descendants(ram + "AttachmentBinaryObject").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "AttachmentBinaryObject").Last();
                }
                else if (document.Descendants(ram + "Insurance").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "Insurance").Last();
                }
                else if (document.Descendants(ram + "SpecifiedReferenceDocument").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "SpecifiedReferenceDocument").Last();
                }
                else if (document.Descendants(ram + "ReceivableSpecifiedTradeAccountingAccount").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "ReceivableSpecifiedTradeAccountingAccount").Last();
                }
                else if (document.Descendants(ram + "ApplicableProductCharacteristic").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "ApplicableProductCharacteristic").Last();
                }
                else if (document.Descendants(ram + "SubordinateTradeLineItemAssociation").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "SubordinateTradeLineItemAssociation").Last();
                }
                else if (document.Descendants(ram + "IncludedTradeTax").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "IncludedTradeTax").Last();
                }
                else if (document.Descendants(ram + "ApplicableTradeTax").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "ApplicableTradeTax").Last();
                }
                else if (document.Descendants(ram + "BillingSpecifiedPeriod").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "BillingSpecifiedPeriod").Last();
                }
                else if (document.Descendants(ram + "DuePayableAmount").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "DuePayableAmount").Last();
                }
                else if (document.Descendants(ram + "PurchaseOrderReferencedDocument").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "PurchaseOrderReferencedDocument").Last();
                }
                else if (document.Descendants(ram + "UltimateCustomerOrderReferencedDocument").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "UltimateCustomerOrderReferencedDocument").Last();
                }
                else if (document.Descendants(ram + "SpecifiedLogisticsServiceCharge").Count() != 0)
                {
                    insertAfter = document.Descendants(ram + "SpecifiedLogisticsServiceCharge").Last();
                }
                else
                {
                    insertAfter = document.Descendants(ram + "SpecifiedTradeAllowanceCharge").Last();
                }


                insertAfter.AddAfterSelf(newReference);
            }
            else
            {
                // Reached when the root declares neither a cbc nor a ram prefix.
                throw new UnknownXRechnungTypeException("Invalide XML-File - EN16931-Schema oder D16B konnte nicht gefunden werden.");
            }
        }

        /// <summary>
        /// lädt die xml-Datenquelle
        /// </summary>
        private static XDocument ReadXml()
        {
            // The whole file is read into one string and then parsed; a missing file or malformed
            // XML surfaces as an exception to Embed's caller.
            return XDocument.Parse(File.ReadAllText(XmlPath));
        }
    }

    /// <summary>
    /// Signals that EditXml recognized neither prefix set; the constructor is internal, so only
    /// code in this assembly can raise it.
    /// </summary>
    internal class UnknownXRechnungTypeException : Exception
    {
        internal UnknownXRechnungTypeException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Carries one attachment as the Base64 text and MIME type that EditXml writes into the XML;
    /// Name is derived from FilePath on every read.
    /// </summary>
    class FileToEmbed
    {
        private string filePath;
        private string base64String;
        private string mimeCode;


        public string FilePath { get => filePath; set => filePath = value; }
        public string Base64String { get => base64String; set => base64String = value; }
        public string MimeCode { get => mimeCode; set => mimeCode = value; }
        public string Name { get => Path.GetFileName(FilePath); }

        public FileToEmbed(string filePath)
        {
            this.filePath = filePath;

            // Lowercases the extension and maps the same set that InitEmbedder accepts; any other
            // extension leaves mimeCode null.
            switch (Path.GetExtension(filePath).ToLower())
            {
                case ".pdf":
                    mimeCode = "application/pdf";
                    break;
                case ".txt":
                    mimeCode = "text/plain";
                    break;
                case ".xml":
                    mimeCode = "application/xml";
                    break;
                case ".xlsx":
                    mimeCode = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    break;
                case ".xlsm":
                    mimeCode = "application/vnd.ms-excel.sheet.macroEnabled.12";
                    break;
                case ".csv":
                    mimeCode = "text/csv";
                    break;
                case ".png":
                    mimeCode = "image/png";
                    break;
                case ".jpg":
                    mimeCode = "image/jpeg";
                    break;
                case ".odt":
                    mimeCode = "application/vnd.oasis.opendocument.text";
                    break;
                case ".ods":
                    mimeCode = "application/vnd.oasis.opendocument.spreadsheet";
                    break;
                case ".docx":
                    mimeCode = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                    break;
                default:
                    mimeCode = null;
                    break;
            }

            // The whole file is read at once. Base64 text is about four thirds of the input size,
            // so 3 MB of bytes become 4 MB of text in the XML.
            base64String = Convert.ToBase64String(File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Serves content that is already in memory: the bytes are encoded as given, and filePath
        /// only supplies Name.
        /// </summary>
        public FileToEmbed(byte[] pdfArray, string filePath)
        {
            this.filePath = filePath;
            mimeCode = "application/pdf";
            base64String = Convert.ToBase64String(pdfArray);
        }
    }
}
