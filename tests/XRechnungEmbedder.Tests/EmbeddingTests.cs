/*
 * Tests XmlEmbedder end to end on real files. Each test builds its invoice and attachments in a
 * TestFiles folder, passes them to AreSupportedFiles, then calls SaveXml and reads the written XML
 * back. SaveXml is given only the target path and the licence flag, so it works from the invoice
 * and list that AreSupportedFiles was last handed, and the two calls must come in that order. The
 * tests cover where UBL and CII invoices receive their attachments, how repeated file names are
 * numbered, the watermarked copy made in trial mode, and the refusal of missing, unsupported or
 * unknown input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using App.Embedding;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Xunit;

namespace XRechnungEmbedder.Tests
{
    public class EmbeddingTests
    {
        /// <summary>
        /// These are the namespaces behind the cac, cbc and ram prefixes in TestFiles.Ubl and
        /// TestFiles.Cii; elements are found by namespace, so the prefixes the output uses do not
        /// matter.
        /// </summary>
        private static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";

        /// <summary>
        /// The helper fails the test if the files are refused, writes out.xml into the test's own
        /// folder and parses it. Passing false for licensed runs the trial path.
        /// </summary>
        private static XDocument Embed(TestFiles files, string xml, List<string> pdfs, bool licensed)
        {
            Assert.True(XmlEmbedder.AreSupportedFiles(xml, pdfs));
            string target = Path.Combine(files.Folder, "out.xml");
            XmlEmbedder.SaveXml(target, licensed);
            return XDocument.Load(target);
        }

        [Fact]
        public void UblGetsEachFileAsBase64BesideTheReferencesWithNameMimeTypeAndNumberedRepeats()
        {
            using (TestFiles files = new TestFiles())
            {
                string a = files.Pdf("a.pdf");
                string again = files.Pdf("other/a.pdf");
                string b = files.Pdf("b.pdf");
                // The list holds two files named a.pdf from different folders, and non-PDF kinds
                // that a UBL invoice also takes.
                List<string> list = new List<string> { a, again, b, files.Text("c.png", "png"), files.Text("d.ods", "ods") };
                XDocument result = Embed(files, files.Text("ubl.xml", TestFiles.Ubl), list, true);

                List<XElement> references = result.Root.Elements(Cac + "AdditionalDocumentReference").ToList();
                // The existing Lieferschein reference stays first, and the new ones follow in list
                // order. The second a.pdf gets ID a1.pdf because a.pdf is already taken.
                Assert.Equal(new[] { "Lieferschein", "a.pdf", "a1.pdf", "b.pdf", "c.png", "d.ods" }, references.Select(x => x.Element(Cbc + "ID").Value));
                // The new references are inserted right after the last existing one, so the
                // supplier party still follows them.
                Assert.Equal(Cac + "AccountingSupplierParty", ((XElement)references.Last().NextNode).Name);
                // Skip(1) passes over the Lieferschein reference, which has no attachment.
                List<XElement> embedded = references.Skip(1).Select(x => x.Element(Cac + "Attachment").Element(Cbc + "EmbeddedDocumentBinaryObject")).ToList();
                // The filename attribute keeps the real name even where the ID was numbered to
                // a1.pdf.
                Assert.Equal("a.pdf", embedded[1].Attribute("filename").Value);
                Assert.Equal(new[] { "application/pdf", "application/pdf", "application/pdf", "image/png", "application/vnd.oasis.opendocument.spreadsheet" }, embedded.Select(x => x.Attribute("mimeCode").Value));
                // The numbered entry carries the bytes of other/a.pdf, so the renaming did not mix
                // up the two files.
                Assert.Equal(File.ReadAllBytes(again), Convert.FromBase64String(embedded[1].Value));
            }
        }

        [Fact]
        public void CiiGetsEachPdfAfterTheBuyerWithNumberedRepeats()
        {
            using (TestFiles files = new TestFiles())
            {
                string a = files.Pdf("a.pdf");
                string again = files.Pdf("other/a.pdf");
                XDocument result = Embed(files, files.Text("cii.xml", TestFiles.Cii), new List<string> { a, again }, true);

                List<XElement> added = result.Descendants(Ram + "AdditionalReferencedDocument").ToList();
                // The CII invoice numbers repeated names in the same way as UBL: a.pdf, then
                // a1.pdf.
                Assert.Equal(new[] { "a.pdf", "a1.pdf" }, added.Select(x => x.Element(Ram + "IssuerAssignedID").Value));
                // Each attachment goes directly after BuyerTradeParty.
                Assert.Equal(Ram + "BuyerTradeParty", ((XElement)added[0].PreviousNode).Name);
                Assert.Equal("916", added[0].Element(Ram + "TypeCode").Value);
                XElement attachment = added[0].Element(Ram + "AttachmentBinaryObject");
                Assert.Equal("application/pdf", attachment.Attribute("mimeCode").Value);
                Assert.Equal(File.ReadAllBytes(a), Convert.FromBase64String(attachment.Value));
            }
        }

        [Fact]
        public void TrialEmbedsAWatermarkedCopyAndLeavesTheFileAlone()
        {
            using (TestFiles files = new TestFiles())
            {
                string a = files.Pdf("a.pdf");
                byte[] original = File.ReadAllBytes(a);
                XDocument result = Embed(files, files.Text("ubl.xml", TestFiles.Ubl), new List<string> { a }, false);

                // One file was listed, so exactly one embedded object is expected.
                byte[] embedded = Convert.FromBase64String(result.Descendants(Cbc + "EmbeddedDocumentBinaryObject").Single().Value);
                Assert.Equal(original, File.ReadAllBytes(a));
                // The file on disk must stay unchanged, while the embedded bytes must differ from
                // it because they are a watermarked copy.
                Assert.NotEqual(original, embedded);
                using (PdfDocument watermarked = PdfReader.Open(new MemoryStream(embedded), PdfDocumentOpenMode.Import))
                {
                    PdfDictionary fonts = watermarked.Pages[0].Resources.Elements.GetDictionary("/Font");
                    // PdfStandardFont's resolver serves every family as DejaVu Sans, so a font
                    // whose BaseFont contains DejaVu on the page shows that watermark text was
                    // drawn.
                    Assert.Contains(fonts.Elements.Values, font => ((PdfDictionary)((PdfReference)font).Value).Elements.GetName("/BaseFont").Contains("DejaVu"));
                }
            }
        }

        [Fact]
        public void MissingOrUnsupportedFilesAreRefused()
        {
            using (TestFiles files = new TestFiles())
            {
                string xml = files.Text("ubl.xml", TestFiles.Ubl);
                // One missing file makes the whole list fail, even though a.pdf exists.
                Assert.False(XmlEmbedder.AreSupportedFiles(xml, new List<string> { files.Pdf("a.pdf"), Path.Combine(files.Folder, "gone.pdf") }));
                // An existing .exe is refused too.
                Assert.False(XmlEmbedder.AreSupportedFiles(xml, new List<string> { files.Text("tool.exe", "MZ") }));
            }
        }

        [Fact]
        public void AnXmlWithNeitherPrefixIsUnsupportedAndNothingIsWritten()
        {
            using (TestFiles files = new TestFiles())
            {
                string xml = files.Text("other.xml", "<Invoice xmlns=\"urn:example\"><ID>1</ID></Invoice>");
                // AreSupportedFiles does not judge the invoice's format. The unknown XML only
                // fails inside SaveXml.
                Assert.True(XmlEmbedder.AreSupportedFiles(xml, new List<string> { files.Pdf("a.pdf") }));
                string target = Path.Combine(files.Folder, "out.xml");

                UnsupportedFileException error = Assert.Throws<UnsupportedFileException>(() => XmlEmbedder.SaveXml(target, true));
                Assert.Equal(a.LicenseText.lm(), error.Message);
                // The refusal comes before anything is written, so no out.xml may exist
                // afterwards.
                Assert.False(File.Exists(target));
            }
        }
    }
}
