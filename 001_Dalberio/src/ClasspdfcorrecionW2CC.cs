/*
 * Stamps text at fixed positions onto one-page PDF templates embedded in the assembly, producing
 * filled correction forms. W2Corecionpdf fills the employee form from the flat datas array.
 * W3Corecionpdf fills the summary form from datas, CompanyData and Ano. Each method loads its
 * template, draws page 1 as the background of a new document of the same page size, then writes
 * strings at hand-tuned coordinates inside one text block. The output folder comes from
 * Direcion_Generar_pdf, the full output path is stored in pdf_generado, and any failure, including
 * a short input array, becomes a false return.
 */
namespace Dalberio {
    using System;
    using System.IO;
    using TributaLib.text.pdf;

    using TributaLib.text;

    using System.Reflection;

    internal class ClasspdfcorrecionW2CC {
        /// <summary>
        /// Receives the error text, with code 1, from the catch blocks of both generator methods.
        /// </summary>
        private aCautom cAutom = new aCautom();
        private string servr = "";
        public string Servidor {
            get {
                return this.servr;
            }
            set {
                this.servr = value;
            }
        }
        private string c3p0 = "";
        private Clasedata dt = new Clasedata();

        private bool valbool;
        public bool datasalidasyactivado {
            set {
                this.valbool = value;
            }
            get {
                return this.valbool;
            }
        }

