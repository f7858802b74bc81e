/*
 * Builds a filled two-page form by copying both pages of an embedded PDF template into a new file
 * and drawing the caller's strings over them at fixed coordinates. CplanillasCFSE does all the
 * work in one pass. It opens the template and sets the output path into pdf_generado. It then
 * draws page 1 (a company header, a fiscal block, a seventeen-row wage table and totals), then
 * page 2 (paired detail lines, three small tables, a check mark and a closing block). Set
 * Direcion_Generar_pdf before the call, because the file name is built from it, and set
 * datasalidasyactivado too, because it decides whether each page is stamped VOID.
 */
using System;
using TributaLib.text;
using TributaLib.text.pdf;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace Dalberio
{
    /// <summary>
    /// Keeps the output settings the caller sets through the properties below and reads them in
    /// CplanillasCFSE. An instance can be reused, and each call overwrites pdf_generado.
    /// </summary>
    class ClasspdfplanillaCFSE
    {
        /// <summary>
        /// Only its DCompany value is read here; it is drawn at the foot of page 1.
        /// </summary>
        aCautom c = new aCautom();
        private string servr = "";
        private string c3p0 = "";
        private bool valbool = false;
        private string valboo = "";
        //CLasse Data
        Clasedata dt = new Clasedata();
        Classdatahandler cc = new Classdatahandler();
        private bool valbool80 = true;
        private bool frontlin = false;

        //propiedads
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }

        /// <summary>
        /// When false, CplanillasCFSE stamps VOID over both pages; when true, the pages are drawn
        /// without the stamp. The backing field starts false, so a caller that never sets this gets
        /// stamped pages.
        /// </summary>
        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }

        /// <summary>
        /// CplanillasCFSE assigns the full output path here before the file is created. It
        /// therefore holds that path even when a later drawing step fails.
        /// </summary>
        public string pdf_generado
        {
            get { return valboo; }
            set { valboo = value; }
        }

        /// <summary>
        /// Used as a raw prefix with CFSE.pdf appended and no separator. A folder given as C:\out\
        /// yields C:\out\CFSE.pdf, while C:\out yields C:\outCFSE.pdf.
        /// </summary>
        public string Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }

        public bool SucsefulEile2008
        {
            get { return valbool80; }
            set { valbool80 = value; }
        }

        public bool Basia
        {
            get { return frontlin; }
            set { frontlin = value; }
        }
        //propiedads
        public bool CplanillasCFSE(string[] CompanyData, string[] datas, string[] datas2)
        {
            // Each of the three arrays must reach its highest index read here: CompanyData[67],
            // datas[210] and datas2[100]. A shorter array, a null in a text column whose length is
            // checked, or any failure in file or PDF work ends in the catch block with a false
            // result.
            System.IO.FileStream salida = null;
            try
            {
                System.Reflection.Assembly Ad = System.Reflection.Assembly.GetExecutingAssembly();
                // Manifest resource names join the default namespace, the folder path and the file
                // name with dots. GetManifestResourceStream returns null when the name does not
                // match an embedded file exactly.
                string Exi = "Dalberio.pdfs.cfse.pdf";
                PdfReader Outfi = new PdfReader(Ad.GetManifestResourceStream(Exi));
                // Both output pages take the size of template page 1, and page 2's template is
                // later drawn at the same origin on that size.
                TributaLib.text.Rectangle toGe = Outfi.GetPageSize(1);
                float txtx = toGe.Width;
                float txty = toGe.Height;
                float sx = txtx;
                float sy = txty;
                // The 50-point margins do not move anything, because every string is drawn on the
                // direct content layer at absolute coordinates.
                Document document = new Document(toGe, 50, 50, 50, 50);
                // FileMode.Create replaces any existing CFSE.pdf in the folder, so each call
                // overwrites the previous output. The property assignment inside the argument runs
                // before the stream opens.
                PdfWriter write = PdfWriter.GetInstance(document,
                    salida = new System.IO.FileStream(pdf_generado = Direcion_Generar_pdf + "CFSE.pdf", System.IO.FileMode.Create));
                document.Open();
                // The same capa object is used after the page break; its drawing goes to whichever
                // page is current.
                PdfContentByte capa = write.DirectContent;
                document.NewPage();
                PdfImportedPage Page1 = write.GetImportedPage(Outfi, 1);
                // The template page is placed first so the text drawn afterwards sits on top of
                // it. PDF coordinates start at the bottom-left corner, so a smaller y is lower on
                // the page.
                capa.AddTemplate(Page1, 0, 0);
                // Standard bold Helvetica with the Windows-1252 encoding and no embedding, so only
                // characters in that code page can be shown.
                BaseFont facefa = BaseFont.CreateFont("Helvetica-Bold", BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                float posox = 20;
                float xp = 600;
                float xi = posox;
                float xf = xp;
                // Base step in points for the vertical moves below. For example, celll * 3 gives
                // the 30-point gap between wage rows.
                float celll = 10;
                xf = 570;
                // Page 1 is drawn inside one text block, which has to be closed before the page
                // changes and page 2's template is placed.
                capa.BeginText();
                //Freplace
                capa.SetFontAndSize(facefa, 9);
                // Index into CompanyData; page 2 shows the same entry, CompanyData[12], next to
                // CompanyData[37].
                int idscefle = 12;
                float xposcefle = 400;
                float yposcefle = 0;
                // The first value goes alone at (400, 615); the row below starts at an absolute y
                // of 573.
                yposcefle = 615;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[67], xposcefle, yposcefle, 0);
                //Free almacen
                //parte de detalle
                yposcefle = 573;
                // Three values share the row at y 573: CompanyData[12] at x 400, datas[122] at x
                // 460 and datas[123] at x 515.
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[idscefle], xposcefle, yposcefle, 0);//V
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[122], xposcefle + 60, yposcefle, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[123], xposcefle + 115, yposcefle, 0);
                capa.SetFontAndSize(facefa, 8);
                yposcefle = yposcefle - 3;
                // After the 3-point nudge and 1.4 cells, the next line sits at 573 - 3 - 14 = 556.
                // The lines after it step down 9.1 points each, to 546.9 and 537.8.
                yposcefle = yposcefle - (celll * (float)1.4);
                //Compania madre
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[37], xposcefle, yposcefle, 0);//V
                yposcefle = yposcefle - (celll * (float)0.91);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[1] + " " + CompanyData[2], xposcefle, yposcefle, 0);
                yposcefle = yposcefle - (celll * (float)0.91);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[35] + " " + CompanyData[3] + " " +
                    CompanyData[4] + " " + CompanyData[48], xposcefle, yposcefle, 0);
                yposcefle = yposcefle - (celll * (float)0.91);
                // Two steps here leave one line empty, so CompanyData[16] lands at 519.6 rather
                // than 528.7.
                yposcefle = yposcefle - (celll * (float)0.91);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[16], xposcefle, yposcefle, 0);//V
                //portal fiscal
                yposcefle = 475;
                capa.SetFontAndSize(facefa, 9);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[124], xposcefle + 15, yposcefle, 0);
                // Trace of this column: datas[124] at 475, [125] at 405, [126] at 315, [127] at
                // 295, [128] at 275, [130] at 165 and [131] at 145. datas[129] is not drawn.
                yposcefle = yposcefle - (celll * 7);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[125], xposcefle + 15, yposcefle, 0);
                yposcefle = yposcefle - (celll * 9);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[126], xposcefle + 15, yposcefle, 0);//V
                yposcefle = yposcefle - (celll * 2);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[127], xposcefle + 15, yposcefle, 0);
                yposcefle = yposcefle - (celll * 2);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[128], xposcefle + 15, yposcefle, 0);
                yposcefle = yposcefle - (celll * 11);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[130], xposcefle + 15, yposcefle, 0);
                yposcefle = yposcefle - (celll * 2);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[131], xposcefle + 15, yposcefle, 0);
                // Moves to x 387 and y 145 - 104 = 41 for a pair of values; the second one,
                // datas[135], sits at x 387 + 89 = 476.
                xposcefle = xposcefle - 13;
                yposcefle = yposcefle - 104;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[132], xposcefle, yposcefle, 0);
                xposcefle = xposcefle + 89;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[135], xposcefle, yposcefle, 0);//V
                yposcefle = yposcefle - (celll * (float)2.51);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[111], xposcefle + 15, yposcefle, 0);
                //STS local
                capa.SetFontAndSize(facefa, 8);
                // This block uses xi and xf as a plain x and y. datas[208] to [210] stack downward
                // 9 points apart, at 745, 736 and 727, with x fixed at 162.
                xi = 162;
                xf = 745;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[208], xi, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[209], xi, xf = xf - 9, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[210], xi, xf = xf - 9, 0);
                // The period line is set absolutely at y 720 and joins datas[206] and datas[207]
                // with the literal HASTA between them.
                xf = 720;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[206] + "  HASTA  " + datas[207], xi, xf, 0);
                // Wage table: each row takes five consecutive entries of datas, starting at index
                // 1. The first row is at y 622, the second 20 points lower, and the rest 30 points
                // apart.
                xf = 622;
                xi = 162;
                float xpini = 30;
                float xposfirstd = 62;
                // The text column sits at x 82. It is computed here, so the later shift of
                // xposfirstd does not move it.
                float xposd = xposfirstd + 20; //82
                float xfini = 285;
                float xffini = 370;
                // First-row columns: left-aligned at x 30 and 62, the text column at 82, and two
                // right-aligned amounts ending at 285 and 370.
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[1], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[2], xposfirstd, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                // The text column is drawn in 7-point type and cut to 45 characters to keep it
                // clear of the amount column. The shorter string is written back into the caller's
                // datas array, and a null entry here throws, so the method returns false.
                if (datas[3].Length > 45)
                {
                    datas[3] = datas[3].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[3], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[4], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[5], xffini, xf, 0);
                xf = xf - (celll * 2);
                // From the second row on, the first two columns sit 2 points further left, at x 28
                // and 60.
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[6], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[7], xposfirstd -2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[8].Length > 45)
                {
                    datas[8] = datas[8].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[8], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[9], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[10], xffini, xf, 0);
                // Row trace: datas[11..15] at 572, then 542 and 512, continuing in 30-point steps
                // down to datas[71..75] at 212.
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[11], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[12], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[13].Length > 45)
                {
                    datas[13] = datas[13].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[13], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[14], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[15], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[16], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[17], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[18].Length > 45)
                {
                    datas[18] = datas[18].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[18], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[19], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[20], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[21], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[22], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[23].Length > 45)
                {
                    datas[23] = datas[23].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[23], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[24], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[25], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[26], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[27], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[28].Length > 45)
                {
                    datas[28] = datas[28].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[28], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[29], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[30], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[31], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[32], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[33].Length > 45)
                {
                    datas[33] = datas[33].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[33], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[34], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[35], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[36], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[37], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[38].Length > 45)
                {
                    datas[38] = datas[38].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[38], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[39], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[40], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[41], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[42], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[43].Length > 45)
                {
                    datas[43] = datas[43].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[43], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[44], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[45], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[46], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[47], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[48].Length > 45)
                {
                    datas[48] = datas[48].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[48], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[49], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[50], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[51], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[52], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[53].Length > 45)
                {
                    datas[53] = datas[53].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[53], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[54], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[55], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[56], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[57], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[58].Length > 45)
                {
                    datas[58] = datas[58].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[58], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[59], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[60], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[61], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[62], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                if (datas[63].Length > 45)
                {
                    datas[63] = datas[63].Substring(0, 45);
                }
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[63], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[64], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[65], xffini, xf, 0);
                xf = xf - (celll * 3);
                // From this row onward the text column is drawn without the 45-character cut.
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[66], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[67], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[68], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[69], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[70], xffini, xf, 0);
                xf = xf - (celll * 3);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[71], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[72], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[73], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[74], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[75], xffini, xf, 0);
                // The last two rows move the second column to 57 - 2 = 55 and use a 29-point step.
                // datas[76..80] lands at 183 and datas[81..85] at 154.
                xposfirstd = xposfirstd - 5;
                xf = xf - (celll) * (float)2.9;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[76], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[77], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[78], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[79], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[80], xffini, xf, 0);
                xf = xf - (celll) * (float)2.9;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[81], xpini - 2, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[82], xposfirstd - 2, xf, 0);
                capa.SetFontAndSize(facefa, 7);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas[83], xposd, xf, 0);
                capa.SetFontAndSize(facefa, 8);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[84], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[85], xffini, xf, 0);
                xf = xf - (celll * 2);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[106], xfini - 40, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas[107], xffini, xf, 0);
                //Distribuidor de compañia
                capa.SetFontAndSize(facefa, 6);
                // Right-aligned to end 57 points in from the page's right edge, at y -7, below the
                // origin the other fields measure from.
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, c.DCompany, sx - 57, -7, 0);
                // The stamp is 140-point text, right-aligned 20 points in from the right edge and
                // 352 points below the top. On a 612 by 792 page it would end at (592, 440).
                if (!datasalidasyactivado)
                {
                    capa.SetFontAndSize(facefa, 140);
                    capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID", sx - 20, sy - 352, 0);
                }
                // The text block closes here, before the page break and before page 2's template
                // is placed.
                capa.EndText();
                //**********************************************************END, cfse local
                document.NewPage();
                PdfImportedPage backside = write.GetImportedPage(Outfi, 2);
                capa.AddTemplate(backside, 0, 0);
                // All of page 2's fields are 7-point text; only the stamp changes the size.
                capa.SetFontAndSize(facefa, 7);
                xi = 150;
                xf = 772;
                capa.BeginText();
                // Header: CompanyData[37] and CompanyData[12] joined by a space at (150, 772).
                // datas2[1] follows 40 points lower and 100 points further left, at (50, 732).
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, CompanyData[37] + " " +
                    CompanyData[12]/*rfcemisor*/, xi, xf, 0);
                xf -= 40;
                xi -= 100;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[1], xi, xf, 0);
                xi = 40;
                // The left column of pairs starts 80 points lower, at y 652 and x 40. Each line
                // joins datas2 entries n and n+1 with a space, stepping down 31 points: (2,3),
                // (6,7), (10,11), (14,15), (18,19), ending at 528.
                xf -= celll * 8;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[2] + " " + datas2[3], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[6] + " " + datas2[7], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[10] + " " + datas2[11], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[14] + " " + datas2[15], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[18] + " " + datas2[19], xi, xf, 0);
                // The right column restarts at the same y of 652, at x 320, with pairs (4,5),
                // (8,9), (12,13), (16,17) and (20,21). It also ends at 528.
                xf = 652;
                xi += 280;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[4] + " " + datas2[5], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[8] + " " + datas2[9], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[12] + " " + datas2[13], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[16] + " " + datas2[17], xi, xf, 0);
                xf -= celll * (float)3.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[20] + " " + datas2[21], xi, xf, 0);
                // The first small table starts 46 points below the pairs, at 482. Each row reads
                // offsets 0, 2, 3 and 5 of a six-entry group, so datas2[23], [26], [29], [32],
                // [35] and [38] are not drawn. The last column is right-aligned to end at x 580.
                xf -= celll * (float)4.6;
                xpini = 30;
                xposfirstd = 174;
                xposd = 220;
                xfini = 295;
                xffini = 475;
                float xffid = 580;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[22], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[24], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[25], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas2[27], xffid, xf, 0);
                // Row spacing here is uneven, 11 then 13 points, giving rows at 482, 471 and 458.
                xf -= celll * (float)1.1;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[28], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[30], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[31], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas2[33], xffid, xf, 0);
                xf -= celll * (float)1.3;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[34], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[36], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[37], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, datas2[39], xffid, xf, 0);
                // The second table is 65 points lower, at 393. It has five columns per row, from
                // datas2[40] to [64], with rows 14 points apart down to 337.
                xf -= celll * (float)6.5;
                ///***********************************Local clasificacion arancelaria
                xpini = 30;
                xposfirstd = 200;
                xposd = 262;
                xfini = 297;
                xffini = 335;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[40], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[41], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[42], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[43], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[44], xffini, xf, 0);
                xf -= celll * (float)1.4;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[45], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[46], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[47], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[48], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[49], xffini, xf, 0);
                xf -= celll * (float)1.4;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[50], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[51], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[52], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[53], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[54], xffini, xf, 0);
                xf -= celll * (float)1.4;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[55], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[56], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[57], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[58], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[59], xffini, xf, 0);
                xf -= celll * (float)1.4;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[60], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[61], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[62], xposd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[63], xfini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[64], xffini, xf, 0);
                //****************************************Local Complemento
                xpini = 30;
                xposfirstd = 190;
                xposd = 264;
                // The third table is 46 points lower, at 291. It has three columns per row, from
                // datas2[65] to [79], with rows 13 points apart down to 239.
                xf -= celll * (float)4.6;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[65], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[66], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[67], xposd, xf, 0);
                xf -= celll * (float)1.3;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[68], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[69], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[70], xposd, xf, 0);
                xf -= celll * (float)1.3;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[71], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[72], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[73], xposd, xf, 0);
                xf -= celll * (float)1.3;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[74], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[75], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[76], xposd, xf, 0);
                xf -= celll * (float)1.3;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[77], xpini, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[78], xposfirstd, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[79], xposd, xf, 0);
                xi = 91;
                // Check mark 50 points lower, at 189: an X at x 91 when datas2[100] is exactly
                // "1", otherwise at x 113. Any other text, an empty string or null picks the
                // second box, since string == does not throw on null.
                xf -= celll * 5;
                if (datas2[100] == "1")
                {
                    capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", xi, xf, 0);
                }
                else
                {
                    capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, "X", xi + 22, xf, 0);
                }
                xi = 180;
                // Steps back up 20 points to 209 for datas2[80] and [83]. The next call moves xi
                // to 227 and xf to 184 inside its own arguments, and datas2[89] follows 110 points
                // further right, at x 337.
                xf += celll * 2;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[80] + " " + datas2[83], xi, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[86], xi = xi + 47, xf = xf - 25, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[89], xi + 110, xf, 0);
                // The last block restarts at absolute (410, 422) for datas2[81]. Then datas2[84]
                // goes 11 points lower at 411, datas2[87] at (425, 400) and datas2[90] at (535,
                // 400); each assignment inside an argument moves the position for the calls after
                // it.
                xf = 422;
                xi = 410;
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[81], xi, xf, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[84], xi, xf -= 11, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[87], xi = xi + 15, xf -= 11, 0);
                capa.Esenatextoalineado(PdfContentByte.ALIGN_LEFT, datas2[90], xi + 110, xf, 0);
                xf -= celll * 3;
                // Same size and position as the page 1 stamp, drawn after the page's fields so it
                // lies over them.
                if (!datasalidasyactivado)
                {
                    capa.SetFontAndSize(facefa, 140);
                    capa.Esenatextoalineado(PdfContentByte.ALIGN_RIGHT, "VOID", sx - 20, sy - 352, 0);
                }
                capa.EndText();
                // Closing the document finishes and writes the file; this point is reached only
                // when every step above succeeded.
                document.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Errors from any step, from a missing template to a short array, arrive here. The
                // message with a fixed suffix goes to trampa, the method returns false, and
                // pdf_generado keeps the path it tried.
                if (salida != null)
                {
                    salida.Close();
                }
                aCautom aCautor = new aCautom();
                aCautor.trampa(1, ex.Message + ".errror  creando d1");
                return false;
            }
        }
    }
}
