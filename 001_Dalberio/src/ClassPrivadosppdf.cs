/*
 * Fills printed contribution forms by stamping text onto PDF templates embedded in the assembly,
 * one public method per form, each writing one PDF with a fixed file name. Every method follows
 * the same path: it reads the template from the manifest resources, opens an output file under
 * Direcion_Generar_pdf and records that path in pdf_generado. It then lays template page 1 as a
 * background, draws company fields from CompanyData and amounts from datas at absolute
 * coordinates, and closes the document. The caller must set Direcion_Generar_pdf, Ano and
 * datasalidasyactivado before calling, because every method reads them. The first method also
 * reads a flat datas2 array of marker-led rows and adds listing pages built on template page 2.
 * Each method returns true only after the document closes, and false after any exception.
 */
using System;
using TributaLib.text.pdf;
using TributaLib.text;
using System.IO;
using System.Reflection;

namespace Dalberio
{
    /// <summary>
    /// Output folder, year and activation flag are instance state, so one configured instance can
    /// produce every form in turn; each call overwrites pdf_generado with the path it used.
    /// </summary>
    class ClassPrivadosppdf
    {
        public string Servidor
        {
            set { servr = value; }
            get { return servr; }
        }
        #region Logic
        /// <summary>
        /// While this is false, every page gets a large VOID drawn at size 140, 20 points in from
        /// the right edge and 352 points below the top. It defaults to false, so forms carry the
        /// stamp unless the caller sets it to true.
        /// </summary>
        public bool datasalidasyactivado
        {
            set { valbool = value; }
            get { return valbool; }
        }
        /// <summary>
        /// Each generator assigns this inside the FileStream constructor call, before any drawing.
        /// After a call it therefore names the file that call started, even when a later step
        /// threw.
        /// </summary>
        public string pdf_generado
        {
            set { valboo = value; }
            get { return valboo; }
        }
        /// <summary>
        /// Joined to each file name by plain string concatenation, so a folder path must already
        /// end with a directory separator. The default is empty, which puts the files in the
        /// process's current directory.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get
            {
                return c3p0;
            }
            set
            {
                c3p0 = value;
            }
        }

        public bool SucsefulEile2008
        {
            get
            {
                return valbool80;
            }
            set
            {
                valbool80 = value;
            }
        }

        /// <summary>
        /// Year text appended verbatim after the month and day of each quarter date. For quarter 4
        /// it is also converted through c.tranformacadeainte, so it must be text that method can
        /// turn into an integer.
        /// </summary>
        public string Ano
        {
            set { anservr = value; }
            get { return anservr; }
        }

