/*
 * Writes a PDF straight to a file, one string at a time, and keeps the byte offset of each object
 * so it can write the cross-reference table at the end. EmpiiesaPaginapdf opens the file and
 * writes the catalog (object 1), the Courier font (object 3) and the first page. A page is three
 * objects: the page, its content stream and the stream's length. The text and drawing calls
 * append operators into the open stream; NuevaPagina closes it and opens the next page.
 * TerminaPDF closes the last stream, writes the page tree (object 2) listing every page, then the
 * xref table and trailer, and closes the file. Text calls must sit between EmpiiesaTexto and
 * Terminatexto, and everything must run in this order on one instance because the FileStream and
 * the offset list are shared.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Globalization;

namespace Dalberio
{
  public   class Pdfescritor
    {
            /// <summary>
            /// Tells PegaTextio how to read its x coordinate: dinero takes it as the right edge,
            /// and the other values take it as the left start.
            /// </summary>
            public enum alineamiento
    {
        dinero,
        texto,
        centro
         }
        /// <summary>
        /// Page size in points, written into the MediaBox. The defaults 612 by 792 are 8.5 by 11
        /// inches at 72 points per inch. Set it before calling EmpiiesaPaginapdf.
        /// </summary>
        public float AnchoPagina= 612.0f;
        public float LargoPagina = 792.0f;
        /// <summary>
        /// The pages started so far; page k (from 0) is object pInsertPage + 3k, the first page's
        /// object number plus three for each page before it.
        /// </summary>
        public int numXrefs;
        public int paginaObjetonum;
        public long pInsertPage;
        public long start_xref;
        public long pXrefs;
        public float yPos;
        public int size;
    

        public float leadSize = 10.0f;
        /// <summary>
        /// Font size in points. The Tf operator in EmpiiesaTexto and the width estimate in
        /// AnchoTexto both use it, so change it before starting text.
        /// </summary>
        public float fontSize = 10.0f ;
        /// <summary>
        /// Average glyph width as a fraction of the font size. Courier is monospaced at 0.6 em, so
        /// AnchoTexto can estimate a width from the character count alone.
        /// </summary>
        public float estiradorFont = 0.6f;
        public byte[] bytes;

   /// <summary>
   /// Object number set aside for the page's stream length, which TerminaPagina writes only once
   /// the size is known.
   /// </summary>
   private  int ObjetoLabeltamanoDelTexto;
       /// <summary>
       /// File offset where the page's stream data begins; TerminaPagina subtracts it from the
       /// file length.
       /// </summary>
       private long TamanoEmpesando;
        private  FileStream outFileStream;
        private   int ultimotamanotexto;
        /// <summary>
        /// The last object number given out; after TerminaPagina it is the highest in the file.
        /// </summary>
        private int objectID = 1;
        /// <summary>
        /// Byte offset of each object as a 10-digit string; item i belongs to object i+1.
        /// </summary>
        private ArrayList bitoofsetdeRftablaEmpesandoobjeto = new ArrayList();
        private  int catalog_idrootdicionario;
     private  string servr=   "";
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
           bool valbool =false;
        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }

          string valboo;
          public string  pdf_generado
        {
            get { return valboo; }
            set { valboo = value; }
        }
        string c3p0 = "";
          public string Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }
          string mostang = "";
          public string NOMBRE_ARCHIVO
        {
            get { return mostang; }
            set { mostang = value; }
        }

        private bool valbool80;
          public bool  EfileConfirmado
        {
            get { return valbool80; }
            set { valbool80 = value; }
        }
        /// <summary>
        /// Returns 0 on success and 2 on an IOException, such as a missing directory or a locked
        /// file. Any other error is passed to aCautom.trampa and returns 1. FileMode.Create
        /// replaces an existing file of the same name.
        /// </summary>
        public int  EmpiiesaPaginapdf()
        {     
         try
            {
                char aver = System.IO.Path.DirectorySeparatorChar ;
                outFileStream = new FileStream( Direcion_Generar_pdf + aver +    NOMBRE_ARCHIVO, FileMode.Create, FileAccess.Write);
                pdf_generado = Direcion_Generar_pdf + aver + NOMBRE_ARCHIVO;
                string temp = "%PDF-1.4\r\n";        
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        //  ::::     Objeto catalogo     :::::::::::
        objectID = 1 ;
        // The catalog is object 1 and points at the page tree, object 2. TerminaPDF names it as
        // the trailer Root.
        catalog_idrootdicionario = objectID;
        empiesaObjeto(objectID);       
        temp = string.Format("<</Type/Catalog/Pages {0} 0 R>>\r\nendobj\r\n",
                        objectID + 1, pInsertPage);
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        //    ::::   Objeto de las paginas   ::::
        objectID++;
        // Page tree, object 2: TerminaPDF writes it last, once every page is known. Its font
        // resource F0 is object 3.
        paginaObjetonum  = objectID ;
        //    ::::   Objeto de la fuente    ::::
        objectID++;
        empiesaObjeto(objectID);     
        // Courier with WinAnsiEncoding is a standard font that needs no embedding. This encoding
        // is what turns the octal escapes from limpiadorcaracteres back into letters.
        temp = "\r\n<</Type/Font/Subtype/Type1/BaseFont/Courier/Encoding/WinAnsiEncoding>>\r\nendobj\r\n";
    FileStreamWrite(outFileStream, temp);
        totall += temp;
        pInsertPage = objectID + 1;
        EmpiiesaPagina();
                return 0;
      }
     catch (IOException ex)
         {
             return 2;
         }
         catch (Exception ex)
         {
             aCautom errorcontroler = new aCautom();
             errorcontroler.trampa(1, ex.Message); 
             return 1;
         }
  }

    /// <summary>
    /// Starts a page: its page object, then its content stream, whose Length refers to the object
    /// after it because the byte count is known only when the page ends.
    /// </summary>
    private void EmpiiesaPagina()
    {
        string temp;
        numXrefs++;
        //     ::::   Objeto de pagina     ::::::
        objectID++;
        empiesaObjeto(objectID);
        temp = string.Format("<</Type/Page/Parent {0} 0 R\r\n", paginaObjetonum);
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        temp = string.Format("/Contents {0} 0 R\r\n", (objectID + 1));
        FileStreamWrite(outFileStream, temp);
        totall += temp;  
        temp = string.Format(CultureInfo.InvariantCulture, "\r\n/MediaBox [ 0 0 {0:0.####} {1:0.####} ]\r\n", AnchoPagina, LargoPagina);
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        temp = (" >>\r\nendobj\r\n");
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        //    ::::   Objeto del contenido     ::::
        objectID++;        
        ObjetoLabeltamanoDelTexto = objectID+1 ;
        empiesaObjeto(objectID);       
        temp = string.Format("<< /Length {0} 0 R >>\r\n", ObjetoLabeltamanoDelTexto);
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        temp = ("stream\r\n");
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        //    :::::  Empieza la marca de el texto   ::
        TamanoEmpesando = outFileStream.Length;
    }

    /// <summary>
    /// Ends the page being written and starts the next one, with a new text object in the same
    /// font; call it between EmpiiesaTexto and Terminatexto, when the page is full.
    /// </summary>
    public void NuevaPagina()
    {
        Terminatexto();
        TerminaPagina();
        EmpiiesaPagina();
        EmpiiesaTexto();
    }

      
    /// <summary>
    /// Opens a text object with BT and selects font F0 at fontSize; PegaTextio calls belong between
    /// this and Terminatexto. Returns 0, or 1 on error.
    /// </summary>
    public int   EmpiiesaTexto()
       {
        try
        {
            string temp = "";
        temp = string.Format("BT\r\n/F0 {0} Tf\r\n", fontSize.ToString("0.####", CultureInfo.InvariantCulture));
        FileStreamWrite(outFileStream, temp);
        totall += temp;
                return 0;
                }
         catch (Exception ex)
         {
             aCautom errorcontroler = new aCautom();
             errorcontroler.trampa(1, ex.Message);   
             return 1;
         }
        }
    /// <summary>
    /// Estimates the width in points as fontSize × length × estiradorFont. For "12.50" at size 10
    /// that is 10 × 5 × 0.6 = 30. Returns 0 if sr is null.
    /// </summary>
    public float AnchoTexto(string sr)
        {
         try
         {
             return (fontSize * sr.Length * estiradorFont);
         }
        catch (Exception ex)
        {
            string status = "The process failed: " + ex.Message;
            return 0;
        }
        }
    /// <summary>
    /// Places sr with an absolute text matrix (Tm), so each call is independent of the previous
    /// position. lado is x and altura is y, in points from the lower-left corner of the page; rota
    /// is in radians.
    /// </summary>
    public void PegaTextio(string sr,float lado,float altura ,alineamiento ali,double rota)
        {
          string atexto;
              try
              {   
                  string temp = "";
                    float movimientolongitudTexto = 0;
                    // Right-aligns the text: with lado 500 and a width of 30 it starts at 470, so
                    // amounts line up on their right edge.
                    if (ali == alineamiento.dinero)
                    {
                        movimientolongitudTexto = AnchoTexto(sr);
                        lado -= movimientolongitudTexto;
                    }
                           string stmp2 = "";
                            double[] dem = new double[6];
                            dem[0] = 1.0;
                            dem[1] = 0.0;
                            dem[2] = 0.0;
                            dem[3] = 1.0;
                            // Rotation matrix [cos sin -sin cos]. A rota of 0 keeps the identity
                            // matrix.
                            if (rota != 0.0)
                            {
                                dem[0] = Math.Cos(rota);
                                dem[1] = Math.Sin(rota);
                                dem[2] = -Math.Sin(rota);
                                dem[3] = Math.Cos(rota);
                            }

                            // PDF numbers take a point and no exponent, whatever the culture.
                            stmp2 = string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.####} {5:0.####} Tm\r\n",
                                dem[0], dem[1], dem[2], dem[3], lado, altura);
        FileStreamWrite(outFileStream, stmp2);
          temp += stmp2;
          // sr goes into a PDF literal string unchanged, so parentheses and accented letters must
          // already be escaped by limpiadorcaracteres.
          atexto = "(" + sr + ") Tj\n";
      FileStreamWrite(outFileStream, atexto);
          temp += atexto;
          atexto = "0 0 Td\n";
      FileStreamWrite(outFileStream, atexto);
          temp += atexto;
      totall += temp;
          ultimotamanotexto = sr.Length;
      } catch (Exception ex) {
          string status = "The process failed: " + ex.Message;
      }
    }

    /// <summary>
    /// Closes the text object opened by EmpiiesaTexto with ET. Returns 1 whether or not the write
    /// succeeded.
    /// </summary>
    public  int Terminatexto()
    {
        try
            {
        string temp = "";
        temp = "ET\r\n";
        FileStreamWrite(outFileStream, temp);
        totall += temp;
         return 1;
            }
        catch (Exception ex)
        {
            return 1;
        }
        }
    /// <summary>
    /// Closes the page's content stream and writes the object after it with the measured stream
    /// length.
    /// </summary>
    private void TerminaPagina()
        {
                string temp = "";
                // The length is measured before endstream is written, so only the content bytes
                // between stream and endstream are counted.
                long lengthInStreamBytes = 0;
                // Stream stuff
                lengthInStreamBytes =
                    outFileStream.Length - TamanoEmpesando;

                // End of the stream
                temp = "endstream\nendobj\r\n";
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                // Record the length of the stream
                empiesaObjeto(ObjetoLabeltamanoDelTexto);
                temp = string.Format("{0}\r\nendobj\r\n", lengthInStreamBytes);
                FileStreamWrite(outFileStream, temp);
                    // objectID becomes the length's number, the highest object so far.
                    objectID = ObjetoLabeltamanoDelTexto;
                totall += temp;
        }
    /// <summary>
    /// Finishes the file. It closes the last page, writes the page tree (object 2) with every
    /// page and the font resource, then the xref table, trailer and startxref, and closes the
    /// file. Nothing can be written afterwards. Returns 0 on success and 1 on error.
    /// </summary>
    public int TerminaPDF()
        {
         try
            {
                int res;
                string temp = "";
                TerminaPagina();
                empiesaObjeto(paginaObjetonum);
                temp = string.Format("<</Type /Pages /Count {0}\r\n/Kids[ ", numXrefs);
                for (long pagina = pInsertPage; pagina < pInsertPage + 3 * numXrefs; pagina += 3)
                {
                    temp += pagina + " 0 R ";
                }
                temp += string.Format("]\r\n/Resources<</ProcSet[/PDF/Text]/Font<</F0 {0} 0 R>> >>\r\n>>\r\n endobj\r\n", paginaObjetonum + 1);
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                // Xref table
                start_xref = outFileStream.Length;
                temp = "xref\n";
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                temp = string.Format("0 {0}\r\n", objectID + 1);
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                int objetoid;
                objetoid = objectID;
                temp = "0000000000 65535 f \n";
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                // Writes one 20-byte in-use entry for each object number up to objectID, reading
                // list item res-1 for object res. The offsets are already zero-padded to the 10
                // digits an entry needs.
                for (res = 1; res <= objectID; res++)
                {
                    temp = string.Format("{0} 00000 n\r\n",
                    bitoofsetdeRftablaEmpesandoobjeto[res - 1].ToString());
                    FileStreamWrite(outFileStream, temp);
                    totall += temp;

                    objetoid++;
                }


                // final

                temp = string.Format("trailer\r\n<<\r\n/Size {0}\r\n/Root {1} 0 R\r\n>>\r\n", objectID + 1, catalog_idrootdicionario);
                // The trailer names the catalog as Root, which is how a reader finds the page
                // tree.
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                // Write the xref offset
                temp = string.Format("startxref\r\n{0}\r\n%%EOF\r\n", start_xref);
                FileStreamWrite(outFileStream, temp);
                totall += temp;
                outFileStream.Close();
                return 0;
            }
        catch (Exception ex)
        {
            return 1;
        }
        }
    /// <summary>
    /// Records the current file length as object id's offset, item id-1 of the list, then writes
    /// its header. Call it once per object; objects may come in any order, as the page tree does.
    /// </summary>
    private void empiesaObjeto(int id)
        {
        pXrefs = outFileStream.Length;
        while (bitoofsetdeRftablaEmpesandoobjeto.Count < id)
        {
            bitoofsetdeRftablaEmpesandoobjeto.Add("");
        }
        bitoofsetdeRftablaEmpesandoobjeto[id - 1] = pXrefs.ToString().PadLeft(10, '0');
        string temp = string.Format("{0} 0 obj\r\n", id);
        FileStreamWrite(outFileStream, temp);
        totall += temp;
        }
    /// <summary>
    /// Writes str1 as ASCII, where characters outside ASCII become '?'. That is why text is escaped
    /// to octal codes first. Errors go to aCautom.trampa, not to the caller.
    /// </summary>
    private  void FileStreamWrite(FileStream outFileStream, string str1)
        {
         try
         {
      if ( outFileStream == null   )
      {
       outFileStream = new FileStream(Direcion_Generar_pdf  + "Error"+ NOMBRE_ARCHIVO , FileMode.Create, FileAccess.Write);
      }
      byte[] bytes = null;
      bytes = Encoding.ASCII.GetBytes(str1);
      outFileStream.Write(bytes, 0, bytes.Length);
  
      }
      catch (Exception ex)
         {   
            aCautom errorcontroler = new aCautom();
            errorcontroler.trampa(1, ex.Message); 
                     }
    }
    string totall;
    /// <summary>
    /// Draws a line from (lado, altura) to (lado1, altura1) that is acholinea points wide: w sets
    /// the width, m moves, l adds the segment, and s closes and strokes. Call it outside a BT/ET
    /// block, because path operators are not allowed inside text objects. Always returns true.
    /// </summary>
    public bool DibujaLinea(int lado, int altura, int lado1, int altura1, int acholinea)
        {
            string str;
            str = string.Format("{0} w\r\n", acholinea);
            FileStreamWrite(outFileStream, str);
          totall += str ;
            str = string.Format("{0} {1} m  \r\n", lado, altura);
            FileStreamWrite(outFileStream, str);
          totall += str ;    
            str = string.Format("{0} {1} l  \r\n", lado1, altura1);
            FileStreamWrite(outFileStream, str);
          totall += str ;
            str = " s\r\n" ;
            FileStreamWrite(outFileStream, str);
          totall += str ;

          return true  ;
        }

    /// <summary>
    /// Draws a box with its lower-left corner at (lado, altura), width ancho and height
    /// altruracuad. rg sets the fill, re adds the rectangle, and B fills and strokes it.
    /// </summary>
    public bool DibujaRECTANGULO(int lado, int altura,int ancho,int altruracuad, int acholinea)
        {
            string str;
            str = string.Format("{0} w\r\n", acholinea);
            FileStreamWrite(outFileStream, str);
          totall += str  ;
            // rg takes components from 0 to 1, and PDF clamps 255 to 1. So the fill is white and
            // covers whatever lies beneath the box.
            str = string.Format("{0} {1} {2}  rg  \r\n", 255 , 255, 255);
            FileStreamWrite(outFileStream, str);
            totall += str;
            str = string.Format("{0} {1} {2}  {3} re  \r\n", lado, altura,  ancho, altruracuad);
            FileStreamWrite(outFileStream, str);
            totall += str;
            str = "B\r\n" ;
            FileStreamWrite(outFileStream, str);
            totall += str ;
            str ="s\r\n" ;
            FileStreamWrite(outFileStream, str);
            totall += str;
            // Sets the fill back to black, so later text, which is drawn in the fill color, stays
            // visible.
            str = string.Format("{0} {1} {2}  rg  \r\n", 0, 0, 0);
            FileStreamWrite(outFileStream, str);
            totall += str;
          return true  ;
        }
    /// <summary>
    /// Escapes every non-null string in place and returns the same array. Null entries are skipped.
    /// A null array ends in the catch and returns null.
    /// </summary>
    public string [] limpiadorcaracteres(string [] cadenaentrada)
        {
            try
            {
                for (int i = 0; i < cadenaentrada.Length; i++)
                {
                    if (cadenaentrada[i] != null)
                    {
                        // Each letter becomes a backslash octal escape that WinAnsiEncoding maps
                        // back to the letter, since FileStreamWrite writes only ASCII.
                        cadenaentrada[i] = cadenaentrada[i].Replace("ñ", "\\361");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ñ", "\\321");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ù", "\\371");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ú", "\\332");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ó", "\\363");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ý", "\\375");
                        cadenaentrada[i] = cadenaentrada[i].Replace("é", "\\351");
                        cadenaentrada[i] = cadenaentrada[i].Replace("á", "\\341");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", "\\355");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ú", "\\372");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Á", "\\301");
                        cadenaentrada[i] = cadenaentrada[i].Replace("É", "\\311");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Í", "\\315");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ó", "\\323");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ü", "\\374");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ü", "\\334");
                        // Parentheses are escaped because an unmatched one would end the literal
                        // string that PegaTextio writes.
                        cadenaentrada[i] = cadenaentrada[i].Replace("(", "\\(");
                        cadenaentrada[i] = cadenaentrada[i].Replace(")", "\\)");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", "\\355");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", "\\355");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", "\\355");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", "\\355");

                    }
                }
                return cadenaentrada;
            }
            catch (Exception ex)
            {
                aCautom errorcontroler = new aCautom();
                errorcontroler.trampa(1, ex.Message);
                return cadenaentrada;
                    }
        }
    /// <summary>
    /// Single-string form of the same escaping; for example "Año (2)" becomes "A\361o \(2\)". A
    /// null input is caught and returned as null.
    /// </summary>
    public string limpiadorcaracteres(string  ent)
    {
        try
        {
            ent = ent.Replace("ñ", "\\361");
            ent = ent.Replace("Ñ", "\\321");
            ent =ent.Replace("ù", "\\371");
            ent = ent.Replace("Ú", "\\332");
            ent = ent.Replace("ó", "\\363");
            ent = ent.Replace("ý", "\\375");
            ent = ent.Replace("é", "\\351");
            ent = ent.Replace("á", "\\341");
            ent = ent.Replace("í", "\\355");
            ent = ent.Replace("ú", "\\372");
            ent = ent.Replace("Á", "\\301");
            ent = ent.Replace("É", "\\311");
            ent = ent.Replace("Í", "\\315");
            ent = ent.Replace("Ó", "\\323");
            ent = ent.Replace("ü", "\\374");
            ent = ent.Replace("Ü", "\\334");
            ent =ent.Replace("(", "\\(");
            ent =ent.Replace(")", "\\)");
            ent = ent.Replace("í", "\\355");
            ent = ent.Replace("í", "\\355");
            ent = ent.Replace("í", "\\355");

            return ent;
        }
        catch (Exception ex)
        {
            aCautom errorcontroler = new aCautom();
            errorcontroler.trampa(1, ex.Message);
            return ent;
        }
        } 
   }
   }
