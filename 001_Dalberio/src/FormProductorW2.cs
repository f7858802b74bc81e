/*
 * Keeps every employee's wage statement in one shared flat list, cadenadinamica, where each record
 * begins with a "separador" entry and each field sits at a fixed offset from it.
 * UpdaterOGuardanuevo checks the form, then either overwrites the matching record in place or
 * appends a new one. escojerrecordparaupdate reads a chosen record back into the same controls.
 * The employee birth date moves between those two through the shared fehacumpeanosemp array, and
 * flagnuevorecord decides whether a save may create a record. button3_Click checks the preparer
 * data and writes the federal file through ClassMacneticmediacUS from S_S_S, while button2_Click
 * hands the whole list to that class in its local format.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Dalberio
{
    public partial class FormProductorW2 : System.Windows.Forms.Form
    {



        /// <summary>
        /// Saves the form into cadenadinamica. It runs the amount and code checks, then overwrites
        /// any record whose normalized SS matches textBox1. It appends a new record only when no
        /// record was updated, flagnuevorecord was set, every check passed, and the SS is non-empty
        /// and not already in S_S_S. "Data OK" appears only when something was written, and
        /// inyelcombo always refreshes the combos at the end. Any exception, including reading past
        /// the end of the list, clears flagnuevorecord and is passed to c.trampa.
        /// </summary>
        protected internal void UpdaterOGuardanuevo()
        {
            try
            {
                // flagencontro becomes true once an existing record has been overwritten;
                // flagdataok set to false blocks both the update and the append.
                bool flagencontro = false;
                bool flagdataok = true;
                // The value is parsed by c.tranformacadeadouble, so 24000 passes and 24000.01
                // fails this check.
                if (c.tranformacadeadouble(textBox9.Text) > 24000)
                {
                    flagdataok = false;
                    MessageBox.Show("ERROR: PLANES CODA NO PUEDEN EXCEDER DE $19,000 PARA EL AÑO");
                }

                // The amount in textBox10 and the code in textBox59 must come together. An amount
                // of "500" with an empty code fails here, and a code "E" with a zero or empty
                // amount fails the next check.
                if (c.tranformacadealong(textBox10.Text) > 0 && textBox59.Text == "")
                {
                    flagdataok = false;
                    MessageBox.Show("ERROR: FALTA SALARIO EXENTO O CODIGO");
                }
                if (textBox59.Text != "" && c.tranformacadealong(textBox10.Text) == 0)
                {
                    flagdataok = false;
                    MessageBox.Show("ERROR: FALTA SALARIO EXENTO O CODIGO");
                }
                // The same pairing rule applies to the amount in textBox57 and the code in
                // textBox58, each direction checked separately.
                if (c.tranformacadealong(textBox57.Text) > 0 && textBox58.Text == "")
                {
                    flagdataok = false;
                    MessageBox.Show("ERROR: FALTA SALARIO EXENTO O CODIGO");
                }
                if (textBox58.Text != "" && c.tranformacadealong(textBox57.Text) == 0)
                {
                    flagdataok = false;
                    MessageBox.Show("ERROR: FALTA SALARIO EXENTO O CODIGO");
                }

                bool flagsexual = checkBox37.Checked;
                // A record being created has no number yet, so the current record number is
                // cleared; the number is assigned only when the record is appended below.
                if (flagnuevorecord)
                {
                    numeroderecordActual = "";
                }
                bool flagnuevo;
                // flagnuevo starts as the form's new-record flag. It is turned off as soon as an
                // existing record is updated or a check fails, so it alone decides whether a
                // record is appended.
                flagnuevo = flagnuevorecord;
                bool flagchangosalvado = false;
                if (flagdataok == true)
                {
                    // Walks the flat list one entry at a time; only "separador" entries start a
                    // record, and the offsets from that entry address its fields.
                    for (int pointercadena = 0; pointercadena < cadenadinamica.Count; pointercadena++)
                    {

                        // Both sides go through c.formatear_seguro_sexsual, so an SS typed in
                        // another format still finds the stored record. There is no break on
                        // success, so every record with that SS is overwritten. A separator as the
                        // very last entry makes pointercadena + 1 out of range, which lands in the
                        // outer catch.
                        if ("separador" == cadenadinamica[pointercadena].ToString() && (c.formatear_seguro_sexsual(cadenadinamica[pointercadena + 1].ToString())) == (c.formatear_seguro_sexsual(textBox1.Text)))
                        {
                            {
                                // Counts how many of the three code boxes hold "E". The comparison
                                // is case-sensitive here, unlike the later check that uppercases.
                                int countervceckededecepts = 0;
                                if (textBox59.Text == "E") countervceckededecepts++;
                                if (textBox58.Text == "E") countervceckededecepts++;
                                if (textBox65.Text == "E") countervceckededecepts++;
                                // Any "E" code needs offset 73 of the stored record to be filled.
                                // The break ends the whole scan, so no later record is touched
                                // either.
                                if (countervceckededecepts > 0 && cadenadinamica[pointercadena + 73].ToString() == "")
                                {
                                    System.Windows.Forms.MessageBox.Show("TIENE CODIGO "+'"'+"E"+'"'+", DEBE INDICAR FECHA NACIMIENTO EN PANTALLA EMPLEADO Y PRESIONAR "+'"'+ "GENERAR TODAS W2" + '"' + " "); flagdataok = false;
                                    flagchangosalvado = false;
                                   
                                    break;
                                }
                                // The counter is reused. Any "E" or "F" in textBox58 or textBox65
                                // stops the save of an existing record; textBox59 is not part of
                                // this check.
                                countervceckededecepts = 0;
                                if (textBox58.Text == "E") countervceckededecepts++;
                                if (textBox65.Text == "E") countervceckededecepts++;

                                if (textBox58.Text == "F") countervceckededecepts++;
                                if (textBox65.Text == "F") countervceckededecepts++;
                                if (countervceckededecepts > 0 )
                                {
                                    System.Windows.Forms.MessageBox.Show("TIENE CODIGO " + '"' + "E y F" + '"' + ", DEBE SER REPORTADO SOLO EN LA LINEA 16 "+ '"' + " GENERAR TODAS W2" + '"' + " ");  flagdataok = false;
                                    flagchangosalvado = false;
                                    break;
                                }
                                // From here the record is overwritten field by field.
                                // escojerrecordparaupdate reads the same offsets, so moving a
                                // field here means moving it there too.
                                cadenadinamica[pointercadena + 1] = textBox1.Text;
                                // Offsets 2 to 5 are stored after c.FormatNumeroComayCent, whereas
                                // a new record stores the raw text for the same fields.
                                cadenadinamica[pointercadena + 2] = c.FormatNumeroComayCent(textBox2.Text, 5);
                                cadenadinamica[pointercadena + 3] = c.FormatNumeroComayCent(textBox3.Text, 5);
                                cadenadinamica[pointercadena + 4] = c.FormatNumeroComayCent(textBox4.Text, 5);
                                cadenadinamica[pointercadena + 5] = c.FormatNumeroComayCent(textBox5.Text, 5);
                                cadenadinamica[pointercadena + 6] = textBox6.Text;
                                cadenadinamica[pointercadena + 7] = textBox7.Text;
                                cadenadinamica[pointercadena + 8] = textBox8.Text;
                                cadenadinamica[pointercadena + 9] = textBox9.Text;
                                cadenadinamica[pointercadena + 10] = textBox10.Text;
                                cadenadinamica[pointercadena + 11] = textBox11.Text;
                                cadenadinamica[pointercadena + 12] = textBox12.Text;
                                cadenadinamica[pointercadena + 13] = textBox13.Text;
                                cadenadinamica[pointercadena + 14] = textBox14.Text;
                                cadenadinamica[pointercadena + 15] = textBox15.Text;
                                cadenadinamica[pointercadena + 16] = textBox16.Text;
                                cadenadinamica[pointercadena + 17] = textBox17.Text;
                                cadenadinamica[pointercadena + 18] = textBox18.Text;
                                cadenadinamica[pointercadena + 19] = textBox19.Text;
                                cadenadinamica[pointercadena + 21] = textBox21.Text;
                                cadenadinamica[pointercadena + 22] = textBox22.Text;
                                // Offset 23 is filled from textBox29, and escojerrecordparaupdate
                                // loads it back into textBox29.
                                cadenadinamica[pointercadena + 23] = textBox29.Text;
                                cadenadinamica[pointercadena + 24] = textBox24.Text;
                                cadenadinamica[pointercadena + 25] = textBox25.Text;
                                // Checkboxes are stored as "1" when checked and "2" when
                                // unchecked.
                                if (checkBox26.Checked)
                                {
                                    cadenadinamica[pointercadena + 26] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 26] = "2";
                                }
                                if (checkBox27.Checked)
                                {
                                    cadenadinamica[pointercadena + 27] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 27] = "2";
                                }
                                // Offset 28 is cleared on every update, whatever it held before.
                                cadenadinamica[pointercadena + 28] = "";
                                // The amount in textBox33 is capped at Topesegurososial, and the
                                // box itself is rewritten so the user sees the capped value. With
                                // a cap of "100" and an entry of "150", both the box and offset 33
                                // end up holding the cap text.
                                if (c.tranformacadeadouble(textBox33.Text) > c.tranformacadeadouble(Topesegurososial))
                                {
                                    textBox33.Text = Topesegurososial;
                                }
                                cadenadinamica[pointercadena + 33] = textBox33.Text;
                                if (checkBox34.Checked)
                                {
                                    cadenadinamica[pointercadena + 34] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 34] = "2";
                                }
                                if (checkBox35.Checked)
                                {
                                    cadenadinamica[pointercadena + 35] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 35] = "2";
                                }
                                if (checkBox36.Checked)
                                {
                                    cadenadinamica[pointercadena + 36] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 36] = "2";
                                }
                                // Offset 37 holds one choice from a group. It is "1" when
                                // checkBox37 is checked alone; otherwise the last checked box of
                                // checkBox5, 8, 9 and 10 wins, so checkBox37 with checkBox9 gives
                                // "3". An unchecked checkBox37 clears the slot whatever the other
                                // boxes show.
                                if (checkBox37.Checked)
                                {
                                    cadenadinamica[pointercadena + 37] = "1";
                                    if (checkBox5.Checked) cadenadinamica[pointercadena + 37] = "1";
                                    if (checkBox8.Checked) cadenadinamica[pointercadena + 37] = "2";
                                    if (checkBox9.Checked) cadenadinamica[pointercadena + 37] = "3";
                                    if (checkBox10.Checked) cadenadinamica[pointercadena + 37] = "4";

                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 37] = "";
                                }
                                cadenadinamica[pointercadena + 38] = textBox38.Text;
                                cadenadinamica[pointercadena + 39] = textBox39.Text;
                                // Offsets 43 and 44 come from textBox34 and textBox37; offsets 40
                                // to 42 keep what they held.
                                cadenadinamica[pointercadena + 43] = textBox34.Text;

                                cadenadinamica[pointercadena + 44] = textBox37.Text;
                                cadenadinamica[pointercadena + 45] = textBox391.Text;
                                // checkBox1 is stored as "1" or "0", not as "2" like the other
                                // boxes.
                                if (checkBox1.Checked)
                                {
                                    cadenadinamica[pointercadena + 46] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 46] = "0";
                                }
                                cadenadinamica[pointercadena + 51] = textBox51.Text;
                                cadenadinamica[pointercadena + 53] = textBox28.Text;
                                cadenadinamica[pointercadena + 54] = textBox41.Text;
                                cadenadinamica[pointercadena + 55] = textBox55.Text;
                                cadenadinamica[pointercadena + 56] = textBox56.Text;
                                cadenadinamica[pointercadena + 57] = textBox57.Text;
                                cadenadinamica[pointercadena + 58] = textBox58.Text;
                                cadenadinamica[pointercadena + 59] = textBox59.Text;
                                // The birth date comes from fehacumpeanosemp, not from a box on
                                // this form. Padding turns "7" into "07", and the third part is
                                // padded to four characters.
                                cadenadinamica[pointercadena + 61] = fehacumpeanosemp[0].PadLeft(2, '0');//Hace el pad de los ceros
                                cadenadinamica[pointercadena + 62] = fehacumpeanosemp[1].PadLeft(2, '0');
                                cadenadinamica[pointercadena + 63] = fehacumpeanosemp[2].PadLeft(4, '0');
                                cadenadinamica[pointercadena + 65] = textBox65.Text;
                                cadenadinamica[pointercadena + 66] = textBox66.Text;
                                cadenadinamica[pointercadena + 67] = textBox67.Text;
                                if (checkBox68.Checked)
                                {
                                    cadenadinamica[pointercadena + 68] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 68] = "2";
                                }
                                if (checkBox70.Checked)
                                {
                                    cadenadinamica[pointercadena + 70] = "1";
                                }
                                else
                                {
                                    cadenadinamica[pointercadena + 70] = "2";
                                }
                                cadenadinamica[pointercadena + 71] = textBox71.Text;
                                cadenadinamica[pointercadena + 72] = textBox72.Text;

                                // The save is marked done before the birth date check below, which
                                // may undo the flag.
                                flagchangosalvado = true;
                                {
                                    // Repeats the "E" check without regard to case and needs at
                                    // least six characters at offset 73. The fields above are
                                    // already written when this fails, so only the flags and the
                                    // message reflect it. Example: "e" in textBox59 with "0101" at
                                    // offset 73 passes the case-sensitive checks but fails here.
                                    bool flagprintemany = false;
                                    if (textBox58.Text.ToUpper() == "E") flagprintemany = true;
                                    if (textBox59.Text.ToUpper() == "E") flagprintemany = true;
                                    if (textBox65.Text.ToUpper() == "E") flagprintemany = true;
                                    if (flagprintemany && cadenadinamica[pointercadena + 73].ToString().Length < 6) 
                                    {
                                        flagchangosalvado = false;
                                        flagdataok = false;
                                        System.Windows.Forms.MessageBox.Show("ERROR: FALTA FECHA NACIMIENTO IR A PANTALLA EMPLEADO");
                                    }
                                }
                               
                                // Marking the record as found stops the append below and
                                // suppresses the "Favor marcar Nuevo" message.
                                flagnuevo = false;
                                flagencontro = true;



                            }

                        }
                    }
                    // Nothing matched and new-record mode is off, so nothing is written.
                    if (flagnuevo == false && flagencontro == false) System.Windows.Forms.MessageBox.Show("Favor marcar Nuevo."); 
                    if (flagnuevo == true)
                    {
                        if (textBox1.Text == "") { flagnuevo = false; System.Windows.Forms.MessageBox.Show("Favor ENTRAR SS Data no creada."); };
                        try
                        { 
                        // The duplicate check compares the raw textBox1 text with S_S_S, without
                        // the normalizing used in the list search. An exception here, such as
                        // S_S_S being null, is ignored and the append goes on.
                        foreach (string ssd in S_S_S)
                        {
                            if (ssd == textBox1.Text)
                            {
                                flagnuevo = false; System.Windows.Forms.MessageBox.Show("Favor SS duplicado Data no creada.");
                            }
                        }
                        }
                        catch { }
                    }
                }
                // A failed check also blocks the append, even when the SS checks passed.
                if (flagdataok == false) flagnuevo = false;

                if (flagnuevo == true)
                {

                    // Appends a new record: the separator, the normalized SS, then the fields one
                    // after another as typed. Blank entries hold the slots the form does not fill.
                    cadenadinamica.Add("separador");
                    cadenadinamica.Add(c.formatear_seguro_sexsual(textBox1.Text));//2
                    cadenadinamica.Add(textBox2.Text);//3

                    cadenadinamica.Add(textBox3.Text);//4
                    cadenadinamica.Add(textBox4.Text);//5
                    cadenadinamica.Add(textBox5.Text);//6
                    cadenadinamica.Add(textBox6.Text);//7
                    cadenadinamica.Add(textBox7.Text);//8
                    cadenadinamica.Add(textBox8.Text);//9
                    cadenadinamica.Add(textBox9.Text);//10
                    cadenadinamica.Add(textBox10.Text);//11
                    cadenadinamica.Add(textBox11.Text);//12
                    cadenadinamica.Add(textBox12.Text);//13
                    cadenadinamica.Add(textBox13.Text);//14
                    cadenadinamica.Add(textBox14.Text);//15
                    cadenadinamica.Add(textBox15.Text);//16
                    cadenadinamica.Add(textBox16.Text);//17
                    cadenadinamica.Add(textBox17.Text);//18
                    cadenadinamica.Add(textBox18.Text);//19
                    cadenadinamica.Add(textBox19.Text);//20
                    // This blank keeps offset 20 empty, so textBox21 lands at offset 21.
                    cadenadinamica.Add("");
                    cadenadinamica.Add(textBox21.Text);//22
                    cadenadinamica.Add(textBox22.Text);//23
                    cadenadinamica.Add(textBox29.Text);//24
                    cadenadinamica.Add(textBox24.Text);//25
                    cadenadinamica.Add(textBox25.Text);//26
                    if (checkBox26.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    if (checkBox27.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    // Five blanks fill offsets 28 to 32, which puts textBox33 at offset 33.
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add(textBox33.Text);//34
                    if (checkBox34.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    if (checkBox35.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    if (checkBox36.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    {
                        // The same group as offset 37 on update, but here checkBox5 and checkBox8
                        // both give "2", and a value is set even when checkBox37 is unchecked. The
                        // last checked box in order wins.
                        string temporal2 = "";
                        if (checkBox37.Checked) temporal2 = "1";
                        if (checkBox5.Checked) temporal2 = "2";
                        if (checkBox8.Checked) temporal2 = "2";
                        if (checkBox9.Checked) temporal2 = "3";
                        if (checkBox10.Checked) temporal2 = "4";


                        cadenadinamica.Add(temporal2);
                      
                }
                    cadenadinamica.Add(textBox38.Text);
                    cadenadinamica.Add(textBox39.Text);//39
                    // Offsets 40 and 41 are blank and textBox31 goes to offset 42, a slot the
                    // update branch never rewrites.
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add(textBox31.Text);
                    cadenadinamica.Add(textBox34.Text);//43
                    cadenadinamica.Add(textBox37.Text);//44
                    cadenadinamica.Add(textBox391.Text);
                    if (checkBox1.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("0");
                    }
                    // Four blanks fill offsets 47 to 50.
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add(textBox51.Text);
                    cadenadinamica.Add("");//52
                    cadenadinamica.Add(textBox28.Text);//53

                    cadenadinamica.Add(textBox41.Text);//54

                    cadenadinamica.Add(textBox55.Text);//55
                    cadenadinamica.Add(textBox56.Text);//56
                    cadenadinamica.Add(textBox57.Text);//57
                    cadenadinamica.Add(textBox58.Text);//58
                    cadenadinamica.Add(textBox59.Text);//59
                    // Offset 60 gets the record number from numero_maximo_derecord_mas_Uno.
                    // escojerrecordparaupdate matches comboBox2 against it and shows it in label5.
                    cadenadinamica.Add(numero_maximo_derecord_mas_Uno().ToString());
                   
                    // The birth date parts from fehacumpeanosemp go to offsets 61 to 63, padded as
                    // on update.
                    cadenadinamica.Add(fehacumpeanosemp[0].PadLeft(2, '0'));
                    cadenadinamica.Add(fehacumpeanosemp[1].PadLeft(2, '0'));
                    cadenadinamica.Add(fehacumpeanosemp[2].PadLeft(4, '0'));
                    cadenadinamica.Add("");//64
                    cadenadinamica.Add(textBox65.Text);
                    cadenadinamica.Add(textBox66.Text);
                    cadenadinamica.Add(textBox67.Text);
                    if (checkBox68.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("2");
                    }
                    cadenadinamica.Add("");//69
                    if (checkBox70.Checked)
                    {
                        cadenadinamica.Add("1");
                    }
                    else
                    {
                        cadenadinamica.Add("0");
                    }
                    cadenadinamica.Add(textBox71.Text);
                    cadenadinamica.Add(textBox72.Text);
                    // Thirty-two trailing blanks end the record, so reads at higher offsets such
                    // as 73 stay inside it. A new record therefore has offset 73 blank, and a
                    // later update with an "E" code fails the birth date check until that slot is
                    // filled.
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    cadenadinamica.Add("");
                    flagchangosalvado = true;


                }
                // Only a real write clears new-record mode, so a failed save leaves the form ready
                // to try the append again.
                if (flagchangosalvado == true)
                {
                    flagnuevorecord = false;
                    System.Windows.Forms.MessageBox.Show("Data OK");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Data no Modificada ");
                }
                // inyelcombo runs after every attempt, whether or not anything was written.
                inyelcombo();
            }
            catch (Exception e) {
                // An exception also clears new-record mode, so the user must mark new again before
                // another append.
                flagnuevorecord = false;
                c.trampa(1, "w 2 " + e.Message); }




        }








        /// <summary>
        /// Builds the federal filing file. It checks the preparer and company email data, asks for
        /// a folder, then writes through ClassMacneticmediacUS in a fixed order: the submitter
        /// call, the employer call, three records per employee, the totals, the final record, and
        /// finally the file itself.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            int predata = 0;

            if (predata != 0) System.Windows.Forms.MessageBox.Show("Función no disponible aun.");
                if (predata == 0)
            {
                aFormFavorEsperer pw = null;
                try
                {
                    // The wait form is shown and DoEvents lets it paint before the long export
                    // blocks the UI thread; pw.parar closes it at the end.
                    pw = new aFormFavorEsperer();

                    pw.label1.Left = 20;
                    pw.label1.Text = "FAVOR ESPERAR ";
                    pw.MdiParent = this.MdiParent;

                    pw.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The export runs only when datasalidasyactivado is set, and the same flag is
                    // passed on to the writer.
                    if (datasalidasyactivado == true)
                    {
                        bool flagDatadmala = false;
                        // Fifty blank strings are used when no preparer record is read, so the
                        // index checks below see "" instead of failing on a null array.
                        string[] state = new string[50];
                        for (int pointer = 0; pointer < state.Length; pointer++)
                        {
                            state[pointer] = "";
                        }



                        string[] Contadoridentificador = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                        if (Contadoridentificador == null)
                        {
                            Contadoridentificador = state;
                        }
                        long rri = c.tranformacadealong(CompanyData[31]);
                        // Preparer checks run only when checkBox1 is unchecked. Each failing check
                        // shows its own message and sets flagDatadmala, so the user sees every gap
                        // in one pass.
                        if (checkBox1.Checked != true)//Si es independiente
                        {
                            // The parts are concatenated, so the check fails only when all three
                            // are empty; "X" in index 1 alone passes.
                            if (Contadoridentificador[1] + Contadoridentificador[2] + Contadoridentificador[6] == "") { System.Windows.Forms.MessageBox.Show("Falta Nombre Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[4] + Contadoridentificador[10] == "") { System.Windows.Forms.MessageBox.Show("Falta DIRECCION Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[11] == "") { System.Windows.Forms.MessageBox.Show("Falta Ciudad Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[13] == "") { System.Windows.Forms.MessageBox.Show("Falta Estado Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[14] == "") { System.Windows.Forms.MessageBox.Show("Falta Zip  Contador  informacion requerida."); flagDatadmala = true; }

                            // The email at index 9 must be non-empty, contain "@", and neither
                            // start nor end with it: "a@b" passes, while "@b" and "a@" fail. An
                            // empty value gets only the first message, not the format ones.
                            if (Contadoridentificador[9] == "") { System.Windows.Forms.MessageBox.Show("Falta Email Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[9].StartsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[9].EndsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[9] != "" && !Contadoridentificador[9].Contains("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[8] == "") { System.Windows.Forms.MessageBox.Show("Falta SS Contador  informacion requerida."); flagDatadmala = true; }

                            if (Contadoridentificador[18] == "") { System.Windows.Forms.MessageBox.Show("Falta USER IDENT. SSA PTIN  informacion requerida."); flagDatadmala = true; }

                            if (Contadoridentificador[5] == "") { System.Windows.Forms.MessageBox.Show("Falta Telefon  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[20] == "") { System.Windows.Forms.MessageBox.Show("Falta Problem Notification informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[19] == "") { System.Windows.Forms.MessageBox.Show("Falta Preparer Code informacion requerida."); flagDatadmala = true; }
                            // The company email in CompanyData[16] gets the same format rule but
                            // may be left empty.
                            if (CompanyData[16].StartsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (CompanyData[16].EndsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (CompanyData[16] != "" && !CompanyData[16].Contains("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (CompanyData[16].StartsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (CompanyData[16].EndsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (CompanyData[16] != "" && !CompanyData[16].Contains("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[9] == "") { System.Windows.Forms.MessageBox.Show("Falta Email Contador  informacion requerida."); flagDatadmala = true; }
                            if (Contadoridentificador[9].StartsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[9].EndsWith("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }
                            if (Contadoridentificador[9] != "" && !Contadoridentificador[9].Contains("@")) { System.Windows.Forms.MessageBox.Show("Email Incorrecto"); flagDatadmala = true; }




                        }
                        if (!flagDatadmala == true)
                        {
                            // Cancelling the folder dialog writes nothing and shows no message.
                            folderBrowserDialog1.Description = "Escoger o crear Fichero para guardar la data\n \t Select folder for Data.";
                            string reader = "";
                            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                            {
                                reader = folderBrowserDialog1.SelectedPath; ClassMacneticmediacUS p = new ClassMacneticmediacUS(); p.Ano = Ano;
                                p.Direcion_Generar = reader;
                               
                                p.datasalidasyactivado = datasalidasyactivado;
                                // Nuevoarchivo is called after Ano, the output folder and
                                // activation are set, and before any record is added.
                                p.Nuevoarchivo();
                                string resultado22 = "";
                                // heding and the preparer array are passed by ref, so any change
                                // made there is what the calls below receive. A non-empty result
                                // is shown but does not stop the export.
                                resultado22 = p.sumyterswich(ref heding, ref Contadoridentificador);
                                if (resultado22 != "")
                                {
                                    System.Windows.Forms.MessageBox.Show(resultado22);
                                }
                                p.WFID = textBox45.Text;
                                // saidat is 0 by default, 1 with checkBox1 and 2 with checkBox7;
                                // checkBox7 wins when both are checked.
                                int saidat = 0;
                                if (checkBox1.Checked) saidat = 1;
                                if (checkBox7.Checked) saidat = 2;
                                p.EnviadorRA(Contadoridentificador, saidat);
                                p.Empleador_pagadoRE(CompanyData);
                                // Null slots in S_S_S are skipped, and so is a slot whose
                                // extractodecliente data is null or has an empty index 1. Every
                                // other slot adds its RW, RO and RS records in that order.
                                for (int re = 0; re < S_S_S.Length; re++)
                                {
                                    if (S_S_S[re] != null)
                                    { string[] datosempleado = extractodecliente(S_S_S[re]); if (datosempleado != null && datosempleado[1] != "") { p.addW2RW(datosempleado); p.addW2RO(datosempleado); p.addStateRecordRS(datosempleado, Contadoridentificador); } }





                                    rri++;
                                }
                                //caera el total record
                                p.totalisadorRT();
                                // The totals calls come after the employee loop, so they follow
                                // every employee record. FinalRecordRF closes the sequence before
                                // escribecomprobante writes the file.
                                p.totalisadorprRU();
                                p.totalisadorRV(CompanyData);
                                p.FinalRecordRF();
                                // The file name is Companyid, "W2REPORT", Ano without its first
                                // two characters, and ".TXT"; a four-digit Ano leaves its last two
                                // digits. An Ano shorter than two characters throws and lands in
                                // the catch.
                                p.escribecomprobante(Companyid + "W2REPORT" + Ano.Substring(2) + ".TXT");
                                System.Windows.Forms.MessageBox.Show("Copiado exitosamente. OK");


                            }
                        }
                        if (flagDatadmala == true)
                        {
                            System.Windows.Forms.MessageBox.Show("ERROR EN LA DATA");
                        }

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Programa no activado.");

                    }//if(datasalidasyactivado==true)
                    if (predata == 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Falta zip empleado");
                    }

                    pw.parar();
                }
                catch (Exception fallo)
                {
                    // Any failure, including dialog or writer errors, ends the export and is
                    // passed to c.trampa with the exception text.
                    if (pw != null) pw.parar();
                    c.trampa(fallo.Message + "El file fallo? ");
                }
            }

        }

        /// <summary>
        /// Writes the local-authority file. After the same activation check and folder choice, it
        /// turns the whole record list into a string array and hands it to ClassMacneticmediacUS
        /// with HaciendaFormato set. The array keeps the separator-delimited layout, separators
        /// included.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            int predata = 0;

            if (predata != 0) System.Windows.Forms.MessageBox.Show("PRONTO");
            if (predata == 0)
            {
                aFormFavorEsperer pw = null;
                try
                {
                    pw = new aFormFavorEsperer();

                    pw.label1.Left = 20;
                    pw.label1.Text = "FAVOR ESPERAR ";
                    pw.MdiParent = this.MdiParent;

                    pw.Show();
                    System.Windows.Forms.Application.DoEvents();
                    if (datasalidasyactivado == true)
                    {
                        bool flagDatadmala = false;
                        string[] state = new string[50];
                        for (int pointer = 0; pointer < state.Length; pointer++)
                        {
                            state[pointer] = "";
                        }



                        cc.BinRecordLectorConfig(dt.SetupCdomina, "");











                if (!flagDatadmala == true)
                        {
                            folderBrowserDialog1.Description = "Escoger o crear Fichero para guardar la data\n \t Select folder for Data.";
                            string reader = "";
                            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                            {
                                reader = folderBrowserDialog1.SelectedPath; ClassMacneticmediacUS p = new ClassMacneticmediacUS(); p.Ano = Ano;
                                // HaciendaFormato is set before the output path and the export
                                // call.
                                p.HaciendaFormato = true;
                                p.Direcion_Generar = reader;
                                p.datasalidasyactivado = datasalidasyactivado; 

                                // TrimToSize, then CopyTo into a string array of exactly Count
                                // entries. CopyTo throws if any entry cannot be cast to string,
                                // and the catch reports it.
                                cadenadinamica.TrimToSize();
                                string[] arraymae = new string[cadenadinamica.Count];
                                cadenadinamica.CopyTo(arraymae);
                                int  oficial = 1;

                                // The file name drops the dots from Companyid and adds "W2ExPORT",
                                // Ano without its first two characters, and ".txt". For example,
                                // "66.123" becomes "66123W2ExPORT" plus two year digits. oficial
                                // is passed as 1.
                                if (arraymae != null) p.xportadorgenericoNas(Companyid.Replace(".", "") + "W2ExPORT" + Ano.Substring(2) + ".txt", arraymae, CompanyData,flagDatadmala,oficial);
                                // The success message is shown once the export call returns
                                // without throwing.
                                System.Windows.Forms.MessageBox.Show("Copiado exitosamente. OK");


                            }
                        }

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Programa no activado.");

                    }//if(datasalidasyactivado==true)
                    pw.parar();
                }
                catch (Exception fallo)
                {
                    if (pw != null) pw.parar();
                    c.trampa(fallo.Message + "El file fallo? ");
                }
            }
        }

        



        /// <summary>
        /// Loads one stored record into the form. unoporssdospornmbre picks the key: 1 matches
        /// comboBox1 against the SS at offset 1, 2 matches comboBox2 against the record number at
        /// offset 60, and 3 matches comboBox3 against offset 39. The scan does not stop at the
        /// first match, so with duplicate keys the last matching record stays on screen.
        /// </summary>
        public void escojerrecordparaupdate()
        {
            try
            {


                // label5 is cleared first, so it stays empty when nothing matches.
                label5.Text = "";
                bool flagfindemayo = false;
                for (int pointercadena = 0; pointercadena < cadenadinamica.Count; pointercadena++)
                {

                    // The null test guards only the separator check itself; the offsets below
                    // assume a full record follows.
                    if (cadenadinamica[pointercadena] != null && cadenadinamica[pointercadena].ToString() == "separador")
                    {

                        flagfindemayo = false;
                        // The comparisons are exact text, not the normalized SS used when saving,
                        // so the combo text must equal the stored value.
                        if (unoporssdospornmbre == 1 && cadenadinamica[pointercadena + 1].ToString() == comboBox1.Text) flagfindemayo = true;
                        if (unoporssdospornmbre == 2 && cadenadinamica[pointercadena + 60].ToString() == comboBox2.Text) flagfindemayo = true;
                        if (unoporssdospornmbre == 3 && cadenadinamica[pointercadena + 39].ToString() == comboBox3.Text) flagfindemayo = true;
                        if (flagfindemayo == true)
                        {
                            textBox1.Text = cadenadinamica[pointercadena + 1].ToString();
                            textBox2.Text = cadenadinamica[pointercadena + 2].ToString();

                            textBox3.Text = cadenadinamica[pointercadena + 3].ToString();
                            textBox4.Text = cadenadinamica[pointercadena + 4].ToString();

                            textBox5.Text = cadenadinamica[pointercadena + 5].ToString();
                            textBox6.Text = cadenadinamica[pointercadena + 6].ToString();

                            textBox7.Text = cadenadinamica[pointercadena + 7].ToString();
                            textBox8.Text = cadenadinamica[pointercadena + 8].ToString();

                            textBox9.Text = cadenadinamica[pointercadena + 9].ToString();
                            textBox10.Text = cadenadinamica[pointercadena + 10].ToString();

                            textBox11.Text = cadenadinamica[pointercadena + 11].ToString();
                            textBox12.Text = cadenadinamica[pointercadena + 12].ToString();

                            textBox13.Text = cadenadinamica[pointercadena + 13].ToString();
                            textBox14.Text = cadenadinamica[pointercadena + 14].ToString();
                            textBox15.Text = cadenadinamica[pointercadena + 15].ToString();
                            textBox16.Text = cadenadinamica[pointercadena + 16].ToString();
                            textBox17.Text = cadenadinamica[pointercadena + 17].ToString();
                            textBox18.Text = cadenadinamica[pointercadena + 18].ToString();
                            textBox19.Text = cadenadinamica[pointercadena + 19].ToString();
                            textBox21.Text = cadenadinamica[pointercadena + 21].ToString();
                            textBox22.Text = cadenadinamica[pointercadena + 22].ToString();
                            textBox29.Text = cadenadinamica[pointercadena + 23].ToString();
                            textBox24.Text = cadenadinamica[pointercadena + 24].ToString();
                            textBox25.Text = cadenadinamica[pointercadena + 25].ToString();
                            // A stored "1" checks the box; any other value clears it.
                            checkBox26.Checked = cadenadinamica[pointercadena + 26].ToString() == "1";
                            checkBox27.Checked = cadenadinamica[pointercadena + 27].ToString() == "1";
                            textBox33.Text = cadenadinamica[pointercadena + 33].ToString();
                            checkBox34.Checked = cadenadinamica[pointercadena + 34].ToString() == "1";
                            checkBox35.Checked = cadenadinamica[pointercadena + 35].ToString() == "1";
                            checkBox36.Checked = cadenadinamica[pointercadena + 36].ToString() == "1";
                            // Offset 37 maps back to the group: "2" checks both checkBox5 and
                            // checkBox8, "3" checks checkBox9 and "4" checks checkBox10. Each of
                            // these also checks checkBox37. The group is cleared first.
                            checkBox37.Checked = checkBox5.Checked = checkBox8.Checked = checkBox9.Checked = checkBox10.Checked = false;
                            if (cadenadinamica[pointercadena + 37].ToString() == "1") checkBox37.Checked = true;
                            if (cadenadinamica[pointercadena + 37].ToString() == "2") { checkBox5.Checked = true; checkBox37.Checked = true; }
                            if (cadenadinamica[pointercadena + 37].ToString() == "2") { checkBox8.Checked = true; checkBox37.Checked = true; }
                            if (cadenadinamica[pointercadena + 37].ToString() == "3") { checkBox9.Checked = true; checkBox37.Checked = true; }
                            if (cadenadinamica[pointercadena + 37].ToString() == "4") { checkBox10.Checked = true; checkBox37.Checked = true; }




                            textBox38.Text = cadenadinamica[pointercadena + 38].ToString();
                            textBox39.Text = cadenadinamica[pointercadena + 39].ToString();


                            // Offsets 43 and 44 go to textBox34 and textBox37, the same
                            // cross-mapping the save uses.
                            textBox34.Text = cadenadinamica[pointercadena + 43].ToString();
                            textBox37.Text = cadenadinamica[pointercadena + 44].ToString();
                            textBox391.Text = cadenadinamica[pointercadena + 45].ToString();
                            checkBox1.Checked = cadenadinamica[pointercadena + 46].ToString() == "1";

                            textBox51.Text = cadenadinamica[pointercadena + 51].ToString();

                            textBox28.Text = cadenadinamica[pointercadena + 53].ToString();
                            textBox41.Text = cadenadinamica[pointercadena + 54].ToString();
                            textBox55.Text = cadenadinamica[pointercadena + 55].ToString();
                            textBox56.Text = cadenadinamica[pointercadena + 56].ToString();
                            textBox57.Text = cadenadinamica[pointercadena + 57].ToString();
                            textBox58.Text = cadenadinamica[pointercadena + 58].ToString();
                            textBox59.Text = cadenadinamica[pointercadena + 59].ToString();
                            // label5 shows the record number with a "#" prefix, for example "#12"
                            // for record number 12.
                            label5.Text = "#" + cadenadinamica[pointercadena + 60].ToString();
                            // The birth date parts go into fehacumpeanosemp, which the next save
                            // writes back to offsets 61 to 63. Loading a record is what brings its
                            // birth date into a later update.
                            fehacumpeanosemp[0] = cadenadinamica[pointercadena + 61].ToString();
                            fehacumpeanosemp[1] = cadenadinamica[pointercadena + 62].ToString();
                            fehacumpeanosemp[2] = cadenadinamica[pointercadena + 63].ToString();

                            textBox65.Text = cadenadinamica[pointercadena + 65].ToString();
                            textBox66.Text = cadenadinamica[pointercadena + 66].ToString();
                            textBox67.Text = cadenadinamica[pointercadena + 67].ToString();
                            checkBox68.Checked = cadenadinamica[pointercadena + 68].ToString() == "1";
                            if (cadenadinamica[pointercadena + 70].ToString() == "1") checkBox70.Checked = true;
                            else checkBox70.Checked = false;
                            textBox71.Text = cadenadinamica[pointercadena + 71].ToString();
                            textBox72.Text = cadenadinamica[pointercadena + 72].ToString();
                        }
                    }
                }
            }
            catch (Exception fallo) { c.trampa(1,fallo.Message); }

        }
    }//class
}//namespace
