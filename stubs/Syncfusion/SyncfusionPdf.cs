// Stand-in for the Syncfusion PDF library (paid, not served by any registry): the members that
// PdfWatermarker and PdfEditor call, handed on to PDFsharp, which loads, draws on and saves the PDF.
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;

namespace Syncfusion.Licensing
{
    /// <summary>The PDF library's own licensing is not rebuilt.</summary>
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// The licence key is ignored in this stub, unlike Syncfusion, which registers it as the
        /// application's licence.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}

namespace Syncfusion.Drawing
{
    public struct PointF
    {
        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }
}

namespace Syncfusion.Pdf
{
    public class PdfPageBase
    {
        private readonly PdfSharp.Pdf.PdfPage page;
        private Graphics.PdfGraphics graphics;

        internal PdfPageBase(PdfSharp.Pdf.PdfPage page)
        {
            this.page = page;
        }

        /// <summary>Drawing goes on top of the page's existing content.</summary>
        public Graphics.PdfGraphics Graphics => graphics ??= new Graphics.PdfGraphics(XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append));

        internal void EndDrawing()
        {
            graphics?.Dispose();
            graphics = null;
        }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument
    {
        private readonly PdfSharp.Pdf.PdfDocument document;

        public PdfLoadedDocument(byte[] file)
        {
            document = PdfReader.Open(new MemoryStream(file), PdfDocumentOpenMode.Modify);
            Pages = new PdfPageBase[document.PageCount];
            for (int i = 0; i < Pages.Length; i++)
            {
                Pages[i] = new PdfPageBase(document.Pages[i]);
            }
        }

        public PdfPageBase[] Pages { get; }

        public void Save(Stream stream)
        {
            foreach (PdfPageBase page in Pages)
            {
                page.EndDrawing();
            }
            document.Save(stream, false);
        }

        public void Close(bool completely)
        {
            document.Dispose();
        }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfFontFamily
    {
        Helvetica
    }

    public abstract class PdfFont
    {
        internal XFont Font { get; set; }
    }

    public class PdfStandardFont : PdfFont
    {
        static PdfStandardFont()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
        }

        public PdfStandardFont(PdfFontFamily fontFamily, float size)
        {
            Font = new XFont(fontFamily.ToString(), size);
        }
    }

    /// <summary>Linux has no Helvetica for PDFsharp to embed: every family is served by DejaVu Sans.</summary>
    internal class DejaVuFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo("DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
        }
    }

    public class PdfPen
    {
        internal PdfPen(XColor color)
        {
            Color = color;
        }

        internal XColor Color { get; }
    }

    public class PdfBrush
    {
        internal PdfBrush(XColor color)
        {
            Color = color;
        }

        internal XColor Color { get; }
    }

    public static class PdfPens
    {
        public static PdfPen Red => new PdfPen(XColors.Red);
    }

    public static class PdfBrushes
    {
        public static PdfBrush Red => new PdfBrush(XColors.Red);
    }

    public class PdfGraphics
    {
        private readonly XGraphics graphics;
        private double alpha = 1;

        internal PdfGraphics(XGraphics graphics)
        {
            this.graphics = graphics;
        }

        public void Save()
        {
            graphics.Save();
        }

        public void SetTransparency(float alpha)
        {
            // Only DrawString reads this alpha here, and only for its fill; Syncfusion applies the
            // transparency to everything drawn afterwards on the graphics.
            this.alpha = alpha;
        }

        public void RotateTransform(float angle)
        {
            graphics.RotateTransform(angle);
        }

        /// <summary>The text is filled with the brush at the set transparency; point is its top left.</summary>
        public void DrawString(string s, PdfFont font, PdfPen pen, PdfBrush brush, Drawing.PointF point)
        {
            // The pen is ignored, unlike Syncfusion, which draws the text's outline with the pen
            // as well as filling it with the brush.
            XSolidBrush fill = new XSolidBrush(XColor.FromArgb((int)(alpha * 255), brush.Color));
            graphics.DrawString(s, font.Font, fill, new XRect(point.X, point.Y, 0, 0), XStringFormats.TopLeft);
        }

        internal void Dispose()
        {
            graphics.Dispose();
        }
    }
}
