/*
 * Fills an unemployment contribution return as a PDF, marking drafts with a large "VOID" stamp. It
 * draws company and return values over a first-page template and, when needed, over one or more
 * copies of a detail-page template. Both templates are read from resources embedded in the
 * assembly. CplanillasDescuentoinca takes company fields (CompanyData), return fields (datas),
 * employee detail entries (datas2) and form flags (datasfm), and writes one file under
 * Direcion_Generar_pdf. Set Direcion_Generar_pdf and datasalidasyactivado before calling it; the
 * written path can be read from pdf_generado afterwards.
 */
using System;
using System.Reflection;
using TributaLib.text.pdf;
using TributaLib.text;
using System.IO;
using System.Windows.Forms;

namespace Dalberio
{
   internal class ClassDESincappdf
    {
        string servr = "";
        string c3p0 = "";
        aCautom c = new aCautom();
        Clasedata dt = new Clasedata();
        public string Servidor
        {
            get { return (servr); }
            set { servr = value; }
        }
        /// <summary>
        /// Backs datasalidasyactivado. While it is false, every page drawn gets the "VOID" stamp.
        /// </summary>
        bool valbool = false;
        public bool datasalidasyactivado
        {
            get { return (valbool); }
            set { valbool = value; }
        }
        string valboo;
        /// <summary>
        /// Holds the full path of the last PDF written. It is assigned inside the FileStream call
        /// in CplanillasDescuentoinca.
        /// </summary>
        public string pdf_generado
        {
            get { return (valboo); }
            set { valboo = value; }
        }
        /// <summary>
        /// Output folder prefix. "Desempleo.pdf" is appended by plain concatenation, so the value
        /// must end with a path separator. FileMode.Create overwrites any earlier file with that
        /// name.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get { return (c3p0); }
            set { c3p0 = value; }
        }
        bool valbool80 = false;
        public bool SucsefulEile2008
        {
            get { return (valbool80); }
            set { valbool80 = value; }
        }
        /// <summary>
        /// Builds the PDF in one pass and returns true once the document is closed. It returns
        /// false after logging through aCautom.trampa when anything throws, including an index that
        /// lies outside one of the input arrays. The code reads CompanyData up to index 48, datas
        /// up to index 50, and datasfm indexes 10 and 11.
        /// </summary>
        public bool CplanillasDescuentoinca(string[] CompanyData, string[] datas, string[] datas2, string[] datasfm)
        {
            FileStream fs = null;
            try
            {
                Assembly a = Assembly.GetExecutingAssembly();

                string s = "Dalberio.pdfs.PlanillaDESC2012.pdf";

                // The resource name has the form namespace.folder.file. The template must be
                // compiled into the assembly as an embedded resource, or the stream is null and
                // the reader throws into the catch.
                TributaLib.text.pdf.PdfReader pread = new TributaLib.text.pdf.PdfReader(a.GetManifestResourceStream(s));

                // The output page takes the template's size, so imported templates line up at
                // offset 0,0. width2 and heigth2 are also used to place the VOID stamp and the
                // footer.
                TributaLib.text.Rectangle pagesize = pread.GetPageSize(1);
                float width2 = pagesize.Width;
                float heigth2 = pagesize.Height;

                TributaLib.text.Document doc = new TributaLib.text.Document(pagesize, 50f, 50f, 50f, 50f);
                TributaLib.text.pdf.PdfWriter writer = TributaLib.text.pdf.PdfWriter.GetInstance(doc, fs = new FileStream(pdf_generado = Direcion_Generar_pdf + "Desempleo.pdf", FileMode.Create));
                doc.Open();
                TributaLib.text.pdf.PdfContentByte cb = writer.DirectContent;

                s = "Dalberio.pdfs.PlanillaDESCDETALLE2012.pdf";
                TributaLib.text.pdf.PdfReader pread2 = new TributaLib.text.pdf.PdfReader(a.GetManifestResourceStream(s));

                doc.NewPage();
                PdfImportedPage page;
                // A single bold, CP1252-encoded font is used throughout; only its size changes
                // between blocks.
                BaseFont bfRB = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                page = writer.GetImportedPage(pread, 1);//importa la pagina 1
                cb.AddTemplate(page, 0, 0);

                float x = 0f, y = 0f, x2 = width2, y2 = heigth2;
                // Base vertical step for stacked lines. Most offsets below are multiples of it.
                float disiicones = 10;

                cb.BeginText();
                cb.SetFontAndSize(bfRB, 8);
                y2 = 682;
                x2 = 92;
                cb.Esenatextoalineado(0, CompanyData[11], x2 + 100, y2, 0f);//numero patronal
                // Worked example: 682 - (23*2 + 9) = 627 for the company name line. The address
                // lines then step down by 13, then 10 and 10.
                y2 -= 23 * 2 + 9; x2 = 42; cb.Esenatextoalineado(0, CompanyData[37], x2, y2, 0f);//nombre compañia
                y2 -= 13; cb.Esenatextoalineado(0, CompanyData[1], x2, y2, 0f);
                y2 -= disiicones * 1; cb.Esenatextoalineado(0, CompanyData[2], x2, y2, 0f);
                y2 -= disiicones * 1; cb.Esenatextoalineado(0, CompanyData[35], x2, y2, 0f);
                x2 += 50; cb.Esenatextoalineado(0, CompanyData[3], x2, y2, 0f);//estado
                x2 += 50; cb.Esenatextoalineado(0, CompanyData[4] + " " + CompanyData[48], x2, y2, 0f);//ziiip+lus+4
                y2 -= disiicones;
                // The first block changes y2 and x2. Both are reset here, so the mailing address
                // block always starts at 684 / 342.
                y2 = 684; x2 = 342;
                // When datas[26] is "1", the company address is repeated in this block. The
                // city/state/ZIP line sits 30 + 18 = 48 below, at 636.
                if (datas[26] == "1")
                {
                    cb.Esenatextoalineado(0, CompanyData[1], x2, y2, 0f);
                    cb.Esenatextoalineado(0, CompanyData[2], x2, y2 - disiicones * 2.4f, 0f);
                    cb.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x2, y2 - disiicones * 3 - 18, 0f);//ciudad estado zzzip+plus4
                }



                // This gives 684 - 150 = 534 at x 42 for the second optional address copy, used
                // when datas[27] is "1".
                y2 -= disiicones * 15; x2 = 42;
                if (datas[27] == "1")
                {
                    cb.Esenatextoalineado(0, CompanyData[1], x2, y2, 0f);
                    cb.Esenatextoalineado(0, CompanyData[2], x2, y2 - disiicones * 2.4f, 0f);
                    cb.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x2, y2 = y2 - disiicones * 3 - 18, 0f);
                }

