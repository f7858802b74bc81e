/*
 * Prepares wage statements from a flat record list kept in cadenadinamica. Each record begins with
 * an element equal to dt.DSP, the next element is its key, and its other fields sit at fixed
 * offsets from that marker. Staff pick a record through three combos that inyelcombo refills, then
 * edit it, start a blank manual record, or delete the record whose key matches textBox1. Printing
 * sends either the on-screen record or a string copy of the whole list, together with CompanyData,
 * to Claspdfcomprobante.CW2pdf, then starts the PDF reader to open or print the file it wrote.
 * When the form closes, a few extra settings are saved under a key built from Companyid and Ano,
 * and then guardaDomina runs.
 */
using System;
using System.Windows.Forms;
using System.Resources;
namespace Dalberio
{
    public partial class FormProductorW2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the record shown on screen. A wait window appears first, and Application.DoEvents
        /// lets it paint before the PDF work blocks the UI thread. parar closes it at the end,
        /// whether printing ran or was refused, because imprimiruncompro catches its own
        /// exceptions.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            aFormFavorEsperer formulario_favor_espes = new aFormFavorEsperer();
            formulario_favor_espes.label1.Left = 20;
            formulario_favor_espes.label1.Text = "FAVOR ESPERAR ";
            // The wait window takes the same MDI parent as this form, so it shows inside the main
            // window.
            formulario_favor_espes.MdiParent = this.MdiParent;
            formulario_favor_espes.Show();
            Application.DoEvents();
            // condeimp gates printing. An empty confirmation number in textBox56 (blank after
            // Trim) only shows a warning and leaves condeimp true, so printing still goes ahead.
            bool condeimp = true;
            if (textBox56.Text.Trim().Length == 0)
            {
                MessageBox.Show("FAVOR DE ENTRAR EL NUMERO CONFIRMACION DE RADICACION ELECTRONICA DE LOS COMPROBANTES W2");
            }
            // At least one of checkBox277 or checkBox2 must be checked. flagdelw23 counts them, so
            // 0 means neither is checked and the print is refused with a message.
            int flagdelw23 = 0;
            if (checkBox277.Checked)
            {
                flagdelw23++;
            }
            if (checkBox2.Checked)
            {
                flagdelw23++;
            }
            if (flagdelw23 == 0)
            {
                MessageBox.Show("FAVOR ESCOGER W2 ORIGINAL O ESTATAL");
                condeimp = false;
            }
            if (condeimp)
            {
                imprimiruncompro();
            }
            formulario_favor_espes.parar();
        }

        /// <summary>
        /// Builds the PDF for the on-screen record and hands it to the reader. Any exception goes
        /// to c.trampa(1, message) and does not reach the click handler.
        /// </summary>
        private void imprimiruncompro()
        {
            try
            {
                bool flagcompro = false;
                string direcomp = "";
                // With checkBox19 checked the user picks an output folder. The trailing backslash
                // lets a file name be appended directly. If SelectedPath comes back empty,
                // direcomp stays "" and that value is passed to CW2pdf as the folder.
                if (checkBox19.Checked)
                {
                    this.folderBrowserDialog1.Description = "Favor de escoger  Folder para exportar los PDF's";
                    this.folderBrowserDialog1.ShowDialog(this);
                    if (this.folderBrowserDialog1.SelectedPath != "")
                    {
                        direcomp = (string)this.folderBrowserDialog1.SelectedPath;
                        direcomp = direcomp + "\\";
                    }
                }
                // 900 slots of three spaces make a blank company block. With checkBox262 checked,
                // this block replaces CompanyData and Companyid is cleared, so the statement
                // carries no employer details. Both are put back once the statement is written.
                string[] datosporimprimr = new string[900];
                for (int i = 0; i < datosporimprimr.Length; i++)
                {
                    datosporimprimr[i] = "   ";
                }
                string[] Compdate = CompanyData;

                string Compid = Companyid;
                if (checkBox262.Checked)
                {
                    CompanyData = datosporimprimr;
                    Companyid = "";
                }

                // Any one of checkBox1, checkBox277 or checkBox2 enables printing. With none
                // checked the method does nothing more.
                if (checkBox1.Checked)
                {
                    flagcompro = true;
                }
                if (checkBox277.Checked)
                {
                    flagcompro = true;
                }
                if (checkBox2.Checked)
                {
                    flagcompro = true;
                }
                if (flagcompro)
                {
                    string[] datacomp = datosporimprimr;
             
                    c.tranformacadealong(CompanyData[31]);
                     // The record sent is read from the controls, not from cadenadinamica, so
                     // edits still on screen are what gets printed.
                     datacomp = datacorientecurent();

                    // The generator gets the year (blank with checkBox262), the output folder, the
                    // federal-copy choice from checkBox277 and the instructions choice from
                    // checkBox28.
                    Claspdfcomprobante compr = new Claspdfcomprobante();
                    compr.Ano = Ano;
                    if (checkBox262.Checked)
                    {
                        compr.Ano = "";
                    }
                    compr.datasalidasyactivado = datasalidasyactivado;
                    compr.Direcion_Generar_pdf = direcomp;
                    compr.W2federal = checkBox277.Checked;
                    compr.Instruciones = checkBox28.Checked;
                    string datosdeimpresion = "";

                    // The confirmation number from textBox56 and the checkBox6 state go in as the
                    // third and fourth arguments. A false return leads to the message below
                    // instead of launching the reader.
                    if (compr.CW2pdf(CompanyData, datacomp, textBox56.Text,checkBox6.Checked))
                    {
                        string appActobebeprouno = "AcroRd32.exe";

                        // checkBox21 chooses between open and print. The bare generated path makes
                        // AcroRd32.exe open the file, while the " /p " prefix asks it to print the
                        // file.
                        if (checkBox21.Checked)
                        {
                            datosdeimpresion = compr.pdf_generado;
                        }
                        else
                        {
                            datosdeimpresion = " /p " + compr.pdf_generado;
                        }
                        lasador_de_programas prende_Aplica = new lasador_de_programas(appActobebeprouno,
                          datosdeimpresion, true, "");
                        prende_Aplica.Launch();
                        // checkBox1 is cleared after every successful print, so it has to be
                        // checked again before it can enable the next print on its own.
                        checkBox1.Checked = false;
                    }
                    else
                    {
                        // compr.pdf_generado is shown so the user knows which file to close before
                        // trying again.
                        MessageBox.Show("Error = Es posible que el acrobat reader\n tenga el anejo " + compr.pdf_generado + " abierto, \n verificar y intentar de nuevo.??");
                    }
                }
                CompanyData = Compdate;
                Companyid = Compid;
            }
            catch (Exception a)
            {
                c.trampa(1, a.Message);
            }
        }

        /// <summary>
        /// Copies the on-screen record into a 100-slot array. Slot numbers match the offsets
        /// extractodecliente reads from the marker, and slot 0 holds dt.DSP so the array looks like
        /// a stored record. Slots with no control, such as 20, 29 to 32 and 40 to 42, stay null. On
        /// an exception it logs through c.trampa and returns 100 nulls, so callers always receive
        /// length 100.
        /// </summary>
        private string[] datacorientecurent()
        {
            try
            {
                string[] datacomp = new string[100];

                datacomp[0] = dt.DSP;
                datacomp[1] = this.textBox1.Text;
                datacomp[2] = this.textBox2.Text;
                datacomp[3] = this.textBox3.Text;
                datacomp[4] = this.textBox4.Text;
                datacomp[5] = this.textBox5.Text;
                datacomp[6] = this.textBox6.Text;
                datacomp[7] = this.textBox7.Text;
                datacomp[8] = this.textBox8.Text;
                datacomp[9] = this.textBox9.Text;
                datacomp[10] = this.textBox10.Text;
                datacomp[11] = this.textBox11.Text;
                datacomp[12] = this.textBox12.Text;
                datacomp[13] = this.textBox13.Text;
                datacomp[14] = this.textBox14.Text;
                datacomp[15] = this.textBox15.Text;
                datacomp[16] = this.textBox16.Text;
                datacomp[17] = this.textBox17.Text;
                datacomp[18] = this.textBox18.Text;
                datacomp[19] = this.textBox19.Text;
                // Control numbers and slot numbers do not always match. Slot 20 is skipped, and
                // slot 23 comes from textBox29.
                datacomp[21] = this.textBox21.Text;
                datacomp[22] = this.textBox22.Text;
                datacomp[23] = this.textBox29.Text;
                datacomp[24] = this.textBox24.Text;
                datacomp[25] = this.textBox25.Text;
                // Check boxes are stored as "1" for checked and "0" for unchecked in slots 26, 27
                // and 34 to 37.
                if (checkBox26.Checked)
                {
                    datacomp[26] = "1";
                }
                else
                {
                    datacomp[26] = "0";
                }
                if (checkBox27.Checked)
                {
                    datacomp[27] = "1";
                }
                else
                {
                    datacomp[27] = "0";
                }
                // Slot 28 is always sent empty from the screen, although extractodecliente copies
                // it from the stored record.
                datacomp[28] = "";
                datacomp[33] = this.textBox33.Text;
                if (checkBox34.Checked)
                {
                    datacomp[34] = "1";
                }
                else
                {
                    datacomp[34] = "0";
                }

                if (checkBox35.Checked)
                {
                    datacomp[35] = "1";
                }
                else
                {
                    datacomp[35] = "0";
                }
                if (checkBox36.Checked)
                {
                    datacomp[36] = "1";
                }
                else
                {
                    datacomp[36] = "0";
                }
                if (checkBox37.Checked)
                {
                    datacomp[37] = "1";
                }
                else
                {
                    datacomp[37] = "0";
                }
                datacomp[38] = this.textBox38.Text;
                datacomp[39] = this.textBox39.Text;
                // Slots 43 to 45 come from textBox34, textBox37 and textBox391. Slots 34 and 37
                // hold check-box flags, not those boxes.
                datacomp[43] = this.textBox34.Text;
                datacomp[44] = this.textBox37.Text;
                datacomp[45] = this.textBox391.Text;
                datacomp[51] = this.textBox51.Text;
                datacomp[53] = this.textBox28.Text;
                datacomp[54] = this.textBox41.Text;
                datacomp[55] = this.textBox55.Text;
                datacomp[56] = this.textBox56.Text;
                datacomp[57] = this.textBox57.Text;
                datacomp[58] = this.textBox58.Text;
                datacomp[59] = this.textBox59.Text;
                datacomp[65] = this.textBox65.Text;
                datacomp[66] = this.textBox66.Text;
                datacomp[67] = this.textBox67.Text;
                // Slots 68 and 70 use "1" for checked and "2" for unchecked, unlike the "1"/"0"
                // flags above.
                if (checkBox68.Checked)
                {
                    datacomp[68] = "1";
                }
                else
                {
                    datacomp[68] = "2";
                }
                if (checkBox70.Checked)
                {
                    datacomp[70] = "1";
                }
                else
                {
                    datacomp[70] = "2";
                }
                datacomp[71] = this.textBox71.Text;
                datacomp[72] = this.textBox72.Text;

                // Joins the three entries of fehacumpeanosemp, padded to two, two and four digits.
                // For example, {"3","7","85"} gives "03-07-0085". Fewer than three entries, or a
                // null entry, throws and ends in the catch.
                datacomp[73] = fehacumpeanosemp[0].PadLeft(2, '0') + "-" + fehacumpeanosemp[1].PadLeft(2, '0') + "-" + fehacumpeanosemp[2].PadLeft(4, '0');
                return datacomp;
            }
            catch (Exception a)
            {
                string[] datZerosz = new string[100];

                c.trampa(1, a.Message);
                return datZerosz;
            }
        }

        /// <summary>
        /// Finds the first stored record whose key (the element right after a dt.DSP marker) equals
        /// sss. It copies each field into the slot numbered by its offset from the marker. With no
        /// match it returns 100 nulls. A record too close to the end of the list, or a null field,
        /// throws; c.trampa logs it and 100 nulls are returned.
        /// </summary>
        private string[] extractodecliente(string sss)
        {

            try
            {
                string[] datacomp = new string[100];
                for (int k = 0; k < cadenadinamica.Count; k++)
                {
                    if (cadenadinamica[k] != null)
                    {
                        // A match needs the marker at k and sss at k + 1. Reading k + 1 throws
                        // when the marker is the last element.
                        if (cadenadinamica[k].ToString() == dt.DSP && cadenadinamica[k + 1].ToString() == sss)
                        {

                            datacomp[0] = dt.DSP;
                            datacomp[1] = cadenadinamica[k + 1].ToString();
                            datacomp[2] = cadenadinamica[k + 2].ToString();
                            datacomp[3] = cadenadinamica[k + 3].ToString();
                            datacomp[4] = cadenadinamica[k + 4].ToString();
                            datacomp[5] = cadenadinamica[k + 5].ToString();
                            datacomp[6] = cadenadinamica[k + 6].ToString();
                            datacomp[7] = cadenadinamica[k + 7].ToString();
                            datacomp[8] = cadenadinamica[k + 8].ToString();
                            datacomp[9] = cadenadinamica[k + 9].ToString();
                            datacomp[10] = cadenadinamica[k + 10].ToString();
                            datacomp[11] = cadenadinamica[k + 11].ToString();
                            datacomp[12] = cadenadinamica[k + 12].ToString();
                            datacomp[13] = cadenadinamica[k + 13].ToString();
                            datacomp[14] = cadenadinamica[k + 14].ToString();
                            datacomp[15] = cadenadinamica[k + 15].ToString();
                            datacomp[16] = cadenadinamica[k + 16].ToString();
                            datacomp[17] = cadenadinamica[k + 17].ToString();
                            datacomp[18] = cadenadinamica[k + 18].ToString();
                            datacomp[19] = cadenadinamica[k + 19].ToString();
                            datacomp[20] = cadenadinamica[k + 20].ToString();
                            datacomp[21] = cadenadinamica[k + 21].ToString();
                            datacomp[22] = cadenadinamica[k + 22].ToString();
                            datacomp[23] = cadenadinamica[k + 23].ToString();
                            datacomp[24] = cadenadinamica[k + 24].ToString();
                            datacomp[25] = cadenadinamica[k + 25].ToString();
                            // Copied offsets are 1 to 28, 33 to 39, 51, 53 to 60, 65 to 67 and 73.
                            // Slots 43 to 45 and 68 to 72, which datacorientecurent fills, stay
                            // null here. Slot 60 holds the running number that inyelcombo writes.
                            datacomp[27] = cadenadinamica[k + 27].ToString();
                            datacomp[26] = cadenadinamica[k + 26].ToString();
                            datacomp[28] = cadenadinamica[k + 28].ToString();
                            datacomp[33] = cadenadinamica[k + 33].ToString();
                            datacomp[34] = cadenadinamica[k + 34].ToString();
                            datacomp[35] = cadenadinamica[k + 35].ToString();
                            datacomp[36] = cadenadinamica[k + 36].ToString();
                            datacomp[37] = cadenadinamica[k + 37].ToString();
                            datacomp[38] = cadenadinamica[k + 38].ToString();
                            datacomp[39] = cadenadinamica[k + 39].ToString();

                            datacomp[51] = cadenadinamica[k + 51].ToString();
                            datacomp[53] = cadenadinamica[k + 53].ToString();
                            datacomp[54] = cadenadinamica[k + 54].ToString();
                            datacomp[55] = cadenadinamica[k + 55].ToString();
                            datacomp[56] = cadenadinamica[k + 56].ToString();
                            datacomp[57] = cadenadinamica[k + 57].ToString();
                            datacomp[58] = cadenadinamica[k + 58].ToString();
                            datacomp[59] = cadenadinamica[k + 59].ToString();
                            datacomp[60] = cadenadinamica[k + 60].ToString();
                            datacomp[65] = cadenadinamica[k + 65].ToString();
                            datacomp[66] = cadenadinamica[k + 66].ToString();
                            datacomp[67] = cadenadinamica[k + 67].ToString();

                            datacomp[73] = cadenadinamica[k + 73].ToString();
                            // The loop stops at the first match, so when keys repeat the earlier
                            // record wins.
                            break;
                        }
                    }
                }
                return datacomp;
            }
            catch (Exception a)
            {
                string[] datZerosz = new string[100];

                c.trampa(1, a.Message);
                return datZerosz;
            }
        }

        /// <summary>
        /// Refills three pickers in list order, so one index refers to the same record in each.
        /// comboBox1 gets each key, comboBox2 a running number starting at 1, and comboBox3 the
        /// field at offset 39. Every run also writes that running number into offset 60 of each
        /// record, changing stored data.
        /// </summary>
        private void inyelcombo()
        {
            try
            {
                comboBox3.Items.Clear();
                comboBox2.Items.Clear();
                comboBox1.Items.Clear();
                int unotrese = 1;
                for (int k = 0; k < cadenadinamica.Count; k++)
                {
                    // Any element equal to dt.DSP counts as a record start. A null element throws
                    // on ToString, and the catch leaves the combos partly filled.
                    if (cadenadinamica[k].ToString() == (string)dt.DSP)
                    {
                        comboBox1.Items.Add((string)this.cadenadinamica[k + 1].ToString());
                        comboBox2.Items.Add(unotrese.ToString());
                        // These reads and writes are bounds-checked. When a record lies within 39
                        // entries of the list end, comboBox3 gets no item for it.
                        if (k + 60 < cadenadinamica.Count)
                        {
                            cadenadinamica[k + 60] = unotrese.ToString();
                        }
                        unotrese++;
                        if (k + 39 < cadenadinamica.Count)
                        {
                            comboBox3.Items.Add(this.cadenadinamica[k + 39].ToString());
                        }
                    }
                }

                // unotrese ends one past the record count. With three records it ends at 4, S_S_S
                // gets length 4, and the second pass fills indexes 0 to 2, leaving index 3 null.
                S_S_S = new string[(int)unotrese];
                unotrese = 0;
                for (int k = 0; k < cadenadinamica.Count; k++)
                {
                    if (cadenadinamica[k].ToString() == (string)dt.DSP)
                    {
                        if (k + 1 < cadenadinamica.Count)
                        {
                            S_S_S[unotrese] = (string)this.cadenadinamica[k + 1].ToString();
                        }
                        unotrese++;
                    }
                }
                // With no records, the pickers and their labels are hidden and the user is told to
                // generate the automatic statements first. The next call that finds records shows
                // them again.
                if (comboBox1.Items.Count == 0)
                {
                    MessageBox.Show("IMPORTANTE NO TIENE W2 GENERADO, GENERAR LOS COMPROBANTES AUTOMATICOS PRIMERO ANTES DE ALGUN COMPROBANTE MANUAL ");
                    label5.Visible = false;
                    label1.Visible = false;
                    label2.Visible = false;
                    label4.Visible = false;
                    comboBox1.Visible = false;
                    comboBox2.Visible = false;
                    comboBox3.Visible = false;
                }
                else
                {
                    label5.Visible = true;
                    comboBox1.Visible = true;
                    comboBox2.Visible = true;
                    comboBox3.Visible = true;
                    label1.Visible = true;
                    label2.Visible = true;
                    label4.Visible = true;
                }
            }
            catch (Exception a)
            {
                c.trampa(1, a.Message);
            }

        }

        /// <summary>
        /// Prints every record in one run by passing a string copy of the whole cadenadinamica list
        /// instead of one record. Unlike button5_Click it does not require checkBox277 or checkBox2
        /// and does not read checkBox1. checkBox277 still sets W2federal.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {

            aFormFavorEsperer formulario_favor_espes = null;
            try
            {

                formulario_favor_espes = new aFormFavorEsperer();
                formulario_favor_espes.label1.Left = 20;
                formulario_favor_espes.label1.Text = "FAVOR ESPERAR ";
                formulario_favor_espes.MdiParent = this.MdiParent;
                formulario_favor_espes.Show();
                Application.DoEvents();

                bool condeimp = true;
                // Checks length without Trim, so a number made only of spaces passes here but
                // warns in button5_Click. condeimp is never set false, so the block below always
                // runs.
                if (textBox56.Text.Length < 1)
                {
                    MessageBox.Show("FAVOR DE ENTRAR EL NUMERO CONFIRMACION DE RADICACION ELECTRONICA DE LOS COMPROBANTES W2");
                }
                if (condeimp)
                {
                    string direcomp = "";
                    // Folder choice and blank-company handling work the same way as in
                    // imprimiruncompro.
                    if (checkBox19.Checked)
                    {
                        this.folderBrowserDialog1.Description = "Favor de escoger  Folder para exportar los PDF's";
                        this.folderBrowserDialog1.ShowDialog(this);
                        if (this.folderBrowserDialog1.SelectedPath != "")
                        {
                            direcomp = (string)this.folderBrowserDialog1.SelectedPath;
                            direcomp = direcomp + "\\";
                        }
                    }
                    string[] datosporimprimr = new string[900];
                    int i = 0;
                    for (i = 0; i < datosporimprimr.Length; i++)
                    {
                        datosporimprimr[i] = "   ";
                    }

                    string[] Compdate = this.CompanyData;
                    string Compid = this.Companyid;
                    if (checkBox262.Checked)
                    {
                        CompanyData = datosporimprimr;
                        Companyid = "";
                    }
                    // TrimToSize only shrinks capacity; the copy length comes from Count. Copying
                    // into string[] needs every element to be a string or null, otherwise it
                    // throws and the catch reports it through c.trampa.
                    cadenadinamica.TrimToSize();
                    string[] datosfull = new string[cadenadinamica.Count];

                    cadenadinamica.CopyTo(datosfull);


                    Claspdfcomprobante compr = new Claspdfcomprobante();
                    compr.Ano = Ano;
                    if (checkBox262.Checked)
                    {
                        compr.Ano = "";
                    }
                    compr.datasalidasyactivado = datasalidasyactivado;
                    compr.Direcion_Generar_pdf = direcomp;
                    compr.W2federal = checkBox277.Checked;
                    compr.Instruciones = checkBox28.Checked;
                    string datosdeimpresion = "";

                    // On success the reader is launched with the same open or print choice from
                    // checkBox21 as the single-record path.
                    if (compr.CW2pdf(CompanyData, datosfull, textBox56.Text,checkBox6.Checked))
                    {
                        string appActobebeprouno = "AcroRd32.exe";

                        if (checkBox21.Checked)
                        {
                            datosdeimpresion = compr.pdf_generado;
                        }
                        else
                        {
                            datosdeimpresion = " /p " + compr.pdf_generado;
                        }
                        lasador_de_programas prende_Aplica = new lasador_de_programas(appActobebeprouno,
                            datosdeimpresion, true, "");
                        prende_Aplica.Launch();
                        checkBox1.Checked = false;
                    }
                    else
                    {
                        MessageBox.Show("Error = Es posible que el acrobat reader\n tenga el anejo " + compr.pdf_generado + " abierto, \n verificar y intentar de nuevo.??");
                    }
                    CompanyData = Compdate;
                    Companyid = Compid;
                }
                formulario_favor_espes.parar();
            }
            catch (Exception a)
            {
                if (formulario_favor_espes != null) formulario_favor_espes.parar();
                c.trampa(1, a.Message);
            }




        }

        /// <summary>
        /// Enters new manual record mode. It makes the fields editable, sets flagnuevorecord, puts
        /// button6 where button8 was and clears the entry controls. textBox56, checkBox68 and
        /// checkBox70 are not cleared, so their values carry into the new record.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e)
        {
            actibarBox(sender, e);
            flagnuevorecord = true;
            label5.Text = "";
            button9.Visible = false;
            button6.Visible = true;
            // button6 takes button8's position, and button6_Click swaps them back.
            button6.Location = button8.Location;
            button8.Visible = false;
            // The message box is modal, so the previous record stays on screen until the user
            // dismisses it and the clearing starts.
            MessageBox.Show("ASEGURESE DE HABER PRESIONADO \n\"CREAR TODOS W2\"\n ANTES DE CREAR ALGUN COMPROBANTE MANUAL NUEVO");
            comboBox2.Text = "";
            comboBox1.Text = "";
            comboBox3.Text = "";
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox11.Text = "";
            textBox12.Text = "";
            textBox13.Text = "";
            textBox14.Text = "";
            textBox15.Text = "";
            textBox18.Text = "";
            textBox17.Text = "";
            textBox39.Text = "";
            textBox16.Text = "";
            textBox21.Text = "";
            textBox55.Text = "";
            textBox24.Text = "";
            textBox19.Text = "";
            textBox25.Text = "";
            textBox22.Text = "";
            textBox28.Text = "";
            textBox29.Text = "";
            textBox33.Text = "";
            textBox34.Text = "";
            textBox37.Text = "";
            textBox38.Text = "";
            textBox391.Text = "";
            textBox40.Text = "";
            textBox41.Text = "";
            textBox42.Text = "";
            textBox51.Text = "";
            textBox57.Text = "";
            textBox58.Text = "";
            textBox59.Text = "";
            textBox65.Text = "";
            textBox66.Text = "";
            textBox67.Text = "";
            checkBox27.Checked = false;
            checkBox26.Checked = false;
            checkBox36.Checked = false;
            checkBox37.Checked = false;            
            checkBox34.Checked = false;
            checkBox1.Checked = false;
            checkBox35.Checked = false;
        }

        /// <summary>
        /// Caps textBox33 at Topesegurososial when focus leaves the box. Both values are parsed
        /// with c.tranformacadeadouble. If the entry is larger, the cap string replaces it as is; a
        /// cap of "100" and an entry of "150" leave "100". An entry at or below the cap is kept.
        /// </summary>
        private void textBox33_Leave(object sender, System.EventArgs e)
        {
            if (c.tranformacadeadouble(textBox33.Text) > c.tranformacadeadouble(Topesegurososial))
            {
                textBox33.Text = Topesegurososial;
            }
        }

        /// <summary>
        /// unoporssdospornmbre tells escojerrecordparaupdate which picker drove the choice: 1 for
        /// the key in comboBox1. It must be set before that call. The fields become editable
        /// afterwards.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unoporssdospornmbre = 1;
            escojerrecordparaupdate();
            actibarBox(sender, e);
        }

        /// <summary>
        /// 2 marks selection by running number from comboBox2.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unoporssdospornmbre = 2;
            escojerrecordparaupdate();
            actibarBox(sender, e);
        }

        /// <summary>
        /// Returns a record number not yet used in comboBox2. It starts at 1 plus the number of
        /// "separador" elements anywhere in the list, then steps up while comboBox2 already lists
        /// that number. With two separators it starts at 3; if comboBox2 holds "1" to "4", the
        /// result is 5. Null elements are skipped. An exception returns 0 after c.trampa logs it.
        /// </summary>
        protected internal int numero_maximo_derecord_mas_Uno()
        {
            try
            {
                int i = 1;
                for (int k = 0; k < cadenadinamica.Count; k++)
                {
                    if (cadenadinamica[k] != null)
                    {
                        if ("separador" == cadenadinamica[k].ToString())
                        {
                            i++;
                        }
                    }
                }
                while (comboBox2.Items.Contains(i.ToString()))
                {
                    i++;
                }
                return i;
            }
            catch (Exception e)
            {
                c.trampa(1, e.Message);
                return 0;
            }
        }


        /// <summary>
        /// Saves extra settings in a 100-slot array: slot 1 empty, slot 4 "1" or "0" from
        /// checkBox4, slot 22 the confirmation number from textBox56, slot 45 textBox45. All other
        /// slots are null. The key is Companyid with spaces turned to underscores, then Ano, then
        /// "wdextra"; "A B" and "10" give "A_B10wdextra". Nothing is saved when the form could not
        /// load the stored records.
        /// </summary>
        private void FormProductorW2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (cargaW2fallo)
            {
                return;
            }
            try
            {
                string[] datos = new string[100];
                datos[1] = "";
                if (checkBox4.Checked)
                {
                    datos[4] = "1";
                }
                else
                {
                    datos[4] = "0";
                }
                datos[22] = textBox56.Text;
                datos[45] = textBox45.Text;
                cc.GuardadataPlanillas(datos, Companyid.Replace(" ", "_") + Ano + "wdextra", Servidor, Companyid.Replace(" ", "_"));
            }
            catch (Exception)
            {
            }
            // guardaDomina sits outside the try, so it runs even when the save above fails. That
            // failure is dropped without any message.
            guardaDomina();
        }

        /// <summary>
        /// Deletion goes through wakearelrecordexixtente, which asks for confirmation first.
        /// </summary>
        private void button7_Click(object sender, System.EventArgs e)
        {
            wakearelrecordexixtente();
        }

        /// <summary>
        /// After a Yes answer, deletes the first record whose key equals textBox1, clears the
        /// screen and rebuilds the pickers through inyelcombo. A list too short for the removals
        /// makes RemoveAt throw, and the error goes to c.trampa.
        /// </summary>
        private void wakearelrecordexixtente()
        {
            try
            {
                // Answering No leaves the list and the screen unchanged.
                if (MessageBox.Show(this, "Seguro Quieres borrar ", "Borrar??", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int k = 0; k < cadenadinamica.Count; k++)
                    {
                        if (cadenadinamica[k].ToString() == dt.DSP)
                        {
                            // k + 1 is read without a bounds check, so a marker that is the last
                            // element throws.
                            if (cadenadinamica[k + 1].ToString() == textBox1.Text)
                            {
                                // Each RemoveAt(k) removes the element that has shifted into
                                // position k. These 75 calls therefore remove the marker and
                                // offsets 1 to 74, which covers offset 73 read by
                                // extractodecliente.
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                cadenadinamica.RemoveAt(k);
                                // Two empty strings are added at the end of the list, so Count
                                // drops by 73, not 75.
                                cadenadinamica.Add("");
                                cadenadinamica.Add("");
                                this.comboBox2.Text = "";
                                this.comboBox1.Text = "";
                                this.textBox1.Text = "";
                                this.textBox2.Text = "";
                                this.textBox3.Text = "";
                                this.textBox4.Text = "";
                                this.textBox5.Text = "";
                                this.textBox6.Text = "";
                                this.textBox7.Text = "";
                                this.textBox8.Text = "";
                                this.textBox9.Text = "";
                                this.textBox10.Text = "";
                                this.textBox11.Text = "";
                                this.textBox12.Text = "";
                                this.textBox13.Text = "";
                                this.textBox14.Text = "";
                                this.textBox15.Text = "";
                                this.textBox16.Text = "";
                                this.textBox24.Text = "";
                                this.textBox18.Text = "";
                                this.textBox19.Text = "";
                                this.textBox21.Text = "";
                                // Unlike button9_Click, this also clears textBox56, the
                                // confirmation number that printing checks for.
                                this.textBox56.Text = "";
                                this.textBox22.Text = "";
                                this.textBox29.Text = "";
                                this.textBox17.Text = "";
                                this.textBox25.Text = "";
                                this.textBox51.Text = "";
                                this.textBox33.Text = "";
                                this.checkBox36.Checked = false;
                                this.checkBox34.Checked = false;
                                this.checkBox37.Checked = false;
                                this.checkBox35.Checked = false;
                                this.textBox38.Text = "";
                                this.textBox39.Text = "";
                                this.textBox34.Text = "";
                                this.textBox37.Text = "";
                                this.textBox391.Text = "";
                                this.textBox57.Text = "";
                                this.textBox58.Text = "";
                                this.textBox59.Text = "";
                                this.checkBox1.Checked = false;
                                label5.Text = "";

                                this.textBox28.Text = "";
                                this.textBox41.Text = "";
                                this.textBox55.Text = "";
                                // inyelcombo runs after the list has already shrunk. The scan
                                // stops here, as textBox1 is now blank and would match later
                                // records whose key is blank.
                                inyelcombo();
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception a)
            {
                c.trampa(1, a.Message);
            }
        }
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// textBox38 receives the value elnumcontrol computes from the whole cadenadinamica list.
        /// It is checked for repeats only when salir runs for textBox38.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            textBox38.Text = elnumcontrol(cadenadinamica);
        }

        /// <summary>
        /// 3 marks selection by the offset-39 field shown in comboBox3.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unoporssdospornmbre = 3;
            escojerrecordparaupdate();
            actibarBox(sender, e);
        }

        /// <summary>
        /// Restores the normal button layout by showing button9 and button8 and hiding button6.
        /// flagnuevorecord stays true and the fields stay editable, because neither is reset here.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            button9.Visible = true;
            button6.Visible = false;
            button6.Location = button8.Location;

            button8.Visible = true;
        }

        /// <summary>
        /// Tidies the field the user just left, found by reference equality on sender. Most numeric
        /// boxes go through c.quitaletras. textBox38 goes through c.formatear_Numerocontrol and
        /// then chekeonumerodecontrolrep, which only warns on a repeat and keeps the value.
        /// </summary>
        private void salir(object sender)
        {
            if (sender == (object)textBox1)
            {
                textBox1.Text = c.quitaletras(textBox1.Text);
            }
            if (sender == (object)textBox2)
            {
                textBox2.Text = c.quitaletras(textBox2.Text);
            }
            if (sender == (object)textBox3)
            {
                textBox3.Text = c.quitaletras(textBox3.Text);
            }
            if (sender == (object)textBox4)
            {
                textBox4.Text = c.quitaletras(textBox4.Text);
            }
            if (sender == (object)textBox5)
            {
                textBox5.Text = c.quitaletras(textBox5.Text);
            }
            if (sender == (object)textBox6)
            {
                textBox6.Text = c.quitaletras(textBox6.Text);
            }
            if (sender == (object)textBox7)
            {
                textBox7.Text = c.quitaletras(textBox7.Text);
            }
            if (sender == (object)textBox8)
            {
                textBox8.Text = c.quitaletras(textBox8.Text);
            }
            if (sender == (object)textBox9)
            {
                textBox9.Text = c.quitaletras(textBox9.Text);
            }
            if (sender == (object)textBox10)
            {
                textBox10.Text = c.quitaletras(textBox10.Text);
            }
            if (sender == (object)textBox11)
            {
                textBox11.Text = c.quitaletras(textBox11.Text);
            }
            if (sender == (object)textBox12)
            {
                textBox12.Text = c.quitaletras(textBox12.Text);
            }
            if (sender == (object)textBox13)
            {
                textBox13.Text = c.quitaletras(textBox13.Text);
            }
            if (sender == (object)textBox14)
            {
                textBox14.Text = c.quitaletras(textBox14.Text);
            }
            if (sender == (object)textBox15)
            {
                textBox15.Text = c.quitaletras(textBox15.Text);
            }
            if (sender == (object)textBox21)
            {
                textBox21.Text = c.quitaletras(textBox21.Text);
            }
            if (sender == (object)textBox55)
            {
                textBox55.Text = c.quitaletras(textBox55.Text);
            }
            if (sender == (object)textBox28)
            {
                textBox28.Text = c.quitaletras(textBox28.Text);
            }
            if (sender == (object)textBox31)
            {
                textBox31.Text = c.quitaletras(textBox31.Text);
            }
            if (sender == (object)textBox32)
            {
                textBox32.Text = c.quitaletras(textBox32.Text);
            }
            if (sender == (object)textBox33)
            {
                textBox33.Text = c.quitaletras(textBox33.Text);
            }
            if (sender == (object)textBox34)
            {
                textBox34.Text = c.quitaletras(textBox34.Text);
            }
            if (sender == (object)textBox37)
            {

                textBox37.Text = c.quitaletras(textBox37.Text);
            }
            if (sender == (object)textBox38)
            {
                textBox38.Text = c.formatear_Numerocontrol(textBox38.Text);
                if (chekeonumerodecontrolrep())
                {
                    MessageBox.Show("NUM CONTROL REPETIDO");
                }

            }
            if (sender == (object)textBox391)
            {
                textBox391.Text = c.quitaletras(textBox391.Text);
            }
            if (sender == (object)textBox40)
            {
                textBox40.Text = c.quitaletras(textBox40.Text);
            }
            if (sender == (object)textBox41)
            {
                textBox41.Text = c.quitaletras(textBox41.Text);
            }
            if (sender == (object)textBox42)
            {
                textBox42.Text = c.quitaletras(textBox42.Text);
            }
            if (sender == (object)textBox51)
            {
                textBox51.Text = c.quitaletras(textBox51.Text);
            }
            if (sender == (object)textBox58)
            {
                // textBox58 and textBox59 are upper-cased only when they are the sender.
                textBox58.Text = textBox58.Text.ToUpper();
            }
            if (sender == (object)textBox59)
            {
                textBox59.Text = textBox59.Text.ToUpper();
            }
            // textBox65 is upper-cased on every call, whatever the sender, because this line sits
            // outside all the sender checks.
            textBox65.Text = textBox65.Text.ToUpper();
        }

        private void entrada(object sender)
        {
        }

        /// <summary>
        /// salir has no branch for textBox56, so leaving it only changes the case of textBox65.
        /// </summary>
        private void textBox56_Leave(object sender, System.EventArgs e)
        {
            salir(sender);
        }
        /// <summary>
        /// Makes the record fields editable. textBox31 and textBox32 are not in this list, so they
        /// stay read-only once DesactibarBox has locked them. textBox56 to textBox59 and textBox65
        /// to textBox67 are changed by neither method.
        /// </summary>
        private void actibarBox(object sender, System.EventArgs e)
        {
            textBox1.ReadOnly = false;
            textBox2.ReadOnly = false;
            textBox3.ReadOnly = false;
            textBox4.ReadOnly = false;
            textBox5.ReadOnly = false;
            textBox6.ReadOnly = false;
            textBox7.ReadOnly = false;
            textBox8.ReadOnly = false;
            textBox9.ReadOnly = false;
            textBox10.ReadOnly = false;
            textBox11.ReadOnly = false;
            textBox12.ReadOnly = false;
            textBox13.ReadOnly = false;
            textBox14.ReadOnly = false;
            textBox15.ReadOnly = false;
            textBox18.ReadOnly = false;
            textBox17.ReadOnly = false;
            textBox39.ReadOnly = false;
            textBox16.ReadOnly = false;
            textBox21.ReadOnly = false;
            textBox55.ReadOnly = false;
            textBox24.ReadOnly = false;
            textBox19.ReadOnly = false;
            textBox25.ReadOnly = false;
            textBox22.ReadOnly = false;
            textBox28.ReadOnly = false;
            textBox29.ReadOnly = false;
            textBox33.ReadOnly = false;
            textBox34.ReadOnly = false;
            textBox37.ReadOnly = false;
            textBox38.ReadOnly = false;
            textBox391.ReadOnly = false;
            textBox40.ReadOnly = false;
            textBox41.ReadOnly = false;
            textBox42.ReadOnly = false;
            textBox51.ReadOnly = false;
        }


        /// <summary>
        /// Read-only counterpart of actibarBox. It covers the same boxes plus textBox31 and
        /// textBox32.
        /// </summary>
        private void DesactibarBox(object sender, System.EventArgs e)
        {
            textBox1.ReadOnly = true;
            textBox2.ReadOnly = true;
            textBox3.ReadOnly = true;
            textBox4.ReadOnly = true;
            textBox5.ReadOnly = true;
            textBox6.ReadOnly = true;
            textBox7.ReadOnly = true;
            textBox8.ReadOnly = true;
            textBox9.ReadOnly = true;
            textBox10.ReadOnly = true;
            textBox11.ReadOnly = true;
            textBox12.ReadOnly = true;
            textBox13.ReadOnly = true;
            textBox14.ReadOnly = true;
            textBox15.ReadOnly = true;
            textBox18.ReadOnly = true;
            textBox17.ReadOnly = true;
            textBox39.ReadOnly = true;
            textBox16.ReadOnly = true;
            textBox21.ReadOnly = true;
            textBox55.ReadOnly = true;
            textBox24.ReadOnly = true;
            textBox19.ReadOnly = true;
            textBox25.ReadOnly = true;
            textBox22.ReadOnly = true;
            textBox28.ReadOnly = true;
            textBox29.ReadOnly = true;
            textBox31.ReadOnly = true;
            textBox32.ReadOnly = true;
            textBox33.ReadOnly = true;
            textBox34.ReadOnly = true;
            textBox37.ReadOnly = true;
            textBox38.ReadOnly = true;
            textBox391.ReadOnly = true;
            textBox40.ReadOnly = true;
            textBox41.ReadOnly = true;
            textBox42.ReadOnly = true;
            textBox51.ReadOnly = true;
        }
    }
}
