/*
 * Overlays company and payroll values onto both pages of a form template read from an embedded PDF
 * resource, and writes the result to a new file. Callers set Direcion_Generar_pdf,
 * datasalidasyactivado and Basia, then call Cplanillas940pr with two string arrays read at fixed
 * index positions. The method imports each template page, draws text at hard-coded coordinates and
 * stores the output path in pdf_generado. Identification numbers go one character per box from the
 * right end, amounts have their dot widened to two spaces, and flags equal to "1" become an X. Any
 * exception ends the run with a false return.
 */
using System;
using System.Windows.Forms;
using System.Drawing; 
using TributaLib.text;
using TributaLib.text.pdf;
using System.IO;
using System.Reflection;

namespace Dalberio
{
    class Classpdfplanillas940
    {
        aCautom c = new aCautom();
        string servr = "";
        string dr = "";
        Clasedata dt = new Clasedata();
        Classdatahandler cc = new Classdatahandler();
        
        /// <summary>
        /// When false, which is the default from valbool, both pages get a large VOID stamp; set it
        /// to true before calling Cplanillas940pr to get unstamped output.
        /// </summary>
        public Boolean datasalidasyactivado
        {
            set
            {
                this.valbool = value;
            }
            get
            {
                return valbool;
            }
        }            
        private bool valbool = false;  
            
        public string Servidor
        {
            set
            {
                this.servr = value;
            }
            get
            {
                return servr;
            }
        }
        /// <summary>
        /// Cplanillas940pr overwrites this with the full output path on every call, so after a call
        /// it reads back the file that was written or attempted.
        /// </summary>
        public string pdf_generado
        {
            set
            {
                valboo = value;
            }
            get
            {
                return valboo;
            }
        }
        
