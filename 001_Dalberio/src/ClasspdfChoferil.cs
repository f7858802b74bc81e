/*
 * Builds a quarterly contribution return as a PDF. It imports page 1 of an embedded template,
 * opens a document of the same size, and draws boxes and text at fixed coordinates straight onto
 * the writer's direct content. A single call to CplanillasChoferil does all the work. Properties
 * set beforehand decide which pages are drawn: output folder, year, Pag1, Pag2 and Dataxetra. The
 * CompanyData and datas arrays supply printed values by fixed index. Pag1 gives a
 * totals-and-ten-employee page, plus extra copies listing ten Dataxetra records each when more
 * than ten are present. Pag2 adds a page pairing totals with vehicle and licence fields. Success
 * returns true, and any exception ends the run with false.
 */
using System;
using TributaLib.text.pdf;
using System.IO;
using TributaLib.text;
using System.Windows.Forms;

namespace Dalberio
{
    /// <summary>
    /// Instances hold state: the properties below must be set before CplanillasChoferil runs, and
    /// during its single pass the method writes back only pdf_generado.
    /// </summary>
    class ClasspdfChoferil
    {
         #region variables
        /// <summary>
        /// This instance is read in every page footer through c.DCompany. The catch block builds
        /// its own separate aCautom rather than using this field.
        /// </summary>
        aCautom c = new aCautom();
        string servr = "";
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
        bool valbool = false;
        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }
        string valboo;
        /// <summary>
        /// CplanillasChoferil assigns this inside the FileStream constructor argument, before the
        /// stream opens. It therefore holds Direcion_Generar_pdf followed by Desempleo.pdf even
        /// when creating the file throws and the method returns false.
        /// </summary>
        public string pdf_generado
        {
            get { return valboo; }
            set { valboo = value; }
        }
        string c3p0 = "";
        /// <summary>
        /// Used as a raw prefix: Desempleo.pdf is appended with no separator inserted. A folder
        /// path must therefore already end in one, or the file name is glued onto the folder's last
        /// segment.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }
        Clasedata dt = new Clasedata();
        bool valbool80 = false;
        public bool SucsefulEile2008
        {
            get { return valbool80; }
            set { valbool80 = value; }
        }
        string ano = "";
        /// <summary>
        /// Appended as plain text after the month and day of the quarter end. It is never parsed,
        /// so whatever string it holds, empty included, is printed as given.
        /// </summary>
        public string ANO
        {
            get { return ano; }
            set { ano = value; }
        }
        bool pl80 = false;
        /// <summary>
        /// When true, the first form is drawn with totals, signer fields and the ten-row employee
        /// grid. Dataxetra is examined for extra pages only inside this branch.
        /// </summary>
        public bool Pag1
        {
            get { return pl80; }
            set { pl80 = value; }
        }
        bool pl802 = false;
        /// <summary>
        /// When true, one more page with totals and the vehicle and licence block is added. It
        /// comes after any Pag1 pages, and both flags may be set in the same run.
        /// </summary>
        public bool Pag2
        {
            get { return pl802; }
            set { pl802 = value; }
        }
        string[] valbsoo;
        /// <summary>
        /// Flat token list read only by the extra-page code. That code expects each record as seven
        /// consecutive entries: the literal separador, an SSN, three name parts, then the values
        /// for the third and fourth grid columns. Rows are located by fixed offsets of seven, so
        /// records of any other length shift every later row.
        /// </summary>
        public string[] Dataxetra
        {
            get { return valbsoo; }
            set { valbsoo = value; }
        }
      
        #endregion

