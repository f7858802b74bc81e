/*
 * The rest of the W-2PR editor: opening reads the year's W-2 list ("W2out"+Ano, the list the
 * reports read too) and the form's extra record, the save button, the list written back on
 * closing, and the control numbers (the next one, from the extra range of ESXTRASCONMPRO, and
 * the check for a repeated one).
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormProductorW2
    {
        bool cargaW2fallo = false;

        private void FormProductorW2_Load(object sender, EventArgs e)
        {
            try
            {
                string[] lista = cc.BinRecordPlanill(dt.W2dom + Ano, Servidor, Companyid.Replace(" ", "_"));
                if (lista != null)
                {
                    cadenadinamica = new ArrayList(lista);
                }
                // The record FormProductorW2_FormClosing writes: slot 4 checkBox4, 22 the
                // confirmation number, 45 the WFID.
                string[] extra = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "wdextra", Servidor, Companyid.Replace(" ", "_"));
                if (extra != null)
                {
                    checkBox4.Checked = extra[4] == "1";
                    textBox56.Text = extra[22];
                    textBox45.Text = extra[45];
                }
            }
            catch (Exception a)
            {
                cargaW2fallo = true;
                c.trampa(1, a.Message);
            }
            inyelcombo();
            DesactibarBox(sender, e);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            UpdaterOGuardanuevo();
        }

        private void cajas_Enter(object sender, EventArgs e)
        {
            entrada(sender);
        }

        private void cajas_Leave(object sender, EventArgs e)
        {
            salir(sender);
        }

        /// <summary>
        /// Writes the W-2 list back under the key it was read from.
        /// </summary>
        private void guardaDomina()
        {
            try
            {
                string[] lista = new string[cadenadinamica.Count];
                cadenadinamica.CopyTo(lista);
                cc.GuardadataPlanillas(lista, dt.W2dom + Ano, Servidor, Companyid.Replace(" ", "_"));
            }
            catch (Exception a)
            {
                c.trampa(1, a.Message);
            }
        }

        /// <summary>
        /// The next control number: the first number of the range given in ESXTRASCONMPRO that no
        /// record holds at offset 38; with no range given, one past the highest number held.
        /// </summary>
        protected internal string elnumcontrol(ArrayList lista)
        {
            ArrayList usados = new ArrayList();
            long mayor = 0;
            for (int k = 0; k + 38 < lista.Count; k++)
            {
                if (lista[k] != null && lista[k].ToString() == dt.DSP)
                {
                    long numero = c.tranformacadealong(c.formatear_Numerocontrol(lista[k + 38].ToString()));
                    usados.Add(numero);
                    if (numero > mayor) mayor = numero;
                }
            }
            ESXTRASCONMPRO rango = new ESXTRASCONMPRO();
            rango.ShowDialog(this);
            long primero = c.tranformacadealong(c.formatear_Numerocontrol(rango.textBox1.Text));
            long ultimo = c.tranformacadealong(c.formatear_Numerocontrol(rango.textBox2.Text));
            rango.Dispose();
            if (primero > 0)
            {
                for (long numero = primero; numero <= ultimo; numero++)
                {
                    if (!usados.Contains(numero)) return numero.ToString();
                }
                return "";
            }
            return (mayor + 1).ToString();
        }

        /// <summary>
        /// True when the control number in textBox38 is already held by another record (one with
        /// another social security number).
        /// </summary>
        protected internal bool chekeonumerodecontrolrep()
        {
            string numero = c.formatear_Numerocontrol(textBox38.Text);
            if (numero == "") return false;
            for (int k = 0; k + 38 < cadenadinamica.Count; k++)
            {
                if (cadenadinamica[k] != null && cadenadinamica[k].ToString() == dt.DSP
                    && c.formatear_seguro_sexsual(cadenadinamica[k + 1].ToString()) != c.formatear_seguro_sexsual(textBox1.Text)
                    && c.formatear_Numerocontrol(cadenadinamica[k + 38].ToString()) == numero)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