        private string valboo;
        /// <summary>
        /// This prefix is joined to the file name with no separator added: "out\" gives
        /// "out\Feds940.pdf", while "out" becomes part of the name itself, "outFeds940.pdf".
        /// </summary>
        public string Direcion_Generar_pdf
        {
            set
            {
                this.dr = value;
            }
            get
            {
                return dr;
            }
        }
        public bool SucsefulEile2008
        {
            set
            { valbool80 = value; }
            get { 
                return valbool80;
            }
        }
        /// <summary>
        /// When false, which is the default, page 2 gets the preparer block read from saved
        /// settings; when true, that section is left blank.
        /// </summary>
        public Boolean Basia
        {
            set
            { frontlin = value; }
            get
            { return frontlin; }
        }
        private bool valbool80 = false;
        private bool frontlin = false; 
        /// <summary>
        /// Returns true once both pages are drawn and the document is closed, and false if any step
        /// throws. CompanyData is read at indexes up to 48 and datas at indexes up to 70, so the
        /// arrays need at least 49 and 71 entries. A null entry that is stripped or measured
        /// throws, and the method then returns false. CompanyData[12] is rewritten in place, so the
        /// caller's array changes too.
        /// </summary>
        public bool Cplanillas940pr(string[] CompanyData , string[] datas)
        {            
            System.IO.Stream resStream = null;
            PdfReader reader = null;
            System.IO.FileStream outStream = null;
            try {
                Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // Manifest resource names are the default namespace, folder and file name joined
                // by dots, so moving or renaming the template means changing this string.
                string resname = "Dalberio.pdfs.f940sp.pdf";
                reader = new TributaLib.text.pdf.PdfReader(resStream = currentAssembly.GetManifestResourceStream(resname));
                
                // The output pages take the template's first-page size, so overlay coordinates
                // land on the same spots as on the printed form; page 2 uses the same size.
                TributaLib.text.Rectangle psize = reader.GetPageSize(1);                
                float width = psize.Width;
                float height = psize.Height;

                // x and y hold the page's top-right corner. PDF coordinates start at the
                // bottom-left, so y values shrink as fields move down the form.
                float x = width  ; 
                float y = height ;
                

                TributaLib.text.Document document = new TributaLib.text.Document(psize,50 , 50 , 50 , 50);



                // FileMode.Create replaces any existing file of the same name. pdf_generado is
                // assigned while the argument is built, before the stream opens.
                PdfWriter writer = PdfWriter.GetInstance(document, outStream = new System.IO.FileStream( pdf_generado = Direcion_Generar_pdf +  "Feds940.pdf", System.IO.FileMode.Create));

                document.Open();

                // All templates and text go onto this one content layer, so a font size stays in
                // effect from one field to the next until it is set again.
                TributaLib.text.pdf.PdfContentByte cb = writer.DirectContent;
                                                
                document.NewPage();
                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                // Page 1 of the template is placed at the origin at full size, so the printed form
                // lies under the overlaid text.
                cb.AddTemplate(page, 0, 0);

                // Bold Helvetica with Windows-1252 encoding, not embedded; every field below uses
                // this face and changes only the size.
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                int I = 0;
                                                                                
                float f1040orgx = x - 434f;
                float f1040orgy = y - 45f;
                
                float gfx = x;
                float gfy = y; 
                
                // Base vertical step of 10 points; rows are spaced by multiples of it, so jump *
                // 2.1f moves down 21 points.
                float jump = 10.0f;
                    
               
                gfx = 280.0f; 
                gfy = 707.0f;
               
                
                 cb.BeginText();  
                  
                cb.SetFontAndSize(bf, 14.0f);



                 
               //1             

                I = 12;
                // The number is drawn into nine boxes starting at x 160, 25 points apart, except
                // for a 40-point gap after the second box.
                float limitez = 160.0f;
                float limitezd = gfy  ;
                float iz = 25.0f;

                // Separators are stripped in place in the caller's array, so page 2, which prints
                // CompanyData[12] again, also shows the digits-only form. For example, 12-3456789
                // becomes 123456789.
                CompanyData[I] = CompanyData[I].Replace(@"\", ""); 
                CompanyData[I] = CompanyData[I].Replace(@"/", ""); 
                CompanyData[I] = CompanyData[I].Replace(@"-", "");
                CompanyData[I] = CompanyData[I].Replace(@".", ""); 
                CompanyData[I] = CompanyData[I].Replace(@",", "");

                // Digits are taken from the right end, so a short value fills the rightmost boxes.
                // For 123456789 the boxes at x 160, 185, 225, 250, 275, 300, 325, 350 and 375 get
                // 1 through 9. With seven digits the first two boxes stay blank, and characters
                // beyond the ninth from the right are never printed.
                if (CompanyData[I].Length > 8)
                {
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 9, 1), limitez, limitezd, 0);//9                   
                }
                limitez += iz;
                 
                if (CompanyData[I].Length > 7)
                {
                     cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 8, 1), limitez, limitezd, 0);                   
                }
                // The 1.6 factor advances 40 points instead of 25, which makes the gap after the
                // second box.
                limitez += iz*1.6f;
                                
