/*
 * Loads a PDF from disk, stamps a semi-transparent red rotated text message on its first page, and
 * returns the edited document as bytes without changing the file on disk. The Syncfusion license
 * is registered on each call before any Syncfusion object is created.
 */
using Syncfusion.Drawing;
using Syncfusion.Licensing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using System.IO;


namespace XRechnungEmbedder
{
	internal static class PdfEditor
	{
		internal static byte[] AddWaterMark(string pdfPath)
		{
			SyncfusionLicenseProvider.RegisterLicense(Q.VersionConfigurationHelper.Get(Q.VersionConfigurationHelper.Key.PDFKitLicenseName));

			// Load an existing Pdf document.
			PdfLoadedDocument loadedDocument = new PdfLoadedDocument(File.ReadAllBytes(pdfPath));

			// Creates a font
			PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 30);

			// Only the first page is stamped, so the document must have at least one page.
			PdfGraphics graphics = loadedDocument.Pages[0].Graphics;

			graphics.Save();
			graphics.SetTransparency(.25f);
			// The -60 degree rotation turns the coordinate system, so the point (-675, 450) used
			// below is measured along the rotated axes, not the page axes.
			graphics.RotateTransform(-60);
			graphics.DrawString(Q.VersionConfigurationHelper.Get(Q.VersionConfigurationHelper.Key.OnlyTestLicenseFileMessage), font, PdfPens.Red, PdfBrushes.Red, new PointF(-675, 450));

			MemoryStream finalPdfMemoryStream = new MemoryStream();

			/* Save the result of the PDF document into a memory stream.*/
			loadedDocument.Save(finalPdfMemoryStream);
			loadedDocument.Close(true);
			return finalPdfMemoryStream.ToArray();
		}
	}
}
