/*
 * Builds a one-page PDF by importing page 1 of the embedded form template as a background and
 * writing text over it at fixed page coordinates. The caller sets the output folder and the two
 * flags before calling Cplanillas943, and reads pdf_generado afterwards. The method draws header
 * text from CompanyData, then return figures and box entries from datas. It moves running cursors
 * (w2, h2 and w3, h3) down and across the page for each field, and every call to
 * Esenatextoalineado must sit between BeginText and EndText. Any exception is reported through
 * aCautom.trampa and turns the result into false.
 */
using System;
using System.IO;
using System.Reflection;
using TributaLib.text.pdf;
using TributaLib.text;
namespace Dalberio
{
class Classpdfplanill943
{
  //*************************************************

public    string   Servidor    { get { return servr; }     set { servr = value;  }  }
/// <summary>
/// When false, a large VOID mark is stamped across the page after all the other text.
/// </summary>
public bool datasalidasyactivado{    get { return valbool; }set { valbool = value;}}
/// <summary>
/// Overwritten on every call with the full path of the file being written.
/// </summary>
public string pdf_generado{    get {return(valboo);    }set {valboo=value;}}
/// <summary>
/// Prefixed by plain string concatenation, so it must already end with a directory separator or the
/// file name joins the last folder name.
/// </summary>
public string Direcion_Generar_pdf{    get {return _Direcion_Generar_pdf;    }set {_Direcion_Generar_pdf=value;}}
public bool SucsefulEile2008{get{return(valbool80);}set{valbool80=value;}}
/// <summary>
/// When true, the employer-number boxes, the datas[46]/datas[47] line and the preparer block are
/// all left off the page.
/// </summary>
public bool Basia{get{return(frontlin);}set {frontlin=value;}}
private string servr = "";
private string _Direcion_Generar_pdf = "";
   Clasedata dt=new  Clasedata();

Classdatahandler cc= new Classdatahandler();
//*************************************************
 
aCautom c = new aCautom();