        private string valboo;
        /// <summary>
        /// Holds the path of the last file a generator tried to write. It is assigned inside the
        /// FileStream argument, before the stream opens, so it is set even when opening the file
        /// fails.
        /// </summary>
        public string pdf_generado {
            set {
                this.valboo = value;
            }
            get {
                return this.valboo;
            }
        }
        /// <summary>
        /// Output folder prefix, joined to the file name by plain concatenation, so it must end
        /// with a path separator. For example, a folder of C:\out gives C:\outW2CORR.pdf instead of
        /// a file inside that folder.
        /// </summary>
        public string Direcion_Generar_pdf {
            set {
                this.c3p0 = value;
            }
            get {
                return this.c3p0;
            }
        }
        private bool valbool80;
        public bool SucsefulEile2008 {
            set {
                this.valbool80 = value;
            }
            get {
                return this.valbool80;
            }
        }
        private string anservr = "";
        /// <summary>
        /// Tax year as text. W3Corecionpdf reads its first four characters one at a time, so a
        /// value shorter than four characters throws there and that method returns false.
        /// </summary>
        public string Ano {
            set {
                this.anservr = value;
            }
            get {
                return this.anservr;
            }
        }
        private bool w2fedacord;
        public bool W2federal {
            set {
                this.w2fedacord = value;
            }
            get {
                return this.w2fedacord;
            }
        }
        /// <summary>
        /// Returns true only after the document closes. datas is read by fixed index up to 121, so
        /// it needs at least 122 entries; a shorter array throws inside the try and yields false.
        /// confirmac prints in the larger 9-point font on the bottom line.
        /// </summary>
        public bool W2Corecionpdf(string[] CompanyData, string[] datas, string confirmac) {

            #region 2010_PDF
            FileStream fs = null;
            try {

                // Templates are found by their full manifest resource names, which must match the
                // embedded files exactly.
                Assembly assembly = Assembly.GetExecutingAssembly();
                string name = "Dalberio.pdfs.ws.W2CPAG1.pdf";

                PdfReader reader = new PdfReader(assembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.ws.W2CPAG2.pdf";
                PdfReader reader2 = new PdfReader(assembly.GetManifestResourceStream(name));
                name = "Dalberio.pdfs.ws.W2CPAG3.pdf";
                PdfReader reader3 = new PdfReader(assembly.GetManifestResourceStream(name));

                // The output page takes the size of the template's first page, so the stamped
                // coordinates line up with the background.
                Rectangle PageSize1 = reader.GetPageSize(1);

                float x = 25;
                float y = 700;
                float lineal = 10;

                Document document = new Document(PageSize1, 50, 50, 50, 50);
                // FileMode.Create replaces any earlier file of the same name in the folder.
                PdfWriter writer = PdfWriter.GetInstance(document, fs = new FileStream(pdf_generado = Direcion_Generar_pdf + "W2CORR.pdf", FileMode.Create));


                document.Open();
                PdfContentByte cb = writer.DirectContent;
                document.NewPage();
                // The template is drawn first, at the origin, so all text written afterward sits
                // on top of it.
                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                cb.AddTemplate(page, 0, 0);

                // One bold font serves the whole page; only its size changes later.
                BaseFont helv = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);

                cb.SetFontAndSize(helv, 7);
                // All stamping happens inside this single text block, which EndText closes before
                // the document is closed.
                cb.BeginText();

                // Six X marks stack in one column with uneven gaps. Starting at y 752, steps of
                // 15, 10, 10, 13 and 13 points place the rest at 737, 727, 717, 704 and 691.
                x = 411;
                y = 752;

                cb.Esenatextoalineado(0, "X", x, y, 0);
                y -= lineal * 1.5f;
                cb.Esenatextoalineado(0, "X", x, y, 0);
                y -= lineal * 1;
                cb.Esenatextoalineado(0, "X", x, y, 0);
                y -= lineal * 1;
                cb.Esenatextoalineado(0, "X", x, y, 0);
                y -= lineal * 1.3f;
                cb.Esenatextoalineado(0, "X", x, y, 0);
                y -= lineal * 1.3f;
                cb.Esenatextoalineado(0, "X", x, y, 0);


                // datas[108] shares the y of the sixth mark (691) and sits 42 points to its right,
                // at x 453.
                cb.Esenatextoalineado(0, datas[108], x + 42, y, 0);
                

                // Moving 33 points down from 691 gives a base line of 658. The first three fields
                // print 4 points below it (654) and the next three 7 points below (651).
                x = 40;
                y -= lineal * 3.3f;

                cb.Esenatextoalineado(0, datas[17], x + 81, y - 4, 0); //D SSN
                cb.Esenatextoalineado(0, datas[18], x + 117, y - 4, 0); //D SSN
                cb.Esenatextoalineado(0, datas[19], x + 153, y - 4, 0); //D SSN
                cb.Esenatextoalineado(0, datas[7], x + 210, y - 7, 0); //D SSN
                cb.Esenatextoalineado(0, datas[8], x + 245, y - 7, 0); //D SSN
                cb.Esenatextoalineado(0, datas[9], x + 275, y - 7, 0); //D SSN
                // The base line is lowered to 654 so the next two fields align with the first
                // group. It then drops 24 points to 630 for the name line.
                y -= 4;
                cb.Esenatextoalineado(0, datas[13], x + 350, y, 0); //D Numero de control
                cb.Esenatextoalineado(0, datas[2], x + 450, y, 0); //D Numero federal
                y -= 24f;

                // Three parts joined by single spaces; an empty part still leaves its spaces in
                // the printed text.
                cb.Esenatextoalineado(0, datas[10] + " " + datas[11] + " " + datas[12], x, y, 0);
                y -= lineal * 0.7f;

                // A four-line block at x 315 starts at 623 and steps down 6.6 points each line:
                // 623, 616.4, 609.8 and 603.2.
                x = 315;

                cb.Esenatextoalineado(0, datas[1], x, y, 0);
                y -= lineal * 0.66f;
                cb.Esenatextoalineado(0, datas[3], x, y, 0);
                y -= lineal * 0.66f;
                cb.Esenatextoalineado(0, datas[5], x, y, 0);
                y -= lineal * 0.66f;
                cb.Esenatextoalineado(0, datas[6], x, y, 0);

                // Back at x 40, datas[14] prints on the same line as datas[6] (603.2), and the
                // next two lines follow at 593.2 and 583.2.
                x = 40;
                cb.Esenatextoalineado(0, datas[14], x, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(0, datas[15], x, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(0, datas[16] + " " + datas[96] + " " + datas[97] + " " + datas[98], x, y, 0);


                //D TAXABLE SSN WAGES

                y = 515;

                // The amount section starts from a fixed y of 515, not from the running position,
                // so moving the fields above does not shift it.
                cb.Esenatextoalineado(0, datas[20], x, y, 0);
                cb.Esenatextoalineado(0, datas[21] + " " + datas[92] + " " + datas[93] + " " + datas[94], x + 180, y, 0);
                // These steps place the first grid row at 492. They also raise lineal from 10 to
                // 19.2, which becomes the row pitch for the rest of the method.
                y -= 28;

                x = 339;

                y += 5;
                lineal += 9.2f;

                // Each row prints three values in columns at x 339, 463 and 587 with mode 2, while
                // the single fields elsewhere use mode 0. Rows fall 19.2 points apart: 492, 472.8,
                // 453.6 and so on.
                cb.Esenatextoalineado(2, datas[25], x, y, 0);
                cb.Esenatextoalineado(2, datas[26], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[27], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[28], x, y, 0);
                cb.Esenatextoalineado(2, datas[29], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[30], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[31], x, y, 0);
                cb.Esenatextoalineado(2, datas[32], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[33], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[34], x, y, 0);
                cb.Esenatextoalineado(2, datas[35], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[36], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[37], x, y, 0);
                cb.Esenatextoalineado(2, datas[38], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[39], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[40], x, y, 0);
                cb.Esenatextoalineado(2, datas[41], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[42], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[43], x, y, 0);
                cb.Esenatextoalineado(2, datas[44], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[45], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[46], x, y, 0);
                cb.Esenatextoalineado(2, datas[47], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[48], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[49], x, y, 0);
                cb.Esenatextoalineado(2, datas[50], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[51], x + 248, y, 0);

                y -= lineal;
                cb.Esenatextoalineado(2, datas[52], x, y, 0);
                cb.Esenatextoalineado(2, datas[53], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[54], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[55], x, y, 0);
                cb.Esenatextoalineado(2, datas[56], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[57], x + 248, y, 0);
                y -= lineal;
                // This row and the next two carry two extra fields, at x 247 and x 364, printed 1
                // to 3 points below the row line. The three rows sit at 280.8, 261.6 and 242.4.
                cb.Esenatextoalineado(2, datas[103], x - 92, y - 1, 0);
                cb.Esenatextoalineado(2, datas[58], x, y, 0);
                cb.Esenatextoalineado(2, datas[104], x + 25, y - 3, 0);
                cb.Esenatextoalineado(2, datas[59], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[60], x + 248, y, 0);

                y -= lineal;
                cb.Esenatextoalineado(2, datas[106], x - 92, y - 2, 0);
                // This row takes datas[22] through datas[24] rather than the next indexes in
                // sequence, so index order and printed order differ here.
                cb.Esenatextoalineado(2, datas[22], x, y, 0);
                cb.Esenatextoalineado(2, datas[107], x + 25, y - 3, 0);

                

                cb.Esenatextoalineado(2, datas[23], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[24], x + 248, y, 0);
                
                y -= lineal;
                cb.Esenatextoalineado(2, datas[117], x - 92, y - 2, 0);
                cb.Esenatextoalineado(2, datas[118], x, y, 0);
                cb.Esenatextoalineado(2, datas[119], x + 25, y - 3, 0);
                cb.Esenatextoalineado(2, datas[120], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[121], x + 248, y, 0);
                
                y -= lineal;
                // The remaining eight rows keep the 19.2-point pitch, from 223.2 down to 88.8.
                cb.Esenatextoalineado(2, datas[61], x, y, 0);
                cb.Esenatextoalineado(2, datas[62], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[63], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[64], x, y, 0);
                cb.Esenatextoalineado(2, datas[65], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[66], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[67], x, y, 0);
                cb.Esenatextoalineado(2, datas[68], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[69], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[70], x, y, 0);
                cb.Esenatextoalineado(2, datas[71], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[72], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[73], x, y, 0);
                cb.Esenatextoalineado(2, datas[74], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[75], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[76], x, y, 0);
                cb.Esenatextoalineado(2, datas[77], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[78], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[79], x, y, 0);
                cb.Esenatextoalineado(2, datas[80], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[81], x + 248, y, 0);
                y -= lineal;
                cb.Esenatextoalineado(2, datas[82], x, y, 0);
                cb.Esenatextoalineado(2, datas[83], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[84], x + 248, y, 0);




                // From the last row at 88.8, the state line falls to 69.8 and prints at x 85.
                y -= 19f;
                x = 60;
                cb.Esenatextoalineado(0, datas[85], x + 25, y, 0); //D State 
                // lineal is still 19.2 here, so the multipliers 1.1 and 1.4 mean drops of 21.12
                // and 26.88 points, not 11 and 14. That puts the next lines near 48.7 and 21.8.
                y -= lineal * 1.1f;

                cb.Esenatextoalineado(0, datas[88], x + 360, y, 0); //D Clave de ciudad


                // The three joined parts print at x 540 in mode 2, on the same line as datas[88].
                cb.Esenatextoalineado(2, datas[89] + " " + datas[90] + " " + datas[91], x + 480, y, 0);

                y -= lineal * 1.4f;

                // Size 9 stays in effect for the last three fields, all on the bottom line at
                // about y 21.8.
                cb.SetFontAndSize(helv, 9);
                cb.Esenatextoalineado(0, confirmac, x + 50, y, 0);



                cb.Esenatextoalineado(0, datas[86], x + 200, y, 0); //D Telefono del declarante 
                cb.Esenatextoalineado(0, datas[87], x + 450, y, 0); //D Puesto 
                cb.EndText();

                // Closing the document finishes writing the file, so true is returned only after
                // that step succeeds.
                document.Close();

                return true;

            } catch (Exception e) {
                // Any exception lands here, from a missing index to a file error. The message gets
                // a fixed suffix, and a partly written file may remain at pdf_generado.
                if (fs != null) fs.Close();
                cAutom.trampa(1, e.Message + ".errror  creando d1");
                return false;
            }
            #endregion 2010_PDF

        }




        /// <summary>
        /// Fills the summary form from CompanyData (indexes up to 48), datas (indexes up to 46) and
        /// Ano. Shorter arrays or a short Ano throw inside the try and give false.
        /// </summary>
        public bool W3Corecionpdf(string[] CompanyData, string[] datas) {

            #region 2010_PDF
            FileStream fs = null;
            try {

                Assembly assembly = Assembly.GetExecutingAssembly();
                // This form needs only one template page, read from the embedded resource.
                string name = "Dalberio.pdfs.ws.fw3cpr.pdf";

                PdfReader reader = new PdfReader(assembly.GetManifestResourceStream(name));

                Rectangle PageSize1 = reader.GetPageSize(1);

                float x = 25;
                float y = 700;
                float lineal = 10;

                Document document = new Document(PageSize1, 50, 50, 50, 50);
                PdfWriter writer = PdfWriter.GetInstance(document, fs = new FileStream(pdf_generado = Direcion_Generar_pdf + "W2CORR.pdf", FileMode.Create));


                document.Open();
                PdfContentByte cb = writer.DirectContent;
                document.NewPage();
                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                cb.AddTemplate(page, 0, 0);

                BaseFont helv = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);

                cb.SetFontAndSize(helv, 7);
                cb.BeginText();

                // The year characters start at x 150, y 725. The four characters are separated by
                // four, five and five spaces.
                x = 50;
                y = 725;

                cb.Esenatextoalineado(0, Ano.ToString().Substring(0, 1) + "    " + Ano.ToString().Substring(1, 1) + "     " + Ano.ToString().Substring(2, 1) + "     " + Ano.ToString().Substring(3, 1), x + 100, y, 0);
                // The company lines start 40 points lower, at 685, then 675 and 665.
                y -= lineal * 4;
                cb.Esenatextoalineado(0, CompanyData[37], x, y, 0);
                y -= lineal * 1;
                cb.Esenatextoalineado(0, CompanyData[1] + " " + CompanyData[2], x, y, 0);
                y -= lineal * 1;
                cb.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3] + " " + CompanyData[4] + " " + CompanyData[48], x, y, 0);



                // This X at x 150, y 618 prints on every call, whatever the data.
                x = 105;
                y = 618;


                cb.Esenatextoalineado(0, "X", x + 45, y, 0);

                // Each flag prints an X only when its value is exactly the string "1"; values such
                // as "01" or " 1" leave the spot empty. The six marks sit on y 578 at x 109, 150,
                // 195, 232, 285 and 345.
                y -= lineal * 4;

                if (datas[41] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 4, y, 0);
                }
                if (datas[42] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 45, y, 0);
                }
                if (datas[43] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 90, y, 0);
                }
                if (datas[44] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 127, y, 0);
                }
                if (datas[45] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 180, y, 0);
                }
                if (datas[46] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 240, y, 0);
                }



                // 34 points lower, at y 544, the two period values print at x 315 and 445.
                y -= lineal * 3.4f;
                cb.Esenatextoalineado(2, datas[34], x + 210- 0, y, 0); //D Ano conmensa 
                cb.Esenatextoalineado(2, datas[35], x + 340, y, 0); //D  Ano finaliza 


                // A right-hand column at x 550 holds datas[1] at 690, datas[2] at 660 and datas[4]
                // at 620.
                x = 550;
                y = 690;

                cb.Esenatextoalineado(2, datas[1], x, y, 0);
                y -= lineal * 3;
                cb.Esenatextoalineado(2, datas[2], x, y, 0);

                y -= lineal * 4;
                cb.Esenatextoalineado(2, datas[4], x, y, 0);
                // The amount grid restarts from a fixed 450, with columns at x 280, 404 and 535.
                // Rows fall 25 points, then 65, then 27 points: 450, 425, 400, 335, 308, 281 and
                // 254.
                y = 450;

                x = 280;

                cb.Esenatextoalineado(2, datas[3], x, y, 0);
                cb.Esenatextoalineado(2, datas[5], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[6], x + 255, y, 0);
                y -= lineal * 2.5f;

                cb.Esenatextoalineado(2, datas[7], x, y, 0);
                cb.Esenatextoalineado(2, datas[8], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[9], x + 255, y, 0);
                y -= lineal * 2.5f;

                cb.Esenatextoalineado(2, datas[10], x, y, 0);
                cb.Esenatextoalineado(2, datas[11], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[12], x + 255, y, 0);
                y -= lineal * 6.5f;

                cb.Esenatextoalineado(2, datas[13], x, y, 0);
                cb.Esenatextoalineado(2, datas[14], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[15], x + 255, y, 0);
                y -= lineal * 2.7f;

                cb.Esenatextoalineado(2, datas[16], x, y, 0);
                cb.Esenatextoalineado(2, datas[17], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[18], x + 255, y, 0);
                y -= lineal * 2.7f;

                cb.Esenatextoalineado(2, datas[19], x, y, 0);
                cb.Esenatextoalineado(2, datas[20], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[21], x + 255, y, 0);
                y -= lineal * 2.7f;

                cb.Esenatextoalineado(2, datas[22], x, y, 0);
                cb.Esenatextoalineado(2, datas[23], x + 124, y, 0);
                cb.Esenatextoalineado(2, datas[24], x + 255, y, 0);
                // After the grid, y drops 40 points to 214 for datas[25] at x 60.
                y -= lineal * 4;

                x = 60;
                cb.Esenatextoalineado(0, datas[25], x, y, 0);
                // x shifts to 54, and the offsets below are measured from there; the next row is
                // at y 194.
                x -= 6;
                y -= lineal * 2;

                // datas[45] and datas[46] also set marks in the earlier flag row, so either one
                // equal to "1" prints two X marks. Here they land at x 494 and 534.
                if (datas[45] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 440, y, 0);
                }
                if (datas[46] == "1") {
                    cb.Esenatextoalineado(0, "X", x + 480, y, 0);
                }


                // At y 164 the three joined parts print at x 434. Fifty points lower, at 114,
                // datas[29] prints at x 314.
                y -= lineal * 3;
                cb.Esenatextoalineado(2, datas[26] + " " + datas[27] + " " + datas[28], x + 380, y, 0);
                y -= lineal * 5;
                cb.Esenatextoalineado(0, datas[29], x + 260, y, 0);

                // The contact line sits at y 84, with its four fields at x 54, 244, 354 and 494.
                y -= lineal * 3;

                cb.Esenatextoalineado(0, datas[30], x, y, 0); //D PHONE NUMBER 

                cb.Esenatextoalineado(0, datas[31], x + 190, y, 0); //D PHONE NUMBER EXTENSION

                cb.Esenatextoalineado(0, datas[32], x + 300, y, 0); //D FAX NUMBER

                cb.Esenatextoalineado(0, datas[33], x + 440, y, 0); //D Email Address







                cb.EndText();

                

                document.Close();

                return true;

            } catch (Exception e) {
                // Same handling as the employee form: the message gets the suffix and the method
                // reports false.
                if (fs != null) fs.Close();
                cAutom.trampa(1, e.Message + ".errror  creando d1");
                return false;
            }
            #endregion 2010_PDF

        }

    }
}