        #endregion
        /// <summary>
        /// Builds a form on page 1 of its template with company, quarter, eight numbered amounts
        /// and optional request sections. When datas2 holds marker entries, it then adds listing
        /// pages on template page 2 with up to 19 rows each. CompanyData needs at least 69 elements
        /// and datas at least 52, or indexing throws and the method returns false.
        /// </summary>
        public  bool CplanillasCosvi(string[] CompanyData, string[] datas, string[] datas2)
        {
            FileStream fsrecibo = null;
            try
            {
                // The template is found by its full manifest resource name, so moving or renaming
                // the embedded file breaks this lookup.
                Assembly Mylasembly = Assembly.GetExecutingAssembly();
                string pdfTemplateRecibo =
                "Dalberio.pdfs.COSVI.pdf";
                PdfReader readerrecibo = new PdfReader(
               Mylasembly.GetManifestResourceStream(pdfTemplateRecibo));
                // All positions below come from page 1's size. PDF coordinates start at the
                // lower-left corner, so subtracting from y moves text down the page.
                TributaLib.text.Rectangle pagesizerecibo = readerrecibo.GetPageSize(1);
                float Width_Page = pagesizerecibo.Width;
                float Height_Page = pagesizerecibo.Height;
                float axisX1 = Width_Page;
                float axisY1 = Height_Page;
                Document docrecibo = new Document(pagesizerecibo,
 50, 50, 50, 50);
                // FileMode.Create replaces an existing file of the same name in the output folder.
                PdfWriter writerrecibo = PdfWriter.GetInstance(docrecibo,
 fsrecibo = new FileStream(pdf_generado =
 Direcion_Generar_pdf + "Desempleo.pdf",
 FileMode.Create));
                docrecibo.Open();
                PdfContentByte cbrecibo = writerrecibo.DirectContent;
                #region Forma
                // The imported page is laid at 0,0 as the background first, so the text drawn
                // afterwards lands on top of it.
                docrecibo.NewPage();
                PdfImportedPage page1recibo = writerrecibo.GetImportedPage(readerrecibo, 1);
                cbrecibo.AddTemplate(page1recibo, 0, 0);

                BaseFont font_helrecibo = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD,
                BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                float px = axisX1 - 434;
                float py = axisY1 - 45;// initial height
                float x_recibo = axisX1;//posicion inicial width
                float y_recibo = axisY1;// posicion inicial height
                // fontssize_recibo is only a line-spacing unit and is never passed to
                // SetFontAndSize. It starts at 10 and becomes 11.8 before the amount column, and
                // that larger value also sets the spacing on the listing pages.
                float fontssize_recibo = 10;
                // On a 612-point-wide page this leaves x at 92 (612 − 520), and the company block
                // is drawn 300 points to the right of that.
                x_recibo -= (fontssize_recibo + 510);
                cbrecibo.BeginText();
                cbrecibo.SetFontAndSize(font_helrecibo, 8);
                y_recibo -= (fontssize_recibo * 7);
                cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo + 300, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], x_recibo + 300, y_recibo - fontssize_recibo * 1, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo + 300, y_recibo - fontssize_recibo * 2, 0);

//Trimestre
                y_recibo -= (fontssize_recibo * 7.8f);
                // After a further 78-point drop, CompanyData[68] is printed 3 points above the
                // date line's base.
                cbrecibo.Esenatextoalineado(0, CompanyData[68], x_recibo + 14, y_recibo + 3, 0);
                // datas[51] selects the quarter as the text "1" to "4". Each case prints the
                // quarter's last day and the last day of the following month, both followed by
                // Ano. Any other value, including null, prints no dates.
                if (datas[51] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, "03/31/" + Ano, x_recibo + 200, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, "04/30/" + Ano, x_recibo + 400, y_recibo, 0);
                }
                if (datas[51] == "2")
                {
                    cbrecibo.Esenatextoalineado(0, "06/30/" + Ano, x_recibo + 200, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, "07/31/" + Ano, x_recibo + 400, y_recibo, 0);
                }
                if (datas[51] == "3")
                {
                    cbrecibo.Esenatextoalineado(0, "09/30/" + Ano, x_recibo + 200, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, "10/31/" + Ano, x_recibo + 400, y_recibo, 0);
                }
                if (datas[51] == "4")
                {
                    cbrecibo.Esenatextoalineado(0, "12/31/" + Ano, x_recibo + 200, y_recibo, 0);
                    // The quarter-4 second date falls in the next year, so only this case converts
                    // Ano to an integer and adds one; the other cases reuse Ano as text.
                    int anio = c.tranformacadeainte(Ano);
                    anio += 1;
                    cbrecibo.Esenatextoalineado(0, "01/31/" + anio.ToString(), x_recibo + 400, y_recibo, 0);
                }
                y_recibo -= (fontssize_recibo * 2);
                // datas[15] sits 20 points below the dates and 15 points left of the date column's
                // base x.
                cbrecibo.Esenatextoalineado(0, datas[15], x_recibo - 15, y_recibo, 0);
//izq


                x_recibo += 460;
                // x moves 460 to the right, to 552 on a 612-point page, and this column holds
                // datas[1] to datas[9].
                cbrecibo.Esenatextoalineado(0, datas[1], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2.8f);
                // From here each amount row is 2 × 11.8 = 23.6 points below the previous one. The
                // larger unit is never reset, so it carries on into the listing pages.
                fontssize_recibo += 1.8f;
                // Each of datas[2] to datas[9] is paired with a numbered underline drawn 5 points
                // further right and 2 points lower, using the same first argument as the amount.
                cbrecibo.Esenatextoalineado(2, datas[2], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "1.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2f);
                cbrecibo.Esenatextoalineado(2, datas[3], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "2.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[4], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "3.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[5], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "4.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[6], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "5.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[7], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "6.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[8], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "7.___________________", x_recibo + 5, y_recibo - 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[9], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(2, "8.___________________", x_recibo + 5, y_recibo - 2, 0);
                //solicitud
                y_recibo -= (fontssize_recibo * 5.7f);

                // x returns to 67 on a 612-point page (552 − 485), and each section's X mark goes
                // 25 points left of that, at 42.
                x_recibo -= 485;
                // Each request section prints only when its flag in datas (31, 32, 33, then 36
                // twice, then 35) equals the text "1". The vertical steps run either way, so every
                // section keeps its fixed place on the form.
                if (datas[31] == "1")
                {
                    cbrecibo.Esenatextoalineado(2, "X", x_recibo - 25, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, datas[10], x_recibo + 41, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, datas[11], x_recibo + 155, y_recibo, 0);

                }
                // The first three request lines are 0.95 × 11.8 ≈ 11.2 points apart.
                y_recibo -= (fontssize_recibo * 0.95f);
                if (datas[32] == "1")
                {
                    cbrecibo.Esenatextoalineado(2, "X", x_recibo - 25, y_recibo - 2, 0);
                    cbrecibo.Esenatextoalineado(0, datas[12], x_recibo + 150, y_recibo, 0);

                }
                y_recibo -= (fontssize_recibo * 0.95f);
                if (datas[33] == "1")
                {
                    cbrecibo.Esenatextoalineado(2, "X", x_recibo - 25, y_recibo - 2, 0);
                    cbrecibo.Esenatextoalineado(0, datas[13], x_recibo + 150, y_recibo, 0);
                    // The third section repeats CompanyData[37] 13 points below its own line.
                    cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo + 25, y_recibo - 13, 0);
                }

                y_recibo -= (fontssize_recibo * 2);
                // datas[36] controls two blocks separated by a 4.5 × 11.8 = 53.1-point drop. The
                // first has an X and the same company fields as the header block; the second adds
                // CompanyData[5] to [8], [36] and [49] without a mark.
                if (datas[36] == "1")
                {
                    cbrecibo.Esenatextoalineado(2, "X", x_recibo - 25, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[1], x_recibo + 50, y_recibo - fontssize_recibo * 1.2f, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[2], x_recibo, y_recibo - fontssize_recibo * 2.2f, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo, y_recibo - fontssize_recibo * 3.3f, 0);

                }
                y_recibo -= (fontssize_recibo * 4.5f);
                if (datas[36] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, CompanyData[5] + "  " + CompanyData[6], x_recibo + 50, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[36] + "  " + CompanyData[7] + "  " + CompanyData[8] + " " + CompanyData[49], x_recibo, y_recibo - fontssize_recibo * 1, 0);

                }
                y_recibo -= (fontssize_recibo * 2);
                if (datas[35] == "1")
                {
                    // The last section places datas[16] and datas[17] one line below its X, 18 and
                    // 215 points right of x.
                    cbrecibo.Esenatextoalineado(2, "X", x_recibo - 25, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, datas[16], x_recibo + 18, y_recibo - fontssize_recibo * 1, 0);
                    cbrecibo.Esenatextoalineado(0, datas[17], x_recibo + 215, y_recibo - fontssize_recibo * 1, 0);
                }
                // This shift does not move anything that follows: the footer uses fixed x values
                // and the listing pages reset x_recibo.
                x_recibo += 120;