        //*****************************************************
        bool valbool;
        string valboo;
        bool valbool80;
        bool frontlin;
//***************************************************************
public bool Cplanillas943(string[] CompanyData, string [] datas)
{
    Stream resEile2008 = null;
    PdfReader readerEile2008 = null;
    FileStream fsEile2008 = null;
    try
    {

        Assembly a = Assembly.GetExecutingAssembly();

        // The name of a manifest resource compiled into this assembly; if it is missing, the
        // stream is null and the reader fails, which lands in the catch block.
        string newFileEile2008 = "Dalberio.pdfs.f943pr.pdf";

        resEile2008 = a.GetManifestResourceStream(newFileEile2008);
        readerEile2008 = new PdfReader(resEile2008);

        // The new document copies page 1's size, so the template can be laid at 0,0 without any
        // scaling.
        TributaLib.text.Rectangle pageSize = readerEile2008.GetPageSize(1);


        float w = pageSize.Width;
        float h = pageSize.Height;
        // Kept as copies because w is reused as a box spacing further down, while the VOID
        // placement still needs the real page size.
        float w_principal = w;
        float h_principal = h;
        Document documentdi = new Document(pageSize, 50, 50, 50, 50);

        // the orientation of the new page is the same as those of the first page of readerEile2008 


        // step 2: we create a writer that listens to the document
        fsEile2008 = new FileStream(pdf_generado = Direcion_Generar_pdf+"feds943.pdf", FileMode.Create);
        PdfWriter writeeleEile2008 = PdfWriter.GetInstance(documentdi, fsEile2008);
        // step 3: we open the document
        documentdi.Open();

        PdfContentByte cb2008 = writeeleEile2008.DirectContent;




            //******************************
                  PdfImportedPage page;

                    documentdi.NewPage();

                //===============================
                // step 5: we grab the ContentByte and do some stamping with it
                //===============================


                //***************************

                page = writeeleEile2008.GetImportedPage(readerEile2008, 1);
                // The imported page is drawn first, so all the text written afterwards appears on
                // top of the form.
                cb2008.AddTemplate(page, 0, 0);



                // select the font properties
                  BaseFont bf000 = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.WINANSI, false);
            float w3,h3;
            w3 = w_principal - 434;
            h3 = h_principal - 45;
            float w2 = w_principal;
            float h2 = h_principal;

             float moveable = 10;
            //************inicio cabecera
            w2 = 130;


            // Every text call from here to EndText depends on this text block, and the font must
            // be set before the first string is written.
            cb2008.BeginText();
            cb2008.SetFontAndSize(bf000, 8);
            h2 = 690;

            // Header rows step down from 690 to 665, 640 and 620, and the second field on the
            // first row sits 220 points to the right.
            cb2008.Esenatextoalineado(0, CompanyData[17],w2, h2, 0);//ein1 And name
            cb2008.Esenatextoalineado(0, CompanyData[12], w2+220 , h2, 0);//razon social
            h2 -= moveable * 2.5f;

            cb2008.Esenatextoalineado(0, CompanyData[37], w2, h2, 0);//domiclio de la emprera
            cb2008.SetFontAndSize(bf000, 7);
            h2 -= moveable * 2.5f;

            cb2008.Esenatextoalineado(0, CompanyData[1] + " " +CompanyData[2], w2, h2, 0);//ciudad cod postal
            h2 -= moveable * 2f;

            cb2008.Esenatextoalineado(0, CompanyData[35] + " " + CompanyData[3] + " " + CompanyData[4] + " " + CompanyData[48], w2, h2, 0);//telefono  % email % website

            h2 -= moveable;




                          w3=512 ;
                          h3=602;

cb2008.SetFontAndSize(bf000, 8);
                // The X is written only when datas[40] is exactly "1"; any other value leaves the
                // box empty.
                if (datas[40] == "1") cb2008.Esenatextoalineado(0, "X", w3+58, h3, 0);

              

                h2 = 589;

                // Puts the right-hand amount column at 130 + 435 = 565; later rows alternate
                // between 565 and 565 - 108 = 457.
                w2 += 435;
         

            cb2008.Esenatextoalineado(2, datas[1], w2, h2, 0);// 1 tota income tax

                float we2=108;
                h2 -=moveable*2;
                w2 -= we2;



            // Replacing the decimal point with two spaces splits cents from dollars, e.g.
            // "1234.56" becomes "1234  56", so the cents line up with the form's cents column.
            cb2008.Esenatextoalineado(2, datas[2].Replace(".", "  "), w2, h2, 0);
                h2 -=moveable*1;
                    w2 += we2;

                cb2008.Esenatextoalineado(2, datas[3].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable*1.4f;
                    w2 -= we2;




            cb2008.Esenatextoalineado(2, datas[4].Replace(".", "  "), w2, h2, 0);
                h2 -=moveable*1.4f;
                    w2 += we2;

                cb2008.Esenatextoalineado(2, datas[5].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable*2.7f;
                    w2 -= we2;


            cb2008.Esenatextoalineado(2, datas[6].Replace(".", "  "), w2, h2, 0);
                    w2 += we2;
            h2 -= moveable * 1.1f;
            cb2008.Esenatextoalineado(2, datas[7].Replace(".", "  "), w2, h2, 0);

            // Two steps down with nothing drawn leave one form row blank between datas[7] and
            // datas[9].
            h2 -= moveable * 1.5f;


            h2 -= moveable * 1;

            cb2008.Esenatextoalineado(2, datas[9].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable*1.2f;
                cb2008.Esenatextoalineado(2, datas[10].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable * 1.1f;
                cb2008.Esenatextoalineado(2, datas[11].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable * 2.3f;
                cb2008.Esenatextoalineado(2, datas[12].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable * 1.3f;
                h2 -= moveable * 1.3f;
                // Written 2 points higher and without the decimal-point replacement used by the
                // amount fields.
                cb2008.Esenatextoalineado(2, datas[14], w2, h2+2, 0);//14 fecha de cuando se paso por ultima vez

                h2 -= moveable * 2.3f;
                cb2008.Esenatextoalineado(2, datas[15].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable*1;
                cb2008.Esenatextoalineado(2, datas[16].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable * 1.1f;
                cb2008.Esenatextoalineado(2, datas[17].Replace(".", "  "), w2, h2, 0);


                w3=128;
                h3 =340;


                // These four X marks are drawn on every call, whatever the data holds.
                cb2008.Esenatextoalineado(0, "X", w3, h3, 0);
                w3 += 188;
                cb2008.Esenatextoalineado(0, "X", w3, h3, 0);

                w3 = 297;
                h3-=moveable*3.4f;

                cb2008.Esenatextoalineado(0, "X", w3, h3, 0);
                w3 += 267;
                cb2008.Esenatextoalineado(0, "X", w3, h3, 0);

                

                w2 = 190.5f;
                h2 = 255;
                float h22 = h2;
                // The lower table uses 12-point row spacing instead of 10.
                moveable += 2f;

                cb2008.Esenatextoalineado(2, datas[21].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[22].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[23].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[24].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[25].Replace(".", "  "), w2, h2, 0);
                // Each column of the lower table starts back at h22 (255), giving columns at
                // 190.5, 364.5 and 564.5.
                w2 += 174;
                h2 = h22;

                cb2008.Esenatextoalineado(2, datas[26].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;
                cb2008.Esenatextoalineado(2, datas[27].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[28].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[29].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;

                cb2008.Esenatextoalineado(2, datas[30].Replace(".", "  "), w2, h2, 0);
                w2+=200;
                h2=h22; 

                cb2008.Esenatextoalineado(2, datas[31].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable;
                cb2008.Esenatextoalineado(2, datas[32].Replace(".", "  "), w2, h2, 0);
                h2 -= moveable*1.8f;
                cb2008.Esenatextoalineado(2, datas[33].Replace(".", "  "), w2, h2, 0);
                // After the third column the cursor is at 255 - 12 - 21.6 = 221.4, and this step
                // brings it to 172.2, the line used for datas[46] and the date parts.
                h2-=moveable*4.1f;

                if (!Basia)
                {

                    // Forty two-space strings act as a fallback so that valothers[1] through
                    // valothers[18] can still be indexed when no record is returned.
                    string[] fals = new string[40];
                    int lenger=fals.Length;

                    for(int y=0;y<lenger;y++)
                    {
                        fals[y]="  ";
                    }

                    string[] valothers = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                    if (valothers == null)
                    {
                        valothers = fals;
                    }



                    w2 = 130;


                    cb2008.Esenatextoalineado(0, datas[46], w2, h2, 0);

                    w3 = 320;
                    h3=h2;

                    // Date parts are written only when datas[47] splits on '-' into exactly three
                    // pieces, at x = 320, 345 and 363; anything else prints nothing.
                    string[] coor= datas[47].Split('-');
                    if (coor.Length == 3)
                    {
                        cb2008.Esenatextoalineado(0, coor[0], w3, h3, 0);
                        cb2008.Esenatextoalineado(0, coor[1], w3 + 25, h3, 0);
                        cb2008.Esenatextoalineado(0, coor[2], w3 + 43, h3, 0);
                    }

                    // From here on w is a box spacing, not the page width: the first box lands at
                    // 130 + 367 + 10 = 507, and later boxes follow at steps of 14.
                    w=10;
                    w2 = w2+367;
                    w3 = w2;
                   
                    h3=h2;

                 

                    w3 += w;
                    w += 4;

                    cb2008.SetFontAndSize(bf000, 10);

                    int ac = 48;
                    // The cleaned value is written back into the caller's datas array, so the
                    // caller sees the separators removed.
                    datas[ac] = datas[ac].Replace("\\", "");
                    datas[ac] = datas[ac].Replace("/", "");
                    datas[ac] = datas[ac].Replace("-", "");
                    datas[ac] = datas[ac].Replace(".", "");
                    datas[ac] = datas[ac].Replace(",", "");

                    // last five digits, one per box
                    for (int pos = 5; pos >= 1; pos--)
                    {
                        // For "12-3456789", which cleans to "123456789", the boxes at 507, 521,
                        // 535, 549 and 563 get 5, 6, 7, 8 and 9. A shorter value skips the left
                        // boxes but still advances the cursor, so its digits stay right-aligned.
                        if (datas[ac].Length >= pos)
                        {
                            cb2008.Esenatextoalineado(0, datas[ac].Substring(datas[ac].Length - pos, 1), w3, h3, 0);
                        }
                        if (pos > 1) w3 += w;
                    }
         
                    cb2008.SetFontAndSize(bf000, 8);



                    h2 = 112;
                    w2 = 100;
                    // The preparer block starts at y = 112 and moves down 12 points per row,
                    // mixing 8-point and 6-point text.
                    cb2008.Esenatextoalineado(0, valothers[1] + " " + valothers[2] + " " + valothers[6] + " " + valothers[7], w2, h2, 0);

                    w2 = 525;
                    cb2008.Esenatextoalineado(0, valothers[18], w2, h2, 0);

                    h2 -= moveable * 1;

                    w2 = 200;
                    cb2008.Esenatextoalineado(0, valothers[3], w2, h2, 0);
                    w2 += 300;
                    // Dashes in valothers[8] become two spaces, in the same way as the decimal
                    // points in the amounts.
                    cb2008.Esenatextoalineado(0, valothers[8].Replace("-","  "), w2, h2, 0);
                   
                    h2 -= moveable * 1;


                    cb2008.SetFontAndSize(bf000, 6);
                    w2 = 200;
                   
                    cb2008.Esenatextoalineado(0, valothers[4] + " " + valothers[10] + " " + valothers[11] + " " + valothers[13], w2, h2, 0);

                    cb2008.SetFontAndSize(bf000, 8);


                    w2 += 300;


                    // Uses the same three-part split and 25/43-point offsets as the date from
                    // datas[47].
                    coor = valothers[5].Split('-');
                    if (coor.Length == 3)
                    {
                        cb2008.Esenatextoalineado(0, coor[0], w2, h2, 0);
                        cb2008.Esenatextoalineado(0, coor[1], w2 + 25, h2, 0);
                        cb2008.Esenatextoalineado(0, coor[2], w2 + 43, h2, 0);
                    }

                }




                if (!datasalidasyactivado)
                {
                    cb2008.SetFontAndSize(bf000, 140);

                    // At 140 points, right-aligned 20 points in from the page's right edge and 352
                    // points below its top, as computed from the saved page size.
                    cb2008.Esenatextoalineado(2, "VOID", w_principal - 20, h_principal - 352, 0);
                }


                cb2008.EndText();


                // Closing the document writes the PDF to disk; the file is incomplete until this
                // call runs.
                documentdi.Close();
                readerEile2008.Close();
                resEile2008.Close();
   return (true);
    }
    //*********************************************
    catch (Exception e7)
    {
        if (fsEile2008 != null) fsEile2008.Close();
        if (readerEile2008 != null) readerEile2008.Close();
        if (resEile2008 != null) resEile2008.Close();
        aCautom ap = new aCautom();
        // The exception message is passed to trampa with code 1 before the method returns false.
        ap.trampa(1, e7.Message + ".errror  creando d1");
      return (false);
    }


}

        //***********************************************************
  
 
}


}
