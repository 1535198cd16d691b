/*
 * Gives each test a new folder under the temp path, named with a fresh GUID, and writes files into
 * it: text files with given content, or PDFs with one blank page. Sub-folders in a name are
 * created as needed. Dispose deletes the folder with everything in it, so each test should wrap
 * its instance in using.
 */
using System;
using System.IO;
using PdfSharp.Pdf;
using Xunit;

// The trial counter and the settings live in the user's HKCU and profile, one for all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XRechnungEmbedder.Tests
{
    /// <summary>Invoices and PDFs for one test, in a folder of its own.</summary>
    internal sealed class TestFiles : IDisposable
    {
        /// <summary>
        /// The UBL sample has one existing reference followed by the supplier party, so tests can
        /// see that new references land between them.
        /// </summary>
        internal const string Ubl = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<ubl:Invoice xmlns:ubl=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"" xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
  <cbc:ID>R-1001</cbc:ID>
  <cac:AdditionalDocumentReference>
    <cbc:ID>Lieferschein</cbc:ID>
    <cbc:DocumentDescription>Lieferschein 4711</cbc:DocumentDescription>
  </cac:AdditionalDocumentReference>
  <cac:AccountingSupplierParty />
</ubl:Invoice>";

        /// <summary>
        /// The CII sample holds only a buyer party, the point after which attachments are added.
        /// </summary>
        internal const string Cii = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<rsm:CrossIndustryInvoice xmlns:rsm=""urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100"" xmlns:ram=""urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100"" xmlns:qdt=""urn:un:unece:uncefact:data:standard:QualifiedDataType:100"">
  <rsm:SupplyChainTradeTransaction>
    <ram:ApplicableHeaderTradeAgreement>
      <ram:BuyerTradeParty><ram:Name>Kunde GmbH</ram:Name></ram:BuyerTradeParty>
    </ram:ApplicableHeaderTradeAgreement>
  </rsm:SupplyChainTradeTransaction>
</rsm:CrossIndustryInvoice>";

        internal TestFiles()
        {
            // The "N" format gives 32 hex digits without hyphens.
            Folder = Path.Combine(Path.GetTempPath(), "xre-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        internal string Folder { get; }

        internal string Text(string name, string content)
        {
            string path = Path.Combine(Folder, name);
            // This creates the sub-folder for names like other/a.pdf and does nothing when it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        internal string Pdf(string name)
        {
            string path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (PdfDocument document = new PdfDocument())
            {
                // One blank page is enough for the watermark test to read Pages[0].
                document.AddPage();
                document.Save(path);
            }
            return path;
        }

        public void Dispose()
        {
            // This deletes recursively, including sub-folders made for repeated names.
            Directory.Delete(Folder, true);
        }
    }
}
