/*
 * Backs up and restores data folders by plain file copy, and packs one company's category folders
 * into a single text file that can be read back. The caller sets TipoPlanilla, Servidor and Ano
 * first; they choose the backup folder name and the source root that GuardadArchibosdedata uses.
 * RestaurarDatairectorios reverses the two-level copy that type 5 performs. ExportaUnclienteDomina
 * writes a four-line header and one MARCADORDIR record per file, and ImportaUnclienteDomina parses
 * these records and passes them to a Classdatahandler. The static methods at the end are a
 * standalone Deflate round-trip check that only writes to the console.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace Dalberio 
{
	/// <summary>
	/// Inherits aCautom, yet takes DirecionDD, Raiz and DirectorioTopeD from the separate instance
	/// in c. Only DirecionData and trampa are reached without a qualifier.
	/// </summary>
	public class aClassbacop:Dalberio.aCautom
	{
		/// <summary>
		/// Chooses the backup layout. 1 and 2 copy the DATA and DATASE folders into a folder
		/// suffixed with Ano, and 5 copies the whole data root into BACKUP_DOMINA. With any other
		/// value the backup folder name stays empty.
		/// </summary>
		int tipoplanilla=0;
		/// <summary>
		/// A separate aCautom object, not the base part of this instance. Its DirecionDD, Raiz and
		/// DirectorioTopeD give the data roots for backup, restore and export.
		/// </summary>
		aCautom c=new aCautom();
        /// <summary>
        /// Receives each record that ImportaUnclienteDomina parses.
        /// </summary>
        Classdatahandler cc = new Classdatahandler();
        /// <summary>
        /// Blank or whitespace keeps each method's default root. Any other value overrides the
        /// source in backup and export, is passed to Raiz, and becomes the import destination.
        /// </summary>
        private String servr="";
        Dalberio.Clasedata dt=new Dalberio.Clasedata();
        /// <summary>
        /// Appended to the BACKUPINDI and BACKUPCORP folder names.
        /// </summary>
        private string aa8 = "";
        /// <summary>
        /// Set by ImportaUnclienteDomina from the fourth header line, which is the exporter's
        /// underscored company id.
        /// </summary>
        private string clien = "";
        /// <summary>
        /// Set by ImportaUnclienteDomina from the third header line, which holds the exporter's
        /// root folder rather than a file name.
        /// </summary>
        private string clienv = "";
		public aClassbacop()
		{
		
		}
		public Int32 TipoPlanilla
		{
			get
			{
				return tipoplanilla ;
			}
			set
			{
				tipoplanilla = value ;
			}
		}
        public String Servidor
        {
            get
            {
                return servr;
            }
            set
            {
                servr = value;
            }
        }
        public String Ano
        {
            get
            {
                return aa8;
            }
            set
            {
                aa8 = value;
            }

        }

        public string Clientid
        {
            get
            {
                return clien;
            }
            set
            {
                clien = value;
            }

        }
        public string Nombrearchivo
        {
            get
            {
                return clienv;
            }
            set
            {
                clienv = value;
            }

        }
        
	   
        /// <summary>
        /// Deletes the given file. Any error goes to trampa with code 1 instead of being thrown, so
        /// the caller gets no signal of failure.
        /// </summary>
        void borraClienteArchivo(String archivoydirecion,Int32 tipoplanilla)
		{
			try
			{	
				File.Delete(archivoydirecion); 
			}
			catch(Exception e)
			{
				trampa(1,e.Message);       
			}
		}	
		/// <summary>
		/// Copies the current data into a backup folder under archivoydirecion and returns true, or
		/// returns false after trampa when any step throws. Files copied before the failure stay in
		/// place.
		/// </summary>
		public Boolean GuardadArchibosdedata(String archivoydirecion)
        {  
			try
			{
			    String dap="";
				// Example: type 1 with Ano "A1" gives dap "\\BACKUPINDIA1", so files land in
				// archivoydirecion\BACKUPINDIA1\DATA.
				if(TipoPlanilla ==1)
				{
					dap="\\BACKUPINDI"+aa8;
				}
				if(TipoPlanilla ==2)
				{
					dap="\\BACKUPCORP"+aa8;
				}
                // AltDirectorySeparatorChar is '/', so type 5 paths mix '/' with the backslashes
                // used in the lines above.
                char slash = Path.AltDirectorySeparatorChar;

                if (TipoPlanilla == 5 )
                {
                    dap = slash + "BACKUP_DOMINA";
                }
				// DATA and DATASE are created for every type, including 5, whose copy below never
				// fills them.
				if(!System.IO.Directory.Exists(archivoydirecion+dap+"\\DATA") )
				{
					System.IO.Directory.CreateDirectory(archivoydirecion+dap+"\\DATA");
				}

                if (!System.IO.Directory.Exists(archivoydirecion + dap + "\\DATASE"))
				{
                    System.IO.Directory.CreateDirectory(archivoydirecion + dap + "\\DATASE");
				}


                String DirecionDatabases = "";
                if (TipoPlanilla == 1 || TipoPlanilla == 2)
                {
                    DirecionDatabases = DirecionData;
                }
                if (TipoPlanilla == 5 )
                {
                    DirecionDatabases = c.DirecionDD;
                }
                

               

                // A non-blank Servidor changes the source for types 1 and 2 to Servidor/DATA. Type
                // 5 replaces it again just below.
                if (!(this.Servidor.Trim() == ""))
				{
                    DirecionDatabases = Servidor + slash + "DATA"; ;
				}
                if (TipoPlanilla == 5)
                {
                    DirecionDatabases = c.Raiz(Servidor); // the companies sit right under the data root, as export and restore read it
                    DirectoryInfo RootDinfoA = new DirectoryInfo(DirecionDatabases);

                    DirectoryInfo[] root = RootDinfoA.GetDirectories();//obtiene la lista de todos mis clientes
                    // Copies two levels for each company folder: its own files, then the files of
                    // each direct subfolder. Anything deeper is not copied.
                    for (int iw = 0; iw < root.Length; iw++)
                    {
                        if (!System.IO.Directory.Exists(archivoydirecion + dap+ slash+root[iw].Name))
                        {
                            System.IO.Directory.CreateDirectory(archivoydirecion + dap + slash + root[iw].Name);
                        }
                        //copia los archivos el directorio raiz
                        FileInfo[] FinfoA = root[iw].GetFiles();
                        for (int e = 0; e < FinfoA.Length; e++)
                        {
                            // The true argument overwrites files left by an earlier backup.
                            FinfoA[e].CopyTo(archivoydirecion + dap+ slash  + root[iw].Name +slash+ FinfoA[e].Name, true);
                            
                        }
                        //copia los archivos de directorios

                        DirectoryInfo RootDinfo = new DirectoryInfo(DirecionDatabases +slash+ root[iw].Name);
                        DirectoryInfo[] rootD = RootDinfo.GetDirectories();//obtiene la lista de todos los directorios data y plan
                        for (int iwD = 0; iwD < rootD.Length; iwD++)
                        {
                            if (!System.IO.Directory.Exists(archivoydirecion + dap+ slash + root[iw].Name + slash + rootD[iwD].Name))
                            {
                                System.IO.Directory.CreateDirectory(archivoydirecion + dap + slash + root[iw].Name + slash + rootD[iwD].Name);
                            }
                            FileInfo[] FinfoD = rootD[iwD].GetFiles();
                            for (int e = 0; e < FinfoD.Length; e++)
                            {
                                FinfoD[e].CopyTo(archivoydirecion + dap + slash + root[iw].Name + slash + rootD[iwD].Name + slash + FinfoD[e].Name, true);
                                
                            }

                        }

                    }
                }
                else
                {
                    String destp = "";
                    if (TipoPlanilla == 2)
                    {
                        // Replace rewrites every occurrence, so "S/DATASE" becomes "S/DATA" and
                        // both folders below come from the same parent.
                        DirecionDatabases = DirecionDatabases.Replace("DATASE", "DATA");
                    }
                    DirectoryInfo Dinfo = new DirectoryInfo(DirecionDatabases);
                    // A missing source folder is skipped without error, and the backup still
                    // counts as successful.
                    if (Dinfo.Exists)
                    {
                       
                        FileInfo[] Finfo = Dinfo.GetFiles();
                        for (int e = 0; e < Finfo.Length; e++)
                        {
                            destp = archivoydirecion + dap + slash + "DATA" + slash + Finfo[e].Name;
                            Finfo[e].CopyTo(destp, true);     
                        }	
                    }
                    // Example: "S/DATA" becomes "S/DATASE". Every "DATA" substring in the path is
                    // rewritten, not only the last folder name.
                    DirecionDatabases = DirecionDatabases.Replace("DATA", "DATASE");
                    Dinfo = new DirectoryInfo(DirecionDatabases);
                    if (Dinfo.Exists)
                    {
                        FileInfo[] Finfo = Dinfo.GetFiles();
                        for (int e = 0; e < Finfo.Length; e++)
                        {
                            destp = archivoydirecion + dap + slash + "DATASE" + slash + Finfo[e].Name;
                            Finfo[e].CopyTo(destp, true);
                        }
                    }

                }		
				return true;
			}
			catch (Exception e)
			{
				trampa("Bacup fallo??"+ e.Message);
				return false;
			}
           
		}
		/// <summary>
		/// Copies each company folder found in the BACKUP_DOMINA backup back under the data root
		/// from c.Raiz(Servidor), two levels deep, overwriting existing files. It returns false
		/// after trampa if anything throws.
		/// </summary>
		public Boolean RestaurarDatairectorios(String archivoydirecion)
        {

            try
			{
                    char slash = Path.AltDirectorySeparatorChar;
                    
                    String DirecionDatabases = "";
                    DirecionDatabases = c.Raiz(Servidor);
                    
                    String DirecionBacup = "";
                    // Example: both "X" and "X/BACKUP_DOMINA" resolve to X/BACKUP_DOMINA, so the
                    // caller may pass either the parent or the backup folder itself.
                    if (archivoydirecion.EndsWith("BACKUP_DOMINA"))
                    { 
                        DirecionBacup = archivoydirecion;
                    }
                    else
                    {
                       DirecionBacup = archivoydirecion + slash + "BACKUP_DOMINA"; 
                    }
                    
                    
                  
                    DirectoryInfo RootDinfoA = new DirectoryInfo(DirecionBacup);

                    DirectoryInfo [] root=RootDinfoA.GetDirectories();//obtiene la lista de todos mis clientes
                    for (int iw = 0; iw < root.Length; iw++)
                    {
                        //copia los archivos el directorio raiz
                        FileInfo[] FinfoA = root[iw].GetFiles();
                        for (int e = 0; e < FinfoA.Length; e++)
                        {
                            // Target folders are created only inside the file loops, so an empty
                            // backup folder is not recreated under the data root.
                            if (!System.IO.Directory.Exists(DirecionDatabases + slash  + root[iw].Name))
                            {
                                System.IO.Directory.CreateDirectory(DirecionDatabases + slash  + root[iw].Name);
                            }
                            FinfoA[e].CopyTo(DirecionDatabases + slash+ root[iw].Name +slash+ FinfoA[e].Name, true);

                        }
                        //copia los archivos de directorios

                        DirectoryInfo RootDinfo = new DirectoryInfo(DirecionBacup + slash+ root[iw].Name);
                        DirectoryInfo[] rootD = RootDinfo.GetDirectories();//obtiene la lista de todos los directorios data y plan
                        for (int iwD = 0; iwD < rootD.Length; iwD++)
                        {
                            FileInfo[] FinfoD = rootD[iwD].GetFiles();
                            for (int e = 0; e < FinfoD.Length; e++)
                            {
                                if (!System.IO.Directory.Exists(DirecionDatabases + slash + root[iw].Name + slash + rootD[iwD].Name))
                                {
                                    System.IO.Directory.CreateDirectory(DirecionDatabases + slash + root[iw].Name + slash + rootD[iwD].Name);
                                }
                                FinfoD[e].CopyTo(DirecionDatabases + slash + root[iw].Name + slash + rootD[iwD].Name + slash + FinfoD[e].Name, true);

                            }
                        }

                    }
                
				return true;
			}
			catch (Exception e)
			{
				trampa("Bacup fallo??"+ e.Message);
				return false;
			}
          
		}
		/// <summary>
		/// Reads a file written by ExportaUnclienteDomina and forwards each record to cc. It has no
		/// catch, so a missing file or a truncated record throws to the caller instead of returning
		/// false.
		/// </summary>
		public Boolean ImportaUnclienteDomina(String archivoescojido)
		{
            StreamReader sr = File.OpenText(archivoescojido);
            char slash = Path.DirectorySeparatorChar;
            String companyid1 = "";
            

            // The header lines are consumed in the exporter's order: version, Servidor, root
            // folder, company id.
            String fversion = sr.ReadLine();
            
             sr.ReadLine(); // the exporter's Servidor: the company goes into this one
             this.Nombrearchivo = sr.ReadLine();
             String companyid123 = sr.ReadLine();
             this.Clientid = companyid123;
            // Only lines equal to MARCADORDIR start a record. Other lines, such as the extra lines
            // of multi-line content, are passed over until the next marker.
            while(sr.Peek()>=0)
            {
                string df = sr.ReadLine();
                if (df == ("MARCADORDIR"))
                {
                    string dir = sr.ReadLine();
                    String companyid = Clientid;
                    String companyid2 = sr.ReadLine();
                    // Only the single line after the file name is taken as content and split on
                    // '^'. For "a^b^c" the handler receives three fields.
                    String compenxtd = sr.ReadLine();
                    string[] mcat = compenxtd.Split(new char[] { '^' });
                    // The handler gets the fields, the stored file name, this object's Servidor,
                    // the company id from the header and the category name read after the marker.
                    cc.GuardadatabinIBacup(mcat, companyid2,Servidor, companyid,dir);
                }
                
            }
            sr.Close();
            return true;
		}	

		/// <summary>
		/// Writes one company's files from eight category folders into
		/// folderYOARCHIVO/Companyid.Trb as text. It returns false after trampa on any exception.
		/// </summary>
		public Boolean ExportaUnclienteDomina(String folderYOARCHIVO,String Companyid)
		{

			try
			{
                char slash = Path.DirectorySeparatorChar;
                // Example: Companyid "Mi Empresa" gives the file "Mi Empresa.Trb". Folders use
                // ComES "Mi_Empresa", for example root/Mi_Empresa/DATAEMP.
                String archivoescojido = folderYOARCHIVO + slash + Companyid + ".Trb";
				String ComES = Companyid.Replace(" ", "_");//ponemos el _ para el dbase de recoryOplages  del dba
				 String direprin = Application.StartupPath + slash + ComES;

                 // The default root is the drive of the startup folder plus c.DirectorioTopeD. A
                 // non-blank Servidor replaces it below.
                 direprin = Path.GetPathRoot(Application.StartupPath) + c.DirectorioTopeD;

                String[] mcaterid = new string[10];
                String[] dircat = new string[10];

                if (!(this.Servidor.Trim() == ""))
                {
                    direprin = Servidor;
                }
			
				// FileMode.Create truncates an existing .Trb file, so each export starts empty.
				FileStream FLD = new FileStream(archivoescojido, FileMode.Create,FileAccess.ReadWrite);
				FLD.Seek(0,SeekOrigin.Begin);
				
                dircat[0] = direprin + slash + "DATACO";
                dircat[1] = direprin + slash +ComES+ slash + "DATAEMP";
                dircat[2] = direprin + slash + ComES + slash + "DATA3CERO";
                dircat[3] = direprin + slash + ComES + slash + "COMPRO";
                dircat[4] = direprin + slash + ComES + slash + "COMPROW2";
                dircat[5] = direprin + slash + ComES + slash + "DATA";
                dircat[6] = direprin + slash + ComES + slash + "PLAN";
                dircat[7] = direprin + slash + ComES + slash + "GENERAL";

                mcaterid[0] = "DATACO";
                mcaterid[1] = "DATAEMP";
                mcaterid[2] = "DATA3CERO";
                mcaterid[3] = "COMPRO";
                mcaterid[4] = "COMPROW2";
                mcaterid[5] = "DATA";
                mcaterid[6] = "PLAN";
                mcaterid[7] = "GENERAL";

			
				StreamWriter wrteDatalog = new StreamWriter(FLD);
				// ImportaUnclienteDomina reads these four header lines by position, so their order
				// must match the reads there.
				wrteDatalog.WriteLine("AMF-Version: 1.951");
                wrteDatalog.WriteLine(this.Servidor);
                wrteDatalog.WriteLine(direprin);
                wrteDatalog.WriteLine(ComES);



                // DATACO sits directly under the root and is shared, not placed under ComES, so
                // only this company's ComES.noc file is taken from it. If the folder exists but
                // that file does not, the export fails.
                if (Directory.Exists(dircat[0]))
                {
                    wrteDatalog.WriteLine("MARCADORDIR");
                    wrteDatalog.WriteLine("DATACO");
                    StreamReader Sr_A = File.OpenText(dircat[0] + slash + Companyid.Replace(" ", "_") + ".noc");
                    wrteDatalog.WriteLine(Companyid.Replace(" ", "_") + ".noc");
                    wrteDatalog.Write(Sr_A.ReadToEnd());
                    Sr_A.Close();
                    // The empty WriteLine ends the last content line so the next MARCADORDIR
                    // starts on a line of its own, which the importer's line match needs.
                    wrteDatalog.WriteLine("");
                        
                }
                FileInfo[] InfoDesHere = new FileInfo[10];
                // Every file found directly in the category folder becomes one record. Subfolders
                // are not included, and a missing folder adds nothing.
                if (Directory.Exists(dircat[1]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[1]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[1]);
                        StreamReader Sr_A = File.OpenText(dircat[1] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }
                }
				if(Directory.Exists(dircat[2]))
				{
					DirectoryInfo Dinfo = new DirectoryInfo(dircat[2]);
					InfoDesHere=Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
						{
						wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[2]);
                        StreamReader Sr_A = File.OpenText(dircat[2] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                        
						}
						
				}
                if (Directory.Exists(dircat[3]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[3]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[3]);
                        StreamReader Sr_A = File.OpenText(dircat[3] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }

                }
                if (Directory.Exists(dircat[4]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[4]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[4]);
                        StreamReader Sr_A = File.OpenText(dircat[4] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }

                }
                if (Directory.Exists(dircat[5]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[5]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[5]);
                        StreamReader Sr_A = File.OpenText(dircat[5] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }

                }
                if (Directory.Exists(dircat[6]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[6]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[6]);
                        StreamReader Sr_A = File.OpenText(dircat[6] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }

                }
                if (Directory.Exists(dircat[7]))
                {
                    DirectoryInfo Dinfo = new DirectoryInfo(dircat[7]);
                    InfoDesHere = Dinfo.GetFiles();
                    for (int i = 0; i < InfoDesHere.Length; i++)
                    {
                        wrteDatalog.WriteLine("MARCADORDIR");
                        wrteDatalog.WriteLine(mcaterid[7]);
                        StreamReader Sr_A = File.OpenText(dircat[7] + slash + InfoDesHere[i].Name);
                        wrteDatalog.WriteLine(InfoDesHere[i].Name);
                        wrteDatalog.Write(Sr_A.ReadToEnd());
                        Sr_A.Close();
                        wrteDatalog.WriteLine("");
                    }

                }
				// Flushing before closing makes sure the buffered text reaches the file before the
				// stream is released.
				wrteDatalog.Flush();
				wrteDatalog.Close();
				FLD.Close();
				
			    return true;
			}
			catch (Exception e)
			{
				trampa("Import  fallo??"+ e.Message);
				return false;
			}

		}

       /// <summary>
       /// Reads a whole file, deflates it into memory, inflates it again and compares the result
       /// with the original, reporting each step and any error only on the console.
       /// </summary>
       public static void DeflateCompressDecompress(string filename)
        {
            Console.WriteLine("Test compression and decompression on file {0}", filename);
            try
            {
                FileStream infile = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] FileContentsBuffer = new byte[infile.Length];
                // A short read ends the method quietly without any console message.
                if (infile.Read(FileContentsBuffer, 0, (int)infile.Length) != infile.Length)
                {
                    infile.Close();
                    return;
                }
                infile.Close();

                MemoryStream outms = new MemoryStream();

                // leaveOpen true keeps outms usable after the compressor is closed, so its length
                // can be read and it can be decompressed.
                DeflateStream dsCompress = new DeflateStream(outms, CompressionMode.Compress, true);
                Console.WriteLine("Compression");
                dsCompress.Write(FileContentsBuffer, 0, FileContentsBuffer.Length);
                // Closing the compressor writes the final block, so outms.Length is only the full
                // compressed size after this call.
                dsCompress.Close();
                Console.WriteLine("Original size: {0}, Compressed size: {1}",
                    FileContentsBuffer.Length, outms.Length);

                // Rewinding is needed because the decompressor reads from the current position,
                // which is at the end after compression.
                outms.Position = 0;

                DeflateStream dsDecompress = new DeflateStream(outms, CompressionMode.Decompress);
                Console.WriteLine("Decompression");

                // The 100 spare bytes match ReadAllBytesFromStream, which asks for 100 bytes at
                // each offset. The final request, made at offset equal to the original length,
                // must still fit in the buffer.
                byte[] Decompressedbuffer = new byte[FileContentsBuffer.Length + 100];

                int DecompressedBytes = ReadAllBytesFromStream(dsDecompress, Decompressedbuffer);

                Console.WriteLine("Decompressed {0} bytes", DecompressedBytes);

                // Only the first FileContentsBuffer.Length bytes are compared, so the spare bytes
                // at the end do not matter.
                if (!CompareData(FileContentsBuffer, FileContentsBuffer.Length, Decompressedbuffer, DecompressedBytes))
                {
                    Console.WriteLine("Error. The two buffers did not compare.");
                }

                dsDecompress.Close();

            }
            catch (InvalidDataException)
            {
                Console.WriteLine("Error: The file being read contains invalid data.");

            }
            catch (FileNotFoundException)
            {
                Console.WriteLine("Error:The file specified was not found.");

            }
            catch (ArgumentException)
            {
                Console.WriteLine("Error: path is a zero-length string, contains only white space, or contains one or more invalid characters");
            }
            catch (PathTooLongException)
            {
                Console.WriteLine("Error: The specified path, file name, or both exceed the system-defined maximum length. For example, on Windows-based platforms, paths must be less than 248 characters, and file names must be less than 260 characters.");
            }
            catch (DirectoryNotFoundException)
            {
                Console.WriteLine("Error: The specified path is invalid, such as being on an unmapped drive.");
            }
            catch (IOException)
            {
                Console.WriteLine("Error: An I/O error occurred while opening the file.");
            }
            catch (UnauthorizedAccessException)
            {
                Console.WriteLine("Error: path specified a file that is read-only, the path is a directory, or caller does not have the required permissions.");
            }
            catch (IndexOutOfRangeException)
            {
                Console.WriteLine("Error: You must provide parameters for MyGZIP.");
            }
        }

       /// <summary>
       /// Reads in 100-byte requests until Read returns 0 and returns the total. The buffer must
       /// hold the whole data plus 100 bytes.
       /// </summary>
       public static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
        {
            // Use this method is used to read all bytes from a stream.
            int offset = 0;
            int totalCount = 0;
            while (true)
            {
                // Read may return fewer than 100 bytes, and the offset advances by the count
                // actually read. Example: 250 bytes may come in as 100, 100, 50, then 0 at offset
                // 250, which needs a buffer of at least 350.
                int bytesRead = stream.Read(buffer, offset, 100);
                if (bytesRead == 0)
                    break;
                offset += bytesRead;
                totalCount += bytesRead;
            }
            return totalCount;
        }

       /// <summary>
       /// Returns true only when the lengths match and the first len1 bytes are equal. The first
       /// mismatch is printed and stops the check.
       /// </summary>
       public static bool CompareData(byte[] buf1, int len1, byte[] buf2, int len2)
        {
            // This method is used to compare two byte array.
            if (len1 != len2)
            {
                Console.WriteLine("Number of bytes in two buffer are different {0}:{1}", len1, len2);
                return false;
            }
            // Example: buf1 {1,2,3} and buf2 {1,5,3} with lengths 3 report byte 1 as "2|5" and
            // return false.
            for (int i = 0; i < len1; i++)
            {
                if (buf1[i] != buf2[i])
                {
                    Console.WriteLine("byte {0} is different {1}|{2}", i, buf1[i], buf2[i]);
                    return false;
                }
            }
            Console.WriteLine("All bytes compare.");
            return true;
        }
	}
}    
