/*
 * Stand-in for the maker's PDF library, which cannot be had. These are the page, document, colour
 * and image types the PDF generators use, with only the members they call; each one hands the work
 * on to iTextSharp.LGPLv2.Core.
 */
using iTextSharp.text;

namespace TributaLib.text
{
    /// <summary>
    /// A page size or area in points, from the lower-left to the upper-right corner.
    /// </summary>
    public class Rectangle : iTextSharp.text.Rectangle
    {
        public Rectangle(float llx, float lly, float urx, float ury)
            : base(llx, lly, urx, ury)
        {
        }

        internal Rectangle(iTextSharp.text.Rectangle rect)
            : base(rect)
        {
        }
    }

    /// <summary>
    /// The fill colours the generators use, with the same RGB values as the port's BaseColor.
    /// </summary>
    public class Color : BaseColor
    {
        public static readonly Color BLACK = new Color(0, 0, 0);
        public static readonly Color WHITE = new Color(255, 255, 255);
        public static readonly Color GRAY = new Color(128, 128, 128);
        public static readonly Color LIGHT_GRAY = new Color(192, 192, 192);

        private Color(int red, int green, int blue)
            : base(red, green, blue)
        {
        }
    }

    public class Document : iTextSharp.text.Document
    {
        /// <summary>
        /// The file the writer writes to. The port's writer flushes it on Close but leaves it
        /// open, so the same form could not be written again while the program runs.
        /// </summary>
        internal System.IO.Stream Salida;

        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop,
            float marginBottom)
            : base(pageSize, marginLeft, marginRight, marginTop, marginBottom)
        {
        }

        public override void Close()
        {
            try
            {
                base.Close();
            }
            finally
            {
                if (Salida != null)
                {
                    Salida.Dispose();
                }
            }
        }

        public bool Add(Image image) { return base.Add(image.Inner); }
    }

    /// <summary>
    /// An imported page placed on the document as an image.
    /// </summary>
    public class Image
    {
        internal readonly iTextSharp.text.Image Inner;

        private Image(iTextSharp.text.Image inner) { Inner = inner; }

        public static Image GetInstance(pdf.PdfImportedPage page)
        {
            return new Image(iTextSharp.text.Image.GetInstance(page.Inner));
        }

        public float RotationDegrees { set { Inner.RotationDegrees = value; } }

        public int Border { set { Inner.Border = value; } }

        public float BorderWidth { set { Inner.BorderWidth = value; } }

        public void ScalePercent(float percent) { Inner.ScalePercent(percent); }

        public void SetAbsolutePosition(float absoluteX, float absoluteY)
        {
            Inner.SetAbsolutePosition(absoluteX, absoluteY);
        }
    }
}
