/*
 * Imports employer, third-party and employee records from fixed-width wage report text into the
 * payroll system, and can also import from comma-separated lines. leerArchiv0 must run first: it
 * loads the whole file into the shared salida field that the two fixed-width importers split into
 * lines. Each record is first mapped into positional string arrays. Those arrays are then handed
 * to the forms FRComPanies, FRterceros and frEMPLOYEES, whose prepare-then-save calls write them
 * to the database on Servidor. Results are reported with MessageBox, and exceptions are logged
 * through aCautom.trampa.
 */
using System;

using System.Windows.Forms;
using System.IO;


namespace Dalberio
{
    class ClassImportarMagnetico
    {
        aCautom c = new aCautom();
        /// <summary>
        /// Database server name. It is copied into every form created during an import.
        /// </summary>
        private string servr = "";
        string clien;
        /// <summary>
        /// Id of the company most recently created by the annual wage import. The employee records
        /// that follow it are attached to this company.
        /// </summary>
        public string CompanyidPrivado
        {

            get { return (clien); }
            set { clien = value; }

        }
        public string Servidor
        {

            get { return (servr); }
            set { servr = value; }

        }

        /// <summary>
        /// Used only to register each newly numbered employee id for its company.
        /// </summary>
        Classdatahandler cc = new Classdatahandler();
        /// <summary>
        /// Full text of the last file read by leerArchiv0. It stays unchanged if reading fails.
        /// </summary>
        string salida;
        /// <summary>
        /// Reads the entire file into salida. Any error is logged with its stack trace and not
        /// rethrown, so callers continue with the earlier contents of salida.
        /// </summary>
        public void leerArchiv0(string archivoconadress)
        {
            try
            {
                using (StreamReader read = new StreamReader(archivoconadress))
                {
                    salida = "";
                    salida = read.ReadToEnd();
                }


            }
            catch (Exception ex)
            {
                c.trampa(1, " The file could not be read: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Quarterly import in which each qualifying line creates one third party under Companyid.
        /// It returns true even when individual records failed. The "TERMINADO" message is shown
        /// only when no record failed.
        /// </summary>
        public bool Preparararrayaimportar480(string Companyid)
        {
            try
            {
                int Sfallos=0;
                string[] datasn = new string[150];
                string[] datasne = new string[50];
                int empieso = 0, cantidaddechar = 0;
                // Lines are split on '\r' only. The following TrimStart removes the '\n' of a CRLF
                // pair, plus leading spaces, so every record starts at column 0.
                string[] data10 = salida.Split('\r');
                for (int i = 0; i < data10.Length; i++)
                {
                    data10[i] = data10[i].TrimStart('\n',' ');
                    // Only lines longer than 2000 characters are treated as records. This length
                    // also guarantees that every offset read below, up to 829, exists.
                    if (data10[i].Length > 2000)
                    {
                        empieso = 0; cantidaddechar = 2;
                        string substring2 = data10[i].Substring(empieso, cantidaddechar);
                        bool sigeso = false;
                        // Lines starting with "SU" or "PA", or with nine zeros, are skipped; they
                        // are not imported as third parties.
                        if (substring2 == "SU") sigeso = true;
                        if (substring2 == "PA") sigeso = true;
                        if (sigeso == false)
                        {
                            empieso = 0; cantidaddechar = 9;
                            substring2 = data10[i].Substring(empieso, cantidaddechar);
                            if (substring2 == "000000000") sigeso = true;
                        }
                        if (sigeso == false)
                        {
                            // An empty trim-character array makes TrimStart remove leading white
                            // space. This keeps the fixed offsets below aligned.
                            data10[i] = data10[i].TrimStart(new char[] { });//muy importante
                            empieso = 12; cantidaddechar = 1; substring2 = data10[i].Substring(empieso, cantidaddechar);//field 1-estado
                            // Offsets are zero-based. For example, offset 30 with length 9 covers
                            // the 31st to 39th characters of the line.
                            empieso = 30; cantidaddechar = 9; datasne[12] = data10[i].Substring(empieso, cantidaddechar);//field2-numero patonal
                            empieso = 39; cantidaddechar = 30; datasne[37] = data10[i].Substring(empieso, cantidaddechar);//field2-nombre compañia
                            empieso = 69; cantidaddechar = 35; datasn[1] = data10[i].Substring(empieso, cantidaddechar);//field3-addres
                            empieso = 104; cantidaddechar = 35; datasn[5] = data10[i].Substring(empieso, cantidaddechar);//field3-addres
                            empieso = 139; cantidaddechar = 13; datasn[35] = data10[i].Substring(empieso, cantidaddechar);//field4-city
                            empieso = 152; cantidaddechar = 2; datasn[7] = data10[i].Substring(empieso, cantidaddechar);//fileld 5-state
                            empieso = 154; cantidaddechar = 5; datasn[8] = data10[i].Substring(empieso, cantidaddechar);//field6-zipcode
                            empieso = 159; cantidaddechar = 4; datasn[48] = data10[i].Substring(empieso, cantidaddechar);//field7-

                            // datasne is the array passed to FRterceros. Every slot it uses is
                            // rewritten on each record, so nothing carries over between lines.
                            empieso = 165; cantidaddechar = 9; datasne[5] = data10[i].Substring(empieso, cantidaddechar);//field8-telefono
                            empieso = 174; cantidaddechar = 20; datasne[11] = data10[i].Substring(empieso, cantidaddechar);//field9-contacto

                            empieso = 194; cantidaddechar = 30; string field10 = data10[i].Substring(empieso, cantidaddechar);
                            // When the 30-character field at offset 194 is blank, two 15-character
                            // pieces from offsets 760 and 790 are joined in its place. Example:
                            // blank + "ABC" + "DEF" trims to "ABCDEF".
                            if (field10.Trim() == "")
                            {
                                empieso = 760; cantidaddechar = 15; field10 += data10[i].Substring(empieso, cantidaddechar);
                                empieso = 790; cantidaddechar = 15; field10 += data10[i].Substring(empieso, cantidaddechar);
                            }

                            datasne[30] = field10.Trim();//field10-cargo
                            empieso = 759; cantidaddechar = 15; datasne[26] = data10[i].Substring(empieso, cantidaddechar);//field11-numerofa
                            empieso = 789; cantidaddechar = 20; datasne[28] = data10[i].Substring(empieso, cantidaddechar);//field12-correo electro
                            empieso = 809; cantidaddechar = 20; datasne[29] = data10[i].Substring(empieso, cantidaddechar);//field13-sitewebsite


                            empieso = 224; cantidaddechar = 35; datasne[1] = data10[i].Substring(empieso, cantidaddechar);
                            empieso = 259; cantidaddechar = 35; datasne[2] = data10[i].Substring(empieso, cantidaddechar);
                            empieso = 294; cantidaddechar = 13; datasne[31] = data10[i].Substring(empieso, cantidaddechar);
                            empieso = 307; cantidaddechar = 2; datasne[3] = data10[i].Substring(empieso, cantidaddechar);
                            empieso = 309; cantidaddechar = 5; datasne[4] = data10[i].Substring(empieso, cantidaddechar);
                            empieso = 314; cantidaddechar = 4; datasne[15] = data10[i].Substring(empieso, cantidaddechar);


                            // Each record gets its own form instance. prepimportardata must run
                            // before crearTerceroExtenamente. Any failure only increases Sfallos,
                            // and the loop goes on to the next line.
                            try
                            {
                                FRterceros fbody = new FRterceros() { Servidor = Servidor, Companyid = Companyid, TercerosImporteddata = datasne };
                                fbody.prepimportardata();
                                fbody.crearTerceroExtenamente();
                                fbody.Close();
                            }
                            catch 
                            {
                                Sfallos++; 

                            }
                             
                        }
                    }

                }
                if (Sfallos == 0)
                MessageBox.Show("TERMINADO");
                return (true);
            }
            catch (Exception ex)
            {
                c.trampa(1, ex.Message);
                return (false);

            }
        }


        /// <summary>
        /// Annual wage import. Each "RE" employer record may create a company after the user
        /// confirms, and the "RW" employee records after it create employees in that company. A
        /// matching "RS" record can supply the hire date. When finished it reports a missing RE, an
        /// over-long line or "TERMINADO".
        /// </summary>
        public void PreparararrayaimportarW2()
        {
            try
            {
                string validacion = "";

                string[] datasn = new string[150];
                string[] datasne = new string[150];
                int empieso = 0, cantidaddechar = 0;
                bool tienerainput = false;
                int flag = 0;
                string[] data10 = salida.Split('\r');
                for (int i = 0; i < data10.Length; i++)
                {
                    data10[i] = data10[i].TrimStart('\n', ' ');

                        // The employer line must be at least 282 characters long, because the last
                        // field read ends at offset 282. A shorter line throws, and the outer
                        // catch ends the whole import.
                        if (data10[i].StartsWith("RE"))
                        {

                            tienerainput = true;
                            empieso = 6; cantidaddechar = 1;
                            datasn[100] = data10[i].Substring(empieso, cantidaddechar);//field2-correccion
                            empieso = 7; cantidaddechar = 9; datasn[12] = data10[i].Substring(empieso, cantidaddechar);//field2-numero patonal
                            empieso = 39; cantidaddechar = 57; datasn[37] = data10[i].Substring(empieso, cantidaddechar);//field2-nombre compañia
                            empieso = 96; cantidaddechar = 22; datasn[5] = data10[i].Substring(empieso, cantidaddechar);//field3-addres
                            empieso = 118; cantidaddechar = 22; datasn[1] = data10[i].Substring(empieso, cantidaddechar);//field3-addres
                            empieso = 140; cantidaddechar = 13; datasn[35] = data10[i].Substring(empieso, cantidaddechar);//field4-city
                            empieso = 162; cantidaddechar = 2; datasn[7] = data10[i].Substring(empieso, cantidaddechar);//fileld 5-state
                            empieso = 164; cantidaddechar = 5; datasn[8] = data10[i].Substring(empieso, cantidaddechar);//field6-zipcode
                            empieso = 169; cantidaddechar = 4; datasn[49] = data10[i].Substring(empieso, cantidaddechar);//field7-



                            empieso = 216; cantidaddechar = 2; validacion = data10[i].Substring(empieso, cantidaddechar);
                            //EMPLOYER BRANCH INDICATOR
                            validacion = "R = Regular (All others) Form 941";//default

                            // The one-letter branch code at offset 218 is replaced by a text label
                            // stored in datasn[52]. Any unlisted letter keeps the default "R"
                            // label.
                            empieso = 218; cantidaddechar = 1; 
                            string        substring2 = data10[i].Substring(empieso, cantidaddechar);
                            if (substring2 == "A") validacion = "A = Agriculture Form 943";
                            if (substring2 == "H") validacion = "H = Household Schedule H";//don't use
                            if (substring2 == "M") validacion = "M = Military Form 941";
                            if (substring2 == "X") validacion = "X = Railroad CT-1";
                            if (substring2 == "F") validacion = "F = Regular Form 944";//don't use
                            if (substring2 == "R") validacion = "R = Regular (All others) Form 941";//don't use
                            if (substring2 == "Q") validacion = "Q = Medicare Qualified Government";
                            datasn[52] = validacion;





                            // The territory code at offset 219 is mapped the same way into
                            // datasn[53]. The default is "P = Puerto Rico".
                            validacion = "P = Puerto Rico";

                            empieso = 219; cantidaddechar = 1; 
                             substring2 = data10[i].Substring(empieso, cantidaddechar);
                            //TERRITORY INDICATOR
                            if (substring2 == "N") validacion = "N = Northern Mariana Islands";
                            if (substring2 == "S") validacion = "S = American Samoa";
                            if (substring2 == "V") validacion = "V = Virgin Islands";
                            if (substring2 == "P") validacion = "P = Puerto Rico";
                            if (substring2 == "G") validacion = "G = Guam";
                            datasn[53] = validacion;

                            validacion = "";


                            empieso = 248; cantidaddechar = 15; datasn[9] = data10[i].Substring(empieso, cantidaddechar);//FIELD 10 TELEPHONE
                            empieso = 278; cantidaddechar = 4; datasn[16] = data10[i].Substring(empieso, cantidaddechar);//FIELD 17 EMPLOYER ORIGN STATE




                            bool contynue = false;
                            CompanyidPrivado = "";
                            // retorno starts as "ok", and the company is imported only if it is
                            // still "ok" after the dialog closes. Otherwise contynue stays false
                            // and the employees under this RE are skipped.
                            ForMEss sss = new ForMEss() {label1 = { Text = "QUIERE IMPORTAR ESTA COMPAÑIA \n" + datasn[37]  },retorno = "ok" };
                            sss.ShowDialog();
                            if (sss.retorno == "ok")
                            {
                                FRComPanies fbody = new FRComPanies();
                                fbody.Servidor = Servidor;
                                fbody.Companyimporteddata = datasn;
                                fbody.prepimportardata();
                                // guardaCompany and then guardaData save the company. Only after
                                // both does fbody.Companyid hold the id that the following
                                // employees use.
                                fbody.guardaCompany();
                                fbody.guardaData();//para fnalizar
                                CompanyidPrivado = fbody.Companyid;
                                fbody.Close();
                                contynue = true;
                            }



                            // Scans the lines after this employer until the next "RE" line. Each
                            // line is trimmed in place, so later passes over it see the same text.
                            for (int j = i + 1; j < data10.Length && contynue; j++)
                            {
                                data10[j] = data10[j].TrimStart('\n', ' ');
                                if (data10[j].StartsWith("RE")) contynue = false;
                                if (data10[j].StartsWith("RW"))
                                {
                                    if( contynue)
                                    {




                                        validacion = "";
                                        // An employee line must be at least 142 characters long.
                                        // The SSN read here at offset 2 is also the key used to
                                        // find the matching RS record.
                                        empieso = 2; cantidaddechar = 9;
                                        datasne[13] = data10[j].Substring(empieso, cantidaddechar);//field2-SSN NUMERO
                                        empieso = 11; cantidaddechar = 15; datasne[1] = data10[j].Substring(empieso, cantidaddechar);//field3-
                                        empieso = 26; cantidaddechar = 15; datasne[35] = data10[j].Substring(empieso, cantidaddechar);//field4-cuidad
                                        empieso = 41; cantidaddechar = 20; datasne[2] = data10[j].Substring(empieso, cantidaddechar);//field5- addres
                                        empieso = 65; cantidaddechar = 22; datasne[3] = data10[j].Substring(empieso, cantidaddechar);//field6-first name
                                        empieso = 87; cantidaddechar = 22; datasne[4] = data10[j].Substring(empieso, cantidaddechar);///field6- segundo nombre
                                        empieso = 109; cantidaddechar = 22; datasne[5] = data10[j].Substring(empieso, cantidaddechar);//field6 tercer nombre 
                                        empieso = 131; cantidaddechar = 2; datasne[6] = data10[j].Substring(empieso, cantidaddechar);//fileld 5-state
                                        empieso = 133; cantidaddechar = 5; datasne[7] = data10[j].Substring(empieso, cantidaddechar);//field6-zipcode
                                        empieso = 138; cantidaddechar = 4; datasne[60] = data10[j].Substring(empieso, cantidaddechar);//field7-ya


                                        // Searches every remaining line of the file for "RS"
                                        // records, and also trims them. When the nine characters
                                        // at offset 9 equal this employee's SSN, the hire date at
                                        // offset 347 is read.
                                        datasne[10] = "";
                                        for (int k = j; k < data10.Length; k++)//ciclo para verifica si exixte RS dentro del mismo RE
                                        {
                                            data10[k] = data10[k].TrimStart('\n', ' ');
                                            if (data10[k].StartsWith("RS"))
                                            {
                                                empieso = 9; cantidaddechar = 9;
                                                validacion = data10[k].Substring(empieso, cantidaddechar);//SI ES EL MISMO DE EMPLEADO EN ESTE CASO
                                                if (datasne[13] == validacion)
                                                {
                                                    empieso = 347; cantidaddechar = 8;
                                                    validacion = data10[k].Substring(empieso, cantidaddechar);//field10 hiredate
                                                // "00000000" means no hire date is given. Otherwise
                                                // the eight digits are split 2/2/4 into slots 21, 22
                                                // and 23, and slot 10 is set to "1". Example:
                                                // "03152010" gives "03", "15", "2010".
                                                if (validacion != "00000000")
                                                {
                                                    datasne[10] = "1";
                                                    datasne[21] = validacion.Substring(0, 2);//hire mont
                                                    datasne[22] = validacion.Substring(2, 2);
                                                    datasne[23] = validacion.Substring(4, 4);
                                                }
                                                }
                                                
                                                
                                            }
                                        }
                                            frEMPLOYEES fbody = new frEMPLOYEES();
                                            fbody.Servidor = Servidor;
                                            fbody.Companyid = CompanyidPrivado;
                                            fbody.flagnuevorecord = true;
                                            fbody.Empleadoimportado = datasne;
                                            fbody.prepararempleado();
                                            // The form decides in prepararempleado whether the
                                            // record may be imported. Only then is a new employee
                                            // number drawn, written to datasne[65] and the form's
                                            // text box, and registered with spaces in the company
                                            // id replaced by underscores, before the employee is
                                            // saved.
                                            if (fbody.Contynuainport)
                                            {
                                                string numero = fbody.NumroempleadoNuevo();
                                                datasne[65] = numero;
                                                fbody.textBox25.Text = numero;
                                                cc.guardaEmpleadoID(numero, Servidor, fbody.Companyid.Replace(" ", "_"));
                                                fbody.guardaEmpleadoescojido();
                                            }
                                            fbody.Close();

                                    }
                                    
                                }

                            }

                        }

                    // Any line longer than 514 characters marks the file as having an over-long
                    // record. This happens after the line has already been processed.
                    if (data10[i].Length > 514) flag = 2;
                }

                // The over-long flag takes precedence. The missing-RE message appears only when no
                // line started with "RE".
                if (flag != 2)//record muy largo
                    if (tienerainput == false)
                        flag = 1;



                if (flag == 1)
                    MessageBox.Show("Falta parte RE verificar que empiese la linea RE");
                if (flag == 2)
                    MessageBox.Show("Record muy largo");
                if (flag == 0)
                    MessageBox.Show("TERMINADO");
            }
            catch (Exception ex)
            {
                c.trampa("Error ???? " + ex.Message);

            }




        }


        /// <summary>
        /// Imports from comma-separated lines, reusing an existing company when one is found and
        /// creating employees only for SSNs not yet on file. It returns true after all lines, and
        /// false after reporting the error when anything throws.
        /// </summary>
        public bool Preparararrayaimportarcustom(string nombrearchivo)
        {
            try
            {
                string companyid = "";
                string[] datasne = new string[150];
                string[] datasn = new string[150];
                int flag = 0;


                string[] contenidos = File.ReadAllLines(nombrearchivo);


                for (int i = 0; i < contenidos.Length; i++)
                {
                    string[] datosapartys = contenidos[i].Split(',');
                    // A row is skipped entirely when its first column, the company name, is empty.
                    if (datosapartys[0] != "")
                    {
                        datasn[37] = datosapartys[0];//field2-nombre comOÑIA
                        datasn[100] = datosapartys[1];//field2-correccion
                        datasn[12] = datosapartys[2];//field2-numero patronal
                        datasn[1] = datosapartys[3];//field3-addres
                        datasn[2] = datosapartys[4];//field3-addres
                        datasn[35] = datosapartys[5];//field4-city
                        datasn[3] = datosapartys[6];//fileld 5-state
                        datasn[4] = datosapartys[7];//field6-zipcode
                        datasn[48] = datosapartys[8];//field7-Ext


                        datasn[5] = datosapartys[9];//field8-numerode tele
                        datasn[6] = datosapartys[10];//field8-numerode fax
                        datasn[36] = datosapartys[11];//field9-nombre conatcto


                        datasn[7] = datosapartys[12];
                        datasn[8] = datosapartys[13];
                        datasn[49] = datosapartys[14];


                        datasn[9] = datosapartys[15];
                        datasn[10] = datosapartys[16];
                        datasn[11] = datosapartys[17];


                        datasn[13] = datosapartys[18];
                        datasn[14] = datosapartys[19];
                        datasn[15] = datosapartys[20];

                        datasn[16] = datosapartys[21];
                        datasn[17] = datosapartys[22];
                        datasn[18] = datosapartys[23];


                        datasn[52] = datosapartys[24];
                        datasn[53] = datosapartys[25];
                        datasn[55] = datosapartys[26];

                        datasn[60] = datosapartys[27];


                        datasn[66] = datosapartys[28];
                        datasn[67] = datosapartys[29];
                        datasn[68] = datosapartys[30];
                        datasn[69] = datosapartys[31];//field8-numerofafa
                        datasn[70] = datosapartys[32];//field9-correoeelct
                        datasn[71] = datosapartys[33];//field10-sitewebsite


                        FRComPanies fbody = new FRComPanies();
                        fbody.Servidor = Servidor;
                        // Looks the company up by the value in datasn[12]. The third element of
                        // the result is its id, and an empty string means no match, so a new
                        // company is created and its id is used instead.
                        companyid = fbody.CargalistacompaniesYVerificarpatronalsspatronal(datasn[12])[2];

                        if (companyid == "")
                        {
                            fbody.Companyimporteddata = datasn;
                            fbody.prepimportardata();
                            fbody.guardaCompany();
                            fbody.guardaData();//para fnalizar
                            companyid = fbody.Companyid;
                        }
                        // The company form is closed in both cases. An existing company is reused
                        // without changes.
                        fbody.Close(); //si existe no hacemos nada y continuamos



                        datasne[13] = datosapartys[34];//field2-SSN NUMERO
                        datasne[1] = datosapartys[35];//field3-
                        datasne[35] = datosapartys[36];//field4-cuidad
                        datasne[2] = datosapartys[37];//field5- addres
                        datasne[3] = datosapartys[38];//field6-first name
                        datasne[4] = datosapartys[39];///field6- segundo nombre
                        datasne[5] = datosapartys[40];//field6 tercer nombre
                        datasne[6] = datosapartys[41];//fileld 5-state
                        datasne[7] = datosapartys[42];//field6-zipcode
                        datasne[60] = datosapartys[43];//field7-ya

                        frEMPLOYEES fbodyEmployee = new frEMPLOYEES();
                        fbodyEmployee.Servidor = Servidor;
                        fbodyEmployee.Companyid = companyid;
                        fbodyEmployee.CompanyData = datasn;
                        fbodyEmployee.carga();
                        // Checks by SSN whether the employee already exists in the company loaded
                        // by carga. ExisteEmpleado holds the answer.
                        fbodyEmployee.chequarqueempleadoexixte(datasne[13]);
                        bool ya = fbodyEmployee.ExisteEmpleado;
                        if (ya)
                        {
                            fbodyEmployee.Close();
                        }

                        // For a new employee, the number is drawn before prepararempleado runs. It
                        // is stored in datasne[65] and the text box and registered for the
                        // company, then the employee is saved and the form closed.
                        if (ya == false)
                        {
                            fbodyEmployee.Servidor = Servidor;
                            fbodyEmployee.flagnuevorecord = true;
                            string numero = fbodyEmployee.NumroempleadoNuevo();
                            datasne[65] = numero;
                            fbodyEmployee.Empleadoimportado = datasne;
                            fbodyEmployee.prepararempleado();
                            fbodyEmployee.textBox25.Text = numero;
                            cc.guardaEmpleadoID(numero, Servidor, fbodyEmployee.Companyid.Replace(" ", "_"));
                            fbodyEmployee.guardaEmpleadoescojido();
                            fbodyEmployee.Close();
                        }
                    }
                }
                if (flag == 1)
                    MessageBox.Show("Falta parte RE verificar que empiese la linea RE");
                if (flag == 2)
                    MessageBox.Show("Record muy largo");
                if (flag == 0)
                    MessageBox.Show("TERMINADO");
                return (true);
            }
            catch (Exception ex)
            {
                c.trampa("Error ???? " + ex.Message);
                return (false);

            }
        }

    }
}