//void
               
                if (!datasalidasyactivado)
                {
                    cbrecibo.SetFontAndSize(font_helrecibo, 140);
                    cbrecibo.Esenatextoalineado(2, "VOID", Width_Page - 20, Height_Page - 352, 0);
                }
                cbrecibo.SetFontAndSize(font_helrecibo, 6);
                // The footer sits 10 points above the bottom edge, with the company fields at x 50
                // and c.DCompany 57 points from the right edge.
                cbrecibo.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 10, 0);
                cbrecibo.Esenatextoalineado(2, c.DCompany, axisX1 - 57, 10, 0);
                cbrecibo.EndText();
                // contador counts rows on the current listing page, and contador_data is the array
                // index where the next page's scan begins. contador2 counts markers left to draw,
                // paginas is the page total shown in headers, paginass is the current page number,
                // iteraciones drives the page total, and certe says whether another listing page
                // is needed.
                int contador = 0;
                int contador_data = 0;
                int contador2 = 0;
                int paginas = 1;
                int paginass = 1;
                int iteraciones = 0;
                bool certe = false;
                // A null datas2 skips the listing entirely and leaves a one-page document.
                if (datas2 !=null)
                {
                    // Counts every entry equal to the marker string. paginas starts at 1 and gains
                    // one whenever the running count passes 19, after which the count restarts at
                    // 1. For 25 markers, the 20th raises paginas to 2 and the five that follow
                    // leave it there.
                    for (int i = 0; i < datas2.Length; i++)
                    {
                        if (datas2[i] == "r2@16")
                        {
                            iteraciones++;
                            certe = true;
                            contador2++;
                            if (iteraciones > 19)
                            {
                                paginas++;
                                iteraciones = 1;
                            }

                        }
                    }
                }
                // The do-while runs once per listing page. It is entered only when at least one
                // marker exists, so the template must have a second page whenever one does.
                if (certe)
                {
                    do
                    {

                        docrecibo.NewPage();
                        PdfImportedPage pagea = writerrecibo.GetImportedPage(readerrecibo, 2);
                        cbrecibo.AddTemplate(pagea, 0, 0);
                        cbrecibo.SetFontAndSize(font_helrecibo, 6);
                        cbrecibo.BeginText();
                        // On a 612-point page the header's company block starts at x 322 (22 +
                        // 300), 85 points below the top.
                        x_recibo = axisX1 - 590;
                        y_recibo = axisY1 - 85;
                        cbrecibo.EndText();
                        cbrecibo.BeginText();

                        cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo + 300, y_recibo, 0);
                        cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], x_recibo + 300, y_recibo - fontssize_recibo * 1, 0);
                        cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo + 300, y_recibo - fontssize_recibo * 2, 0);

                        // py tracks the header, and the quarter line ends up 6 × 11.8 = 70.8
                        // points below the company name. Its px is the fixed 92, whatever the page
                        // width.
                        py = y_recibo;
