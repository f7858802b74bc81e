/*
 * Fills tax form templates embedded in this assembly: each public method opens a template resource
 * with PdfReader, lays its pages into a new PdfWriter document, draws values, check marks and
 * watermarks at fixed page coordinates, and writes to Direcion_Generar_pdf plus a fixed file name,
 * kept in pdf_generado. Properties such as Ano and datasalidasyactivado must be set before a
 * method runs, since drawing reads them. CompanyData is read at fixed indices; datas holds either
 * one form's values by index or records that each start at a marker entry. Methods return true
 * after closing the document, or false after passing any exception's message to trampa.
 */
namespace Dalberio
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using TributaLib.text;
    using TributaLib.text.pdf;

    /// <summary>
    /// Keeps the settings that all form methods share. One instance can produce several forms in
    /// turn; each call overwrites pdf_generado with its own path. Between calls the methods keep no
    /// other state of their own, but many of them rewrite entries of the caller's CompanyData or
    /// datas arrays, so a caller that reuses an array for a second form gets the already-altered
    /// values.
    /// </summary>
    internal class Claspdfcomprobante
    {
        private aCautom c = new aCautom();
        private bool Svt = true;
        private bool cobra = true;
        private bool f40 = true;
        private string anservr = "";
        private Clasedata dt = new Clasedata();
        private string servr = "";
        private string c3p0 = "";
        private bool shlevi = true;
        /// <summary>
        /// Backs datasalidasyactivado and starts false, because that is the default for a bool
        /// field. So unless the caller sets it to true, every method stamps its VOID or BORRADOR
        /// watermark over the filled form.
        /// </summary>
        private bool valbool;
        private bool valbool80;
        /// <summary>
        /// Backs pdf_generado. Every method assigns the output path here inside the FileStream
        /// argument, before the stream is opened, so after a failed call it still names the file
        /// that was being written, which may then be missing or incomplete.
        /// </summary>
        private string valboo;
        /// <summary>
        /// Backs W2federal. CW2pdf draws each record's form page twice when this is true and once
        /// when it is false; no other method reads it.
        /// </summary>
        private bool w2fedacord;
        /// <summary>
        /// Backs Instruciones. When set, CW2pdf appends its two instruction pages after every
        /// record, not once per file, unless InstrucionesSolamente is also set.
        /// </summary>
        private bool w2finstruc;
        /// <summary>
        /// Backs InstrucionesSolamente. When set, CW2pdf draws no form pages at all and writes only
        /// its two instruction pages, once, after scanning the records.
        /// </summary>
        private bool s320w2finstruc;

        /// <summary>
        /// Year text. C480630pdf and C4806B1pdf draw it twice across the top of the first page in
        /// 12-point type, and C499R3pdf draws it in the third and sixth slots of the 6.5-point row
        /// near its top. No method checks it for emptiness.
        /// </summary>
        public string Ano
        {
            get
            {
                return this.anservr;
            }
            set
            {
                this.anservr = value;
            }
        }

        public bool CopiaA
        {
            get
            {
                return this.shlevi;
            }
            set
            {
                this.shlevi = value;
            }
        }

        public bool CopiaB
        {
            get
            {
                return this.Svt;
            }
            set
            {
                this.Svt = value;
            }
        }

        public bool CopiaC
        {
            get
            {
                return this.cobra;
            }
            set
            {
                this.cobra = value;
            }
        }

        public bool CopiaD
        {
            get
            {
                return this.f40;
            }
            set
            {
                this.f40 = value;
            }
        }

        /// <summary>
        /// Read once per drawn page by every method. When false, the page gets a 140-point VOID
        /// (C480630pdf, C4805pdf, C4806B1pdf) or four stacked 70-point BORRADOR lines (all other
        /// forms), written inside the same text block after the values, so the watermark prints
        /// over them.
        /// </summary>
        public bool datasalidasyactivado
        {
            get
            {
                return this.valbool;
            }
            set
            {
                this.valbool = value;
            }
        }

        /// <summary>
        /// Folder prefix for every output file. Each method joins it to its file name by plain
        /// string concatenation, so it must already end with a directory separator; for example, a
        /// prefix ending in "out" joined with "w3.pdf" gives a file named outw3.pdf beside that
        /// folder rather than inside it.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get
            {
                return this.c3p0;
            }
            set
            {
                this.c3p0 = value;
            }
        }

        public bool Instruciones
        {
            get
            {
                return this.w2finstruc;
            }
            set
            {
                this.w2finstruc = value;
            }
        }

        /// <summary>
        /// CW2pdf checks this before Instruciones: when both are true, no form pages are drawn and
        /// the two instruction pages are written once at the end, instead of after each record.
        /// </summary>
        public bool InstrucionesSolamente
        {
            get
            {
                return this.s320w2finstruc;
            }
            set
            {
                this.s320w2finstruc = value;
            }
        }

        public string pdf_generado
        {
            get
            {
                return this.valboo;
            }
            set
            {
                this.valboo = value;
            }
        }

        public string Servidor
        {
            get
            {
                return this.servr;
            }
            set
            {
                this.servr = value;
            }
        }

        public bool SucsefulEile2008
        {
            get
            {
                return this.valbool80;
            }
            set
            {
                this.valbool80 = value;
            }
        }

        public bool W2federal
        {
            get
            {
                return this.w2fedacord;
            }
            set
            {
                this.w2fedacord = value;
            }
        }

        /// <summary>
        /// Builds Comp480630.pdf from the three-page 48030 template. Page one gets the year, yes/no
        /// and taxpayer-type marks, two company address blocks and a seven-column grid of amounts;
        /// page two gets a header and a four-column grid; page three is the template with a white
        /// ellipse painted over one spot. datas is read at fixed indices up to 164 and CompanyData
        /// up to 49, so shorter arrays throw IndexOutOfRangeException inside the try and the method
        /// returns false. Amount entries of datas are overwritten with the text that is drawn.
        /// </summary>
        public bool C480630pdf(string[] CompanyData, string[] datas)
        {
            FileStream stream = null;
            try
            {
                string name;
                int index;
                // Turns null entries into empty strings, in the caller's array as well, so every
                // later comparison with "1" or "0" and every call on an entry receives an empty
                // string rather than null.
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                // The template comes from a resource embedded in this assembly. The name must
                // match the embedded resource exactly, since GetManifestResourceStream returns
                // null for a name it does not know.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                name = "Dalberio.pdfs.h480.48030.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                // The output document takes page one's size and the template is later placed at
                // the origin, so template and output coordinates coincide. Every position below is
                // in points measured from the lower-left corner of the page, as usual in PDF.
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier Comp480630.pdf in the same folder.
                // pdf_generado is assigned inside this argument, before the stream is opened.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp480630.pdf"), FileMode.Create));
                // The document must be opened before NewPage and the direct content are used. The
                // imported page is added first, so everything drawn afterwards on this page lies
                // over the template.
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                document.NewPage();
                PdfImportedPage template = writer.GetImportedPage(reader, 1);
                directContent.AddTemplate(template, 0f, 0f);
                // One bold Helvetica font with the Cp1252 encoding serves all three pages; that
                // encoding includes the accented letters used in strings such as "Corporación".
                BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                float colX = pageWidth - 434f;
                float rowY = pageHeight - 45f;
                float textX = width;
                float textY = height;
                float lineStep = 10f;
                float markX = 0f;
                float markY = 0f;
                // The year goes at (194, 572) and again 380 points to the right at (574, 572), in
                // 12-point type.
                textY = 572f;
                textX = 194f;
                directContent.BeginText();
                directContent.SetFontAndSize(bf, 12f);
                directContent.Esenatextoalineado(0, this.Ano, textX, textY, 0f);
                directContent.Esenatextoalineado(0, this.Ano, textX + 380f, textY, 0f);
                // datas[161] equal to "1" puts an X at (607, 535); any other value, including an
                // empty one from the null sweep, leaves the box blank. The X is written twice at
                // the same point, which is also how most check marks in this class are drawn.
                markX = 607f;
                markY = 535f;
                directContent.SetFontAndSize(bf, 11f);
                if (datas[161] == "1")
                {
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                }
                // The taxpayer type goes at (420, 500) in 7-point type: datas[162] of "1" writes
                // Individuo and datas[163] of "1" writes the corporation text. The two checks are
                // independent, so when both are "1" both words print over each other at the same
                // spot, and when neither is, nothing prints.
                markY = 500f;
                directContent.SetFontAndSize(bf, 7f);
                markX = 420f;
                if (datas[162] == "1")
                {
                    directContent.Esenatextoalineado(0, "Individuo", markX, markY, 0f);
                }
                if (datas[163] == "1")
                {
                    directContent.Esenatextoalineado(0, "Corporación o Sociedad", markX, markY, 0f);
                }
                // datas[164] drives a yes/no pair on row 418 (500 minus 82): "1" marks x 475, "0"
                // marks 50 points further right at x 525, and any other value, such as an empty
                // string, marks neither box.
                directContent.SetFontAndSize(bf, 11f);
                markX = 475f;
                markY -= 82f;
                if (datas[164] == "1")
                {
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                }
                markX += 50f;
                if (datas[164] == "0")
                {
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                }
                // The company name CompanyData[12] goes at (194, 500) in 8-point type; textX still
                // holds 194 from the year line, and textY is reset to 500 because it was last 572.
                directContent.SetFontAndSize(bf, 8f);
                textY = 500f;
                directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                // Two address blocks follow, 10 points apart. The left block sits at x 40:
                // CompanyData[37] and, 210 points right, CompanyData[17] on row 473 (500 minus
                // 27); CompanyData[1] at 443; CompanyData[2] at 433; and on row 423
                // CompanyData[35] with [3], plus [4] with [48] 150 points to the right.
                textX = 40f;
                textY -= lineStep * 2.7f;
                directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                directContent.Esenatextoalineado(0, CompanyData[0x11], textX + 210f, textY, 0f);
                textY -= lineStep * 3f;
                directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY, 0f);
                // Moving textY back up two steps returns to row 443, so the right block at x 240
                // lines up with the left one: CompanyData[5] at 443, CompanyData[6] at 433, and
                // [36], [7], [8] and [49] joined by spaces at 423.
                textY += lineStep * 2f;
                textX += 200f;
                directContent.Esenatextoalineado(0, CompanyData[5], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[6], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[0x24] + " " + CompanyData[7] + " " + CompanyData[8] + " " + CompanyData[0x31], textX, textY, 0f);
                textY -= lineStep;
                // CompanyData[9] goes at (514, 504) and CompanyData[16] six steps lower at (514,
                // 444).
                textY = 504f;
                textX = 514f;
                string companyId = CompanyData[9];
                if (companyId.Length > 3)
                {
                    companyId = companyId.Insert(3, "  ");
                }
                directContent.Esenatextoalineado(0, companyId, textX, textY, 0f);
                textY -= lineStep * 6f;
                directContent.Esenatextoalineado(0, CompanyData[0x10], textX, textY, 0f);
                // lineStep becomes the grid's row spacing: 10 minus 2 gives 8, then 8 plus 8 ×
                // 1.45 gives 19.6 points between most rows of the amount grid below.
                lineStep -= 2f;
                rowY = 322f;
                colX = 274f;
                int field = 0;
                // Adding the first six widths in turn from firstColumnX 274 gives the seven column
                // positions 274, 344, 486, 556, 628, 699 and 770 that every full row of page one
                // uses.
                float[] columnWidths = new float[] { 70f, 142f, 70f, 72f, 71f, 71f, 70f };
                float firstColumnX = colX;
                lineStep += lineStep * 1.45f;
                colX = firstColumnX;
                // Every amount cell repeats three steps: the entry is replaced by the value of
                // c.FormatNumeroComayCent(entry, 5), each "." in that text becomes a space, and
                // the text is drawn in mode 2 at (colX, rowY). The first cell of a row uses colX
                // unchanged; each later cell adds the next width first. The replaced text stays in
                // the caller's datas, so calling this method twice on one array formats
                // already-formatted entries.
                field = 1;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 2;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 3;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 4;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 5;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 6;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 7;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // Row spacing is irregular at the top: the first row, fields 1 to 7, sits at 322;
                // the second, fields 8 to 14, lies 19.6 × 0.81 lower at about 306.1; the third,
                // fields 15 to 21, lies 19.6 × 1.6 lower at about 274.8.
                rowY -= lineStep * 0.81f;
                colX = firstColumnX;
                field = 8;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 9;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 10;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 11;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 12;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 13;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 14;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                rowY -= lineStep * 1.6f;
                colX = firstColumnX;
                field = 15;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 16;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 17;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 18;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 19;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 20;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 21;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // From here on each row drops the full 19.6 points, so this row, fields 22 to 28,
                // sits at about 255.2. Field indices are set per cell rather than counted, so a
                // row may take its values from anywhere in datas, as the next row does with 136 to
                // 143.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 22;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 23;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 24;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 25;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 26;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 27;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 28;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // This row, at about 235.6, splits the 142-point second column into two halves:
                // fields 136 and 137 at 274 and 344, field 143 at 415 (344 + 71), field 138 at 486
                // (415 + 71), then fields 139 to 142 at the usual 556, 628, 699 and 770.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 136;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 137;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 143;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1] * 0.5f, rowY, 0f);
                field = 138;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1] * 0.5f, rowY, 0f);
                field = 139;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 140;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 141;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 142;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // The row at about 216.0 uses the same half-column split: fields 29 and 30 at 274
                // and 344, field 146 at 415, field 31 at 486, then fields 32 to 35 in the
                // remaining four columns.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 29;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 30;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 146;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1] * 0.5f, rowY, 0f);
                field = 31;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1] * 0.5f, rowY, 0f);
                field = 32;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 33;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 34;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 35;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // Back to the seven full columns: fields 36 to 42 at about 196.4, and the next row
                // holds fields 125 to 131 at about 176.8.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 36;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 37;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 38;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 39;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 40;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 41;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 42;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                rowY -= lineStep;
                colX = firstColumnX;
                field = 125;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 126;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 127;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 128;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 129;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 130;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 131;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                rowY -= lineStep;
                colX = firstColumnX;
                // This row, at about 157.2, leaves the third column empty. After field 44 at 344,
                // colX is advanced by columnWidths[1] without drawing, landing on 486, and the
                // next increment places field 46 at 556; fields 47 to 49 follow at 628, 699 and
                // 770.
                field = 43;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 44;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX += columnWidths[1];
                field = 46;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 47;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 48;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 49;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // Fields 50 to 56 fill the row at about 137.6, and fields 57 to 63 the next one at
                // about 118.0.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 50;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 51;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 52;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 53;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 54;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 55;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 56;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                rowY -= lineStep;
                colX = firstColumnX;
                field = 57;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 58;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 59;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 60;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 61;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 62;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 63;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // Two more full rows come from the upper range of datas: fields 147 to 153 at
                // about 98.4 and fields 154 to 160 at about 78.8.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 147;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 148;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 149;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 150;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 151;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 152;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 153;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                rowY -= lineStep;
                colX = firstColumnX;
                field = 154;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 155;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 156;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 157;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                field = 158;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                field = 159;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[4], rowY, 0f);
                field = 160;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[5], rowY, 0f);
                // The last row, at about 59.2, writes fields 64 and 65 at 274 and 344, then empty
                // strings at 486 and 556 so the column steps still advance, and field 68 at 628;
                // the last two columns receive nothing.
                rowY -= lineStep;
                colX = firstColumnX;
                field = 64;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 65;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                directContent.Esenatextoalineado(2, "", colX += columnWidths[1], rowY, 0f);
                directContent.Esenatextoalineado(2, "", colX += columnWidths[2], rowY, 0f);
                field = 68;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[3], rowY, 0f);
                rowY -= lineStep * 0.9f;
                // With datasalidasyactivado false, VOID is written in 140-point type near (width −
                // 20, height − 352), over the values already drawn on page one.
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 140f);
                    directContent.Esenatextoalineado(2, "VOID", width - 20f, height - 352f, 0f);
                }
                // Page one's text block is closed first. The document's page size is changed
                // before NewPage so that the new page takes page two's size, and page two of the
                // same template is then laid at the origin.
                directContent.EndText();
                pageSize = reader.GetPageSize(2);
                document.SetPageSize(pageSize);
                document.NewPage();
                PdfImportedPage page2 = writer.GetImportedPage(reader, 2);
                directContent.AddTemplate(page2, 0f, 0f);
                // Positions restart from page two's top: rowY and textY begin at page two's
                // height, and the header line, CompanyData[37] and CompanyData[12] joined by a
                // space, goes 10 points below the top at x 50 in 8-point type.
                lineStep = 10f;
                colX = 0f;
                rowY = pageSize.Height;
                textX = colX;
                textY = rowY;
                markX = 0f;
                markY = 0f;
                directContent.SetFontAndSize(bf, 8f);
                directContent.BeginText();
                textX = 50f;
                textY -= 10f;
                directContent.Esenatextoalineado(0, CompanyData[0x25] + " " + CompanyData[12], textX, textY, 0f);
                // The same widths array is reused with new values: columnWidths[0] becomes 143,
                // [1] stays 142 and [2] becomes 140, so from secondColumnX 347 the four columns on
                // page two sit at 347, 490, 632 and 772.
                columnWidths[0] += 73f;
                columnWidths[1] += 0f;
                columnWidths[2] += 70f;
                float secondColumnX = 347f;
                colX = secondColumnX;
                // The grid starts 89 points below page two's top and steps down 15 points per row;
                // each row restarts at colX 347 and holds four consecutive fields, 71 to 74, then
                // 75 to 78, and so on through 115 to 118, twelve rows in all.
                rowY -= 89f;
                lineStep = 15f;
                colX = secondColumnX;
                field = 71;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 72;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 73;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 74;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 75;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 76;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 77;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 78;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 79;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 80;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 81;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 82;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 83;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 84;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 85;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 86;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 87;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 88;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 89;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 90;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 91;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 92;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 93;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 94;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 95;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 96;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 97;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 98;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 99;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 100;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 101;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 102;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 103;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 104;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 105;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 106;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 107;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 108;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 109;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 110;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 111;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 112;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 113;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 114;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 115;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 116;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 117;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                field = 118;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[2], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                // The thirteenth row, 269 points below the top, holds only fields 119 to 121; the
                // fourth column is then reached by adding columnWidths[2] without drawing.
                field = 119;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 120;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                field = 121;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[1], rowY, 0f);
                // Fields 123 and 124 are written in the fourth column at x 772, the first 18
                // points and the second a further 19.5 points lower than the row of field 119.
                colX += columnWidths[2];
                rowY -= lineStep * 1.2f;
                field = 123;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                rowY -= lineStep * 1.3f;
                field = 124;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                rowY -= lineStep * 6.5f;
                // Page two's VOID is placed with width and height taken from page one, since those
                // values are not updated when page two's size is set.
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 140f);
                    directContent.Esenatextoalineado(2, "VOID", width - 20f, height - 352f, 0f);
                }
                directContent.EndText();
                // Page three of the template is added at its own size with no text. x and y come
                // from page one's width and height, and the white-filled ellipse spans the 30 × 30
                // box from (x, y) to (x + 30, y + 30), covering that part of the template; the
                // fill colour is set back to black afterwards.
                pageSize = reader.GetPageSize(3);
                document.SetPageSize(pageSize);
                document.NewPage();
                PdfImportedPage page3 = writer.GetImportedPage(reader, 3);
                directContent.AddTemplate(page3, 0f, 0f);
                float x = width - 770f;
                float y = height - 44f;
                directContent.Ellipse(0f + x, y, 30f + x, 30f + y);
                directContent.SetColorFill(Color.WHITE);
                directContent.Fill();
                directContent.Stroke();
                directContent.SetColorFill(Color.BLACK);
                // Close completes the file. An exception anywhere above skips it and goes straight
                // to the catch.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                // Every failure, such as an unknown resource name, an index past an array's end or
                // a file that cannot be created, ends here: a fresh aCautom receives the number 1
                // and the message with a fixed suffix through trampa, and the caller only sees
                // false.
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Builds C4805.pdf from the 4805ORIGINAL template and draws the same filled page twice.
        /// Values are drawn as given, with no number formatting; datas is read at fixed indices up
        /// to 45 and CompanyData up to 48. Check marks are chosen by exact string matches, so case
        /// and accents in values such as "Corporación" must match exactly.
        /// </summary>
        public bool C4805pdf(string[] CompanyData, string[] datas)
        {
            FileStream stream = null;
            try
            {
                string name;
                int index;
                // Null entries become empty strings in the caller's array, so every later
                // comparison and string join handles them as empty text.
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                name = "Dalberio.pdfs.h480.4805ORIGINAL.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier C4805.pdf in the same folder; pdf_generado
                // is set before the stream opens.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "C4805.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                // The do/while runs the page body with copy 0; ++copy then gives 1, which passes
                // the <= 1 test, so the body runs a second time; the next ++copy gives 2 and the
                // loop stops, leaving exactly two identical pages.
                int copy = 0;
                do
                {
                    document.NewPage();
                    PdfImportedPage template = writer.GetImportedPage(reader, 1);
                    directContent.AddTemplate(template, 0f, 0f);
                    // The font and every position are set afresh on each pass, so the second copy
                    // is drawn from the same starting values as the first.
                    BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                    float textX = pageWidth;
                    float textY = pageHeight;
                    float lineStep = 10f;
                    float markX = textX;
                    float markY = textY;
                    float boxX = pageWidth;
                    float boxY = pageHeight;
                    // A white-filled rectangle 100 × 15 points with its corner at (447, 735)
                    // covers that area of the template before any text is drawn; the fill colour
                    // then goes back to black for the text.
                    boxX = 447f;
                    boxY = 735f;
                    directContent.Rectangle(boxX, boxY, 100f, 15f);
                    directContent.SetColorFill(Color.WHITE);
                    directContent.Fill();
                    directContent.Stroke();
                    directContent.SetColorFill(Color.BLACK);
                    textX = 107f;
                    textY = 725f;
                    directContent.BeginText();
                    directContent.SetFontAndSize(bf, 8f);
                    // datas[21] goes 25 points above textY at (507, 750), at the top edge of the
                    // box just painted, in mode 1.
                    directContent.Esenatextoalineado(1, datas[0x15], textX + 400f, textY + 25f, 0f);
                    // datas[10] of "1" puts an X at (177, 712), 70 points right of and 13 below
                    // the text origin (107, 725), then writes datas[4], [5] and [6] on the same
                    // line at x 284, 314 and 334; for any other value none of the four is drawn.
                    markX = textX;
                    markY = textY;
                    markX += 70f;
                    markY -= 13f;
                    if (datas[10] == "1")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        markX += 104f;
                        directContent.Esenatextoalineado(0, datas[4], markX += 3f, markY, 0f);
                        directContent.Esenatextoalineado(0, datas[5], markX += 30f, markY, 0f);
                        directContent.Esenatextoalineado(0, datas[6], markX += 20f, markY, 0f);
                    }
                    // Company block at x 107: CompanyData[12] at 680, CompanyData[37] at 650,
                    // CompanyData[1] at 635, then CompanyData[2], [35] and [3] joined on row 625,
                    // with [4] and [48] 350 points right and 2 points higher at (457, 627).
                    textY -= lineStep * 4.5f;
                    directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                    textY -= lineStep * 3f;
                    directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                    textY -= lineStep * 1.5f;
                    directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                    textY -= lineStep;
                    directContent.Esenatextoalineado(0, CompanyData[2] + " " + CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                    directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 350f, textY + 2f, 0f);
                    // datas[8] picks one box on row 679 by exact text: Individuo at x 262,
                    // Sociedad at 324, Corporación at 406, Sucesión at 471 and Otros at 542, each
                    // x found by adding the step after the previous check. Any other text,
                    // including a different case or a missing accent, marks nothing.
                    markY = 679f;
                    markX = 262f;
                    if (datas[8] == "Individuo")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 62f;
                    if (datas[8] == "Sociedad")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 82f;
                    if (datas[8] == "Corporación")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 65f;
                    if (datas[8] == "Sucesión")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 71f;
                    if (datas[8] == "Otros")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    // datas[45] picks one box on row 589 by exact code: "1" at x 124, "2" at 185,
                    // "20" at 252, "4" at 316, "5" at 381 and "3" at 447. The codes do not run in
                    // order across the row, so a new code must be placed by its box position, not
                    // by its value.
                    markY = 589f;
                    markX = 124f;
                    if (datas[0x2d] == "1")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 61f;
                    if (datas[0x2d] == "2")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 67f;
                    if (datas[0x2d] == "20")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 64f;
                    if (datas[0x2d] == "4")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 65f;
                    if (datas[0x2d] == "5")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 66f;
                    if (datas[0x2d] == "3")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    // datas[1], [2], [3] and [22] go on row 600 at x 123, 273, 393 and 513 in mode
                    // 2, drawn exactly as received.
                    markY = 600f;
                    markX = 123f;
                    directContent.Esenatextoalineado(2, datas[1], markX, markY, 0f);
                    directContent.Esenatextoalineado(2, datas[2], markX += 150f, markY, 0f);
                    directContent.Esenatextoalineado(2, datas[3], markX += 120f, markY, 0f);
                    directContent.Esenatextoalineado(2, datas[0x16], markX += 120f, markY, 0f);
                    // On row 495, datas[23], [27], [28] and [29] are joined with no separator and
                    // drawn at x 53, then datas[24] at 293 and datas[25] at 463.
                    markY -= 105f;
                    markX = 123f;
                    directContent.Esenatextoalineado(0, datas[0x17] + datas[0x1b] + datas[0x1c] + datas[0x1d], markX - 70f, markY, 0f);
                    directContent.Esenatextoalineado(2, datas[0x18], markX += 170f, markY, 0f);
                    directContent.Esenatextoalineado(2, datas[0x19], markX += 170f, markY, 0f);
                    // datas[14] of "1" marks (112, 471); datas[26] follows 40 points right on that
                    // row, and one row down at 461 come datas[30], [31] and [32] joined by spaces
                    // at x 152 and datas[33] at x 382.
                    markX = 112f;
                    markY -= 24f;
                    if (datas[14] == "1")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    directContent.Esenatextoalineado(0, datas[0x1a], markX + 40f, markY, 0f);
                    directContent.Esenatextoalineado(0, datas[30] + " " + datas[0x1f] + " " + datas[0x20], markX + 40f, markY - 10f, 0f);
                    directContent.Esenatextoalineado(0, datas[0x21], markX + 270f, markY - 10f, 0f);
                    // On row 441 exactly one box is always marked: "1" in datas[13] marks x 260,
                    // and every other value, including an empty one, marks x 291.
                    markX = 260f;
                    markY -= 30f;
                    if (datas[13] == "1")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    else
                    {
                        directContent.Esenatextoalineado(0, "X", markX + 31f, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX + 31f, markY, 0f);
                    }
                    // The VOID check sits inside the loop, so when it applies both copies carry
                    // the watermark.
                    if (!this.datasalidasyactivado)
                    {
                        directContent.SetFontAndSize(bf, 140f);
                        directContent.Esenatextoalineado(2, "VOID", width - 20f, height - 352f, 0f);
                    }
                    directContent.EndText();
                }
                while (++copy <= 1);
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes Comp4806a.pdf with one page per record from the 4806A template, each optionally
        /// followed by three instruction pages from separate single-page resources. A record starts
        /// at each entry equal to "separador" and its fields are read at offsets up to 56 after it,
        /// so every record, the last included, needs 56 entries after its marker. Values are drawn
        /// exactly as given; nothing is formatted here.
        /// </summary>
        public bool C4806apdf(string[] CompanyData, string[] datas, bool instruciones)
        {
            FileStream stream = null;
            try
            {
                string name;
                int index;
                // The null sweep runs over the whole array before any drawing, so a record's
                // missing fields reach the comparisons and drawing calls as empty strings.
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                name = "Dalberio.pdfs.h480.4806A.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                // The three instruction resources are read as separate documents, and only page
                // one of each is used.
                name = "Dalberio.pdfs.h480.480_6A_PAG_2.pdf";
                PdfReader reader2 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6A_PAG_3.pdf";
                PdfReader reader3 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6A_PAG_4.pdf";
                PdfReader reader4 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier Comp4806a.pdf; pdf_generado holds the path
                // from here on.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp4806a.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                // The scan walks every entry, record fields included; any entry equal to
                // "separador" starts a page, so a field whose text is exactly "separador" would
                // start a further record at that point.
                for (index = 0; index < datas.Length; index++)
                {
                    if ("separador" == datas[index])
                    {
                        document.NewPage();
                        PdfImportedPage template = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(template, 0f, 0f);
                        // The font and positions are set up again for every record, so each page
                        // starts from the same layout.
                        BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        float textX = pageWidth;
                        float textY = pageHeight;
                        float lineStep = 10f;
                        float markX = 0f;
                        float markY = 0f;
                        float topY = textY;
                        float rightX = textX - 50f;
                        textY = topY;
                        textX = rightX;
                        textX -= 500f;
                        textY -= 50f;
                        directContent.BeginText();
                        // When offset 23 is "1", an X goes at (201, 723), found as 80 + 121 and
                        // 733 − 10, and offsets 19, 20 and 21 follow on that row at x 295, 315 and
                        // 335 after markX is moved 4 points right.
                        markX = 80f;
                        markY = 733f;
                        directContent.SetFontAndSize(bf, 8f);
                        markX += 121f;
                        markY -= 10f;
                        if (datas[index + 0x17] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            markX += 4f;
                            directContent.Esenatextoalineado(0, datas[index + 0x13], markX + 90f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 20], markX + 110f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x15], markX + 130f, markY, 0f);
                        }
                        // Company block at x 44: CompanyData[12] at 684, CompanyData[37] at 658,
                        // CompanyData[1] at 629, CompanyData[2] at 619, and CompanyData[35] with
                        // [3] at 609, while [4] with [48] goes to (194, 619), beside
                        // CompanyData[2] rather than on the last line.
                        textY = 688f;
                        textX = 44f;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY - 4f, 0f);
                        textY -= lineStep * 2.1f;
                        directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY - 9f, 0f);
                        textY -= lineStep * 3.8f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY + 10f, 0f);
                        // Payee block at x 44: offset 6 at 544, offset 1 at 519, offset 2 at 487,
                        // offset 3 at 477, then offsets 4, 8 and 5 joined by spaces at 467;
                        // offsets 54, 55 and 56 at 418, 388 and 360; offset 7 at (89, 340); offset
                        // 32 at 310; and offsets 22 and 33 at 220 in 9-point type, 120 points
                        // apart.
                        textY -= lineStep * 6.5f;
                        directContent.Esenatextoalineado(0, datas[index + 6], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                        textY -= lineStep * 3.2f;
                        directContent.Esenatextoalineado(0, datas[index + 2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 3], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 4] + " " + datas[index + 8] + " " + datas[index + 5], textX, textY, 0f);
                        textY -= lineStep * 4.9f;
                        directContent.Esenatextoalineado(0, datas[index + 0x36], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, datas[index + 0x37], textX, textY, 0f);
                        textY -= lineStep * 2.8f;
                        directContent.Esenatextoalineado(0, datas[index + 0x38], textX, textY, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, datas[index + 7], textX + 45f, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, datas[index + 0x20], textX, textY, 0f);
                        textY -= lineStep * 9f;
                        directContent.SetFontAndSize(bf, 9f);
                        directContent.Esenatextoalineado(0, datas[index + 0x16], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x21], textX + 120f, textY, 0f);
                        directContent.SetFontAndSize(bf, 8f);
                        // The right-hand column sits at x 574 (44 + 530): offset 30 alone at 751,
                        // then offsets 10 and 11 at 671 and 639, each with a neighbour 104 points
                        // left (offsets 44 and 45) and an X 313 points left when offset 52 or 53
                        // is "1".
                        textY = 671f;
                        directContent.Esenatextoalineado(2, datas[index + 30], textX += 530f, textY + 80f, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 10], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x2c], textX - 104f, textY, 0f);
                        if (datas[index + 0x34] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX - 313f, textY - 8f, 0f);
                        }
                        textY -= lineStep * 3.2f;
                        directContent.Esenatextoalineado(2, datas[index + 11], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x2d], textX - 104f, textY, 0f);
                        if (datas[index + 0x35] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX - 313f, textY - 6f, 0f);
                        }
                        // The rest of the column steps down 29 points a row from 610, holding
                        // offsets 12, 13, 14, 43, 15, 16, 24, 47, 48, 49, 50, 51, 17 and 18 in
                        // that order, so the last value sits at 233.
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 12], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 13], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 14], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x2b], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 15], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x10], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x18], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x2f], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x30], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x31], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 50], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x33], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x11], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 0x12], textX, textY, 0f);
                        // BORRADOR is written four times in 70-point type at x width − 100 and
                        // heights 720, 600, 500 and 400, after the values, so it prints over them.
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(bf, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                        }
                        directContent.EndText();
                        // With instruciones true, pages two to four come from page one of each of
                        // the three extra readers and follow this record's page, so ten records
                        // give forty pages in all.
                        if (instruciones)
                        {
                            document.NewPage();
                            PdfImportedPage page2 = writer.GetImportedPage(reader2, 1);
                            directContent.AddTemplate(page2, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                            directContent.BeginText();
                            directContent.EndText();
                            document.NewPage();
                            PdfImportedPage page3 = writer.GetImportedPage(reader3, 1);
                            directContent.AddTemplate(page3, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                            directContent.BeginText();
                            directContent.EndText();
                            document.NewPage();
                            PdfImportedPage page4 = writer.GetImportedPage(reader4, 1);
                            directContent.AddTemplate(page4, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                        }
                    }
                }
                // With no "separador" entry the loop adds no page, and Close is reached directly
                // after Open.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                // Any exception, including an index past the end of a short final record, ends
                // here, and the method returns false.
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes Comp4806b.pdf with one page per record from the 4806BPAYEE template, each
        /// optionally followed by four instruction pages from separate resources. Records start at
        /// each "separador" entry and use offsets up to 71 after it. Four check boxes depend on
        /// c.tranformacadeainte returning more than zero for offsets 65 to 68; every other value is
        /// drawn as given.
        /// </summary>
        public bool C4806Bpdf(string[] CompanyData, string[] datas, bool instruciones)
        {
            FileStream stream = null;
            try
            {
                int index;
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                // Five readers are opened: the form and four single-page instruction resources, of
                // which only page one is used.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.h480.4806BPAYEE.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6B_PAG_2.pdf";
                PdfReader reader2 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6B_PAG_3.pdf";
                PdfReader reader3 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6B_PAG_4.pdf";
                PdfReader reader4 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.480_6B_PAG_5.pdf";
                PdfReader reader5 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier Comp4806b.pdf; pdf_generado holds this path
                // after the call.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp4806b.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                for (index = 0; index < datas.Length; index++)
                {
                    if ("separador" == datas[index])
                    {
                        document.NewPage();
                        PdfImportedPage template = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(template, 0f, 0f);
                        // The font and positions are set up afresh for each record's page.
                        BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        float textX = pageWidth;
                        float textY = pageHeight;
                        float lineStep = 10f;
                        float markX = 0f;
                        float markY = 0f;
                        // When offset 40 is "1", an X goes at (207, 719) and offsets 36, 37 and 38
                        // follow on that row at x 294, 317 and 341; markX is moved by 87 once and
                        // the last two are placed relative to it.
                        markY = 719f;
                        directContent.SetFontAndSize(bf, 8f);
                        markX = 207f;
                        directContent.BeginText();
                        if (datas[index + 40] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x24], markX += 87f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x25], markX + 23f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x26], markX + 47f, markY, 0f);
                        }
                        // Company block at x 28: CompanyData[12] at 680, CompanyData[37] at 655,
                        // CompanyData[1] at 625, CompanyData[2] at 615, and at 606 CompanyData[35]
                        // with [3], plus [4] with [48] at (178, 608).
                        textY = 680f;
                        textX = 28f;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep * 0.9f;
                        directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY + 2f, 0f);
                        // Payee block at x 28 with fractional steps: offset 5 at 562, 17 at 540, 1
                        // at 512.7, 2 at 502.7, 3 with 15 at 492.7 and 4 at x 178; then offsets
                        // 69, 70 and 71 at about 459, 424 and 394; and offsets 11, 58 and 51
                        // indented 55 points at about 372, 348 and 310.
                        textY -= lineStep * 4.9f;
                        directContent.Esenatextoalineado(0, datas[index + 5], textX, textY + 5f, 0f);
                        textY -= lineStep * 1.7f;
                        directContent.Esenatextoalineado(0, datas[index + 0x11], textX, textY, 0f);
                        textY -= lineStep * 2.73f;
                        directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 3] + " " + datas[index + 15], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 4], textX + 150f, textY, 0f);
                        textY -= lineStep * 3.85f;
                        directContent.Esenatextoalineado(0, datas[index + 0x45], textX, textY + 5f, 0f);
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(0, datas[index + 70], textX, textY + 5f, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, datas[index + 0x47], textX, textY + 5f, 0f);
                        textY -= lineStep * 2.25f;
                        directContent.Esenatextoalineado(0, datas[index + 11], textX + 55f, textY + 5f, 0f);
                        textY -= lineStep * 2.7f;
                        directContent.Esenatextoalineado(0, datas[index + 0x3a], textX + 55f, textY + 8f, 0f);
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(0, datas[index + 0x33], textX + 55f, textY + 5f, 0f);
                        // Offsets 39 and 52 go on row 274.7 in 9-point type, 122 points apart, and
                        // the font returns to 8 points for the right-hand column.
                        textY -= lineStep * 3f;
                        directContent.SetFontAndSize(bf, 9f);
                        directContent.Esenatextoalineado(0, datas[index + 0x27], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x34], textX + 122f, textY, 0f);
                        directContent.SetFontAndSize(bf, 8f);
                        // The right-hand column has two x positions, 588 (28 + 560) and 488 one
                        // hundred points to its left; offset 14 sits alone at 742, and offsets 27
                        // and 18 start the pairs on row 672.
                        textY = 672f;
                        directContent.Esenatextoalineado(2, datas[index + 14], textX += 560f, textY + 70f, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1b], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x12], textX - 100f, textY, 0f);
                        // The four boxes at x 287 are marked when c.tranformacadeainte of offsets
                        // 65 to 68 is above zero, two on rows 672 and 662 and two on rows 626 and
                        // 616, rather than by comparing with "1" as the other boxes in this class
                        // do.
                        if (this.c.tranformacadeainte(datas[index + 0x41]) > 0)
                        {
                            directContent.Esenatextoalineado(2, "X", textX - 301f, textY, 0f);
                        }
                        textY -= lineStep * 1f;
                        if (this.c.tranformacadeainte(datas[index + 0x42]) > 0)
                        {
                            directContent.Esenatextoalineado(2, "X", textX - 301f, textY, 0f);
                        }
                        textY -= lineStep * 3.6f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1c], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x13], textX - 100f, textY, 0f);
                        if (this.c.tranformacadeainte(datas[index + 0x43]) > 0)
                        {
                            directContent.Esenatextoalineado(2, "X", textX - 301f, textY, 0f);
                        }
                        textY -= lineStep * 1f;
                        if (this.c.tranformacadeainte(datas[index + 0x44]) > 0)
                        {
                            directContent.Esenatextoalineado(2, "X", textX - 301f, textY, 0f);
                        }
                        // The remaining pairs, left at 488 and right at 588, come in this order:
                        // 20/29 at 587, 21/30 at 552, 53/54 at 507 with offset 63 at (288, 505),
                        // 22/31 at 462, 23/32 at 432, 46/47 at 392, 24/33 at 362, 26/35 at 332 and
                        // 25/34 at 292.
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(2, datas[index + 20], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1d], textX, textY, 0f);
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x15], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 30], textX, textY, 0f);
                        textY -= lineStep * 4.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x35], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x36], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x3f], textX - 300f, textY - 2f, 0f);
                        textY -= lineStep * 4.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x16], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1f], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, datas[index + 0x17], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x20], textX, textY, 0f);
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x2e], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x2f], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, datas[index + 0x18], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x21], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1a], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x23], textX, textY, 0f);
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x19], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x22], textX, textY, 0f);
                        // The BORRADOR lines use page one's width, which is the size of every form
                        // page here.
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(bf, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                        }
                        directContent.EndText();
                        // With instruciones true, page one of each of the four extra readers
                        // follows the record's page, so each record produces five pages and twenty
                        // records give a hundred.
                        if (instruciones)
                        {
                            document.NewPage();
                            PdfImportedPage page2 = writer.GetImportedPage(reader2, 1);
                            directContent.AddTemplate(page2, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                            directContent.BeginText();
                            directContent.EndText();
                            document.NewPage();
                            PdfImportedPage page3 = writer.GetImportedPage(reader3, 1);
                            directContent.AddTemplate(page3, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                            directContent.BeginText();
                            directContent.EndText();
                            document.NewPage();
                            PdfImportedPage page4 = writer.GetImportedPage(reader4, 1);
                            directContent.AddTemplate(page4, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                            directContent.BeginText();
                            directContent.EndText();
                            document.NewPage();
                            PdfImportedPage page5 = writer.GetImportedPage(reader5, 1);
                            directContent.AddTemplate(page5, 0f, 0f);
                            directContent.SetFontAndSize(bf, 7f);
                        }
                    }
                }
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                // As in the other methods, any exception, including an index past the end of a
                // short final record, returns false.
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Builds its output from the 480_6C template: every record, starting at a "separador"
        /// entry and using offsets up to 65 after it, is drawn on two identical pages, and when
        /// instruciones is true six instruction pages from one resource are added once after all
        /// records. Values are drawn as given.
        /// </summary>
        public bool C4806Cpdf(string[] CompanyData, string[] datas, bool instruciones)
        {
            FileStream stream = null;
            try
            {
                int index;
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                // Only two readers are used: the form page and a single instructions resource
                // whose pages one to six are copied at the end.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.h480.480_6C_PAG_1.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.4806cintructions.pdf";
                PdfReader reader2 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // The output file is named Comp4806c.pdf; FileMode.Create replaces any file of
                // that name in the folder.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp4806c.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                for (index = 0; index < datas.Length; index++)
                {
                    if ("separador" == datas[index])
                    {
                        document.NewPage();
                        PdfImportedPage template = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(template, 0f, 0f);
                        BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        float textX = pageWidth;
                        float textY = pageHeight;
                        float lineStep = 10f;
                        float markX = 0f;
                        float markY = 0f;
                        // When offset 40 is "1", an X goes at (205, 737) and offsets 36, 37 and 38
                        // at x 294, 317 and 341 on that row.
                        markY = 737f;
                        directContent.SetFontAndSize(bf, 8f);
                        markX = 205f;
                        directContent.BeginText();
                        if (datas[index + 40] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x24], markX += 89f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x25], markX + 23f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x26], markX + 47f, markY, 0f);
                        }
                        // Company block at x 20: CompanyData[12] at 695, CompanyData[37] at 670,
                        // CompanyData[1] at 640, CompanyData[2] at 630, and CompanyData[35] with
                        // [3] at 621, with [4] and [48] at (170, 623).
                        textY = 695f;
                        textX = 20f;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep * 0.9f;
                        directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY + 2f, 0f);
                        // Payee block at x 20: offset 5 at 581, 17 at 556, 1 at 528, 2 at 518, 3
                        // with 15 at 508 and offset 4 at x 170, offset 11 at (75, 478), offset 51
                        // at 453, and offsets 39 and 52 at 398 in 9-point type, 122 points apart.
                        textY -= lineStep * 4.5f;
                        directContent.Esenatextoalineado(0, datas[index + 5], textX, textY + 5f, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, datas[index + 0x11], textX, textY, 0f);
                        textY -= lineStep * 2.8f;
                        directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 3] + " " + datas[index + 15], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 4], textX + 150f, textY, 0f);
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(0, datas[index + 11], textX + 55f, textY + 5f, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, datas[index + 0x33], textX, textY + 5f, 0f);
                        textY -= lineStep * 5f;
                        directContent.SetFontAndSize(bf, 9f);
                        directContent.Esenatextoalineado(0, datas[index + 0x27], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x34], textX + 122f, textY, 0f);
                        // The right-hand column is drawn in 7-point type at x 586 (20 + 566) with
                        // partners 100 points left at 486; offset 14 sits alone at 752, and the
                        // pairs start with 27/18 at 682.
                        directContent.SetFontAndSize(bf, 7f);
                        textY = 682f;
                        directContent.Esenatextoalineado(2, datas[index + 14], textX += 566f, textY + 70f, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1b], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x12], textX - 100f, textY, 0f);
                        // Pairs step down 25 points from 657: 28/19, 20/29, 21/30, 53/54, 22/31,
                        // then 23/32 at 532 with offset 58 at (413, 537), 46/47 at 507, 24/33 at
                        // 484 with offset 63 at (416, 489), and 24-point steps for 25/34, 26/35,
                        // 55/64 and 56/65 down to 388.
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1c], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x13], textX - 100f, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 20], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1d], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x15], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 30], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x35], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x36], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x16], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1f], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x17], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x20], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x3a], textX - 173f, textY + 5f, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x2e], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x2f], textX, textY, 0f);
                        textY -= lineStep * 2.3f;
                        directContent.Esenatextoalineado(2, datas[index + 0x18], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x21], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x3f], textX - 170f, textY + 5f, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x19], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x22], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1a], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x23], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x37], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x40], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x38], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x41], textX, textY, 0f);
                        // The watermark is drawn on each of the two pages separately, after its
                        // values.
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(bf, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                        }
                        directContent.EndText();
                        // The second page repeats the first page's drawing calls line for line, so
                        // a layout change made on one page must be copied to the other for the two
                        // copies to stay alike.
                        document.NewPage();
                        PdfImportedPage page2 = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(page2, 0f, 0f);
                        markY = 737f;
                        directContent.SetFontAndSize(bf, 8f);
                        markX = 205f;
                        directContent.BeginText();
                        if (datas[index + 40] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x24], markX += 89f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x25], markX + 23f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x26], markX + 47f, markY, 0f);
                        }
                        textY = 695f;
                        textX = 20f;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep * 0.9f;
                        directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY + 2f, 0f);
                        textY -= lineStep * 4.5f;
                        directContent.Esenatextoalineado(0, datas[index + 5], textX, textY + 5f, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, datas[index + 0x11], textX, textY, 0f);
                        textY -= lineStep * 2.8f;
                        directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 3] + " " + datas[index + 15], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 4], textX + 150f, textY, 0f);
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(0, datas[index + 11], textX + 55f, textY + 5f, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, datas[index + 0x33], textX, textY + 5f, 0f);
                        textY -= lineStep * 5f;
                        directContent.SetFontAndSize(bf, 9f);
                        directContent.Esenatextoalineado(0, datas[index + 0x27], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x34], textX + 122f, textY, 0f);
                        directContent.SetFontAndSize(bf, 7f);
                        textY = 682f;
                        directContent.Esenatextoalineado(2, datas[index + 14], textX += 566f, textY + 70f, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1b], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x12], textX - 100f, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1c], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x13], textX - 100f, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 20], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1d], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x15], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 30], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x35], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x36], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x16], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x1f], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x17], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x20], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x3a], textX - 173f, textY + 5f, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, datas[index + 0x2e], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x2f], textX, textY, 0f);
                        textY -= lineStep * 2.3f;
                        directContent.Esenatextoalineado(2, datas[index + 0x18], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x21], textX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x3f], textX - 170f, textY + 5f, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x19], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x22], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x1a], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x23], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x37], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x40], textX, textY, 0f);
                        textY -= lineStep * 2.4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x38], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x41], textX, textY, 0f);
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(bf, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                        }
                        directContent.EndText();
                    }
                }
                // Instruction pages are added once, after all records, from pages one to six of
                // the single instructions resource, which therefore must hold at least six pages.
                if (instruciones)
                {
                    document.NewPage();
                    PdfImportedPage page3 = writer.GetImportedPage(reader2, 1);
                    directContent.AddTemplate(page3, 0f, 0f);
                    // A new font is created here because the font made inside the loop is scoped
                    // to the loop body.
                    BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page4 = writer.GetImportedPage(reader2, 2);
                    directContent.AddTemplate(page4, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page5 = writer.GetImportedPage(reader2, 3);
                    directContent.AddTemplate(page5, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page6 = writer.GetImportedPage(reader2, 4);
                    directContent.AddTemplate(page6, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page7 = writer.GetImportedPage(reader2, 5);
                    directContent.AddTemplate(page7, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page8 = writer.GetImportedPage(reader2, 6);
                    directContent.AddTemplate(page8, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                }
                // With no records and instruciones false, nothing is added between Open and Close.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes Comp4806SP.pdf with one page per record from page one of the 480.6sp template;
        /// records start at "separador" entries and use offsets up to 71. Unlike C4806Bpdf, the
        /// check boxes compare with "1" directly, and the company block also shows CompanyData[9]
        /// and [16].
        /// </summary>
        public bool C4806SPpdf(string[] CompanyData, string[] datas, bool instruciones)
        {
            instruciones = false;
            FileStream stream = null;
            try
            {
                int index;
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // One resource holds the form on page one.
                string name = "Dalberio.pdfs.h480.480.6sp.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier Comp4806SP.pdf; pdf_generado takes this
                // path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp4806SP.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                for (index = 0; index < datas.Length; index++)
                {
                    if ("separador" == datas[index])
                    {
                        document.NewPage();
                        PdfImportedPage template = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(template, 0f, 0f);
                        BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        float textX = pageWidth;
                        float textY = pageHeight;
                        float lineStep = 10f;
                        float markX = 0f;
                        float markY = 0f;
                        // When offset 40 is "1", an X goes at (207, 720) and offsets 36, 37 and 38
                        // follow at x 296, 319 and 343.
                        markY = 720f;
                        directContent.SetFontAndSize(bf, 8f);
                        markX = 207f;
                        directContent.BeginText();
                        if (datas[index + 40] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x24], markX += 89f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x25], markX + 23f, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 0x26], markX + 47f, markY, 0f);
                        }
                        // Company block at x 30: CompanyData[12] at 683, CompanyData[37] at 658,
                        // CompanyData[1] at 638, CompanyData[2] at 628, CompanyData[35] with [3]
                        // at 619 and [4] with [48] at (180, 625), then CompanyData[9] at 598 with
                        // CompanyData[16] at (130, 600).
                        textY = 683f;
                        textX = 30f;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep * 0.9f;
                        directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY + 6f, 0f);
                        textY -= lineStep * 2.1f;
                        directContent.Esenatextoalineado(0, CompanyData[9], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[0x10], textX + 100f, textY + 2f, 0f);
                        // Payee block: offset 5 at 568, 17 at 543, then in 7-point type offsets 1
                        // and 2 at 521 and 511 and offset 3 with 15 at 501, with offset 4 at (180,
                        // 506); back in 8-point type, offsets 69, 70 and 71 at 468, 440 and 410,
                        // and offset 58 at (110, 395).
                        textY -= lineStep * 3.5f;
                        directContent.Esenatextoalineado(0, datas[index + 5], textX, textY + 5f, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, datas[index + 0x11], textX, textY, 0f);
                        textY -= lineStep * 2.2f;
                        directContent.SetFontAndSize(bf, 7f);
                        directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 3] + " " + datas[index + 15], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 4], textX + 150f, textY + 5f, 0f);
                        textY -= lineStep * 3.8f;
                        directContent.SetFontAndSize(bf, 8f);
                        directContent.Esenatextoalineado(0, datas[index + 0x45], textX, textY + 5f, 0f);
                        textY -= lineStep * 2.8f;
                        directContent.Esenatextoalineado(0, datas[index + 70], textX, textY + 5f, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, datas[index + 0x47], textX, textY + 5f, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, datas[index + 0x3a], textX + 80f, textY, 0f);
                        // Five boxes are stacked at x 30, each marked only when its offset is
                        // exactly "1": offset 65 at 380, 66 at 365, 67 at 350, 31 at 332 and 68 at
                        // 312.
                        textY -= lineStep * 1.5f;
                        if (datas[index + 0x41] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX, textY, 0f);
                        }
                        textY -= lineStep * 1.5f;
                        if (datas[index + 0x42] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX, textY, 0f);
                        }
                        textY -= lineStep * 1.5f;
                        if (datas[index + 0x43] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX, textY, 0f);
                        }
                        textY -= lineStep * 1.8f;
                        if (datas[index + 0x1f] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX, textY, 0f);
                        }
                        textY -= lineStep * 2f;
                        if (datas[index + 0x44] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", textX, textY, 0f);
                        }
                        // Right-hand area at x 590: offset 14 at 752, then offsets 18 and 19 at x
                        // 490 on rows 638 and 578, each with a partner (offsets 24 and 25) at x
                        // 348 five points higher, and the pairs 20/21 at 538 and 22/23 at 498 at x
                        // 490 and 590.
                        textY = 752f;
                        directContent.Esenatextoalineado(2, datas[index + 14], textX += 560f, textY, 0f);
                        textY -= 114f;
                        directContent.Esenatextoalineado(2, datas[index + 0x12], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x18], textX - 242f, textY + 5f, 0f);
                        textY -= lineStep * 6f;
                        directContent.Esenatextoalineado(2, datas[index + 0x13], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x19], textX - 242f, textY + 5f, 0f);
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, datas[index + 20], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x15], textX, textY, 0f);
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, datas[index + 0x16], textX - 100f, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 0x17], textX, textY, 0f);
                        // textX is moved 300 points left, to 290, and stays there: offset 51 at
                        // 468, then offsets 39 and 52 at 338 in 9-point type, 140 points apart.
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, datas[index + 0x33], textX -= 300f, textY, 0f);
                        textY -= lineStep * 13f;
                        directContent.SetFontAndSize(bf, 9f);
                        directContent.Esenatextoalineado(0, datas[index + 0x27], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 0x34], textX + 140f, textY, 0f);
                        // The watermark uses the same four heights as the other BORRADOR forms, at
                        // x width − 100.
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(bf, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                        }
                        directContent.EndText();
                    }
                }
                if (instruciones)
                {
                    document.NewPage();
                    PdfImportedPage page2 = writer.GetImportedPage(reader, 2);
                    directContent.AddTemplate(page2, 0f, 0f);
                    BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page3 = writer.GetImportedPage(reader, 3);
                    directContent.AddTemplate(page3, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page4 = writer.GetImportedPage(reader, 4);
                    directContent.AddTemplate(page4, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                    document.NewPage();
                    PdfImportedPage page5 = writer.GetImportedPage(reader, 5);
                    directContent.AddTemplate(page5, 0f, 0f);
                    directContent.SetFontAndSize(bf, 7f);
                    directContent.BeginText();
                    directContent.EndText();
                }
                // Close runs once all records have been drawn.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes w2.pdf from the W2_EMPLOYEE template with one or two pages per record, where
        /// records start at entries equal to dt.DSP and use offsets up to 73. numeroconfirmacion is
        /// printed on every page and, when empty, adds a large grey warning; nombremesclaadres adds
        /// a combined name line and leaves the next lines in 7-point type. The two instruction
        /// resources are added per record, once at the end, or not at all, depending on
        /// Instruciones and InstrucionesSolamente. Amounts pass through c.FormatNumeroComayCent;
        /// other values are drawn as given.
        /// </summary>
        public bool CW2pdf(string[] CompanyData, string[] datas, string numeroconfirmacion, bool nombremesclaadres)
        {
            FileStream stream = null;
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // Three resources are read: the form page and two single-page instruction
                // documents, used as reader2 and reader3 below.
                string name = "Dalberio.pdfs.ws.W2_EMPLOYEE.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.ws.w2_2017_instrucciones_empleado.pdf";
                PdfReader reader2 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.ws.w2_2017_instrucciones_patrono.pdf";
                PdfReader reader3 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                double boxTotal = 0.0;
                float colX = pageWidth - 434f;
                float textX = pageWidth;
                float textY = pageHeight;
                float lineStep = 10f;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier w2.pdf; pdf_generado holds this path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "w2.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                // bf, a regular Helvetica with the Cp1250 encoding, is used only for the grey
                // confirmation warning; the form text uses the bold Cp1252 font created for each
                // record.
                BaseFont bf = BaseFont.CreateFont("Helvetica", "Cp1250", false);
                // datas is not swept for nulls here: a null at offset 73 makes Split throw, which
                // is caught and returns false, while null operands of + simply add nothing to a
                // joined string.
                for (int index = 0; index < datas.Length; index++)
                {
                    if (this.dt.DSP == datas[index])
                    {
                        string[] dateParts = new string[5];
                        // CompanyData[14] has every backslash, slash and hyphen replaced by a run
                        // of sixteen tab characters before it is drawn. The change is made in the
                        // caller's array, and once no separators remain, later records find
                        // nothing to replace.
                        CompanyData[14] = CompanyData[14].Replace("\\", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        CompanyData[14] = CompanyData[14].Replace("/", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        CompanyData[14] = CompanyData[14].Replace("-", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        BaseFont font = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        // With InstrucionesSolamente set, the whole per-record drawing block is
                        // skipped, and only the replacement above takes effect for each record.
                        if (!this.InstrucionesSolamente)
                        {
                            // copy runs 0 and 1 when W2federal is true, giving two pages per
                            // record. When it is false, the extra increment moves copy from 0 to 1
                            // before drawing, the loop's own increment then makes it 2, and only
                            // one page is drawn.
                            for (int copy = 0; copy < 2; copy++)
                            {
                                if (!this.W2federal)
                                {
                                    copy++;
                                }
                                // Each copy starts a new page with the template at the origin and
                                // opens its own text block, closed at the end of the pass.
                                document.NewPage();
                                PdfImportedPage template = writer.GetImportedPage(reader, 1);
                                directContent.AddTemplate(template, 0f, 0f);
                                directContent.SetFontAndSize(font, 8f);
                                directContent.BeginText();
                                // Positions are reset on each pass because the drawing below moves
                                // textX and textY; both copies are drawn from the same start.
                                boxTotal = 0.0;
                                colX = pageWidth - 434f;
                                textX = pageWidth;
                                textY = 715f;
                                lineStep = 10f;
                                // Payee lines at x 55: offsets 18 and 24 at 715, offset 39 at 685,
                                // and at 659 the combined line of offsets 18 and 39 only when
                                // nombremesclaadres is true, which also leaves the following lines
                                // in 7-point type instead of 8.
                                textX = 55f;
                                directContent.Esenatextoalineado(0, datas[index + 18] + " " + datas[index + 24], textX, textY, 0f);
                                textY -= lineStep * 3f;
                                directContent.Esenatextoalineado(0, datas[index + 39], textX, textY, 0f);
                                textY -= lineStep * 2.9f;
                                if (nombremesclaadres)
                                {
                                    directContent.Esenatextoalineado(0, datas[index + 18] + " " + datas[index + 39], textX, textY + 3f, 0f);
                                    directContent.SetFontAndSize(font, 7f);
                                }
                                // Offset 16 at 649, offset 17 at 639, and offsets 19 with 25 at
                                // 629, with offsets 22 and 23 joined 130 points to the right.
                                textY -= lineStep * 0.7f;
                                directContent.Esenatextoalineado(0, datas[index + 16], textX, textY, 0f);
                                textY -= lineStep;
                                directContent.Esenatextoalineado(0, datas[index + 17], textX, textY, 0f);
                                textY -= lineStep;
                                directContent.Esenatextoalineado(0, datas[index + 19] + " " + datas[index + 25], textX, textY, 0f);
                                directContent.Esenatextoalineado(0, datas[index + 22] + " " + datas[index + 23], textX + 130f, textY, 0f);
                                textY -= lineStep * 2.7f;
                                // Offset 73 is split on hyphens; with at least three parts, the
                                // first three go 8 points above row 602 at x 135, 179 and 215. A
                                // first part of "00" blanks all three, a value with fewer than
                                // three parts draws nothing, and parts beyond the third are
                                // dropped.
                                dateParts = datas[index + 73].Split(new char[] { '-' });
                                if (dateParts.Length > 2)
                                {
                                    if (dateParts[0] == "00")
                                    {
                                        dateParts[0] = "";
                                        dateParts[1] = "";
                                        dateParts[2] = "";
                                    }
                                    directContent.Esenatextoalineado(0, dateParts[0], textX + 80f, textY + 8f, 0f);
                                    directContent.Esenatextoalineado(0, dateParts[1], textX + 124f, textY + 8f, 0f);
                                    directContent.Esenatextoalineado(0, dateParts[2], textX + 160f, textY + 8f, 0f);
                                }
                                // Company block in 7-point type at x 55, rows 9.1 points apart:
                                // CompanyData[37] at 581, [1] at 571.9, [2] at 562.8, and [35]
                                // with [3] at 553.7, with [4] and [48] at x 195.
                                textY -= lineStep * 2.1f;
                                directContent.SetFontAndSize(font, 7f);
                                directContent.Esenatextoalineado(0, CompanyData[37], textX, textY, 0f);
                                textY -= lineStep * 0.91f;
                                directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                                textY -= lineStep * 0.91f;
                                directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                                textY -= lineStep * 0.91f;
                                directContent.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3], textX, textY, 0f);
                                directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[48], textX + 140f, textY, 0f);
                                // CompanyData[9], [16] and the altered [14] go 5 points below rows
                                // 541.7, 521.7 and 501.7, at x 155, 94 and 142.
                                textY -= lineStep * 1.2f;
                                directContent.Esenatextoalineado(0, CompanyData[9], textX + 100f, textY - 5f, 0f);
                                textY -= lineStep * 2f;
                                directContent.Esenatextoalineado(0, CompanyData[16], textX + 39f, textY - 5f, 0f);
                                textY -= lineStep * 2f;
                                directContent.Esenatextoalineado(0, CompanyData[14], textX + 87f, textY - 5f, 0f);
                                // numeroconfirmacion goes at (55, 461.7) in 9-point type and offset 38 at
                                // (55, 436.7); the font then returns to 8 points.
                                directContent.SetFontAndSize(font, 9f);
                                textY -= lineStep * 4f;
                                directContent.Esenatextoalineado(0, numeroconfirmacion, textX, textY, 0f);
                                textY -= lineStep * 2.5f;
                                directContent.Esenatextoalineado(0, datas[index + 38], textX, textY, 0f);
                                directContent.SetFontAndSize(font, 8f);
                                // Second column at x 264: offset 1 at 702, CompanyData[12] at 671
                                // (702 − 32 + 1), and the formatted offsets 53 and 54 in mode 2 at
                                // x 294, on rows 632 and 597.
                                textY = 702f;
                                textX += 209f;
                                directContent.Esenatextoalineado(0, datas[index + 1], textX, textY, 0f);
                                textY -= lineStep * 3.2f;
                                textY++;
                                directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                                textY -= lineStep * 3.4f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 53], 5), textX + 30f, textY - 5f, 0f);
                                textY -= lineStep * 4f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 54], 5), textX + 30f, textY, 0f);
                                // Check boxes at x 257 (264 − 7), each marked only for exactly
                                // "1": offsets 35, 36, 26, 27, 68 and 70 on rows 561, 544, 523,
                                // 503, 476 and 457. Offsets 71 and 72 then go 44 points right at
                                // 434 and 424, and offset 37's box at 412 shares its row with
                                // offset 67.
                                textY = 561f;
                                textX -= 7f;
                                if (datas[index + 35] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 17f;
                                if (datas[index + 36] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 21f;
                                if (datas[index + 26] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 20f;
                                if (datas[index + 27] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 27f;
                                if (datas[index + 68] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 19f;
                                if (datas[index + 70] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                textY -= 25f;
                                directContent.Esenatextoalineado(0, datas[index + 71], textX + 44f, textY + 2f, 0f);
                                textY -= 10f;
                                directContent.Esenatextoalineado(0, datas[index + 72], textX + 44f, textY + 2f, 0f);
                                textY -= 10f;
                                if (datas[index + 37] == "1")
                                {
                                    directContent.Esenatextoalineado(2, "X", textX, textY, 0f);
                                }
                                directContent.Esenatextoalineado(0, datas[index + 67], textX + 44f, textY + 2f, 0f);
                                // First amount column at x 466: formatted offsets 2, 3, 4, 5 and
                                // 51 from 732 down to 648, offset 6 eight points below row 625,
                                // then 7, 8 and 9 at 595, 565 and 535. Offsets 10, 57 and 66 at
                                // 498, 477 and 456 each have a code (offsets 59, 58 and 65) drawn
                                // unformatted 75 points left; offset 55 ends the column at 416.
                                textY = 732f;
                                textX = 466f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 2], 5), textX, textY, 0f);
                                textY -= lineStep * 2.3f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 3], 5), textX, textY, 0f);
                                textY -= lineStep * 2.1f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 4], 5), textX, textY, 0f);
                                textY -= lineStep * 2f;
                                boxTotal += this.c.tranformacadeadouble(datas[index + 23]);
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 5], 5), textX, textY, 0f);
                                textY -= lineStep * 2f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 51], 5), textX, textY, 0f);
                                textY -= lineStep * 2.3f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 6], 5), textX, textY - 8f, 0f);
                                textY -= lineStep * 3f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 7], 5), textX, textY, 0f);
                                textY -= lineStep * 3f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 8], 5), textX, textY, 0f);
                                textY -= lineStep * 3f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 9], 5), textX, textY, 0f);
                                textY -= lineStep * 3.7f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 10], 5), textX, textY, 0f);
                                directContent.Esenatextoalineado(2, datas[index + 59], textX - 75f, textY, 0f);
                                textY -= lineStep * 2.1f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 57], 5), textX, textY, 0f);
                                directContent.Esenatextoalineado(2, datas[index + 58], textX - 75f, textY, 0f);
                                textY -= lineStep * 2.1f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 66], 5), textX, textY, 0f);
                                directContent.Esenatextoalineado(2, datas[index + 65], textX - 75f, textY, 0f);
                                textY -= lineStep * 4f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 55], 5), textX, textY, 0f);
                                // Second amount column at x 576: offset 33 at 707, then offsets
                                // 11, 21, 12, 13, 14 and 15 at 665, 615, 575, 525, 465 and 425,
                                // all formatted.
                                textY = 715f;
                                textX = 576f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 33], 5), textX, textY - 8f, 0f);
                                textY -= lineStep * 5f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 11], 5), textX, textY, 0f);
                                textY -= lineStep * 5f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 21], 5), textX, textY, 0f);
                                textY -= lineStep * 4f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 12], 5), textX, textY, 0f);
                                textY -= lineStep * 5f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 13], 5), textX, textY, 0f);
                                textY -= lineStep * 6f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 14], 5), textX, textY, 0f);
                                textY -= lineStep * 4f;
                                directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 15], 5), textX, textY, 0f);
                                // An empty numeroconfirmacion adds two lines of 35-point text in light
                                // grey (0.85) at (10, 410) and (10, 300) with the regular font bf;
                                // ResetGrayFill then resets the grey fill before the watermark.
                                if (numeroconfirmacion == "")
                                {
                                    directContent.SetFontAndSize(bf, 35f);
                                    directContent.SetGrayFill(0.85f);
                                    directContent.Esenatextoalineado(0, "FALTA NUMERO CONFIRMACION", 10f, 410f, 0f);
                                    directContent.Esenatextoalineado(0, "W2 RADICACION ELECTRONICA", 10f, 300f, 0f);
                                    directContent.ResetGrayFill();
                                }
                                // The BORRADOR lines use the bold font and are drawn on every copy
                                // of every record.
                                if (!this.datasalidasyactivado)
                                {
                                    directContent.SetFontAndSize(font, 70f);
                                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                                }
                                directContent.EndText();
                            }
                            // Instruction pages follow each record here, after its copies, only
                            // when Instruciones is set and InstrucionesSolamente is not.
                            if (this.Instruciones)
                            {
                                document.NewPage();
                                PdfImportedPage page2 = writer.GetImportedPage(reader2, 1);
                                directContent.AddTemplate(page2, 0f, 0f);
                                document.NewPage();
                                PdfImportedPage page3 = writer.GetImportedPage(reader3, 1);
                                directContent.AddTemplate(page3, 0f, 0f);
                            }
                        }
                    }
                }
                // With InstrucionesSolamente set, the two instruction pages are written once after
                // the loop, and no form page is drawn.
                if (this.InstrucionesSolamente)
                {
                    document.NewPage();
                    PdfImportedPage page4 = writer.GetImportedPage(reader2, 1);
                    directContent.AddTemplate(page4, 0f, 0f);
                    document.NewPage();
                    PdfImportedPage page5 = writer.GetImportedPage(reader3, 1);
                    directContent.AddTemplate(page5, 0f, 0f);
                }
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                // Any exception returns false; the document is left as written up to that point.
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes w3.pdf from page two of the fw3 template, laid on a page sized from the
        /// template's page one. With basio true only the template and possibly BORRADOR appear;
        /// otherwise the company block, a row of four values, the form-type check boxes chosen by
        /// CompanyData[55] and two columns of datas values are drawn as given.
        /// </summary>
        public bool CW3pdf(string[] CompanyData, string[] datas, int numdecompro, bool basio)
        {
            FileStream stream = null;
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.ws.fw3.pdf";
                // A single resource is read; its second page is the one placed below.
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier w3.pdf; pdf_generado holds this path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "w3.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                document.NewPage();
                // Page two of the template is imported here, though the document size was taken
                // from page one.
                PdfImportedPage template = writer.GetImportedPage(reader, 2);
                directContent.AddTemplate(template, 0f, 0f);
                float textX = pageWidth;
                float textY = pageHeight;
                float markX = pageWidth;
                float markY = pageHeight;
                float lineStep = 10f;
                textX = 65f;
                textY = 580f;
                directContent.BeginText();
                directContent.SetFontAndSize(bf, 8f);
                // Company block at x 65: CompanyData[12] at 580, CompanyData[37] at 542, [1] at
                // 502, [2] at 492, [35] with [3] at 482 and [4] with [48] at (215, 472).
                if (!basio)
                {
                    directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                    textY -= lineStep * 3.8f;
                    directContent.Esenatextoalineado(0, CompanyData[0x25], textX, textY, 0f);
                    textY -= lineStep * 4f;
                    directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                    textY -= lineStep;
                    directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                    textY -= lineStep;
                    directContent.Esenatextoalineado(0, CompanyData[0x23] + " " + CompanyData[3], textX, textY, 0f);
                    textY -= lineStep;
                    directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[0x30], textX + 150f, textY, 0f);
                    // In 6-point type on row 380, CompanyData[17], [9], [10] and [16] go at x 65,
                    // 219, 349 and 461.
                    textY = 380f;
                    directContent.SetFontAndSize(bf, 6f);
                    directContent.Esenatextoalineado(0, CompanyData[0x11], textX, textY, 0f);
                    directContent.Esenatextoalineado(0, CompanyData[9], textX += 154f, textY, 0f);
                    directContent.Esenatextoalineado(0, CompanyData[10], textX += 130f, textY, 0f);
                    directContent.Esenatextoalineado(0, CompanyData[0x10], textX += 112f, textY, 0f);
                    directContent.SetFontAndSize(bf, 8f);
                    // CompanyData[55] is matched exactly against six labels: the three codes go on
                    // row 701 at x 94, 124 and 153, two labels on row 652 at x 109 and 152, and
                    // the last on row 616 at x 132. Only one box can be marked, since the same
                    // value is compared each time.
                    markX = 94f;
                    markY = 701f;
                    if (CompanyData[0x37] == "941-PR")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 30f;
                    if (CompanyData[0x37] == "943-PR")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 29f;
                    if (CompanyData[0x37] == "944-PR")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markY -= lineStep * 4.9f;
                    markX = 109f;
                    if (CompanyData[0x37] == "Doméstico")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markX += 43f;
                    if (CompanyData[0x37] == "Comp. por enferm.")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    markY -= lineStep * 3.6f;
                    markX -= 20f;
                    if (CompanyData[0x37] == "Sólo empleados Medicare")
                    {
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    }
                    // datas[1] goes alone at (246, 630). The column at x 416 holds datas[2] to
                    // [10] from 690 down to 401, rows 35 or 36 points apart with a final 40-point
                    // step.
                    textX = 246f;
                    textY = 630f;
                    directContent.Esenatextoalineado(2, datas[1], textX, textY, 0f);
                    textY = 690f;
                    textX = 416f;
                    directContent.Esenatextoalineado(2, datas[2], textX, textY, 0f);
                    textY -= lineStep * 3.6f;
                    directContent.Esenatextoalineado(2, datas[3], textX, textY, 0f);
                    textY -= lineStep * 3.6f;
                    directContent.Esenatextoalineado(2, datas[4], textX, textY, 0f);
                    textY -= lineStep * 3.6f;
                    directContent.Esenatextoalineado(2, datas[5], textX, textY, 0f);
                    textY -= lineStep * 3.5f;
                    directContent.Esenatextoalineado(2, datas[6], textX, textY, 0f);
                    textY -= lineStep * 3.6f;
                    directContent.Esenatextoalineado(2, datas[7], textX, textY, 0f);
                    textY -= lineStep * 3.5f;
                    directContent.Esenatextoalineado(2, datas[8], textX, textY, 0f);
                    textY -= lineStep * 3.5f;
                    directContent.Esenatextoalineado(2, datas[9], textX, textY, 0f);
                    textY -= lineStep * 4f;
                    directContent.Esenatextoalineado(2, datas[10], textX, textY, 0f);
                    // The column at x 536 holds datas[11] at 690, [12] at 658, [18] at 618, [14]
                    // at 536, [15] at 501, [16] at 456 and [17] at 412.
                    textX += 120f;
                    textY = 690f;
                    directContent.Esenatextoalineado(2, datas[11], textX, textY, 0f);
                    textY -= lineStep * 3.2f;
                    directContent.Esenatextoalineado(2, datas[12], textX, textY, 0f);
                    textY -= lineStep * 4f;
                    directContent.Esenatextoalineado(2, datas[0x12], textX, textY, 0f);
                    textY -= lineStep * 8.2f;
                    directContent.Esenatextoalineado(2, datas[14], textX, textY, 0f);
                    textY -= lineStep * 3.5f;
                    directContent.Esenatextoalineado(2, datas[15], textX, textY, 0f);
                    textY -= lineStep * 4.5f;
                    directContent.Esenatextoalineado(2, datas[0x10], textX, textY, 0f);
                    textY -= lineStep * 4.4f;
                    directContent.Esenatextoalineado(2, datas[0x11], textX, textY, 0f);
                }
                // The watermark is drawn whether or not basio skipped the data.
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 70f);
                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 720f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 600f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 500f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", width - 100f, 400f, 0f);
                }
                directContent.EndText();
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                // Any exception returns false.
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes 499r3.pdf from the 49920R-3 template: page one gets a check box, a row of short
        /// values with the year, the company name and two address blocks, a hyphen-split value, a
        /// date built from three parts and a column of values; page two is copied with nothing
        /// added. Positions are mostly offsets from page one's width W and height H.
        /// </summary>
        public bool C499R3pdf(string[] CompanyData, string[] datas)
        {
            FileStream stream = null;
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.h499.49920R-3.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier 499r3.pdf; pdf_generado holds this path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "499r3.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                document.NewPage();
                PdfImportedPage template = writer.GetImportedPage(reader, 1);
                directContent.AddTemplate(template, 0f, 0f);
                BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                float textX = pageWidth;
                float textY = pageHeight;
                float markX = pageWidth;
                float markY = pageHeight;
                float lineStep = 10f;
                // textX starts at W − 580 and textY at H − 65; the first check box sits at (W −
                // 163, H − 87) and is marked when datas[21] is "1".
                textX -= 580f;
                textY -= 65f;
                directContent.BeginText();
                directContent.SetFontAndSize(bf, 8f);
                markX -= 163f;
                markY -= 87f;
                if (datas[21] == "1")
                {
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                }
                // The 6.5-point row is at H − 107: datas[12] at W − 393, datas[13] at W − 375, Ano
                // at W − 332, datas[15] at W − 285, datas[16] at W − 246 and Ano again at W − 216.
                markX -= 230f;
                markY -= 20f;
                directContent.SetFontAndSize(bf, 6.5f);
                directContent.Esenatextoalineado(0, datas[12], markX, markY, 0f);
                directContent.Esenatextoalineado(0, datas[13], markX += 18f, markY, 0f);
                directContent.Esenatextoalineado(0, this.Ano, markX += 43f, markY, 0f);
                directContent.Esenatextoalineado(0, datas[15], markX += 47f, markY, 0f);
                directContent.Esenatextoalineado(0, datas[16], markX += 39f, markY, 0f);
                directContent.Esenatextoalineado(0, this.Ano, markX += 30f, markY, 0f);
                // The left block at W − 580 runs from H − 155: CompanyData[12], then [37] at H −
                // 195, [17] at H − 245, [1] at H − 278, [2] at H − 288, [35] with [3] at H − 298
                // and [4] with [48] 300 points right at H − 303; the second address, [5], [6] and
                // [36] with [7], [8] and [49], follows at H − 333, H − 343 and H − 353.
                textY -= lineStep * 9f;
                directContent.SetFontAndSize(bf, 8f);
                directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                textY -= lineStep * 4f;
                directContent.Esenatextoalineado(0, CompanyData[37], textX, textY, 0f);
                textY -= lineStep * 5f;
                directContent.Esenatextoalineado(0, CompanyData[17], textX, textY, 0f);
                textY -= lineStep * 3.3f;
                directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3], textX, textY, 0f);
                textY -= lineStep * 0.5f;
                directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[48], textX + 300f, textY, 0f);
                textY -= lineStep * 3f;
                directContent.Esenatextoalineado(0, CompanyData[5], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[6], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[36] + " " + CompanyData[7] + " " + CompanyData[8] + " " + CompanyData[49], textX, textY, 0f);
                textY -= lineStep;
                // textX moves 240 points right to W − 340 and textY climbs 205 points to H − 158,
                // starting a column beside the address blocks.
                textX += 240f;
                textY += lineStep * 20.5f;
                // CompanyData[9] is split on hyphens; with three or more parts, the first goes at
                // W − 339 and the second and third, rejoined with a hyphen, at W − 305, both 3
                // points below H − 158. For example "a-b-c" draws "a" and "b-c", while a value
                // with a single hyphen draws nothing.
                string[] einParts = CompanyData[9].Split(new char[] { '-' });
                if (einParts.Length > 2)
                {
                    directContent.Esenatextoalineado(0, einParts[0], textX + 1f, textY - 3f, 0f);
                    directContent.Esenatextoalineado(0, einParts[1] + "-" + einParts[2], textX + 35f, textY - 3f, 0f);
                }
                textY -= lineStep * 4f;
                // The date row at H − 198 joins CompanyData[60], [61] and [62] with slashes. When
                // all three are empty the result is exactly "//" and is blanked; when only some
                // are empty the leftover slashes still print, as in "a//c".
                string dateText = CompanyData[60] + "/" + CompanyData[61] + "/" + CompanyData[62];
                if (dateText == "//")
                {
                    dateText = "";
                }
                directContent.Esenatextoalineado(0, dateText, textX, textY, 0f);
                // CompanyData[14] goes at H − 248 and datas[11] at (W − 305, H − 348) in mode 2.
                textY -= lineStep * 5f;
                directContent.Esenatextoalineado(0, CompanyData[14], textX, textY, 0f);
                textY -= lineStep * 10f;
                directContent.Esenatextoalineado(2, datas[11], textX + 35f, textY, 0f);
                // The value column is at W − 28 (textX + 312), starting at H − 378 and dropping
                // about 24 points per row. datas[1] to [10] and then datas[18] have each "."
                // replaced by a space and written back into the caller's array; there is no null
                // sweep here, so a null among them makes Replace throw and the method returns
                // false.
                textY -= lineStep * 3f;
                textX += 312f;
                datas[1] = datas[1].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[1], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[2] = datas[2].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[2], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[3] = datas[3].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[3], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[4] = datas[4].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[4], textX, textY, 0f);
                textY -= lineStep * 2.2f;
                datas[5] = datas[5].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[5], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[6] = datas[6].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[6], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[7] = datas[7].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[7], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[8] = datas[8].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[8], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[9] = datas[9].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[9], textX, textY, 0f);
                textY -= lineStep * 2.4f;
                datas[10] = datas[10].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[10], textX, textY, 0f);
                textY -= lineStep * 2.3f;
                datas[18] = datas[18].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[18], textX, textY, 0f);
                // The text of c.DCompany goes in 6-point type at (W − 20, 12) in mode 2.
                directContent.SetFontAndSize(bf, 6f);
                directContent.Esenatextoalineado(2, this.c.DCompany, pageWidth - 20f, 12f, 0f);
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 70f);
                    directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 720f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 600f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 500f, 0f);
                    directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 400f, 0f);
                }
                directContent.EndText();
                // Page two of the template is added with no drawing and keeps page one's size,
                // since SetPageSize is not called before NewPage.
                document.NewPage();
                PdfImportedPage page2 = writer.GetImportedPage(reader, 2);
                directContent.AddTemplate(page2, 0f, 0f);
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes Comp4806b1.pdf: page one of the PAG1 template is placed as an image and filled
        /// with the year, check marks, company blocks and two two-column grids of formatted
        /// amounts; page two of that template is placed rotated on a landscape page with only a
        /// header; page three comes from the PAG3 resource with a white ellipse over one spot.
        /// datas is read at fixed indices up to 157, and its amount entries are overwritten with
        /// the drawn text.
        /// </summary>
        public bool C4806B1pdf(string[] CompanyData, string[] datas)
        {
            FileStream stream = null;
            try
            {
                int index;
                for (index = 0; index < datas.Length; index++)
                {
                    if (datas[index] == null)
                    {
                        datas[index] = "";
                    }
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.h480.4806B1PAG1.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.4806B1PAG2.pdf";
                new PdfReader(executingAssembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.h480.4806B1PAG3.pdf";
                PdfReader reader3 = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float pageHeight = height;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier Comp4806b1.pdf; pdf_generado holds this
                // path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "Comp4806b1.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                document.NewPage();
                PdfImportedPage page1 = writer.GetImportedPage(reader, 1);
                BaseFont bf = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                // Page one is added as an Image through document.Add at absolute position (0, 0),
                // unrotated and at full scale, instead of through AddTemplate; the text below is
                // drawn on the direct content at page coordinates.
                Image image = Image.GetInstance(page1);
                image.RotationDegrees = 0f;
                image.ScalePercent(100f);
                image.SetAbsolutePosition(0f, 0f);
                image.Border = 15;
                image.BorderWidth = 1f;
                document.Add(image);
                float colX = pageWidth - 434f;
                float rowY = pageHeight - 45f;
                float textX = pageWidth;
                float textY = pageHeight;
                float lineStep = 10f;
                float markX = 0f;
                float markY = 0f;
                // The year goes at (132, 755) and (407, 755) in 12-point type; datas[131] of "1"
                // marks (465, 732).
                textY = 755f;
                textX = 132f;
                directContent.BeginText();
                directContent.SetFontAndSize(bf, 12f);
                directContent.Esenatextoalineado(0, this.Ano, textX, textY, 0f);
                directContent.Esenatextoalineado(0, this.Ano, textX + 275f, textY, 0f);
                markX = 465f;
                markY = 730f;
                directContent.SetFontAndSize(bf, 8f);
                if (datas[131] == "1")
                {
                    directContent.Esenatextoalineado(0, "X", markX, markY + 2f, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, markY + 2f, 0f);
                }
                // Row 685 at x 50 carries CompanyData[12]; datas[132] and [133] write their
                // taxpayer words at x 170, overlapping when both are "1"; datas[134] of "1" marks
                // x 290 and "0" marks x 330; and datas[18] is always written at x 360.
                textY = 685f;
                textX = 50f;
                directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                markX = 170f;
                if (datas[132] == "1")
                {
                    directContent.Esenatextoalineado(0, "Individuo", markX, textY, 0f);
                }
                if (datas[133] == "1")
                {
                    directContent.Esenatextoalineado(0, "Corporación o Sociedad", markX, textY, 0f);
                }
                markX += 120f;
                if (datas[134] == "1")
                {
                    directContent.Esenatextoalineado(0, "X", markX, textY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, textY, 0f);
                }
                markX += 40f;
                if (datas[134] == "0")
                {
                    directContent.Esenatextoalineado(0, "X", markX, textY, 0f);
                    directContent.Esenatextoalineado(0, "X", markX, textY, 0f);
                }
                directContent.Esenatextoalineado(0, datas[18], markX + 30f, textY, 0f);
                // CompanyData[37] goes at 661, then in 7-point type the left address at x 50
                // (CompanyData[1] at 636, [2] at 626, [35] with [3] and [4] with [48] at 616) and,
                // after climbing back two rows, the right address at x 300 on the same three rows.
                textY -= lineStep * 2.4f;
                directContent.Esenatextoalineado(0, CompanyData[37], textX, textY, 0f);
                directContent.SetFontAndSize(bf, 7f);
                textY -= lineStep * 2.5f;
                directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3], textX, textY, 0f);
                directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[48], textX + 150f, textY, 0f);
                textY += lineStep * 2f;
                textX += 250f;
                directContent.Esenatextoalineado(0, CompanyData[5], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[6], textX, textY, 0f);
                textY -= lineStep;
                directContent.Esenatextoalineado(0, CompanyData[36] + " " + CompanyData[7] + " " + CompanyData[8] + " " + CompanyData[49], textX, textY, 0f);
                textY -= lineStep;
                directContent.SetFontAndSize(bf, 8f);
                // Row 583 carries datas[13], [14] and [17] at x 100, 300 and 450 in mode 2,
                // unformatted.
                textY -= lineStep * 2.3f;
                directContent.Esenatextoalineado(2, datas[13], colX = 100f, textY, 0f);
                directContent.Esenatextoalineado(2, datas[14], colX + 200f, textY, 0f);
                directContent.Esenatextoalineado(2, datas[17], colX + 350f, textY, 0f);
                // The first grid has two columns, 467 and 567 (467 + 100), starting at row 534.
                // Rows are 13 points apart, or 18.2 where the step is 1.4, and each cell is
                // formatted and written back into datas as on the other amount grids.
                rowY = 534f;
                colX = 467f;
                int field = 0;
                float[] columnWidths = new float[] { 100f, 145f, 73f, 73f, 73f, 70f, 68f };
                float firstColumnX = colX;
                lineStep = 13f;
                colX = firstColumnX;
                field = 1;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 2;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 8;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 9;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 15;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 16;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 22;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 23;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 156;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 157;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                // datas[19] goes unformatted at (357, 484), two points above the row of fields 156
                // and 157 at 482.
                directContent.Esenatextoalineado(2, datas[19], 357f, rowY + 2f, 0f);
                rowY -= lineStep * 1.4f;
                colX = firstColumnX;
                field = 29;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 30;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1.4f;
                colX = firstColumnX;
                field = 36;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 37;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 145;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 146;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1.4f;
                colX = firstColumnX;
                field = 43;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 44;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 57;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 58;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 50;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 51;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                rowY -= lineStep * 1f;
                colX = firstColumnX;
                field = 64;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 65;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                // After the last row at 375.4, the second grid starts 46 points lower at 329.4,
                // with columns at 400 and 590 (columnWidths[0] is now 190) and 15 points per row,
                // holding pairs 71/72 through 115/116 down to 164.4.
                rowY -= lineStep * 2f;
                float secondColumnX = 400f;
                colX = secondColumnX;
                columnWidths[0] = 190f;
                rowY -= 20f;
                lineStep = 15f;
                colX = secondColumnX;
                field = 71;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 72;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 75;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 76;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 79;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 80;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 83;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 84;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 87;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 88;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 91;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 92;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 95;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 96;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 99;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 100;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 103;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 104;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 107;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 108;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 111;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 112;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                colX = secondColumnX;
                rowY -= lineStep * 1f;
                field = 115;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                field = 116;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX += columnWidths[0], rowY, 0f);
                // Fields 120, 123 and 124 go in the right column only, at x 590 on rows 149.4,
                // 131.4 and 111.9.
                colX = secondColumnX + columnWidths[0];
                rowY -= lineStep * 1f;
                field = 120;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                rowY -= lineStep * 1.2f;
                field = 123;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                rowY -= lineStep * 1.3f;
                field = 124;
                datas[field] = this.c.FormatNumeroComayCent(datas[field], 5);
                datas[field] = datas[field].Replace(".", " ");
                directContent.Esenatextoalineado(2, datas[field], colX, rowY, 0f);
                // VOID is placed from page one's width and height.
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 140f);
                    directContent.Esenatextoalineado(2, "VOID", pageWidth - 20f, pageHeight - 352f, 0f);
                }
                directContent.EndText();
                // Page two is a 792 × 612 page with page two of the template rotated by 270
                // degrees and placed as an image at the origin. Its header, CompanyData[37] and
                // [12], is placed 10 points below the top of the landscape page.
                Rectangle landscape = new Rectangle(0f, 0f, 792f, 612f);
                document.SetPageSize(landscape);
                document.NewPage();
                image = Image.GetInstance(writer.GetImportedPage(reader, 2));
                image.RotationDegrees = 270f;
                image.ScalePercent(100f);
                image.SetAbsolutePosition(0f, 0f);
                image.Border = 15;
                image.BorderWidth = 1f;
                document.Add(image);
                lineStep = 10f;
                colX = 0f;
                rowY = landscape.Height;
                textX = colX;
                textY = rowY;
                markX = 0f;
                markY = 0f;
                directContent.SetFontAndSize(bf, 8f);
                directContent.BeginText();
                textX = 50f;
                textY -= 10f;
                directContent.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], textX, textY, 0f);
                columnWidths[0] += 74f;
                columnWidths[1] -= 2f;
                columnWidths[2] += 72f;
                rowY -= lineStep * 6.5f;
                if (!this.datasalidasyactivado)
                {
                    directContent.SetFontAndSize(bf, 140f);
                    directContent.Esenatextoalineado(2, "VOID", pageWidth - 20f, pageHeight - 352f, 0f);
                }
                directContent.EndText();
                // Page three takes the size of PAG3's first page. The ellipse is placed from page
                // one's width and height exactly as in C480630pdf and filled white.
                pageSize = reader3.GetPageSize(1);
                document.SetPageSize(pageSize);
                document.NewPage();
                PdfImportedPage page3 = writer.GetImportedPage(reader3, 1);
                directContent.AddTemplate(page3, 0f, 0f);
                float x = pageWidth - 770f;
                float y = pageHeight - 44f;
                directContent.Ellipse(0f + x, y, 30f + x, 30f + y);
                directContent.SetColorFill(Color.WHITE);
                directContent.Fill();
                directContent.Stroke();
                directContent.SetColorFill(Color.BLACK);
                // Close completes the three pages; any exception before this returns false
                // instead.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Writes 4807Cw2.pdf from the two-page 4807C template with two pages per record, where
        /// records start at entries equal to dt.DSP and use offsets up to 68. Page one gets a white
        /// ellipse, check boxes, company and payee blocks, two columns of formatted amounts and a
        /// footer with c.Company; page two is the template's second page with c.Company near its
        /// bottom. numeroconfirmacion is printed near the top and, when empty, triggers the grey warning.
        /// </summary>
        public bool C4807cpdf(string[] CompanyData, string[] datas, string numeroconfirmacion)
        {
            FileStream stream = null;
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.h480.4807C2014.pdf";
                PdfReader reader = new PdfReader(executingAssembly.GetManifestResourceStream(name));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float pageWidth = width;
                float colX = pageWidth - 434f;
                float textX = pageWidth;
                float textY = height;
                float lineStep = 10f;
                Document document = new Document(pageSize, 50f, 50f, 50f, 50f);
                // FileMode.Create replaces an earlier 4807Cw2.pdf; pdf_generado holds this path.
                PdfWriter writer = PdfWriter.GetInstance(document, stream = new FileStream((this.pdf_generado = this.Direcion_Generar_pdf + "4807Cw2.pdf"), FileMode.Create));
                document.Open();
                PdfContentByte directContent = writer.DirectContent;
                // bf, regular Helvetica with Cp1250, is used only for the grey confirmation
                // warning.
                BaseFont bf = BaseFont.CreateFont("Helvetica", "Cp1250", false);
                // datas is not swept for nulls; comparisons with "1" simply fail on null, and
                // joins with + treat null as empty.
                for (int index = 0; index < datas.Length; index++)
                {
                    if (this.dt.DSP == datas[index])
                    {
                        // CompanyData[14] gets the same separator replacement as in CW2pdf, but
                        // with seventeen tabs, rewriting the caller's array; later records find no
                        // separators left.
                        CompanyData[14] = CompanyData[14].Replace("\\", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        CompanyData[14] = CompanyData[14].Replace("/", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        CompanyData[14] = CompanyData[14].Replace("-", "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                        BaseFont font = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        document.NewPage();
                        PdfImportedPage page2;
                        BaseFont page2Font;
                        PdfImportedPage template = writer.GetImportedPage(reader, 1);
                        directContent.AddTemplate(template, 0f, 0f);
                        directContent.SetFontAndSize(font, 8f);
                        // Before any text, a white-filled ellipse in the 30 × 30 box from (89,
                        // 734) to (119, 764) covers that part of the template.
                        float circleX = 89f;
                        float circleY = 734f;
                        directContent.Ellipse(0f + circleX, circleY, 30f + circleX, 30f + circleY);
                        directContent.SetColorFill(Color.WHITE);
                        directContent.Fill();
                        directContent.Stroke();
                        directContent.SetColorFill(Color.BLACK);
                        directContent.BeginText();
                        colX = 50f;
                        textY = 720f;
                        lineStep = 10f;
                        textX = 55f;
                        // Offset 62 of "1" marks (116.5, 713.5) and writes offsets 21, 22 and 23
                        // two points higher at x 211.5, 233.5 and 260.5.
                        float markX = 116.5f;
                        float markY = 713.5f;
                        if (datas[index + 62] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 21], markX + 95f, markY + 2f, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 22], markX + 117f, markY + 2f, 0f);
                            directContent.Esenatextoalineado(0, datas[index + 23], markX + 144f, markY + 2f, 0f);
                        }
                        // On row 552.5, offsets 63 to 65 mark x 20, 77 and 133 and offsets 66 to
                        // 68 mark x 255, 324 and 408, each checked on its own, so several can be
                        // marked at once; offsets 49, 50 and 51 follow at x 479, 523 and 565.
                        markY -= 161f;
                        markX = 20f;
                        if (datas[index + 63] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        }
                        if (datas[index + 64] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX + 57f, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX + 57f, markY, 0f);
                        }
                        if (datas[index + 65] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX + 113f, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX + 113f, markY, 0f);
                        }
                        markX += 235f;
                        if (datas[index + 66] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX, markY, 0f);
                        }
                        if (datas[index + 67] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX + 69f, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX + 69f, markY, 0f);
                        }
                        if (datas[index + 68] == "1")
                        {
                            directContent.Esenatextoalineado(0, "X", markX + 153f, markY, 0f);
                            directContent.Esenatextoalineado(0, "X", markX + 153f, markY, 0f);
                        }
                        directContent.Esenatextoalineado(0, datas[index + 49], markX += 224f, markY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 50], markX + 44f, markY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 51], markX + 86f, markY, 0f);
                        // numeroconfirmacion goes at (455, 740), 400 points right of and 20 above the
                        // text origin (55, 720).
                        directContent.Esenatextoalineado(0, numeroconfirmacion, textX + 400f, textY + 20f, 0f);
                        // Company block at x 55 from row 660, kept in topY: CompanyData[12], then
                        // [37] at 640, [1] at 610, [2] only 5 points lower at 605, and [35] with
                        // [3] at 595, with [4] and [48] at x 255.
                        textY -= 60f;
                        float topY = textY;
                        directContent.Esenatextoalineado(0, CompanyData[12], textX, textY, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, CompanyData[37], textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(0, CompanyData[1], textX, textY, 0f);
                        textY -= lineStep * 0.5f;
                        directContent.Esenatextoalineado(0, CompanyData[2], textX, textY, 0f);
                        textY -= lineStep;
                        directContent.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3], textX, textY, 0f);
                        directContent.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[48], textX + 200f, textY, 0f);
                        // textY returns to topY so the payee block at x 315 starts level with the
                        // company: offset 5 at 660, offsets 1 to 4 joined at 640, 6 and 7 at 611,
                        // 8 and 9 at 603, and 10 with 52 at (515, 598).
                        textY = topY;
                        directContent.Esenatextoalineado(0, datas[index + 5], textX += 260f, textY, 0f);
                        textY -= lineStep * 2f;
                        directContent.Esenatextoalineado(0, datas[index + 1] + " " + datas[index + 2] + " " + datas[index + 3] + " " + datas[index + 4], textX, textY, 0f);
                        textY -= lineStep * 2.9f;
                        directContent.Esenatextoalineado(0, datas[index + 6] + " " + datas[index + 7], textX, textY, 0f);
                        textY -= lineStep * 0.8f;
                        directContent.Esenatextoalineado(0, datas[index + 8] + " " + datas[index + 9], textX, textY, 0f);
                        textY -= lineStep * 0.5f;
                        directContent.Esenatextoalineado(0, datas[index + 10] + " " + datas[index + 52], textX + 200f, textY, 0f);
                        // Amounts in 9-point type fill two columns, x 300 for offsets 24 to 34 and
                        // x 590 for 35 to 42, from row 500 mostly 30 points apart; some rows have
                        // only a left value. Offset 43 is drawn unformatted in the right column at
                        // row 145.
                        directContent.SetFontAndSize(font, 9f);
                        textY = 500f;
                        textX = 590f;
                        colX = 300f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 24], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 35], 5), textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 25], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 36], 5), textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 26], 5), colX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 27], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 37], 5), textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 28], 5), colX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 29], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 38], 5), textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 30], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 39], 5), textX, textY, 0f);
                        textY -= lineStep * 3f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 31], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 40], 5), textX, textY, 0f);
                        textY -= lineStep * 4.5f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 32], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 41], 5), textX, textY, 0f);
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 33], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 42], 5), textX, textY, 0f);
                        textY -= lineStep * 6f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 34], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(2, datas[index + 43], textX, textY, 0f);
                        // Offsets 45 and 46 go at x 300 on rows 105 and 80, offset 47 unformatted
                        // at (340, 90), and the formatted offsets 20, 19 and 48 at x 20, 220 and
                        // 430 on row 50.
                        textY -= lineStep * 4f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 45], 5), colX, textY, 0f);
                        textY -= lineStep * 2.5f;
                        directContent.Esenatextoalineado(2, this.c.FormatNumeroComayCent(datas[index + 46], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(0, datas[index + 47], textX - 250f, textY + 10f, 0f);
                        colX = 20f;
                        textY -= 30f;
                        directContent.Esenatextoalineado(0, this.c.FormatNumeroComayCent(datas[index + 20], 5), colX, textY, 0f);
                        directContent.Esenatextoalineado(0, this.c.FormatNumeroComayCent(datas[index + 19], 5), colX + 200f, textY, 0f);
                        directContent.Esenatextoalineado(0, this.c.FormatNumeroComayCent(datas[index + 48], 5), colX + 410f, textY, 0f);
                        // The grey warning uses the same text, size and positions as in CW2pdf.
                        if (numeroconfirmacion == "")
                        {
                            directContent.SetFontAndSize(bf, 35f);
                            directContent.SetGrayFill(0.85f);
                            directContent.Esenatextoalineado(0, "FALTA NUMERO CONFIRMACION", 10f, 410f, 0f);
                            directContent.Esenatextoalineado(0, "W2 RADICACION ELECTRONICA", 10f, 300f, 0f);
                            directContent.ResetGrayFill();
                        }
                        if (!this.datasalidasyactivado)
                        {
                            directContent.SetFontAndSize(font, 70f);
                            directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 720f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 600f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 500f, 0f);
                            directContent.Esenatextoalineado(2, "BORRADOR", pageWidth - 100f, 400f, 0f);
                        }
                        // The footer, c.Company in 6-point type, is drawn in mode 1 at (306, 8).
                        directContent.SetFontAndSize(font, 6f);
                        directContent.Esenatextoalineado(1, this.c.Company, 306f, 8f, 0f);
                        directContent.EndText();
                        // Page two of the template follows every record's page, with c.Company at
                        // (400, 20); a new font object is created for it on each record.
                        document.NewPage();
                        page2 = writer.GetImportedPage(reader, 2);
                        directContent.AddTemplate(page2, 0f, 0f);
                        page2Font = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
                        directContent.SetFontAndSize(page2Font, 6f);
                        directContent.BeginText();
                        directContent.Esenatextoalineado(0, this.c.Company, 400f, 20f, 0f);
                        directContent.EndText();
                    }
                }
                // With no dt.DSP entry in datas, no page is added before Close.
                document.Close();
                return true;
            }
            catch (Exception exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                aCautom autom = new aCautom();
                autom.trampa(1, exception.Message + ".errror  creando d1");
                return false;
            }
        }
    }
}
