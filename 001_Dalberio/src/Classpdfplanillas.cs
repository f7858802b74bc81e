/*
 * Builds a filled payroll return PDF by importing pages of a form template embedded in the
 * assembly and drawing text and filled ovals over them at fixed point coordinates. The result is
 * written to Direcion_Generar_pdf plus "Pr499.pdf". Callers set the output folder,
 * datasalidasyactivado and Basia on an instance before calling Cplanillas499 or
 * Cplanillas499Nueva. Both methods read those properties, record the output path in pdf_generado,
 * and overwrite the same file name. Values arrive as string arrays indexed by position, so each
 * field's meaning is fixed only by its index in CompanyData or datas. Any exception, including an
 * index past an array's end, is caught, passed to aCautom.trampa with code 1, and turned into a
 * false return.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using System.Web.Services;
using System.Web;
using TributaLib.text;
using TributaLib.text.pdf;
using Microsoft.Win32;
namespace Dalberio
{
    /// <summary>
    /// Holds output settings as plain properties over private fields. Nothing here resets them
    /// between calls, so a value set for one form stays in effect for the next call on the same
    /// instance.
    /// </summary>
    class Classpdfplanillas
    {
        aCautom c = new aCautom();
        string servr = "";
        public string Servidor { get { return servr; } set { servr = value; } }
        /// <summary>
        /// Backing field for Direcion_Generar_pdf. The file name is appended with no separator, so
        /// the folder value needs its own trailing separator: "out/" gives "out/Pr499.pdf".
        /// </summary>
        string c3p0 = "";
        /// <summary>
        /// Backing field for datasalidasyactivado. It starts false, so every page gets the large
        /// VOID mark unless a caller sets the property to true first.
        /// </summary>
        bool valbool = false;
        /// <summary>
        /// Backing field for pdf_generado. Each method overwrites it with the full output path just
        /// before creating the file, so it holds that path even when the method later fails.
        /// </summary>
        string valboo = "";
        bool valbool80 = false;
        Clasedata dt = new Clasedata();
        Classdatahandler cc = new Classdatahandler();
        public bool datasalidasyactivado { get { return valbool; } set { valbool = value; } }
        public string pdf_generado { get { return valboo; } set { valboo = value; } }
        public string Direcion_Generar_pdf { get { return c3p0; } set { c3p0 = value; } }
        public bool SucsefulEile2008 { get { return valbool80; } set { valbool80 = value; } }

        /// <summary>
        /// Backing field for Basia. It is false by default, which makes Cplanillas499 fill its
        /// third section from the record returned by BinRecordLectorConfig.
        /// </summary>
        bool frontlin = false;
        public bool Basia { get { return frontlin; } set { frontlin = value; } }
        /// <summary>
        /// Fills the two-page 499R-1B template. Page 1 takes CompanyData indices 1-6, 9, 12, 17,
        /// 35, 37, 40 and 48, and datas indices up to 162; page 2 takes datas indices 22 through
        /// 139. datas therefore needs at least 163 entries and CompanyData at least 49, otherwise
        /// the index error ends the method with false. Returns true only after doc.Close has run.
        /// </summary>
        public bool Cplanillas499(string[] CompanyData,string[] datas)
        {
            PdfReader reader = null;
            FileStream fs = null;
            try
            {
                for (int x = 0; x < datas.Length; x++)
                {
                }
                // The template is read from an embedded resource whose name combines the default
                // namespace, the folder path and the file name. Renaming or moving the PDF in the
                // project changes that name, and GetManifestResourceStream then returns null.
                var assembly = Assembly.GetExecutingAssembly();
                var fileName = "Dalberio.pdfs.h499.499R-1B.pdf";
                reader = new PdfReader(assembly.GetManifestResourceStream(fileName));
                // Page 1's size sets the size of every output page, including the one that
                // receives template page 2. Its width f and height r anchor the coordinates
                // computed from the right and top edges.
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float f = width;
                float r = height;
                Document doc = new Document(pageSize, 50, 50, 50, 50);

                // The assignment inside the argument stores the path in pdf_generado before
                // FileMode.Create opens the file. An existing Pr499.pdf from an earlier run is
                // replaced.
                PdfWriter writer = PdfWriter.GetInstance(doc, fs = new FileStream(pdf_generado = Direcion_Generar_pdf+"Pr499.pdf", FileMode.Create));
                doc.Open();
                PdfContentByte cb = writer.DirectContent;

                PdfContentByte pdfContentByte04 = writer.DirectContent;
                doc.NewPage();
                // Page 1 of the template is stamped at the origin as a background, so everything
                // drawn afterwards on this page lands on top of it.
                PdfImportedPage importedPageCopiaCliente04 = writer.GetImportedPage(reader, 1); //es el file
                pdfContentByte04.AddTemplate(importedPageCopiaCliente04, 0, 0);

                BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                // hm and v start from the page edges; for a 612 by 792 point page, hm is 178 and v
                // is 747. Both are reassigned before they are used.
                float hm = f - 434;
                float v = r - 45;
                float w = f;
                float h = r;
                float roce = 10;

                // With a 612-point width, w becomes 277, so the three header values below sit at x
                // 287, 313 and 387 on the row y 700.
                w -= 335;
                cb.BeginText();
                cb.SetFontAndSize(font, 6);
                float hj = 441;
                float vh = 754;
                h = 700;
                 cb.Esenatextoalineado(0, datas[150], w+10, h, 0);//// tipo de planilla
                 cb.Esenatextoalineado(0, datas[151], w + 36, h, 0);//// original rectificativa
                 cb.Esenatextoalineado(0, datas[152], w + 110, h, 0);//// mediante trabajo
                // hm becomes f - 49 (563 for a 612-point page) and v becomes 689. These give the
                // corner of the oval drawn when datas[36] is "1".
                cb.SetFontAndSize(font, 8);
                hm += 385;
                v = h - 11;
                // The text block is closed before the oval is drawn, because PDF path painting
                // operators are not allowed inside a text object. Every oval in this method is
                // drawn between an EndText and the next BeginText.
                cb.EndText();

                // Only the exact string "1" marks the oval; any other value, including empty,
                // leaves it blank. The same datas[36] is also printed on page 2 in the second
                // column.
                if (datas[36] == "1")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse( 0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }

                cb.BeginText();
                // aki holds the index of the value being printed. Each field below sets it just
                // before use, so the remarks beside each index are the only mapping from index to
                // form field.
                int aki = 12;
                hm = 57;
                float vc = 665;
                float sep = 15;
                // Row y 665 carries CompanyData[12], [9] and [40] at x 57, 257 and 407.
                cb.Esenatextoalineado(0, CompanyData[aki],hm, vc, 0);
                aki = 9;
                hm += 200;
                cb.Esenatextoalineado(0, CompanyData[aki], hm, vc, 0);//// employer ssn
                aki = 40;
                hm += 150;
                cb.Esenatextoalineado(0, CompanyData[aki],hm,vc, 0);//// employer services1
                h = vc;
                h -= roce*3;
                // w is assigned 60 inside the argument, and that x is reused for the whole address
                // block. h steps down from 665 to 635, 605, 578, 570, 562, 537 and 527.
                cb.Esenatextoalineado(0, CompanyData[37],w=60, h, 0); //RAZON
                h -= roce*3;
                // When CompanyData[17] is empty or only whitespace, CompanyData[37] is printed
                // again on this row instead.
                string fastl = CompanyData[17];
                  if (fastl.Trim() == "") fastl = CompanyData[37];
                cb.Esenatextoalineado(0, fastl, w, h, 0);//COMERCIAL
                h -= roce*2.7f;
                cb.Esenatextoalineado(0, CompanyData[1], w, h, 0);//DIR
                h -= roce * 0.8f;
                cb.Esenatextoalineado(0, CompanyData[2], w, h, 0);//DIR2
                h -= roce*0.8f;
                // Four values are joined with single spaces on one row, so an empty entry still
                // leaves its spaces in the line.
                cb.Esenatextoalineado(0, CompanyData[35]+" "+CompanyData[3]+" "+CompanyData[4]+" "+CompanyData[48], w, h, 0);//CD ESTADO Y CD
               
                h -= roce*2.5f;
                cb.Esenatextoalineado(0, CompanyData[5], w, h, 0);//PHO
                h -= roce ;
                cb.Esenatextoalineado(0, CompanyData[6], w, h, 0);//Email
                // hm and v set the position of the top oval in the column read by the datas[160]
                // and datas[161] checks.
                hm = 441;
                v = 635;
                cb.EndText();


                

                // datas[160] chooses one of four ovals at x 441 and y 635, 612, 590 or 575. At
                // most one can match, because each comparison is against a different string, and
                // any other value marks none.
                if (datas[160] == "1")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce*2.3f;
                if (datas[160] == "2")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 2.2f;
                if (datas[160] == "3")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.5f;
                if (datas[160] == "4")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                // datas[161] continues in the same column with smaller steps, giving y 553, 540,
                // 528 and 516 for the values "1" to "4".
                v -= roce * 2.2f;
                if (datas[161] == "1")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.3f;
                if (datas[161] == "2")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.2f;
                if (datas[161] == "3")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.2f;
                if (datas[161] == "4")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }

                // datas[162] uses a separate column at x 33, with ovals at y 480, 464 and 450 for
                // "1", "2" and "3".
                hm = 33;
                v = 480;
                if (datas[162] == "1")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.6f;
                if (datas[162] == "2")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }
                v -= roce * 1.4f;
                if (datas[162] == "3")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hm, v, 12 + hm, 8 + v);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }

                // When Basia is true, this text block stays open through the company stamp below.
                // When Basia is false, it is closed and reopened inside the third section so that
                // section's oval can be drawn.
                cb.BeginText();      // Start working with text
                cb.SetFontAndSize(font, 9);  // Text Font
                v = 410;
                hm = 574;
                 aki = 1; //fomulario
                // Empty entries are replaced by "0" in the caller's own array, so the caller sees
                // "0" at those indices after the call. Only indices 1, 2, 3, 4, 6, 10, 13, 16, 19,
                // 53, 97 and 137 get this default.
                if (datas[aki] == "") datas[aki] = "0";
                // Values in this column all use x 574, and v steps down 20 and then 18 three
                // times, giving y 410, 390, 372, 354 and 336.
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                v -= roce * 2;
                aki = 6; //cantidad de empleados
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                v -= roce * 1.8f;
                aki = 2; //anio
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                v -= roce * 1.8f;
                aki = 3; //trimestre
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                v -= roce * 1.8f;
                aki = 4; //ultima dia de mes de reporte
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                // A drop of 45 points moves to row y 291, where three values share the row at x
                // 198, 380 and 560.
                v -= roce * 4.5f;
                hm = 100;
                aki = 10; //Deposito
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm+98, v, 0);
                aki = 13;//Intereses
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm+280, v, 0);
                aki = 16;//Q1
                 if (datas[aki] == "") datas[aki] = "0";
                // hm is assigned 560 inside the argument, so the value at index 19 prints in the
                // same column 20 points lower, at y 271.
                cb.Esenatextoalineado(2, datas[aki], hm =hm+460, v, 0);
                v -= roce * 2;
                aki = 19; // total pagableq1+2+3
                 if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], hm, v, 0);
                
                //Seccion3

                if (Basia==false)
                {
                //PATRONO1
                v = 150; hm = 40;
                // The third section runs only while Basia is false. When BinRecordLectorConfig
                // returns null, this array of 25 two-space strings stands in for it, so indices 1
                // to 16 read below exist. A non-null result with fewer than 17 entries throws and
                // makes the method return false.
                string[] datars = new string[25];
                for (int fal = 0; fal < datars.Length; fal++)
                {
                    datars[fal] = "  ";
                }
                string[] datasrr;
                    datasrr = cc.BinRecordLectorConfig(dt.SetupCdomina,"");
                //BIN1
                if (datasrr == null) datasrr = datars;
                // Indices 1, 2, 6 and 7 of the record are joined on one row at x 40, y 150.
                cb.Esenatextoalineado(0, datasrr[1]+" "+ datasrr[2] +" "+ datasrr[6] +" "+ datasrr[7], hm, v, 0);
                //patron2
                hm += 195;
                // sep becomes 12.4, the spacing between the seven single-character boxes that
                // start at x 235.
                sep -= 2.6f;
                aki = 12;

                    // The seven checks print the last seven characters of datasrr[12], one per box
                    // and right-aligned, because each box is printed only if the string is long
                    // enough to reach it. For "12345" the first two boxes stay empty and "1"
                    // through "5" land in boxes three to seven. A value longer than seven
                    // characters shows only its last seven.
                    if (datasrr[aki].Length > 6) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 7, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 5) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 6, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 4) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 5, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 3) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 4, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 2) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 3, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 1) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 2, 1), hm, v, 0);
                hm += sep;
                if (datasrr[aki].Length > 0) cb.Esenatextoalineado(0, datasrr[aki].Substring(datasrr[aki].Length - 1, 1), hm, v, 0);
                
                // The text block closes here so the oval below can be drawn.
                cb.EndText();

                //patron3
                hm += 108;
                v -= 2;
                // The oval is fixed at x 514, y 140, measures 12 by 6 points, and is drawn only
                // when datasrr[16] is exactly "1".
                float hl = 514; float vy = 140;
                if (datasrr[16] == "1")
                {
                    // Create a new ellipse to draw
                    cb.Ellipse(0 + hl, vy, 12 + hl, 6 + vy);
                    //  Set the fill using the fill color
                    cb.SetColorFill(Color.BLACK);
                    //  Fill the ellipse & draw the 'stroked' line around it
                    cb.Fill();
                    cb.Stroke();
                }


                // sep grows back to 14.9. The additions below take hm from 417.4 to 482.4 and then
                // to 601.6 before the two subtractions.
                cb.BeginText(); sep += 2.5f;

                    hm = hm + 65;

                    hm +=  sep;
                        hm += sep;
                        hm +=  sep;
                        hm += sep;
                        hm += sep;
                        hm += sep;
                        hm += sep;
                        hm +=  sep;
                                              // v drops from 148 to 117. With hm at 351.6 after
                                              // subtracting 250, datasrr[3] prints there.
                                              v -= roce * 3.1f;
                    hm -= 250;
                    cb.Esenatextoalineado(0, datasrr[3], hm, v, 0);
                    hm -= 260;

                    // After subtracting 260, hm is 91.6. Five record fields joined by double
                    // spaces print 27 points lower, at y 90.
                    v -= roce * 2.7f;
                cb.Esenatextoalineado(0, datasrr[4]+"  "+ datasrr[10] + "  " +datasrr[11] + "  " +datasrr[13] + "  " + datasrr[14], hm, v, 0);
                }
                //marcas de agua

                cb.SetFontAndSize(font, 6);
                // The stamp sits 27 points from the right edge at y 12, since height minus height
                // cancels. It is drawn whether or not Basia is true, because a text block is open
                // either way at this point.
                cb.Esenatextoalineado(2, c.DCompany, f - 27, 12+height-height, 0);
                // When output is not enabled, a 140-point mark is drawn at x f - 20, y height -
                // 352 on this page; page 2 repeats the same check.
                if (datasalidasyactivado == false)
                {
                    cb.SetFontAndSize(font, 140);
                    cb.Esenatextoalineado(2, "VOID", f-20, height - 352, 0);
                }
                cb.EndText();
                

                // The second page reuses the same writer and reader. Template page 2 is stamped as
                // its background, while the page size stays that of page 1.
                doc.NewPage();
                PdfImportedPage importedPageCopiaCliente05 = writer.GetImportedPage(reader, 2); //es el file
                pdfContentByte04.AddTemplate(importedPageCopiaCliente05, 0, 0);
                cb.SetFontAndSize(font, 8);
                cb.BeginText();
                cb.EndText();
                // A 120 by 25 rectangle at x 441, y 754 is filled white over the imported
                // template, blanking that area. The fill colour is then set back to black so the
                // text drawn next is not white.
                cb.Rectangle(hj, vh, 120, 25);
                cb.SetColorFill(Color.WHITE);

                cb.Fill();
                cb.Stroke();
                cb.SetColorFill(Color.BLACK);
                cb.BeginText();
                // Page 2 is a grid of three columns with rows 13 points apart starting at y 700.
                // mj, w and hn hold the column positions x 200, 390 and 584, and h walks down the
                // rows.
                float mj = 200;

                roce = 13;
                hm = mj;
                w = 390; float hn = 584;
                float hrv = 700;
                h = hrv;
                 aki = 22;
                // datas 22 to 31 fill the first column from y 700 down to 583. They are printed as
                // they are, so an empty entry is not replaced by "0".
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0); //wage tips
                h -= roce * 1;
                aki = 23;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0); // qualified tips atip
                h -= roce * 1;
                aki = 24;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0); // group term life
                h -= roce * 1;
                aki = 25;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0); // deferred 457
                h -= roce * 1;
                aki = 26;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 27;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 28;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 29;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 30;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);//dependent
                h -= roce * 1;
                aki = 31;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // h returns to the top row so that datas 32 to 41 form the second column beside
                // the first.
                h = hrv;
                aki = 32;
                hm = w;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 33;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 34;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 35;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 36;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);//SUBTOTAL
                h -= roce * 1;
                aki = 37;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);// DEDUCCIONES
                h -= roce * 1;
                aki = 38;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);//TOTAL
                h -= roce * 1;
                aki = 39;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 40;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 41;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // The third column starts one point lower, at y 699, and takes datas 42 to 51.
                h = hrv-1;
                hm = hn;
                aki = 42;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 43;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 44;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 45;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 46;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 47;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 48;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 49;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 50;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 51;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // After a gap of 27.3 points, datas[52] and datas[53] share row y 554.7 in the
                // third and second columns.
                h -= roce * 2.1f;
                aki = 52;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                aki = 53;
                if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], w, h, 0);
                // Row spacing grows to 13.3 for the remaining blocks, and the first column shifts
                // two points right to x 202.
                roce += .3f;
                hm = mj + 2;
                h -= roce * 3.3f;
                // bj saves the top row of the second block, 510.81, so the second and third
                // columns can restart from it. The third column again starts one point lower.
                float bj = h;
                aki = 66;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 67;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 68;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 69;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 70;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 71;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 72;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 73;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 74;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 75;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h = bj;
                hm = w;
                aki = 76;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 77;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 78;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 79;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 80;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 81;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 82;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 83;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 84;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 85;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h = bj - 1;
                hm = hn;
                aki = 86;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 87;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 88;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 89;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 90;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 91;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 92;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 93;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 94;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 95;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // Two rows below index 95, datas[96] and datas[97] share y 363.51 in the third and
                // second columns.
                h -= roce * 2;
                aki = 96;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                aki = 97;
                if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], w, h, 0);
                h -= roce * 3;
                // bo saves the top row of the third block, 323.61, and is used to restart the
                // second and third columns.
                float bo = h;
                hm = mj;
                aki = 106;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 107;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 108;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 109;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 110;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 111;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 112;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 113;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 114;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 115;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                hm = w;
                h = bo;
                aki = 116;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 117;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 118;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 119;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 120;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 121;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 122;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 123;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 124;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 125;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // Unlike the first two blocks, the third column here begins one full row below bo,
                // so datas[126] prints level with datas[107] and datas[117].
                hm = hn;
                h = bo;
                h -= roce * 1;
                aki = 126;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 127;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 128;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 129;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 130;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 131;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 132;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 133;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 1;
                aki = 134;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h -= roce * 2;
                aki = 135;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                // datas[136] goes 1.5 rows below datas[135]. h then moves back up so datas[137]
                // shares datas[135]'s row in the second column, and datas[139] goes 2.5 rows below
                // that.
                h -= roce * 1.5f;
                aki = 136;
                cb.Esenatextoalineado(2, datas[aki], hm, h, 0);
                h += roce * 1.5f;
                aki = 137;
                if (datas[aki] == "") datas[aki] = "0";
                cb.Esenatextoalineado(2, datas[aki], w, h, 0);
                h -= roce * 2.5f;
                aki = 139;
                cb.Esenatextoalineado(2, datas[aki], w, h, 0);

                cb.SetFontAndSize(font, 6);
                // On page 2 the stamp sits 60 points from the right edge at y 14, a different
                // position from page 1.
                cb.Esenatextoalineado(2, c.DCompany, f - 60, 14, 0);
                if (datasalidasyactivado == false)
                {
                    cb.SetFontAndSize(font, 140);
                    cb.Esenatextoalineado(2, "VOID",f-20,  height - 352, 0);
                }
                cb.EndText();
                // Closing the document finishes the PDF. The method returns true only when
                // execution gets past this call.
                doc.Close();
                reader.Close();
            }
            catch (Exception dera)
            {
                // A failure at any point, from a missing resource to an out-of-range index, ends
                // up here. The message is passed with code 1 to aCautom.trampa, the caller sees
                // only false, and pdf_generado still holds the path.
                if (fs != null) fs.Close();
                if (reader != null) reader.Close();
                aCautom oda = new aCautom();
                oda.trampa(1, dera.Message + ".errror  creando d1");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the newer 499R4 template. It scans datas for each entry equal to dt.DSP and adds
        /// one page per match, filling every value position on that page with the entry that
        /// follows the match, datas[x + 1]. A match at the final index reads past the array, which
        /// throws and returns false.
        /// </summary>
        public bool Cplanillas499Nueva(string[] CompanyData, string[] datas)
        {
            PdfReader reader = null;
            FileStream fs = null;
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                var fileName = "Dalberio.pdfs.h499.499R4.pdf";
                reader = new PdfReader(assembly.GetManifestResourceStream(fileName));
                Rectangle pageSize = reader.GetPageSize(1);
                float width = pageSize.Width;
                float height = pageSize.Height;
                float f = width;
                float r = height;
                Document doc = new Document(pageSize, 50, 50, 50, 50);

                PdfWriter writer = PdfWriter.GetInstance(doc, fs = new FileStream(pdf_generado = Direcion_Generar_pdf + "Pr499.pdf", FileMode.Create));
                doc.Open();
                PdfContentByte cb = writer.DirectContent;

                for (int x = 0; x < datas.Length; x++)
                {
                    // Each matching entry yields its own page from template page 1, so two matches
                    // give two pages and no match adds no page.
                    if (dt.DSP == datas[x])
                    {
                        PdfContentByte pdfContentByte04 = writer.DirectContent;
                        doc.NewPage();
                        PdfImportedPage importedPageCopiaCliente04 = writer.GetImportedPage(reader, 1); //es el file
                        pdfContentByte04.AddTemplate(importedPageCopiaCliente04, 0, 0);

                        BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                        // y and u are the x and y coordinates for this page. Three rows of paired
                        // values start at u 615 with x 45 and 345, and each later row is 25 points
                        // lower, at 590 and 565.
                        float y = 45;
                        float u = 615;
                        float roce = 10;
                        cb.BeginText();
                        cb.SetFontAndSize(font, 7);
                        cb.Esenatextoalineado(0, datas[x + 1], y, u, 0); //arriawh
                        cb.Esenatextoalineado(0, datas[x + 1], y + 300, u, 0); //abjowh

                        u -= roce * 2.5f;
                        cb.Esenatextoalineado(0, datas[x + 1], y, u, 0); //arriawh
                        cb.Esenatextoalineado(0, datas[x + 1], y + 300, u, 0); //abjowh 

                        u -= roce * 2.5f;
                        cb.Esenatextoalineado(0, datas[x + 1], y, u, 0); //arriawh
                        cb.Esenatextoalineado(0, datas[x + 1], y + 300, u, 0); //abjowh 

                        // Three "X" marks at x 29 follow, at u 545, 521 and 507.
                        u -= roce * 2f;
                        cb.SetFontAndSize(font, 9);
                        y = 29;
                        cb.Esenatextoalineado(0, "X", y, u, 0); //X 1
                        u -= roce * 2.4f;
                        cb.Esenatextoalineado(0, "X", y, u, 0); //X 2
                        u -= roce * 1.4f;

                        cb.Esenatextoalineado(0, "X", y, u, 0); //X 3

                        //FOR AMENDED RETURNS
                        u -= 32;
                        // u drops 32 to 475. The following rows step down 12, 12 and 13 points to
                        // 463, 451 and 438, with values at offsets 380, 470 and 560 from x 29 and
                        // a last pair at 270 and 420.
                        cb.Esenatextoalineado(2, datas[x + 1], y + 380, u, 0); //22
                        cb.Esenatextoalineado(2, datas[x + 1], y + 560, u, 0); //23

                        u -= roce * 1.2f;
                        cb.Esenatextoalineado(2, datas[x + 1], y + 380, u, 0);
                        cb.Esenatextoalineado(2, datas[x + 1],y + 470, u, 0);//24
                        cb.Esenatextoalineado(2, datas[x + 1], y + 560, u, 0); //25
                        u -= roce * 1.2f;
                        cb.Esenatextoalineado(2, datas[x + 1], y +380, u, 0); //26
                        cb.Esenatextoalineado(2, datas[x + 1], y + 560, u, 0); //27
                        u -= roce* 1.3f;

                        cb.Esenatextoalineado(2, datas[x + 1], y + 270, u, 0); //28
                        cb.Esenatextoalineado(2, datas[x + 1], y + 420, u, 0); //29

                        // After a 30-point drop to u 408, two "X" marks go at x 450 and 540.
                        u -= roce * 3;
                        y = 450;

                        cb.Esenatextoalineado(0, "X", y, u, 0); //X
                        cb.Esenatextoalineado(0, "X", y+90, u, 0); //Y
                        ////2
                        y = 575;
                        // The next column is fixed at x 575 and starts at u 384.5 with 12-point
                        // rows, thirteen values in all, ending at u 240.5.
                        u = 384.5f;
                        roce = 12;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0); u -= roce;
                        cb.Esenatextoalineado(2, datas[x + 1], y, u, 0);
                                                                  // After a 29-point drop, the last group starts at u
                                                                  // 211.5 with an "X" at x 45. Another "X" follows 12
                                                                  // points lower at 199.5, with a value at x 425.
                                                                  // Then, 32 points lower at 167.5, an "X" at x 27 has
                                                                  // values at x 367 and 404.
                                                                  u -= 29;

                        cb.Esenatextoalineado(0, "X", 45, u, 0); //Z
                        u -= 12;
                        cb.Esenatextoalineado(0, "X", 45, u, 0); //Z
                        cb.Esenatextoalineado(2, datas[x + 1], 45 + 380, u, 0); //X
                        u -= 32;
                        cb.Esenatextoalineado(0, "X", 27, u, 0); //Z
                        cb.Esenatextoalineado(2, datas[x + 1], 27 + 340, u, 0); //X
                        cb.Esenatextoalineado(2, datas[x + 1], 27 + 377, u, 0); //X

                        //marcas de agua

                        cb.SetFontAndSize(font, 6);
                        // The company stamp and, when output is not enabled, the VOID mark are
                        // repeated on every page produced by a match.
                        cb.Esenatextoalineado(2, c.DCompany, f - 60, 14, 0);
                        if (datasalidasyactivado == false)
                        {
                            cb.SetFontAndSize(font, 140);
                            cb.Esenatextoalineado(2, "VOID", f - 20, height - 352, 0);
                        }
                        cb.EndText();
                    }
                }
                doc.Close();
                reader.Close();
            }
            catch (Exception dera)
            {
                if (fs != null) fs.Close();
                if (reader != null) reader.Close();
                aCautom oda = new aCautom();
                oda.trampa(1, dera.Message + ".errror  creando d1");
                return false;
            }
            return true;
        }
    }
}