//Trimestre
                        x_recibo += 310;
                        // y_recibo ends 23.6 points below the company name. With x_recibo now 310
                        // further right, it anchors the page counter 150 points right and 15
                        // points lower.
                        y_recibo -= (fontssize_recibo * 2);
                       
                     
                        px = 92;
                        py -= (fontssize_recibo * 6);
                        cbrecibo.Esenatextoalineado(0, CompanyData[68], px + 14, py + 3, 0);
                        // The text block is ended here because path drawing and filling are not
                        // allowed inside a PDF text object.
                        cbrecibo.EndText();
                   
                    // Two 60 by 10 rectangles, 160 points apart, start 2 points left of each date
                    // position (px + 240 and px + 400) at the quarter line's level. They are
                    // filled light gray before the dates are drawn over them.
                    float rx = px - 2;
                    float ry = py;
                    rx += 240;
                    cbrecibo.Rectangle(rx, ry, 60, 10);
                    rx += 160;
                    cbrecibo.Rectangle(rx, ry, 60, 10);
                    cbrecibo.SetColorFill(Color.LIGHT_GRAY);

                    cbrecibo.Fill();
                    cbrecibo.Stroke();

                    // Fill colour returns to black; otherwise the following text would also paint
                    // gray.
                    cbrecibo.SetColorFill(Color.BLACK);

                    cbrecibo.BeginText();
                    // Uses the same quarter selection as page 1, with the dates placed over the
                    // two gray boxes.
                    if (datas[51] == "1")
                    {
                        cbrecibo.Esenatextoalineado(0, "03/31/" + Ano, px + 240, py, 0);
                        cbrecibo.Esenatextoalineado(0, "04/30/" + Ano, px + 400, py, 0);
                    }
                    if (datas[51] == "2")
                    {
                        cbrecibo.Esenatextoalineado(0, "06/30/" + Ano, px + 240, py, 0);
                        cbrecibo.Esenatextoalineado(0, "07/31/" + Ano, px + 400, py, 0);
                    }
                    if (datas[51] == "3")
                    {
                        cbrecibo.Esenatextoalineado(0, "09/30/" + Ano, px + 240, py, 0);
                        cbrecibo.Esenatextoalineado(0, "10/31/" + Ano, px + 400, py, 0);
                    }
                    if (datas[51] == "4")
                    {
                        cbrecibo.Esenatextoalineado(0, "12/31/" + Ano, px + 240, py, 0);
                        int anio = c.tranformacadeainte(Ano);
                        anio += 1;
                        cbrecibo.Esenatextoalineado(0, "01/31/" + anio.ToString(), px + 400, py, 0);
                    }
                    py -= (fontssize_recibo * 2);
                    cbrecibo.Esenatextoalineado(0, datas[15], px - 15, py, 0);
 

                    // paginass is printed and then advanced, so the first listing page reads
                    // "PAGINA: 1 DE" followed by the total from the counting pass.
                    cbrecibo.Esenatextoalineado(0, "PAGINA: " + paginass.ToString() + " DE " + paginas.ToString(), x_recibo + 150, y_recibo - 15, 0);
                    paginass++;

                    // Rows use size 7 and start at the fixed height 573 on every listing page.
                    cbrecibo.SetFontAndSize(font_helrecibo, 7);
                    contador = 0;
