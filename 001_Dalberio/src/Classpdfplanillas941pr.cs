/*
 * Draws a quarterly payroll tax return and its schedule as PDF files by importing pages from form
 * templates embedded in the assembly and writing text at fixed coordinates over them.
 * Cplanilla941B1 fills the one-page schedule from a 121-entry value array into "Feds941b.pdf".
 * Cplanillas941prnew fills a return of two or three pages into "Feds941.pdf". Both methods read
 * the same configuration properties (output folder, year, enable flag, Basia), record the file
 * they create in pdf_generado, and stamp VOID on each page unless datasalidasyactivado is true.
 * Neither method needs the other to run first; each opens, fills and closes its own document.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using TributaLib.text;
using TributaLib.text.pdf;

namespace Dalberio
{
    /// <summary>
    /// Each generator reads only the properties set on the instance plus its two array arguments,
    /// so callers set Direcion_Generar_pdf, Ano, Basia and datasalidasyactivado before calling.
    /// Both generators modify the arrays they are given: identifiers are stripped of separators and
    /// money entries are replaced by their formatted text.
    /// </summary>
    class Classpdfplanillas941pr
    {

        private aCautom c = new aCautom();

        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }

        private string servr = "";

        /// <summary>
        /// Defaults to false through its backing field, so unless a caller sets it to true every
        /// page drawn by either method gets the large VOID stamp.
        /// </summary>
        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }

    private bool valbool;
    private string valboo;
        /// <summary>
        /// Each generator assigns the full output path here while it creates the file stream,
        /// before any drawing happens. If a later step throws, the property still names the partly
        /// written file.
        /// </summary>
        public string pdf_generado
        {
            get { return valboo; }
            set { valboo = value; }
        }
        /// <summary>
        /// Joined to the file name by plain string concatenation with no separator added, so it
        /// must end with a path separator: a folder value of C:\out gives C:\outFeds941.pdf rather
        /// than a file inside that folder.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }
    private string c3p0 = "";
    private Classdatahandler cc = new Classdatahandler();
    private Clasedata dt = new Clasedata();

        public bool SucsefulEile2008
        {
            get { return valbool80; }
            set { valbool80 = value; }
        }
        private bool valbool80 = false;
        /// <summary>
        /// Read only by Cplanillas941prnew. When true, that method skips the checkboxes, amounts,
        /// signer and preparer block in the lower part of page 2 and the body of page 3. The header
        /// lines and the VOID stamp are still drawn on those pages.
        /// </summary>
        public bool Basia
        {
            get { return frontlin; }
            set { frontlin = value; }
        }
        private bool frontlin = false;
        /// <summary>
        /// Read only by Cplanilla941B1, which prints its last four characters into four year boxes.
        /// A shorter value leaves the leading boxes empty (a two-character value fills only the
        /// last two). A null value throws; the catch block handles it and the method returns false.
        /// </summary>
        public string Ano
        {
            get { return anservr; }
            set { anservr = value; }
        }
        private string anservr = "";

        public Classpdfplanillas941pr()
        {


        }

        /// <summary>
        /// Fills the one-page schedule. It overlays the company identifier, name, year, a quarter
        /// mark and three grids of amounts on page 1 of the embedded template. CompanyData needs at
        /// least 18 entries and datas at least 121. The quarter comes from datas[120]. The grid
        /// amounts come from datas[1] to datas[97]. Every grid value is formatted and written back
        /// into datas. The method returns true once the document is closed, and false on any
        /// exception.
        /// </summary>
        protected internal bool Cplanilla941B1(string[] CompanyData, string[] datas)
        {
            PdfReader pdfReader1 = null;
            Stream plantilla = null;
            FileStream salida = null;
            try
            {
                // leer tamano de la pagina
                System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // Must match the embedded resource name exactly, including the namespace and
                // folder prefix.
                string MyResource = "Dalberio.pdfs.f941prb.pdf";
                pdfReader1 = new PdfReader(plantilla = thisAssembly.GetManifestResourceStream(MyResource));

                // Page 1's size sets the new document's page size and the position of the VOID
                // stamp, so the output pages match the template.
                Rectangle pagesize = pdfReader1.GetPageSize(1);

                float width = pagesize.Width;

                float height = pagesize.Height;
                // hprim holds the width and wprim the height. All later offsets that start from
                // them count from the right edge and from the top.
                float hprim = width;
                float wprim = height;
                // document
                Document document = new Document(pagesize, 50, 50, 50, 50);

                // FileMode.Create replaces an existing file of the same name. The assignment
                // inside the argument records the path in pdf_generado before the writer exists.
                PdfWriter pdfWriter = PdfWriter.GetInstance(document,
                     salida = new FileStream(pdf_generado = this.Direcion_Generar_pdf + "Feds941b.pdf",
                            FileMode.Create));

                // The document must be open before the writer's direct content is used and before
                // a page is started.
                document.Open();

                PdfContentByte cb = pdfWriter.DirectContent;
                document.NewPage();

                PdfImportedPage page1 = pdfWriter.GetImportedPage(pdfReader1, 1);
                // The template page is drawn first, at the origin, so every piece of text written
                // afterwards lies above the printed form.
                cb.AddTemplate(page1, 0, 0);

                //Fuentes
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                float x = hprim - 434;
                float y = wprim - 45;

                float wtitrini = hprim;
                float htitrini = wprim;
                float hizq = 10;

                // This column start becomes width minus 455 when the name line subtracts another
                // 120 as it is drawn.
                wtitrini -= 335;

                // One text block stays open from here to the end of the page. Every string is
                // placed inside it, and it must be closed before the document is closed.
                cb.BeginText();

                cb.SetFontAndSize(bf, 14);

                // CompanyData[12] is the identifier shown in the boxes. The cleaning below writes
                // back into the caller's array.
                int tind = 12;

                //EIN
                float lateralizq = 149; float alturaytxt = 688;  float increso = 23;
                // Backslash, slash, hyphen, period and comma are removed so that only the
                // identifier's characters are left to spread across the boxes. For example,
                // 12-3456789 becomes 123456789, which is nine characters long.
                CompanyData[tind] = CompanyData[tind].Replace("\\", "");
                CompanyData[tind] = CompanyData[tind].Replace("/", "");
                CompanyData[tind] = CompanyData[tind].Replace("-", "");
                CompanyData[tind] = CompanyData[tind].Replace(".", "");
                CompanyData[tind] = CompanyData[tind].Replace(",", "");

                // The characters are aligned to the right. The first of nine boxes takes the ninth
                // character from the end, and only if the string has more than eight characters. A
                // seven-character value leaves the first two boxes empty and fills the last seven.
                // Characters before the last nine are never printed.
                if (CompanyData[tind].Length > 8)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 9, 1),
                        lateralizq, alturaytxt, 0);
                }

                // The box spacing is uneven to follow the form: starting at 149 with increso 23,
                // the boxes fall at 149, 176.6, 211.1, 236.4, 261.7, 289.3, 316.9, 344.5 and
                // 369.8.
                lateralizq += increso*1.2f;
                if (CompanyData[tind].Length > 7)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 8, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso*1.5f;
                if (CompanyData[tind].Length > 6)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 7, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso * 1.1f;

                if (CompanyData[tind].Length > 5)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 6, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso * 1.1f; if (CompanyData[tind].Length > 4)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 5, 1),
                    lateralizq, alturaytxt, 0);
                }

                lateralizq += increso * 1.2f;
                if (CompanyData[tind].Length > 3)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 4, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso * 1.2f;
                if (CompanyData[tind].Length > 2)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 3, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso * 1.2f;
                if (CompanyData[tind].Length > 1)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 2, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso * 1.1f;
                if (CompanyData[tind].Length > 0)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 1, 1),
                    lateralizq, alturaytxt, 0);
                }
                
                // The name line is placed 20 points below the identifier row, at 668.
                htitrini = alturaytxt;

                htitrini -= hizq * 2;

                cb.SetFontAndSize(bf, 8);

                // The assignment inside the call leaves wtitrini at width minus 455 after this
                // line.
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[17],
                wtitrini = wtitrini - 120, htitrini, 0);

                htitrini -= hizq * 2.5f;

                // The year row sits a further 25 points lower, at 643.
                alturaytxt = htitrini;

                //QUARTER ANO 4th year last month
                lateralizq = 148.5f;

                // The last four characters of Ano go into boxes at 148.5, 176.1, 203.7 and 231.3,
                // each 27.6 apart. Each box is filled only when Ano is long enough.
                if (this.Ano.Length > 3)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, this.Ano.Substring(this.Ano.Length - 4, 1),
                     lateralizq, alturaytxt, 0);
                }

                lateralizq += increso*1.2f;

                if (this.Ano.Length > 2)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, this.Ano.Substring(this.Ano.Length - 3, 1),
                     lateralizq, alturaytxt, 0);
                }

                
                lateralizq += increso*1.2f;
                if (this.Ano.Length > 1)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, this.Ano.Substring(this.Ano.Length - 2, 1),
                     lateralizq, alturaytxt, 0);
                }

                
                lateralizq += increso*1.2f;

                if (this.Ano.Length > 0)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, this.Ano.Substring(this.Ano.Length - 1, 1),
                     lateralizq, alturaytxt, 0);
                }

                // The quarter boxes are stacked at x 420, and the mark is drawn at y 673, 655, 637
                // or 619 for datas[120] equal to "1" to "4". Any other value, including an empty
                // string, leaves all four boxes unmarked.
                x = 420;
                y = 673; 

                cb.SetFontAndSize(bf, 12);

                if (datas[120] =="1") { 
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X",x, y, 0);
                }
                y -= hizq * 1.8f;
                if (datas[120] == "2")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }
                y -= hizq * 1.8f;
                if (datas[120] == "3")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }
                y -= hizq * 1.8f;
                if (datas[120] == "4")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }
                // hizq goes from 10 to 18 and becomes the row spacing in all three grids below.
                hizq += 8;
                // zone1 amurillo
                wtitrini = 124.5f+0;
                // First grid: four columns right-aligned at 124.5, 226.5, 326.5 and 426.5. Each
                // column starts at 529 and steps down 18 per row, through 511, 493 and so on to
                // 403 for the eighth row. Entries 1–8, 9–16 and 17–24 fill the first three
                // columns, and 25–31 fill only seven rows of the fourth.
                htitrini = 529;
                float HP = htitrini;
                cb.SetFontAndSize(bf, 9);

                int tin = 1;
                // The entry is passed through c.FormatNumeroComayCent with 5, and the returned
                // text replaces the entry in datas. Each period is then shown as three spaces, so
                // a value printed as 1,234.56 appears as 1,234   56, with the cents spaced into
                // their own cell. Calling the method again with the same array would feed already
                // formatted text back through the same call.
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 2;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
                
                tin = 3;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
                
                tin = 4;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
               
                tin = 5;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
                
                tin = 6;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
                
                tin = 7;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;
                
                tin = 8;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                // When a column ends, the x position moves right and y returns to the saved top
                // row HP, so every column starts level.
                wtitrini += 102;
                htitrini = HP;
                cb.SetFontAndSize(bf, 9);

                tin = 9;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 10;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 11;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 12;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 13;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 14;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 15;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 16;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);

                wtitrini += 100;
                htitrini = HP;
                cb.SetFontAndSize(bf, 9);

                tin = 17;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 18;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 19;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 20;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 21;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 22;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 23;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 24;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                // The fourth column receives entries 25 to 31, so its eighth row stays empty.
                wtitrini += 100;
                htitrini = HP;
                cb.SetFontAndSize(bf, 9);

                tin = 25;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 26;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 27;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 28;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 29;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 30;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 31;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);

                // datas[95] is placed alone at the right edge, 565 by 500, to the right of the
                // first grid.
                wtitrini = 565;
                htitrini = 500;
                cb.SetFontAndSize(bf, 9);

                tin = 95;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);


                //fin tabla amarilla

                // tabla azul
                wtitrini = 125f;
                // Second grid: same row step of 18 from a top of 371. The columns are at 125, 227,
                // 327 and 428.5, and entries 32 to 62 are laid out as in the first grid.
                htitrini = 371;
                float HP2 = htitrini;

                cb.SetFontAndSize(bf, 9);

                tin = 32;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 33;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 34;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 35;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 36;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 37;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 38;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 39;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                wtitrini += 102;
                htitrini = HP2;
                cb.SetFontAndSize(bf, 9);

                tin = 40;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 41;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 42;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 43;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 44;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 45;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 46;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 47;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);

                wtitrini += 100;
                htitrini = HP2;
                cb.SetFontAndSize(bf, 9);

                tin = 48;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 49;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 50;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 51;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 52;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 53;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 54;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 55;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                wtitrini += 101.5f;
                htitrini = HP2;
                cb.SetFontAndSize(bf, 9);

                tin = 56;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 57;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 58;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 59;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 60;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 61;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 62;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);

                // datas[96] is placed at the right edge, 565 by 348, beside the second grid.
                wtitrini = 565;
                htitrini = 348;
                cb.SetFontAndSize(bf, 9);

                tin = 96;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);


                //fin tabla azul


                //inicio 4
                wtitrini = 124f;
                // Third grid: top row at 215 and columns at 124, 227, 327 and 428.5. Entries 63 to
                // 93 fill it, with the fourth column again taking only seven.
                float HP3 = 215;
                htitrini = HP3;
                cb.SetFontAndSize(bf, 9);

                tin = 63;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 64;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 65;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 66;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 67;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 68;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 69;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 70;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                wtitrini +=103;
                htitrini = HP3;
                cb.SetFontAndSize(bf, 9);

                tin = 71;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 72;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin =73;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 74;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 75;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 76;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 77;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 78;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                wtitrini += 100;
                htitrini = HP3;
                cb.SetFontAndSize(bf, 9);

                tin = 79;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 80;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 81;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 82;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 83;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 84;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 85;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 86;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                wtitrini += 101.5f;
                htitrini = HP3;
                cb.SetFontAndSize(bf, 9);

                tin = 87;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 88;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 89;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 90;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 91;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 92;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);
                htitrini -= hizq;

                tin = 93;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);

                // datas[97] goes at 565 by 188, beside the third grid. datas[94] follows in the
                // same right-hand column lower down, at 60.
                wtitrini = 565;
                htitrini = 188;
                cb.SetFontAndSize(bf, 9);
                tin = 97;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini, htitrini, 0);


                htitrini = 60;
                cb.SetFontAndSize(bf, 9);

                tin = 94;
                datas[tin] = c.FormatNumeroComayCent(datas[tin], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[tin].Replace(".", "   "), wtitrini , htitrini, 0);

                // The enable flag is checked last so the stamp, set in a 140-point font and
                // right-aligned at width minus 20 and height minus 352, is drawn over all the
                // filled values.
                if (!this.datasalidasyactivado)
                {
                    cb.SetFontAndSize(bf, 140);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID",
                  width - 20, height - 352, 0);
                }

                // The text block is closed before the document, which writes the page and the
                // file.
                cb.EndText();

                document.Close();
                return true;

            }
            catch (Exception ex)
            {
                // This local aCautom is a new instance that hides the field of the same name. The
                // exception message, with text appended, is passed to its trampa method, and the
                // failure is reported to the caller only as false.
                aCautom c = new aCautom();
                c.trampa(1, ex.Message + ".errror  creando d1");
                return false;
            }
            finally
            {
                if (salida != null) salida.Close();
                if (pdfReader1 != null) pdfReader1.Close();
                if (plantilla != null) plantilla.Close();
            }

        }

        /// <summary>
        /// Fills the return from the three-page embedded template. Page 1 takes the identifier,
        /// names, address, quarter mark and most amounts. Page 2 takes the header lines and, unless
        /// Basia is set, its checkboxes, amounts, signer block and a preparer block read through
        /// cc.BinRecordLectorConfig. Page 3 is added only when datas[19] or datas[27] gives a value
        /// above zero through c.tranformacadealong. Indices up to CompanyData[48] and datas[90] are
        /// read. Several amount entries are formatted and written back into datas. The method
        /// returns true when the document closes and false on any exception.
        /// </summary>
        public bool Cplanillas941prnew(string[] CompanyData, string[] datas)
        {
            // ajustaposiciones is set to true here and never reassigned, so every position
            // adjustment guarded by it below always applies. Every coordinate traced in these
            // comments includes those adjustments.
            bool ajustaposiciones = true;
            PdfReader pdfReader1 = null;
            Stream plantilla = null;
            FileStream salida = null;
            try
            {
                // leer tamano de la pagina
                System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // This template must have at least three pages, because pages 2 and 3 are imported
                // further down.
                string MyResource = "Dalberio.pdfs.f941pr.pdf";
                pdfReader1 = new PdfReader(plantilla = thisAssembly.GetManifestResourceStream(MyResource));

                Rectangle pagesize = pdfReader1.GetPageSize(1);

                float width = pagesize.Width;

                float height = pagesize.Height;
                float hprim = width;
                float wprim = height;
                // document
                Document document = new Document(pagesize, 50, 50, 50, 50);

                PdfWriter pdfWriter = PdfWriter.GetInstance(document,
                     salida = new FileStream(pdf_generado = this.Direcion_Generar_pdf + "Feds941.pdf",
                            FileMode.Create));

                document.Open();

                PdfContentByte cb = pdfWriter.DirectContent;
                document.NewPage();

                PdfImportedPage page1 = pdfWriter.GetImportedPage(pdfReader1, 1);
                cb.AddTemplate(page1, 0, 0);

                //Fuentes
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                float x = hprim - 434;
                float y = wprim - 45;

                float wtitrini = hprim;
                float htitrini = wprim;
                float hizq = 10;

                wtitrini -= 335;

                // The starting height works out to height minus 116: 104 plus the 12 from the
                // adjustment below.
                htitrini -= 104;

                if (ajustaposiciones)
                {
                    htitrini -= hizq * 1.2f;
                }

                cb.BeginText();

                cb.SetFontAndSize(bf, 14);

                int tind = 12;

                //EIN
                float lateralizq = 160; float alturaytxt = htitrini = htitrini + 30;  if (ajustaposiciones){alturaytxt += 3;} float increso = 25;
                // The identifier is cleaned the same way as in Cplanilla941B1 and written back
                // into CompanyData. Its last nine characters are then right-aligned into the nine
                // boxes.
                CompanyData[tind] = CompanyData[tind].Replace("\\", "");
                CompanyData[tind] = CompanyData[tind].Replace("/", "");
                CompanyData[tind] = CompanyData[tind].Replace("-", "");
                CompanyData[tind] = CompanyData[tind].Replace(".", "");
                CompanyData[tind] = CompanyData[tind].Replace(",", "");

                if (CompanyData[tind].Length > 8)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 9, 1),
                        lateralizq, alturaytxt, 0);
                }

                lateralizq += increso;
                if (CompanyData[tind].Length > 7)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 8, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso*1.6f;
                if (CompanyData[tind].Length > 6)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 7, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso;
                if (CompanyData[tind].Length > 5)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 6, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso; if (CompanyData[tind].Length > 4)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 5, 1),
                    lateralizq, alturaytxt, 0);
                }

                lateralizq += increso;
                if (CompanyData[tind].Length > 3)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 4, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso;
                if (CompanyData[tind].Length > 2)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 3, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso;
                if (CompanyData[tind].Length > 1)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 2, 1),
                    lateralizq, alturaytxt, 0);
                }
                lateralizq += increso;
                if (CompanyData[tind].Length > 0)
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[tind].Substring(CompanyData[tind].Length - 1, 1),
                    lateralizq, alturaytxt, 0);
                }
                // The name lines go below the identifier: CompanyData[17] at height minus 106, x
                // width minus 425, then CompanyData[37] 25 lower at width minus 465. The
                // assignments inside the calls carry wtitrini forward.
                htitrini -= hizq*2;

                cb.SetFontAndSize(bf, 8);

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[17],
                wtitrini = wtitrini - 90, htitrini, 0);

                htitrini -= hizq * 2.5f + 0;

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[37],
                    wtitrini = wtitrini - 40, htitrini, 0);

                //zone2
                y = htitrini;

                // CompanyData[1] and CompanyData[2], joined by a space, go 22 points lower at
                // width minus 525.
                htitrini = htitrini-hizq*2.2f+0;
                wtitrini =wtitrini+ 10;

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT,
                CompanyData[1] +" "+ CompanyData[2],
                wtitrini = wtitrini - 70, htitrini, 0);


                // The address row is 31 points lower again. CompanyData[35] is at the line start,
                // CompanyData[3] 200 to the right, and CompanyData[4] with CompanyData[48] 235 to
                // the right, so long values in one part can run into the next.
                htitrini -= hizq * 3.1f+0;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[35],
              wtitrini, htitrini, 0);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[3],
                wtitrini+200, htitrini, 0);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[4]+" "+ CompanyData[48],
                wtitrini+235, htitrini, 0);
                htitrini -= hizq;

                // The quarter mark uses datas[90]. With the adjustments, x is 425 and the four
                // boxes are at y 685, 669, 653 and 637, each 16 apart because every 18-point step
                // gains 2 back. Any value other than "1" to "4" marks nothing.
                x = 413;
                y = 684; 
                cb.SetFontAndSize(bf, 12);

                if (ajustaposiciones)
                {
                    x += 12;
                    y += 1;
                }      

                if (datas[90] =="1") { 
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X",x, y, 0);
                }
                y -= hizq * 1.8f;

                if (ajustaposiciones)
                {
                    y+= 2;
                }      

                
                if (datas[90] == "2")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }
                y -= hizq * 1.8f;

                if (ajustaposiciones)
                {
                    y += 2;
                }      

                
                if (datas[90] == "3")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }

                if (ajustaposiciones)
                {
                    y += 2;
                }      

                y -= hizq * 1.8f;  
                if (datas[90] == "4")
                {
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                }


                cb.SetFontAndSize(bf, 9);

                // The three lines of the first block are printed as given, with no formatting
                // call. datas[1] is left-aligned at 550.5 by 485. datas[2] and datas[3] are
                // right-aligned at 560.5, at 466 and 446.8, with periods shown as two spaces.
                alturaytxt = 485;

              //  id1, 3, info
                wtitrini = 562.5f;
                if (ajustaposiciones)
                {
                    wtitrini -= 2;
                }      

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT,
               datas[1], wtitrini - 10, alturaytxt, 0);
                alturaytxt -= hizq * 1.9f;

                //id2, 38, info
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[2].Replace(".", "  "), wtitrini, alturaytxt, 0);
                alturaytxt -= hizq * 1.92f;

                //id3, 39, info
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[3].Replace(".", "  "), wtitrini, alturaytxt, 0);




                //ZONE 3
                cb.SetFontAndSize(bf, 10);


                // The datas[4] checkbox sits 24 points below the third line. The mark is drawn at
                // x 447, 422.8 after the 2-point lift.
                x = 431;
                alturaytxt -= 26;
                if (ajustaposiciones)
                {
                    x += 1;
                    alturaytxt +=2;
                    hizq -= 0;
                }      

            // 4, 251, checkbox
                if (datas[4] == "1") { 
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X",x+15, alturaytxt, 0);
                }
                alturaytxt -= 27;


                // A two-column grid follows: the left edge is right-aligned at 295 and the right
                // at 434, since wtiini2 is 139 after adjustment. The rows are at 393.8, 372.8,
                // 351.8 and 325.8. They hold datas[5]/[6], [7]/[8], [9]/[10] and [78]/[79]. Each
                // pair is placed by adding wtiini2 and then subtracting it again.
                wtitrini = 290;
                float wtiini2 = 144;

                cb.SetFontAndSize(bf, 9);
                if (ajustaposiciones)
                {
                    wtitrini +=5;
                    alturaytxt -= 2;
                    hizq -= 0;
                    wtiini2 -= 5;
                }      
                //5, 267, textbox
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[5].Replace(".", "  "), wtitrini,  alturaytxt, 0);

                //6, 268, textbox
                wtitrini +=wtiini2;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[6].Replace(".", "  "), wtitrini,
                    alturaytxt, 0);


                //7, 269, textbox
                alturaytxt -= hizq * 2.3f;
                if (ajustaposiciones)
                {
                    alturaytxt += 2;
                }     
                wtitrini -= wtiini2;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[7].Replace(".", "  "), wtitrini,
                  alturaytxt, 0);

                //8, 270, textbox
                wtitrini += wtiini2;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[8].Replace(".", "  "), wtitrini,
                    alturaytxt, 0);
                

                //9, 271, textbox
                if (ajustaposiciones)
                {
                    alturaytxt += 2;
                }
                alturaytxt -= hizq * 2.3f;
                wtitrini -= wtiini2;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[9].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //10, 272, textbox
                wtitrini += wtiini2;
                // Only some entries in this block go through c.FormatNumeroComayCent (10, 79, and
                // later 15, 16, 22, 23, 18, 19 and 25). The others are printed exactly as
                // supplied, apart from the period-to-space swap.
                datas[10] = c.FormatNumeroComayCent(datas[10], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[10].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //11, 273, field
                alturaytxt -= hizq * 2.6f;
                wtitrini -= wtiini2;
                // The left cell of the fourth row takes datas[78], unformatted, while the right
                // cell takes the formatted datas[79].
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[78].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //79, 273, field
                wtitrini += wtiini2;
                datas[79] = c.FormatNumeroComayCent(datas[79], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[79].Replace(".", "  "), wtitrini, alturaytxt, 0);



                //12, 3192, textbox
                wtitrini += 128.5f;
                alturaytxt -= hizq * 2.5f;
                if (ajustaposiciones)
                {
                    alturaytxt += 2;
                    wtitrini += 1.3f;
                }     
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[11].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //13, 193, field
                alturaytxt -= hizq * 2.5f;
                // hizq drops from 10 to 9.99 here. Every later step that multiplies hizq on this
                // page and page 2 uses the new value. datas[12] lands at 284.8.
                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0.7f;
                    hizq -= 0.01f;
                }     
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[12].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //14, 194, textbox
                alturaytxt -= hizq * 1.9f;
                // The rows are filled from datas[17], [13], [14], [15], [16], [22], [23], [18],
                // [19] and [25] in that order, so a row's position does not follow its index. The
                // spacing between rows differs (for example 18.98, then 17.98, then 16.98 points)
                // to match the form.
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[17].Replace(".", "  "), wtitrini, alturaytxt, 0);


                //15, 195, textbox
                alturaytxt -= hizq * 1.8f;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[13].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //16, 330, textbox
                alturaytxt -= hizq * 1.7f;
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[14].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //17, 3199, textbox
                alturaytxt -= hizq * 2.3f;
                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0.2f;
                }     
                // datas[15] and datas[16] are formatted and written back into datas before they
                // are drawn.
                datas[15] = c.FormatNumeroComayCent(datas[15], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[15].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //18, 331, textbox
                alturaytxt -= hizq * 1.9f;
                datas[16] = c.FormatNumeroComayCent(datas[16], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[16].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //19, textbox
                alturaytxt -= hizq * 2.4f;
                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0.3f;
                }     
                datas[22] = c.FormatNumeroComayCent(datas[22], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[22].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //20, textbox

                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0.4f;
                }     
                alturaytxt -= hizq * 2.3f;
                datas[23] = c.FormatNumeroComayCent(datas[23], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[23].Replace(".", "  "), wtitrini, alturaytxt, 0);



                //21, 332, textbox
                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0.8f;
                }     
                alturaytxt -= hizq * 3.3f;
                datas[18] = c.FormatNumeroComayCent(datas[18], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[18].Replace(".", "  "), wtitrini, alturaytxt, 0);

                //22, 333, textbox
                if (ajustaposiciones)
                {
                    alturaytxt += hizq * 0;
                }       
                alturaytxt -= hizq * 1.8f;
                datas[19] = c.FormatNumeroComayCent(datas[19], 5);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[19].Replace(".", "  "), wtitrini, alturaytxt, 0);


                //23, 197, textbox
                alturaytxt -= hizq * 2.1f;
                datas[25] = c.FormatNumeroComayCent(datas[25], 5);
                // datas[25] is moved 221 points left of the column, to about 342.8, and shares its
                // row with the two checkboxes below.
                cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[25].Replace(".", "  "), wtitrini-221, alturaytxt, 0);



                //24,334, checkbox
                x = 409;
                if (ajustaposiciones)
                {
                    alturaytxt -= 0;
                    x += 38.9f;
                }      

                if (datas[47] == "1")
                { 
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X",x, alturaytxt, 0);
                }

                //240, checkbox
                x = 499;
                if (ajustaposiciones)
                {
                    alturaytxt -= 0;
                    x += 24.5f;
                }      
                if (datas[60] == "1")
                { 
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X",x, alturaytxt, 0);
                }


                // Page 1 is stamped before its text block closes.
                if (!this.datasalidasyactivado)
                {
                    cb.SetFontAndSize(bf, 140);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID",
                  width - 20, height - 352, 0);
                }

                // The text block must be closed before a new page is started, because page 2 opens
                // its own block.
                cb.EndText();

                //2parte

                document.NewPage();// newpege PAGE 2

                //get a template
                PdfImportedPage page12 = pdfWriter.GetImportedPage(pdfReader1, 2);

                // After NewPage, the same direct content draws onto the new page, so page 2 of the
                // template becomes this page's background before any text is added.
                cb.AddTemplate(page12, 0, 0);
                cb.SetFontAndSize(bf, 9);

                x = hprim - 434;
                y = wprim - 45;
                wtitrini = 45;
                // The header starts at x 45 and, after adjustment, y 726. CompanyData[37] goes 25
                // points higher, at 751, CompanyData[17] at 726, and CompanyData[12] at x 410 on
                // the same row.
                htitrini = 736;
                cb.BeginText();

                if (ajustaposiciones)
                {
                    htitrini -= 10;
                    wtitrini += 0;
                }      

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[37],
                                wtitrini, htitrini + 25, 0);

                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[17],
                                wtitrini, htitrini, 0);
                cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[12],
                                wtitrini = wtitrini + 365, htitrini, 0);

                
                cb.SetFontAndSize(bf, 8);

                // Everything from here to the end of this block is drawn only when Basia is false.
                // Apart from the header, the page then shows only the template and the VOID stamp.
                if (!this.Basia)
                {
                    // The first two checkboxes are at x 113, with datas[41] at y 677 and datas[42]
                    // 52 points lower at 625.
                    htitrini -= 47;
                    x = 124;
                    y = 562;
                    cb.SetFontAndSize(bf, 10);
                    if (ajustaposiciones)
                    {
                        htitrini -= 2;
                        x -= 11;
                    }      
                    //39, 342, checkbox
                    if (datas[41] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini, 0);
                    }
                    //40, 343, checkbox
                    htitrini -= 52;
                    if (datas[42] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini, 0);
                    }

                    cb.SetFontAndSize(bf, 9);

                    //32, 344, textbox
                    wtitrini = 405;
                    // The subtraction 612 − 588 is simply 24. With the extra 6 it puts the first
                    // amount at 595.
                    htitrini -= 612 - 588;
                    if (ajustaposiciones)
                    {
                        htitrini-=6;
                        wtitrini -= 56;
                        // hizq becomes 11.99, so the amounts datas[28] to datas[31] are
                        // right-aligned at x 349, stepping 21.582: 595, 573.4, 551.8 and 530.3.
                        // The datas[43] mark follows at 508.7.
                        hizq +=  2;
                    }      
                    datas[28] = c.FormatNumeroComayCent(datas[28], 5);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[28].Replace(".", "  "), wtitrini, htitrini, 0);
                    htitrini -= hizq * 1.8f;

                    //33, 345, textbox
                    datas[29] = c.FormatNumeroComayCent(datas[29], 5);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[29].Replace(".", "  "), wtitrini, htitrini, 0);
                    htitrini -= hizq * 1.8f;

                    //34, 346, textbox
                    datas[30] = c.FormatNumeroComayCent(datas[30], 5);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[30].Replace(".", "  "), wtitrini, htitrini, 0);
                    htitrini -= hizq * 1.8f;

                    //35, 347, textbox
                    datas[31] = c.FormatNumeroComayCent(datas[31], 5);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[31].Replace(".", "  "), wtitrini, htitrini, 0);
                    // The datas[43] mark reuses x 113 from the checkboxes above.
                    htitrini -= hizq * 1.8f;

                    //36, 348, checkbox
                    if (datas[43] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini, 0);
                    }

                    //37, 349, checkbox
                    htitrini -= 39;
                    // The next mark moves to x 482 (113 + 355 + 14) and stays there for datas[44]
                    // and datas[45].
                    x = x+355;
                    if (ajustaposiciones)
                    {
                        x += 14;
                    }      

                    if (datas[44] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini, 0);
                    }


                    //38, 2599, textbox
                    wtitrini -= 134;
                    // Three short values go on one line about 449.7 high: datas[32] at 191,
                    // datas[33] at 210 and datas[34] at 233. They are printed raw, so longer text
                    // overlaps.
                    htitrini -= 20;
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[32], wtitrini-24, htitrini, 0);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[33], wtitrini - 5, htitrini, 0);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[34], wtitrini + 18, htitrini, 0);

                    //39, 341, textbox
                    htitrini -= 17;
                    // The datas[45] mark is drawn 2 points under its row, at about 430.7.
                    if (datas[45] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini - 2, 0);
                    }


                    //40, 466, checkbox
                    htitrini -= 60;
                    // This pair is exclusive. A value of "1" in datas[46] marks the upper box at x
                    // 65, about 372.7, and any other value, including empty, marks the box 53
                    // points below. So exactly one of the two is always marked.
                    wtitrini = 200;
                    x = 65;
                    if (datas[46] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini, 0);
                    }
                    else
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, htitrini-53, 0);
                    }


                    //41, 467, textbox
                    htitrini -= hizq * 1.3f;
                    // The row rises to about 371.1 (down 15.587, then up 14), and datas[35] is
                    // printed at x 259.
                    if (ajustaposiciones)
                    {
                        htitrini += 14;
                        wtitrini += 59;
                        hizq += 0;
                    }      


                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[35],
                        wtitrini, htitrini, 0);

                    //42, 350, textbox (dateformat update)
                    String fechita = datas[36];
                    // Four spaces are inserted at index 3 before the separators are stripped, so
                    // the index counts the separators. For example, ab/cd/ef becomes ab/    cd/ef
                    // and then ab    cdef. Values of three characters or fewer get no spaces. The
                    // result is printed at x 472 on the same row as datas[35].
                    if (fechita.Length > 3)
                    {
                        fechita = fechita.Insert(3, "    ");
                    }
                    fechita = fechita.Replace("/", "");
                    fechita = fechita.Replace("(", "");
                    fechita = fechita.Replace("-", "");
                    fechita = fechita.Replace(")", "");
                    if (ajustaposiciones)
                    {
                        htitrini += 0;
                        wtitrini -= 37;
                        hizq += 0;
                    }      


                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, fechita,
                        wtitrini+250, htitrini, 0);


                    //43, 351, textboxes
                    float minleft = 452;

                    // Five boxes for datas[37] sit 22 points below that row, at about 349.1. They
                    // start at x 442 (452 + 25 − 35) and are spaced 21.9 apart, because increso
                    // has been reduced by 3.1.
                    float maxtop = htitrini;
                    maxtop -= 25; minleft += increso;
                    increso -= 3.1f;
                    if (ajustaposiciones)
                    {
                        maxtop += 3;
                        minleft -= 35;
                        hizq += 0;
                    }      


                    cb.SetFontAndSize(bf, 10);
                    tind = 37;
                    // A null entry becomes a single space, so the cleaning below does not fail.
                    // That space is then printed in the last box.
                    if (datas[tind] == null)
                    {
                        datas[tind] = " ";
                    }
                    datas[tind] = datas[tind].Replace("\\", "");
                    datas[tind] = datas[tind].Replace("/", "");
                    datas[tind] = datas[tind].Replace("-", "");
                    datas[tind] = datas[tind].Replace(".", "");
                    datas[tind] = datas[tind].Replace(",", "");

                    // As with the identifier, the cleaned value's last five characters are
                    // right-aligned into the boxes at 442, 463.9, 485.8, 507.7 and 529.6. Extra
                    // leading characters are dropped and a short value leaves the leading boxes
                    // empty.
                    if (datas[tind].Length > 4)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[tind].Substring(datas[tind].Length - 5, 1),
                        minleft, maxtop, 0);
                    }

                    minleft += increso;
                    if (datas[tind].Length > 3)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[tind].Substring(datas[tind].Length - 4, 1),
                        minleft, maxtop, 0);
                    }
                    minleft += increso;
                    if (datas[tind].Length > 2)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[tind].Substring(datas[tind].Length - 3, 1),
                        minleft, maxtop, 0);
                    }
                    minleft += increso;
                    if (datas[tind].Length > 1)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[tind].Substring(datas[tind].Length - 2, 1),
                        minleft, maxtop, 0);
                    }
                    minleft += increso;
                    if (datas[tind].Length != 0)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[tind].Substring(datas[tind].Length - 1, 1),
                        minleft, maxtop, 0);
                    }

                    //44,352, textbox
                    if (ajustaposiciones)
                    {
                        htitrini +=2;
                        minleft -= 0;
                        hizq += 0;
                    }      

                    //Firma 45, 353, textbox
                    htitrini -= 105;
                    // The signer block starts at x 442 (the assignment inside the call moves
                    // wtitrini there). CompanyData[17] is at about 270.1 and datas[38] 20 lower,
                    // at 248.1.
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT,
                    CompanyData[17], wtitrini = wtitrini + 220, htitrini+2, 0);

                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT,
                    datas[38], wtitrini, htitrini -20, 0);

                    //46, 2554, textbox

                    if (ajustaposiciones)
                    {
                        htitrini -= 3;
                        minleft -= 0;
                        hizq += 0;
                    }      

                    //phone 47, 2535, textbox
                    htitrini -= 46;
                    // CompanyData[9] goes 49 points below the signer block, at x 472 and about
                    // 219.1 high.
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[9],
                        wtitrini + 30, htitrini, 0);


                    //left section never changes  big note set up
                    x = htitrini;
                    // In this preparer block x holds the vertical position and y the horizontal
                    // one, the reverse of the rest of the file. The first row is 31 points below
                    // the phone line, at about 188.1, and the left edge ends up at 145.
                    x -=22;

                    y = 110;

                    // The fallback array holds 100 entries of two spaces, so every index read
                    // below exists and prints only blank text when no record is available.
                    string[] paxas = new string[100];
                    for (int relxo = 0; relxo < paxas.Length; relxo++)
                    {
                        paxas[relxo] = "  ";
                    }


                    // If cds is not null but has fewer than 22 entries, reading cds[21] throws,
                    // and the whole method ends in the catch block with false.
                    string[] cds= cc.BinRecordLectorConfig(dt.SetupCdomina, "");


                    if (ajustaposiciones)
                    {
                        x -= 9;
                        y -= 0;
                        hizq += 0;
                    }      

                    y += 35;
                    if (cds == null)
                    {
                        cds = paxas;
                    }

                    // The cds[16] mark is drawn at x 563 on the first row. The fields follow 20
                    // points lower: cds[1], [2], [6] and [7] joined with spaces at x 145, and
                    // cds[18] at 460.
                    if (cds[16] == "1")
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", y + 418, x, 0);
                    }

                    x -= 20;
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[1] + " " + cds[2] + " " + cds[6] + " " + cds[7], y, x, 0);

                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[18], y + 315, x, 0);

                    // The next row moves down a net 46.76 points, because the subtraction of 58.75
                    // is partly undone by the 11.99 added after it. cds[3] and cds[8] land at
                    // about 121.3.
                    x -= hizq * 4.9f;

                    if (ajustaposiciones)
                    {
                        x += hizq * 1;
                        minleft -= 0;
                        hizq += 0;
                    }      

                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[3], y, x, 0);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[8], y + 315, x, 0);

                    if (ajustaposiciones)
                    {
                        x += hizq * 0.4f;
                        y -= 0;
                        hizq += 0;
                    }      

                    // Another net 23.98 down (4.80 up, then 28.78 down) gives about 97.3 for
                    // cds[4] and cds[10], which are joined by two spaces.
                    x -= hizq * 2.4f;

                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[4] + "  " + cds[10], 
                        y, x, 0);

                    // cds[5] is split on hyphens and printed only when it has exactly three parts.
                    // For example, ab-cd-efgh prints ab at 470, cd at 505 and efgh at 545. The
                    // blank fallback value has no hyphen and gives one part, so nothing is drawn.
                    String[] auysnie = cds[5].Split(new Char[] { '-' });
                    y += 200;

                    if (auysnie.Length==3)
                    {
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, auysnie[0], y + 125, x, 0);
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, auysnie[1], y + 160, x, 0);
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, auysnie[2], y + 200, x, 0);
                    }

                    // The last row returns to x 145, about 72.2 high. It holds cds[11] there,
                    // cds[13] at 357, and cds[14] with cds[21] at 460.
                    y = 45+100;
                    x -= hizq * 2.3f;

                    if (ajustaposiciones)
                    {
                        x += hizq * 0.2f;
                        y -= 0;
                        hizq += 0;
                    }      


                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[11], y, x, 0);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[13], y+212, x, 0);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, cds[14]+"  "+ cds[21], y + 315, x, 0);
                }

                // Page 2 is stamped whether or not Basia skipped its lower section.
                if (!this.datasalidasyactivado)
                {
                    cb.SetFontAndSize(bf, 140);
                    cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID",
                  width - 20, height - 352, 0);
                }

                cb.EndText();

                // Page 3 is added when either check on c.tranformacadealong returns a value above
                // zero. datas[19] has already been replaced by its formatted text on page 1, so
                // that text is what is checked. datas[27] is checked before it is formatted below.
                bool aplypage3 = false;
                if (c.tranformacadealong(datas[19]) > 0)
                {
                    aplypage3 = true;
                }

                if (c.tranformacadealong(datas[27]) > 0)
                {
                    aplypage3 = true;
                }


                if (aplypage3)
                {
                    // A new page with template page 3 as background is added only in this case;
                    // otherwise the document ends after two pages.
                    document.NewPage();

                    //get a template
                    PdfImportedPage page13 = pdfWriter.GetImportedPage(pdfReader1, 3);

                    cb.AddTemplate(page13, 0, 0);
                    cb.SetFontAndSize(bf, 9);

                    //renche
                    float fix1 = 25;
                    float fix2 = 235;
                    // A white rectangle is painted over the template starting at 25 by 235, 555
                    // points wide and 635 tall, hiding the upper part of the imported page. It is
                    // drawn before the text block opens because path drawing is not allowed inside
                    // a text object.
                    cb.Rectangle(0 + fix1, fix2,
                                530+fix1, 400+fix2);

                    cb.SetColorFill(Color.WHITE);
                    cb.Fill();
                    cb.Stroke();
                    // The fill colour is set back to black so the text drawn next does not come
                    // out white.
                    cb.SetColorFill(Color.BLACK);

                    cb.BeginText();

                    wtitrini = 45;
                    htitrini = 155;

               
                    // As on page 2, Basia true leaves only the template, the white cover and the
                    // possible VOID stamp on this page.
                    if (!this.Basia)
                    {
                        cb.SetFontAndSize(bf, 9);
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[12],
                    wtitrini, htitrini, 0);

                        //64 350, textbox
                        datas[27] = c.FormatNumeroComayCent(datas[27], 5);
                        // datas[27] is formatted and written back into datas, then right-aligned
                        // at x 553 on the same row as CompanyData[12], y 155.
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[27].Replace(".", "  "), wtitrini + 508, htitrini, 0);

                        //65,Firma BUSINESSNAME, 551, textbox
                        htitrini -= 28;

                        wtitrini += 200;
                        // The next lines go at x 245: CompanyData[37] and CompanyData[17] at 127,
                        // CompanyData[1] and CompanyData[2] at 109, and the full address joined
                        // with single spaces at 87.
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[37]+" " + CompanyData[17],
                    wtitrini, htitrini, 0);

                        //66, PREPARER, 552, textbox
                        htitrini -= 18;
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[1]+" "+  CompanyData[2],
                    wtitrini, htitrini, 0);

                        // 67,INFOCOMPANY, 553,554555 textboxes
                        htitrini -= 22;

                        cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[35]+" "+ CompanyData[3]+" "+ CompanyData[4]+" "+ CompanyData[48],
                wtitrini, htitrini, 0);

                        //fixing checkmark mutiple locations
                        x = 54;
                        // Here the quarter boxes form a two-by-two grid instead of a column. "1"
                        // is at 54 by 118, "2" at 54 by 89, "3" at 138 by 118 and "4" at 138 by
                        // 89. The y value is raised by 29 again before the second column.
                        y = 118;
                        cb.SetFontAndSize(bf, 10);
                        if (datas[90] == "1")
                        {
                            cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                        }
                        y -= 29;

                        if (datas[90] == "2")
                        {
                            cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                        }
                        y += 29;
                        x += 84;
                        if (datas[90] == "3")
                        {
                            cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                        }
                        y -= 29;

                        if (datas[90] == "4")
                        {
                            cb.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", x, y, 0);
                        }
                    }

                    // The third page gets its own VOID stamp, inside its text block.
                    if (!this.datasalidasyactivado)
                    {
                        cb.SetFontAndSize(bf, 140);
                        cb.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID",
                      width - 20, height - 352, 0);
                    }

                    cb.EndText();
                }

                // Closing the document writes all the pages and ends the output file.
                document.Close();
                return true;

            }
            catch (Exception ex)
            {
                // As in Cplanilla941B1, a new local aCautom hides the field. It receives the
                // message through trampa, and the caller sees only false.
                aCautom c = new aCautom();
                c.trampa(1, ex.Message + ".errror  creando d1");
                return false;
            }
            finally
            {
                if (salida != null) salida.Close();
                if (pdfReader1 != null) pdfReader1.Close();
                if (plantilla != null) plantilla.Close();
            }

        }
    }
}
