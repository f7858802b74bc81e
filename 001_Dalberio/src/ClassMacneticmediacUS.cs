/*
 * Builds fixed-width wage and withholding filing files by appending formatted fields to one text
 * buffer, salida, and then writing that buffer into the Direcion_Generar folder. Each record
 * method turns null array entries into empty text, appends fields through form helpers that trim
 * or pad each value to a set width, and ends the record with a line break. Employer methods store
 * the employment code that employee methods read, and employee methods feed running totals that
 * the total and final records write. A file is therefore built as Nuevoarchivo, submitter,
 * employer, employees, totals, final record, then escribecomprobante. Missing required fields are
 * reported through errorpres.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Web;

namespace Dalberio
{
	/// <summary>
	/// One instance carries one file at a time. salida, codigorempleo, the running totals and the
	/// record counters are instance fields that every record method shares, and Nuevoarchivo clears
	/// all but codigorempleo and errorpres.
	/// </summary>
	internal class ClassMacneticmediacUS
	{  
        private string c3p0="";
       /// <summary>
       /// Folder for generated files. escribecomprobante, escribecomprobantelinea and
       /// xportadorgenericoNas join it to the file name with Path.DirectorySeparatorChar, so the
       /// value is expected without the file name.
       /// </summary>
       public string Direcion_Generar
       {
           set
           {
               c3p0=value;
           }
           get
           {
               return c3p0;
           }
       }
       private string[] heding;
       public string[] CompanyData
       {
           get
           {
               return heding;
           }
           set
           {
               heding=value;
           }
       }
       private bool valbool;
       /// <summary>
       /// While this is false, escribecomprobante and escribecomprobantelinea return without
       /// touching the disk and salida stays in memory. xportadorgenericoNas does not look at this
       /// flag and writes its file anyway.
       /// </summary>
       public bool datasalidasyactivado
       {
           get
           {
            return valbool;
           }
           set
           {
               valbool=value;
           }
       }
       private string clien;
       public string Companyid
       {
           set
           {
               clien=value;
           }
           get
           {
               return clien;
           }
       }
       private int tipoplanilla;
       public int TipoPlanilla
       {
           set
           {
               tipoplanilla=value;
           }
           get
           {
               return tipoplanilla;
           }
       }

       private string valorr="";
       public string clienteauasarse
       {
           set
           {
               valorr=value;
           }
           get
           {
               return valorr;
           }
       }
       private aCautom c=new aCautom();
       private Classdatahandler cc=new Classdatahandler();

       private Classfechas1 fc=new Classfechas1();
       private string servr="";

       public string Servidor
       {
           set
           {
               servr=value;
           }
           get
           {
               return servr;
           }
       }

       private bool vall5;
       /// <summary>
       /// Switches layout details. When true, RE, RW, RO, RS, RV, RT, RU, SUsumiter, RCA and
       /// PApagador end each record with CRLF, and RW, RS and RT fill some fields from data that
       /// are otherwise blank. When false, those records get no line break at all and follow each
       /// other directly in salida, while EnviadorRA ends with a bare LF.
       /// </summary>
       public bool HaciendaFormato
       {
           set
           {
               vall5=value;
           }
           get
           {
               return vall5;
           }
       }

       private string anservr="";
       /// <summary>
       /// Tax year text. RE and SUsumiter fit it to four characters through formttexto, but
       /// RCE_PApagador and the 480 form methods append it unformatted, so those records keep their
       /// width only when Ano is exactly four characters long.
       /// </summary>
       public string Ano
       {
           set
           {
               anservr=value;
           }
           get
           {
               return anservr;
           }
       }
       private string seec380="";
       /// <summary>
       /// Collects messages about missing required fields. A record method appends its message here
       /// just before throwing into its own catch, so the caller learns of the rejection only
       /// through this text. Nothing in this class clears it, so it grows across calls until the
       /// caller assigns it again.
       /// </summary>
       public string errorpres
       {
           set
           {
               seec380=value;
           }
           get
           {
               return seec380;
           }
       }
       private string wfif="";
       /// <summary>
       /// Writes the whole buffer to Direcion_Generar plus nombrearchivo and replaces any existing
       /// file, because append is false. Encoding.ASCII writes every non-ASCII character as a
       /// question mark, which is why formttexto maps accented letters to plain ones before they
       /// reach salida. salida is not cleared here, so the caller still needs Nuevoarchivo before
       /// building the next file. A failure to open or write is reported through aCautom.trampa and
       /// is not rethrown.
       /// </summary>
       protected internal void escribecomprobante(string nombrearchivo)
       {         
           try
           {
               if(datasalidasyactivado)
               {
               string DirecionvbC=Direcion_Generar+Path.DirectorySeparatorChar+nombrearchivo;
               StreamWriter enotado;
               enotado=new StreamWriter(DirecionvbC, false, Encoding.ASCII);
               enotado.Write(salida);
               enotado.Flush();
               enotado.Close();
               }
           }
           catch (System.Exception ex) 
           {
               aCautom c1=new aCautom();
             c1.trampa(1,ex.Message+".errror  creando d1");
           }
       }
       /// <summary>
       /// Uses the same gate and path rule as escribecomprobante. This StreamWriter is built with
       /// only a path, so it uses the default UTF-8 encoding and overwrites an existing file.
       /// Characters that formttextoSinUperca leaves untouched, such as accented letters in an
       /// e-mail field, are kept as multi-byte sequences here instead of becoming question marks.
       /// </summary>
       protected internal void escribecomprobantelinea(string nombrearchivo)
       {         
           try
           {
               if(datasalidasyactivado)
               {
               string DirecionvbC=Direcion_Generar+Path.DirectorySeparatorChar+nombrearchivo;
               StreamWriter enotado;
               enotado=new StreamWriter(DirecionvbC);
               enotado.Write(salida);
               enotado.WriteLine();
               enotado.Flush();
               enotado.Close();
               }
           }
           catch (System.Exception ex) 
           {
               aCautom c1=new aCautom();
               c1.trampa(1,ex.Message+".errror  creando d1");
           }
       }
       /// <summary>
       /// Holds the employment code letter set by Empleador_pagadoRE or RCE_PApagador and read by
       /// addW2RW. The employer record must therefore be built before its employee records. The
       /// value stays until the next employer record. An unmatched description sets it to empty,
       /// which addW2RW treats like any code other than Q or X.
       /// </summary>
       string codigorempleo="";
       /// <summary>
       /// The file being built. Record methods only ever append to it through AddTSinformato or
       /// with +=. When a record throws partway, the fields it already appended stay in place, and
       /// the next record continues right after them.
       /// </summary>
       private string salida="";
       /// <summary>
       /// Six-character value that EnviadorRA writes right after the resubmission indicator.
       /// formttexto cuts a longer value to its first six characters, uppercased, and pads a
       /// shorter one with spaces.
       /// </summary>
       public string WFID
       {
           set
           {
               wfif=value;
           }
           get
           {
               return wfif;
           }
       }
       /// <summary>
       /// Appends the RA submitter record from the submitter array. With Resub set to 0, 1 or 2,
       /// the record is exactly 512 characters before its line break. The submitter name in data[3]
       /// and the contact name are required. When either is blank, the method adds a message to
       /// errorpres and throws into its own catch, which leaves the fields written so far in salida
       /// with no line break after them.
       /// </summary>
       protected internal void EnviadorRA(string[] data,int Resub)
       {
		   try
           {
               // Nulls are replaced in the caller's own array, so after this call the submitter
               // array holds empty strings instead of nulls, and every Replace and concatenation
               // below is safe from null references.
               for (int i = 0; i <data.Length; i++)
               {
                   if (data[i] == null)
                   {
                       data[i] = "";
                   }
               }
           string antes=salida;
           int CarapatCorsa=antes.Length;
           int resultado=salida.Length-antes.Length;
           AddTSinformato("RA");
           // Hyphens are removed before formSS, so 12-3456789 becomes 123456789 and fills the
           // 9-character field exactly. formSS would also strip them, so the extra Replace only
           // makes this explicit.
           AddTSinformato(formSS(data[8].Replace("-",""),9));
           AddTSinformato(formttexto(data[18],8));
           AddTSinformato(formttexto("",4));
           AddTSinformato(formttexto("",5));
           // Exactly one of these three branches appends the indicator. A Resub outside 0 to 2
           // appends nothing, and the record comes out one character short at 511.
           if (Resub == 0)
           {
               AddTSinformato("0");
           }
           if (Resub == 1)
           {
               AddTSinformato("1");
           }
           if (Resub == 2)
           {
               AddTSinformato("2");
           }
           AddTSinformato(formttexto(WFID, 6));
           // The fixed text 99 follows the WFID field. Together they bring the record to 37
           // characters before the company name: 2+9+8+4+5+1+6+2.
           AddTSinformato(formttexto("99", 2));
           // data[3] is replaced in the caller's array by whatever c.quitacaracteresEspeciales
           // returns. The emptiness check tests that returned value, and it runs after the
           // 57-character name field has already been appended, so a rejected record stops at 94
           // characters.
           data[3]=c.quitacaracteresEspeciales(data[3]);
           AddTSinformato(formttexto(data[3],57));
           if(data[3]==""){ errorpres +="ENVIO Company Name Required pantalla Company";
           throw new System.InvalidOperationException("INVALIDO ");
           }
           // The company address block runs 22+22+22+2+5+4 for the address lines, city, state, ZIP
           // and extension, then 5+23+15+2 of blank filler. Together with the 57-character name,
           // the block is 179 characters, and the second block below repeats exactly the same
           // widths.
           AddTSinformato(formttexto(data[4],22));
           AddTSinformato(formttexto(data[25],22));
           AddTSinformato(formttexto(data[11],22));
           AddTSinformato(formttexto(data[13],2));
           AddTSinformato(formttexto(data[14],5));
           AddTSinformato(formttexto(data[21],4));
           AddTSinformato(formttexto("",5));
           AddTSinformato(formttexto("",23));
           AddTSinformato(formttexto("",15));
           AddTSinformato(formttexto("",2));
           // The three name parts are joined with single spaces before formttexto trims the result
           // to 57. Parts AB, C and DE give AB C DE followed by 50 spaces. When every part is
           // empty, only the two joining spaces remain, and padding turns them into 57 spaces.
           AddTSinformato(formttexto(data[1]+" "+ data[2]+" "+data[6],57));
           // Both 22-character address lines of this second block receive the same joined data[4]
           // and data[10] text, so the one value appears twice in the record.
           AddTSinformato(formttexto(data[4] + " "+data[10],22));
           AddTSinformato(formttexto(data[4] + " "+data[10],22));
           AddTSinformato(formttexto(data[11],22));
           AddTSinformato(formttexto(data[13],2));
           AddTSinformato(formttexto(data[14],5));
           AddTSinformato(formttexto(data[21],4));
           AddTSinformato(formttexto("",5));
           AddTSinformato(formttexto("",23));
           AddTSinformato(formttexto("",15));
           AddTSinformato(formttexto("",2));
           AddTSinformato(formttexto(data[1]+" "+ data[6],27));
           // The check joins data[1] and data[6] without the space, so it fails only when both are
           // empty. The 27-character contact field has already been appended when the throw
           // happens, leaving 422 characters of this record in salida.
           if(data[1]+data[6]==""){  
               errorpres+="ENVIO Contact Name Required en pantalla de Contador";
               throw new System.InvalidOperationException("INVALIDO ");}
           // formtelefonoespacio removes slashes, hyphens and spaces and right-aligns what remains
           // with spaces. For example, 555-0100 becomes 5550100, preceded by 8 spaces, in the
           // 15-character field.
           AddTSinformato(formtelefonoespacio(data[5],15));
           AddTSinformato(formttexto("",5));
           AddTSinformato(formttexto("",3));
           // The e-mail address goes through formttextoSinUperca, so its letter case and any
           // accented characters are kept, unlike every other text field of the record.
           AddTSinformato(formttextoSinUperca(data[9],40));
           AddTSinformato(formttexto("",3));
           AddTSinformato(formtelefonoespacio(data[15],10));
           AddTSinformato(formttexto("",1));
           // data[19] supplies a single-character code. An empty value becomes one space, and
           // longer text keeps only its first character, uppercased.
           AddTSinformato(formttexto(data[19],1));        
           AddTSinformato(formttexto("",12));
           resultado=salida.Length-antes.Length;
           if (resultado != 512)
           { 
               resultado = salida.Length - antes.Length; 
           }
           // A Hacienda-format file ends this record with CRLF and any other file with a bare LF.
           // Among the 512-character US records, this is the only one whose non-Hacienda form gets
           // a line break.
           if(HaciendaFormato)
           {
           salida += "\r\n";
           }
           else
           {
            salida += "\n";
           }
           }
           catch (System.Exception ex) 
           {
               aCautom c1=new aCautom();
               c1.trampa(1,ex.Message+".errror  creando d1");
           }  
      }
        /// <summary>
        /// Appends the 512-character RE employer record and stores the employment-type letter in
        /// codigorempleo for the addW2RW calls that follow. The contact name in data[17] is
        /// required. When it is blank, the method adds a message to errorpres and throws into its
        /// own catch after that field is written, so codigorempleo is already set even though the
        /// record is incomplete.
        /// </summary>
        protected internal  void Empleador_pagadoRE(string[] data)
      {
		  try
          {

          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          AddTSinformato("RE");
          // The year passes through formttexto here, so a longer Ano is cut to its first four
          // characters and a shorter one is padded with spaces. Records that append Ano
          // unformatted do neither.
          AddTSinformato(formttexto(Ano, 4));
          AddTSinformato(formttexto("", 1));
          // formSS strips separators from the employer identifier and zero-pads it to 9 digits.
          // The following 9 spaces are filler.
          AddTSinformato(formSS(data[12], 9));
           AddTSinformato(formttexto("", 9));

              // Only the exact text 1 in data[38] writes 1. Empty text, or any other value, writes
              // 0.
              if (data[38] == "1")
              {
                  AddTSinformato(formttexto("1", 1));
              }
              else
              {
                  AddTSinformato(formttexto("0", 1));
              }

          AddTSinformato(formttexto("", 4));
          AddTSinformato(formttexto("", 9));
          AddTSinformato(formttexto(data[37], 57));
          // Both 22-character address lines receive the same text: data[1], data[2] and data[3]
          // joined with spaces and trimmed to 22.
          AddTSinformato(formttexto(data[1] + " " + data[2]+" "+data[3],22));
          AddTSinformato(formttexto(data[1] + " " + data[2] + " " + data[3], 22));
          AddTSinformato(formttexto(data[36],22));
           // Dots are removed before the 2-character state field, so P.R. becomes PR instead of
           // being cut to P.. The stripped value is also stored back into data[7].
           data[7]= data[7].Replace(".","");
          AddTSinformato(formttexto(data[7],2));
          AddTSinformato(formttexto(data[8],5));
          AddTSinformato(formttexto(data[49],4));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("",4));
          resultado=salida.Length-antes.Length;  
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          string dak = "";
          // The description in data[52] must match one of these strings exactly, including case
          // and spacing. Text that matches none of them leaves dak empty, which is written as one
          // space and copied into codigorempleo.
          if (data[52] == "A = Agriculture Form 943") { dak = "A"; }
          if (data[52] == "H = Household Schedule H") { dak = "H"; }
          if (data[52] == "M = Military Form 941") { dak = "M"; }
          if (data[52] == "X = Railroad CT-1") { dak = "X"; }
          if (data[52] == "F = Regular Form 944") { dak = "F"; }
          if (data[52] == "R = Regular (All others) Form 941") { dak = "R"; }

          if (data[52] == "Q = Medicare Qualified Government") { dak = "Q"; }

          AddTSinformato(formttexto(dak,1));
          // The letter is kept for addW2RW, which runs after this record for each employee of the
          // employer. Q blanks the Social Security amounts there, and X also blanks Medicare. The
          // next employer record replaces the letter.
          codigorempleo=dak;
          dak = "";
          dak = "";
          // The territory code works the same way from data[53]. An unmatched or empty description
          // leaves a space. It is not stored anywhere, unlike the employment code.
          if (data[53] == "N = Northern Mariana Islands") { dak = "N"; }
          if (data[53] == "S = American Samoa") { dak = "S"; }
          if (data[53] == "V = Virgin Islands") { dak = "V"; }
          if (data[53] == "P = Puerto Rico") { dak = "P"; }
          if (data[53] == "G = Guam") { dak = "G"; }
          AddTSinformato(formttexto(dak,1));
          dak = "";
         AddTSinformato(formttexto("0",1));
          resultado=salida.Length-antes.Length;
          // The contact name is appended before the check. On a blank value, the record stops
          // after 248 characters: 2+4+1+9+9+1+4+9+57+22+22+22+2+5+4+1+4+23+15+2+1+1+1+27.
          AddTSinformato(formttexto(data[17],27));
          if (data[17]=="")
          {
              errorpres+="Contact Name Required en pantalla de Compañías";
              throw new System.InvalidOperationException("INVALIDO ");
              
          }
          resultado=salida.Length-antes.Length;
          // Phone-style fields are right-aligned with spaces by formtelefonoespacio: data[9] in 15
          // characters, 5 blank characters, then data[10] in 10. The 40-character data[16] field
          // is uppercased by formttexto.
          AddTSinformato(formtelefonoespacio(data[9],15));
          AddTSinformato(formtelefonoespacio("",5));
          AddTSinformato(formtelefonoespacio(data[10],10));
          AddTSinformato(formttexto(data[16],40));                  
          // 194 characters of filler bring the record from 318 to its 512 characters.
          AddTSinformato(formttexto("",194));
          resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
          if(HaciendaFormato)
          { salida += "\r\n"; }
          }
          catch (System.Exception ex) 
          {
              aCautom c1=new aCautom();
              c1.trampa(1,ex.Message+".errror  creando d1");
          }  
      }
	 /// <summary>
	 /// Appends one RW employee wage record of 512 characters and adds its amounts into the RW
	 /// totals that totalisadorRT writes. Which amounts appear depends on codigorempleo from the
	 /// last employer record. Code Q blanks Social Security wages, tax and tips, and code X also
	 /// blanks Medicare wages and tax. Blanked amounts are not added to the totals, so the RT
	 /// totals match what the RW records show.
	 /// </summary>
	 protected internal  void addW2RW(string[] data)
      {
          try
          {
          // The count is raised before any field is written or validated. A record rejected for a
          // missing last name therefore still counts in NumberRWRecords, and so in the RT and RF
          // records.
          NumberRWRecords ++;
          for (int i = 0; i < data.Length; i++)
          {
              if (data[i] == null)
              {
                  data[i] = "";
              }
          }
          string antes = salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          AddTSinformato("RW");
          // The employee identifier goes through formSS, which removes slashes, backslashes and
          // hyphens and keeps the first 9 characters of a longer value.
          AddTSinformato(formSS(data[1],9));
          AddTSinformato(formttexto(data[18],15));
          AddTSinformato(formttexto(data[24], 15));
          AddTSinformato(formttexto(data[39],20));
          // The last name is appended before the check. A rejected record leaves 61 characters in
          // salida (2+9+15+15+20) and throws into the local catch, so this record gets no line
          // break.
          if (data[39]=="")
          {
              errorpres+="Employee Last Name Required en pantalla de Empleado";
              throw new System.InvalidOperationException("INVALIDO ");
          }
          
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto(data[16],22));
          AddTSinformato(formttexto(data[17],22));
          AddTSinformato(formttexto(data[19],22));
          AddTSinformato(formttexto(data[25],2));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[22],5));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[23],4));
          resultado=salida.Length-antes.Length;            
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formdinero("",22));

         // Q and X both blank the Social Security wage field. A blanked field comes from
         // formdinero on empty text, and the value from data[33] is not added to
         // SocialSecurityWagesRW.
         if(codigorempleo=="Q"||codigorempleo=="X")
            {
            AddTSinformato(formdinero("",11));
            }
         else
          {
             
              // The total adds the value as c.tranformacadeadouble reads it from the same text
              // that formdinero formats below, so the RT total and the sum of the RW fields come
              // from one source.
              double opto=c.tranformacadeadouble(data[33]);
              SocialSecurityWagesRW=SocialSecurityWagesRW+(opto);
          AddTSinformato(formdinero(data[33],11));
          }

         if(codigorempleo=="Q"||codigorempleo=="X")
         {
            AddTSinformato(formdinero("",11));
         }
         else
         {
             SocialSecurityTaxWithheldRW=SocialSecurityTaxWithheldRW+(c.tranformacadeadouble(data[11]));
             AddTSinformato(formdinero(data[11],11));
         }

          resultado=salida.Length-antes.Length;          
         // Only X blanks Medicare wages and tax. Q keeps them, so a Q employer block still carries
         // Medicare totals into RT.
         if(codigorempleo=="X")
         {
             AddTSinformato(formdinero("",11));
         }
         else
         {
             MedicareWagesandTipsRW=MedicareWagesandTipsRW+(c.tranformacadeadouble(data[21]));
             AddTSinformato(formdinero(data[21],11));
         }

        if(codigorempleo=="X")
        {
             AddTSinformato(formdinero("",11));
         }
         else
         {
            
             MedicareTaxWithheldRW=MedicareTaxWithheldRW+(c.tranformacadeadouble(data[12]));
             AddTSinformato(formdinero(data[12],11));
         }

          resultado=salida.Length-antes.Length;

         if(codigorempleo=="Q"||codigorempleo=="X")
         {
             AddTSinformato(formdinero("",11));
         }
         else
         {
             SocialSecurityTipsRW=SocialSecurityTipsRW+(c.tranformacadeadouble(data[13]));
             AddTSinformato(formdinero(data[13],11));
         }
          
          // The remaining 19 eleven-character fields carry no data here. The text fields are
          // spaces, and the money fields come from formdinero on empty text. Their order must stay
          // as is, because each position is a field of the 512-character layout.
          AddTSinformato(formttexto("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));                  
          AddTSinformato(formttexto("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          
          // The health coverage amount is written and added to
          // Costofemployersponsoredhealthcoverage only in Hacienda format. Otherwise an empty
          // money field takes its place, and totalisadorRT likewise writes it only in Hacienda
          // format.
          if (HaciendaFormato)
          {
              Costofemployersponsoredhealthcoverage = Costofemployersponsoredhealthcoverage + (c.tranformacadeadouble(data[53]));
              AddTSinformato(formdinero(data[53], 11));
          }
          else
          {
              AddTSinformato(formdinero("", 11));
          }
             
          resultado = salida.Length - antes.Length;
          // Both branches take 12 characters: 12 spaces in Hacienda format, or an 11-character
          // money field plus one space otherwise. The record reaches 485 characters either way.
          if (HaciendaFormato)
          {                  
              AddTSinformato(formttexto("", 12));
          }
          else
          {
              AddTSinformato(formdinero("", 11));
              AddTSinformato(formttexto("", 1));                           
          }

          // Four one-character flags and 23 characters of filler close the record at exactly 512
          // characters: 485+1+1+1+1+23.
          AddTSinformato(formttexto("0", 1));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("0", 1));
          AddTSinformato(formttexto("0", 1));
          AddTSinformato(formttexto("", 23));

          resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
          if(HaciendaFormato)
          {
          salida += "\r\n";
          }


           }
          catch (System.Exception ex) 
          {
              aCautom c1=new aCautom();
              c1.trampa(1,ex.Message+".errror  creando d1");
          }
          
      }
            
      /// <summary>
      /// Running totals for the RO Puerto Rico records. addW2RO fills them, totalisadorprRU writes
      /// them, and Nuevoarchivo sets them back to zero. They are doubles, so each goes through
      /// ToString before formdinero formats it.
      /// </summary>
      double RetirementFundRO;
      double PRTaxWithheldRO;
      double WagesSubjectPRTaxRO;

      /// <summary>
      /// Counts RO records. The count is a double, so totalisadorprRU formats it through ToString;
      /// with 3 records that gives 3, zero-padded to 0000003.
      /// </summary>
      double NumberofRORecords;
      double UncollectedEmployeeTaxRO;
      double CommissionsSubjectPRTaxRO;
      double AllowancesSubjectPRTaxRO;
      double TipsSubjectPRicoTaxRO;
      
        /// <summary>
        /// Appends a 512-character RO record of Puerto Rico amounts for one employee and counts it
        /// in NumberofRORecords before writing anything. Every amount written from data is also
        /// added to its RO total, except data[51]. The record has no required field, so it can only
        /// stop early when a helper or an index throws.
        /// </summary>
        protected internal void  addW2RO(string[] data)
      {
            try
            {
          for (int i = 0; i < data.Length; i++)
          {
              if (data[i] == null)
              {
                  data[i] = "";
              }
          }
              string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          NumberofRORecords ++;
          AddTSinformato("RO");
          AddTSinformato(formttexto("",9));
          AddTSinformato(formdinero("",11));

          // Only the second money field after the 9 blanks carries data. data[14] is both written
          // and added to UncollectedEmployeeTaxRO, while the fields around it are empty formdinero
          // output.
          UncollectedEmployeeTaxRO=UncollectedEmployeeTaxRO+( c.tranformacadeadouble(data[14]));
          AddTSinformato(formdinero(data[14],11));
          
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formttexto("",11));
             // Hacienda format puts 11 spaces here, and the other layout an empty 11-character
             // money field. The width is the same, so the positions of later fields do not change.
             if (HaciendaFormato)
             {
                 AddTSinformato(formttexto("", 11));
             }
             else
             {
                 AddTSinformato(formdinero("", 11));
             }
          // After the 153 characters of filler, the Puerto Rico amounts start at character 274.
          // Each is written with formdinero in 11 characters and added to its matching RO total.
          AddTSinformato(formttexto("",153));
          AddTSinformato(formdinero(data[2],11));

          WagesSubjectPRTaxRO=WagesSubjectPRTaxRO+( c.tranformacadeadouble(data[2]));
          CommissionsSubjectPRTaxRO=CommissionsSubjectPRTaxRO+( c.tranformacadeadouble(data[3]));
          AddTSinformato(formdinero(data[3],11));

          AllowancesSubjectPRTaxRO=AllowancesSubjectPRTaxRO+( c.tranformacadeadouble(data[4]));
          AddTSinformato(formdinero(data[4],11));

          TipsSubjectPRicoTaxRO=TipsSubjectPRicoTaxRO+( c.tranformacadeadouble(data[5]));
          AddTSinformato(formdinero(data[5],11));
          // data[51] is written but not added to any RO total, so totalisadorprRU has no matching
          // sum for this field.
          AddTSinformato(formdinero(data[51],11));
          resultado=salida.Length-antes.Length;
          
          PRTaxWithheldRO=PRTaxWithheldRO+(c.tranformacadeadouble(data[7]));
          AddTSinformato(formdinero(data[7],11));
          resultado=salida.Length-antes.Length;
            RetirementFundRO=RetirementFundRO+( c.tranformacadeadouble(data[8]));
          AddTSinformato(formdinero(data[8],11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formdinero("",11));
          AddTSinformato(formdinero("",11));
          // 128 characters of filler close the record at 512. The fixed fields before it add up to
          // 384.
          AddTSinformato(formttexto("",128));
          resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
          if(HaciendaFormato)
          {
          salida += "\r\n";
          }
         

              }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }
        /// <summary>
        /// Appends a 512-character RS state record for one employee. The identity and address part
        /// is shared by both layouts. In Hacienda format, the rest carries Puerto Rico fields from
        /// data and esp[12] and adds seven amounts into the totals that totalisadorRV writes.
        /// Otherwise the rest is fixed filler. The last name in data[39] is required as in addW2RW.
        /// esp is not null-checked, so a null esp[12] leaves its field empty.
        /// </summary>
        protected internal  void addStateRecordRS(string[] data, string[] esp)
      {
		  try
          {
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }

          string antes=salida;
          int CarapatCorsa=antes.Length;
          AddTSinformato("RS");
          // The fixed codes 00 and 00000 precede the employee identifier. formdnumericonodin keeps
          // 00000 at five characters.
          AddTSinformato(formttexto("00",2));
          AddTSinformato(formdnumericonodin("00000", 5));
          AddTSinformato(formSS(data[1],9));          
          AddTSinformato(formttexto(data[18],15));
          AddTSinformato(formttexto(data[24], 15));
          AddTSinformato(formttexto(data[39],20));
          if (data[39]=="")
          {
              errorpres+="Employee Last Name Required en pantalla de Empleado";
              throw new System.InvalidOperationException("INVALIDO ");
          }          
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto(data[16],22));
          AddTSinformato(formttexto(data[17],22));
          AddTSinformato(formttexto(data[19],22));
          AddTSinformato(formttexto(data[25],2));
          int resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[22],5));
          AddTSinformato(formttexto(data[23],4));
          // data[35] and data[36] each become 1 only when they are exactly 1, otherwise a space.
          // data[37] is copied as one character, and data[67] fills 40 characters. This brings the
          // record to 192 characters.
          if (data[35]=="1")
          {AddTSinformato(formttexto("1",1));}
          else{AddTSinformato(formttexto("",1));}
          if (data[36]=="1")
          {AddTSinformato(formttexto("1",1));}
          else{AddTSinformato(formttexto("",1));}
          AddTSinformato(formttexto(data[37],1));
          AddTSinformato(formttexto(data[67],40));
              // Hacienda format turns data[26] and data[27] into 1-or-space flags. The other
              // layout writes two spaces, so both branches reach 194 characters.
              if (HaciendaFormato)
              {
                  if (data[26]=="1")
                  {
                      AddTSinformato(formttexto("1",1));
                  }
                  else
                       {
                          AddTSinformato(formttexto("",1));
                       }

                  if (data[27]=="1")
                  {
                      AddTSinformato(formttexto("1",1));
                  }
                   else
                       {
                          AddTSinformato(formttexto("",1));
                       }
              }
              else
              {
                  AddTSinformato(formttexto("",2));
              }
             
              // From here, each amount that is written is also added into an RS total. data[54]
              // goes to CharitableContributionsdonaciones and data[55] to
              // ContributionsSaveandDouble, and both are read later only by totalisadorRV.
              if (HaciendaFormato)
              {

                  AddTSinformato(formdinero(data[54],11));
                  CharitableContributionsdonaciones=CharitableContributionsdonaciones+( c.tranformacadeadouble(data[54]));

                  AddTSinformato(formdinero(data[55],11));
                  ContributionsSaveandDouble=ContributionsSaveandDouble+( c.tranformacadeadouble(data[55]));
                  resultado=salida.Length-antes.Length;

                  AddTSinformato(formdinero("",15));

                  AddTSinformato(formdinero(data[66],11));
                     // Salarioexentos adds three different inputs: data[66] here, then data[10]
                     // and data[57] further on. The RV record therefore carries one combined total
                     // for these three fields.
                     Salarioexentos=Salarioexentos+( c.tranformacadeadouble(data[66]));
                  AddTSinformato(formttexto(data[65],2));
                  AddTSinformato(formttexto("",29));
                  AddTSinformato(formdinero("",34));
                    resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[37],1));
                  AddTSinformato(formdinero("",22));
                  if (data[70]=="1")
                     {
                         AddTSinformato(formttexto("1",1));
                     }
                     else
                     {
                         AddTSinformato(formttexto("",1));
                     }
                  // data[72] passes through formSS to 9 digits, and data[71] through formdinero to
                  // 6 characters. The flag written before them is 1 only when data[70] is exactly
                  // 1.
                  AddTSinformato(formSS(data[72],9));
                  AddTSinformato(formdinero(data[71],6));

                  // This flag is derived from data[37], the same value written twice above: empty
                  // text gives a space, and anything else gives 1.
                  if (data[37]=="")
                  {
                      AddTSinformato(formttexto("",1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("1",1));
                  }
                  // The date in data[42] is converted by fc.fechaEntradd_mm_yyyysaleMM_DD_YYYY,
                  // its hyphens are removed, and formdinero fits the digits into 8 characters.
                  string holtododos = fc.fechaEntradd_mm_yyyysaleMM_DD_YYYY(data[42]);
                  holtododos = holtododos.Replace("-", "");
                  AddTSinformato(formdinero(holtododos, 8));



                  resultado=salida.Length-antes.Length;
                  // formatonumControl does not trim, so this field keeps its 9 characters only
                  // when data[38] has at most 9 characters once its marks are removed.
                  AddTSinformato(formatonumControl(data[38],9));
                  resultado=salida.Length-antes.Length;


                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero(data[9],11));
                  CODAPLANS=CODAPLANS+( c.tranformacadeadouble(data[9]));
                  AddTSinformato(formdinero(data[6],11));
                  ReimbursedExpenses=ReimbursedExpenses+( c.tranformacadeadouble(data[6]));
                  AddTSinformato(formttexto("",6));
                  AddTSinformato(formdinero(data[14],11));
                  UncollectedSocialSecurityTaxonTips=UncollectedSocialSecurityTaxonTips+( c.tranformacadeadouble(data[14]));
                  AddTSinformato(formdinero(data[15],11));
                  UncollectedMedicareTaxonTips=UncollectedMedicareTaxonTips+( c.tranformacadeadouble(data[15]));
                  // esp[12] is the only value taken from the second array. It fills a 5-character
                  // money field and is not added to any total.
                  AddTSinformato(formdinero(esp[12],5));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[10],11));
                  Salarioexentos=Salarioexentos+( c.tranformacadeadouble(data[10]));
                  AddTSinformato(formttexto(data[59],1));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto("",2));
              // data[68] becomes 1 only when it is exactly 1, otherwise a space. The 2+23+15+2
              // characters that follow are blank filler.
              if (data[68]=="1")
              {
              AddTSinformato(formttexto("1",1));
              }
              else
              {
                        AddTSinformato(formttexto("",1));
              }
                  
                  AddTSinformato(formttexto("",2));
                  AddTSinformato(formttexto("",23));
                  AddTSinformato(formttexto("",15));
                  AddTSinformato(formttexto("",2));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[57],11));
                  Salarioexentos=Salarioexentos+( c.tranformacadeadouble(data[57]));
                  AddTSinformato(formttexto(data[58],1));
                  AddTSinformato(formttexto("",1));
                  // A date in data[73] written with two hyphens is reordered from its third part
                  // to its first. For example, 31-12-2012 becomes 20121231. A first part of 00
                  // empties all three parts, and text with fewer than two hyphens is used as it
                  // is.
                  string[] pedi = data[73].Split(new Char[] { '-' });
                  if (pedi.Length>2)
                  {
                      if (pedi[0] == "00")
                      {
                          pedi[0] = "";
                          pedi[1] = "";
                          pedi[2] = "";
                      }
                          
                  data[73] =pedi[2]+pedi[1]+pedi[0];
                  }

                  if(salida.Length - antes.Length <= 499)
                  {
                      if (pedi[0] == "00")
                      {
                          pedi[0] = "";
                          pedi[1] = "";
                          pedi[2] = "";
                      }
                      string adpael= data[1];
                  }
                  // formdnumericonodin keeps the rightmost 8 characters and zero-pads the value.
                  // An emptied date is therefore written as 00000000, and the 4 characters of
                  // filler after it end the Hacienda layout at 512.
                  AddTSinformato(formdnumericonodin(data[73],8));
                  AddTSinformato(formttexto("",4));
                  resultado=salida.Length-antes.Length;
              }
              else
              {                
                  AddTSinformato(formttexto("",2));
                  AddTSinformato(formdinero("",6));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",2));
                  AddTSinformato(formdinero("",8));
                  AddTSinformato(formdinero("",8));
                  AddTSinformato(formttexto("",5));
                  AddTSinformato(formdinero("",20));
                  AddTSinformato(formttexto("",6));
                  AddTSinformato(formdinero("",2));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",10));
                  AddTSinformato(formttexto("",1));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",11));
                  AddTSinformato(formdinero("",7));
                  AddTSinformato(formttexto("",75));
                  AddTSinformato(formttexto("",75));
                  AddTSinformato(formttexto("",25));
              }
              resultado=salida.Length-antes.Length;
         		
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
              if (HaciendaFormato)
              {
                  salida += "\r\n";   
              }
         

            }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }
      /// <summary>
      /// Totals behind the RT record. addW2RW fills them, totalisadorRT and FinalRecordRF read
      /// them, and Nuevoarchivo resets them. NumberRWRecords counts RW records, including ones
      /// rejected after the count.
      /// </summary>
      double NumberRWRecords;
      double SocialSecurityWagesRW;
      double SocialSecurityTaxWithheldRW;
      double MedicareWagesandTipsRW;
      double MedicareTaxWithheldRW;
      double SocialSecurityTipsRW;

      /// <summary>
      /// This total and the RS totals below are filled by addW2RW and addStateRecordRS.
      /// Nuevoarchivo resets them.
      /// </summary>
      double Costofemployersponsoredhealthcoverage;
      double ReimbursedExpenses;
      double CODAPLANS;

      double UncollectedSocialSecurityTaxonTips;
      double UncollectedMedicareTaxonTips;
      double CharitableContributionsdonaciones;
      double ContributionsSaveandDouble;
      double Salarioexentos;
      double BenefitsUnderaQualifiedSmallEmployerHealthReimbursemen;	
		/// <summary>
		/// Appends the 512-character RV state total record from the RS totals: 2+10+5, then eight
		/// 15-character money fields, then 375 characters of filler. datas is not null-checked, so
		/// a null in datas[9] or datas[47] makes its helper return an empty field, and the record
		/// comes out shorter.
		/// </summary>
		protected internal  void  totalisadorRV(string[] datas)
          {
		  try
          {
		  string antes=salida;
 		  int CarapatCorsa=antes.Length;
          AddTSinformato("RV");
          // datas[9] is trimmed to its rightmost 10 characters and zero-padded. A value of 1234 is
          // written as 0000001234, provided c.quitaPunto and c.quitqcoma leave it unchanged.
          AddTSinformato(formdnumericonodin(datas[9],10));
          AddTSinformato(formttexto(datas[47],5));
          AddTSinformato(formdinero("",15));
          // The totals are written in a fixed order after one empty money field:
          // ReimbursedExpenses, CODAPLANS, Salarioexentos, the two uncollected tip taxes,
          // CharitableContributionsdonaciones and ContributionsSaveandDouble.
          AddTSinformato(formdinero(ReimbursedExpenses.ToString(),15));
          AddTSinformato(formdinero(CODAPLANS.ToString(),15));
          AddTSinformato(formdinero(Salarioexentos.ToString(),15));
          AddTSinformato(formdinero(UncollectedSocialSecurityTaxonTips.ToString(),15));
          AddTSinformato(formdinero(UncollectedMedicareTaxonTips.ToString(),15));
          AddTSinformato(formdinero(CharitableContributionsdonaciones.ToString(),15));
          AddTSinformato(formdinero(ContributionsSaveandDouble.ToString(),15));
          AddTSinformato(formttexto("",375));
          int resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
		   if (HaciendaFormato)
              {
                 salida += "\r\n";   
              }


            }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }

		/// <summary>
		/// Appends the 512-character RT total record for the RW records built since the last
		/// Nuevoarchivo. It writes the count in 7 digits, then the five Social Security and
		/// Medicare totals in the same order as the RW fields, then the health coverage total in
		/// Hacienda format. It must run after the last addW2RW of the block, because it reads the
		/// running totals at the moment it is called.
		/// </summary>
		protected internal  void  totalisadorRT()
          {
		  try
          {
		  string antes=salida;
 		  int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;  
          AddTSinformato("RT");
          // A count of 3 is written as 0000003. NumberRWRecords is a double, so its ToString gives
          // 3 with no decimal part for whole counts.
          AddTSinformato(formdnumericonodin(NumberRWRecords.ToString(),7));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero(SocialSecurityWagesRW.ToString(),15));
          AddTSinformato(formdinero(SocialSecurityTaxWithheldRW.ToString(),15));
          resultado=salida.Length-antes.Length;  
          AddTSinformato(formdinero(MedicareWagesandTipsRW.ToString(),15));
          AddTSinformato(formdinero(MedicareTaxWithheldRW.ToString(),15));
          AddTSinformato(formdinero(SocialSecurityTipsRW.ToString(),15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));

           // The health coverage total is written only in Hacienda format, matching addW2RW, which
           // adds to it only in that format.
           if (HaciendaFormato)
              {
           
            AddTSinformato(formdinero(Costofemployersponsoredhealthcoverage.ToString(),15));
                }else
              {
                  AddTSinformato(formdinero("",15));
              }
          resultado=salida.Length-antes.Length;  

          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          // 98 characters of filler follow 27 fifteen-character money fields and the 9 characters
          // of code and count: 9+405+98 = 512.
          AddTSinformato(formttexto("",98));
          resultado=salida.Length-antes.Length;
          if (resultado!=512){resultado=salida.Length-antes.Length;}
          if (HaciendaFormato)
              {
		  salida+= "\r\n";
              }
            }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }

      /// <summary>
      /// Appends the 512-character RU record from the RO totals. It writes the RO count, the
      /// uncollected tax total, the four Puerto Rico income totals, their combined sum, the Puerto
      /// Rico tax and the retirement total. It runs after the last addW2RO, because it reads
      /// whatever the totals hold at call time.
      /// </summary>
      protected internal  void  totalisadorprRU()
          {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          double total = 0;
          AddTSinformato("RU");
          // The RO count is zero-padded to 7 digits, so 12 records give 0000012.
          AddTSinformato(formdnumericonodin(NumberofRORecords.ToString(),7));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero(UncollectedEmployeeTaxRO.ToString(),15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formttexto("",15));
          resultado=salida.Length-antes.Length;

          // Both layouts give 210 characters here: 210 spaces in Hacienda format, or an empty
          // money field of 15 plus 195 spaces otherwise. The four Puerto Rico totals therefore
          // start at character 355 either way.
          if (HaciendaFormato)
              {
          AddTSinformato(formttexto("",210));
              }
          else
              {
          AddTSinformato(formdinero("",15));
          AddTSinformato(formttexto("",195));
              }

          resultado=salida.Length-antes.Length;  
          AddTSinformato(formdinero(WagesSubjectPRTaxRO.ToString(),15));
          AddTSinformato(formdinero(CommissionsSubjectPRTaxRO.ToString(),15));
          AddTSinformato(formdinero(AllowancesSubjectPRTaxRO.ToString(),15));
          AddTSinformato(formdinero(TipsSubjectPRicoTaxRO.ToString(),15));
          // The combined field adds the four totals. For example, wages 1000, commissions 200,
          // allowances 50 and tips 0 give 1250, which is written in the fifth of these
          // 15-character fields.
          total += WagesSubjectPRTaxRO;
          total += CommissionsSubjectPRTaxRO;
          total += AllowancesSubjectPRTaxRO;
          total += TipsSubjectPRicoTaxRO;
          // Only this sum goes through c.FormatNumeroComayCent before formdinero, which calls it
          // again on the result. The other totals go straight from ToString into formdinero.
          AddTSinformato(formdinero(c.FormatNumeroComayCent(total.ToString(), 5), 15));
          AddTSinformato(formdinero(PRTaxWithheldRO.ToString(), 15));
          resultado = salida.Length - antes.Length;

          AddTSinformato(formdinero(RetirementFundRO.ToString(),15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formdinero("",15));
          AddTSinformato(formttexto("",23));
          resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }
          if(HaciendaFormato)
              {
                  salida += "\r\n";
              }
            }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }
		/// <summary>
		/// Appends the RF final record of a correction file, carrying the number of E0 records that
		/// Correctorw2Eo_E1_ee2 wrote since the last Nuevoarchivo. In Hacienda format the record
		/// is 2+9+539 = 550 characters, the width of the E0 to E3 records. No line break is added,
		/// so it is the last text before the buffer is written.
		/// </summary>
		protected internal  void  FinalRecordRFcorecion()
          {
		  try
          {

          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;

          AddTSinformato("RF");
          // NumberdeE0 is zero-padded to 9 digits, so 25 corrected employees give 000000025.
          AddTSinformato(formdnumericonodin(NumberdeE0.ToString(),9));
          resultado=salida.Length-antes.Length;

          if (HaciendaFormato)
              {
          AddTSinformato(formttexto("",539));
              }
          else
              {
          AddTSinformato(formttexto("",496));
              }
          resultado=salida.Length-antes.Length;
		        }
catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
		/// <summary>
		/// Appends the 512-character RF final record (2+5+9+496) with the RW count in 9 digits. It
		/// adds no line break, so nothing should be appended after it before escribecomprobante.
		/// </summary>
		protected internal  void  FinalRecordRF()
          {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;		  
          AddTSinformato("RF");
          AddTSinformato(formttexto("",5));
          AddTSinformato(formdnumericonodin(NumberRWRecords.ToString(),9));
          AddTSinformato(formttexto("",496));
          resultado=salida.Length-antes.Length;
		  }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }

		/// <summary>
		/// Every field enters salida unchanged through this concatenation. Widths come only from
		/// the form helpers, so a helper that returns empty text after an exception shortens the
		/// record without any error.
		/// </summary>
		protected internal  void AddTSinformato(string dat)
      {
          salida+=dat;
      }
		/// <summary>
		/// Clears salida, the RW, RO and RS totals, the health coverage total, the RC correction
		/// totals and counts, and the 480-6B and 480-6SP comprobante counts before a new file. It
		/// does not clear codigorempleo or errorpres.
		/// </summary>
		protected internal  void Nuevoarchivo()
      {
          RetirementFundRO=0;
          PRTaxWithheldRO=0;
          WagesSubjectPRTaxRO=0;

          NumberofRORecords=0;
          UncollectedEmployeeTaxRO=0;
          CommissionsSubjectPRTaxRO=0;
          AllowancesSubjectPRTaxRO=0;
          TipsSubjectPRicoTaxRO=0;
          NumberRWRecords=0;
          SocialSecurityWagesRW=0;
          SocialSecurityTaxWithheldRW=0;
          MedicareWagesandTipsRW=0;
          MedicareTaxWithheldRW=0;
          SocialSecurityTipsRW=0;
          Costofemployersponsoredhealthcoverage=0;
          ReimbursedExpenses=0;
          CODAPLANS=0;
          UncollectedSocialSecurityTaxonTips=0;
          UncollectedMedicareTaxonTips=0;
          CharitableContributionsdonaciones=0;
          ContributionsSaveandDouble=0;
          Salarioexentos=0;
          RcsNumberRecords=new double[20];
          RcWtotal=0;
          NumberdeE0=0;
                      numerodecomprobantes4806b=0;
          numerodecomprobantes4806SP=0;
          salida="";
      }
        /// <summary>
        /// Builds a left-aligned, space-padded uppercase text field of exactly sise characters. It
        /// lowercases the text, maps ñ and accented vowels to plain letters, removes apostrophes
        /// and newlines, uppercases the result, keeps the first sise characters and pads on the
        /// right. A null dat throws inside the try, so the method returns empty text and the record
        /// loses this field's width.
        /// </summary>
        protected internal  string formttexto(string dat, int sise)
        {
            try
            {
                // Lowercasing first lets the lowercase replacements below also catch uppercase
                // input. For example, PEÑA'S becomes peña's, then penas after the replacements,
                // and finally PENAS.
                dat = dat.ToLower();
                dat = dat.Replace("ñ", "n");
                dat = dat.Replace("á", "a");
                dat = dat.Replace("é", "e");
                dat = dat.Replace("í", "i");
                dat = dat.Replace("ó", "o");
                dat = dat.Replace("ú", "u");
                dat = dat.Replace("ü", "u");
                dat = dat.Replace("'", "");
                dat = dat.Replace("\n", "");
                dat = dat.ToUpper();
                // Text longer than sise keeps its beginning. For example, ABCDEFG in a 5-character
                // field becomes ABCDE, and PadRight then leaves that unchanged.
                if (dat.Length > sise)
                {
                    int MoveLocation = 0;
                    MoveLocation = dat.Length - sise;
                    dat = dat.Remove(sise, MoveLocation);
                }
                dat = dat.PadRight(sise);
                return dat;
            }
            catch (System.Exception ex)
            {
                c.trampa(1, ex.Message + ".errror  creando d1");
                return "";
            }
        }
		/// <summary>
		/// Same trimming and right padding as formttexto, but the text is not uppercased or mapped,
		/// so e-mail addresses keep their case and any accented letters. Those letters then depend
		/// on the writer's encoding.
		/// </summary>
		protected internal  string formttextoSinUperca(string dat,int sise)
        {
            try
            {
                if (dat.Length > sise)
                {
                    int MoveLocation = 0;
                    MoveLocation = dat.Length - sise;
                    dat = dat.Remove(sise, MoveLocation);
                }

                dat = dat.PadRight(sise);
                return dat;
            }
            catch (System.Exception ex)
            {
                c.trampa(1, ex.Message + ".errror  creando d1");
                return "";
            }
		}
		/// <summary>
		/// Removes the dollar sign, passes the text through c.quitaPunto and c.quitqcoma, keeps the
		/// rightmost sise characters and zero-pads on the left. For example, 12345678 in 7
		/// characters becomes 2345678, and 86 becomes 0000086.
		/// </summary>
		protected internal  string formatonumControl1(string dat,int sise)
        {
            try{
                dat = dat.Replace("$", "");
                dat = c.quitaPunto(dat);
                dat = c.quitqcoma(dat);
                if (dat.Length > sise)
                {
                    int MoveLocation = 0;
                    MoveLocation = dat.Length - sise;
                    dat = dat.Remove(0, MoveLocation);
                }
                dat = dat.PadLeft(sise, '0');
                return dat;
            }
            catch (System.Exception ex)
            {
                c.trampa(1, ex.Message + ".errror  creando d1");
                return "";
            }
		}
		/// <summary>
		/// Like formatonumControl1, except that nothing trims a value longer than sise, so the
		/// field keeps its width only when callers pass at most sise characters after the removals.
		/// </summary>
		protected internal  string formatonumControl(string dat,int sise)
        {
            try
            {
                dat = dat.Replace("$", "");
                dat = c.quitaPunto(dat);
                dat = c.quitqcoma(dat);
                dat = dat.PadLeft(sise, '0');
                return dat;
            }
            catch (System.Exception ex)
            {
                c.trampa(1, ex.Message + ".errror  creando d1");
                return "";
            }
		}
		/// <summary>
		/// Builds a right-aligned, zero-padded money field. A value that c.tranformacadeadouble
		/// reads as negative has its minus removed and put back in the first position after
		/// padding. The text passes through c.FormatNumeroComayCent and then loses its dollar sign,
		/// and c.quitaPunto and c.quitqcoma are applied. The rightmost sise characters are kept.
		/// For example, if 1250 is left for an 11-character field, the result is 00000001250, and
		/// for a negative value it is -0000001250.
		/// </summary>
		protected internal  string formdinero(string dat,int sise)
      {
		  try
          {
          bool n = false;
          if(c.tranformacadeadouble  (dat)<0)
          {
          n=true;
          dat   =dat.Replace("-","");
          }
         dat     =c.FormatNumeroComayCent(dat,5);
          dat     =dat.Replace("$","");
          dat     =c.quitaPunto(dat);
          dat     =c.quitqcoma(dat);   
          // Trimming removes leading characters, so the lowest digits survive. For example,
          // 1234567 in a 5-character field keeps 34567.
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }  
          if(n==false)
          {
          dat=dat.PadLeft(sise,'0');
          }
          else
          {
          dat=dat.PadLeft(sise-1,'0');
          dat=dat.Insert(0,"-");
          }
          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }
		/// <summary>
		/// Money field with an explicit sign. A trailing closing parenthesis marks the value as
		/// negative and both parentheses are removed. After the same formatting steps as
		/// formdinero, a zero value is written as sise zeros with no sign. Any other value gets a
		/// plus or minus sign in front of sise-1 padded characters, so 1250 in 12 characters
		/// becomes +00000001250.
		/// </summary>
		protected internal  string formdineroySigno(string dat,int sise)
          {
		  try
          {
              bool n = false;
              if (dat.EndsWith(")")) {
                  dat = dat.Replace("(", "");
                  dat = dat.Replace(")", "");
                  n = true;
              }
          dat     =c.FormatNumeroComayCent(dat,5);
          dat     =dat.Replace("$","");
          dat     =c.quitaPunto(dat);
          dat     =c.quitqcoma(dat);   
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }
                                   
          // The zero test runs on the already trimmed text, so a value whose remaining characters
          // read as zero is written as plain zeros with no sign.
          if(c.tranformacadeadouble(dat)==0)
          {
          dat="";
          dat=dat.PadLeft(sise,'0');
          }
          else
          {
          dat=dat.PadLeft(sise-1,'0');
          if (n)
          {
              dat = dat.Insert(0, "-");
          }
          else
          {
          dat=dat.Insert(0,"+");
          }
          
          }
          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }		
		/// <summary>
		/// Unlike formdinero, this keeps the decimal point, because only c.quitqcoma runs after
		/// c.FormatNumeroComayCent. Empty results become 0.00, and the value is zero-padded on the
		/// left, so 0.00 in 12 characters becomes 000000000.00.
		/// </summary>
		protected internal  string formdineroGenerico(string dat,int sise)
          {
		  try
          {
          dat     =c.FormatNumeroComayCent(dat,5);
          dat     =dat.Replace("$","");
          dat     =c.quitqcoma(dat);   

           
          if(dat.Trim()=="")
          {
          dat="0.00";
          }
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }        	    
          dat=dat.PadLeft(sise,'0');
          
         
          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }
		/// <summary>
		/// Same as formdineroGenerico, but padded with spaces instead of zeros, and a lone 0 is
		/// turned into 0.00. For example, 0 in an 11-character field becomes seven spaces followed
		/// by 0.00.
		/// </summary>
		protected internal  string formdineroGenericoSinceros(string dat,int sise)
          {
		  try
          {
          dat     =c.FormatNumeroComayCent(dat,5);
          dat     =dat.Replace("$","");
          dat     =c.quitqcoma(dat);   

           
          if(dat.Trim()=="")
          {
          dat="0.00";
          }
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }        
          if (dat.Trim() == "0")
          {
              dat = "0.00";
          }
          dat=dat.PadLeft(sise);
          
       
          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }		
		/// <summary>
		/// Money text without c.FormatNumeroComayCent: it removes the dollar sign, applies
		/// c.quitaPunto and c.quitqcoma, keeps the rightmost sise characters and zero-pads on the
		/// left.
		/// </summary>
		protected internal  string formdineroDEptrab(string dat,int sise)
          {
		  try
          {

          dat=dat.Replace("$","");
          dat=c.quitaPunto(dat);
          dat=c.quitqcoma(dat);   
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }  
          dat=dat.PadLeft(sise,'0');

          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }
		  /// <summary>
		  /// Zero-padded numeric field for counts, codes and ZIP parts. Empty text gives sise
		  /// zeros, so an empty value in 9 characters becomes 000000000.
		  /// </summary>
		  protected internal  string formdnumericonodin(string dat,int sise)
          {
		  try
          {
          // Trimming happens before c.quitaPunto and c.quitqcoma. If they remove characters from
          // the kept part, the result is shorter than sise and PadLeft refills it with zeros.
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }  
          dat     =c.quitaPunto(dat);
          dat     =c.quitqcoma(dat);   
          dat     =dat.PadLeft(sise,'0');
          return dat;
          }
catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }
		/// <summary>
		/// Phone-style field. It removes slashes, ñ, accented vowels and apostrophes, turns hyphens
		/// into spaces, then removes every space. The rightmost sise characters are kept and padded
		/// on the left with spaces, so the digits end at the right edge of the field.
		/// </summary>
		protected internal  string formtelefonoespacio(string dat,int sise)
          {
		  try
          {
          dat = dat.Replace("/", "");
 		  dat = dat.Replace("ñ", "");
            dat = dat.Replace("á", "");
             dat = dat.Replace("é", "");
             dat = dat.Replace("í", "");
             dat = dat.Replace("ó", "");
             dat = dat.Replace("ú", "");
             dat = dat.Replace("ü", "");
             dat = dat.Replace("'", "");
            // Hyphens become spaces and every space is removed in the next step. This means 787
            // 555-0100 and 787-555-0100 both reduce to 7875550100.
            dat     =dat.Replace("-"," ");
          dat     =dat.Replace(" ","");   
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          dat=dat.Remove(0,MoveLocation);
          }  
           dat     =c.quitaPunto(dat);
          dat     =c.quitqcoma(dat);
          dat     =dat.PadLeft(sise,' ');
          
          return dat;
          }
             catch (System.Exception ex)
          {
              c.trampa(1, ex.Message + ".errror  creando d1");
              return "";
          }
      }
		/// <summary>
		/// Zero-padded 9-digit identifier field. It removes slashes, backslashes and hyphens, so
		/// 123-45-6789 becomes 123456789, and a short value such as 98765 becomes 000098765.
		/// </summary>
		protected internal  string formSS(string dat,int sise)
          {
		  try
          {
          dat = dat.Replace("/", "");
          dat = dat.Replace("\\", "");
          dat     =dat.Replace("-","");
          dat     =dat.Replace("-","");   

          // Unlike the other numeric helpers, this keeps the first sise characters of a longer
          // value, so 1234567890 becomes 123456789.
          if (dat.Length > sise)
          {
          int MoveLocation = 0;
          MoveLocation=dat.Length-sise;
          int quepostpasicionmove=sise;
          dat=dat.Remove(quepostpasicionmove,MoveLocation);
          }  
          // Letters are handled by c.quitaletras, c.quitaPunto and c.quitqcoma after trimming, so
          // a value that shrinks there is refilled with leading zeros to sise digits.
          dat = c.quitaletras(dat);
          dat=c.quitaPunto(dat);
          dat=c.quitqcoma(dat);    
          dat     =dat.PadLeft(sise,'0');
		  
          return dat;
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
return "";
}
      }
        /// <summary>
        /// Appends one 480 informative record ending in CRLF, whatever HaciendaFormato is. tipo is
        /// appended unformatted and must be one character for the record to reach 2500 characters:
        /// the other fields add up to 2499. The payer block comes from copanydat, which is not
        /// null-checked. The payee amounts and identity come from the normalised data array.
        /// </summary>
        protected internal  void formF4805(string[] data, string[] copanydat, string tipo, string[] contador)
      {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;    
          int resultado=salida.Length-antes.Length;           
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          // The record opens with one space, then the control number from data[21], zero-padded to
          // 9 digits.
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdnumericonodin(data[21],9));
          AddTSinformato(formttexto("",2));
          resultado=salida.Length-antes.Length;
          AddTSinformato(tipo);
          AddTSinformato("2");
          // The amendment letter is O by default. data[10] set to 1 gives A, and data[11] set to 1
          // gives X, which wins because it is tested last.
          string mal="O";
          if(data[10] =="1" ){mal="A";}
          if(data[11] =="1" ){mal="X";}
          AddTSinformato(mal);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",1));
          // copanydat[101] equal to 1 writes 1, and any other value, including empty, writes 2.
          if (copanydat[101] == "1")
          {
              AddTSinformato(formttexto("1", 1));
          }
          else
          {
              AddTSinformato(formttexto("2", 1));
          }
          AddTSinformato(formSS(copanydat[12],9));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[48],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formdnumericonodin(data[1],10));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[2],15));
          AddTSinformato(formdinero(data[3],15));
          resultado=salida.Length-antes.Length;
          mal = "";
          // The entity type in data[8] must be one of these Spanish words exactly, with its
          // accent. Anything else leaves a space.
          if (data[8] == "Individuo") { mal = "I"; }
          if (data[8] == "Sociedad") { mal = "P"; }
          if (data[8] == "Corporación") { mal = "C"; }
          if (data[8] == "Sucesión") { mal = "T"; }
          if (data[8] == "Otros") { mal = "O"; }
          AddTSinformato(formttexto(mal,1));
          AddTSinformato(formdinero(data[22],15));

          mal = "0";
          if (data[13] == "1") { mal = "1"; }
          AddTSinformato(formttexto(mal,1));
          resultado=salida.Length-antes.Length;
          mal = "0";
          if (data[14] == "1") { mal = "1"; }
          AddTSinformato(formttexto(mal,1));
          resultado=salida.Length-antes.Length;

          // mal now holds the data[14] flag. When it is 1, data[25] is written as a zero-padded
          // number; otherwise it is written as uppercased text. Both forms take 7 characters.
          if (mal == "1")
          {          
              AddTSinformato(formdnumericonodin(data[25],7));
          }
          else
          {
              AddTSinformato(formttexto(data[25],7));
          }
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[24],30));
          AddTSinformato(formttexto(data[23],20));
          AddTSinformato(formttexto(data[27],1));
          AddTSinformato(formttexto(data[28],30));
          AddTSinformato(formttexto(data[29],20));
          AddTSinformato(formttexto(data[26],35));
          AddTSinformato(formttexto(data[30],35));
          AddTSinformato(formttexto(data[31],14));
          AddTSinformato(formttexto(data[32],2));
          AddTSinformato(formttexto(data[33],5));
          AddTSinformato(formdnumericonodin(data[34],4));
          // 2026 characters of filler, an empty 9-character money field, 40 characters of data[7]
          // and a 6-character zero money field end the record.
          AddTSinformato(formttexto("",2026));
          AddTSinformato(formdinero("",9));
          AddTSinformato(formttexto(data[7],40));
          AddTSinformato(formdinero("0",6));                            
          resultado=salida.Length - antes.Length;
              // This record always ends with CRLF. The 480 form methods do not consult
              // HaciendaFormato.
              salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
      private string p320="";
      /// <summary>
      /// One-character transmission code that SU_PA_480s writes into its PA record. formttexto
      /// keeps only its first character.
      /// </summary>
      public string tipotransmicionOrigiEmendAgrega
       {
           set
           {
               p320=value;
           }
           get
           {
               return p320;
           }
       }
        /// <summary>
        /// Appends two 2500-character records, an SU submitter record from contador and a PA payer
        /// record from copanydat, each followed by CRLF. tipo goes into the PA record unformatted,
        /// so it must be one character long. contador is expected to be complete, which
        /// sumyterswich arranges by copying company data into it.
        /// </summary>
        protected internal  void SU_PA_480s(string[] copanydat, string[] contador, string tipo, int resubindicator)
      {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;     
          AddTSinformato(formttexto("SU",2));
          // Hyphens are removed from the submitter identifier before formSS fits it to 9 digits.
          AddTSinformato(formSS(contador[8].Replace("-",""),9));            
          AddTSinformato(formttexto(resubindicator.ToString(),1));
          AddTSinformato(formttexto("99",2));
          AddTSinformato(formttexto(contador[3],57));
          AddTSinformato(formttexto(contador[4],22));
          AddTSinformato(formttexto(contador[25],22));
          AddTSinformato(formttexto(contador[11],22));
          AddTSinformato(formttexto(contador[13],2));
          AddTSinformato(formttexto(contador[14],5));
          AddTSinformato(formttexto(contador[21],4));
          AddTSinformato(formttexto("",17));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          
          // The fixed text PR follows the first address block. The 57-character name after it
          // joins contador[1] and contador[6] with a space.
          AddTSinformato(formttexto("PR",2));
          AddTSinformato(formttexto(contador[1]+" "+contador[6],57));
          int resultado=salida.Length - antes.Length;
          AddTSinformato(formttexto("",22));
          AddTSinformato(formttexto("",22));
          AddTSinformato(formttexto("",22));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto("", 5));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto(contador[1]+" "+contador[6],27));            
          
          AddTSinformato(formttexto(contador[5].Replace("-",""),15));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",3));
          AddTSinformato(formttextoSinUperca(contador[9],40));
          AddTSinformato(formttexto("",3));
          AddTSinformato(formttexto(contador[15],10));
      
          AddTSinformato(formttexto(contador[20],1));
          AddTSinformato(formttexto(contador[19],1));
          // The indicator is 1 when contador[8] has any text and 2 when it is empty. Only exact
          // emptiness counts, so spaces alone still give 1.
          string indilin = "1";
          if (contador[8] == "") { indilin = "2"; }
          if (indilin == "1")
          {
              AddTSinformato(formttexto("1", 1));
          }
          else
          {
              AddTSinformato(formttexto("2", 1));
          }
          // 2010 characters of filler bring the SU record from 490 to 2500 characters.
          AddTSinformato(formttexto("", 2010));
          resultado = salida.Length - antes.Length;
          salida += "\r\n";
          // antes is moved to the end of the SU record so that the PA record is measured
          // separately.
          antes = salida;
          AddTSinformato(formttexto("PA",2));
          AddTSinformato(Ano);
          resultado = salida.Length - antes.Length;
          AddTSinformato(formttexto("",1));
          AddTSinformato(formSS(copanydat[12],9));
          // tipo is inserted raw between the payer identifier and four blank characters. Like Ano,
          // it is not passed through formttexto.
          AddTSinformato(tipo);
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto(tipotransmicionOrigiEmendAgrega,1));
          AddTSinformato(formttexto("",17));
          AddTSinformato(formttexto(copanydat[37],57));
          resultado=salida.Length - antes.Length;
          AddTSinformato(formttexto(copanydat[1],22));
          AddTSinformato(formttexto(copanydat[2],22));
          AddTSinformato(formttexto(copanydat[35],22));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[48],4));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("PR",2));
          AddTSinformato(formttexto(copanydat[16],40));
          // As in the SU record, the PA indicator is 2 only when the employer identifier is empty
          // text.
          indilin = "1";
          if (copanydat[12] == "") { indilin = "2"; }
          if (indilin == "1")
          {
              AddTSinformato(formttexto("1", 1));
          }
          else
          {
              AddTSinformato(formttexto("2", 1));
          }
          // 2241 characters of filler complete the PA record:
          // 2+4+1+9+1+4+1+17+57+22+22+22+2+5+4+5+23+15+2+40+1 = 259, and 259+2241 = 2500.
          AddTSinformato(formttexto("",2241));
          resultado=salida.Length - antes.Length;
          salida+="\r\n";
          
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Checks whether the submitter data in contador is complete and, if it is not, fills the
        /// submitter fields from copanydat in place and returns a message saying so. Both arrays
        /// are changed through their references. A complete submitter gets an empty return value,
        /// as does any exception, which is passed to c.trampa.
        /// </summary>
        public string sumyterswich(ref string[] copanydat, ref string[] contador)
       {
            try
            {
            string cadenaregreso="";
            bool compleca = true;
            // Only contador[4] and contador[17] decide completeness. Other submitter fields may be
            // blank and still count as complete.
            if (contador[4].Trim() == "") { compleca = false; }
            if (contador[17].Trim() == "") { compleca = false; }
            // contador[25] is set from contador[4] on every call, before the completeness branch,
            // so the caller's value in contador[25] is always replaced.
            contador[25] = contador[4];
            if (!compleca)
            {
                contador[8] = copanydat[12];
                contador[3]=copanydat[37];
                contador[4]=copanydat[1];
                contador[25]=copanydat[5];
                contador[11]=copanydat[35];
                contador[13]=copanydat[3];
                contador[14]=copanydat[4];
                contador[21]=copanydat[48];
                contador[1] = copanydat[17];
                // The phone number is copied with its hyphens removed, so 787-555-0100 is stored
                // as 7875550100.
                contador[5]=copanydat[9].Replace("-","");
                contador[9] = copanydat[16];
                contador[15] = copanydat[10];
                // When the company data is used, contador[19] is forced to O, so the one-character
                // field that SU_PA_480s writes from it reads O.
                contador[19] = "O";
                cadenaregreso="LA INFORMACION DEL CONTADOR ESTA INCOMPLETA. SE UTILISARA LA INFORMACION DE COMPANIA COMO EL SUBMITER";
            }
            return cadenaregreso;
       }
            	    catch (System.Exception ex) 
{
                    c.trampa(1, ex.Message);
                    return "";
}
            
       }
	
      /// <summary>
      /// Counts 480-6B records written by formF4806B. formF4806B1resumen writes the count, and
      /// Nuevoarchivo resets it.
      /// </summary>
      private int numerodecomprobantes4806b;
        /// <summary>
        /// Appends one 2500-character 480-6A record ending in CRLF. The payer identity comes from
        /// copanydat and contador, and the payee and amounts from data. copanydat[18] is required;
        /// if it is blank, the method adds a message to errorpres and throws into its own catch
        /// after 2353 characters have been written.
        /// </summary>
        protected internal  void formF4806A(string[] data, string[] copanydat,string[] contador)
      {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;     
          int resultado=salida.Length-antes.Length;    
          
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }      
          
          AddTSinformato(formttexto("",1));
          // formatonumControl does not trim, so the 9-character control number keeps the record at
          // 2500 characters only when data[22] has at most 9 digits.
          AddTSinformato(formatonumControl(data[22],9));
          // dealta is 2 for an Individual payee and 1 for everyone else. It decides whether the
          // 30-character name field is filled and whether the three individual name fields near
          // the end are filled.
          string dealta="1";
          if(data[28]=="Individual"){dealta="2";}
          AddTSinformato(formttexto(dealta,1));
          AddTSinformato(formttexto("",1));
          AddTSinformato("2");
          AddTSinformato("1");
         // The amendment letter is O by default, A when data[23] is 1, and X when data[36] is 1. X
         // wins because it is tested last.
         string cesteria="O";
         if(data[23] =="1" ){cesteria="A";}
         if(data[36] =="1" ){cesteria="X";}
         AddTSinformato(cesteria);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",9));
          if (copanydat[101] == "1")
          {
              AddTSinformato(formttexto("1", 1));
          }
          else
          {
              AddTSinformato(formttexto("2", 1));
          }
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          // The payer's two address lines come from contador[4] and contador[10], while the name
          // and city come from copanydat, so this record mixes submitter and company data.
          AddTSinformato(formttexto(contador[4],35));
          AddTSinformato(formttexto(contador[10],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[48],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[6],9));
          AddTSinformato(formttexto(data[7],20));
          dealta="1";
          if (data[28] == "Individual") { dealta = "2"; }
          if (dealta == "1")
          {
              AddTSinformato(formttexto(data[1], 30));
          }
          else
          {
              AddTSinformato(formttexto("", 30));
          }
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[3],35));
          AddTSinformato(formttexto(data[4],13));
          AddTSinformato(formttexto(data[8],2));
          AddTSinformato(formdnumericonodin(data[5],5));
          AddTSinformato(formdnumericonodin(data[9],4));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdinero("0",24));
          AddTSinformato(formdinero("0",12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[10],12));
          AddTSinformato(formdinero(data[11],12));
          AddTSinformato(formdinero("0",12));
          AddTSinformato(formdinero(data[14],12));
          AddTSinformato(formttexto("",12));
          AddTSinformato(formdinero(data[44],12));
          AddTSinformato(formdinero(data[37],12));
                    AddTSinformato(formdinero(data[16],12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",309));
          resultado=salida.Length-antes.Length;
          // An individual payee fills these three fields from data[38], data[39] and data[40].
          // Other payees get blank fields of the same 15, 15 and 20 characters.
          if (dealta == "2")
          {
              AddTSinformato(formttexto(data[38],15));
          }
          else
          {
              AddTSinformato(formttexto("", 15));
          }
          if (dealta=="2")
          {
              AddTSinformato(formttexto(data[39],15));
          }
          else
          {
              AddTSinformato(formttexto("", 15));
          }

          if (dealta == "2")
          {
              AddTSinformato(formttexto(data[40], 20));
          }
          else
          {
              AddTSinformato(formttexto("", 20));
          }
          AddTSinformato(formttexto("",20));          
          AddTSinformato(formdinero(data[15],12));        
          AddTSinformato(formttexto("",2));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[12],12));
          AddTSinformato(formdinero("0",86));
          AddTSinformato (formdinero(data[17],12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero("0",12));
          AddTSinformato(formdinero("0",12));
          AddTSinformato(formdinero(data[34],12));
          AddTSinformato(formdinero("0",12));
          AddTSinformato(formdinero(data[43],12));
          AddTSinformato(formdinero(data[13],12));
          AddTSinformato(formdinero(data[18],12));
          AddTSinformato(formdinero("0",1));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",1312));
          AddTSinformato(formttexto("2",1));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",11));
          // The merchant number check happens after 2353 characters are already in salida, so a
          // rejected record leaves that part without a line break.
          if(copanydat[18]=="")
          {
                 errorpres +="ENVIO PAYEE MERCHANT NUMBER Required pantalla Company";
              throw new System.InvalidOperationException("INVALIDO MERCHANT");
          }
          AddTSinformato(formttexto(copanydat[18],11));
          AddTSinformato(formttexto(data[61],50));
          // Hyphens are removed from data[60] before it fills 20 characters.
          AddTSinformato(formttexto(data[60].Replace("-",""),20));
          resultado=salida.Length-antes.Length;
          // The 9-character field after the merchant data carries data[33] only for amended
          // records; original records get spaces.
          if (data[23]=="1")
          {
              AddTSinformato(formatonumControl(data[33],9));
          }
          else
          {
              AddTSinformato(formttexto("",9));
          }
          AddTSinformato(formttexto(data[32],40));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero("",6));
          resultado=salida.Length-antes.Length;
          
          salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends one 2500-character 480-7C record ending in CRLF, using the payer identity from
        /// copanydat and contador and the participant and amounts from data. Amended records end
        /// with a 6-character date built from data[21], data[22] and data[23]; other records end
        /// with 6 spaces.
        /// </summary>
        protected internal  void formF4807c(string[] data, string[] copanydat, string[] contador)
      {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;     
          int resultado=salida.Length-antes.Length;    
          
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }          
          AddTSinformato(formttexto("",1));
          // The control number in data[19] is not trimmed by formatonumControl, so it must have at
          // most 9 digits to keep the record width.
          AddTSinformato(formatonumControl(data[19],9));
          AddTSinformato(formttexto("",2));
          // The fixed letter Y and the digit 1 are the two characters after the control number.
          AddTSinformato("Y");
          AddTSinformato("1");
          // The amendment letter is O by default, A when data[62] is 1, and X when data[61] is 1.
          // X wins because it is tested last.
          string cesteria="O";
          if(data[62] =="1" ){cesteria="A";}
          if(data[61] =="1" ){cesteria="X";}
          AddTSinformato(cesteria);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(contador[4],35)); 
          AddTSinformato(formttexto(contador[10],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[48],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[5],9));
          AddTSinformato(formttexto(data[20],20));
          AddTSinformato(formttexto(data[1]+" "+data[2]+" "+data[3]+" "+data[4],30));
          AddTSinformato(formttexto(data[6],35));
          AddTSinformato(formttexto(data[7],35));
          AddTSinformato(formttexto(data[8],13));
          AddTSinformato(formttexto(data[9],2));
          AddTSinformato(formdnumericonodin(data[10],5));
          AddTSinformato(formdnumericonodin(data[52],4));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",1));//13
          // The two one-letter codes come from checkbox-style flags, each tested against the exact
          // text 1. When several flags are set, the last one tested wins. For example, data[63]
          // and data[65] both set give A.
          string rabota="";
          if(data[63] =="1" ){rabota="L";}
          if(data[64] =="1" ){rabota="P";}
          if(data[65] =="1" ){rabota="A";}
          AddTSinformato(formttexto(rabota,1));//14
          rabota="";
          if(data[66] =="1" ){rabota="G";}
          if(data[67] =="1" ){rabota="P";}
          if(data[68] =="1" ){rabota="N";}
          AddTSinformato(formttexto(rabota,1));//15
          AddTSinformato(formdinero(data[24],12));              
          AddTSinformato(formdinero(data[25],12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[26],12));
          AddTSinformato(formdinero(data[29],12));
          AddTSinformato(formdinero(data[30],12));
          AddTSinformato(formdinero(data[33],12));
          AddTSinformato(formdinero(data[34],12));         
          AddTSinformato(formdinero(data[45],12));
          AddTSinformato(formdinero(data[35],12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[37],12));
          AddTSinformato(formdinero(data[36],12));
          AddTSinformato(formttexto("",12));
          AddTSinformato(formttexto("",12));
          AddTSinformato(formdinero(data[38],12));
          AddTSinformato(formdinero(data[39],12));
          AddTSinformato(formdinero(data[40],12));

          AddTSinformato(formdinero(data[42],12));
          AddTSinformato(formttexto(data[43].ToUpper(),1));

          AddTSinformato(formdinero(data[32],12));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[46],12));
          AddTSinformato(formdinero(data[41],12));
          AddTSinformato(formdinero(data[31],12));
          AddTSinformato(formttexto("",1838));
          AddTSinformato(formdinero(data[27],12));
          AddTSinformato(formdinero(data[28],12));
          AddTSinformato(formttexto(data[50]+" "+data[49]+ " "+ data[51],8));
          AddTSinformato(formttexto(data[48],9));
          AddTSinformato(formttexto(data[47],40));
          resultado=salida.Length-antes.Length;
          // For amended records the first two characters of data[23] are dropped. For example, 03,
          // 15 and 2012 give 031512. A data[23] shorter than two characters makes Substring throw
          // into the catch, leaving the record without its last field and line break.
          if (data[62]=="1")
          {
              data[23] = data[23].Substring(2);
              AddTSinformato(formttexto(data[21] + data[22] + data[23], 6));
          }
          else
          {
              AddTSinformato(formttexto("", 6));
          }

          resultado=salida.Length-antes.Length;   
          salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }

        /// <summary>
        /// Appends the 480-6B summary record ending in CRLF. It writes the payer's identity and two
        /// addresses from copanydat, many pairs of totals from data, and the number of 480-6B
        /// records counted since Nuevoarchivo. It must therefore run after the last formF4806B of
        /// the file.
        /// </summary>
        protected internal  void formF4806B1resumen(string[] data, string[] copanydat)
          {
            try
            {
                string antes = salida;
                int CarapatCorsa = antes.Length;
                int resultado = salida.Length - antes.Length;

                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] == null)
                    {
                        data[i] = "";
                    }
                }
                string white = "";
                AddTSinformato(formttexto("",1));
                // formdnumericonodin on empty text gives nine zeros, which fill the control number
                // position of the summary.
                white=formdnumericonodin("",9);
                AddTSinformato(white);
                AddTSinformato(formttexto("",2));
                AddTSinformato("8");
                AddTSinformato("1");
                white = "O";
                // The amendment letter is O unless data[131] is exactly 1, in which case it is A.
                // The summary has no X case.
                if (data[131] == "1") { white = "A"; }
                AddTSinformato(white);
                AddTSinformato(formttexto("",1));
                AddTSinformato(formttexto("",1));
                resultado=salida.Length-antes.Length;
                AddTSinformato(Ano);
                AddTSinformato(formttexto("",5));
                if (copanydat[101] == "1")
                {
                    AddTSinformato(formttexto("1", 1));
                }
                else
                {
                    AddTSinformato(formttexto("2", 1));
                }
                // copanydat[78] fills a 20-character field. The company name in copanydat[37] is
                // then written twice in two 30-character fields.
                AddTSinformato(formttexto(copanydat[78],20));
                AddTSinformato(formSS(copanydat[12],9));
                AddTSinformato(formttexto(copanydat[37],30));
                AddTSinformato(formttexto(copanydat[37],30));
                // Hyphens are removed from the company phone before formttexto fits it to 10
                // characters.
                AddTSinformato(formttexto(copanydat[9].Replace("-",""),10));
                AddTSinformato(formttexto(copanydat[1],35));
                AddTSinformato(formttexto(copanydat[2],35));
                AddTSinformato(formttexto(copanydat[35],13));
                AddTSinformato(formttexto(copanydat[3],2));
                AddTSinformato(formdnumericonodin(copanydat[4],5));
                AddTSinformato(formdnumericonodin(copanydat[48],4));
                AddTSinformato(formttexto("",2));
                AddTSinformato(formttexto(copanydat[5],35));
                AddTSinformato(formttexto(copanydat[6],35));
                AddTSinformato(formttexto(copanydat[36],13));
                AddTSinformato(formttexto(copanydat[7],2));
                AddTSinformato(formdnumericonodin(copanydat[8],5));
                AddTSinformato(formdnumericonodin(copanydat[49],4));
                white = "";
                AddTSinformato(formttexto("",1));
                AddTSinformato(formttexto(copanydat[16],50));

                // Amounts come in pairs of 12-character fields separated by empty money blocks of
                // 60 or 24 characters. Each block is a set of unused positions, so keep its width
                // when adding a field.
                AddTSinformato(formdinero(data[1], 12)); //No2
                AddTSinformato(formdinero(data[2], 12)); //N03
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero("", 60)); //N04
                AddTSinformato(formdinero(data[8], 12)); //N05
                AddTSinformato(formdinero(data[9], 12));//no6
                AddTSinformato(formdinero("", 60)); //N07
                AddTSinformato(formdinero(data[15], 12)); //no8
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[16], 12)); //no9
                AddTSinformato(formdinero("", 60));//N10
                // A single formdinero call with width 168 covers eleven 12-character positions,
                // such as 0 padded to 168 zeros, instead of eleven separate fields.
                AddTSinformato(formdinero("0", 168)); //N11-21
                AddTSinformato(formdinero(data[36], 12));//N22
                AddTSinformato(formdinero(data[37],12));//N23
                AddTSinformato(formdinero("", 60));//n24
                AddTSinformato(formdinero(data[22], 12));
                AddTSinformato(formdinero(data[23], 12));
                AddTSinformato(formdinero("", 60));
                AddTSinformato(formdinero(data[43], 12));
                AddTSinformato(formdinero(data[44],12));
                AddTSinformato(formdinero("", 60));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[145], 12));
                AddTSinformato(formdinero(data[146], 12));
                AddTSinformato(formdinero("", 60));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[29],12));
                AddTSinformato(formdinero(data[30], 12));
                AddTSinformato(formdinero("", 60));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[50], 12));
                AddTSinformato(formdinero(data[51], 12));
                AddTSinformato(formdinero("", 60));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[64], 12));
                AddTSinformato(formdinero(data[65], 12));
                AddTSinformato(formdinero("", 12));
                AddTSinformato(formdinero(data[71], 12));
                AddTSinformato(formdinero(data[72], 12));
                AddTSinformato(formdinero("", 24));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[75], 12));
                AddTSinformato(formdinero(data[76], 12));
                AddTSinformato(formdinero("", 24));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[79], 12));
                AddTSinformato(formdinero(data[80], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[83], 12));
                AddTSinformato(formdinero(data[84], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[87], 12));
                AddTSinformato(formdinero(data[88], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[91], 12));
                AddTSinformato(formdinero(data[92], 12));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[95], 12));
                AddTSinformato(formdinero(data[96], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[99], 12));
                AddTSinformato(formdinero(data[100], 12));
                AddTSinformato(formdinero("", 24));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[103], 12));
                AddTSinformato(formdinero(data[104], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[107], 12));
                AddTSinformato(formdinero(data[108], 12));
                AddTSinformato(formdinero("", 24));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[111], 12));
                AddTSinformato(formdinero(data[112], 12));
                AddTSinformato(formdinero("", 24));
                AddTSinformato(formdinero(data[115], 12));
                AddTSinformato(formdinero(data[116], 12));
                AddTSinformato(formdinero("", 24));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero("", 12));
                AddTSinformato(formdinero(data[120], 12));
                AddTSinformato(formdinero("", 12));
                AddTSinformato(formttexto("", 12));
                AddTSinformato(formdinero(data[124], 12));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero("", 12));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formdinero(data[123], 12));
                resultado=salida.Length-antes.Length;
                white = "";
                AddTSinformato(formdinero(data[156], 12));
                AddTSinformato(formdinero(data[157], 12));
                AddTSinformato(formdinero("", 60));
                AddTSinformato(formdinero(data[14], 12));
                AddTSinformato(formdinero("", 12));
                AddTSinformato(formdinero(data[57], 12));
                AddTSinformato(formdinero(data[58], 12));
                AddTSinformato(formdinero("", 60));
                AddTSinformato(formdinero(data[13], 12));
                AddTSinformato(formdinero(data[17], 12));
                // The count from numerodecomprobantes4806b is zero-padded to 10 digits. For
                // example, 57 comprobantes are written as 0000000057.
                string m_CorsaRobbaone = numerodecomprobantes4806b.ToString();
                AddTSinformato(formdnumericonodin(m_CorsaRobbaone, 10));
                resultado=salida.Length-antes.Length;
                AddTSinformato(formttexto("",232));
                AddTSinformato(formdinero("",9));
                AddTSinformato(formttexto(data[164],40));
                AddTSinformato(formdinero("",6));
                resultado=salida.Length-antes.Length;
                salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
          aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends one 2500-character 480-6B record ending in CRLF and counts it in
        /// numerodecomprobantes4806b before writing, so a record that throws later is still counted
        /// in the summary. The payer block comes from copanydat and the payee and amounts from
        /// data. The amendment letter decides whether the control number near the end is written.
        /// </summary>
        protected internal void formF4806B(string[] data, string[] copanydat)
          {
              try
              {
                  // The counter is raised first, so formF4806B1resumen counts every call,
                  // including ones that stop partway.
                  numerodecomprobantes4806b++;
                  string antes = salida;
                  int CarapatCorsa = antes.Length;
                  int resultado = salida.Length - antes.Length;

                  for (int i = 0; i < data.Length; i++)
                  {
                      if (data[i] == null)
                      {
                          data[i] = "";
                      }
                  }
                  AddTSinformato(formttexto("", 1));
                  // data[39] is trimmed before formatonumControl, because that helper pads without
                  // trimming. Spaces around the control number would otherwise widen or shift the
                  // field.
                  data[39] = data[39].Trim();
                  AddTSinformato(formatonumControl(data[39], 9));
                  resultado = salida.Length - antes.Length;
                  // dealta is 1 for any payee type other than Individual. It selects the type
                  // digit written here, the 30-character name field, and which of the name fields
                  // near the end are blank.
                  string dealta = "1";
                  if (data[8] == "Individual") { dealta = "2"; }
                  if (dealta == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }                    
                  AddTSinformato(formttexto("", 1));
                  AddTSinformato("3");
                  AddTSinformato("1");
                  // The amendment letter is O by default, A when data[40] is 1, and X when
                  // data[42] is 1. X wins because it is tested last.
                  string commuere = "O";
                  if (data[40] == "1") { commuere = "A"; }
                  if (data[42] == "1") { commuere = "X"; }
                  AddTSinformato(commuere);
                  AddTSinformato(formttexto("", 2));
                  resultado = salida.Length - antes.Length;
                  AddTSinformato(Ano);
                  AddTSinformato(formttexto("", 9));
                  if (copanydat[101] == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }

                  AddTSinformato(formSS(copanydat[12],9));
                  AddTSinformato(formttexto(copanydat[37], 30));
                  AddTSinformato(formttexto(copanydat[1],35));
                  AddTSinformato(formttexto(copanydat[2],35));
                  AddTSinformato(formttexto(copanydat[35],13));
                  AddTSinformato(formttexto(copanydat[3],2));
                  AddTSinformato(formdnumericonodin(copanydat[4],5));
                  AddTSinformato(formdnumericonodin(copanydat[48],4));
                  AddTSinformato(formttexto("",2));
                  AddTSinformato(formSS(data[5],9));
                  AddTSinformato(formttexto(data[11],20));
                 // Non-individual payees get their name from data[17] in 30 characters.
                 // Individuals get spaces here and their name parts further on.
                 if (dealta=="1")
                  {
                  AddTSinformato(formttexto(data[17],30));
                  }
                  else
                  {
                   AddTSinformato(formttexto("",30));
                  }
                  AddTSinformato(formttexto(data[1],35));
                  AddTSinformato(formttexto(data[2],35));
                  AddTSinformato(formttexto(data[15],13));
                  AddTSinformato(formttexto(data[3],2));
                  AddTSinformato(formdnumericonodin(data[4],5));
                  AddTSinformato(formdnumericonodin(data[44],4));
                  AddTSinformato(formttexto("",1));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[18],12));                    
                  AddTSinformato(formdinero(data[27],10));
                  AddTSinformato(formdinero(data[19],12));                    
                  AddTSinformato(formdinero(data[28],10));
                  AddTSinformato(formdinero(data[20],12));
                  AddTSinformato(formdinero(data[29],10));
                  AddTSinformato(formdinero("0",44));
                  AddTSinformato(formdinero(data[23],12));
                  AddTSinformato(formdinero(data[32],10));
                  AddTSinformato(formdinero(data[21],12));
                  AddTSinformato(formdinero(data[30],10));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[24],12));
                  AddTSinformato(formdinero(data[33],10));
                  // Amounts alternate between 12- and 10-character fields, so each pair takes 22
                  // characters. The 44-character zero field in the middle stands for two unused
                  // pairs.
                  AddTSinformato(formdinero(data[46],12));//allocatedtips
                  AddTSinformato(formdinero(data[47],10));//numberofemployees
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[25],12));
                  AddTSinformato(formdinero(data[34],10));
                  AddTSinformato(formdinero(data[22],12));
                  AddTSinformato(formdinero(data[31],10));
                  // data[57] must be exactly PARTIAL or TOTAL to give P or T. Anything else writes
                  // a space, followed by data[58] in 20 characters.
                  string janet = "";
                  if (data[57]=="PARTIAL"){janet="P";}
                  if (data[57] == "TOTAL") { janet = "T"; }
                  AddTSinformato(formttexto(janet,1));
                  AddTSinformato(formttexto(data[58],20));
                                 
                  resultado=salida.Length - antes.Length;
                  AddTSinformato(formttexto("",178));
                  resultado=salida.Length-antes.Length;
                  // Individual payees fill the first and third of these four name fields from
                  // data[59] and data[61]. data[60] and data[62] are written for every payee.
                  if (dealta=="1")
                  {
                  AddTSinformato(formttexto("",15));
                  }
                  else
                  {
                      AddTSinformato(formttexto(data[59], 15));
                  }
                  AddTSinformato(formttexto(data[60],15));
                  if (dealta == "1")
                  {
                      AddTSinformato(formttexto("", 20));
                  }
                  else
                  {
                      AddTSinformato(formttexto(data[61], 20));
                  }
                  AddTSinformato(formttexto(data[62],20));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[53],12));
                  AddTSinformato(formdinero(data[54],10));
                  AddTSinformato(formdinero(data[63],3));
                  // data[70] goes into the first 12-character field for an Individual and into the
                  // second one for anyone else. The unused field of the pair is empty.
                  string francai = "1";
                  if (data[8] == "Individual") { francai = "2"; }
                  if (francai == "2")
                  {
                      AddTSinformato(formdinero(data[70], 12));
                  }
                  else
                  {
                      AddTSinformato(formdinero("", 12));
                  }
                  if (francai == "1")
                  {
                      AddTSinformato(formdinero(data[70], 12));
                  }
                  else
                  {
                      AddTSinformato(formdinero("", 12));
                  }
                  AddTSinformato(formdinero(data[26],12));
                  AddTSinformato(formdinero(data[35],10));
                  AddTSinformato(formdinero(data[69],12));
                  AddTSinformato(formdinero(data[71],12));
                  // Each of the four flags in data[65] to data[68] becomes 1 only when exactly 1,
                  // otherwise a space.
                  string jillo = "";
                  if (data[65]=="1"){jillo="1";}
                  AddTSinformato(formttexto(jillo,1));
                  jillo = "";
                  if (data[66]=="1"){jillo="1";}
                  AddTSinformato(formttexto(jillo,1));
                  jillo = "";
                  if (data[67]=="1"){jillo="1";}
                  AddTSinformato(formttexto(jillo,1));
                  jillo = "";
                  if (data[68]=="1"){jillo="1";}
                  AddTSinformato(formttexto(jillo,1));
                  AddTSinformato(formttexto("",1515));
                  resultado=salida.Length-antes.Length;
                  // The 9-character control number field is filled from data[52] only when
                  // data[40] marks the record as amended.
                  if (data[40]=="1")
                  {
                      AddTSinformato(formatonumControl(data[52],9));
                  }
                  else
                  {
                      AddTSinformato(formttexto("",9));
                  }

                  
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[51],40));
                  AddTSinformato(formttexto("",6));
                  
                  resultado=salida.Length-antes.Length;
                  salida+="\r\n";
              }
              catch (System.Exception ex)
              {
                  aCautom c1 = new aCautom();
                  c1.trampa(1, ex.Message + ".errror  creando d1");
              }
          }
        /// <summary>
        /// Counts 480-6SP records written by formF4806SP. formF4806SPresumen writes the count.
        /// Nuevoarchivo resets it.
        /// </summary>
        private int numerodecomprobantes4806SP;
        /// <summary>
        /// Appends one 2500-character 480-6SP record ending in CRLF. It counts the record in
        /// numerodecomprobantes4806SP before writing, and takes the payer block from copanydat and
        /// the payee and amounts from data. It follows the formF4806B layout up to the payee
        /// address and then has its own amount and flag section.
        /// </summary>
        protected internal  void formF4806SP(string[] data, string[] copanydat)
          {
              try
              {
                  numerodecomprobantes4806SP++;
                  string antes=salida;
                  int CarapatCorsa=antes.Length;
                  int resultado=salida.Length-antes.Length;

                  for (int i = 0; i <data.Length; i++)
                  {
                      if (data[i] == null)
                      {
                          data[i] = "";
                      }
                  }
                  AddTSinformato(formttexto("",1));
                  data[39] = data[39].Trim();
                  AddTSinformato(formatonumControl(data[39],9));
                  resultado=salida.Length-antes.Length;
                  string dealta = "1";
                  if (data[8] == "Individual") { dealta = "2"; }
                  if (dealta == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }
                  AddTSinformato(formttexto("", 1));
                  // The fixed letter H and the digit 1 take the places where formF4806B writes 3
                  // and 1.
                  AddTSinformato("H");
                  AddTSinformato("1");
                  resultado=salida.Length-antes.Length;
                  string estabobo="O";
                  if (data[40] == "1") { estabobo = "A"; }
                  if (data[42] == "1") { estabobo = "X"; }
                  AddTSinformato(estabobo);
                  AddTSinformato(formttexto("",2));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(Ano);
                  AddTSinformato(formttexto("",9));
                  if (copanydat[101] == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }
                  AddTSinformato(formSS(copanydat[12],9));
                  AddTSinformato(formttexto(copanydat[37],30));
                  AddTSinformato(formttexto(copanydat[1],35));
                  AddTSinformato(formttexto(copanydat[2],35));
                  AddTSinformato(formttexto(copanydat[35],13));
                  AddTSinformato(formttexto(copanydat[3],2));
                  AddTSinformato(formdnumericonodin(copanydat[4],5));
                  AddTSinformato(formdnumericonodin(copanydat[48],4));
                  AddTSinformato(formttexto("",2));
                  AddTSinformato(formSS(data[5],9));
                  AddTSinformato(formttexto(data[11],20));
                  if (dealta == "1")
                  {
                      AddTSinformato(formttexto(data[17], 30));
                  }
                  else
                  {
                      AddTSinformato(formttexto("", 30));
                  }
                  AddTSinformato(formttexto(data[1],35));
                  AddTSinformato(formttexto(data[2],35));
                  AddTSinformato(formttexto(data[15],13));
                  AddTSinformato(formttexto(data[3],2));
                  AddTSinformato(formdnumericonodin(data[4],5));
                  AddTSinformato(formdnumericonodin(data[44],4));
                  AddTSinformato(formttexto("",1));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[18],12));
                  AddTSinformato(formdinero(data[19], 12));                  
                  AddTSinformato(formdinero(data[20], 12));                 
                  AddTSinformato(formdinero(data[21], 10));
                  AddTSinformato(formdinero(data[22], 12));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[23], 10));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[24],1));
                  AddTSinformato(formttexto(data[25],1));
                  resultado=salida.Length-antes.Length;

                  AddTSinformato(formdinero(data[69], 12));

                  AddTSinformato(formdinero(data[70], 12));//total health
                  AddTSinformato(formdinero(data[71], 12));//total cost
                  

                  AddTSinformato(formttexto(data[65],1));
                  AddTSinformato(formttexto(data[66],1));
                  AddTSinformato(formttexto(data[67],1));
                  AddTSinformato(formttexto(data[68],1));
                  // These two flags are derived from the amounts rather than read directly: each
                  // is 1 when c.tranformacadealong returns more than zero for data[69] or
                  // data[70], and a space otherwise.
                  string estuba = "";
                  if (c.tranformacadealong(data[69]) > 0) { estuba = "1"; }
                  AddTSinformato(formttexto(estuba, 1));

                  string estanciasuiza = "";
                  if (c.tranformacadealong(data[70]) > 0){estanciasuiza="1";}

                  AddTSinformato(formttexto(estanciasuiza, 1));

                  string blta = "";
                  if (data[57]=="PARTIAL"){blta="P";}
                  if (data[57] == "TOTAL") { blta = "T"; }
                  AddTSinformato(formttexto(blta,1));
                  AddTSinformato(formttexto(data[58],20));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[31],1));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto("",307));
                  if (dealta=="1")
                  {
                    AddTSinformato(formttexto("",15));  
                  }else
                  {
                      AddTSinformato(formttexto(data[59], 15));  
                  }
                  AddTSinformato(formttexto(data[60],15));
                  if (dealta == "1")
                  {
                      AddTSinformato(formttexto("", 20));
                  }
                  else
                  {
                      AddTSinformato(formttexto(data[61], 20));
                  }
                  AddTSinformato(formttexto(data[62],20));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto("", 1532));

                  resultado=salida.Length-antes.Length;
                  // Empty data[30] writes a space, the exact text Individual writes 1, and any
                  // other text writes 2.
                  if (data[30] == "")
                  {
                      AddTSinformato(formttexto("", 1));
                  }
                  else
                  if (data[30] == "Individual")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[32],11));

                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(copanydat[16],50));

                // Hyphens are removed from the company phone before it fills 20 characters.
                AddTSinformato(formttexto(copanydat[9].Replace("-",""),20));

                  if (data[40] == "1")
                  {
                      AddTSinformato(formatonumControl(data[52], 9));
                  }
                  else
                  {
                      AddTSinformato(formttexto("", 9));
                  }
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[51], 40));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero("", 6));
                  resultado=salida.Length-antes.Length;
                  salida+="\r\n";
                
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends the 480-6SP summary record ending in CRLF. It writes the payer's identity and
        /// two addresses from copanydat, the count from numerodecomprobantes4806SP, totals from
        /// data and the contact details. The count is read at call time, so the summary belongs
        /// after the last formF4806SP.
        /// </summary>
        protected internal  void formF4806SPresumen(string[] data, string[] copanydat)
          {
              try
              {                  
                  string antes=salida;
                  int CarapatCorsa=antes.Length;
                  int resultado=salida.Length-antes.Length;

                  for (int i = 0; i <data.Length; i++)
                  {
                      if (data[i] == null)
                      {
                          data[i] = "";
                      }
                  }
                  string kkl = "";
                  AddTSinformato(formttexto("",1));
                  kkl=formdnumericonodin("",9);
                  
                  AddTSinformato(kkl);
                  AddTSinformato(formttexto("",2));
                  AddTSinformato("I");
                  AddTSinformato("1");
                  // The amendment letter is O unless data[15] is exactly 1, in which case it is A.
                  kkl = "O";
                  if (data[15] == "1") { kkl = "A"; }
                  
                  AddTSinformato(kkl);
                  AddTSinformato(formttexto("",1));
                  AddTSinformato(formttexto("",1));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(Ano);
                  AddTSinformato(formttexto("",5));
                  if (copanydat[101] == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("2", 1));
                  }
                  // As in the 480-6B summary, copanydat[78] takes 20 characters and the company
                  // name is written twice.
                  AddTSinformato(formttexto(copanydat[78],20));
                  AddTSinformato(formSS(copanydat[12],9));
                  AddTSinformato(formttexto(copanydat[37],30));
                  AddTSinformato(formttexto(copanydat[37],30));
                  AddTSinformato(formttexto(copanydat[9].Replace("-",""),10));
                  AddTSinformato(formttexto(copanydat[1],35));
                  AddTSinformato(formttexto(copanydat[2],35));
                  AddTSinformato(formttexto(copanydat[35],13));
                  AddTSinformato(formttexto(copanydat[3],2));
                  AddTSinformato(formdnumericonodin(copanydat[4],5));
                  AddTSinformato(formdnumericonodin(copanydat[48],4));
                  AddTSinformato(formttexto("",2));
                  AddTSinformato(formttexto(copanydat[5],35));
                  AddTSinformato(formttexto(copanydat[6],35));
                  AddTSinformato(formttexto(copanydat[36],13));
                  AddTSinformato(formttexto(copanydat[7],2));
                  AddTSinformato(formdnumericonodin(copanydat[8],5));
                  AddTSinformato(formdnumericonodin(copanydat[49],4));
                  kkl = "";
                  AddTSinformato(formttexto("",1));
                  AddTSinformato(formttexto(data[11],6));
                  // numerodecomprobantes4806SP is zero-padded to 10 digits; it counts the 480-6SP
                  // records written since Nuevoarchivo.
                  AddTSinformato(formdnumericonodin(numerodecomprobantes4806SP.ToString(),10));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[1], 15)); //no2
                  AddTSinformato(formdinero(data[2], 15));//no3
                  AddTSinformato(formdinero(data[3], 15));//no4
                  AddTSinformato(formdinero(data[4], 15));//no5
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formdinero(data[5], 15));//N06
                  AddTSinformato(formdinero(data[6], 15));
                  AddTSinformato(formdinero(data[7], 15));
                  AddTSinformato(formdinero(data[8], 15));
                  AddTSinformato(formdinero(data[9], 15));

                  AddTSinformato(formdinero(data[12], 15));
                  AddTSinformato(formdinero(data[13], 15));

                  // Two flag characters use 1 or 0, unlike most other records, which write a space
                  // for an unset flag.
                  if (data[36] == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("0", 1));
                  }
      
                  resultado=salida.Length-antes.Length;


                  if (data[35] == "1")
                  {
                      AddTSinformato(formttexto("1", 1));
                  }
                  else
                  {
                      AddTSinformato(formttexto("0", 1));
                  }
                  // When data[35] is 1, data[26] is written as a zero-padded 7-digit number;
                  // otherwise it is written as uppercased text. Both take 7 characters.
                  if (data[35] == "1")
                  {
                      AddTSinformato(formdnumericonodin(data[26], 7));
                  }
                  else
                  {
                      AddTSinformato(formttexto(data[26],7));
                  }
                 
                  
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[25],30));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[21],20));
                  AddTSinformato(formttexto(data[22],1));
                  AddTSinformato(formttexto(data[23],30));
                  AddTSinformato(formttexto(data[24],20));
                  AddTSinformato(formttexto(data[27],35));
                  AddTSinformato(formttexto(data[28],35));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto(data[29],14));
                  AddTSinformato(formttexto(data[30],2));
                  AddTSinformato(formttexto(data[31],5));
                  AddTSinformato(formdnumericonodin(data[32],4));
                  resultado=salida.Length-antes.Length;
                  AddTSinformato(formttexto("", 1751));
                  AddTSinformato(formttexto(data[10],40));
                  AddTSinformato(formdinero("", 6));
                  resultado=salida.Length-antes.Length;
                  salida+="\r\n";
              }
              catch (System.Exception ex)
              {
                  aCautom c1 = new aCautom();
                  c1.trampa(1, ex.Message + ".errror  creando d1");
              }
          }

        /// <summary>
        /// Appends one record of this 480 layout ending in CRLF, built from data and copanydat. The
        /// record opens with a 10-digit control number and the type digit 5. Amended records end
        /// with a 6-character date from data[36], data[37] and data[38]; others end with spaces.
        /// </summary>
        protected internal  void formF4806CY07(string[] data, string[] copanydat)
      {
		  try
          {  
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          // The control number comes from data[39], trimmed to its rightmost 10 digits and
          // zero-padded.
          AddTSinformato(formdnumericonodin(data[39],10));
          AddTSinformato(formttexto("",2));
          AddTSinformato("5");
          AddTSinformato("1");
          // Only A and O are possible here: A when data[40] is exactly 1, and O otherwise.
          string estabobo="O";
          if (data[40] == "1") { estabobo = "A"; }
          AddTSinformato(estabobo);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[48],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[5],9));
          AddTSinformato(formttexto(data[11],20));
          AddTSinformato(formttexto(data[17],30));
          AddTSinformato(formttexto(data[1],35));
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[15],13));
          AddTSinformato(formttexto(data[3],2));
          AddTSinformato(formdnumericonodin(data[4],5));
          AddTSinformato(formdnumericonodin(data[44],4));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdinero(data[18],12));
          AddTSinformato(formdinero(data[27],10));
          AddTSinformato(formdinero(data[19],12));
          AddTSinformato(formdinero(data[28],10));
          AddTSinformato(formdinero(data[20],12));
          AddTSinformato(formdinero(data[29],10));
          AddTSinformato(formdinero(data[21],12));
          AddTSinformato(formdinero(data[30],10));
          AddTSinformato(formdinero(data[22],12));
          AddTSinformato(formdinero(data[31],10));
          AddTSinformato(formdinero(data[23],12));
          AddTSinformato(formdinero(data[32],10));
          AddTSinformato(formdinero(data[24],12));
          AddTSinformato(formdinero(data[33],10));
          AddTSinformato(formttexto("",22));
          // data[25] and data[35] are written twice as a money pair, then data[25] once more as
          // plain text.
          AddTSinformato(formdinero(data[25],12));
          AddTSinformato(formdinero(data[35],10));
          AddTSinformato(formdinero(data[25],12));
          AddTSinformato(formdinero(data[35],10));
          AddTSinformato(formttexto(data[25],12));
          AddTSinformato(formttexto("",88));
          AddTSinformato(formttexto(data[26],12));
          AddTSinformato(formdinero(data[35],10));
          AddTSinformato(formttexto("",1832));
          // The same data[40] flag that selected the letter A decides whether the closing date
          // field is filled.
          if (data[40]=="1")
          {
              AddTSinformato(formttexto(data[36] + data[37] + data[38], 6));
          }
          else
          {
              AddTSinformato(formttexto("", 6));
          }
          salida+="\r\n";
      }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }
        /// <summary>
        /// Appends one record of this 480 layout ending in CRLF, with the type letter X and a
        /// 10-digit control number from data[38]. Five amounts from data[18] to data[22] follow the
        /// payer and payee blocks. data[29] set to 1 both marks the record A and fills the closing
        /// 6-character date from data[35] to data[37].
        /// </summary>
        protected internal  void formF4806DY07(string[] data, string[] copanydat)
      {
		  try
          {
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          AddTSinformato(formdnumericonodin(data[38],10));
          AddTSinformato(formttexto("",2));
          AddTSinformato("X");
          AddTSinformato("1");
          string estabobo="O";
          if (data[29] == "1") { estabobo = "A"; }
          AddTSinformato(estabobo);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          // The payer's ZIP extension here comes from copanydat[44], where most other records use
          // copanydat[48].
          AddTSinformato(formdnumericonodin(copanydat[44],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[5],9));
          AddTSinformato(formttexto(data[11],20));
          AddTSinformato(formttexto(data[17],30));
          AddTSinformato(formttexto(data[1],35));
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[15],13));
          AddTSinformato(formttexto(data[3],2));
          AddTSinformato(formdnumericonodin(data[4],5));
          AddTSinformato(formdnumericonodin(data[44],4));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdinero(data[18],12));
          AddTSinformato(formdinero(data[19],12));
          AddTSinformato(formdinero(data[20],12));
          AddTSinformato(formdinero(data[21],12));
          AddTSinformato(formdinero(data[22],12));
          AddTSinformato(formdinero("",12));
          AddTSinformato(formdinero("",12));
          AddTSinformato(formttexto("",2090));
          if (data[29]=="1")
          {
              AddTSinformato(formttexto(data[35] + data[36] + data[37], 6));
          }
          else
          {
              AddTSinformato(formttexto("", 6));
          }
          salida+="\r\n";
    
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
		/// <summary>
		/// Appends one record of this 480 layout ending in CRLF, with the type digit 4 and a
		/// 10-digit control number from data[44]. The twenty-three amounts from data[18] to
		/// data[40] are written in 12-character fields separated by blank blocks. data[45] set to 1
		/// marks the record A and fills the closing date from data[41] to data[43].
		/// </summary>
		protected internal  void formF4807Y07(string[] data, string[] copanydat)
      {
		  try
          {
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          // data[44] supplies both this control number and, further on, the payee ZIP extension in
          // 4 digits, so the same text is read twice at different widths.
          AddTSinformato(formdnumericonodin(data[44],10));
          AddTSinformato(formttexto("",2));
          AddTSinformato("4");
          AddTSinformato("1");
          string estabobo="O";
          if (data[45] == "1") { estabobo = "A"; }
          AddTSinformato(estabobo);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[50],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[5],9));
          AddTSinformato(formttexto(data[11],20));
          AddTSinformato(formttexto(data[17],30));
          AddTSinformato(formttexto(data[1],35));
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[15],13));
          AddTSinformato(formttexto(data[3],2));
          AddTSinformato(formdnumericonodin(data[4],5));
          AddTSinformato(formdnumericonodin(data[44],4));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdinero(data[18],12));
          AddTSinformato(formdinero(data[19],12));
          AddTSinformato(formdinero(data[20],12));
          AddTSinformato(formdinero(data[21],12));
          AddTSinformato(formdinero(data[22],12));
          AddTSinformato(formdinero(data[23],12));
          AddTSinformato(formdinero(data[24],12));
          AddTSinformato(formdinero(data[25],12));
          AddTSinformato(formdinero(data[26],12));
          AddTSinformato(formttexto("",24));
          AddTSinformato(formdinero(data[27],12));
          AddTSinformato(formdinero(data[28],12));
          AddTSinformato(formdinero(data[29],12));
          AddTSinformato(formdinero(data[30],12));
          AddTSinformato(formdinero(data[31],12));
          AddTSinformato(formdinero(data[32],12));
          AddTSinformato(formdinero(data[33],12));
          AddTSinformato(formdinero(data[34],12));
          AddTSinformato(formdinero(data[35],12));
          AddTSinformato(formdinero(data[36],12));
          AddTSinformato(formdinero(data[37],12));
          AddTSinformato(formttexto("",36));
          AddTSinformato(formdinero(data[38],12));
          AddTSinformato(formdinero(data[39],12));
          AddTSinformato(formttexto("",60));
          AddTSinformato(formdinero(data[40],12));
          AddTSinformato(formttexto("",1778));
          if (data[45]=="1")
          {
              AddTSinformato(formttexto(data[41] + data[42] + data[43], 6));
          }
          else
          {
              AddTSinformato(formttexto("", 6));
          }
          salida+="\r\n";
    
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
		/// <summary>
		/// Appends one record of this 480 layout ending in CRLF, with the type digit 6 and a
		/// 10-digit control number from data[31]. It writes a second identifier and name from
		/// data[24] and data[25] after the payee block. data[37] set to 1 marks the record A and
		/// fills the closing date from data[28] to data[30].
		/// </summary>
		protected internal  void formF4807AY07(string[] data, string[] copanydat)
       {
		   try
          {
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          AddTSinformato(formdnumericonodin(data[31],10));
          AddTSinformato(formttexto("",2));
          AddTSinformato("6");
          AddTSinformato("1");
          string estabobo="O";
          if (data[37] == "1") { estabobo = "A"; }
          AddTSinformato(estabobo);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdnumericonodin(copanydat[44],4));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formSS(data[5],9));
          AddTSinformato(formttexto(data[17],30));
          AddTSinformato(formttexto(data[1],35));
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[15],13));
          AddTSinformato(formttexto(data[3],2));
          AddTSinformato(formdnumericonodin(data[4],5));
          AddTSinformato(formdnumericonodin(data[44],4));
          AddTSinformato(formSS(data[24],9));
          AddTSinformato(formttexto(data[25],30));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdinero(data[18],12));
          AddTSinformato(formdinero(data[19],12));
          // Each P-or-F letter comes from two flags. The second flag is tested last, so when both
          // are 1 the letter is F, and when neither is 1 it is a space.
          string awe="";
          if (data[32]=="1"){awe="P";}
          if (data[33]=="1"){awe="F";}
          AddTSinformato(formttexto(awe,1));

          AddTSinformato(formdnumericonodin(data[20],12));
          awe="";
          if (data[34] == "1") { awe = "P"; }
          if (data[35] == "1") { awe = "F"; }
          AddTSinformato(formttexto(awe,1));
          awe="";
          AddTSinformato(formdinero(data[21],12));
          AddTSinformato(formdinero(data[22],12));
          AddTSinformato(formdinero(data[23],12));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formdnumericonodin(data[26],25));
          AddTSinformato(formdnumericonodin(data[27],3));
          AddTSinformato(formttexto("",2052));
          if (data[37]=="1")
          {
              AddTSinformato(formttexto(data[28] + data[29] + data[30], 6));
          }
          else
          {
          AddTSinformato(formttexto("",6));
          }
          salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends one record of this 480 layout ending in CRLF, with the type digit 7 and a
        /// 10-digit control number from data[52]. The employer identity appears twice, once in the
        /// header and again after the payee block. Thirteen amounts follow in 7-character fields.
        /// data[53] set to 1 marks the record A and fills the closing date from data[49] to
        /// data[51].
        /// </summary>
        protected internal  void formF4807BY07(string[] data, string[] copanydat)
      {
		  try
          {
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          AddTSinformato(formdnumericonodin(data[52],10));
          AddTSinformato(formttexto("",2));
          AddTSinformato("7");
          AddTSinformato("1");
          string estabobo="O";
          if (data[53] == "1") { estabobo = "A"; }
          AddTSinformato(estabobo);
          AddTSinformato(formttexto("",2));
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",1));
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formSS(data[5],9));

          // data[63], data[62] and data[61] are written in that order into 4, 2 and 2 characters.
          // This reverses their index order.
          AddTSinformato(formttexto(data[63], 4));   
          AddTSinformato(formttexto(data[62], 2)); 
          AddTSinformato(formttexto(data[61], 2));

          AddTSinformato(formttexto(data[17],30));
          AddTSinformato(formttexto(data[1],35));
          AddTSinformato(formttexto(data[2],35));
          AddTSinformato(formttexto(data[15],13));
          AddTSinformato(formttexto(data[3],2));
          AddTSinformato(formdnumericonodin(data[4],5));
          AddTSinformato(formttexto(data[11],20)); ;
          AddTSinformato(formttexto("",1));//13
          // The company identifier, name and address are repeated here with data[42] between them,
          // so changes to the header block need the same change in this block.
          AddTSinformato(formSS(copanydat[12],9));
          AddTSinformato(formttexto(data[42],10));
          AddTSinformato(formttexto(copanydat[37],30));
          AddTSinformato(formttexto(copanydat[1],35));
          AddTSinformato(formttexto(copanydat[2],35));
          AddTSinformato(formttexto(copanydat[35],13));
          AddTSinformato(formttexto(copanydat[3],2));
          AddTSinformato(formdnumericonodin(copanydat[4],5));
          AddTSinformato(formdinero(data[18],7));
          AddTSinformato(formdinero(data[19],7));
          AddTSinformato(formdinero(data[20],7));
          AddTSinformato(formdinero(data[21],7));
          AddTSinformato(formdinero(data[22],7));
          AddTSinformato(formdinero(data[23],7));
          AddTSinformato(formdinero(data[24],7));
          AddTSinformato(formdinero(data[25],7));
          AddTSinformato(formdinero(data[27],7));
          
          AddTSinformato(formdinero(data[28],7));
          AddTSinformato(formdinero(data[29],7));
          AddTSinformato(formdinero(data[30],7));
          AddTSinformato(formdinero(data[31],7));
          AddTSinformato(formttexto("", 1954));
          if (data[53]=="1")
          {
              AddTSinformato(formttexto(data[49] + data[50] + data[51], 6));
          }
          else
          {
              AddTSinformato(formttexto("", 6));
          }
          salida+="\r\n";
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }

        /// <summary>
        /// Writes an export file of one line per marked record in cadenadinamica2 to
        /// Direcion_Generar plus adondeba. tipocompro 1, 2 or 3 selects the line layout. Each
        /// record is found where an element equals the DSP value of a new Clasedata, and its fields
        /// are read at fixed offsets from that element. Types 2 and 3 skip records whose amounts
        /// add to zero or less. Any exception, including an offset past the array end, ends the
        /// export through the catch.
        /// </summary>
        protected internal void xportadorgenericoNas(string adondeba, string[] cadenadinamica2, string[] company, bool unoporunoTrue,int tipocompro)
          {
              try
              {                  
                  // The file is opened before any record is formatted and overwritten if it
                  // exists. Unlike escribecomprobante, this writer is not gated by
                  // datasalidasyactivado.
                  StreamWriter eca = new StreamWriter(Direcion_Generar + Path.DirectorySeparatorChar + adondeba);
                  Clasedata probandoqueondajalas = new Clasedata();
                  string unfdetos = "";
                  string trescuatro = "";
                  string cinco = "";
                  #region ttrsw2
                if (tipocompro == 1)
                {
                    for (int i = 0; i < cadenadinamica2.Length; i++)
                    {
                        unfdetos = "";

                        // A record starts at every element equal to the DSP marker. Offsets such
                        // as i + 55 must stay inside the array, or the resulting exception stops
                        // the whole export.
                        if (cadenadinamica2[i].ToString() == probandoqueondajalas.DSP)
                        {
                            cinco = cadenadinamica2[i + 18];
                            unfdetos = formttexto(cinco, 30);
                            cinco = cadenadinamica2[i + 24];
                            unfdetos += formttexto(cinco, 1);
                            trescuatro = cadenadinamica2[i + 39].ToString();
                            // The value at offset 39 is split on its first hyphen into two
                            // 50-character fields. AAA-BBB becomes AAA and BBB, and a value
                            // without a hyphen leaves the second field blank.
                            string[] hepi = trescuatro.Split(new Char[] { '-' });
                            cinco = hepi[0];
                            unfdetos += formttexto(cinco, 50);
                            if (hepi.Length > 1) 
                            {
                                cinco = hepi[1];
                                trescuatro = formttexto(cinco, 50);
                            }
                            else{trescuatro = formttexto("", 50);}
                            cinco = trescuatro;
                            unfdetos += cinco;
                            cinco = cadenadinamica2[i + 1];
                            unfdetos += formSS(cinco, 9);
                            cinco = cadenadinamica2[i + 16];
                            unfdetos += formttexto(cinco, 50);
                            cinco = cadenadinamica2[i + 17];
                            unfdetos += formttexto(cinco, 50);
                            cinco = cadenadinamica2[i + 19];
                            unfdetos += formttexto(cinco, 22);
                            cinco = cadenadinamica2[i + 25];
                            unfdetos += formttexto(cadenadinamica2[i + 25], 2);
                            cinco = cadenadinamica2[i + 22] + cadenadinamica2[i + 23];
                            unfdetos += formttexto(cinco, 9);
                            // The three date parts are joined with slashes. For example, 01, 15
                            // and 2012 give 01/15/2012. When all three are empty, the join is just
                            // // of length 2, which is turned into empty text.
                            trescuatro = cadenadinamica2[i + 26] + "/" + cadenadinamica2[i + 27] + "/" + cadenadinamica2[i + 28];
                            trescuatro = trescuatro.Trim();
                            if (trescuatro.Length == 2) { trescuatro = ""; }
                            unfdetos += formttexto(trescuatro, 10);
                            // Twenty amounts follow in 11-character, space-padded fields, read
                            // from offsets 20, 2 to 10, 33, 11, 51, 12 to 15 and 53 to 55 in that
                            // order.
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 20].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 2].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 3].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 4].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 5].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 6].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 7].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 8].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 9].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 10].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 33].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 11].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 51].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 12].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 13].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 14].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 15].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 53].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 54].ToString(), 11);
                            unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 55].ToString(), 11);
                            unfdetos += formttexto("", 50);
                            unfdetos += formatonumControl(cadenadinamica2[i + 38].ToString(), 9);

                            eca.WriteLine(unfdetos);
                        }
                    }
                }
                #endregion
                #region w2c
                // Type 2 lines begin with A and an entity digit: 1 Individual, 2 Corporation, 3 N
                // Corporation, 4 Partnership, 5 Special Partnership and 6 Trust.
                if (tipocompro == 2)
                {
                    for (int i = 0; i < cadenadinamica2.Length; i++)
                    {
                        unfdetos = "";

                        if (cadenadinamica2[i].ToString() == probandoqueondajalas.DSP)
                        {
                        unfdetos = formttexto("A", 1);
                        trescuatro = "";
                        trescuatro = cadenadinamica2[i + 28].ToString();
                        // cinco is not reset for each record, so an entity text that matches none
                        // of these keeps the digit of the previous record, or the last value left
                        // by the type 1 branch.
                        if (trescuatro == "Individual") { cinco = "1"; }
                        if (trescuatro == "Corporation") { cinco = "2"; }
                        if (trescuatro == "N Corporation") { cinco = "3"; }
                        if (trescuatro == "Partnership") { cinco = "4"; }
                        if (trescuatro == "Special Partnership") { cinco = "5"; }
                        if (trescuatro == "Trust") { cinco = "6"; }
                        unfdetos += formttexto(cinco, 1);
                        // formSS makes 9 digits, and formttexto then pads them to a 12-character
                        // field.
                        unfdetos += formttexto(formSS(cadenadinamica2[i + 6], 9), 12);
                        unfdetos += formttexto("", 30);
                        unfdetos += formttexto(cadenadinamica2[i + 1], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 2], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 3], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 4], 30);
                        unfdetos += formttexto(cadenadinamica2[i + 8], 2);
                        unfdetos += formttexto(cadenadinamica2[i + 5], 5);
                        unfdetos += formttexto(cadenadinamica2[i + 9], 4);
                        unfdetos += formttexto(cadenadinamica2[i + 7], 20);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 10].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 11].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 12].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 13].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 14].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 15].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 16].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 17].ToString(), 12);
                        unfdetos += formdineroGenerico(cadenadinamica2[i + 18].ToString(), 12);

                        // The line is written only when the nine amounts, as c.tranformacadealong
                        // reads them, add up to more than zero. A record with all amounts empty or
                        // zero, or with negatives that cancel the positives, is left out.
                        if (c.tranformacadealong(cadenadinamica2[i + 10].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 11].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 12].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 13].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 14].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 15].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 16].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 17].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 18].ToString()) > 0)
                        {
                            eca.WriteLine(unfdetos);
                        }

                        }
                    }
                }
                #endregion
                #region 1099misc
                // Type 3 lines begin with B, use the same entity digits as type 2 read from offset
                // 8, and carry twenty-three 12-character, space-padded amounts.
                if (tipocompro == 3)
                {
                    for (int i = 0; i < cadenadinamica2.Length; i++)
                    {
                        unfdetos = "";

                        if (cadenadinamica2[i].ToString() == probandoqueondajalas.DSP)
                        {
                        unfdetos = formttexto("B", 1);
                        trescuatro = "";
                        trescuatro = cadenadinamica2[i + 8];
                        if (trescuatro == "Individual") { cinco = "1"; }
                        if (trescuatro == "Corporation") { cinco = "2"; }
                        if (trescuatro == "N Corporation") { cinco = "3"; }
                        if (trescuatro == "Partnership") { cinco = "4"; }
                        if (trescuatro == "Special Partnership") { cinco = "5"; }
                        if (trescuatro == "Trust") { cinco = "6"; }
                        unfdetos += formttexto(cinco, 1);
                        unfdetos += formttexto(formSS(cadenadinamica2[i + 5], 9), 12);
                        unfdetos += formttexto("", 30);
                        unfdetos += formttexto(cadenadinamica2[i + 17], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 1], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 2], 50);
                        unfdetos += formttexto(cadenadinamica2[i + 15], 30);
                        unfdetos += formttexto(cadenadinamica2[i + 3], 2);
                        // The ZIP code and its extension from offsets 4 and 44 are joined before
                        // being fitted to 9 characters.
                        unfdetos += formttexto(cadenadinamica2[i + 4]+cadenadinamica2[i + 44], 9);
                        unfdetos += formttexto(cadenadinamica2[i + 11], 20);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 18].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 19].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 20].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 21].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 22].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 23].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 46].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 24].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 25].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 26].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros("", 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 27].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 28].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 29].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 30].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 31].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 32].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 47].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 33].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 34].ToString(), 12);
                        unfdetos += formdineroGenericoSinceros(cadenadinamica2[i + 35].ToString(), 12);
                        unfdetos += formttexto("", 1);
                        unfdetos += formttexto("", 1);

                        // As in type 2, the line is written only when the listed amounts add up to
                        // more than zero. Offsets 27 to 35 and 47 are written but not part of this
                        // sum.
                        if (c.tranformacadealong(cadenadinamica2[i + 18].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 19].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 20].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 21].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 22].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 23].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 24].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 25].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 26].ToString())
                      + c.tranformacadealong(cadenadinamica2[i + 46].ToString()) > 0)
                        {
                            eca.WriteLine(unfdetos);
                        }


                        }
                    }
                }
                #endregion
                  eca.Flush();
                  eca.Close();
              }
              catch (System.Exception ex)
              {
                  aCautom c1 = new aCautom();
                  c1.trampa(1, ex.Message + ".errror  creando Archiviexpo");
              }
          }
        /// <summary>
        /// Appends the 1024-character RCA submitter record of a correction file from the submitter
        /// array. It mirrors EnviadorRA but has no required-field checks and no resubmission
        /// indicator. resumit is not read. In Hacienda format the record ends with CRLF; otherwise
        /// no separator is added.
        /// </summary>
        protected internal  void RCA_SUsumiter(string[] data, bool resumit)
          {
		  try
          {                  
          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }

          // The record code has three characters here, which is where the 1024-character
          // correction records differ from the two-character codes of the 512-character records.
          AddTSinformato("RCA");
          AddTSinformato(formSS(data[8].Replace("-",""),9));
          AddTSinformato(formttexto(data[43],8));
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto("",5));
          AddTSinformato("99");
          AddTSinformato(formttexto(data[3],57));
          AddTSinformato(formttexto(data[4],22));
          AddTSinformato(formttexto(data[25],22));
          AddTSinformato(formttexto(data[11],22));
          
          // Dots are removed from the state code before it fills 2 characters, so P.R. is written
          // as PR.
          data[13]=data[13].Replace(".","");
          
          AddTSinformato(formttexto(data[13],2));
          AddTSinformato(formttexto(data[14],5));
          AddTSinformato(formttexto(data[21],4));
          AddTSinformato(formttexto("",6));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto(data[1]+" "+data[6],27));
          AddTSinformato(formtelefonoespacio(data[5],15));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",3));
          AddTSinformato(formttextoSinUperca(data[9],40));
          AddTSinformato(formttexto("",3));
          
          // Hyphens, slashes and parentheses are removed from data[15] before it fills 10
          // characters. This means (787)555-0100 is written as 7875550100.
          data[15]=data[15].Replace("-","");
          data[15]=data[15].Replace("/","");
          data[15]=data[15].Replace("(","");
          data[15]=data[15].Replace(")","");
          AddTSinformato(formttexto(data[15],10));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto(data[19],1));    
          AddTSinformato(formttexto("0",1));
          
          AddTSinformato(formttexto("",6));
          // 701 characters of filler bring the record from 323 to 1024 characters.
          AddTSinformato(formttexto("",701));
            	resultado=salida.Length-antes.Length;
          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }
            }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }
		/// <summary>
		/// Appends the 1024-character RCE employer record of a correction file and stores the
		/// employment-type letter in codigorempleo, using the same description strings as
		/// Empleador_pagadoRE. Ano is appended unformatted, so it must be four characters long. The
		/// record ends with CRLF in both layouts. i499r3 is not read.
		/// </summary>
		protected internal  void RCE_PApagador(string[] data, string[] i499r3)
          {
		  try
          {

          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }

          AddTSinformato("RCE");
          // Ano goes in without formttexto. A year such as 2012 takes exactly the four characters
          // the layout reserves.
          AddTSinformato(Ano);
          AddTSinformato(formttexto("",9));
          AddTSinformato(formSS(data[12],9));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("",9));
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto(data[37],57));
          // The address lines join data[5] with data[6] and data[1] with data[2], each with a
          // single space, before trimming to 22 characters.
          AddTSinformato(formttexto(data[5] + " "+data[6],22));
          AddTSinformato(formttexto(data[1] + " "+ data[2],22));
          AddTSinformato(formttexto(data[35],22));
          data[3]=data[3].Replace(".","");
          AddTSinformato(formttexto(data[3],2));
          
          AddTSinformato(formttexto(data[4],5));
          AddTSinformato(formttexto(data[48],4));
          AddTSinformato(formttexto("",4));
          AddTSinformato(formttexto("",23));
          
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto("",1));
          // An unmatched description writes a space and also clears codigorempleo for any addW2RW
          // that follows.
          string tipoempleo="";
          if (data[52] == "A = Agriculture Form 943") { tipoempleo = "A"; }
          if (data[52] == "H = Household Schedule H") { tipoempleo = "H"; }
          if (data[52] == "M = Military Form 941") { tipoempleo = "M"; }
          if (data[52] == "X = Railroad CT-1") { tipoempleo = "X"; }
          if (data[52] == "F = Regular Form 944") { tipoempleo = "F"; }
          if (data[52] == "R = Regular (All others) Form 941") { tipoempleo = "R"; }
          if (data[52] == "Q = Medicare Qualified Government") { tipoempleo = "Q"; }
          AddTSinformato(formttexto(tipoempleo,1));
          codigorempleo=tipoempleo;
          tipoempleo = "";

          
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("",1));
            AddTSinformato(formttexto(data[78],1));
          
          AddTSinformato(formttexto(data[17],27));
          AddTSinformato(formtelefonoespacio(data[9],15));//contactphone
          
          AddTSinformato(formttexto("",5));
          AddTSinformato(formtelefonoespacio(data[10],10));
          AddTSinformato(formttextoSinUperca(data[16],40));       
          AddTSinformato(formttexto("",700));
          resultado=salida.Length-antes.Length;
          
          // Both branches append CRLF, so this record's line ending does not depend on
          // HaciendaFormato.
          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }else
              {
		  salida+="\r\n";
              }
          
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
      /// <summary>
      /// Running totals for the RC correction records, indexed by position. Slots 1 to 10 come from
      /// RCW pairs and are written by RCTtotalisadorRT, and slots 11 and 12 come from RCO and are
      /// written by RCUtotalisadorRT. Slot 0 and slots 13 to 19 are not filled here. Nuevoarchivo
      /// resets the array.
      /// </summary>
      double[] RcsNumberRecords = new double[20];
      /// <summary>
      /// Number of employee blocks that RCW_Rco_Rcsw2 wrote. RCT, RCU and RCF write it, and
      /// Nuevoarchivo resets it.
      /// </summary>
      private int RcWtotal;
        /// <summary>
        /// Scans data for each element equal to the marker string and writes three 1024-character
        /// records ending in CRLF for every match: RCW, RCO and RCS. Fields sit at fixed offsets
        /// after the marker, up to i + 98. There is one try around the whole loop, so an offset
        /// past the array end stops all remaining blocks and leaves the current record unfinished.
        /// </summary>
        internal  void RCW_Rco_Rcsw2(string[] data)
      {
		  try
          {

          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          for (int i = 0; i < data.Length; i++)
          {
          if (data != null)
          {
              // The block counter rises as soon as the marker is seen, before any field is
              // written.
              if (data[i] == "bcbcbxz")
          {
          RcWtotal++;

          AddTSinformato("RCW");
          AddTSinformato(formSS(data[i + 20],9));
          AddTSinformato(formSS(data[i + 13],9));
          AddTSinformato(formttexto(data[i + 21],15));
          AddTSinformato(formttexto(data[i + 92], 15));
          AddTSinformato(formttexto(data[i + 93], 20));
          AddTSinformato(formttexto(data[i + 10],15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto(data[i + 11],20));
          AddTSinformato(formttexto(data[i + 14] + " " + data[i + 15], 22));
          AddTSinformato(formttexto(data[i + 14] + " " + data[i + 15],22));
          AddTSinformato(formttexto(data[i + 16], 22));
          AddTSinformato(formttexto(data[i + 96],2));
          AddTSinformato(formttexto(data[i + 97],5));
          AddTSinformato(formttexto(data[i + 98],4));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
AddTSinformato(formttexto("",11));//1
AddTSinformato(formttexto("",11));//2
AddTSinformato(formttexto("",11));//3
AddTSinformato(formttexto("",11));//4
// Each amount pair is written only when its second value is not empty. For example, if data[i+65]
// is empty, both fields become 11 spaces even when data[i+64] holds an amount, and neither value
// is added to RcsNumberRecords.
if (data[i+65] != "")
{
    AddTSinformato(formdinero(data[i+64],11));
    RcsNumberRecords[1] = RcsNumberRecords[1] + (c.tranformacadeadouble(data[i+64]));
    AddTSinformato(formdinero(data[i+65],11));
    RcsNumberRecords[2] = RcsNumberRecords[2] + (c.tranformacadeadouble(data[i+65]));
}
else
{
    AddTSinformato(formttexto("", 11));
    AddTSinformato(formttexto("", 11));
}
if (data[i+68] != "")
{
    AddTSinformato(formdinero(data[i+67],11));
    RcsNumberRecords[3] = RcsNumberRecords[3] + (c.tranformacadeadouble(data[i + 67]));
    RcsNumberRecords[4] = RcsNumberRecords[4] + (c.tranformacadeadouble(data[i + 68]));                    
AddTSinformato(formdinero(data[i+68],11));
}
else
{
    AddTSinformato(formttexto("", 11));
    AddTSinformato(formttexto("", 11));
}

if (data[i+71] !="")
    {
        AddTSinformato(formdinero(data[i+70],11));
        RcsNumberRecords[5] = RcsNumberRecords[5] + (c.tranformacadeadouble(data[i + 70]));
        RcsNumberRecords[6] = RcsNumberRecords[6] + (c.tranformacadeadouble(data[i + 71]));
AddTSinformato(formdinero(data[i+71],11));

    }
else
{
    AddTSinformato(formttexto("", 11));
    AddTSinformato(formttexto("", 11));
}
if (data[i+74]!="")
{
    
    RcsNumberRecords[7] = RcsNumberRecords[7] + (c.tranformacadeadouble(data[i + 73]));
AddTSinformato(formdinero(data[i+73],11));
    RcsNumberRecords[8] = RcsNumberRecords[8] + (c.tranformacadeadouble(data[i + 74]));
AddTSinformato(formdinero(data[i+74],11));

}
else
{
    AddTSinformato(formttexto("", 11));
    AddTSinformato(formttexto("", 11));
}

if (data[i+77]!="")
{
    
    RcsNumberRecords[9] = RcsNumberRecords[9] + (c.tranformacadeadouble(data[i + 76]));
AddTSinformato(formdinero(data[i+76],11));
    RcsNumberRecords[10] = RcsNumberRecords[10] + (c.tranformacadeadouble(data[i + 77]));
AddTSinformato(formdinero(data[i+77],11));

}
else
{
    AddTSinformato(formttexto("", 11));
    AddTSinformato(formttexto("", 11));
}

// After the five amount pairs, the rest of the RCW record up to 1024 characters is blank. It
// consists of fixed 11-, 22-, 143- and 1-character fields that keep the layout positions.
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 22));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 22));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 11));
AddTSinformato(formttexto("", 143));
              AddTSinformato(formttexto("",1));
              AddTSinformato(formttexto("",1));
              AddTSinformato(formttexto("",1));
              AddTSinformato(formttexto("",1));
              AddTSinformato(formttexto("", 1));
              AddTSinformato(formttexto("", 1));
              AddTSinformato(formttexto("", 16));
          resultado=salida.Length-antes.Length;
          // The RCW record ends with CRLF, and antes is moved forward so that the RCO record is
          // measured on its own.
          salida+="\r\n";
          antes=salida;
          CarapatCorsa=antes.Length;
          // The RCO record uses one amount pair from offsets 79 and 80, written under the same
          // rule that the second value must be present. The rest of its 1024 characters is blank.
          AddTSinformato("RCO");
          AddTSinformato(formttexto("",9));
          AddTSinformato(formttexto("",11));     //1
          AddTSinformato(formttexto("",11));     //2

          if (data[i + 80] != "")
          {
              RcsNumberRecords[11] = RcsNumberRecords[11] + (c.tranformacadeadouble(data[i + 79]));

              AddTSinformato(formdinero(data[i + 79], 11)); //3
              AddTSinformato(formdinero(data[i + 80], 11)); //4
              RcsNumberRecords[12] = RcsNumberRecords[12] + (c.tranformacadeadouble(data[i + 80]));
          }
          else
          {
              AddTSinformato(formttexto("", 11));
              AddTSinformato(formttexto("", 11));
          }
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",11));
          AddTSinformato(formttexto("",792));
          resultado=salida.Length-antes.Length;
          salida+="\r\n";
          antes=salida;
          CarapatCorsa=antes.Length;

          // The RCS state record starts with PR and two zero codes of five characters each.
          AddTSinformato("RCS");
          AddTSinformato("PR");
          AddTSinformato(formdnumericonodin("00000", 5));
          AddTSinformato(formdnumericonodin("00000", 5));
          // The identifier from offset 20 is written only when it is longer than 7 characters;
          // shorter values leave 9 spaces. The identifier from offset 13 is written in both cases.
          if (data[i + 20].Length > 7)
          {

              AddTSinformato(formSS(data[i + 20],9));
              AddTSinformato(formSS(data[i + 13],9));
          }
          else
          {
              AddTSinformato(formttexto("",9));
              AddTSinformato(formSS(data[i + 13], 9));
          }
          AddTSinformato(formttexto(data[i + 21],15));

          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[i + 92], 15)); 
          AddTSinformato(formttexto(data[i + 93], 20));
          AddTSinformato(formttexto(data[i + 10],15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto(data[i + 11],20));
          AddTSinformato(formttexto(data[i+14] + " "+ data[i+15],22));
          AddTSinformato(formttexto(data[i + 14] + " "+ data[i+15],22));
          AddTSinformato(formttexto(data[i + 16],22));
          // Dots are removed from the state code at offset 96 in the caller's array before it
          // fills 2 characters.
          data[i + 96]=data[i + 96].Replace(".","");
          AddTSinformato(formttexto(data[i + 96],2));
          AddTSinformato(formttexto(data[i + 97],5));
          AddTSinformato(formttexto(data[i + 98],4));
          AddTSinformato(formttexto("",5));
          AddTSinformato(formttexto("",23));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto("",2));//Code
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",6));
          AddTSinformato(formttexto("",6));
          AddTSinformato(formttexto("",6));
          AddTSinformato(formdinero("",11));//13
          AddTSinformato(formdinero("",11));//14
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto("",2));
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",8));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto("",10));
          AddTSinformato(formttexto("",20));
          AddTSinformato(formttexto("", 20));
          AddTSinformato(formttexto("",12));
          AddTSinformato(formttexto("PR",2));
          resultado=salida.Length-antes.Length;
          // Offsets 31 and 32 are written twice in this record, once after the PR code and again
          // after the F flag.
          AddTSinformato(formdinero( data[i+31],11));
          AddTSinformato(formdinero(data[i+32],11));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[i+49],11));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formdinero(data[i+50],11));
          AddTSinformato(formttexto("",20));
          AddTSinformato(formttexto("",1));
          AddTSinformato(formttexto("F",1));
          AddTSinformato(formdinero( data[i+31],11));
          AddTSinformato(formdinero(data[i+32],11));
          resultado=salida.Length-antes.Length;
          // formatonumControl1 keeps the rightmost 7 digits of offsets 87 and 86, in that order.
          AddTSinformato(formatonumControl1(data[i+87],7));
          AddTSinformato(formatonumControl1(data[i+86],7));
          AddTSinformato(formttexto("",150));
          AddTSinformato(formttexto("",150));
            AddTSinformato(formttexto("",225));
          resultado=salida.Length-antes.Length;
          salida+="\r\n";
          }}}
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends the 1024-character RCT total record: the block count from RcWtotal, four blank
        /// fields, the ten RCW pair totals, then blank fields to the full width. The record ends
        /// with CRLF in both layouts.
        /// </summary>
        protected internal  void RCTtotalisadorRT()
          {
		  try
          {
		  string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;  

          AddTSinformato("RCT");
          AddTSinformato(formdnumericonodin(RcWtotal.ToString(),7));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
		  // A total is written only when it is greater than zero. Zero or negative totals become
		  // 15 spaces instead of a zero-filled money field.
		  if (RcsNumberRecords[1] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[1].ToString(),15));

          }
          else
          {

              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[2] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[2].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[3] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[3].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[4] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[4].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[5] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[5].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[6] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[6].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[7] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[7].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[8] > 0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[8].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[9] >0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[9].ToString(),15));

          }
	    else
          {
              AddTSinformato(formttexto("",15));
          }
          if (RcsNumberRecords[10] >0)
          {
              AddTSinformato(formdinero(RcsNumberRecords[10].ToString(),15));

          }
          else
          {
              AddTSinformato(formttexto("",15));
          }
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",30));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",30));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",204));
          resultado=salida.Length-antes.Length;
          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }
          else
              {
          	  salida+="\r\n";
              }
          }
          catch (System.Exception ex)
          {
              aCautom c1 = new aCautom();
              c1.trampa(1, ex.Message + ".errror  creando d1");
          }
      }

        /// <summary>
        /// Appends the 1024-character RCU total record with the block count and the two RCO totals
        /// in slots 11 and 12. Each total is written only when positive, and the rest is blank
        /// filler of 16×15 + 714 characters. The record ends with CRLF in both layouts.
        /// </summary>
        protected internal  void RCUtotalisadorRT()
          {
		  try
          {
              string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length; 
          AddTSinformato("RCU");
          AddTSinformato(formdnumericonodin(RcWtotal.ToString(),7));
          AddTSinformato(formttexto("",15));
          AddTSinformato(formttexto("",15));
          if (RcsNumberRecords[11] > 0){AddTSinformato(formdinero(RcsNumberRecords[11].ToString(),15));

}
else
{
    AddTSinformato(formttexto("", 15));
}

if (RcsNumberRecords[12] > 0)
{AddTSinformato(formdinero(RcsNumberRecords[12].ToString(),15));

}
else
{
    AddTSinformato(formttexto("", 15));
}

AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("",15));
AddTSinformato(formttexto("", 15));
AddTSinformato(formttexto("",714));
	resultado=salida.Length -antes.Length;
          
     
          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }
          else                        
              {
          	  salida+="\r\n";
              }
          }
          catch (System.Exception ex)
          {
              aCautom c1 = new aCautom();
              c1.trampa(1, ex.Message + ".errror  creando d1");
          }
      }
        /// <summary>
        /// Appends the 1024-character RCV record, which is the code and 1021 spaces, followed by
        /// CRLF.
        /// </summary>
        protected internal  void RCVRecordtSateTotalRecord()
          {
		  try
          {
              string antes=salida;
          int CarapatCorsa=antes.Length;
          AddTSinformato("RCV");
          AddTSinformato(formttexto("",1021));
int resultado=salida.Length-antes.Length;
         
          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }
          else
              {
          	  salida+="\r\n";
              }
          }
          catch (System.Exception ex)
          {
              aCautom c1 = new aCautom();
              c1.trampa(1, ex.Message + ".errror  creando d1");
          }
      }
        /// <summary>
        /// Appends the 1024-character RCF final record with RcWtotal in 9 digits and 1012 spaces of
        /// filler. No line break is added, so it is the last text before the buffer is written.
        /// </summary>
        protected internal  void RCFFinalRecordRF()
          {
		  try
          {
          string antes=salida;
          int CarapatCorsa=antes.Length;  
          int resultado=salida.Length-antes.Length;		  
          AddTSinformato("RCF");
          AddTSinformato(formdnumericonodin(RcWtotal.ToString(),9));
          AddTSinformato(formttexto("",1012));
          resultado=salida.Length-antes.Length;

		  }
            catch (System.Exception ex)
            {
                aCautom c1 = new aCautom();
                c1.trampa(1, ex.Message + ".errror  creando d1");
            }
      }

        /// <summary>
        /// Appends the 550-character SU submitter record of a correction file. Hyphens are removed
        /// from the submitter identifier, the year is fitted to four characters, and in Hacienda
        /// format the record ends with CRLF. It checks no required fields.
        /// </summary>
        protected internal  void SUsumiter(string[] data)
          {
		  try
          {

          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
	
          string antes=salida;
          int CarapatCorsa=antes.Length;
          AddTSinformato("SU");
          // Ano passes through formttexto, so its width is fixed at four characters here
          // regardless of its length.
          AddTSinformato(formttexto(Ano, 4));
          AddTSinformato(formSS(data[8].Replace("-", ""), 9));
          AddTSinformato(formttexto(data[3],57));
          AddTSinformato(formttexto(data[4],40));
          AddTSinformato(formttexto(data[25],40));
          AddTSinformato(formttexto(data[11],20));
          AddTSinformato(formttexto(data[13],2));
          AddTSinformato(formttexto(data[14],5));
          AddTSinformato(formttexto(data[21],4));
          AddTSinformato(formttexto(data[1]+" " + data[6],27));
          // The first phone takes 10 characters right-aligned with spaces and is followed by 5
          // blank characters. data[15] then takes another 10.
          AddTSinformato(formtelefonoespacio(data[5],10));
          AddTSinformato(formtelefonoespacio("",5));
          AddTSinformato(formtelefonoespacio(data[15],10));
          AddTSinformato(formttextoSinUperca(data[9],40));
          AddTSinformato(formttexto("99",2));
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",8));
          AddTSinformato(formttexto("",257));
        	  int resultado=salida.Length-antes.Length;

          if (HaciendaFormato)
              {
		  salida+="\r\n";
              }
		  }
		  catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Appends the 550-character PA employer record of a correction file. NumberdeE0ss is
        /// written as a 9-digit count in every case. When i499r3 is present and its entry 21 is
        /// exactly 1, the record carries Y and eleven of its amounts. Otherwise it carries N and
        /// empty money fields of the same widths, so the length is 550 either way.
        /// </summary>
        protected internal  void PApagador(string[] data, string[] i499r3, int NumberdeE0ss)
          {
		  try
          {

         
          string antes=salida;
          int CarapatCorsa=antes.Length;
          int resultado=salida.Length-antes.Length;
          for (int i = 0; i <data.Length; i++)
          {
          if (data[i] == null)
          {
          data[i] = "";
          }
          }
          AddTSinformato("PA");
          AddTSinformato(formSS(data[12],9));
          AddTSinformato(formttexto(data[37],57));
          AddTSinformato(formttexto(data[1],40));
          AddTSinformato(formttexto(data[2],40));
          AddTSinformato(formttexto(data[3],20));
          resultado=salida.Length-antes.Length;
          AddTSinformato(formttexto(data[35],2));
          AddTSinformato(formttexto(data[4],5));
          AddTSinformato(formttexto(data[48],4));
          AddTSinformato(formtelefonoespacio(data[9],10));
          resultado=salida.Length-antes.Length;
          string dddd="";
          // Three parts are joined and fitted to 8 digits. For example, 01, 31 and 2012 give
          // 01312012, and a longer join keeps its rightmost 8 characters.
          dddd=data[60]+data[61]+data[62];
          AddTSinformato(formdnumericonodin(dddd, 8));
          dddd = "";

          dddd = data[63] + data[64] + data[65];
          AddTSinformato(formdnumericonodin(dddd, 8));
          AddTSinformato(formttexto(data[5],40));
          AddTSinformato(formttexto(data[6],40));
          AddTSinformato(formttexto(data[36],20));
          AddTSinformato(formttexto(data[7],2));
          AddTSinformato(formttexto(data[8],5));
          AddTSinformato(formttexto(data[49],4));
          AddTSinformato(formttextoSinUperca(data[16],40));
          resultado=salida.Length-antes.Length;
          
          // A null i499r3 takes the same N path as an unflagged one. Both paths produce
          // 1+11×13+9+13 = 166 characters.
          if (i499r3 != null)
          {
          if (i499r3[21]=="1")
          {
          AddTSinformato(formttexto("Y", 1));
          AddTSinformato(formdinero(i499r3[1], 13));  //no2
          AddTSinformato(formdinero(i499r3[2], 13));  //no3
          AddTSinformato(formdinero(i499r3[3], 13));  //no4
          AddTSinformato(formdinero(i499r3[4], 13));  //no5
          AddTSinformato(formdinero(i499r3[5], 13));  //no6
          AddTSinformato(formdinero(i499r3[6], 13));  //no7
          AddTSinformato(formdinero(i499r3[7], 13));  //no8
          AddTSinformato(formdinero(i499r3[8], 13));	//no9
          AddTSinformato(formdinero(i499r3[9], 13));	//no10
          AddTSinformato(formdinero(i499r3[10], 13));	//no11
          AddTSinformato(formdinero("", 13));
          // The count goes between the eleventh and twelfth money fields in both branches, so
          // totals and count keep the same positions for Y and N records.
          AddTSinformato(formdnumericonodin(NumberdeE0ss.ToString(), 9));
          AddTSinformato(formdinero(i499r3[18], 13));    //no13

          }
          else
          {
          AddTSinformato(formttexto("N", 1));   //1
          AddTSinformato(formdinero("",13));  //N2
          AddTSinformato(formdinero("", 13));  //N03
          AddTSinformato(formdinero("", 13));  //N04
          AddTSinformato(formdinero("", 13));  //N05
          AddTSinformato(formdinero("", 13));  //no6
          AddTSinformato(formdinero("", 13));  //no7
          AddTSinformato(formdinero("",13));  //no8
          AddTSinformato(formdinero("",13));	//no9
          AddTSinformato(formdinero("",13));	//no10
          AddTSinformato(formdinero("",13));	//no11
          AddTSinformato(formdinero("", 13));
          AddTSinformato(formdnumericonodin(NumberdeE0ss.ToString(), 9));
          AddTSinformato(formdinero("",13));    //no13

          }
          }else
          {
          AddTSinformato(formttexto("N", 1));   //1
          AddTSinformato(formdinero("",13));  //N2
          AddTSinformato(formdinero("", 13));  //N03
          AddTSinformato(formdinero("", 13));  //N04
          AddTSinformato(formdinero("", 13));  //N05
          AddTSinformato(formdinero("", 13));  //no6
          AddTSinformato(formdinero("", 13));  //no7
          AddTSinformato(formdinero("",13));  //no8
          AddTSinformato(formdinero("",13));	//no9
          AddTSinformato(formdinero("",13));	//no10
          AddTSinformato(formdinero("",13));	//no11
          AddTSinformato(formdinero("", 13));
          AddTSinformato(formdnumericonodin(NumberdeE0ss.ToString(), 9));
          AddTSinformato(formdinero("",13));    //no13

          }

          AddTSinformato(formttexto("", 4));
          AddTSinformato(formttexto("", 24));
          resultado=salida.Length-antes.Length;
          if (resultado != 512)
          { resultado = salida.Length - antes.Length; }

              if (HaciendaFormato)
              {
                  salida += "\r\n";
              }

          }
          catch (System.Exception ex) 
{
aCautom c1=new aCautom();
c1.trampa(1,ex.Message+".errror  creando d1");
}
      }
        /// <summary>
        /// Counts E0 records written by Correctorw2Eo_E1_ee2. FinalRecordRFcorecion reads it.
        /// Nuevoarchivo resets it.
        /// </summary>
        int NumberdeE0=0;
	 
        /// <summary>
        /// Scans data for each element equal to the marker string and writes four 550-character
        /// correction records for every match: E0 for identity and flags, then E1, E2 and E3 for
        /// amounts. This method has no try, so an offset past the array end or any helper exception
        /// reaches the caller, and the records already appended stay in salida.
        /// </summary>
        internal void Correctorw2Eo_E1_ee2 (string[] data)
	{
		string antes=salida;
        int CarapatCorsa=antes.Length;
        int resultado=salida.Length-antes.Length;
		for (int i=0; i < data.Length; i++)
		{ 
            if (data != null)
            {
                if (data[i] == "bcbcbxz")
				{

                antes=salida;
                AddTSinformato("E0");
				// NumberdeE0 rises once per marked block, as soon as its E0 code is appended, so
				// FinalRecordRFcorecion counts blocks even if a later field throws.
				NumberdeE0++;			
				
                resultado=salida.Length-antes.Length;				
				
                AddTSinformato(formSS(data[i+20],9));                
				AddTSinformato(formttexto(data[i+21],15));
                AddTSinformato(formttexto(data[i + 92], 15));
                AddTSinformato(formttexto(data[i + 93], 20));
                AddTSinformato(formttexto(data[i + 94], 20));
				AddTSinformato(formSS(data[i+13],9));
				AddTSinformato(formttexto(data[i+10],15));
				AddTSinformato(formttexto("",15));
				AddTSinformato(formttexto(data[i+11],20));
				AddTSinformato(formttexto(data[i+12],20));
				AddTSinformato(formttexto(data[i+14],40));
				AddTSinformato(formttexto(data[i+15],40));
				AddTSinformato(formttexto(data[i+16],20));
				AddTSinformato(formttexto(data[i+96],2));
				AddTSinformato(formttexto(data[i+97],5));
				AddTSinformato(formttexto(data[i+98],4));
                string regfixedmanual = "";
				AddTSinformato(formttexto(regfixedmanual,8));
				AddTSinformato(formttexto(data[i+85],40));
				AddTSinformato(formatonumControl(data[i+86].ToString(),9));
				AddTSinformato(formatonumControl(data[i+87].ToString(),9));
				regfixedmanual="";
				if (data[i+113].ToString()=="1"){regfixedmanual="X";}				
				AddTSinformato(formttexto(regfixedmanual,1));
                // Three parts are joined in reverse index order and trimmed. For example, offsets
                // 19, 18 and 17 holding 2012, 12 and 31 give 20121231. Empty parts shorten the
                // join, and formttexto pads it with spaces.
                regfixedmanual = data[i + 19] + data[i + 18] + data[i + 17];
                regfixedmanual = regfixedmanual.Trim();
                
                AddTSinformato(formttexto(regfixedmanual, 8));
				resultado = salida.Length - antes.Length;
                regfixedmanual = "";
				if(data[i+109].ToString()=="1"){regfixedmanual="1";}
				AddTSinformato(formttexto(regfixedmanual,1));
				regfixedmanual="";
                if (data[i + 110].ToString() == "1") { regfixedmanual = "1"; }
				AddTSinformato(formttexto(regfixedmanual,1));
				regfixedmanual="";
                if (data[i + 99].ToString() == "1") { regfixedmanual = "1"; }
				AddTSinformato(formttexto(regfixedmanual,1));
				regfixedmanual="";
				if(data[i+108].ToString()=="1"){regfixedmanual="1";}
                AddTSinformato(formttexto(regfixedmanual, 40));
				regfixedmanual="";
                if (data[i + 111].ToString() == "1") { regfixedmanual = "1"; }
				AddTSinformato(formttexto(regfixedmanual,1));
				regfixedmanual="";
                if (data[i + 112].ToString() == "1") { regfixedmanual = "1"; }
				AddTSinformato(formttexto(regfixedmanual,1));
				regfixedmanual="";
                if (data[i + 114].ToString() == "1") { regfixedmanual = "1"; }
				AddTSinformato(formttexto(regfixedmanual,1));			
				regfixedmanual="";
				AddTSinformato(formttexto(regfixedmanual,23));
				AddTSinformato(formttexto(regfixedmanual,15));
				AddTSinformato(formttexto("",2));
				regfixedmanual="";
				if(data[i+127].ToString()=="1"){regfixedmanual="1";}
				AddTSinformato(formttexto(regfixedmanual,1));
				AddTSinformato(formSS(data[i+129],9));
				AddTSinformato(formdnumericonodin(data[i+128],6));
				AddTSinformato(formttexto("",102));
				resultado=salida.Length-antes.Length;
				// E0 ends with CRLF at 550 characters, and antes moves forward for E1.
				salida +="\r\n";
				antes=salida;
				CarapatCorsa=antes.Length;				
				AddTSinformato("E1");
				resultado=salida.Length-antes.Length;
				// Amounts are stored in groups of three consecutive offsets, such as 31, 32 and
				// 33. E1 writes the first of each group, E2 the second, and E3 the third with an
				// explicit sign. The order of fields must match across the three records.
				AddTSinformato(formdinero("",11));
				AddTSinformato(formdinero(data[i+31],11));
				AddTSinformato(formdinero(data[i+34],11));
				AddTSinformato(formdinero(data[i+37],11));
                AddTSinformato(formdinero(data[i + 40], 11));
                AddTSinformato(formdinero(data[i + 43], 11));
                AddTSinformato(formdinero(data[i + 46], 11));
                AddTSinformato(formdinero(data[i + 49], 11));
				AddTSinformato(formdinero(data[i+52],11));
				AddTSinformato(formdinero(data[i+55],11));
				AddTSinformato(formdinero(data[i+58],11));
				AddTSinformato(formdinero(data[i+64],11));
				AddTSinformato(formdinero(data[i+67],11));
				resultado=salida.Length-antes.Length;
				AddTSinformato(formdinero(data[i+70],11));
				AddTSinformato(formdinero(data[i+73],11));
				AddTSinformato(formdinero(data[i+76],11));
				AddTSinformato(formdinero(data[i+79],11));
				AddTSinformato(formdinero(data[i+82],11));
				AddTSinformato(formdinero("",11));
				AddTSinformato(formdinero(data[i+25],11));
				AddTSinformato(formdinero(data[i+28],11));
                AddTSinformato(formdinero(data[i + 61], 11));
				AddTSinformato(formttexto(data[i+103],1));
                AddTSinformato(formttexto("", 2));
				resultado=salida.Length-antes.Length;
				AddTSinformato(formdinero(data[i+22],11));
              	AddTSinformato(formttexto(data[i+106],2));				
				AddTSinformato(formttexto("", 290));
				resultado=salida.Length-antes.Length;
				salida+="\r\n";
				antes=salida;
				CarapatCorsa=antes.Length;
				// E2 repeats the E1 layout using the next offset of each group, plus offset 84 in
				// the position where E1 writes an empty field.
				AddTSinformato("E2");
				resultado=salida.Length-antes.Length;
				AddTSinformato(formdinero("",11));
				AddTSinformato(formdinero(data[i+32],11));
				AddTSinformato(formdinero(data[i+35],11));
				AddTSinformato(formdinero(data[i+38],11));
                AddTSinformato(formdinero(data[i + 41], 11));
                AddTSinformato(formdinero(data[i + 44], 11));
                AddTSinformato(formdinero(data[i + 47], 11));
                AddTSinformato(formdinero(data[i + 50], 11));
				AddTSinformato(formdinero(data[i+53],11));
				AddTSinformato(formdinero(data[i+56],11));
				AddTSinformato(formdinero(data[i+59],11));
				AddTSinformato(formdinero(data[i+65],11));
				AddTSinformato(formdinero(data[i+68],11));
				resultado=salida.Length-antes.Length;
				AddTSinformato(formdinero(data[i+71],11));
				AddTSinformato(formdinero(data[i+74],11));
				AddTSinformato(formdinero(data[i+77],11));
				AddTSinformato(formdinero(data[i+80],11));
				AddTSinformato(formdinero(data[i+83],11));
				AddTSinformato(formdinero(data[i+84],11));
				AddTSinformato(formdinero(data[i+26],11));
				AddTSinformato(formdinero(data[i+29],11));
                AddTSinformato(formdinero(data[i + 62], 11));
				AddTSinformato(formttexto(data[i+104],1));
				
				AddTSinformato(formttexto("", 2));
				AddTSinformato(formdinero(data[i + 23],11));
				AddTSinformato(formttexto(data[i+107],2));
				resultado=salida.Length -antes.Length;
				AddTSinformato(formttexto("",290));
				resultado=salida.Length-antes.Length;
				resultado=salida.Length -antes.Length;
				salida +="\r\n";
				antes=salida;
				CarapatCorsa=antes.Length;				
				// E3 uses formdineroySigno with 12-character fields, so a trailing closing
				// parenthesis in the data marks a negative amount and any non-zero amount carries
				// a plus or minus sign.
				AddTSinformato("E3");
				resultado=salida.Length-antes.Length;				
				AddTSinformato(formdineroySigno("",12));
				AddTSinformato(formdineroySigno(data[i+33],12));
				AddTSinformato(formdineroySigno(data[i+36],12));
				AddTSinformato(formdineroySigno(data[i+39],12));
                AddTSinformato(formdineroySigno(data[i + 42], 12));
                AddTSinformato(formdineroySigno(data[i + 45], 12));
                AddTSinformato(formdineroySigno(data[i + 48], 12));
                AddTSinformato(formdineroySigno(data[i + 51], 12));
                AddTSinformato(formdineroySigno(data[i + 54], 12));
                AddTSinformato(formdineroySigno(data[i + 57], 12));
                AddTSinformato(formdineroySigno(data[i + 60], 12));
				AddTSinformato(formdineroySigno(data[i+66],12));
				AddTSinformato(formdineroySigno(data[i+69],12));
				resultado=salida.Length-antes.Length;
				AddTSinformato(formdineroySigno(data[i+72],12));
				AddTSinformato(formdineroySigno(data[i+75],12));
				AddTSinformato(formdineroySigno(data[i+78],12));
				AddTSinformato(formdineroySigno(data[i+81],12));
				AddTSinformato(formdineroySigno(data[i+84],12));
				AddTSinformato(formdineroySigno("",12));
				AddTSinformato(formdineroySigno(data[i+27],12));
				AddTSinformato(formdineroySigno(data[i+30],12));
				AddTSinformato(formdineroySigno(data[i+63],12));
				AddTSinformato(formdineroySigno(data[i + 24], 12));
                // The final 272-character field comes from formdineroySigno on empty text. A zero
                // result becomes zeros, and the record reaches 2+23×12+272 = 550 characters.
                AddTSinformato(formdineroySigno("", 272));
				resultado=salida.Length-antes.Length;
				salida +="\r\n";
} } } }
    }
}
