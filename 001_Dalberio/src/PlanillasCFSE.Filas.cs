/*
 * Collects up to twenty-one payroll rows. The user fills each row by entering its activity box,
 * picking a classification in a modal Formclasificasion dialog, and letting Calculoplanilla derive
 * the row's amounts and employee count. Each row is five text boxes (Clave, Grupo, Actividad and
 * two amounts) plus a slot in the shared numerodeempleados array. suma, run after a row is filled,
 * totals both amount columns and the counts while autocalcular is set. On close, guardaCFSE
 * flattens boxes, counts and totals into one positional string array and passes it to
 * cc.GuardadataPlanillas under a key built from Companyid and Ano.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class PlanillasCFSE : Form
    {
        /// <summary>
        /// Flattens the form into a positional string array and hands it to cc.GuardadataPlanillas.
        /// A value's slot is its only identity, so whatever reads the saved data depends on this
        /// exact index layout. Row 1 is nd[1..5] and row 2's classification boxes are nd[6..8].
        /// From nd[9] on, slot k holds textBox(k+222), with two exceptions at 106 and 107. Index 0
        /// and slots 159 to 205 are never assigned and stay null.
        /// </summary>
        private void guardaCFSE()
        {
            try
            {
                if (cargaCFSEfallo)
                {
                    return;
                }
                // 20 * 20 gives 400 slots, indexed 0 to 399. The highest index written below is
                // 211, so later slots stay null.
                string[] nd = new string[20 * 20];

                // Row 1 follows the order textBox3_Enter fills: textBox1 to textBox3 hold Clave,
                // Grupo and Actividad, and textBox4 and textBox5 hold the two amounts.
                nd[1] = textBox1.Text;
                nd[2] = textBox2.Text;
                nd[3] = textBox3.Text;
                nd[4] = textBox4.Text;
                nd[5] = textBox5.Text;
                nd[6] = textBox6.Text;
                nd[7] = textBox7.Text;
                nd[8] = textBox8.Text;
                // From here the slot is the text box number minus 222. nd[9] is textBox231 (row
                // 2's first amount) and nd[15] is textBox237 (row 3's second amount). Each later
                // row takes the next five slots.
                nd[9] = textBox231.Text;
                nd[10] = textBox232.Text;
                nd[11] = textBox233.Text;
                nd[12] = textBox234.Text;
                nd[13] = textBox235.Text;
                nd[14] = textBox236.Text;
                nd[15] = textBox237.Text;

                // Rows 4 to 6 continue the same offset: nd[16..20] is textBox238..242, nd[21..25]
                // is textBox243..247, and nd[26..30] is textBox248..252.
                nd[16] = textBox238.Text;
                nd[17] = textBox239.Text;
                nd[18] = textBox240.Text;
                nd[19] = textBox241.Text;
                nd[20] = textBox242.Text;
                nd[21] = textBox243.Text;
                nd[22] = textBox244.Text;
                nd[23] = textBox245.Text;
                nd[24] = textBox246.Text;
                nd[25] = textBox247.Text;
                nd[26] = textBox248.Text;
                nd[27] = textBox249.Text;
                nd[28] = textBox250.Text;
                nd[29] = textBox251.Text;
                nd[30] = textBox252.Text;
                nd[31] = textBox253.Text;
                nd[32] = textBox254.Text;
                nd[33] = textBox255.Text;
                nd[34] = textBox256.Text;

                // Rows 7 to 10 run from nd[31] to nd[50], still at the same offset. nd[51..53] are
                // the first three boxes of row 11.
                nd[35] = textBox257.Text;
                nd[36] = textBox258.Text;
                nd[37] = textBox259.Text;
                nd[38] = textBox260.Text;
                nd[39] = textBox261.Text;
                nd[40] = textBox262.Text;
                nd[41] = textBox263.Text;
                nd[42] = textBox264.Text;
                nd[43] = textBox265.Text;
                nd[44] = textBox266.Text;
                nd[45] = textBox267.Text;
                nd[46] = textBox268.Text;
                nd[47] = textBox269.Text;
                nd[48] = textBox270.Text;
                nd[49] = textBox271.Text;
                nd[50] = textBox272.Text;
                nd[51] = textBox273.Text;
                nd[52] = textBox274.Text;
                nd[53] = textBox275.Text;



                nd[54] = textBox276.Text;
                nd[55] = textBox277.Text;
                nd[56] = textBox278.Text;
                nd[57] = textBox279.Text;
                nd[58] = textBox280.Text;
                nd[59] = textBox281.Text;
                nd[60] = textBox282.Text;
                nd[61] = textBox283.Text;
                nd[62] = textBox284.Text;
                nd[63] = textBox285.Text;
                nd[64] = textBox286.Text;
                nd[65] = textBox287.Text;
                nd[66] = textBox288.Text;
                nd[67] = textBox289.Text;
                nd[68] = textBox290.Text;
                nd[69] = textBox291.Text;
                nd[70] = textBox292.Text;
                nd[71] = textBox293.Text;
                nd[72] = textBox294.Text;

                // nd[73..105] holds the remaining rows' boxes up to textBox327, which is row 21's
                // second amount.
                nd[73] = textBox295.Text;
                nd[74] = textBox296.Text;
                nd[75] = textBox297.Text;
                nd[76] = textBox298.Text;
                nd[77] = textBox299.Text;
                nd[78] = textBox300.Text;
                nd[79] = textBox301.Text;
                nd[80] = textBox302.Text;
                nd[81] = textBox303.Text;
                nd[82] = textBox304.Text;
                nd[83] = textBox305.Text;
                nd[84] = textBox306.Text;
                nd[85] = textBox307.Text;
                nd[86] = textBox308.Text;
                nd[87] = textBox309.Text;
                nd[88] = textBox310.Text;
                nd[89] = textBox311.Text;
                nd[90] = textBox312.Text;
                nd[91] = textBox313.Text;
                nd[92] = textBox314.Text;
                nd[93] = textBox315.Text;
                nd[94] = textBox316.Text;
                nd[95] = textBox317.Text;
                nd[96] = textBox318.Text;
                nd[97] = textBox319.Text;
                nd[98] = textBox320.Text;
                nd[99] = textBox321.Text;
                nd[100] = textBox322.Text;
                nd[101] = textBox323.Text;
                nd[102] = textBox324.Text;
                nd[103] = textBox325.Text;
                nd[104] = textBox326.Text;
                nd[105] = textBox327.Text;
                // Slots 106 and 107 break the offset. Instead of textBox328 and textBox329, they
                // hold textBox106 (the employee-count total) and textBox107 (the second amount
                // column's total), both written by suma.
                nd[106] = textBox106.Text;
                nd[107] = textBox107.Text;
                // The offset of 222 resumes here: nd[108] is textBox330, and so on up to nd[137] =
                // textBox359.
                nd[108] = textBox330.Text;
                nd[109] = textBox331.Text;
                nd[110] = textBox332.Text;
                nd[111] = textBox333.Text;
                nd[112] = textBox334.Text;
                nd[113] = textBox335.Text;
                nd[114] = textBox336.Text;
                nd[115] = textBox337.Text;
                nd[116] = textBox338.Text;
                nd[117] = textBox339.Text;
                nd[118] = textBox340.Text;
                nd[119] = textBox341.Text;
                nd[120] = textBox342.Text;
                nd[121] = textBox343.Text;
                nd[122] = textBox344.Text;
                nd[123] = textBox345.Text;
                nd[124] = textBox346.Text;
                nd[125] = textBox347.Text;
                nd[126] = textBox348.Text;
                nd[127] = textBox349.Text;
                nd[128] = textBox350.Text;
                nd[129] = textBox351.Text;
                nd[130] = textBox352.Text;
                nd[131] = textBox353.Text;
                nd[132] = textBox354.Text;


                nd[133] = textBox355.Text;
                nd[134] = textBox356.Text;
                nd[135] = textBox357.Text;
                nd[136] = textBox358.Text;
                nd[137] = textBox359.Text;


                // Per-row employee counts come from the numerodeempleados field, not from a text
                // box. nd[137 + r] holds row r, so row 1 lands in nd[138] and row 21 in nd[158].
                // Each value is the string the row's handler last stored there.
                nd[138] = numerodeempleados[1];
                nd[139] = numerodeempleados[2];
                nd[140] = numerodeempleados[3];
                nd[141] = numerodeempleados[4];
                nd[142] = numerodeempleados[5];
                nd[143] = numerodeempleados[6];
                nd[144] = numerodeempleados[7];
                nd[145] = numerodeempleados[8];
                nd[146] = numerodeempleados[9];
                nd[147] = numerodeempleados[10];
                nd[148] = numerodeempleados[11];
                nd[149] = numerodeempleados[12];
                nd[150] = numerodeempleados[13];
                nd[151] = numerodeempleados[14];
                nd[152] = numerodeempleados[15];
                nd[153] = numerodeempleados[16];
                nd[154] = numerodeempleados[17];
                nd[155] = numerodeempleados[18];
                nd[156] = numerodeempleados[19];
                nd[157] = numerodeempleados[20];
                nd[158] = numerodeempleados[21];

                // nd[206..211] take textBox206..textBox211, each slot matching the box number.
                // textBox211 is the first amount column's total set by suma, so the saved total
                // reflects the last time suma ran with autocalcular set.
                nd[206] = textBox206.Text;
                nd[207] = textBox207.Text;
                nd[208] = textBox208.Text;
                nd[209] = textBox209.Text;
                nd[210] = textBox210.Text;
                nd[211] = textBox211.Text;
                // The storage key is the company id with every space turned into an underscore,
                // followed by Ano and the literal CFSE. For example, "Mi Empresa" becomes
                // "Mi_Empresa" + Ano + "CFSE". The same underscored id is passed on its own as the
                // last argument, and Servidor goes along unchanged.
                cc.GuardadataPlanillas(nd, Companyid.Replace(" ", "_") + Ano + "CFSE", Servidor, Companyid.Replace(" ", "_"));
            }
            catch (Exception er)
            {
                // Any exception from reading the boxes or from the save call is reported through
                // c.trampa with its message and then swallowed. The caller therefore carries on as
                // if the save had finished.
                c.trampa(1, er.Message);
            }
        }




        private void textBox225_Enter(object sender, EventArgs e)
        {
        }

        #region Actividades

        /// <summary>
        /// Row 2 handler, run when its Actividad box gains focus. Its classification boxes are
        /// textBox6 to textBox8, its amounts are textBox231 and textBox232, and its count is
        /// numerodeempleados[2]. Rows 3 to 21 repeat these steps, each on its own Actividad box,
        /// writing the next five text boxes and the next count slot.
        /// </summary>
        private void textBox8_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            // ShowDialog blocks until the dialog closes, so Clave, Grupo and Actividad are read
            // only after the user has finished choosing. Whatever those properties hold at that
            // point replaces the row's three boxes.
            sfmClasifificacion.ShowDialog(this);
            textBox6.Text = sfmClasifificacion.Clave;
            textBox7.Text = sfmClasifificacion.Grupo;
            textBox8.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            // Calculoplanilla is keyed on the activity text just copied into textBox8, so it must
            // run after that assignment. Index 0 of its result feeds the amounts and index 2 the
            // employee count; index 1 is not read here.
            recalculadescansosexdias = Calculoplanilla(textBox8.Text);

            
            // Both amount boxes get the same value, result[0], formatted with argument 5. For
            // example, a result[0] of 1500 puts the formatted 1500 in both textBox231 and
            // textBox232.
            textBox231.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox232.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);

            // The count is kept as a formatted string in the shared array rather than in a text
            // box. suma parses it back with c.tranformacadeadouble, and guardaCFSE saves it at
            // nd[139].
            numerodeempleados[2] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(),0);


            // Recomputes the totals so textBox107, textBox211 and textBox106 include this row.
            // suma does nothing while autocalcular is false.
            suma();



        }

        /// <summary>
        /// Row 3: Clave, Grupo and Actividad in textBox233 to textBox235, amounts in textBox236 and
        /// textBox237, count in numerodeempleados[3], saved at nd[11..15] and nd[140].
        /// </summary>
        private void textBox235_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox233.Text = sfmClasifificacion.Clave;
            textBox234.Text = sfmClasifificacion.Grupo;
            textBox235.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox235.Text);
            textBox236.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox237.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[3] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 4: textBox238 to textBox242 and numerodeempleados[4], saved at nd[16..20] and
        /// nd[141].
        /// </summary>
        private void textBox240_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox238.Text = sfmClasifificacion.Clave;
            textBox239.Text = sfmClasifificacion.Grupo;
            textBox240.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox240.Text);
            textBox241.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox242.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[4] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();

        }

        /// <summary>
        /// Row 5: textBox243 to textBox247 and numerodeempleados[5], saved at nd[21..25] and
        /// nd[142].
        /// </summary>
        private void textBox245_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox243.Text = sfmClasifificacion.Clave;
            textBox244.Text = sfmClasifificacion.Grupo;
            textBox245.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox245.Text);
            textBox246.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox247.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[5] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 6: textBox248 to textBox252 and numerodeempleados[6], saved at nd[26..30] and
        /// nd[143].
        /// </summary>
        private void textBox250_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox248.Text = sfmClasifificacion.Clave;
            textBox249.Text = sfmClasifificacion.Grupo;
            textBox250.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox250.Text);
            textBox251.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox252.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[6] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();

        }

        /// <summary>
        /// Row 7: textBox253 to textBox257 and numerodeempleados[7], saved at nd[31..35] and
        /// nd[144].
        /// </summary>
        private void textBox255_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox253.Text = sfmClasifificacion.Clave;
            textBox254.Text = sfmClasifificacion.Grupo;
            textBox255.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();

            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox255.Text);
            textBox256.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox257.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[7] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 8: textBox258 to textBox262 and numerodeempleados[8], saved at nd[36..40] and
        /// nd[145].
        /// </summary>
        private void textBox260_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox258.Text = sfmClasifificacion.Clave;
            textBox259.Text = sfmClasifificacion.Grupo;
            textBox260.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox260.Text);
            textBox261.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox262.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[8] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 9: textBox263 to textBox267 and numerodeempleados[9], saved at nd[41..45] and
        /// nd[146].
        /// </summary>
        private void textBox265_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox263.Text = sfmClasifificacion.Clave;
            textBox264.Text = sfmClasifificacion.Grupo;
            textBox265.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox265.Text);
            textBox266.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox267.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[9] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 10: textBox268 to textBox272 and numerodeempleados[10], saved at nd[46..50] and
        /// nd[147].
        /// </summary>
        private void textBox270_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox268.Text = sfmClasifificacion.Clave;
            textBox269.Text = sfmClasifificacion.Grupo;
            textBox270.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox270.Text);
            textBox271.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox272.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[10] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 11: textBox273 to textBox277 and numerodeempleados[11], saved at nd[51..55] and
        /// nd[148].
        /// </summary>
        private void textBox275_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox273.Text = sfmClasifificacion.Clave;
            textBox274.Text = sfmClasifificacion.Grupo;
            textBox275.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox275.Text);
            textBox276.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox277.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[11] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 12: textBox278 to textBox282 and numerodeempleados[12], saved at nd[56..60] and
        /// nd[149].
        /// </summary>
        private void textBox280_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox278.Text = sfmClasifificacion.Clave;
            textBox279.Text = sfmClasifificacion.Grupo;
            textBox280.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox280.Text);
            textBox281.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox282.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[12] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 13: textBox283 to textBox287 and numerodeempleados[13], saved at nd[61..65] and
        /// nd[150].
        /// </summary>
        private void textBox285_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox283.Text = sfmClasifificacion.Clave;
            textBox284.Text = sfmClasifificacion.Grupo;
            textBox285.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox285.Text);
            textBox286.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox287.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[13] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 14: textBox288 to textBox292 and numerodeempleados[14], saved at nd[66..70] and
        /// nd[151].
        /// </summary>
        private void textBox290_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox288.Text = sfmClasifificacion.Clave;
            textBox289.Text = sfmClasifificacion.Grupo;
            textBox290.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox290.Text);

            textBox291.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox292.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[14] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 15: textBox293 to textBox297 and numerodeempleados[15], saved at nd[71..75] and
        /// nd[152].
        /// </summary>
        private void textBox295_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox293.Text = sfmClasifificacion.Clave;
            textBox294.Text = sfmClasifificacion.Grupo;
            textBox295.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox295.Text);
            textBox296.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox297.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[15] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 16: textBox298 to textBox302 and numerodeempleados[16], saved at nd[76..80] and
        /// nd[153].
        /// </summary>
        private void textBox300_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox298.Text = sfmClasifificacion.Clave;
            textBox299.Text = sfmClasifificacion.Grupo;
            textBox300.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox300.Text);
            textBox301.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox302.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[16] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 17: textBox303 to textBox307 and numerodeempleados[17], saved at nd[81..85] and
        /// nd[154].
        /// </summary>
        private void textBox305_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox303.Text = sfmClasifificacion.Clave;
            textBox304.Text = sfmClasifificacion.Grupo;
            textBox305.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox305.Text);
            textBox306.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox307.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[17] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 18: textBox308 to textBox312 and numerodeempleados[18], saved at nd[86..90] and
        /// nd[155].
        /// </summary>
        private void textBox310_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox308.Text = sfmClasifificacion.Clave;
            textBox309.Text = sfmClasifificacion.Grupo;
            textBox310.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;


            recalculadescansosexdias = Calculoplanilla(textBox310.Text);
            textBox311.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox312.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[18] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        /// <summary>
        /// Row 19: textBox313 to textBox317 and numerodeempleados[19], saved at nd[91..95] and
        /// nd[156].
        /// </summary>
        private void textBox315_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox313.Text = sfmClasifificacion.Clave;
            textBox314.Text = sfmClasifificacion.Grupo;
            textBox315.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            recalculadescansosexdias = Calculoplanilla(textBox315.Text);

            textBox316.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox317.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[19] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        
        /// <summary>
        /// Row 20: textBox318 to textBox322 and numerodeempleados[20], saved at nd[96..100] and
        /// nd[157].
        /// </summary>
        private void textBox320_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);
            textBox318.Text = sfmClasifificacion.Clave;
            textBox319.Text = sfmClasifificacion.Grupo;
            textBox320.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;

            recalculadescansosexdias = Calculoplanilla(textBox320.Text);

            textBox321.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox322.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[20] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }

        
        /// <summary>
        /// Row 21, the last row: textBox323 to textBox327 and numerodeempleados[21], saved at
        /// nd[101..105] and nd[158]. textBox327 is the last box of the second amount column that
        /// suma totals.
        /// </summary>
        private void textBox325_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();

            sfmClasifificacion.ShowDialog(this);

            textBox323.Text = sfmClasifificacion.Clave;
            textBox324.Text = sfmClasifificacion.Grupo;
            textBox325.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;

            recalculadescansosexdias = Calculoplanilla(textBox325.Text);

            textBox326.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox327.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            numerodeempleados[21] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
        }


        #endregion

        /// <summary>
        /// Saves on every close, whatever the reason for closing, unless the record could not be
        /// loaded. e.Cancel is never set and guardaCFSE catches its own exceptions, so a failed
        /// save does not keep the form open.
        /// </summary>
        private void PlanillasCFSE_FormClosing(object sender, FormClosingEventArgs e)
        {
            guardaCFSE();
        }

        /// <summary>
        /// Opens the detail form modally for the same Ano, Servidor and Companyid that guardaCFSE
        /// uses to build its save key. The three properties are set before ShowDialog, so they are
        /// already in place when the detail form loads.
        /// </summary>
        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PDetalleCFSE pdc = new PDetalleCFSE();
            pdc.Ano = Ano;
            pdc.Servidor=Servidor;
           pdc.Companyid=Companyid;
            pdc.ShowDialog(this);
            pdc.Dispose();
        }
      
        /// <summary>
        /// Row 1 handler, run when textBox3 gains focus. It does the same selection and calculation
        /// as the other rows but writes textBox1 to textBox5 and numerodeempleados[1], the first
        /// entry of every column that suma totals and guardaCFSE saves.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            Formclasificasion sfmClasifificacion = new Formclasificasion();
            sfmClasifificacion.ShowDialog(this);
            textBox1.Text = sfmClasifificacion.Clave;
            textBox2.Text = sfmClasifificacion.Grupo;
            textBox3.Text = sfmClasifificacion.Actividad;
            sfmClasifificacion.Dispose();
            double[] recalculadescansosexdias;
            // textBox3 has just received the selected Actividad, so the calculation uses the new
            // activity.
            recalculadescansosexdias = Calculoplanilla(textBox3.Text);
            textBox4.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);
            textBox5.Text = c.FormatNumeroComayCent(recalculadescansosexdias[0].ToString(), 5);

            numerodeempleados[1] = c.FormatNumeroComayCent(recalculadescansosexdias[2].ToString(), 0);
            suma();
            
        }

        private void textBox346_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recomputes three totals from the row values: the second amount column into textBox107,
        /// the first amount column into textBox211, and the employee counts into textBox106. Each
        /// sum is taken from the current text before those boxes are reformatted, so
        /// c.tranformacadeadouble parses exactly what the row handler or the user left there.
        /// </summary>
        private void suma()
        {
            Color Color_NoSelec = Color.SeaGreen;
            Color Color_Selec = Color.Crimson;
            Color ColorControles = Color.SteelBlue;
            
            try
            {
                // When autocalcular is false the whole method is skipped. The totals keep their
                // last values, no box is reformatted, and guardaCFSE later saves those old totals.
                if (autocalcular)
                {
                    // Second amount column: textBox5 for row 1, then every fifth box from
                    // textBox232 to textBox327. For example, if rows 1 and 2 read 1000 and 250 and
                    // every other row reads 0, textBox107 receives 1250 formatted with argument 5.
                    double sumacolumnas = 0;
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox5.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox232.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox237.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox242.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox247.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox252.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox257.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox262.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox267.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox272.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox277.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox282.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox287.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox292.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox297.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox302.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox307.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox312.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox317.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox322.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox327.Text);
                    textBox107.Text = c.FormatNumeroComayCent(sumacolumnas.ToString(),5);

                    // The accumulator is reset before it is reused for the first amount column:
                    // textBox4, then textBox231 stepping by five up to textBox326.
                    sumacolumnas = 0;
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox4.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox231.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox236.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox241.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox246.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox251.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox256.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox261.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox266.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox271.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox276.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox281.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox286.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox291.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox296.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox301.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox306.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox311.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox316.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox321.Text);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(textBox326.Text);
                    // The first column's total goes to textBox211, which guardaCFSE saves at
                    // nd[211].
                    textBox211.Text = c.FormatNumeroComayCent(sumacolumnas.ToString(),5);

                    // The second-column boxes are rewritten only after their total has been read,
                    // so reformatting cannot change the sum just taken. Each box passes through
                    // FormatNumeroComayCent with the same argument 5 used for the total.
                    textBox5.Text = c.FormatNumeroComayCent(textBox5.Text, 5);
                    textBox232.Text = c.FormatNumeroComayCent(textBox232.Text, 5);
                    textBox237.Text = c.FormatNumeroComayCent(textBox237.Text, 5);
                    textBox242.Text = c.FormatNumeroComayCent(textBox242.Text, 5);
                    textBox247.Text = c.FormatNumeroComayCent(textBox247.Text, 5);
                    textBox252.Text = c.FormatNumeroComayCent(textBox252.Text, 5);
                    textBox257.Text = c.FormatNumeroComayCent(textBox257.Text, 5);
                    textBox262.Text = c.FormatNumeroComayCent(textBox262.Text, 5);
                    textBox267.Text = c.FormatNumeroComayCent(textBox267.Text, 5);
                    textBox272.Text = c.FormatNumeroComayCent(textBox272.Text, 5);
                    textBox277.Text = c.FormatNumeroComayCent(textBox277.Text, 5);
                    textBox282.Text = c.FormatNumeroComayCent(textBox282.Text, 5);
                    textBox287.Text = c.FormatNumeroComayCent(textBox287.Text, 5);
                    textBox292.Text = c.FormatNumeroComayCent(textBox292.Text, 5);
                    textBox297.Text = c.FormatNumeroComayCent(textBox297.Text, 5);
                    textBox302.Text = c.FormatNumeroComayCent(textBox302.Text, 5);
                    textBox307.Text = c.FormatNumeroComayCent(textBox307.Text, 5);
                    textBox312.Text = c.FormatNumeroComayCent(textBox312.Text, 5);
                    textBox317.Text = c.FormatNumeroComayCent(textBox317.Text, 5);
                    textBox322.Text = c.FormatNumeroComayCent(textBox322.Text, 5);
                    textBox327.Text = c.FormatNumeroComayCent(textBox327.Text, 5);



                    //numero de empleados
                    sumacolumnas = 0;
                    // Counts come from the shared numerodeempleados array, indexes 1 to 21, one
                    // per row. For example, if rows 1 and 2 hold "3" and "5" and the rest hold
                    // "0", textBox106 receives 8 formatted with argument 0, and guardaCFSE saves
                    // it at nd[106].
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[1]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[2]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[3]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[4]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[5]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[6]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[7]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[8]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[9]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[10]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[11]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[12]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[13]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[14]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[15]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[16]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[17]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[18]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[19]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[20]);
                    sumacolumnas = sumacolumnas + c.tranformacadeadouble(numerodeempleados[21]);
                    textBox106.Text = c.FormatNumeroComayCent(sumacolumnas.ToString(),0);
                    //fin de numero de empleados

                    textBox4.Text = c.FormatNumeroComayCent(textBox4.Text, 5);
                    // First-column boxes are rewritten after all three totals are set, each
                    // through FormatNumeroComayCent with argument 5 like the row handlers use.
                    textBox231.Text = c.FormatNumeroComayCent(textBox231.Text, 5);
                    textBox236.Text = c.FormatNumeroComayCent(textBox236.Text, 5);
                    textBox241.Text = c.FormatNumeroComayCent(textBox241.Text, 5);
                    textBox246.Text = c.FormatNumeroComayCent(textBox246.Text, 5);
                    textBox251.Text = c.FormatNumeroComayCent(textBox251.Text, 5);
                    textBox256.Text = c.FormatNumeroComayCent(textBox256.Text, 5);
                    textBox261.Text = c.FormatNumeroComayCent(textBox261.Text, 5);
                    textBox266.Text = c.FormatNumeroComayCent(textBox266.Text, 5);
                    textBox271.Text = c.FormatNumeroComayCent(textBox271.Text, 5);
                    textBox276.Text = c.FormatNumeroComayCent(textBox276.Text, 5);
                    textBox281.Text = c.FormatNumeroComayCent(textBox281.Text, 5);
                    textBox286.Text = c.FormatNumeroComayCent(textBox286.Text, 5);
                    textBox291.Text = c.FormatNumeroComayCent(textBox291.Text, 5);
                    textBox296.Text = c.FormatNumeroComayCent(textBox296.Text, 5);
                    textBox301.Text = c.FormatNumeroComayCent(textBox301.Text, 5);
                    textBox306.Text = c.FormatNumeroComayCent(textBox306.Text, 5);
                    textBox311.Text = c.FormatNumeroComayCent(textBox311.Text, 5);
                    textBox316.Text = c.FormatNumeroComayCent(textBox316.Text, 5);
                    textBox321.Text = c.FormatNumeroComayCent(textBox321.Text, 5);
                    textBox326.Text = c.FormatNumeroComayCent(textBox326.Text, 5);
                }
            }
            catch (Exception)
            {
                // Any exception from parsing or formatting ends up here. Every step after the one
                // that threw is skipped, so some totals and boxes may be updated and others not.
                // The message passed is fixed text rather than the exception's own.
                c.trampa("Error Matemático");
            }
        }



    }
}