//r2@
                    py = 573;
                    // Holds the array index of the last marker drawn on this page, and stays 0
                    // when none is drawn.
                    int xcontador_data = 0;
                    // The scan runs from contador_data to the end of the array. Only the first 19
                    // markers it meets are drawn, and later markers are passed over on this pass.
                    for (int i = contador_data; i < datas2.Length; i++)
                    {

                        if (contador < 19)
                        {
                            // A row is the marker followed by three values: datas2[i+1] at x 45,
                            // datas2[i+2] at x 172, and datas2[i+3] at x 482 with first argument
                            // 2. A marker in the last three slots makes these reads run past the
                            // end, which sends the method to its catch.
                            if (datas2[i] == "r2@16")
                            {
                                xcontador_data = i;
                                contador++;
                                contador_data++;
                                contador2--;
                                String valorr2 = datas2[i + 1];
                     
                                px = 45;
                                cbrecibo.Esenatextoalineado(0, valorr2, px, py, 0);

                                valorr2 = datas2[i + 2];
                           
                                px = 172;

                                cbrecibo.Esenatextoalineado(0, valorr2, px, py, 0);

                                valorr2 = datas2[i + 3];
                     
                                px = 482;
                                cbrecibo.Esenatextoalineado(2, valorr2, px, py, 0);
                                // Rows are 2.1 × 11.8 = 24.78 points apart, so 19 rows reach about
                                // 446 points below 573.
                                py -= (fontssize_recibo * 2.1f);

                                
                            }
                        }
                    }
                    // contador_data changes here from a running count to the array index just
                    // after the last drawn marker. If no marker was drawn, it becomes 1.
                    contador_data = xcontador_data;
                    contador_data++;

                    cbrecibo.SetFontAndSize(font_helrecibo, 6);
                    // The footer repeats on each listing page, at 35 points above the bottom
                    // instead of 10.
                    cbrecibo.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 35, 0);
                    cbrecibo.Esenatextoalineado(2, c.DCompany, axisX1 - 57, 35, 0);
                    #endregion
               

                    if (!datasalidasyactivado)
                    {
                        cbrecibo.SetFontAndSize(font_helrecibo, 140);
                        cbrecibo.Esenatextoalineado(2, "VOID", Width_Page - 20, Height_Page - 352, 0);
                    }
                    cbrecibo.EndText();
                    // The loop ends once no markers are left to draw.
                    // For example, with markers at indices 0 and 4, one page draws both,
                    // contador2 falls to 0, and that stops the loop.
                    if (contador2 <= 0)
                    {
                        certe = false;
                    }
                    } while (certe);
                }
                // Closing finishes the file, and this point is reached only when no earlier step
                // threw.
                docrecibo.Close();
                return true;

            }
            catch (Exception bb)
            {
                // On any exception, the message plus a fixed suffix is passed with 1 to trampa on
                // a new aCautom, and the method returns false. If the failure came after the path
                // was built, pdf_generado still names the unfinished file.
                if (fsrecibo != null)
                {
                    fsrecibo.Close();
                }
                aCautom aca = new aCautom();
                aca.trampa(1, bb.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Builds a one-page form. A line at 170 points below the top holds the quarter date,
        /// CompanyData[68] and datas[10] to [12], followed by the company block and six amounts.
        /// datas[7] and datas[8] then appear on whichever of two lines datas[31] and datas[32]
        /// enable.
        /// </summary>
        public bool CplanillaIntegrand(string[] CompanyData, string[] datas)
        {
            FileStream fsrecibo = null;
            try
            {
                Assembly Mylasembly = Assembly.GetExecutingAssembly();
                string pdfTemplateRecibo =
                "Dalberio.pdfs.integrand.pdf";
                PdfReader readerrecibo = new PdfReader(
               Mylasembly.GetManifestResourceStream(pdfTemplateRecibo));
                TributaLib.text.Rectangle pagesizerecibo = readerrecibo.GetPageSize(1);
                float Width_Page = pagesizerecibo.Width;
                float Height_Page = pagesizerecibo.Height;
                float axisX1 = Width_Page;
                float axisY1 = Height_Page;
                Document docrecibo = new Document(pagesizerecibo,
 50, 50, 50, 50);
                PdfWriter writerrecibo = PdfWriter.GetInstance(docrecibo,
 fsrecibo = new FileStream(pdf_generado =
 Direcion_Generar_pdf + "Interg.pdf",
 FileMode.Create));
                docrecibo.Open();
                PdfContentByte cbrecibo = writerrecibo.DirectContent;
                #region Forma
                docrecibo.NewPage();
                PdfImportedPage page1recibo = writerrecibo.GetImportedPage(readerrecibo, 1);
                cbrecibo.AddTemplate(page1recibo, 0, 0);

                BaseFont font_helrecibo = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD,
                BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                float x_recibo = axisX1;//posicion inicial width
                float y_recibo = axisY1;// posicion inicial height
             
                float fontssize_recibo = 10;
                // x is the fixed 52 regardless of page width, while y is still measured down from
                // the top.
                x_recibo = 52;
                cbrecibo.BeginText();
                cbrecibo.SetFontAndSize(font_helrecibo, 8);
                y_recibo -= (fontssize_recibo * 17);

                //Trimestre
                if (datas[51] == "1")
                {
                    // Only the quarter's closing date is printed, 1 point right of x. A datas[51]
                    // outside "1" to "4" leaves it blank, and Ano is not converted here even for
                    // quarter 4.
                    cbrecibo.Esenatextoalineado(0, "03/31/" + Ano, x_recibo + 1, y_recibo, 0);
                }
                if (datas[51] == "2")
                {
                    cbrecibo.Esenatextoalineado(0, "06/30/" + Ano, x_recibo + 1, y_recibo, 0);
                }
                if (datas[51] == "3")
                {
                    cbrecibo.Esenatextoalineado(0, "09/30/" + Ano, x_recibo + 1, y_recibo, 0);
                }
                if (datas[51] == "4")
                {
                    cbrecibo.Esenatextoalineado(0, "12/31/" + Ano, x_recibo + 1, y_recibo, 0);
                }
                // CompanyData[68] is raised 3 points, as on the other forms, and datas[10] to [12]
                // follow at x 302, 392 and 532.
                cbrecibo.Esenatextoalineado(0, CompanyData[68], x_recibo + 170, y_recibo + 3, 0);
                cbrecibo.Esenatextoalineado(0, datas[10], x_recibo + 250, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, datas[11], x_recibo + 340, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, datas[12], x_recibo + 480, y_recibo, 0);

                y_recibo -= (fontssize_recibo * 4);
                // The company block starts 40 points below the date line, and datas[1] later lands
                // 90 points below this block's first line (20 + 70).
                cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], x_recibo, y_recibo - fontssize_recibo * 1, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo, y_recibo - fontssize_recibo * 2, 0);
                y_recibo -= (fontssize_recibo * 2);
                //izq

                x_recibo += 520;
                y_recibo -= (fontssize_recibo * 7);
                // x is now 572, and the six amounts share that x, spaced 50 points apart.
                cbrecibo.Esenatextoalineado(2, datas[1], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(2, datas[2], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(2, datas[3], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(2, datas[4], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(2, datas[5], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(2, datas[6], x_recibo, y_recibo, 0);
                // An 85-point gap leads to the two optional lines, and x returns to 52.
                y_recibo -= (fontssize_recibo * 8.5f);

                x_recibo -= 520;
                // Flags datas[31] and datas[32] each print the same datas[7] and datas[8] on their
                // own line, 45 points apart, with the second line starting 10 points further
                // right. With both flags set, the pair appears twice.
                if (datas[31] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, datas[7], x_recibo, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, datas[8], x_recibo + 105, y_recibo, 0);

                }
                y_recibo -= (fontssize_recibo * 4.5f);
                if (datas[32] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, datas[7], x_recibo + 10, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, datas[8], x_recibo + 105, y_recibo, 0);

                }
                //void
               
                if (!datasalidasyactivado)
                {
                    cbrecibo.SetFontAndSize(font_helrecibo, 140);
                    cbrecibo.Esenatextoalineado(2, "VOID", Width_Page - 20, Height_Page - 352, 0);
                }
                cbrecibo.SetFontAndSize(font_helrecibo, 6);
                // This form's footer holds only c.DCompany, 57 points from the right edge at y 10.
                cbrecibo.Esenatextoalineado(2, c.DCompany, axisX1 - 57, 10, 0);
                cbrecibo.EndText();

              


                #endregion

                docrecibo.Close();
                return true;

            }
            catch (Exception bb)
            {
                if (fsrecibo != null)
                {
                    fsrecibo.Close();
                }
                aCautom aca = new aCautom();
                aca.trampa(1, bb.Message + ".errror  creando d1");
                return false;
            }
        }
		
		/// <summary>
		/// Builds a one-page form whose positions are fixed from x 52 and y 568 rather than from
		/// the page size. It requires datas to hold at least 52 elements and CompanyData at least
		/// 69.
		/// </summary>
		public bool CplanillaMapfree(string[] CompanyData, string[] datas)
        {
            FileStream fsrecibo = null;
            try
            {
                Assembly Mylasembly = Assembly.GetExecutingAssembly();
                string pdfTemplateRecibo =
                "Dalberio.pdfs.MAPFRE.pdf";
                PdfReader readerrecibo = new PdfReader(
               Mylasembly.GetManifestResourceStream(pdfTemplateRecibo));
                TributaLib.text.Rectangle pagesizerecibo = readerrecibo.GetPageSize(1);
                float Width_Page = pagesizerecibo.Width;
                float Height_Page = pagesizerecibo.Height;
                float axisX1 = Width_Page;
                float axisY1 = Height_Page;
                Document docrecibo = new Document(pagesizerecibo,
 50, 50, 50, 50);
                PdfWriter writerrecibo = PdfWriter.GetInstance(docrecibo,
 fsrecibo = new FileStream(pdf_generado =
 Direcion_Generar_pdf + "Mapf.pdf",
 FileMode.Create));
                docrecibo.Open();
                PdfContentByte cbrecibo = writerrecibo.DirectContent;
                #region Forma
                docrecibo.NewPage();
                PdfImportedPage page1recibo = writerrecibo.GetImportedPage(readerrecibo, 1);
                cbrecibo.AddTemplate(page1recibo, 0, 0);

                BaseFont font_helrecibo = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD,
                BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                float x_recibo = 52;//posicion inicial width
                float y_recibo = 568;// posicion inicial height
                float fontssize_recibo = 10;
                cbrecibo.BeginText();
                // The date line uses size 10, and datas[12] drops to size 8; that smaller size
                // stays in force for the company block below.
                cbrecibo.SetFontAndSize(font_helrecibo, 10);
      
                //Trimestre
                if (datas[51] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, "03/31/" + Ano, x_recibo, y_recibo, 0);
                }
                if (datas[51] == "2")
                {
                    cbrecibo.Esenatextoalineado(0, "06/30/" + Ano, x_recibo, y_recibo, 0);
                }
                if (datas[51] == "3")
                {
                    cbrecibo.Esenatextoalineado(0, "09/30/" + Ano, x_recibo, y_recibo, 0);
                }
                if (datas[51] == "4")
                {
                    cbrecibo.Esenatextoalineado(0, "12/31/" + Ano, x_recibo, y_recibo, 0);
                }
                cbrecibo.Esenatextoalineado(0, CompanyData[68], x_recibo + 90, y_recibo, 0);
                // datas[11] is the only value drawn with first argument 1, at x 352.
                cbrecibo.Esenatextoalineado(1, datas[11], x_recibo + 300, y_recibo, 0);
                cbrecibo.SetFontAndSize(font_helrecibo, 8);
                cbrecibo.Esenatextoalineado(0, datas[12], x_recibo + 447, y_recibo, 0);
                // When datas[31] is "1", an X goes 70 points below the date line at x 322.
                if (datas[31] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, "X", x_recibo + 270, y_recibo - 70, 0);
                }
                y_recibo -= 30;
                // The company block sits 30 points below the date line (y 538) at x 77.
                cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo + 25, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], x_recibo + 25, y_recibo - fontssize_recibo * 1, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo + 25, y_recibo - fontssize_recibo * 2, 0);
        
                //izq
                y_recibo -= 80;
                // The amounts are drawn at x 552 in size 10, from y 458 down in 19-point steps:
                // datas[1] to [4], then datas[15], then datas[5] at y 363.
                x_recibo += 500;
                cbrecibo.SetFontAndSize(font_helrecibo, 10);
                cbrecibo.Esenatextoalineado(2, datas[1], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 1.9f);
                cbrecibo.Esenatextoalineado(2, datas[2], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 1.9f);
                cbrecibo.Esenatextoalineado(2, datas[3], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 1.9f);
                cbrecibo.Esenatextoalineado(2, datas[4], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 1.9f);
                cbrecibo.Esenatextoalineado(2, datas[15], x_recibo, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 1.9f);
                cbrecibo.Esenatextoalineado(2, datas[5], x_recibo, y_recibo, 0);

                // When datas[32] is "1", the company block is repeated 137 points below the last
                // amount, at y 226 and x 174, in size 8.
                if (datas[32] == "1")
                {
                    x_recibo = 149;

                    y_recibo -= (137);
                    cbrecibo.SetFontAndSize(font_helrecibo, 8);
                    cbrecibo.Esenatextoalineado(0, CompanyData[37], x_recibo + 25, y_recibo, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], x_recibo + 25, y_recibo - fontssize_recibo * 1, 0);
                    cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], x_recibo + 25, y_recibo - fontssize_recibo * 2, 0);
        
                }
                //void
               
                if (!datasalidasyactivado)
                {
                    cbrecibo.SetFontAndSize(font_helrecibo, 140);
                    cbrecibo.Esenatextoalineado(2, "VOID", Width_Page - 20, Height_Page - 352, 0);
                }
                cbrecibo.SetFontAndSize(font_helrecibo, 6);
                cbrecibo.EndText();


                #endregion

                docrecibo.Close();
                return true;

            }
            catch (Exception bb)
            {
                if (fsrecibo != null)
                {
                    fsrecibo.Close();
                }
                aCautom aca = new aCautom();
                aca.trampa(1, bb.Message + ".errror  creando d1");
                return false;
            }
        }
		
		/// <summary>
		/// Builds a one-page form whose layout is measured from the page top. A date line at 180
		/// points down holds the quarter date, datas[15] and datas[10] to [12], followed by the
		/// company block, six amounts at x 577 and datas[7] and datas[8] below them.
		/// </summary>
		public bool Cplanillauniversal(string[] CompanyData, string[] datas)
        {
            FileStream fsrecibo = null;
            try
            {
                Assembly Mylasembly = Assembly.GetExecutingAssembly();
                string pdfTemplateRecibo =
                "Dalberio.pdfs.SINOT16NT_PV.pdf";
                PdfReader readerrecibo = new PdfReader(
               Mylasembly.GetManifestResourceStream(pdfTemplateRecibo));
                TributaLib.text.Rectangle pagesizerecibo = readerrecibo.GetPageSize(1);
                float Width_Page = pagesizerecibo.Width;
                float Height_Page = pagesizerecibo.Height;
                float axisX1 = Width_Page;
                float axisY1 = Height_Page;
                Document docrecibo = new Document(pagesizerecibo,
 50, 50, 50, 50);
                PdfWriter writerrecibo = PdfWriter.GetInstance(docrecibo,
 fsrecibo = new FileStream(pdf_generado =
 Direcion_Generar_pdf + "Interg.pdf",
 FileMode.Create));
                docrecibo.Open();
                PdfContentByte cbrecibo = writerrecibo.DirectContent;
                #region Forma
                docrecibo.NewPage();
                PdfImportedPage page1recibo = writerrecibo.GetImportedPage(readerrecibo, 1);
                cbrecibo.AddTemplate(page1recibo, 0, 0);

                BaseFont font_helrecibo = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD,
                BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                float px = axisX1;
                float py = axisY1;
                float x_recibo = axisX1;//posicion inicial width
                float y_recibo = axisY1;// posicion inicial height
                float fontssize_recibo = 10;
                px = 52;
                cbrecibo.BeginText();
                cbrecibo.SetFontAndSize(font_helrecibo, 8);
                // On a 792-point-high page the date line lands at y 612, and the company block
                // starts 50 points lower.
                y_recibo -= (fontssize_recibo * 18);
 
                //Trimestre
                if (datas[51] == "1")
                {
                    cbrecibo.Esenatextoalineado(0, "03/31/" + Ano, px + 1, y_recibo, 0);
                }
                if (datas[51] == "2")
                {
                    cbrecibo.Esenatextoalineado(0, "06/30/" + Ano, px + 1, y_recibo, 0);
                }
                if (datas[51] == "3")
                {
                    cbrecibo.Esenatextoalineado(0, "09/30/" + Ano, px + 1, y_recibo, 0);
                }
                if (datas[51] == "4")
                {
                    cbrecibo.Esenatextoalineado(0, "12/31/" + Ano, px + 1, y_recibo, 0);
                }
                cbrecibo.Esenatextoalineado(0, datas[15], px + 120, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, datas[10], px + 250, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, datas[11], px + 340, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, datas[12], px + 480, y_recibo, 0);

                y_recibo -= (fontssize_recibo * 5);
                cbrecibo.Esenatextoalineado(0, CompanyData[37], px, y_recibo, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[1] + "  " + CompanyData[2], px, y_recibo - fontssize_recibo * 1, 0);
                cbrecibo.Esenatextoalineado(0, CompanyData[35] + "  " + CompanyData[3] + "  " + CompanyData[4] + " " + CompanyData[48], px, y_recibo - fontssize_recibo * 2, 0);

 //izq

                px += 525;
                // After a 120-point drop, the amounts step down by 20, 20, 24, 24 and 25 points.
                // datas[1] is 350 points below the top and datas[6] 463 points below it.
                y_recibo -= (fontssize_recibo * 12);
                cbrecibo.Esenatextoalineado(2, datas[1], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[2], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2);
                cbrecibo.Esenatextoalineado(2, datas[3], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2.4f);
                cbrecibo.Esenatextoalineado(2, datas[4], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2.4f);
                cbrecibo.Esenatextoalineado(2, datas[5], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2.5f);
                cbrecibo.Esenatextoalineado(2, datas[6], px, y_recibo, 0);
                y_recibo -= (fontssize_recibo * 2.5f);
                // Text mode ends so that a rectangle can be drawn; PDF does not allow path
                // painting inside a text object.
                cbrecibo.EndText();
                // A 40 by 15 box filled white is placed just left of the amount column, 3 points
                // above the current y. It paints over whatever the template has there before
                // datas[7] is written on it.
                px = px - 40;
                py = y_recibo + 3;
                cbrecibo.Rectangle(0 + px, py, 40, 15);
                cbrecibo.SetColorFill(Color.WHITE);
                cbrecibo.Fill();
                cbrecibo.Stroke();
                cbrecibo.SetColorFill(Color.BLACK);
                cbrecibo.BeginText();
                // datas[7] is drawn on the white box, 4 points above the current y, and datas[8]
                // goes 15 points lower at the same x.
                cbrecibo.Esenatextoalineado(2, datas[7], px + 40, y_recibo + 4, 0);
                y_recibo -= (fontssize_recibo * 1.5f);
                cbrecibo.Esenatextoalineado(2, datas[8], px + 40, y_recibo, 0);
               
                //void
               
                if (!datasalidasyactivado)
                {
                    cbrecibo.SetFontAndSize(font_helrecibo, 140);
                    cbrecibo.Esenatextoalineado(2, "VOID", Width_Page - 20, Height_Page - 352, 0);
                }
                cbrecibo.SetFontAndSize(font_helrecibo, 6);
                cbrecibo.Esenatextoalineado(2, c.DCompany, axisX1 - 57, 10, 0);
                cbrecibo.EndText();


                #endregion

                docrecibo.Close();
                return true;

            }
            catch (Exception bb)
            {
                if (fsrecibo != null)
                {
                    fsrecibo.Close();
                }
                aCautom aca = new aCautom();
                aca.trampa(1, bb.Message + ".errror  creando d1");
                return false;
            }
        }

        #region Varsy
        /// <summary>
        /// Shared aCautom instance whose tranformacadeainte converts Ano for quarter 4 and whose
        /// DCompany fills the footers.
        /// </summary>
        aCautom c = new aCautom();
      
        private string servr = "";
        /// <summary>
        /// Defaults to false, which makes every form carry the VOID stamp until the caller sets the
        /// property.
        /// </summary>
        private bool valbool;
        /// <summary>
        /// Null until the first generator call assigns the output path.
        /// </summary>
        private string valboo;
        /// <summary>
        /// Empty by default, so output goes to the current directory until the folder property is
        /// set.
        /// </summary>
        private string c3p0 = "";
        private Clasedata dt = new Clasedata();
        private bool valbool80;
        /// <summary>
        /// Empty by default, which leaves each printed date ending in a bare slash.
        /// </summary>
        private string anservr = "";
        #endregion
    }
}
