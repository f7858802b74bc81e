/*
 * Stand-in for the maker's PDF library, which cannot be had. These are the reader, writer, font
 * and drawing types the PDF generators use, with only the members they call; each one hands the
 * work on to iTextSharp.LGPLv2.Core.
 */
using System.IO;
using TributaLib.text;

namespace TributaLib.text.pdf
{
    /// <summary>
    /// Reads a template PDF. A null stream (a missing resource) throws, as the generators expect.
    /// </summary>
    public class PdfReader : iTextSharp.text.pdf.PdfReader
    {
        public PdfReader(Stream isp)
            : base(isp)
        {
        }

        public new Rectangle GetPageSize(int index)
        {
            return new Rectangle(base.GetPageSize(index));
        }
    }

    public class PdfWriter
    {
        private readonly iTextSharp.text.pdf.PdfWriter writer;

        private PdfWriter(iTextSharp.text.pdf.PdfWriter writer) { this.writer = writer; }

        public static PdfWriter GetInstance(Document document, Stream os)
        {
            document.Salida = os;
            return new PdfWriter(iTextSharp.text.pdf.PdfWriter.GetInstance(document, os));
        }

        /// <summary>
        /// The page content of the open document.
        /// </summary>
        public PdfContentByte DirectContent
        {
            get { return contenido ?? (contenido = new PdfContentByte(writer.DirectContent)); }
        }

        private PdfContentByte contenido;

        public PdfImportedPage GetImportedPage(PdfReader reader, int pageNumber)
        {
            return new PdfImportedPage(writer.GetImportedPage(reader, pageNumber));
        }
    }

    /// <summary>
    /// A template page taken into the writer, only passed on to AddTemplate or Image.GetInstance.
    /// </summary>
    public class PdfImportedPage
    {
        internal readonly iTextSharp.text.pdf.PdfImportedPage Inner;

        internal PdfImportedPage(iTextSharp.text.pdf.PdfImportedPage inner) { Inner = inner; }
    }

    public class BaseFont
    {
        public const string CP1252 = iTextSharp.text.pdf.BaseFont.CP1252;
        public const string WINANSI = iTextSharp.text.pdf.BaseFont.WINANSI;
        public const string HELVETICA_BOLD = iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD;
        public const bool NOT_EMBEDDED = iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED;

        internal readonly iTextSharp.text.pdf.BaseFont Inner;

        private BaseFont(iTextSharp.text.pdf.BaseFont inner) { Inner = inner; }

        public static BaseFont CreateFont(string name, string encoding, bool embedded)
        {
            return new BaseFont(iTextSharp.text.pdf.BaseFont.CreateFont(name, encoding, embedded));
        }
    }

    /// <summary>
    /// The writer's direct content: text, shapes and imported pages at absolute page coordinates.
    /// </summary>
    public class PdfContentByte
    {
        public const int ALIGN_LEFT = iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT;
        public const int ALIGN_CENTER = iTextSharp.text.pdf.PdfContentByte.ALIGN_CENTER;
        public const int ALIGN_RIGHT = iTextSharp.text.pdf.PdfContentByte.ALIGN_RIGHT;

        private readonly iTextSharp.text.pdf.PdfContentByte cb;

        internal PdfContentByte(iTextSharp.text.pdf.PdfContentByte cb) { this.cb = cb; }

        /// <summary>
        /// Shows text aligned left, centre or right on (x, y), turned by rotation degrees.
        /// </summary>
        public void Esenatextoalineado(int alignment, string text, float x, float y, float rotation)
        {
            cb.ShowTextAligned(alignment, text, x, y, rotation);
        }

        public void SetFontAndSize(BaseFont bf, float size) { cb.SetFontAndSize(bf.Inner, size); }

        /// <summary>
        /// Some generators begin a text block that is already open, or end one that is not; the
        /// port refuses both, so those extra calls are dropped.
        /// </summary>
        public void BeginText()
        {
            if (!enTexto)
            {
                cb.BeginText();
                enTexto = true;
            }
        }

        public void EndText()
        {
            if (enTexto)
            {
                cb.EndText();
                enTexto = false;
            }
        }

        private bool enTexto;

        public void AddTemplate(PdfImportedPage page, float x, float y)
        {
            cb.AddTemplate(page.Inner, x, y);
        }

        public void Rectangle(float x, float y, float w, float h) { cb.Rectangle(x, y, w, h); }

        public void Ellipse(float x1, float y1, float x2, float y2) { cb.Ellipse(x1, y1, x2, y2); }

        public void SetLineWidth(float value) { cb.SetLineWidth(value); }

        public void SetColorFill(Color color) { cb.SetColorFill(color); }

        public void SetGrayFill(float gray) { cb.SetGrayFill(gray); }

        public void ResetGrayFill() { cb.ResetGrayFill(); }

        public void Fill() { cb.Fill(); }

        public void Stroke() { cb.Stroke(); }
    }
}