                if (CompanyData[I].Length > 6)
                {

                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 7, 1), limitez, limitezd, 0);                   
                }
                limitez += iz;
               
                if (CompanyData[I].Length > 5)
                {
                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 6, 1), limitez, limitezd, 0);
                    
                }
                limitez += iz;
                
                if (CompanyData[I].Length > 4)
                {
                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 5, 1), limitez, limitezd, 0);
                    
                }
                limitez += iz;
               
                if (CompanyData[I].Length > 3)
                {                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 4, 1), limitez, limitezd, 0);                   
                }
                limitez += iz;
               
                if (CompanyData[I].Length > 2)
                {
                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 3, 1), limitez, limitezd, 0);
                    
                }
                limitez += iz;
               
                if (CompanyData[I].Length > 1)
                {
                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 2, 1), limitez, limitezd, 0);
                    
                }
                limitez += iz;
               
                if (CompanyData[I].Length > 0)
                {
                    
                    cb.Esenatextoalineado(0, CompanyData[I].Substring(CompanyData[I].Length - 1, 1), limitez, limitezd, 0);
                    
                }
               
               
               

         

                // From y 707 this row sits at 686, and the A field is drawn 3 points lower, at
                // (220, 683).
                gfy -= (jump * 2.1f); 
    
                cb.SetFontAndSize(bf, 9.0f);
                
                //A

                   
                     gfx = 180;
                     cb.Esenatextoalineado(0,  CompanyData[17], gfx + 40 , gfy-3.0f, 0);
                     
                

                // Moves to y 665 and, after the next line, x 150 for CompanyData[37].
                gfy -= (jump * 2.1f);            
                 //B01
                 gfx -= 30;
                 cb.Esenatextoalineado(0, CompanyData[37] , gfx, gfy, 0);


                 f1040orgy = gfy;

                //B02-B02
                 gfy -= (jump * 2.7f);
                // Next row: y 638 and x 90; CompanyData[1] and CompanyData[2] are joined with one
                // space.
                gfx -= 60;
                 cb.Esenatextoalineado(0,  CompanyData[1] + " " +  CompanyData[2]  , gfx, gfy , 0);
                
                 

                 //c
                 gfy -= (jump * 3.0f);

                 // After a 30-point drop the row is at y 608. Three values share it, at x 90, 277
                 // and 325; the last pairs CompanyData[4] with CompanyData[48].
                 cb.Esenatextoalineado(0,  CompanyData[35] , gfx, gfy, 0);
                
                  
                        
                  cb.Esenatextoalineado(0,  CompanyData[3] , gfx + 187.0f , gfy , 0 );                  
              
                  cb.Esenatextoalineado(0,  CompanyData[4] + " "  + CompanyData[48] , gfx + 235.0f , gfy , 0 );                  
              
                 



                 gfy -= (jump *1f);

                 //D

                 f1040orgx = 424.5f;
                 // Checkbox column at x 424.5. Only a flag equal to exactly "1" prints an X.
                 // datas[36] to datas[39] fall at y 688, 673, 657 and 639.
                 f1040orgy = 688.0f;
                 
                 cb.SetFontAndSize(bf, 12.0f);
                 if (datas[36] == "1")
                 {
                     //RMW
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }
                 f1040orgy -= (jump*1.5f);
                 if (datas[37] == "1")
                 {
                     //NRMW
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }
                 f1040orgy -= (jump * 1.6f);
                 if (datas[38] == "1")
                 {
                     //safe harbol
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }
                 f1040orgy -= (jump * 1.8f);
                 if (datas[39] == "1")
                 {
                     //second issue
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }

                 // A 60-point gap skips to the next group: datas[66], datas[67] and datas[68] land
                 // at y 579, 560.9 and 542.9 in the same column.
                 f1040orgy -= (jump * 6.0f);
                 if (datas[66] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy, 0);

                 }
                 f1040orgy -= (jump * 1.81f);
                 if (datas[67] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy, 0);

                 }
                 f1040orgy -= (jump * 1.8f);
                 if (datas[68] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy, 0);

                 }
                      
             


                                  
                cb.SetFontAndSize(bf, 9.0f);
                 // gfx is still 90 from the name row, so these two values print at x 455 and 485
                 // on y 504.
                 gfy = 504.0f;
                 gfx += 365.0f;
                 cb.Esenatextoalineado(0, datas[1], gfx, gfy, 0);

                 cb.Esenatextoalineado(0, datas[2], gfx + 30.0f , gfy, 0);

                 
                 



                 f1040orgy = 480f;
                  cb.SetFontAndSize(bf, 10.0f);
                 // The column moves 29 points right to x 453.5; datas[27] and datas[28] mark boxes
                 // at y 480 and 461.
                 f1040orgx +=29f;
                 if (datas[27] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy , 0);

                 }
                 if (datas[28] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy - 19f , 0);

                 }


                 gfy = 427f;
                 gfx = 564.5f;

                 cb.SetFontAndSize(bf, 9.0f);
                 // Each dot in an amount becomes two spaces so the cents stand apart from the
                 // whole part: 1234.56 is drawn as "1234  56", and a value with no dot is drawn
                 // unchanged. Amounts all pass 2 as the first argument, while digits and marks
                 // pass 0.
                 cb.Esenatextoalineado(2, datas[3].Replace(".","  "), gfx, gfy , 0);
                 gfy -= (jump * 1.8f);
                 // datas[4] prints at x 477, y 409. gfx is not reset before datas[5], so that
                 // value also uses x 477.
                 gfx = 477f;
                 cb.Esenatextoalineado(2, datas[4].Replace(".", "  "), gfx, gfy , 0);

                 // Two rows of checkboxes. datas[29], datas[31] and datas[33] sit at y 390 with x
                 // 231, 396 and 514; datas[30] and datas[32] sit at y 376 with x 231 and 396.
                 f1040orgy = 390f;
                 f1040orgx = 231.0f;                           
                 if (datas[29] == "1")
                 {
                  
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy , 0);

                 }           
                 f1040orgx += 165f;
                 if (datas[31] == "1")
                 {


                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy , 0);

                 }

                 f1040orgx += 118f;
                 if (datas[33] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", f1040orgx, f1040orgy , 0);

                 }

                 f1040orgy -= jump*1.2f;
                 f1040orgy -= 2.0f;
                 f1040orgx = 231.0f;
                 if (datas[30] == "1")
                 {
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }
                 f1040orgx += 165f;
                 if (datas[32] == "1")
                 {
                     cb.Esenatextoalineado(0,"X", f1040orgx,  f1040orgy , 0);

                 }



                 // From y 409, the 48-point step puts datas[5] at y 361.
                 gfy -= (jump * 4.8f);
                 cb.Esenatextoalineado(2, datas[5].Replace(".", "  "), gfx, gfy , 0);
                 gfy -= (jump * 1.8f);

                 // The remaining amounts share x 563.5 and step down: datas[6] at 343, [7] at 323,
                 // [8] at 305, [9] at 268, [10] at 228, [11] at 208, [12] at 176, [13] at 153 and
                 // [14] at 117.
                 gfx = 563.5f;
                 cb.Esenatextoalineado(2, datas[6].Replace(".", "  "), gfx, gfy , 0);
                 gfy -= (jump *2.0f);

                cb.Esenatextoalineado(2,datas[7].Replace(".", "  "),gfx,gfy,0);
                 gfy -= (jump * 1.8f);

                 cb.Esenatextoalineado(2,datas[8].Replace(".", "  "),gfx,gfy,0);



                 gfy -= (jump * 3.7f);
                 cb.Esenatextoalineado(2, datas[9].Replace(".", "  "), gfx, gfy, 0);

                 gfy -= (jump * 4.0f);
                 cb.Esenatextoalineado(2, datas[10].Replace(".", "  "), gfx, gfy, 0);
                 gfy -= (jump * 2.0f);
                 cb.Esenatextoalineado(2, datas[11].Replace(".", "  "), gfx, gfy, 0);


                 gfy -= (jump * 3.2f);
                 cb.Esenatextoalineado(2, datas[12].Replace(".", "  "), gfx, gfy, 0);
                 gfy -= (jump * 2.3f);
                 cb.Esenatextoalineado(2, datas[13].Replace(".", "  "), gfx, gfy, 0);

                 gfy -= (jump * 3.6f);
                 cb.Esenatextoalineado(2, datas[14].Replace(".", "  "), gfx, gfy, 0);
                 gfy -= (jump * 2.5f);
                 // datas[15] sits 216 points left of the column, at x 347.5 and y 92.
                 cb.Esenatextoalineado(2, datas[15].Replace(".", "  "), gfx - 216f, gfy, 0);

                 gfy += 2.0f; 
                 // f1040orgx still holds 396 from the second checkbox row, so these two boxes fall
                 // at x 436 and 528, at y 94, two points above the datas[15] line.
                 f1040orgx += 40f;
                 if (datas[34] == "1")
                 {                     
                     cb.Esenatextoalineado(0, "X", f1040orgx, gfy, 0);
                 }
                 f1040orgx += 92f;
                 if (datas[35] == "1")
                 {                     
                     cb.Esenatextoalineado(0, "X", f1040orgx, gfy, 0);
                 }

                 gfy -= 20f;
                 // datas[61] is printed as nine right-justified characters from x 165, 14.1 points
                 // apart, at y 74; the ninth box is at x 277.8. No separators are removed here, so
                 // a dash takes a box of its own.
                 I = 61;

                 gfx = 165f;
                 float xj = 14.1f;
                 

                 cb.SetFontAndSize(bf, 10.0f);

                 if (datas[I].Length > 8)
                 {
                     cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 9, 1), gfx , gfy , 0);//9                     
                 }
                 gfx += xj;

                 if (datas[I].Length > 7)
                 {
                     cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 8, 1), gfx , gfy , 0);                     
                 }
                 gfx += xj;

                 if (datas[I].Length > 6)
                 {
                     cb.Esenatextoalineado(0,  datas[I].Substring(datas[I].Length - 7, 1), gfx , gfy , 0);
                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 5)
                 {
                     cb.Esenatextoalineado(0,  datas[I].Substring(datas[I].Length - 6, 1), gfx , gfy , 0);
                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 4)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 5, 1), gfx , gfy , 0);
                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 3)
                 {
                     cb.Esenatextoalineado(0,  datas[I].Substring(datas[I].Length - 4, 1), gfx , gfy , 0);                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 2)
                 {
                     cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 3, 1), gfx , gfy , 0);
                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 1)
                 {
                     cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 2, 1), gfx , gfy , 0);
                     
                 }
                 gfx += xj;
                 
                 if (datas[I].Length > 0)
                 {
                     cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 1, 1), gfx , gfy , 0);
                     
                 }




                 cb.SetFontAndSize(bf, 9.0f);
                 gfy += 2f;
                 // After the ninth box gfx is 277.8. Adding 82 puts the datas[69] mark at x 359.8,
                 // and datas[70] sits 56 points further at 415.8, both at y 76.
                 gfx += 82f;
                 if (datas[69] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", gfx, gfy, 0);

                 }
                 if (datas[70] == "1")
                 {
                     cb.Esenatextoalineado(0, "X", gfx + 56f, gfy, 0);

                 }

 
                 // Down 19 points to y 57 for a seventeen-box number starting at x 163; the last
                 // box falls at 163 + 16 × 14.1 = 388.6. Only the rightmost 17 characters are
                 // drawn, and shorter values leave the leading boxes empty.
                 gfy -= jump *1.9f;
                                
                 gfx = 163f; 
                 cb.SetFontAndSize(bf, 10.0f);
                 I = 62;
                 if (datas[I].Length > 16)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 17, 1), gfx, gfy, 0);//16                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 15)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 16, 1), gfx, gfy, 0);                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 14)
                 {

                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 15, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 13)
                 {

                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 14, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 12)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 13, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 11)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 12, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 10)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 11, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
               
                 if (datas[I].Length > 9)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 10, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
                
                 if (datas[I].Length > 8)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 9, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
             
                 if (datas[I].Length > 7)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 8, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
               
                 if (datas[I].Length > 6)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 7, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
            
                 if (datas[I].Length > 5)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 6, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 4)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 5, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 3)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 4, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 2)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 3, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 1)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 2, 1), gfx, gfy, 0);
                     
                 }
                 gfx += xj;
              
                 if (datas[I].Length > 0)
                 {
                     cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 1, 1), gfx, gfy, 0);                     
                 }

                  

                cb.SetFontAndSize(bf, 9.0f);
                cb.SetFontAndSize(bf, 6.0f);


                               // The stamp is drawn at 140 points near (width − 20, height − 352),
                               // over the form. That size stays in effect until page 2 sets 9
                               // points again.
                               if (!datasalidasyactivado)
                               {
                                   cb.SetFontAndSize(bf, 140f);
                                   cb.Esenatextoalineado(2, "VOID", width - 20f, height - (352.0f), 0);
                               }

                 // The text block is closed before the next page begins; page 2 opens its own.
                 cb.EndText();
                               
                

                document.NewPage();
                // Page 2 of the same template comes through the same reader and writer and is
                // placed at the origin, like page 1.
                PdfImportedPage page2 = writer.GetImportedPage(reader, 2);
                cb.AddTemplate(page2, 0, 0);
                cb.SetFontAndSize(bf, 9.0f);

                f1040orgx = width - 434f;
                f1040orgy = 739;

                
                // Page 2 header: CompanyData[37] at 7 points at (75, 764), CompanyData[17] at (75,
                // 739), and the already stripped CompanyData[12] at (425, 739).
                float gfx90 = 75;
                float gfy90 = f1040orgy;

                cb.BeginText();

                cb.SetFontAndSize(bf, 7.0f);
                cb.Esenatextoalineado(0, CompanyData[37], gfx90, gfy90 + 25f , 0);

                cb.SetFontAndSize(bf, 9.0f);
                cb.Esenatextoalineado(0, CompanyData[17], gfx90, gfy90, 0);
                // The assignment inside the call moves gfx90 to 425 before drawing; it is reset to
                // 449 right after.
                cb.Esenatextoalineado(0, CompanyData[12], gfx90 = gfx90 + 350, gfy90, 0);
                 
                gfx90 = 449.0f;
                // Down 80 points: datas[16] to datas[20] share x 449 at y 659, 633.9, 609.8, 587.8
                // and 557.8.
                gfy90 -= (jump * 8.0f);

                cb.Esenatextoalineado(2,datas[16].Replace(".","  "),gfx90,gfy90,0);

                gfy90 -= (jump * 2.51f);

                cb.Esenatextoalineado(2, datas[17].Replace(".", "  "), gfx90, gfy90, 0);

                gfy90 -= (jump * 2.41f);

                cb.Esenatextoalineado(2, datas[18].Replace(".", "  "), gfx90, gfy90,0);

                gfy90 -= (jump * 2.2f);

                cb.Esenatextoalineado(2, datas[19].Replace(".", "  "), gfx90, gfy90, 0);

                gfy90 -= (jump * 3.0f);
                cb.Esenatextoalineado(2, datas[20].Replace(".", "  "), gfx90, gfy90, 0);
                
                // Drops 69 points to y 488.8 and moves to x 199, so datas[21] prints at x 284 and
                // datas[65] at x 444.
                gfy90 -= (jump * 6.9f);
                gfx90 -= 250;                
                cb.Esenatextoalineado(0, datas[21] , gfx90 + 85f, gfy90, 0);                

                cb.Esenatextoalineado(0, datas[65] , gfx90 + 245f, gfy90, 0);                
                
                
                f1040orgx = 468f;
                gfy90 -= (jump * 2.7f);
                f1040orgy = gfy90;
                // Box spacing narrows from 14.1 to 10.9 for the five 12-point boxes of datas[22],
                // starting at x 468, y 461.8; the last box is at 511.6. A longer value shows only
                // its last five characters.
                xj-=3.2f;

                cb.SetFontAndSize(bf, 12.0f);                
                I = 22;
                if (datas[I].Length > 4)
                {
                    cb.Esenatextoalineado(0,datas[I].Substring(datas[I].Length - 5, 1), f1040orgx, f1040orgy , 0);
                    
                }
                f1040orgx += xj;
                if (datas[I].Length > 3)
                {
                    cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 4, 1), f1040orgx, f1040orgy , 0);                    
                }
                f1040orgx += xj;
                if (datas[I].Length > 2)
                {
                    
                    cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 3, 1), f1040orgx, f1040orgy , 0);
                    
                }
                f1040orgx += xj;
                if (datas[I].Length > 1)
                {
                    
                    cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 2, 1), f1040orgx, f1040orgy , 0);
                    
                }
                f1040orgx += xj;
                if (datas[I].Length != 0)
                {
                    cb.Esenatextoalineado(0, datas[I].Substring(datas[I].Length - 1, 1), f1040orgx, f1040orgy , 0);
                    
                }

                if (!Basia){ 
                //disclaimer
                    cb.SetFontAndSize(bf, 9.0f);

                f1040orgy = 282.0f;
                f1040orgx = 150.0f;

                // A fallback of 25 two-space entries, used when no settings record comes back, so
                // the block prints blanks instead of failing.
                string[] disclaimr = new string[25];                
                  for (int i = 0; i < disclaimr.Length; i++)
                    {
                        disclaimr[i] = "  ";

                    }

                    // A non-null result is used as returned. It needs at least 19 entries because
                    // indexes up to 18 are read; a shorter array throws, and the method returns
                    // false without finishing page 2.
                    string[] disclaims = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                                if (disclaims == null)
                                {
                                    disclaims = disclaimr;
                                }

                   
                    gfx = 561.0f;
                    // Only the exact string "1" in entry 16 marks the box at (561, 265).
                    if (disclaims[16] == "1")
                    {//month
                        cb.Esenatextoalineado(0,"X", gfx,f1040orgy-17 , 0);

                    }
                    // Rows then fall at y 247, 197, 166 and 143. Entries 1, 2, 6 and 7 are joined
                    // by spaces at x 150, with entry 18 at x 490. Entries 3 and 8 follow, then
                    // entries 4 and 10 joined by two spaces, then entries 11, 13 and 14 at x 150,
                    // 365 and 490.
                    f1040orgy = f1040orgy - 35f;

                    cb.Esenatextoalineado(0,disclaims[1] + " " + disclaims[2] + " " + disclaims[6] + " " + disclaims[7] ,f1040orgx,f1040orgy , 0);

                    
                    cb.Esenatextoalineado(0,disclaims[18],f1040orgx + 340f,f1040orgy , 0);

                    f1040orgy = f1040orgy - jump*5;
                    cb.Esenatextoalineado(0,disclaims[3],f1040orgx,f1040orgy , 0);

                    cb.Esenatextoalineado(0,disclaims[8],f1040orgx + 340f,f1040orgy , 0);

                    f1040orgy -= jump * 3.1f;
                    cb.Esenatextoalineado(0,disclaims[4] + "  " + disclaims[10],f1040orgx,f1040orgy , 0);
                    
                    f1040orgy -= jump * 2.3f;
                    cb.Esenatextoalineado(0,disclaims[11],f1040orgx,f1040orgy , 0);

                    cb.Esenatextoalineado(0,disclaims[13],f1040orgx + 215f,f1040orgy , 0);

                    cb.Esenatextoalineado(0,disclaims[14],f1040orgx + 340f,f1040orgy , 0);
                }

                 // Same stamp and position as on page 1, so an unactivated run marks both pages.
                 if (!datasalidasyactivado)
                 {
                     cb.SetFontAndSize(bf, 140f);
                     cb.Esenatextoalineado(2, "VOID", width - 20f, height - (352.0f), 0);
                 }
                

                cb.EndText();
                

                // Close completes the file; any exception before this point skips it and goes to
                // the catch.
                document.Close();

                return true;

            }
            catch (Exception ee)
            {
                // This local cc hides the field of the same name inside the catch block. The
                // message gets a fixed suffix and code 1, and the false return tells the caller
                // the run did not reach Close.
                aCautom cc = new aCautom();

                cc.trampa(1, ee.Message + ".errror  creando d1");

                return false;

            }
            finally
            {
                if (outStream != null) outStream.Close();
                if (reader != null) reader.Close();
                if (resStream != null) resStream.Close();
            }
        }
    }
}