                y2 = 496; //linea del mano de obre 

                cb.Esenatextoalineado(0, CompanyData[17], x2 + 300, y2, 0f);//numerode paersona  encontactp 
                cb.Esenatextoalineado(0, CompanyData[9], x2 + 300, y2 - disiicones * 7, 0f);//telefono del contato
                cb.Esenatextoalineado(0, CompanyData[12], x2 + 15, y2 - disiicones * 7.1f, 0f);//fecha apertura

                // datas[40] selects one of three boxes stacked 15 apart: "2" marks y 592, "1"
                // marks 577 and "5" marks 562. The font is enlarged for the X and then restored to
                // 8.
                x = 328;
                y = 592;

                if (datas[40] == "2")
                {
                    cb.SetFontAndSize(bfRB, 12);
                    cb.Esenatextoalineado(0, "X", x, y, 0f);
                    cb.SetFontAndSize(bfRB, 8);

                }
                y -= disiicones * 1.5f;
                if (datas[40] == "1")
                {
                    cb.SetFontAndSize(bfRB, 12);
                    cb.Esenatextoalineado(0, "X", x, y, 0f);
                    cb.SetFontAndSize(bfRB, 8);
                }
                y -= disiicones * 1.5f;
                if (datas[40] == "5")
                {
                    cb.SetFontAndSize(bfRB, 12);
                    cb.Esenatextoalineado(0, "X", x, y, 0f);
                    cb.SetFontAndSize(bfRB, 8);
                }
                y2 = 304; x2 = 42;
                cb.Esenatextoalineado(0, CompanyData[37], x2, y2, 0f);//nombre compañia
                cb.Esenatextoalineado(0, CompanyData[1], x2, y2 - disiicones * 1f, 0f);
                cb.Esenatextoalineado(0, CompanyData[2], x2, y2 - disiicones * 2f, 0f);
                cb.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x2, y2 - disiicones * 3, 0f);
                x2 = x2 + 350;
                cb.Esenatextoalineado(0, CompanyData[11], x2, y2, 0f);//numero patronal
                cb.Esenatextoalineado(0, datas[50], x2 + 150, y2, 0f);//a;ios que refiere

                // Three report-type boxes on one row at y 228. datas[25], datas[24] and datas[26]
                // mark x 26, 104 and 181 respectively.
                y2 = 228; x = 26;  //corto renovado y tipo de informe

                cb.SetFontAndSize(bfRB, 10);
                if (datas[25] == "1")
                {
                    cb.Esenatextoalineado(0, "X", x, y2, 0f);
                }
                x = x + 78;
                if (datas[24] == "1")
                {
                    cb.Esenatextoalineado(0, "X", x, y2, 0f);
                }
                x = x + 77;
                if (datas[26] == "1")
                {
                    cb.Esenatextoalineado(0, "X", x, y2, 0f);
                }

                cb.SetFontAndSize(bfRB, 8);

                // x2 is 42 + 350 = 392 here, so these three values land at x 312, 412 and 532 on
                // the y 228 row.
                x2 -= 80;
                cb.Esenatextoalineado(0, datas[1], x2, y2, 0f); //ssn                
                x2 += 100; cb.Esenatextoalineado(0, datas[2], x2, y2, 0f);//monto
                x2 += 120; cb.Esenatextoalineado(0, datas[3], x2, y2, 0f); //cantidad

                // The money grid uses two columns 110 apart. Starting from x2 = 474 at y 168, x3
                // saves the left column (364) so later rows can return to it after the fixed-x
                // cells at 314.
                y2 -= disiicones * 6; x2 -= 58;
                // Alignment mode 2 is used for every amount cell in this grid, while mode 0 is
                // used for names and addresses.
                cb.Esenatextoalineado(2, datas[4], x2, y2, 0f);//salarioes
                x2 += 110; cb.Esenatextoalineado(2, datas[5], x2, y2, 0f);//salarioes
                y2 -= disiicones * 2.3f; x2 -= 110;
                cb.Esenatextoalineado(2, datas[6], x2, y2, 0f);
                float x3 = x2;
                x2 += 110; cb.Esenatextoalineado(2, datas[7], x2, y2, 0f);
                y2 -= disiicones * 2.3f; x2 = 314;
                cb.Esenatextoalineado(2, datas[8], x2, y2, 0f);//unemployment tax
                x2 += 50; cb.Esenatextoalineado(2, datas[9], x2, y2, 0f);//unemployment tax
                x2 = x3;
                cb.Esenatextoalineado(2, datas[10], x2, y2, 0f);//penalidad 
                x2 += 110; cb.Esenatextoalineado(2, datas[11], x2, y2, 0f);//inters

                y2 -= disiicones * 3; x2 -= 270;
                cb.Esenatextoalineado(2, datas[12], x2, y2, 0f);
                x2 = x3;
                cb.Esenatextoalineado(2, datas[13], x2, y2, 0f);
                y2 -= disiicones * 2.3f;
                x2 = 314;
                cb.Esenatextoalineado(2, datas[17], x2 - 50, y2 + 3f, 0f);//seccion
                cb.Esenatextoalineado(2, datas[18], x2 - 50, y2 - 10f, 0f);
                cb.Esenatextoalineado(2, datas[21], x2 + 50, y2 - 10, 0f);
                x2 = x3;
                cb.Esenatextoalineado(2, datas[19], x2, y2, 0f); x2 += 110; cb.Esenatextoalineado(2, datas[20], x2, y2, 0f);//vioalaciones
                y2 -= disiicones * 3; x2 = x3;
                cb.Esenatextoalineado(2, datas[15], x2, y2, 0f);//persona preapararon
                x2 += 110; cb.Esenatextoalineado(2, datas[16], x2, y2, 0f);//firma


                // The stamp is drawn at size 140 relative to the page's own width and height, so
                // it follows the template size.
                if (datasalidasyactivado == false)
                {
                    cb.SetFontAndSize(bfRB, 140);
                    cb.Esenatextoalineado(2, "VOID", width2 - 20, heigth2 - 352, 0f);
                }


                cb.SetFontAndSize(bfRB, 6);
                // Footer text at y 10: the company name with CompanyData[12] on the left, and
                // c.DCompany drawn with mode 2 near the right edge.
                cb.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 10, 0f);
                cb.Esenatextoalineado(2, c.DCompany, width2 - 57f, 10, 0f);


                cb.EndText();
                // pagenum2d2 counts all detail entries and z2 counts those already printed. z is
                // the index in datas2 where the next page starts scanning. paginasser16s is the
                // page total shown as "DE n", and contpaginaas is the current page number.
                int pagenum2d2 = 0, z = 0, z2 = 0;
                int paginasser16s = 1, contpaginaas = 1;
                int lineasde1212 = 0;
                bool landscaped2 = false;
                // datas2 is a flat list in which each employee starts with the marker "r2@16",
                // followed by four values. This pass only counts markers: the total page count
                // rises each time a marker starts a new group of 24. For example, 30 entries give 24
                // then 6, so the total is 2.
                if (datas2 != null)
                {
                    for (int ii = 0; ii < datas2.Length; ii++)
                    {
                        if (datas2[ii] == "r2@16")
                        {
                            lineasde1212++; landscaped2 = true; pagenum2d2++;
                            if (lineasde1212 > 24) { paginasser16s++; lineasde1212 = 1; }
                        }
                    }

                }

                // With datasfm[11] set to "1", one detail page is produced even when datas2 is
                // null or holds no markers. That page carries only header fields.
                if (datasfm[11] == "1") landscaped2 = true; // forzar para colocar la continuasion

                if (landscaped2)
                {
                    // Each pass adds one detail page with its own template copy and header. It
                    // then prints up to 24 entries from index z onward.
                    do
                    {
                        doc.NewPage();
                        PdfImportedPage page2 = writer.GetImportedPage(pread2, 1);
                        cb.AddTemplate(page2, 0, 0);
                        cb.SetFontAndSize(bfRB, 10);
                        cb.BeginText();

                        y2 = 692; x2 = 40;
                        // datasfm[10] set to "1" marks a box to the right of the header.
                        if (datasfm[10] == "1")
                        {
                            cb.Esenatextoalineado(0, "X", x2 + 213, y2, 0f);

                        }
                        bool continuasion2 = false;
                        if (datasfm[11] == "1") continuasion2 = true;
                        cb.SetFontAndSize(bfRB, 6);
                        cb.Esenatextoalineado(0, CompanyData[37], x2, y2, 0f); //nombre compañia
                        cb.Esenatextoalineado(0, CompanyData[1], x2, y2 - disiicones * 1, 0f);
                        cb.Esenatextoalineado(0, CompanyData[2], x2, y2 - disiicones * 2, 0f);
                        cb.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x2, y2 - disiicones * 3, 0f);




                        cb.SetFontAndSize(bfRB, 9);


                        x2 += 310;
                        y2 -= disiicones * 3.5f;
                        cb.Esenatextoalineado(0, CompanyData[11], x2 + 15, y2 + 5, 0f);  //numero patronal
                        cb.Esenatextoalineado(2, datas[50], x2 + 200, y2 + 5, 0f); //a;ios que refiere
                        // Label placed 15 below the employer number line. contpaginaas advances
                        // after each page.
                        cb.Esenatextoalineado(0, "PAGINA: " + contpaginaas.ToString() + " DE " + paginasser16s.ToString(), x2 + 150, y2 - 15, 0f);
                        contpaginaas++;
                        cb.SetFontAndSize(bfRB, 7);
                        // The per-page line counter restarts at 0 before the entries are printed,
                        // so each page holds at most 24 rows.
                        lineasde1212 = 0;
                        if (continuasion2 == false)
                        {


                            y = 594;
                            int ultimaanterior = 0;
                            // The loop scans to the end of datas2 but prints only while fewer than
                            // 24 rows are on the page. Rows step down 16.8 from y 594.
                            // ultimaanterior keeps the index of the last printed marker.
                            for (int i2 = z; i2 < datas2.Length; i2++)
                            {
                                if (lineasde1212 < 24)
                                {
                                    if (datas2[i2] == "r2@16")
                                    {
                                        ultimaanterior = i2;
                                        lineasde1212++; z2++;
                                        // The four slots after a marker are read as SSN, name,
                                        // coverage and amount paid. A marker within the last four
                                        // slots would index past the end and fall into the catch.
                                        string obj = datas2[i2 + 1]; x = 45;
                                        cb.Esenatextoalineado(0, obj, x, y, 0f);//ssn
                                        obj = datas2[i2 + 2]; x = 170;
                                        cb.Esenatextoalineado(0, obj, x, y, 0f);//nombre
                                        obj = datas2[i2 + 3]; x = 482;
                                        cb.Esenatextoalineado(2, obj, x, y, 0f);//cobertura
                                        x += 90;
                                        obj = datas2[i2 + 4];
                                        cb.Esenatextoalineado(2, obj, x, y, 0f);//cantidadpagada
                                        y -= disiicones * 1.68f;


                                    }
                                }
                            }
                            // The next page resumes one slot after the last printed marker, so
                            // entries that were skipped because the page was full are picked up
                            // first.
                            z = ultimaanterior; z++;
                            y2 = 172; x2 = 560;

                            // Every page repeats the same page-summary cells: the wages total from
                            // datas[4], formatted by FormatNumeroComayCent, and the overall entry
                            // count.
                            cb.Esenatextoalineado(2, c.FormatNumeroComayCent(datas[4], 5), x2, y2, 0f);
                            y2 -= 37;
                            cb.Esenatextoalineado(2, pagenum2d2.ToString(), x2 - 20, y2, 0f);



                        }








                        cb.SetFontAndSize(bfRB, 6);
                        cb.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 50, 0f);
                        cb.Esenatextoalineado(2, c.DCompany, width2 - 57f, 50, 0f);
                        // Each detail page receives its own VOID stamp when the flag is false,
                        // matching the first page.
                        if (datasalidasyactivado == false) { cb.SetFontAndSize(bfRB, 140); cb.Esenatextoalineado(2, "VOID", width2 - 20, heigth2 - 352, 0f); }
                        cb.EndText();
                        // The loop stops once every counted entry has been printed, or after the
                        // single forced continuation page.
                        if (pagenum2d2 <= z2 || continuasion2) landscaped2 = false;
                    } while (landscaped2);
                }

                doc.Close();
                return (true);
            }
            catch (Exception ex)
            {
                if (fs != null) fs.Close();
                aCautom ca = new aCautom();
                ca.trampa(1, ex.Message + ".errror  creando d1");
                return (false);

            }
        }
    }
}
