/*
 * Computes the income tax to withhold from one pay amount, using an employee record held in
 * DataEmp, a string array read by fixed index. seteodededuciones is the entry point. It converts
 * the salary text to a number and builds an allowance total from DataEmp[62] through DataEmp[67].
 * It then passes the remaining amount to porcentaaplicarse, which picks a rate table by
 * DataEmp[63] and returns the tax. DataEmp must be assigned, with at least 68 entries, before any
 * call; otherwise the exception is caught and 0.0 is returned. porcentaaplicarseold has the same
 * shape with lower thresholds and is not called from seteodededuciones.
 */
using System;

namespace Dalberio
{
    /// <summary>
    /// Each instance keeps the employee array between calls. The same instance can compute for
    /// another employee once a new array is assigned to DataEmp.
    /// </summary>
    class Classretenidoportabla
    {
        /// <summary>
        /// Backs DataEmp. Every calculation reads the employee's codes and amounts from this array
        /// by fixed index, so its layout must match the indices used below.
        /// </summary>
        string[] xx;

        private string valorr = "";

        public string clienteauasarse
        {
            get { return valorr; }
            set { valorr = value; }
        }

        /// <summary>
        /// The methods below call c.tranformacadeadouble on every string they turn into a number,
        /// and c.trampa when a calculation throws.
        /// </summary>
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        Classfechas1 fc = new Classfechas1();
        private string servr = "";

        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }

        /// <summary>
        /// Indices read here: 62 selects the allowance set, 63 selects the per-period amounts and
        /// the rate table, 64 and 65 are numeric fields multiplied by per-period amounts, and 66
        /// and 67 are flags compared with "1". The setter stores the array reference as given, so
        /// later changes to that array are seen by the next calculation.
        /// </summary>
        public string[] DataEmp
        {
            get { return xx; }
            set { xx = value; }
        }
        public Classretenidoportabla()
        {

        }
        //--------------------------------------------------------------------------
        public double seteodededuciones(string salario)
        {
            // Works in three stages: parse the salary, add up the allowances in
            // totaldeduccinoneante, then subtract them and tax what remains. Any exception inside,
            // for example from DataEmp being null or shorter than 68 entries, lands in the catch
            // and yields 0.0. A zero result therefore does not by itself mean that no tax is owed.
            try
            {
                double resultado = 0.0;
                //*****************************************************
                double totaldeduccinoneante = 0.0;
                // retenciondet holds DataEmp[64] times the per-unit amount of whichever branch
                // matched. It is never added in full: only half of it is added, and only when
                // DataEmp[66] is "1". It stays 0 when no branch matches.
                double retenciondet = 0.0;
                // retenciondetcompleta holds DataEmp[65] as a number. Each branch multiplies it by
                // its own per-unit amount and adds the product to the total directly.
                double retenciondetcompleta = 0.0;
                double retenciondetcompleta2 = 0.0;
                // Allowances accumulate from zero and are subtracted only after every block has
                // run, so the order of the branches does not change the total.
                resultado += c.tranformacadeadouble(salario);
                //Nuevas exenciones hijos
                if (this.DataEmp[62] == "1")
                {
                    // With DataEmp[62] "1", DataEmp[63] is compared against "1" to "8". The values
                    // are distinct, so at most one branch runs. An unrecognised code adds nothing
                    // here and later matches no rate table either, which gives a tax of zero.
                    if (this.DataEmp[63] == "1")
                    {
                        // Example for code "1": DataEmp[67] "1", DataEmp[64] "2" and DataEmp[65]
                        // "1" add 67 + 29 + 1 × 9.5 = 105.5 to the total. They also set
                        // retenciondet = 2 × 48 = 96 for the DataEmp[66] step.
                        totaldeduccinoneante += 67;
                        // The extra amount is added only when DataEmp[67] is exactly "1"; any
                        // other value adds nothing.
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 29;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 48;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        // 0.5 × 19 is 9.5, so under code "1" each unit of DataEmp[65] adds 9.5 to
                        // the allowance.
                        totaldeduccinoneante += ((retenciondetcompleta * (0.5 * 19)));
                    }
                    if (this.DataEmp[63] == "2")
                    {
                        // Code "2" follows the same four steps with its own figures: 135 base,
                        // 57.5 extra, 96 per DataEmp[64] unit and 19 per DataEmp[65] unit.
                        totaldeduccinoneante += 135;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 57.5;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 96;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 19)));
                    }
                    if (this.DataEmp[63] == "3")
                    {
                        // Code "3" figures: 146 base, 62.5 extra, 104 per DataEmp[64] unit and 21
                        // per DataEmp[65] unit.
                        totaldeduccinoneante += 146;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 62.5;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 104;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 21)));
                    }
                    if (this.DataEmp[63] == "4")
                    {
                        // Code "4" figures: 292 base, 125 extra, 208 per DataEmp[64] unit and 41.5
                        // per DataEmp[65] unit.
                        totaldeduccinoneante += 292;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 125;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 208;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 41.5)));
                    }
                    if (this.DataEmp[63] == "5")
                    {
                        // Codes "5" to "7" use much larger figures. Each one doubles the one
                        // before: 875, 1750 and 3500 base; 625, 1250 and 2500 per DataEmp[64]
                        // unit; 125, 250 and 500 per DataEmp[65] unit.
                        totaldeduccinoneante += 875;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 375;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 625;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 125));
                    }
                    if (this.DataEmp[63] == "6")
                    {
                        totaldeduccinoneante += 1750;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 750;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 1250;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 250));
                    }
                    if (this.DataEmp[63] == "7")
                    {
                        totaldeduccinoneante += 3500;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 1500;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 2500;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 500));
                    }
                    if (this.DataEmp[63] == "8")
                    {
                        // Code "8" has the smallest figures: 14 base, 6 extra, 9.5 per DataEmp[64]
                        // unit and 2 per DataEmp[65] unit.
                        totaldeduccinoneante += 14;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 6;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 9.5;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 2));
                    }
                }
                //segunda y tercera retencion
                if (this.DataEmp[62] == "2")
                {
                    // DataEmp[62] "2" repeats the same per-code layout. For each code the base
                    // amount is about double the one used under "1", for example 135 instead of 67
                    // and 583 instead of 292. The DataEmp[67] extra and the DataEmp[64] and
                    // DataEmp[65] multipliers are the same as under "1".
                    if (this.DataEmp[63] == "1")
                    {
                        // Same example as above under set "2": 135 + 29 + 9.5 = 173.5 instead of
                        // 105.5.
                        totaldeduccinoneante += 135;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 29;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 48;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (0.5 * 19)));
                    }
                    if (this.DataEmp[63] == "2")
                    {
                        // Code "2" base is 270, twice the 135 used under set "1".
                        totaldeduccinoneante += 270;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 57.5;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 96;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 19)));
                    }
                    if (this.DataEmp[63] == "3")
                    {
                        totaldeduccinoneante += 292;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 62.5;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 104;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 21)));
                    }
                    if (this.DataEmp[63] == "4")
                    {
                        // Code "4" base is 583 here against 292 under set "1". The remaining
                        // figures match set "1".
                        totaldeduccinoneante += 583;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 125;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 208;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * (1 * 41.5)));
                    }
                    if (this.DataEmp[63] == "5")
                    {
                        // Codes "5" to "7" bases become 1750, 3500 and 7000, each double its set
                        // "1" value.
                        totaldeduccinoneante += 1750;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 375;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 625;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 125));
                    }
                    if (this.DataEmp[63] == "6")
                    {
                        totaldeduccinoneante += 3500;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 750;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 1250;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 250));
                    }
                    if (this.DataEmp[63] == "7")
                    {
                        totaldeduccinoneante += 7000;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 1500;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 2500;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 500));
                    }
                    if (this.DataEmp[63] == "8")
                    {
                        // Code "8" base becomes 28 while the extra stays at 6.
                        totaldeduccinoneante += 28;
                        if ((this.DataEmp[67] == "1"))
                        {
                            totaldeduccinoneante += 6;
                        }

                        retenciondet = c.tranformacadeadouble(this.DataEmp[64]);
                        retenciondet *= 9.5;
                        retenciondetcompleta = c.tranformacadeadouble(this.DataEmp[65]);
                        totaldeduccinoneante += ((retenciondetcompleta * 2));
                    }
                }
                //Importacion novenbre 24 07
                if (this.DataEmp[66] == "1")
                {
                    // When DataEmp[66] is "1", half of retenciondet joins the total. In the
                    // earlier example, 96 / 2 = 48 raises 105.5 to 153.5. If neither allowance
                    // block ran, retenciondet is still 0 and nothing is added.
                    retenciondet = retenciondet / 2;
                    totaldeduccinoneante += retenciondet;
                }
                //incapacitados
                if (this.DataEmp[62] == "3")
                {
                    // Under DataEmp[62] "3" neither allowance block ran, so this reset leaves the
                    // total at zero and the whole salary is taxed.
                    totaldeduccinoneante = 0;
                }
                //FIN IMPORTACION
                //*****************************************************
                resultado -= totaldeduccinoneante;
                // Continuing the example with a salary of 600: 600 − 153.5 = 446.5. Under code "1"
                // that is taxed as 446.5 × 0.07 − 12.1 = 19.155. A remainder at or below zero
                // falls into the first band of every table and returns 0, so allowances larger
                // than the salary never produce a negative tax.
                resultado = porcentaaplicarse(resultado);
                // The tax is returned unrounded, so a value such as 19.155 reaches the caller at
                // full double precision.
                return resultado;
            }
            catch (Exception e3)
            {
                // The exception object is not passed on; only the fixed message reaches c.trampa
                // before 0.0 is returned.
                c.trampa(0, "Error Matemático");
                return 0.0;
            }
        }
        //--------------------------------------------------------------------------
        private double porcentaaplicarse(double salario)
        {
            // Takes the amount left after allowances and returns the tax from the table chosen by
            // DataEmp[63]. Each table has five bands: nothing up to the first threshold, then 7,
            // 14, 25 and 33 percent of the whole amount, each less a fixed figure. That figure
            // makes the result equal to taxing only the part of the amount above each threshold at
            // its band rate. As a result, the tax rises smoothly across a threshold instead of
            // jumping.
            try
            {
                double resultado = 0.0;
                resultado = salario;
                // Starts at 0 and stays 0 when DataEmp[63] matches none of the eight tables.
                double porcentaapagar = 0.0;
                //********************************************
                if (this.DataEmp[63] == "1")
                {
                    // At the first threshold, 173.1 × 0.07 = 12.117, which the 12.1 subtraction
                    // nearly cancels, so the tax in the 7% band starts close to zero.
                    if (resultado <= 173.1)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 173.1) && (resultado < 480.8))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 12.1;
                    }
                    // Continuity at 480.8: the 7% band gives 33.656 − 12.1 = 21.556 and the 14%
                    // band gives 67.312 − 45.8 = 21.512, within a few cents of each other.
                    if ((resultado >= 480.8) && (resultado < 798.1))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 45.8
                        ;
                    }
                    if ((resultado >= 798.1) && (resultado < 1182.7))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 133.6
                        ;
                    }
                    // The top band uses >= and has no upper limit, so every larger amount is taxed
                    // at 33% less 228.2.
                    if ((resultado >= 1182.7))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 228.2
                        ;
                    }
                }
                //------------------------------------------
                if (this.DataEmp[63] == "2")
                {
                    // Thresholds and subtractions for code "2" are about twice those for code "1",
                    // for example 346.2 = 2 × 173.1 and 24.2 = 2 × 12.1.
                    if (resultado <= 346.2)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 346.2) && (resultado < 961.5))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 24.2;
                    }
                    if ((resultado >= 961.5) && (resultado < 1596.2))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 91.5
                        ;
                    }
                    if ((resultado >= 1596.2) && (resultado < 2365.4))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 267.1
                        ;
                    }
                    if ((resultado >= 2365.4))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 456.3
                        ;
                    }
                }
                //------------------------------------------
                if (this.DataEmp[63] == "3")
                {
                    // Code "3" starts taxing above 375, where 375 × 0.07 = 26.25 is offset by the
                    // 26.3 subtraction.
                    if (resultado <= 375)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 375) && (resultado < 1041.7))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 26.3;
                    }
                    if ((resultado >= 1041.7) && (resultado < 1729.2))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 99.2
                        ;
                    }
                    if ((resultado >= 1729.2) && (resultado < 2562.5))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 289.4
                        ;
                    }
                    if ((resultado >= 2562.5))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 494.4
                        ;
                    }
                }
                //-----------------------------------------------
                if (this.DataEmp[63] == "4")
                {
                    // Code "4" starts above 750.5; 750.5 × 0.07 = 52.535 matches the 52.5
                    // subtraction.
                    if (resultado <= 750.5)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 750.5) && (resultado < 2083.3))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 52.5;
                    }
                    if ((resultado >= 2083.3) && (resultado < 3458.3))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 198.3
                        ;
                    }
                    if ((resultado >= 3458.3) && (resultado < 5125))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 578.7
                        ;
                    }
                    if ((resultado >= 5125))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 988.7
                        ;
                    }
                }
                //------------------------
                if (this.DataEmp[63] == "5")
                {
                    // Code "5" starts above 2250, where 2250 × 0.07 = 157.5 exactly. Example: 8000
                    // falls in the 14% band and gives 8000 × 0.14 − 595 = 525. At 6250 both the 7%
                    // and 14% bands give 280.
                    if (resultado <= 2250)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 2250) && (resultado < 6250))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 157.5;
                    }
                    if ((resultado >= 6250) && (resultado < 10375))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 595
                        ;
                    }
                    if ((resultado >= 10375) && (resultado < 15375))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 1736.3
                        ;
                    }
                    if ((resultado >= 15375))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 2966.3
                        ;
                    }
                }
                //------------------------
                if (this.DataEmp[63] == "6")
                {
                    // Code "6" doubles every code "5" figure: thresholds 4500, 12500, 20750 and
                    // 30750, and subtractions 315, 1190, 3472.5 and 5932.5.
                    if (resultado <= 4500)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 4500) && (resultado < 12500))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 315;
                    }
                    if ((resultado >= 12500) && (resultado < 20750))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 1190
                        ;
                    }
                    if ((resultado >= 20750) && (resultado < 30750))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 3472.5
                        ;
                    }
                    if ((resultado >= 30750))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 5932.5
                        ;
                    }
                }
                //---------------------------
                if (this.DataEmp[63] == "7")
                {
                    // Code "7" doubles every code "6" figure again, from 9000 and 630 up to 61500
                    // and 11865.
                    if (resultado <= 9000)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 9000) && (resultado < 25000))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 630;
                    }
                    if ((resultado >= 25000) && (resultado < 41500))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 2380
                        ;
                    }
                    if ((resultado >= 41500) && (resultado < 61500))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 6945
                        ;
                    }
                    if ((resultado >= 61500))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 11865;
                    }
                }
                //-------------------------
                if (this.DataEmp[63] == "8")
                {
                    // Code "8" has the smallest table: 36 × 0.07 = 2.52 against a 2.5 subtraction,
                    // and the top band starts at 246.
                    if (resultado <= 36)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 36) && (resultado < 100))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 2.5;
                    }
                    if ((resultado >= 100) && (resultado < 166))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 9.5
                        ;
                    }
                    if ((resultado >= 166) && (resultado < 246))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 27.8
                        ;
                    }
                    if ((resultado >= 246))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 47.5
                        ;
                    }
                }
                // Exactly one band's value, or the initial 0, is returned.
                return porcentaapagar;
            }
            catch (Exception e4)
            {
                // Reports through c.trampa and returns 0.0, the same as the catch in
                // seteodededuciones.
                c.trampa(0, "Error Matemático");
                return 0.0;
            }
        }//--------------------------------------------------------------------------
        /// <summary>
        /// Same five bands, rates and DataEmp[63] codes as porcentaaplicarse, but with lower
        /// thresholds and subtractions, for example 96.15 instead of 173.1 under code "1". It also
        /// reads DataEmp[63], so the array must be set before it is called.
        /// </summary>
        private double porcentaaplicarseold(double salario)
        {
            try
            {
                double resultado = 0.0;
                resultado = salario;
                double porcentaapagar = 0.0;
                //********************************************
                if (this.DataEmp[63] == "1")
                {
                    // 96.15 × 0.07 = 6.73, matching the 6.7 subtraction, so the tax starts near
                    // zero above this threshold.
                    if (resultado <= 96.15)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 96.15) && (resultado < 423.08))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 6.7;
                    }
                    if ((resultado > 423.08) && (resultado < 769.23))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 36.3
                        ;
                    }
                    if ((resultado > 769.23) && (resultado < 1153.8))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 120.9
                        ;
                    }
                    if ((resultado >= 1153.8))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 213.2
                        ;
                    }
                }
                //------------------------------------------
                if (this.DataEmp[63] == "2")
                {
                    // Code "2" thresholds double those of code "1" here as well: 192.3 = 2 ×
                    // 96.15, and 13.5 is about 2 × 6.7.
                    if (resultado <= 192.3)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 192.3) && (resultado < 846.16))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 13.5;
                    }
                    if ((resultado > 846.16) && (resultado < 1538.46))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 72.7
                        ;
                    }
                    if ((resultado > 1538.46) && (resultado < 2308))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 241.9
                        ;
                    }
                    if ((resultado >= 2308))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 426.5
                        ;
                    }
                }
                //------------------------------------------
                if (this.DataEmp[63] == "3")
                {
                    // Code "3" starts above 208.33, where 208.33 × 0.07 = 14.58 against a 14.6
                    // subtraction.
                    if (resultado <= 208.33)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 208.33) && (resultado < 916.67))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 14.6;
                    }
                    if ((resultado > 916.67) && (resultado < 1666.67))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 78.8
                        ;
                    }
                    if ((resultado > 1666.67) && (resultado < 2500))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 262.1
                        ;
                    }
                    if ((resultado >= 2500))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 462.1
                        ;
                    }
                }
                //-----------------------------------------------
                if (this.DataEmp[63] == "4")
                {
                    // Code "4" starts above 416.67, where 416.67 × 0.07 = 29.17 against a 29.2
                    // subtraction.
                    if (resultado <= 416.67)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 416.67) && (resultado < 1833.33))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 29.2;
                    }
                    if ((resultado > 1833.33) && (resultado < 3333.33))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 157.5
                        ;
                    }
                    if ((resultado > 3333.33) && (resultado < 5000))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 524.2
                        ;
                    }
                    if ((resultado >= 5000))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 924.2
                        ;
                    }
                }
                //------------------------
                if (this.DataEmp[63] == "5")
                {
                    // Code "5" starts above 1250, where 1250 × 0.07 = 87.5 exactly. At 5500 the 7%
                    // band gives 297.5 and the 14% band gives 770 − 472.5 = 297.5.
                    if (resultado <= 1250)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 1250) && (resultado < 5500))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 87.5;
                    }
                    if ((resultado > 5500) && (resultado < 10000))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 472.5
                        ;
                    }
                    if ((resultado > 10000.33) && (resultado < 15000))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 1572.5
                        ;
                    }
                    if ((resultado >= 15000))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 2772.5
                        ;
                    }
                }
                //------------------------
                if (this.DataEmp[63] == "6")
                {
                    // Code "6" starts above 2500, where 2500 × 0.07 = 175, double the code "5"
                    // figure.
                    if (resultado <= 2500)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 2500) && (resultado < 11000))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 175;
                    }
                    if ((resultado > 11000) && (resultado < 20000))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 945
                        ;
                    }
                    if ((resultado > 20000) && (resultado < 30000))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 30145
                        ;
                    }
                    if ((resultado >= 30000))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 5545
                        ;
                    }
                }
                //---------------------------
                if (this.DataEmp[63] == "7")
                {
                    // Code "7" starts above 5000, where 5000 × 0.07 = 350. At 22000 the 7% and 14%
                    // bands give 1190 and 3080 − 1890 = 1190.
                    if (resultado <= 5000)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 5000) && (resultado < 22000))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 350;
                    }
                    if ((resultado > 22000) && (resultado < 40000))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 1890
                        ;
                    }
                    if ((resultado > 40000) && (resultado < 60000))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 6290
                        ;
                    }
                    if ((resultado >= 60000))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 11090;
                    }
                }
                //-------------------------
                if (this.DataEmp[63] == "8")
                {
                    // Code "8" starts above 20, where 20 × 0.07 = 1.4 exactly.
                    if (resultado <= 20)
                    {
                        porcentaapagar = 0;
                    }
                    if ((resultado > 20) && (resultado < 88))
                    {
                        porcentaapagar = (resultado) * ((7.0) / 100.0);
                        porcentaapagar -= 1.4;
                    }
                    if ((resultado > 88) && (resultado < 160))
                    {
                        porcentaapagar = (resultado) * ((14.0) / 100.0);
                        porcentaapagar -= 7.6
                        ;
                    }
                    if ((resultado > 160) && (resultado < 240))
                    {
                        porcentaapagar = (resultado) * ((25.0) / 100.0);
                        porcentaapagar -= 25.2
                        ;
                    }
                    if ((resultado >= 240))
                    {
                        porcentaapagar = (resultado) * ((33.0) / 100.0);
                        porcentaapagar -= 44.4
                        ;
                    }
                }
                // As in porcentaaplicarse, the result is the value of whichever band matched, or 0
                // when none did.
                return porcentaapagar;
            }
            catch (Exception e4)
            {
                // Any exception, such as DataEmp being null, is reported through c.trampa and
                // produces 0.0.
                c.trampa(0, "Error Matemático");
                return 0.0;
            }
        }//--------------------------------------------------------------------------
    }
}