        /// <summary>
        /// CompanyData must reach index 48, since indices 1, 2, 3, 4, 12, 13, 35, 37 and 48 are
        /// read on every drawn page. datas must reach index 47, or 84 when Pag2 is set. cuarto 1 to
        /// 4 picks the quarter-end date; any other value prints it blank. A short array throws
        /// IndexOutOfRangeException, which the catch turns into false.
        /// </summary>
        public bool CplanillasChoferil(string[] CompanyData, string[] datas, int cuarto)
        {
            FileStream salida = null;
            try
            {

                // The template travels inside the assembly. The manifest name is the assembly's
                // resource naming (namespace plus folder path plus file), and
                // GetManifestResourceStream returns null if that name does not match.
                System.Reflection.Assembly ensamblado = System.Reflection.Assembly.GetExecutingAssembly();
                string archi = "Dalberio.pdfs.BASE.pdf";
                TributaLib.text.pdf.PdfReader reader = new PdfReader(ensamblado.GetManifestResourceStream(archi));

                // Only page 1's size is read. Every page this method creates uses this size,
                // including the extra and Pag2 pages, and the same imported page is stamped on
                // each as background.
                Rectangle pageSize = reader.GetPageSize(1);
                float width1 = pageSize.Width;
                float height1 = pageSize.Height;

                // vx and vy keep the page width and height. Each page section resets x, y, w and h
                // from them so its layout starts from the top-right corner regardless of what ran
                // before.
                float vx = width1;
                float vy = height1;

                // The margins play no part in positioning here, because every mark below is placed
                // at absolute coordinates on the direct content instead of flowing document
                // elements.
                Document Doc = new Document(pageSize, 50, 50, 50, 50);

                //Se usa un objeto de la clase "PdfWriter" con el fin de escribir el archivo
                PdfWriter Escitor = PdfWriter.GetInstance(Doc, salida = new FileStream(pdf_generado = Direcion_Generar_pdf + "Desempleo.pdf", FileMode.Create));

                // The writer created just above uses FileMode.Create, so an existing file with the
                // same name in that folder is replaced rather than appended to.
                Doc.Open();

                //Se estable el contenido con el que vamos a escribir 
                PdfContentByte Cubo = Escitor.DirectContent;

                //hacer cuadro
                float top_y = vx - 434;

                float top_x = vy - 45;

                float x = vx;
                float y = vy;

                // TamLetra works as a line step in points as well as a nominal size: every
                // vertical move below is a multiple of it. For example, the first header line sits
                // 10 * 3.8 = 38 points under the page top.
                float TamLetra = 10;

                float w = vx;
                float h = vy;


                // s is the row height of the ruled grids. It is 20 points for the employee rows of
                // the first form and is changed to 40 for the five rows of the Pag2 page.
                float s = 20;

                float left = x - 50;

                string strCDateYear = "";

                // limite, col2 and col3 are the x positions of the second, third and fourth grid
                // columns. col3 is 514 for the headings but becomes 564 for data rows, whose
                // fourth value is drawn with first argument 2.
                float limite = 240;

                float col2 = 420;
                float col3 = 514;


                // One bold Helvetica base font with the Cp1252 code page serves all text. That
                // code page covers the accented Spanish letters in the fixed labels, such as the Ó
                // in DECLARACIÓN and the Ñ in AÑO.
                BaseFont ntt = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);

                //primer cuadro
                if (Pag1)
                {
                // Each form page begins with NewPage and then stamps the imported template at the
                // origin, so the boxes and text drawn afterwards sit on top of the template
                // content.
                Doc.NewPage();
                PdfImportedPage pagina = Escitor.GetImportedPage(reader, 1);
                Cubo.AddTemplate(pagina, 0, 0);
                top_y = vx - 434;

                top_x = vy - 45;

                // Resetting to the page corner here makes this block independent of earlier
                // arithmetic. The extra-page loop and the Pag2 block repeat the same reset for the
                // same reason.
                x = vx;
                y = vy;

                TamLetra = 10;

                w = vx;
                h = vy;


                //hacer cuadro
                top_y = 245;

                // The gray strip sits 45 + 82 = 127 points under the page top. The 30-point row of
                // cells is then drawn directly beneath it, because its rectangles start 30 lower
                // with height 30.
                top_x = top_x - 82;

                // Fill paints the pending strip gray. The fill colour is switched back to black on
                // the following line because text drawn later uses the fill colour too.
                Cubo.Rectangle(top_y, top_x, 325, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.Stroke();

                Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                //Primer Linea
                Cubo.Rectangle(top_y, top_x = top_x - 30, 33, 30);
                // top_y feeds the first (horizontal) coordinate and top_x the vertical one. Widths
                // 33, 25, 25, 27 run from 245 to 355, then 44 reaches 399, and 25, 25, 30, 91 end
                // at 570. That matches the 245 + 325 = 570 strip above.
                Cubo.Rectangle(top_y + 33, top_x, 25, 30);
                Cubo.Rectangle(top_y + 58, top_x, 25, 30);
                Cubo.Rectangle(top_y + 83, top_x, 27, 30);

                // A 10-high box placed 20 points up inside the row spans 77 points, from 278 to
                // 355, covering the second to fourth cells as one band.
                Cubo.Rectangle(top_y + 33, top_x + 20, 77, 10);

                Cubo.Rectangle(top_y + 110, top_x, 44, 30);

                Cubo.Rectangle(top_y + 154, top_x, 25, 30);
                Cubo.Rectangle(top_y + 179, top_x, 25, 30);
                Cubo.Rectangle(top_y + 204, top_x, 30, 30);
                Cubo.Rectangle(top_y + 234, top_x, 91, 30);

                // Likewise a 10-high band 20 points up covers the last four cells, from 245 + 154
                // = 399 to 570.
                Cubo.Rectangle(top_y + 154, top_x + 20, 171, 10);


                // A separate 20 by 20 square sits left of the grid at x = 245 - 215 = 30.
                // Rectangles only add to the path; nothing appears until the next Stroke.
                Cubo.Rectangle(top_y - 215, top_x + 20, 20, 20);

                //hacer 3 fechas///////////////////////////////
                top_y = 389;
                //fech recibo
                Cubo.Stroke();



                // The stroke just above outlines the first group before the next starts. This
                // group is a 181-wide column at x = 389: a 15-high gray title box at y = 598, then
                // boxes of 22, 12 and 20 points stacked down to y = 544.
                top_x = 598;
                //fech recibo
                Cubo.Rectangle(top_y, top_x, 181, 15); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                Cubo.Rectangle(top_y, top_x = top_x - 22, 181, 22);


                Cubo.Rectangle(top_y, top_x = top_x - 12, 181, 12);


                Cubo.Rectangle(top_y, top_x = top_x - 20, 181, 20);

                //hacer ssn

                top_y = 50;

                Cubo.Stroke();



                // Third group, spanning x 50 to 570: a 10-high gray strip at y = 500 and two
                // 120-high boxes split at x = 250. Below them come 24-high bands at y = 452, 404
                // and 380, the last only 360 wide.
                top_x = 500;
                //fech recibo

                Cubo.Rectangle(top_y, top_x, 520, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                //Primer Linea
                Cubo.Rectangle(top_y, top_x - 120, 200, 120);//ra
                Cubo.Rectangle(top_y + 200, top_x - 120, 320, 120);

                Cubo.Rectangle(top_y, top_x - 48, 520, 24);

                Cubo.Rectangle(top_y, top_x - 96, 520, 24);
                Cubo.Rectangle(top_y, top_x - 120, 360, 24);

                //hacer miembros del seguro

                //1
                top_y = 50;


                Cubo.Stroke();



                // Employee grid: a 42-high gray heading band from y = 290 to 332. Under it come
                // ten 20-point rows, one per employee line printed later.
                top_x = 290;

                Cubo.Rectangle(top_y, top_x, 520, 42); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                s = 20;

                // Column rules are 1-point-wide rectangles, 42 + 20 * 10 = 242 tall, starting at
                // 290 - 200 = 90. Each runs from the bottom of the last row to the top of the
                // heading band, at x = 230, 410 and 510. The text columns at 240, 420 and 514
                // start just right of them.
                Cubo.Rectangle(top_y + 180, top_x - (s * 10), 1, 42 + (s * 10));
                Cubo.Rectangle(top_y + 360, top_x - (s * 10), 1, 42 + (s * 10));
                Cubo.Rectangle(top_y + 460, top_x - (s * 10), 1, 42 + (s * 10));

                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);

                // One stroke outlines the heading band, the three rules and all ten rows together,
                // since none were stroked earlier.
                Cubo.Stroke();


                // x becomes page width minus 420, the x given to the six agency heading lines
                // drawn with first argument 1.
                x = x - 420;



                // All text on this page is written between this BeginText and the EndText after
                // the footer. The ruling above is stroked first so it is complete before the text
                // block opens.
                Cubo.BeginText();
                Cubo.SetFontAndSize(ntt, 7);




                // iniy keeps the first header baseline, page height minus 38, so the form title on
                // the right can start level with the agency block.
                y = y - (TamLetra * 3.8f);

                float iniy = y;



                Cubo.Esenatextoalineado(1, "DEPARTAMENTO DEL TRABAJO Y RECURSOS HUMANOS", x, y, 0);

                // Steps of 10 * 0.8 = 8 points stack the 7-point header lines. The 2x step that
                // follows leaves a 20-point gap between the program name and the address lines.
                y = y - (TamLetra * .8f);

                Cubo.Esenatextoalineado(1, "PROGRAMA DE SEGURO SOCIAL DE CHOFERES Y OTROS EMPLEADOS", x, y, 0);

                y = y - (TamLetra * 2f);

                Cubo.Esenatextoalineado(1, "Edificio Prudencio Rivera Martínez, Piso 9", x, y, 0);



                y = y - (TamLetra * .8f);

                Cubo.Esenatextoalineado(1, "505 Avenida Muñoz Rivera, San Juan Puerto Rico 00918", x, y, 0);

                y = y - (TamLetra * .8f);

                Cubo.Esenatextoalineado(1, "Teléfonos(787)754-5353(Cuadro)(787)754-5284,", x, y, 0);

                y = y - (TamLetra * .8f);

                Cubo.Esenatextoalineado(1, "(787)754-5285(Director)Fax(787)754-9224", x, y, 0);



                y = iniy;

                // Adding 260 moves x to page width minus 160, where the two-line form title is
                // drawn with first argument 1, starting again at iniy.
                x = x + 260;


                Cubo.SetFontAndSize(ntt, 7.5f);


                Cubo.Esenatextoalineado(1, "DECLARACIÓN DE CONTRIBUCIONES", x, y, 0);

                y = y - (TamLetra * .8f);


                Cubo.Esenatextoalineado(1, "DE SEGURO SOCIAL CHOFERIL", x, y, 0);


                Cubo.SetFontAndSize(ntt, 7);

                // An 80-point drop (10 * 8) puts the agency-use caption at page height minus 126.
                // That lies inside the gray strip drawn at page height minus 127.
                y = y - (TamLetra * 8f);


                Cubo.SetFontAndSize(ntt, 8);


                // x becomes page width minus 280 for the caption. The receipt column headings
                // start 50 points further left, at page width minus 330.
                x = x - 120;

                Cubo.Esenatextoalineado(0, "PARA USO DE LA AGENCIA-FOR AGENCY USE ONLY", x, y, 0);
                y = y - (TamLetra * .9f);
                // iniy2 records the row under the caption, so the FECHA DE PAGO and FORMA DE PAGO
                // stacks can both restart from it.
                float iniy2 = y;


                left = x - 50;

                x = left;

                Cubo.Esenatextoalineado(0, "MES    DIA    AÑO                          CK    EFE    VERIF.    NUMERO DE RECIBO", x, y, 0);

                // FECHA DE PAGO is stacked at page width minus 350, and FORMA DE PAGO 114 points
                // right of it at page width minus 236, both with first argument 1.
                x = x - 20;


                Cubo.Esenatextoalineado(1, "FECHA", x, y, 0);

                left = x;

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);

                //2


                y = iniy2;

                x = x + 114;


                Cubo.Esenatextoalineado(1, "FORMA", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);



                //marguen

                Cubo.SetFontAndSize(ntt, 7);

                y = iniy2;

                // The change-of-status note uses the fixed x = 130 and restarts at the caption
                // row, so it does not follow the page width the way the receipt headings do.
                x = 130;


                Cubo.Esenatextoalineado(1, "Marque algún cambio en su condición de", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "patrono a su dirección. Anote en reverso.", x, y, 0);

                y = y - (TamLetra * 1.7f);


                Cubo.Esenatextoalineado(1, "Check if there was change on your employer", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "Status, or your mailing address.", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(1, "Write changes on back.", x, y, 0);



                //nota

                x = 225;


                // The remittance note continues from the y left by the margin lines above it.
                // Adding or removing a margin line therefore moves the note and everything
                // anchored to it.
                y = y - (TamLetra * 1.5f);

                Cubo.Esenatextoalineado(0, "*Favor de remitir el cheque a", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " favor del Secretario de Hacienda", x, y, 0);

                // iniy2 is reused here to hold the baseline of the second Spanish remittance line.
                // The account-number block at x = 390 then starts level with it.
                iniy2 = y;



                y = y - (TamLetra * 1.4f);

                Cubo.Esenatextoalineado(0, "*Please summit the check payable", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " To Secretario de Hacienda", x, y, 0);

                x = 390;

                y = iniy2;




                Cubo.SetFontAndSize(ntt, 8);



                Cubo.Esenatextoalineado(0, "NUMERO CUENTA PATRONAL ESTATAL", x, y, 0);

                y = y - (TamLetra * 1.1f);


                Cubo.Esenatextoalineado(0, "STATE EMPLOYER ACCOUNT NUMBER", x, y, 0);

                y = y - (TamLetra * 1.1f);


                Cubo.Esenatextoalineado(0, "Trimestre terminado en:/ Quarter ended:", x, y, 0);



                // After the three account and quarter labels, y drops 13 points to the baseline
                // shared by the account number and the quarter-end date.
                y = y - (TamLetra * 1.3f);



                strCDateYear = "";

                // The quarter end is rebuilt on every page that shows it, from cuarto and ANO. For
                // example, cuarto 2 yields 6/30/ followed by ANO, and a cuarto of 0 or 5 leaves it
                // empty.
                if (cuarto == 1)
                {
                    strCDateYear = "3/31/" + ANO;
                }

                if (cuarto == 2)
                {
                    strCDateYear = "6/30/" + ANO;
                }

                if (cuarto == 3)
                {
                    strCDateYear = "9/30/" + ANO;
                }

                if (cuarto == 4)
                {
                    strCDateYear = "12/31/" + ANO;
                }


                // CompanyData[13] is printed 5 points in from the label, at 395. The date is drawn
                // with first argument 2 at x + 155 = 545, on the same baseline.
                Cubo.Esenatextoalineado(0, CompanyData[13], x + 5, y, 0);


                Cubo.Esenatextoalineado(2, strCDateYear, x + 155, y, 0);





                y = y - (TamLetra * 2.5f);


                // The company block uses w and h, not x and y, starting at the fixed point (50,
                // 590) and stepping down 10 points a line. Its last line joins four CompanyData
                // entries with single spaces, so an empty entry leaves a doubled space.
                w = 50;


                h = 590;


                Cubo.Esenatextoalineado(0, CompanyData[37], w, h, 0);

                h = h - TamLetra * 1;
                Cubo.Esenatextoalineado(0, CompanyData[1], w, h, 0);

                h = h - TamLetra;
                Cubo.Esenatextoalineado(0, CompanyData[2], w, h, 0);

                h = h - TamLetra;
                Cubo.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3] + " " + CompanyData[4] + " " + CompanyData[48], w, h, 0);



                // x + 90.5 = 480.5 places the two-line program title under the quarter line, drawn
                // with first argument 1.
                x = x + 90.5f;


                Cubo.Esenatextoalineado(1, "SEGURO SOCIAL PARA CHÓFERES", x, y, 0);

                y = y - (TamLetra * 1.1f);


                Cubo.Esenatextoalineado(1, "Y OTROS EMPLEADOS", x, y, 0);



                //1


                x = 50.5f;



                // Totals start 27 points under the program title at x = 50.5. Each value from
                // datas shares the English label's baseline and is drawn with first argument 2 at
                // x + 450 = 500.5.
                y = y - (TamLetra * 2.7f);


                Cubo.Esenatextoalineado(0, "1-Total de Semanas Trabajadas", x, y, 0);

                y = y - (TamLetra * .9f);


                Cubo.Esenatextoalineado(0, " Total Weeks Paid", x, y, 0);


                Cubo.Esenatextoalineado(2, datas[1], x + 450, y, 0);

                //2

                y = y - (TamLetra * 1.8f);


                Cubo.Esenatextoalineado(0, "2-Total de Contribución a Pagar", x, y, 0);

                y = y - (TamLetra * .9f);


                Cubo.Esenatextoalineado(0, " Total Tax Due", x, y, 0);



                Cubo.Esenatextoalineado(2, datas[2], x + 450, y, 0);

                //3

                y = y - (TamLetra * 1.5f);

                Cubo.Esenatextoalineado(0, "3-Importe Pagado", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " Payment Ampunt", x, y, 0);


                Cubo.Esenatextoalineado(2, datas[3], x + 450, y, 0);



                //4


                y = y - (TamLetra * 1.5f);

                // Item 4 gets only its two labels and no value, leaving the space for a signature.
                // datas[4] is not read anywhere in the method.
                Cubo.Esenatextoalineado(0, "4-Firma del Patrono u Oficial Autorizado", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " Employer Signature or Authorized Agent", x, y, 0);

                y = y - (TamLetra * 1.4f);

                // itop is the baseline shared by items 5, 6 and 7. They sit side by side at x =
                // 50.5, 260.5 and 415.5, with values at 240.5, 390.5 and 515.5.
                float itop = y;


                Cubo.Esenatextoalineado(0, "5-Titulo", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " Position", x, y, 0);


                Cubo.Esenatextoalineado(2, datas[5], x + 190, y, 0);


                y = itop;

                x = x + 210;



                Cubo.Esenatextoalineado(0, "6-Teléfono", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " Phone No.", x, y, 0);


                Cubo.Esenatextoalineado(2, datas[6], x + 130, y, 0);



                y = itop;

                x = x + 155;




                Cubo.Esenatextoalineado(0, "7-Fecha", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, " Date", x, y, 0);


                Cubo.Esenatextoalineado(2, datas[7], x + 100, y, 0);



                // The grid title goes 31 points lower, at x = 50 + 260 = 310, the midpoint of the
                // grid's 50-to-570 span, drawn with first argument 1 in 10-point text.
                y = y - (TamLetra * 3.1f);

                x = 50;

                Cubo.SetFontAndSize(ntt, 10);

                Cubo.Esenatextoalineado(1, "DECLARACIÓN TRIMESTRAL DE SEMANAS PAGADAS A CADA EMPLEADO", x + 260, y, 0);

                y = y - (TamLetra * 3f);


                Cubo.SetFontAndSize(ntt, 8);

                left = x + 5;

                limite = 240;

                col2 = 420;
                col3 = 514;

                // Iniy is the top baseline of the column headings. Each heading stack returns to
                // it, so the four headings line up even though they have two to four lines.
                float Iniy = y;

                Cubo.Esenatextoalineado(0, "1- Num. De Seguro social del", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Empleado ", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Employee's Social Security Account Number", x, y, 0);

                y = Iniy;

                x = limite;

                Cubo.Esenatextoalineado(0, "2-Nombre Del Empleado", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "(Apellido,Nombre,Inicial)", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Employee's (Last Name,First", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Name, Middle Name)", x, y, 0);

                y = Iniy;

                x = col2;

                // The third heading is placed at col2 = 420, just right of the rule at x = 410.
                // Its second line drop has no text after it and is undone by resetting y.
                Cubo.Esenatextoalineado(0, "3-Num. de LIcencia", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "License Number", x, y, 0);

                y = y - (TamLetra * .9f);

                y = Iniy;

                x = col3;

                Cubo.Esenatextoalineado(0, "4-Total de", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Semanas", x, y, 0);

                y = y - (TamLetra * .9f);

                Cubo.Esenatextoalineado(0, "Total Weeks", x, y, 0);
                // After the heading stacks, y falls 20 points, then another 10 just below, giving
                // the baseline of the first employee row.
                y = y - (TamLetra * 2);

                // Data columns: SSN at 55, name at 240, the third value at 420, and the fourth
                // drawn with first argument 2 at 564, 6 points inside the grid's right edge at
                // 570.
                left = 55;


                limite = 240;

                col2 = 420;
                col3 = 564;



                y = y - TamLetra;

                // TamLetra becomes 20, the same as the ruled row height s, so each later y step
                // moves the text down exactly one grid row.
                TamLetra = TamLetra + 10;

                //ssn

                x = left;

                // datas holds four entries per employee starting at index 8: SSN, name, col2 value
                // and col3 value. Employee k, counted 0 to 9, uses indices 8 + 4k to 11 + 4k.
                Cubo.Esenatextoalineado(0, datas[8], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[9], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[10], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[11], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                // Second employee, k = 1: indices 12 to 15, one 20-point row below the first.
                Cubo.Esenatextoalineado(0, datas[12], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[13], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[14], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[15], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                Cubo.Esenatextoalineado(0, datas[16], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[17], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[18], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[19], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                // Fifth employee, k = 4: indices 20 to 23.
                Cubo.Esenatextoalineado(0, datas[20], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[21], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[22], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[23], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                Cubo.Esenatextoalineado(0, datas[24], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[25], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[26], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[27], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                Cubo.Esenatextoalineado(0, datas[28], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[29], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[30], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[31], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                Cubo.Esenatextoalineado(0, datas[32], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[33], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[34], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[35], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                Cubo.Esenatextoalineado(0, datas[36], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[37], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[38], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[39], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                // Tenth employee's row sits ninth below the first; the ninth, k = 8, uses indices
                // 40 to 43.
                Cubo.Esenatextoalineado(0, datas[40], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[41], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[42], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[43], x, y, 0);



                y = y - TamLetra;

                //ssn

                x = left;

                // Last employee, k = 9: indices 44 to 47. datas entries beyond 47 are read only by
                // the Pag2 page.
                Cubo.Esenatextoalineado(0, datas[44], x, y, 0);


                //nombre

                x = limite;


                Cubo.Esenatextoalineado(0, datas[45], x, y, 0);


                //cantidad

                x = col2;


                Cubo.Esenatextoalineado(0, datas[46], x, y, 0);

                //Licencia
                x = col3;

                Cubo.Esenatextoalineado(2, datas[47], x, y, 0);



                if (datasalidasyactivado == false)
                {
                    Cubo.SetFontAndSize(ntt, 140);
                    Cubo.Esenatextoalineado(2, "VOID", width1 - 20, height1 - 352, 0);
                }

                Cubo.SetFontAndSize(ntt, 6);

                // The 6-point footer at y = 10 shows CompanyData[37] and [12] from x = 50, and
                // c.DCompany with first argument 2 at page width minus 57. The same footer closes
                // every page the method draws.
                Cubo.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 10, 0);
                Cubo.Esenatextoalineado(2, c.DCompany , width1 - 57, 10, 0);
                // EndText closes the text block begun after the grid was stroked. Each extra page
                // opens and closes its own block.
                Cubo.EndText();

                if (Dataxetra != null)
                {
                    // numtotal is the page total shown on extra pages and Pag the number of the
                    // next extra page. separador is the token index where the eleventh record
                    // begins, and num1pag the number of separador markers found.
                    int numtotal = 0;
                    int Pag = 2;
                    int separador = 0;
                    int num1pag = 0;
                    // The scan counts separador markers. separador is rewritten on every index
                    // while exactly ten have been seen, so it settles on the index of the eleventh
                    // marker. With seven-token records, markers sit at 0, 7, ..., 63, 70, and
                    // separador ends at 70. With exactly ten records it ends at Dataxetra.Length.
                    for (int i = 0; i < Dataxetra.Length; i++)
                    {
                        if (Dataxetra[i] == "separador")
                        {
                            num1pag = num1pag + 1;
                        }

                        if (num1pag == 10)
                        {
                            separador = i + 1;
                        }
                    }

                    // numtotal = num1pag / 10 + 1 with integer division. For example, 25 records
                    // give 2 + 1 = 3 and 15 records give 1 + 1 = 2.
                    if (num1pag != 0)
                    {
                        numtotal = num1pag / 10;
                        numtotal = numtotal + 1;
                    }


                    // Extra pages are added only when more than ten markers were counted. The
                    // tokens before separador are not drawn from Dataxetra anywhere in this
                    // method.
                    if (num1pag > 10)
                    {

                        // Each pass draws one extra page. i advances by separador at the end of
                        // the body rather than in the for header. With seven-token records
                        // separador is 70, so pages start at i = 70, 140, 210 and each takes ten
                        // records.
                        for (int i = separador; i < Dataxetra.Length; )
                        {
                            //nueva pagina

                            Doc.NewPage();

                            // The same imported template page is stamped again, so every extra
                            // page has the same background as the first form.
                            pagina = Escitor.GetImportedPage(reader, 1);

                            Cubo.AddTemplate(pagina, 0, 0);


                            // From here down to the grid title, the page repeats the first form's
                            // boxes, header, company block, totals and signer fields. A layout
                            // change to the first form must therefore be mirrored here and in the
                            // Pag2 block.
                            top_y = vx - 434;

                            top_x = vy - 45;

                            x = vx;
                            y = vy;

                            TamLetra = 10;

                            w = vx;
                            h = vy;


                            //hacer cuadro
                            top_y = 245;

                            top_x = top_x - 82;

                            Cubo.Rectangle(top_y, top_x, 325, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.Stroke();

                            Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                            //Primer Linea
                            Cubo.Rectangle(top_y, top_x = top_x - 30, 33, 30);
                            Cubo.Rectangle(top_y + 33, top_x, 25, 30);
                            Cubo.Rectangle(top_y + 58, top_x, 25, 30);
                            Cubo.Rectangle(top_y + 83, top_x, 27, 30);

                            Cubo.Rectangle(top_y + 33, top_x + 20, 77, 10);

                            Cubo.Rectangle(top_y + 110, top_x, 44, 30);

                            Cubo.Rectangle(top_y + 154, top_x, 25, 30);
                            Cubo.Rectangle(top_y + 179, top_x, 25, 30);
                            Cubo.Rectangle(top_y + 204, top_x, 30, 30);
                            Cubo.Rectangle(top_y + 234, top_x, 91, 30);

                            Cubo.Rectangle(top_y + 154, top_x + 20, 171, 10);


                            Cubo.Rectangle(top_y - 215, top_x + 20, 20, 20);

                            //hacer 3 fechas///////////////////////////////
                            top_y = 389;
                            //fech recibo
                            Cubo.Stroke();



                            top_x = 598;
                            //fech recibo
                            Cubo.Rectangle(top_y, top_x, 181, 15); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                            Cubo.Rectangle(top_y, top_x = top_x - 22, 181, 22);


                            Cubo.Rectangle(top_y, top_x = top_x - 12, 181, 12);


                            Cubo.Rectangle(top_y, top_x = top_x - 20, 181, 20);

                            //hacer ssn

                            top_y = 50;

                            Cubo.Stroke();



                            top_x = 500;
                            //fech recibo

                            Cubo.Rectangle(top_y, top_x, 520, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                            //Primer Linea
                            Cubo.Rectangle(top_y, top_x - 120, 200, 120);//ra
                            Cubo.Rectangle(top_y + 200, top_x - 120, 320, 120);

                            Cubo.Rectangle(top_y, top_x - 48, 520, 24);

                            Cubo.Rectangle(top_y, top_x - 96, 520, 24);
                            Cubo.Rectangle(top_y, top_x - 120, 360, 24);

                            //hacer miembros del seguro


                            //1
                            top_y = 50;

                            Cubo.Stroke();



                            top_x = 290;


                            Cubo.Rectangle(top_y, top_x, 520, 42); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                            //1
                            s = 20;

                            Cubo.Rectangle(top_y + 180, top_x - (s * 10), 1, 42 + (s * 10));
                            Cubo.Rectangle(top_y + 360, top_x - (s * 10), 1, 42 + (s * 10));
                            Cubo.Rectangle(top_y + 460, top_x - (s * 10), 1, 42 + (s * 10));

                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                            Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);

                            Cubo.Stroke();



                            x = x - 420;



                            Cubo.BeginText();
                            Cubo.SetFontAndSize(ntt, 7);




                            y = y - (TamLetra * 3.8f);

                            // Only extra pages carry a counter, written at (250, 50) below the
                            // grid. Pag starts at 2 and rises by one per page, so 25 records give
                            // Pagina 2 de 3 and Pagina 3 de 3.
                            Cubo.Esenatextoalineado(1, "Pagina " + Pag + " de " + numtotal, 250,50, 0);
                            Pag= Pag +1;



                            float iniyx = y;



                            Cubo.Esenatextoalineado(1, "DEPARTAMENTO DEL TRABAJO Y RECURSOS HUMANOS", x, y, 0);

                            y = y - (TamLetra * .8f);

                            Cubo.Esenatextoalineado(1, "PROGRAMA DE SEGURO SOCIAL DE CHOFERES Y OTROS EMPLEADOS", x, y, 0);

                            y = y - (TamLetra * 2f);

                            Cubo.Esenatextoalineado(1, "Edificio Prudencio Rivera Martínez, Piso 9", x, y, 0);



                            y = y - (TamLetra * .8f);

                            Cubo.Esenatextoalineado(1, "505 Avenida Muñoz Rivera, San Juan Puerto Rico 00918", x, y, 0);

                            y = y - (TamLetra * .8f);

                            Cubo.Esenatextoalineado(1, "Teléfonos(787)754-5353(Cuadro)(787)754-5284,", x, y, 0);

                            y = y - (TamLetra * .8f);

                            Cubo.Esenatextoalineado(1, "(787)754-5285(Director)Fax(787)754-9224", x, y, 0);



                            y = iniyx;

                            x = x + 260;


                            Cubo.SetFontAndSize(ntt, 7.5f);


                            Cubo.Esenatextoalineado(1, "DECLARACIÓN DE CONTRIBUCIONES", x, y, 0);

                            y = y - (TamLetra * .8f);


                            Cubo.Esenatextoalineado(1, "DE SEGURO SOCIAL CHOFERIL", x, y, 0);


                            Cubo.SetFontAndSize(ntt, 7);

                            y = y - (TamLetra * 8f);


                            Cubo.SetFontAndSize(ntt, 8);


                            x = x - 120;

                            Cubo.Esenatextoalineado(0, "PARA USO DE LA AGENCIA-FOR AGENCY USE ONLY", x, y, 0);
                            y = y - (TamLetra * .9f);
                            // iniy23 plays the role iniy2 has on the first form: the restart row
                            // for the two payment stacks, later reused for the account block.
                            float iniy23 = y;


                            left = x - 50;

                            x = left;

                            Cubo.Esenatextoalineado(0, "MES    DIA    AÑO                          CK    EFE    VERIF.    NUMERO DE RECIBO", x, y, 0);

                            x = x - 20;


                            Cubo.Esenatextoalineado(1, "FECHA", x, y, 0);

                            left = x;

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);

                            //2


                            y = iniy23;

                            x = x + 114;


                            Cubo.Esenatextoalineado(1, "FORMA", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);



                            //marguen

                            Cubo.SetFontAndSize(ntt, 7);

                            y = iniy23;

                            x = 130;


                            Cubo.Esenatextoalineado(1, "Marque algún cambio en su condición de", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "patrono a su dirección. Anote en reverso.", x, y, 0);

                            y = y - (TamLetra * 1.7f);


                            Cubo.Esenatextoalineado(1, "Check if there was change on your employer", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "Status, or your mailing address.", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(1, "Write changes on back.", x, y, 0);



                            //nota

                            x = 225;


                            y = y - (TamLetra * 1.5f);

                            Cubo.Esenatextoalineado(0, "*Favor de remitir el cheque a", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " favor del Secretario de Hacienda", x, y, 0);

                            iniy23 = y;



                            y = y - (TamLetra * 1.4f);

                            Cubo.Esenatextoalineado(0, "*Please summit the check payable", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " To Secretario de Hacienda", x, y, 0);

                            x = 390;

                            y = iniy23;




                            Cubo.SetFontAndSize(ntt, 8);



                            Cubo.Esenatextoalineado(0, "NUMERO CUENTA PATRONAL ESTATAL", x, y, 0);

                            y = y - (TamLetra * 1.1f);


                            Cubo.Esenatextoalineado(0, "STATE EMPLOYER ACCOUNT NUMBER", x, y, 0);

                            y = y - (TamLetra * 1.1f);


                            Cubo.Esenatextoalineado(0, "Trimestre terminado en:/ Quarter ended:", x, y, 0);



                            y = y - (TamLetra * 1.3f);



                            strCDateYear = "";

                            if (cuarto == 1)
                            {
                                strCDateYear = "3/31/" + ANO;
                            }

                            if (cuarto == 2)
                            {
                                strCDateYear = "6/30/" + ANO;
                            }

                            if (cuarto == 3)
                            {
                                strCDateYear = "9/30/" + ANO;
                            }

                            if (cuarto == 4)
                            {
                                strCDateYear = "12/31/" + ANO;
                            }


                            // The account number and quarter end come from the same inputs as on
                            // the first form, so every page of one run shows identical values
                            // here.
                            Cubo.Esenatextoalineado(0, CompanyData[13], x + 5, y, 0);


                            Cubo.Esenatextoalineado(2, strCDateYear, x + 155, y, 0);





                            y = y - (TamLetra * 2.5f);


                            w = 50;


                            h = 590;


                            // The company block is redrawn from CompanyData at (50, 590) with the
                            // same 10-point steps, independent of y.
                            Cubo.Esenatextoalineado(0, CompanyData[37], w, h, 0);

                            h = h - TamLetra * 1;
                            Cubo.Esenatextoalineado(0, CompanyData[1], w, h, 0);

                            h = h - TamLetra;
                            Cubo.Esenatextoalineado(0, CompanyData[2], w, h, 0);

                            h = h - TamLetra;
                            Cubo.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3] + " " + CompanyData[4] + " " + CompanyData[48], w, h, 0);



                            x = x + 90.5f;


                            Cubo.Esenatextoalineado(1, "SEGURO SOCIAL PARA CHÓFERES", x, y, 0);

                            y = y - (TamLetra * 1.1f);


                            Cubo.Esenatextoalineado(1, "Y OTROS EMPLEADOS", x, y, 0);



                            //1


                            x = 50.5f;



                            y = y - (TamLetra * 2.7f);


                            Cubo.Esenatextoalineado(0, "1-Total de Semanas Trabajadas", x, y, 0);

                            y = y - (TamLetra * .9f);


                            Cubo.Esenatextoalineado(0, " Total Weeks Paid", x, y, 0);


                            // Totals on each extra page come from the same datas entries as on the
                            // first form, not from Dataxetra.
                            Cubo.Esenatextoalineado(2, datas[1], x + 450, y, 0);

                            //2

                            y = y - (TamLetra * 1.8f);


                            Cubo.Esenatextoalineado(0, "2-Total de Contribución a Pagar", x, y, 0);

                            y = y - (TamLetra * .9f);


                            Cubo.Esenatextoalineado(0, " Total Tax Due", x, y, 0);



                            Cubo.Esenatextoalineado(2, datas[2], x + 450, y, 0);

                            //3

                            y = y - (TamLetra * 1.5f);

                            Cubo.Esenatextoalineado(0, "3-Importe Pagado", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " Payment Ampunt", x, y, 0);


                            Cubo.Esenatextoalineado(2, datas[3], x + 450, y, 0);



                            //4


                            y = y - (TamLetra * 1.5f);

                            Cubo.Esenatextoalineado(0, "4-Firma del Patrono u Oficial Autorizado", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " Employer Signature or Authorized Agent", x, y, 0);

                            y = y - (TamLetra * 1.4f);

                            float iniyy = y;


                            Cubo.Esenatextoalineado(0, "5-Titulo", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " Position", x, y, 0);


                            Cubo.Esenatextoalineado(2, datas[5], x + 190, y, 0);


                            y = iniyy;

                            x = x + 210;



                            Cubo.Esenatextoalineado(0, "6-Teléfono", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " Phone No.", x, y, 0);


                            Cubo.Esenatextoalineado(2, datas[6], x + 130, y, 0);



                            y = iniyy;

                            x = x + 155;




                            Cubo.Esenatextoalineado(0, "7-Fecha", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, " Date", x, y, 0);


                            Cubo.Esenatextoalineado(2, datas[7], x + 100, y, 0);



                            y = y - (TamLetra * 3.1f);

                            x = 50;

                            Cubo.SetFontAndSize(ntt, 10);

                            Cubo.Esenatextoalineado(1, "DECLARACIÓN TRIMESTRAL DE SEMANAS PAGADAS A CADA EMPLEADO", x + 260, y, 0);

                            y = y - (TamLetra * 3f);


                            Cubo.SetFontAndSize(ntt, 8);

                            left = x + 5;

                            limite = 240;

                            col2 = 420;
                            col3 = 514;

                            // iniyyy is this page's heading baseline, serving as Iniy does on the
                            // first form.
                            float iniyyy = y;

                            Cubo.Esenatextoalineado(0, "1- Num. De Seguro social del", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Empleado ", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Employee's Social Security Account Number", x, y, 0);

                            y = iniyyy;

                            x = limite;

                            Cubo.Esenatextoalineado(0, "2-Nombre Del Empleado", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "(Apellido,Nombre,Inicial)", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Employee's (Last Name,First", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Name, Middle Name)", x, y, 0);

                            y = iniyyy;

                            x = col2;

                            Cubo.Esenatextoalineado(0, "3-Num. de LIcencia", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "License Number", x, y, 0);

                            y = y - (TamLetra * .9f);

                            y = iniyyy;

                            x = col3;

                            Cubo.Esenatextoalineado(0, "4-Total de", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Semanas", x, y, 0);

                            y = y - (TamLetra * .9f);

                            Cubo.Esenatextoalineado(0, "Total Weeks", x, y, 0);
                            y = y - (TamLetra * 2);

                            left = 55;


                            limite = 240;

                            col2 = 420;
                            col3 = 564;



                            y = y - TamLetra;

                            // As on the first form, the step becomes 20 points so the record rows
                            // land on the ruled rows.
                            TamLetra = TamLetra + 10;

                            //ssn
                            int fila = i;
                            // fila starts at this page's first record and moves seven tokens per
                            // row. A row is drawn only when its token is the literal separador and
                            // enough tokens remain. Otherwise the row stays blank, but y still
                            // moves down.
                            x = left;
                            if (Dataxetra.Length > fila + 5)
                            {
                                if (Dataxetra[fila] == "separador")
                                {

                                    // In this first row the SSN token passes through
                                    // c.formatear_seguro_sexsual before drawing. The nine rows
                                    // after it draw the token as stored.
                                    Cubo.Esenatextoalineado(0, c.formatear_seguro_sexsual(Dataxetra[fila + 1]), x, y, 0);


                                    //nombre

                                    x = limite;


                                    // The three name tokens are joined with single spaces into one
                                    // string at the name column, so empty parts leave extra
                                    // spaces.
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }
                            y = y - TamLetra;

                            // fila + 7 moves to the next record. Across the ten rows the page
                            // covers tokens i to i + 69.
                            fila = fila + 7;

                            //ssn

                            x = left;
                            // This check needs index fila + 6 to exist, so a trailing record with
                            // fewer than seven tokens is skipped rather than read past the end.
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            // Third row, tokens i + 14 to i + 20.
                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            // Seventh row, tokens i + 42 to i + 48.
                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            y = y - TamLetra;

                            // Tenth and last row on the page, tokens i + 63 to i + 69. The page
                            // footer follows it.
                            fila = fila + 7;

                            //ssn

                            x = left;
                            if (Dataxetra.Length > fila + 6)
                            {
                                if (Dataxetra[fila] == "separador")
                                {
                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 1], x, y, 0);


                                    //nombre

                                    x = limite;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 2] + " " + Dataxetra[fila + 3] + " " + Dataxetra[fila + 4], x, y, 0);


                                    //cantidad

                                    x = col2;


                                    Cubo.Esenatextoalineado(0, Dataxetra[fila + 5], x, y, 0);

                                    //Licencia
                                    x = col3;

                                    Cubo.Esenatextoalineado(2, Dataxetra[fila + 6], x, y, 0);
                                }

                            }



                            if (datasalidasyactivado == false)
                            {
                                Cubo.SetFontAndSize(ntt, 140);
                                Cubo.Esenatextoalineado(2, "VOID", width1 - 20, height1 - 352, 0);
                            }

                            Cubo.SetFontAndSize(ntt, 6);

                            // Same footer as the first form, written before this page's EndText.
                            Cubo.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 10, 0);
                            Cubo.Esenatextoalineado(2, c.DCompany , width1 - 57, 10, 0);
                            Cubo.EndText();



                            // The loop variable moves here by separador tokens, one ten-record
                            // block, which ends the loop once i reaches Dataxetra.Length.
                            i = i + separador;

                        }

                    }
                }

            }


                //segunda forma

                    if (Pag2)
                    {


                        // The Pag2 page does not depend on Pag1 or Dataxetra. It always follows
                        // them and rebuilds the template, top boxes and header from scratch.
                        Doc.NewPage();

                        PdfImportedPage pagina = Escitor.GetImportedPage(reader, 1);

                        Cubo.AddTemplate(pagina, 0, 0);

                        Cubo.SetFontAndSize(ntt, 9);


                        // Layout variables are reset from the page size, since the earlier
                        // sections left x, y and TamLetra changed, with TamLetra at 20.
                        top_y = vx - 434;

                        top_x = vy - 45;

                        x = vx;
                        y = vy;

                        TamLetra = 10;

                        w = vx;
                        h = vy;


                        //hacer cuadro
                        top_y = 245;

                        top_x = top_x - 82;

                        Cubo.Rectangle(top_y, top_x, 325, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.Stroke();

                        Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                        //Primer Linea
                        Cubo.Rectangle(top_y, top_x = top_x - 30, 33, 30);
                        Cubo.Rectangle(top_y + 33, top_x, 25, 30);
                        Cubo.Rectangle(top_y + 58, top_x, 25, 30);
                        Cubo.Rectangle(top_y + 83, top_x, 27, 30);

                        Cubo.Rectangle(top_y + 33, top_x + 20, 77, 10);

                        Cubo.Rectangle(top_y + 110, top_x, 44, 30);

                        Cubo.Rectangle(top_y + 154, top_x, 25, 30);
                        Cubo.Rectangle(top_y + 179, top_x, 25, 30);
                        Cubo.Rectangle(top_y + 204, top_x, 30, 30);
                        Cubo.Rectangle(top_y + 234, top_x, 91, 30);

                        Cubo.Rectangle(top_y + 154, top_x + 20, 171, 10);


                        Cubo.Rectangle(top_y - 215, top_x + 20, 20, 20);

                        //hacer 3 fechas///////////////////////////////
                        top_y = 389;
                        //fech recibo
                        Cubo.Stroke();



                        top_x = 598;
                        //fech recibo
                        Cubo.Rectangle(top_y, top_x, 181, 15); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                        Cubo.Rectangle(top_y, top_x = top_x - 22, 181, 22);


                        Cubo.Rectangle(top_y, top_x = top_x - 12, 181, 12);


                        Cubo.Rectangle(top_y, top_x = top_x - 20, 181, 20); 

                        //hacer ssn

                        top_y = 50;

                        Cubo.Stroke();



                        // This page's lower grid starts higher, at y = 400: a gray 10-high strip,
                        // then five 40-point rows stepping down to y = 200.
                        top_x = 400;
                        //fech recibo

                        Cubo.Rectangle(top_y, top_x, 520, 10); Cubo.SetLineWidth(1); Cubo.SetColorFill(TributaLib.text.Color.GRAY); Cubo.Fill(); Cubo.SetColorFill(TributaLib.text.Color.BLACK);

                        //Primer Linea

                        s = 40;

                        // After these rows top_x is 200, which becomes the base of the three
                        // 200-high rules (s * 5) at x = 200, 310 and 460.
                        Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                        Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                        Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                        Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                        Cubo.Rectangle(top_y, top_x = top_x - s, 520, s);
                        Cubo.Rectangle(top_y + 150, top_x, 1, s * 5);
                        Cubo.Rectangle(top_y + 260, top_x, 1, s * 5);
                        Cubo.Rectangle(top_y + 410, top_x, 1, s * 5);

                        // A single stroke outlines the strip edge, the five rows and the three
                        // rules before text begins.
                        Cubo.Stroke();
                        

                        Cubo.BeginText();
                        Cubo.SetFontAndSize(ntt, 7);




                        x = x - 420;




                        // The header block starts 38 points under the page top, as on the first
                        // form. It follows the same x and y path, so both pages' headers line up.
                        y = y - (TamLetra * 3.8f);

                        float iniy2d = y;



                        Cubo.Esenatextoalineado(1, "DEPARTAMENTO DEL TRABAJO Y RECURSOS HUMANOS", x, y, 0);

                        y = y - (TamLetra * .8f);

                        Cubo.Esenatextoalineado(1, "PROGRAMA DE SEGURO SOCIAL DE CHOFERES Y OTROS EMPLEADOS", x, y, 0);

                        y = y - (TamLetra * 2f);

                        Cubo.Esenatextoalineado(1, "Edificio Prudencio Rivera Martínez, Piso 9", x, y, 0);



                        y = y - (TamLetra * .8f);

                        Cubo.Esenatextoalineado(1, "505 Avenida Muñoz Rivera, San Juan Puerto Rico 00918", x, y, 0);

                        y = y - (TamLetra * .8f);

                        Cubo.Esenatextoalineado(1, "Teléfonos(787)754-5353(Cuadro)(787)754-5284,", x, y, 0);

                        y = y - (TamLetra * .8f);

                        Cubo.Esenatextoalineado(1, "(787)754-5285(Director)Fax(787)754-9224", x, y, 0);



                        y = iniy2d;

                        x = x + 260;


                        Cubo.SetFontAndSize(ntt, 7.5f);


                        Cubo.Esenatextoalineado(1, "DECLARACIÓN DE CONTRIBUCIONES", x, y, 0);

                        y = y - (TamLetra * .8f);


                        Cubo.Esenatextoalineado(1, "DE SEGURO SOCIAL CHOFERIL", x, y, 0);


                        Cubo.SetFontAndSize(ntt, 7);

                        y = y - (TamLetra * 8f);


                        Cubo.SetFontAndSize(ntt, 8);


                        x = x - 120;

                        Cubo.Esenatextoalineado(0, "PARA USO DE LA AGENCIA-FOR AGENCY USE ONLY", x, y, 0);
                        y = y - (TamLetra * .9f);
                        // iniy2d3 restarts the payment stacks and is later reused for the account
                        // block, as iniy2 is on the first form.
                        float iniy2d3 = y;


                        left = x - 50;

                        x = left;

                        Cubo.Esenatextoalineado(0, "MES    DIA    AÑO                          CK    EFE    VERIF.    NUMERO DE RECIBO", x, y, 0);

                        x = x - 20;


                        Cubo.Esenatextoalineado(1, "FECHA", x, y, 0);

                        left = x;

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);

                        //2


                        y = iniy2d3;

                        x = x + 114;


                        Cubo.Esenatextoalineado(1, "FORMA", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "DE", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "PAGO", x, y, 0);



                        //marguen

                        Cubo.SetFontAndSize(ntt, 7);

                        y = iniy2d3;

                        x = 130;


                        Cubo.Esenatextoalineado(1, "Marque algún cambio en su condición de", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "patrono a su dirección. Anote en reverso.", x, y, 0);

                        y = y - (TamLetra * 1.7f);


                        Cubo.Esenatextoalineado(1, "Check if there was change on your employer", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "Status, or your mailing address.", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(1, "Write changes on back.", x, y, 0);



                        //nota

                        x = 225;


                        y = y - (TamLetra * 1.5f);

                        Cubo.Esenatextoalineado(0, "*Favor de remitir el cheque a", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " favor del Secretario de Hacienda", x, y, 0);

                        iniy2d3 = y;



                        y = y - (TamLetra * 1.4f);

                        Cubo.Esenatextoalineado(0, "*Please summit the check payable", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " To Secretario de Hacienda", x, y, 0);

                        x = 390;

                        y = iniy2d3;




                        Cubo.SetFontAndSize(ntt, 8);



                        Cubo.Esenatextoalineado(0, "NUMERO CUENTA PATRONAL ESTATAL", x, y, 0);

                        y = y - (TamLetra * 1.1f);


                        Cubo.Esenatextoalineado(0, "STATE EMPLOYER ACCOUNT NUMBER", x, y, 0);

                        y = y - (TamLetra * 1.1f);


                        Cubo.Esenatextoalineado(0, "Trimestre terminado en:/ Quarter ended:", x, y, 0);



                        y = y - (TamLetra * 1.3f);



                        strCDateYear = "";

                        if (cuarto == 1)
                        {
                            strCDateYear = "3/31/" + ANO;
                        }

                        if (cuarto == 2)
                        {
                            strCDateYear = "6/30/" + ANO;
                        }

                        if (cuarto == 3)
                        {
                            strCDateYear = "9/30/" + ANO;
                        }

                        if (cuarto == 4)
                        {
                            strCDateYear = "12/31/" + ANO;
                        }


                        // Account number and quarter end use the same positions and values as the
                        // first form.
                        Cubo.Esenatextoalineado(0, CompanyData[13], x + 5, y, 0);


                        Cubo.Esenatextoalineado(2, strCDateYear, x + 155, y, 0);





                        y = y - (TamLetra * 2.5f);


                        w = 50;


                        h = 590;


                        // The company block again starts at the fixed (50, 590), unaffected by
                        // this page's y.
                        Cubo.Esenatextoalineado(0, CompanyData[37], w, h, 0);

                        h = h - TamLetra * 1;
                        Cubo.Esenatextoalineado(0, CompanyData[1], w, h, 0);

                        h = h - TamLetra;
                        Cubo.Esenatextoalineado(0, CompanyData[2], w, h, 0);

                        h = h - TamLetra;
                        Cubo.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3] + " " + CompanyData[4] + " " + CompanyData[48], w, h, 0);



                        // The page title goes 80 points below the quarter line in 10-point text,
                        // at x = 310 with first argument 1.
                        y = y - (TamLetra * 8f);

                        x = 50;

                        Cubo.SetFontAndSize(ntt, 10);

                        Cubo.Esenatextoalineado(1, "DECLARACIÓN TRIMESTRAL DE CONTRIBUCIONES A PAGAR ", x + 260, y, 0);

                        Cubo.SetFontAndSize(ntt, 8);

                        x = 55;



                        // Fields start 70 points lower. Each label pair plus the following
                        // 30-point drop makes a 39-point step (9 + 30), close to the 40-point rows
                        // ruled above.
                        y = y - (TamLetra * 7f);

                        // iniy23d lets the right-hand column of five fields start level with the
                        // left one.
                        float iniy23d = y;

                        Cubo.Esenatextoalineado(0, "1-Total de Semanas Trabajadas", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Total Weeks Paid", x, y, 0);


                        // Left-column values are drawn with first argument 2 at x + 250 = 305.
                        // Right-column values go at 314 + 250 = 564.
                        Cubo.Esenatextoalineado(2, datas[1], x + 250, y, 0);

                        //2

                        y = y - (TamLetra * 3f);


                        Cubo.Esenatextoalineado(0, "2-Total de Contribución a Pagar", x, y, 0);

                        y = y - (TamLetra * .9f);


                        Cubo.Esenatextoalineado(0, " Total Tax Due", x, y, 0);



                        Cubo.Esenatextoalineado(2, datas[2], x + 250, y, 0);

                        //3

                        y = y - (TamLetra * 3f);

                        Cubo.Esenatextoalineado(0, "3-Importe Pagado", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Payment Ampunt", x, y, 0);


                        Cubo.Esenatextoalineado(2, datas[3], x + 250, y, 0);



                        //4


                        y = y - (TamLetra * 3f);

                        Cubo.Esenatextoalineado(0, "4-Teléfono", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Phone No.", x, y, 0);


                        // The phone value comes from datas[6], the same entry as item 6 on the
                        // first form.
                        Cubo.Esenatextoalineado(2, datas[6], x + 250, y, 0);



                        y = y - (TamLetra * 3f);


                        // The signature item has labels only, like item 4 on the first form.
                        Cubo.Esenatextoalineado(0, "5-Firma del Patrono ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Employer Signature ", x, y, 0);
                        y = iniy23d;

                        // x + 259 = 314 starts the right column, 4 points right of the rule at x =
                        // 310.
                        x = x + 259;



                        Cubo.Esenatextoalineado(0, "6-Seguro Social ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Social Security", x, y, 0);


                        // The right column reads datas[80] to datas[84] in order, so datas needs
                        // at least 85 entries whenever Pag2 is set.
                        Cubo.Esenatextoalineado(2, datas[80], x + 250, y, 0);



                        y = y - (TamLetra * 3f);


                        Cubo.Esenatextoalineado(0, "7-Marbete ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Sticker", x, y, 0);

                        Cubo.Esenatextoalineado(2, datas[81], x + 250, y, 0);


                        y = y - (TamLetra * 3f);


                        Cubo.Esenatextoalineado(0, "8-Fecha de Pago del Marbete ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Paid tate of the Sticker", x, y, 0);

                        Cubo.Esenatextoalineado(2, datas[82], x + 250, y, 0);


                        y = y - (TamLetra * 3f);

                        Cubo.Esenatextoalineado(0, "9-Tablilla ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Plate", x, y, 0);

                        Cubo.Esenatextoalineado(2, datas[83], x + 250, y, 0);


                        y = y - (TamLetra * 3f);

                        Cubo.Esenatextoalineado(0, "10-Licencia de Conducir ", x, y, 0);

                        y = y - (TamLetra * .9f);

                        Cubo.Esenatextoalineado(0, " Drvers'S Licence", x, y, 0);

                        Cubo.Esenatextoalineado(2, datas[84], x + 250, y, 0);


                        Cubo.SetFontAndSize(ntt, 6);

                        // The footer repeats the first form's two pieces of text at y = 10 before
                        // the page's text block ends.
                        Cubo.Esenatextoalineado(0, CompanyData[37] + " " + CompanyData[12], 50, 10, 0);
                        Cubo.Esenatextoalineado(2, c.DCompany , width1 - 57, 10, 0);

                        if (datasalidasyactivado == false)
                        {
                            Cubo.SetFontAndSize(ntt, 140);
                            Cubo.Esenatextoalineado(2, "VOID", width1 - 20, height1 - 352, 0);
                        }

                        Cubo.EndText();

            }
                
            // Reached only when nothing threw. Closing the document ends the run, and true is
            // returned only after Close completes.
            Doc.Close();

            return true;

            }
            catch (System.Exception ex)
            {
                // Any exception ends here, for example a short array or an output path FileStream
                // cannot open. The message with a fixed suffix is passed to trampa on a new
                // aCautom, and false is returned.
                if (salida != null)
                {
                    salida.Close();
                }
                aCautom c = new aCautom();
                c.trampa(1, ex.Message + ".errror  creando d1");
                return false;
            }
        }
    }
}
