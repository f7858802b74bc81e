/*
 * Draws employer identifiers, quarterly and monthly amounts, checkbox marks and paid-preparer
 * lines at fixed page coordinates over the two pages of a PDF template read from the assembly's
 * manifest resources. The result is written to Feds944.pdf under Direcion_Generar_pdf. Callers set
 * the properties first (output folder, datasalidasyactivado, Basia), then call Cplanillas944 or
 * Cplanillas944Bacupporsiacaso with a company-data array and an amounts array, both read at fixed
 * indexes. Both methods run the same sequence, page 1 then page 2, and differ only in coordinates,
 * font sizes and a few fields. Both overwrite entries of the arrays they receive, and each returns
 * true once the document closes, or false after passing any exception message to aCautom.trampa.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using TributaLib.text;
using TributaLib.text.pdf;


using System.Windows.Forms;

namespace Dalberio
{
    /// <summary>
    /// Holds what both drawing methods read: the output folder (Direcion_Generar_pdf), whether to
    /// stamp VOID (datasalidasyactivado), whether to skip the preparer block (Basia), and helper
    /// objects for formatting numbers and loading the preparer record. The methods also write
    /// pdf_generado, so set the inputs before a call and read pdf_generado after it. Beyond these
    /// fields an instance keeps no state between calls.
    /// </summary>
    class Classpdfplanill944
    {
        public String Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
        /// <summary>
        /// Defaults to false, so both pages get the large VOID stamp unless a caller sets
        /// datasalidasyactivado to true.
        /// </summary>
        private bool valbool = false;
        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }
        /// <summary>
        /// Each drawing method sets this to the full output path when it creates the file, before
        /// any drawing. It therefore keeps that path even when the method later fails and returns
        /// false.
        /// </summary>
        private String valboo;
        public String pdf_generado
        {
            get { return valboo; }
            set { valboo = value; }
        }
        /// <summary>
        /// Shared formatter. FormatNumeroComayCent is called on every amount before it is drawn,
        /// always with 5 as its second argument.
        /// </summary>
        private aCautom c = new aCautom();
        private String servr = "";
        /// <summary>
        /// Prefix for the output path. The methods append "Feds944.pdf" to it directly with no
        /// separator, so a folder value must end with a path separator.
        /// </summary>
        private String c3p0 = "";
        public String Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }



        /// <summary>
        /// dt supplies SetupCdomina and cc reads the preparer record from it with
        /// BinRecordLectorConfig. Both are used only in the preparer block, which runs when Basia
        /// is false.
        /// </summary>
        Clasedata dt = new Clasedata();
        Classdatahandler cc = new Classdatahandler();

        private bool valbool80 = false;
        public bool SucsefulEile2008
        {
            get { return valbool80; }
            set { valbool80 = value; }
        }
        /// <summary>
        /// When Basia is true, the whole paid-preparer block on page 2 is skipped. Everything else
        /// on the form is drawn either way.
        /// </summary>
        private bool frontlin = false;
        public bool Basia
        {
            get { return frontlin; }
            set { frontlin = value; }
        }

        /// <summary>
        /// Expects CompanyData to have non-null entries up to index 48 and datas to have non-null
        /// entries up to index 55. A missing or null entry throws, and the catch turns that into a
        /// false return. Every amount in datas that gets drawn is replaced by its formatted text,
        /// and CompanyData[12] is replaced by its stripped form, so the caller's arrays change. The
        /// file is opened with FileMode.Create, which overwrites any earlier Feds944.pdf in the
        /// same folder.
        /// </summary>
        public bool Cplanillas944(String[] CompanyData, String[] datas)
        {
            PdfReader reader = null;
            FileStream fs = null;
            try
            {

                // looper is always 0 here, so the block always runs.
                int looper = 0;
                if (looper == 0)
                {
                    // GetManifestResourceStream returns null when no resource has exactly this
                    // name, including its namespace prefix. Renaming the embedded PDF or its
                    // folder therefore means changing this string.
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string resource = "Dalberio.pdfs.f944pr.pdf";
                    reader = new PdfReader(assembly.GetManifestResourceStream((resource)));
                    // Every output page takes template page 2's size. Both template pages are
                    // drawn at (0,0), so all coordinates below are points from the bottom-left
                    // corner, with y growing upward.
                    Rectangle rec1 = reader.GetPageSize(2);
                    float wfinalpage = rec1.Width;
                    float hfinalpage = rec1.Height;
                    float width = wfinalpage;
                    float height = hfinalpage;





                    // The 50-point margins apply only to flowed content. All text here goes
                    // through DirectContent at absolute positions, so the margins move nothing.
                    Document doc = new Document(rec1, 50, 50, 50, 50);
                    // The assignment inside the argument sets pdf_generado before the stream is
                    // opened.
                    PdfWriter writer = PdfWriter.GetInstance(doc, fs = new FileStream(pdf_generado = (Direcion_Generar_pdf + "Feds944.pdf"), FileMode.Create));


                    // The document must be open before DirectContent is used and template pages
                    // are imported.
                    doc.Open();
                    PdfContentByte cb = writer.DirectContent;
                    doc.NewPage();
                    // Template page 1 is drawn first so that all text added afterwards lies on top
                    // of it.
                    PdfImportedPage page = writer.GetImportedPage(reader, 1);
                    cb.AddTemplate(page, 0, 0);

                    // A single bold Helvetica font with CP1252 encoding, not embedded, serves
                    // every piece of text; only its size changes.
                    BaseFont bfb = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    
                        
                    

                    // Starting values for the cursors. ejex and ejey step down the page as fields
                    // are placed, and later blocks reset them to fixed numbers.
                    float margeright = width - 434;

                    float altura = height - 45;

                    float ejex = width;

                    float ejey = 709;

                    float separaciondecote = 10;



                        // ejex becomes width − 335. The company lines below subtract further from
                        // this, so their x positions follow the template width.
                        ejex -= (335);
                        // All page-1 text is drawn inside this text object, which is closed before
                        // the page changes.
                        cb.BeginText();

                        cb.SetFontAndSize(bfb, 12);
                        // Index of the employer ID in CompanyData. The same variable is reused
                        // later as index 42 into datas.
                        int numerodecompanyID = 12;
                        // ID digit boxes start at x = 197 on baseline 707, with a step arriba of
                        // 22 points.
                        float columnaspasejey = 197;
                        float filasparazeroasnow = 707;
                        float arriba = 22;

                        // Removes backslashes, slashes, hyphens, periods and commas, and stores
                        // the result back in CompanyData[12]. Page 2 later prints this stripped
                        // value. A null entry throws here.
                        CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("\\", "");
                        CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("/", "");
                        CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("-", "");
                        CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace(".", "");
                        CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace(",", "");

                        // Digits are placed right-aligned from the end of the string: the last
                        // character always lands in the ninth box, and boxes with no matching
                        // character stay blank. Example: "12-3456789" becomes "123456789" (length
                        // 9), so box 1 gets "1" and box 9 gets "9", while a 7-character value
                        // fills only boxes 3 to 9. With more than nine characters, only the last
                        // nine appear. Box x positions: 197, 219, 254.2, 276.2, 298.2, 320.2,
                        // 342.2, 364.2, 386.2.
                        if (CompanyData[numerodecompanyID].Length > 8)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 9, 1), columnaspasejey, filasparazeroasnow, 0);
                        }


                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 7)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 8, 1), columnaspasejey, filasparazeroasnow, 0);
                        }

                        // The step after the second box is 1.6 × 22 = 35.2 instead of 22, which
                        // leaves a wider space between the second and third digits.
                        columnaspasejey += (arriba * 1.6f);
                        if (CompanyData[numerodecompanyID].Length > 6)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 7, 1), columnaspasejey, filasparazeroasnow, 0);
                        }

                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 5)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 6, 1), columnaspasejey, filasparazeroasnow, 0);
                        }

                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 4)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 5, 1), columnaspasejey, filasparazeroasnow, 0);
                        }

                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 3)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 4, 1), columnaspasejey, filasparazeroasnow, 0);
                        }

                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 2)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 3, 1), columnaspasejey, filasparazeroasnow, 0);
                        }


                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 1)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 2, 1), columnaspasejey, filasparazeroasnow, 0);
                        }


                        columnaspasejey += arriba;
                        if (CompanyData[numerodecompanyID].Length > 0)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 1, 1), columnaspasejey, filasparazeroasnow, 0);
                        }






                        // Company lines are drawn at 8 pt. Traced: CompanyData[17] goes to x =
                        // width − 415, y = 709 − 18.1 = 690.9, and CompanyData[37] to x = width −
                        // 455, y = 670.9.
                        ejey -= (separaciondecote * 1.81f);
                        cb.SetFontAndSize(bfb, 8);
                        ejex -= 80;
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[17], ejex, ejey, 0);
                        ejey -= (separaciondecote * 2);
                        ejex -= 40;


                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[37], ejex, ejey, 0);
                        altura = ejey;
                        ejey -= (separaciondecote * 1.8f);
                        ejex += 10;


                        // The assignment ejex=ejex-70 inside the call persists. This line and the
                        // next three therefore share x = width − 515 (width − 455 + 10 − 70), at
                        // baselines 652.9 and then 624.9.
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[1] + " " + CompanyData[2], ejex=ejex-70, ejey, 0);
                        ejey -= (separaciondecote * 2.8f);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[35], ejex, ejey, 0);


                        // CompanyData[3] and CompanyData[4] + " " + CompanyData[48] sit on the
                        // same baseline as CompanyData[35], 179 and 260 points to its right.
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[3], ejex + 179, ejey, 0);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[4] + " " + CompanyData[48], ejex + 260, ejey, 0);
                        ejey -= separaciondecote;

                        // From here on coordinates are fixed numbers. The subtraction just above
                        // is overwritten, so the amounts do not depend on the company block.
                        ejey = 509;
                        ejex = 562;
                        // Every amount follows one pattern: format it with FormatNumeroComayCent,
                        // store the result back in datas, then draw it with each "." replaced by
                        // two spaces, at the x shared by its column, passing
                        // ConstanTes.Derechayzero. A formatted string such as "1,234.56" is drawn
                        // as "1,234  56". Here datas[1] goes to (562, 509) and datas[2] to (562,
                        // 494).
                        datas[1] = c.FormatNumeroComayCent(datas[1], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[1].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 1.5f);

                        datas[2] = c.FormatNumeroComayCent(datas[2], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[2].Replace(".", "  "), ejex, ejey, 0);

                        // A checkbox mark is a plain "X", drawn only when the entry is exactly the
                        // string "1". Any other value, such as "true" or " 1", leaves the box
                        // empty. The datas[48] mark goes to (462, 463).
                        ejey = 463;
                        margeright = 462;
                        if (datas[48] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                        }






                        // Two-column grid: the left column is at x = 289 and the right at 433 (289
                        // + 144), with rows at y 420, 395, 372 and 342. The rows hold
                        // datas[3]/[4], [5]/[6] and [7]/[8], then a last row.
                        ejex = 289;
                        ejey -= ((separaciondecote * 4.3f));
                        datas[3] = c.FormatNumeroComayCent(datas[3], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[3].Replace(".", "  "), ejex, ejey, 0);

                        ejex += 144;
                        datas[4] = c.FormatNumeroComayCent(datas[4], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[4].Replace(".", "  "), ejex, ejey, 0);


                        ejey -= ((separaciondecote * 2.5f));
                        ejex -= 144;
                        datas[5] = c.FormatNumeroComayCent(datas[5], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[5].Replace(".", "  "), ejex, ejey, 0);
                        ejex += 144;
                        datas[6] = c.FormatNumeroComayCent(datas[6], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[6].Replace(".", "  "), ejex, ejey, 0);


                        ejey -= ((separaciondecote * 2.3f));
                        ejex -= 144;
                        datas[7] = c.FormatNumeroComayCent(datas[7], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[7].Replace(".", "  "), ejex, ejey, 0);
                        ejex += 144;
                        datas[8] = c.FormatNumeroComayCent(datas[8], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[8].Replace(".", "  "), ejex, ejey, 0);


                        // On this last row datas[10] is on the left and datas[9] on the right, the
                        // reverse of the index order in the rows above.
                        ejey -= ((separaciondecote * 3));

                        ejex -= 144;
                        datas[10] = c.FormatNumeroComayCent(datas[10], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[10].Replace(".", "  "), ejex, ejey, 0);
                        ejex += 144;
                        datas[9] = c.FormatNumeroComayCent(datas[9], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[9].Replace(".", "  "), ejex, ejey, 0);




                        // Single right-hand column at x = 562, traced downward: datas[11] at 314,
                        // [12] at 290, [13] at 266, [14] at 242, [15] at 212 and [16] at 187.
                        ejex = 562;
                        ejey -= (separaciondecote * 2.8f);
                        datas[11] = c.FormatNumeroComayCent(datas[11], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[11].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 2.4f);
                        datas[12] = c.FormatNumeroComayCent(datas[12], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[12].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 2.4f);
                        datas[13] = c.FormatNumeroComayCent(datas[13], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[13].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 2.4f);
                        datas[14] = c.FormatNumeroComayCent(datas[14], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[14].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 3f);
                        datas[15] = c.FormatNumeroComayCent(datas[15], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[15].Replace(".", "  "), ejex, ejey, 0);
                        ejey -= (separaciondecote * 2.5f);
                        datas[16] = c.FormatNumeroComayCent(datas[16], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[16].Replace(".", "  "), ejex, ejey, 0);





                        // Two steps (25, then 14) skip a row, so datas[17] lands at y = 148.
                        // datas[18] through datas[21] are not drawn on this page.
                        ejey -= (separaciondecote * 2.5f);


                        ejey -= (separaciondecote * 1.4f);
                        datas[17] = c.FormatNumeroComayCent(datas[17], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[17].Replace(".", "  "), ejex, ejey, 0);
                        // datas[22] goes to y = 121 in the same column.
                        ejey -= (separaciondecote * 2.7f);
                        datas[22] = c.FormatNumeroComayCent(datas[22], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[22].Replace(".", "  "), ejex, ejey, 0);



                        
                        // datas[23] moves left to x = 426 (562 − 136), at y = 93.
                        ejey -= (separaciondecote * 2.8f);
                        ejex -= 136;
                        datas[23] = c.FormatNumeroComayCent(datas[23], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[23].Replace(".", "  "), ejex, ejey, 0);




                        // The datas[55] mark goes to (498, 93), on the same baseline as datas[23].
                        // The datas[52] mark goes directly below it at (498, 79).
                        margeright = 498;
                        if (datas[55] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                        }

                        ejey -= (separaciondecote * 1.4f);
                        if (datas[52] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                        }


                        cb.SetFontAndSize(bfb, 6);

                        altura = -10;

                        // When datasalidasyactivado is false, "VOID" is drawn at 140 pt at (width
                        // − 20, height − 352) with ConstanTes.Derechayzero. Page 2 repeats the
                        // same stamp, so both pages carry it.
                        if (!datasalidasyactivado)
                        {
                            cb.SetFontAndSize(bfb, 140);
                            cb.Esenatextoalineado(ConstanTes.Derechayzero, "VOID", width - 20, height - 352, 0);
                        }








                        // The text object must be closed before the page changes. Page 2 opens its
                        // own BeginText/EndText pair.
                        cb.EndText();


                        // NewPage finishes page 1, and DirectContent now draws on page 2.
                        doc.NewPage();


                        // Template page 2 is drawn at the origin before any of its text, just as
                        // on page 1.
                        page = writer.GetImportedPage(reader, 2);
                        cb.AddTemplate(page, 0, 0);

                        
                        // The size must be set again here because the last size used on page 1 was
                        // 6 or 140.
                        cb.SetFontAndSize(bfb, 9);

                        margeright = 65;

                        ejey = 740;
                        cb.BeginText();

                        // The header repeats CompanyData[17] at (65, 740) and CompanyData[12] at
                        // (425, 740). The += inside the call leaves 425 in margeright.
                        // CompanyData[12] is now the separator-stripped value written on page 1,
                        // not the caller's original.
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[17], margeright, ejey, 0);  //numero
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[12], margeright+=360, ejey, 0);  //nombreestado









                        /// check box
                        margeright = 118;
                        // The datas[49] mark goes to (118, 704) and the datas[50] mark to (118,
                        // 689).
                        altura = 704;
                        cb.SetFontAndSize(bfb, 9);
                        
                        if (datas[49] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, altura, 0);
                        }
                        altura -= (separaciondecote * 1.5f);
                        if (datas[50] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, altura, 0);
                        }



                        
                        /// Cuadrito Meses
                        margeright = 196;
                        // Monthly grid: four columns at x 196, 311, 440 and 564, and three rows at
                        // y 627, 597 and 567. Each column takes three consecutive indices from top
                        // to bottom: datas[24–26], [27–29], [30–32] and [33–35]. The code fills
                        // the grid row by row, so each pass draws one index from every column.
                        ejey = 627;
                        datas[24] = c.FormatNumeroComayCent(datas[24], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[24].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 115;
                        datas[27] = c.FormatNumeroComayCent(datas[27], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[27].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 129;
                        datas[30] = c.FormatNumeroComayCent(datas[30], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[30].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 124;
                        datas[33] = c.FormatNumeroComayCent(datas[33], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[33].Replace(".", "  "), margeright, ejey, 0);

                        ejey -= ((separaciondecote) * 3f);

                        margeright = 196;
                        datas[25] = c.FormatNumeroComayCent(datas[25], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[25].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 115;
                        datas[28] = c.FormatNumeroComayCent(datas[28], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[28].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 129;
                        datas[31] = c.FormatNumeroComayCent(datas[31], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[31].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 124;
                        datas[34] = c.FormatNumeroComayCent(datas[34], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[34].Replace(".", "  "), margeright, ejey, 0);

                        ejey -= ((separaciondecote) * 3f);

                        margeright = 196;
                        datas[26] = c.FormatNumeroComayCent(datas[26], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[26].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 115;
                        datas[29] = c.FormatNumeroComayCent(datas[29], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[29].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 129;
                        datas[32] = c.FormatNumeroComayCent(datas[32], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[32].Replace(".", "  "), margeright, ejey, 0);
                        margeright += 124;
                        datas[35] = c.FormatNumeroComayCent(datas[35], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[35].Replace(".", "  "), margeright, ejey, 0);

                        ejey -= (2.9f * separaciondecote);

                        // datas[36] reuses margeright = 564 from the row above and sits below the
                        // last column at y 567 − 29 = 538. Moving that column therefore also moves
                        // this value.
                        datas[36] = c.FormatNumeroComayCent(datas[36], 5);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[36].Replace(".", "  "), margeright, ejey, 0);




                        cb.SetFontAndSize(bfb, 9);
                        ejey = 482;
                        // datas[53] controls two items: the "X" at (54, 482), and datas[37],
                        // datas[38] and datas[39] at x = 340 on the same baseline. The three parts
                        // are joined with "/" exactly as given, with no padding, so "a", "b", "c"
                        // prints "a/b/c".
                        margeright = 54;

                        /// check box
                        if (datas[53] =="1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                        }

                        margeright = 340;
                        if (datas[53] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[37] + "/" + datas[38] + "/" + datas[39], margeright, ejey, 0);
                        }




                        // y = 482 − 78 = 404 for the next line.
                        ejey -= (separaciondecote * 7.8f);
                        // Trade
                        margeright = 251;
                        // datas[40] at x = 251 and datas[41] at x = 451 share baseline 404. In
                        // datas[41] each "-" becomes five spaces, so "AA-BB" prints "AA     BB".
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[40], margeright, ejey, 0);
                        // Fecha Final
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[41].Replace("-", "     "), margeright + 200, ejey, 0);





                        // datas[42] is drawn into five digit boxes on baseline 379, right-aligned
                        // like the ID on page 1, at x 482, 502.2, 522.4, 542.6 and 562.8. Unlike
                        // the ID, separators are not stripped and datas[42] is not written back. A
                        // value longer than five characters shows only its last five.
                        float vertical = 379;
                        float anchor = 482;

                        // arriba still holds 22 from page 1, so the step becomes 20.2. Changing
                        // the page-1 step also moves these boxes.
                        arriba -= 1.8f;
                        cb.SetFontAndSize(bfb, 9);
                        // From here numerodecompanyID indexes datas, not CompanyData.
                        numerodecompanyID = 42;
                        if (datas[numerodecompanyID].Length > 4)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 5, 1), anchor, vertical, 0);
                        }

                        anchor += arriba;

                        if (datas[numerodecompanyID].Length > 3)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 4, 1), anchor, vertical, 0);
                        }

                        anchor += arriba;

                        if (datas[numerodecompanyID].Length > 2)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 3, 1), anchor, vertical, 0);
                        }

                        anchor += arriba;

                        if (datas[numerodecompanyID].Length > 1)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 2, 1), anchor, vertical, 0);
                        }

                        anchor += arriba;

                        if (datas[numerodecompanyID].Length > 0)
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 1, 1), anchor, vertical, 0);
                        }


                        // defa is a fallback of 31 two-space strings, matching the highest index
                        // read below (30). It is filled only inside the Basia == false branch.
                        string[] defa = new string[31];



                        if (Basia==false)
                        {
                            
                            altura =205;
                            margeright = 165;
                            for (int i = 0; i < defa.Length; i++)
                            {
                                defa[i] = ("  ");
                            }
                            // When BinRecordLectorConfig returns null, the blank fallback is used
                            // and the preparer lines print as spaces. A non-null result with fewer
                            // than 31 entries throws IndexOutOfRangeException, and the whole
                            // method then returns false.
                            string[] S_RecordSetup = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                            if (S_RecordSetup == null)
                            {
                                S_RecordSetup = defa;
                            }

                            // An X goes to (562, 205) only when entry 16 of the record is "1".
                            if (S_RecordSetup[16] == "1")
                            {
                                cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright + 397, altura, 0);
                            }

                            // With margeright now 159, the preparer lines are placed as follows.
                            // Entries 1, 2, 6 and 7, joined by single spaces, go to (159, 184),
                            // and entry 30 goes to (499, 184). Entries 3 and 8 go on y 134.
                            // Entries 4 and 10, joined by two spaces, go on y 110. Entries 11, 13
                            // and 14 go at x 159, 364 and 499 on y 88.
                            altura -= 21;
                            margeright -= 6;
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[1] + " " + S_RecordSetup[2] + " " + S_RecordSetup[6] + " " + S_RecordSetup[7], margeright, altura, 0);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[30], margeright + 340, altura, 0);
                            altura -= (separaciondecote * 5);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[3], margeright, altura, 0);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[8], margeright + 340, altura, 0);
                            altura -= (separaciondecote * 2.4f);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[4] + "  " + S_RecordSetup[10], margeright, altura, 0);
                            altura -= (separaciondecote * 2.2f);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[11], margeright, altura, 0);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[13], margeright + 205, altura, 0);
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[14], margeright + 340, altura, 0);
                        }


                        







                        // Second VOID stamp, at the same position and size as on page 1.
                        if (!datasalidasyactivado)
                        {
                            cb.SetFontAndSize(bfb, 140);
                            cb.Esenatextoalineado(ConstanTes.Derechayzero, "VOID", width - 20, height - 352, 0);
                        }






                        cb.EndText();


                        // Close writes out the finished document, and the file is complete only
                        // after this call. true is returned only when every step above has run
                        // without an exception.
                        doc.Close();
                }
                return true;






            }
            catch (Exception e)
            {
                // Any exception in the method lands here. Its message plus a fixed suffix is
                // passed to trampa with code 1 on a new aCautom, and the method returns false. By
                // then the caller's arrays may already hold formatted values, and pdf_generado
                // already holds the path.
                if (fs != null) fs.Close();
                if (reader != null) reader.Close();
                aCautom trap = new aCautom();
                trap.trampa(1, e.Message + ".errror  creando d1");
                return false;
            }
        }
        /// <summary>
        /// Takes the same arrays, writes the same Feds944.pdf path and follows the same steps as
        /// Cplanillas944, but with its own coordinates and sizes, and it does not draw datas[16] or
        /// datas[17] on page 1. Calling both methods writes the same file, and the later call
        /// replaces the earlier one. Because both reformat datas in place, a second call passes
        /// already-formatted strings to FormatNumeroComayCent.
        /// </summary>
        public bool Cplanillas944Bacupporsiacaso(String[] CompanyData, String[] datas)
        {
            PdfReader reader = null;
            FileStream fs = null;
            try
            {

                int looper = 0;
                if (looper == 0)
                {
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string resource = "Dalberio.pdfs.f944pr.pdf";
                    reader = new PdfReader(assembly.GetManifestResourceStream((resource)));
                    Rectangle rec1 = reader.GetPageSize(2);
                    float wfinalpage = rec1.Width;
                    float hfinalpage = rec1.Height;
                    float width = wfinalpage;
                    float height = hfinalpage;





                    Document doc = new Document(rec1, 50, 50, 50, 50);
                    PdfWriter writer = PdfWriter.GetInstance(doc, fs = new FileStream(pdf_generado = (Direcion_Generar_pdf + "Feds944.pdf"), FileMode.Create));


                    doc.Open();
                    PdfContentByte cb = writer.DirectContent;
                    doc.NewPage();
                    PdfImportedPage page = writer.GetImportedPage(reader, 1);
                    cb.AddTemplate(page, 0, 0);
                    BaseFont bfb = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    float margeright = width - 434;
                    float altura = height - 45;
                    float ejex = width;
                    float ejey = 709;
                    float separaciondecote = 10;

                    ejex -= 335;
                    cb.BeginText();

                    // Here the ID boxes use 14 pt, start at x = 172 and step 26.4, keeping the
                    // 1.6× wider gap after box 2. Positions: 172, 198.4, 240.64, 267.04, 293.44,
                    // 319.84, 346.24, 372.64, 399.04.
                    cb.SetFontAndSize(bfb, 14);
                    int numerodecompanyID = 12;
                    float columnaspasejey = 172;
                    float filasparazeroasnow = 707;
                    float arriba = 26.4f;

                    // Same stripping as in Cplanillas944; CompanyData[12] is overwritten with the
                    // result.
                    CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("\\", "");
                    CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("/", "");
                    CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace("-", "");
                    CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace(".", "");
                    CompanyData[numerodecompanyID] = CompanyData[numerodecompanyID].Replace(",", "");

                    if (CompanyData[numerodecompanyID].Length > 8)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 9, 1), columnaspasejey, filasparazeroasnow, 0);
                    }


                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 7)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 8, 1), columnaspasejey, filasparazeroasnow, 0);
                    }

                    columnaspasejey += (arriba * 1.6f);
                    if (CompanyData[numerodecompanyID].Length > 6)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 7, 1), columnaspasejey, filasparazeroasnow, 0);
                    }

                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 5)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 6, 1), columnaspasejey, filasparazeroasnow, 0);
                    }

                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 4)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 5, 1), columnaspasejey, filasparazeroasnow, 0);
                    }

                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 3)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 4, 1), columnaspasejey, filasparazeroasnow, 0);
                    }

                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 2)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 3, 1), columnaspasejey, filasparazeroasnow, 0);
                    }


                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 1)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 2, 1), columnaspasejey, filasparazeroasnow, 0);
                    }


                    columnaspasejey += arriba;
                    if (CompanyData[numerodecompanyID].Length > 0)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[numerodecompanyID].Substring(CompanyData[numerodecompanyID].Length - 1, 1), columnaspasejey, filasparazeroasnow, 0);
                    }



                    // Company lines: CompanyData[17] at (width − 415, 683.9), CompanyData[37] at
                    // (width − 455, 658.9), the name at (width − 515, 633.9), and CompanyData[35]
                    // at y 605.9. CompanyData[3] sits 209 points to the right of CompanyData[35]
                    // (179 in Cplanillas944), and CompanyData[4]/[48] 260 points to the right.
                    ejey -= (separaciondecote * 2.51f);
                    cb.SetFontAndSize(bfb, 8);
                    ejex -= 80;
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[17], ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);
                    ejex -= 40;
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[37], ejex, ejey, 0);
                    altura = ejey;
                    ejey -= (separaciondecote * 2.5f);
                    ejex += 10;
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[1] + " " + CompanyData[2], ejex=ejex-70, ejey, 0);
                    ejey -= (separaciondecote * 2.8f);
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[35], ejex, ejey, 0);
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[3], ejex + 209, ejey, 0);
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[4] + " " + CompanyData[48], ejex + 260, ejey, 0);
                    ejey -= separaciondecote;

                    // datas[1] goes to (562, 494) and datas[2] to (562, 469). The datas[48] mark
                    // goes to (449, 454.5).
                    ejey = 494;
                    ejex = 562;
                    datas[1] = c.FormatNumeroComayCent(datas[1], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[1].Replace(".", "  "), ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);

                    datas[2] = c.FormatNumeroComayCent(datas[2], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[2].Replace(".", "  "), ejex, ejey, 0);

                    ejey = 454.5f;
                    margeright = 449;
                    if (datas[48] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                    }

                    // Grid columns are at x 294 and 438, with rows at y 400.5, 375.5, 352.5 and
                    // 315.5. As before, datas[10] is on the left and datas[9] on the right in the
                    // last row.
                    ejex = 294;
                    ejey -= ((separaciondecote * 5.4f));
                    datas[3] = c.FormatNumeroComayCent(datas[3], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[3].Replace(".", "  "), ejex, ejey, 0);

                    ejex += 144;
                    datas[4] = c.FormatNumeroComayCent(datas[4], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[4].Replace(".", "  "), ejex, ejey, 0);


                    ejey -= ((separaciondecote * 2.5f));
                    ejex -= 144;
                    datas[5] = c.FormatNumeroComayCent(datas[5], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[5].Replace(".", "  "), ejex, ejey, 0);
                    ejex += 144;
                    datas[6] = c.FormatNumeroComayCent(datas[6], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[6].Replace(".", "  "), ejex, ejey, 0);


                    ejey -= ((separaciondecote * 2.3f));
                    ejex -= 144;
                    datas[7] = c.FormatNumeroComayCent(datas[7], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[7].Replace(".", "  "), ejex, ejey, 0);
                    ejex += 144;
                    datas[8] = c.FormatNumeroComayCent(datas[8], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[8].Replace(".", "  "), ejex, ejey, 0);


                    ejey -= ((separaciondecote * 3.7f));

                    ejex -= 144;
                    datas[10] = c.FormatNumeroComayCent(datas[10], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[10].Replace(".", "  "), ejex, ejey, 0);
                    ejex += 144;
                    datas[9] = c.FormatNumeroComayCent(datas[9], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[9].Replace(".", "  "), ejex, ejey, 0);




                    // The right-hand column restarts at a fixed y = 292: datas[11] at 292, [12] at
                    // 267, [13] at 242, [14] at 217 and [15] at 192.
                    ejex = 562;
                    ejey = 292;
                    datas[11] = c.FormatNumeroComayCent(datas[11], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[11].Replace(".", "  "), ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);
                    datas[12] = c.FormatNumeroComayCent(datas[12], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[12].Replace(".", "  "), ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);
                    datas[13] = c.FormatNumeroComayCent(datas[13], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[13].Replace(".", "  "), ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);
                    datas[14] = c.FormatNumeroComayCent(datas[14], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[14].Replace(".", "  "), ejex, ejey, 0);
                    ejey -= (separaciondecote * 2.5f);
                    datas[15] = c.FormatNumeroComayCent(datas[15], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[15].Replace(".", "  "), ejex, ejey, 0);
                    // Four steps with nothing drawn (25, 25, 24, 25) bring y down to 93 for
                    // datas[22]. The −145 and +145 on ejex cancel out, so datas[22] stays at x =
                    // 562.
                    ejey -= (separaciondecote * 2.5f);
                    ejey -= (separaciondecote * 2.5f);
                    ejex -= 145;
                    ejex += 145;
                    ejey -= (separaciondecote * 2.4f);
                    ejey -= (separaciondecote * 2.5f);
                    datas[22] = c.FormatNumeroComayCent(datas[22], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[22].Replace(".", "  "), ejex, ejey, 0);
                    // datas[23] goes to (366, 68). Both marks below share its baseline, side by
                    // side rather than stacked: datas[55] at x = 428 and datas[52] at x = 508.
                    ejey -= (separaciondecote * 2.5f);
                    ejex -= 196;
                    datas[23] = c.FormatNumeroComayCent(datas[23], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[23].Replace(".", "  "), ejex, ejey, 0);



                    margeright = 428;
                    if (datas[55] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                    }
                    margeright += 80;
                    if (datas[52] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                    }


                    cb.SetFontAndSize(bfb, 6);

                    altura = -10;

                    // Same VOID stamp and condition as in Cplanillas944.
                    if (!datasalidasyactivado)
                    {
                        cb.SetFontAndSize(bfb, 140);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, "VOID", width - 20, height - 352, 0);
                    }

                  
                    cb.EndText();


                    
                    doc.NewPage();


                    page = writer.GetImportedPage(reader, 2);
                    cb.AddTemplate(page, 0, 0);

                    
                    cb.SetFontAndSize(bfb, 9);

                    margeright = 65;

                    ejey = 740;
                    cb.BeginText();

                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[17], margeright, ejey, 0);  //numero
                    // Same header as in Cplanillas944: CompanyData[17] at x = 65, and the stripped
                    // CompanyData[12] at x = 425.
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, CompanyData[12], margeright = margeright+360 , ejey, 0);  //nombreestado









                    /// check box
                    margeright = 114;
                    // y = 734 − 35 = 699 for the datas[49] mark at x = 114, then 699 − 19 = 680
                    // for the datas[50] mark, both at 10 pt.
                    altura = 734;
                    altura -= ((separaciondecote) * 3.5f);
                    cb.SetFontAndSize(bfb, 10);
                    
                    if (datas[49] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, altura, 0);
                    }
                    altura -= (separaciondecote * 1.9f);
                    if (datas[50] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, altura, 0);
                    }




                    // Monthly grid at x 204, 326, 448 and 563.5, and y 644, 614 and 584, with the
                    // same index layout as before. datas[36] then sits below the last column at
                    // (563.5, 559).
                    cb.SetFontAndSize(bfb, 9);
                    /// Cuadrito Meses
                    margeright = 204;
                    ejey = 644;
                    datas[24] = c.FormatNumeroComayCent(datas[24], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[24].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[27] = c.FormatNumeroComayCent(datas[27], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[27].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[30] = c.FormatNumeroComayCent(datas[30], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[30].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 115.5f;
                    datas[33] = c.FormatNumeroComayCent(datas[33], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[33].Replace(".", "  "), margeright, ejey, 0);

                   
                    ejey -= ((separaciondecote) * 3f);

                    margeright = 204;
                    datas[25] = c.FormatNumeroComayCent(datas[25], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[25].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[28] = c.FormatNumeroComayCent(datas[28], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[28].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[31] = c.FormatNumeroComayCent(datas[31], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[31].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 115.5f;
                    datas[34] = c.FormatNumeroComayCent(datas[34], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[34].Replace(".", "  "), margeright, ejey, 0);

                   
                    ejey -= ((separaciondecote) * 3f);

                    margeright = 204;
                    datas[26] = c.FormatNumeroComayCent(datas[26], 5);

                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[26].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[29] = c.FormatNumeroComayCent(datas[29], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[29].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 122;
                    datas[32] = c.FormatNumeroComayCent(datas[32], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[32].Replace(".", "  "), margeright, ejey, 0);
                    margeright += 115.5f;
                    datas[35] = c.FormatNumeroComayCent(datas[35], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[35].Replace(".", "  "), margeright, ejey, 0);

                    ejey -= (2.5f * separaciondecote);
                    
                    datas[36] = c.FormatNumeroComayCent(datas[36], 5);
                    cb.Esenatextoalineado(ConstanTes.Derechayzero, datas[36].Replace(".", "  "), margeright, ejey, 0);

                    // Both adjustments are replaced by the fixed values set just after, so they do
                    // not change any placement.
                    ejey -= (2f * separaciondecote);
                    margeright -= 502;

                    cb.SetFontAndSize(bfb, 9);
                    // The datas[53] mark goes to (60, 496), and the joined date to x = 295 (240 +
                    // 55) on the same baseline.
                    ejey = 496;
                    margeright = 60;

                    /// check box
                    if (datas[53] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright, ejey, 0);
                    }

                    margeright = 240;
                    if (datas[53] == "1")
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[37] + "/" + datas[38] + "/" + datas[39], margeright+55, ejey, 0);
                    }



                    // y = 496 − 62 = 434 for datas[40] at x = 251 and datas[41] at x = 451.
                    ejey -= (separaciondecote * 6.2f);
                    // Trade
                    margeright = 251;
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[40], margeright, ejey, 0);
                    // Fecha Final
                    cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[41].Replace("-", "     "), margeright + 200, ejey, 0);





                    // Here the datas[42] boxes use 12 pt on baseline 398, with step 26.4 − 3.4 =
                    // 23, giving x 404, 427, 450, 473 and 496.
                    float vertical = 398;
                    float anchor = 404;

                    arriba -= 3.4f;
                    cb.SetFontAndSize(bfb, 12);
                    numerodecompanyID = 42;
                    if (datas[numerodecompanyID].Length > 4)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 5, 1), anchor, vertical, 0);
                    }

                    anchor += arriba;

                    if (datas[numerodecompanyID].Length > 3)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 4, 1), anchor, vertical, 0);
                    }

                    anchor += arriba;

                    if (datas[numerodecompanyID].Length > 2)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 3, 1), anchor, vertical, 0);
                    }

                    anchor += arriba;

                    if (datas[numerodecompanyID].Length > 1)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 2, 1), anchor, vertical, 0);
                    }

                    anchor += arriba;

                    if (datas[numerodecompanyID].Length > 0)
                    {
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, datas[numerodecompanyID].Substring(datas[numerodecompanyID].Length - 1, 1), anchor, vertical, 0);
                    }



                 

                    string[] defa = new string[31];



                    // Preparer block with its own numbers. The entry-16 mark goes to (554, 232).
                    // With margeright then 156, the lines go on y 208, 158, 134 and 112. The
                    // right-hand items are at x 496 (156 + 340) and 361 (156 + 205).
                    if (Basia == false)
                    {

                        altura = 232;
                        margeright = 162;
                        for (int i = 0; i < defa.Length; i++)
                        {
                            defa[i] = ("  ");
                        }
                        string[] S_RecordSetup = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                        if (S_RecordSetup == null)
                        {
                            S_RecordSetup = defa;
                        }

                        if (S_RecordSetup[16] == "1")
                        {
                            cb.Esenatextoalineado(ConstanTes.SustituirdePDF, "X", margeright + 392, altura, 0);
                        }

                        altura -= 24;
                        margeright -= 6;
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[1] + " " + S_RecordSetup[2] + " " + S_RecordSetup[6] + " " + S_RecordSetup[7], margeright, altura, 0);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[30], margeright + 340, altura, 0);
                        altura -= (separaciondecote * 5);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[3], margeright, altura, 0);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[8], margeright + 340, altura, 0);
                        altura -= (separaciondecote * 2.4f);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[4] + "  " + S_RecordSetup[10], margeright, altura, 0);
                        altura -= (separaciondecote * 2.2f);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[11], margeright, altura, 0);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[13], margeright + 205, altura, 0);
                        cb.Esenatextoalineado(ConstanTes.SustituirdePDF, S_RecordSetup[14], margeright + 340, altura, 0);
                    }










                    // Page-2 VOID stamp, same as on page 1.
                    if (!datasalidasyactivado)
                    {
                        cb.SetFontAndSize(bfb, 140);
                        cb.Esenatextoalineado(ConstanTes.Derechayzero, "VOID", width - 20, height - 352, 0);
                    }






                    cb.EndText();


                    // The file is complete only after Close.
                    doc.Close();
                }
                return true;






            }
            catch (Exception e)
            {
                // Logs with the same code and suffix as Cplanillas944, so log entries do not show
                // which of the two methods failed.
                if (fs != null) fs.Close();
                if (reader != null) reader.Close();
                aCautom trap = new aCautom();
                trap.trampa(1, e.Message + ".errror  creando d1");
                return false;
            }
        }



    }


}
