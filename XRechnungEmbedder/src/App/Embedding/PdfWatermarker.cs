using Syncfusion.Licensing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using System.IO;
using XRechnungEmbedder.Q;

namespace App.Embedding
{
    /// <summary>
    /// PDF licensing
    /// </summary>
    internal static class PdfWatermarker
    {
        /// <summary>
        /// Gets the PDF document to a memory stream.
        /// Writes a "Only valid for test purpose" word to the file's content.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        internal static byte[] WatermarkPdf(string filePath)
        {
            // The PDF library license is registered on every call, before the document is loaded.
            SyncfusionLicenseProvider.RegisterLicense(VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.PDFKitLicenseName));

            // Load the PDF document.
            PdfLoadedDocument doc = new PdfLoadedDocument(File.ReadAllBytes(filePath));

            // Get the graphics of the first page
            PdfGraphics g = doc.Pages[0].Graphics;
            // Only the first page is stamped. The text is drawn at 25% opacity, rotated -60
            // degrees, at (-675, 450) in the rotated coordinates.
            PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 30);
            // Save the graphics state
            g.Save();

            // Set the transparency value
            g.SetTransparency(0.25f);
            // Rotate the coordinate system
            g.RotateTransform(-60);
            // Draw the text
            g.DrawString(VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.OnlyTestLicenseFileMessage),
                                                    font,
                                                    PdfPens.Red,
                                                    PdfBrushes.Red,
                                                    new Syncfusion.Drawing.PointF(-675, 450));

            // The result is returned as bytes; the file at filePath is not modified. Close(true)
            // also releases the loaded document's resources.
            MemoryStream ms = new MemoryStream();
            //Save the document.
            doc.Save(ms);
            //Close the document.
            doc.Close(true);

            return ms.ToArray();
        }
    }
}
