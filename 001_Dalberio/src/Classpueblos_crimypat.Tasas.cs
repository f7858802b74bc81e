/*
 * Picks the local tax values for one municipality name and stores them in string fields of the
 * class; the method returns nothing, so callers read the fields after the call. The single public
 * method switches on the exact name. Most cases write constant values for CodigopuebloCrim,
 * TipoContributivoCrim, TipoContriFinancieroPat and TipoContributivoaExportarOtroPat. A few cases
 * first turn VolumendeVentas into a long through c.tranformacadealong, so the export rate or
 * TipoMinimoacobrarOtrosnegocios can depend on sales volume. Fields that a case does not assign
 * keep whatever they held before, so the outcome can depend on earlier calls. Any exception inside
 * the switch is caught and handed to aCautom.trampa, and it never reaches the caller.
 */
using System;



namespace Dalberio
{
    public partial class Classpueblos_crimypat
    {
       

         private void alludante1tablafed()
         {


         }

         /// <summary>
         /// escojido must equal one of the case labels exactly, accents and spaces included,
         /// because a C# string switch compares ordinally and case-sensitively: "adjuntas" or
         /// "Bayamon" both fall through to default. VolumendeVentas must already hold the sales
         /// figure before the call when the chosen town uses volume bands, since it is read only
         /// inside those cases.
         /// </summary>
         public void metodo_que_seteara_valores(String escojido)
         {

             // The try wraps the whole switch. An exception halfway through a case keeps the
             // assignments already made in that case and skips the rest. For Adjuntas, a failure
             // in the conversion leaves the export and financial rates at .005 and .015, while
             // CodigopuebloCrim and TipoContributivoCrim keep their values from before the call.
             try
             {

                 // Starts at 0 on every call and is assigned only in cases that read volume, so it
                 // never carries a figure from a previous call or another town. Fixed-rate cases
                 // never look at it.
                 long transfVOLUMEN = 0;

                 // A null escojido matches no label and goes to default without throwing, because
                 // a C# switch on a null string selects default. Labels are unique, so exactly one
                 // case runs per call.
                 switch (escojido)
                 {
                     // Adjuntas sets its export rate unconditionally and uses the volume only to
                     // decide the minimum charge.
                     case "Adjuntas":
                         {
                             
                             TipoContributivoaExportarOtroPat = ".005";
                             TipoContriFinancieroPat = ".015";
                             // The conversion runs after both rates are written, so those two
                             // assignments survive even if converting VolumendeVentas fails.
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             // The band is inclusive at both ends, 5001 through 8334. A volume of
                             // 6000 sets TipoMinimoacobrarOtrosnegocios to "25". A volume of 9000
                             // leaves it untouched, holding whatever it had before the call.
                             if (transfVOLUMEN >= 5001 && transfVOLUMEN <= 8334) { TipoMinimoacobrarOtrosnegocios = "25"; }
                             CodigopuebloCrim = "34";
                             TipoContributivoCrim = "6.33";

                           
                             break;
                         }
                     // Aguada reads the volume for both the minimum charge and a three-step export
                     // rate; its financial rate and its two Crim values are constants.
                     case "Aguada":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             // Volume is converted once here, and the same long feeds every test
                             // below. Changing VolumendeVentas afterwards has no effect until the
                             // next call.
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             if (transfVOLUMEN >= 5001 && transfVOLUMEN <= 8334) { TipoMinimoacobrarOtrosnegocios = "25"; }
                             // These are separate ifs, not else-if, but their ranges do not
                             // overlap, so at most one export rate is written per call. Example:
                             // 150000 fails this test (above 100000), passes the next and gets
                             // .004; 250000 passes only the last test and gets .005.
                             if (transfVOLUMEN >= 8335 && transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".003"; }
                             if (transfVOLUMEN >= 100001 && transfVOLUMEN <= 200000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN > 200000) { TipoContributivoaExportarOtroPat = ".005"; }
                             // Municipal codes are kept as text with leading zeros, such as "01"
                             // for Aguadilla and "06" for Arecibo. Converting them to numbers
                             // would drop the zero.
                             CodigopuebloCrim = "26";
                             TipoContributivoCrim = "6.83";
                          
                             break;
                         }
                     // From here on, most cases assign all four fields as constants and never read
                     // VolumendeVentas; only the values differ from town to town.
                     case "Aguadilla":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "01"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                     
                             break;
                         }
                     case "Aguas Buenas":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "45"; TipoContributivoCrim = "6.58";
                             TipoContributivoaExportarOtroPat = ".005";
                        
                             break;
                         }
                     case "Aibonito":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "68"; TipoContributivoCrim = "6.58"; 
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     case "Añasco":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "28"; TipoContributivoCrim = "6.68"; 
                             TipoContributivoaExportarOtroPat = ".005";
                          
                             break;
                         }
                     case "Arecibo":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "06"; TipoContributivoCrim = "7.58";
                             TipoContributivoaExportarOtroPat = ".005";
                         
                             break;
                         }
                     case "Arroyo":
                         {
                             
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "72"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                           
                             break;
                         }
                     // Writes the same fields in a different order than the cases above; these
                     // assignments are independent, so their order has no effect on the result.
                     case "Barceloneta":
                         {
                             CodigopuebloCrim = "07"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                            
                             break;
                         }
                     // Barranquitas uses a fixed export rate of .003 instead of the .005 that most
                     // fixed-rate towns get.
                     case "Barranquitas":
                         {
                            
                             TipoContriFinancieroPat = ".015";
                             CodigopuebloCrim = "41"; TipoContributivoCrim = "6.08";
                             TipoContributivoaExportarOtroPat = ".003";
                          
                             break;
                         }
                     case "Bayamón":
                         {
                             CodigopuebloCrim = "15"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.08";
                             TipoContributivoaExportarOtroPat = ".005";
                            
                             break;
                         }
                     case "Cabo Rojo":
                         {
                             CodigopuebloCrim = "55"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                      
                             break;
                         }
                     case "Caguas":
                         {
                             CodigopuebloCrim = "46"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                             TipoContributivoaExportarOtroPat = ".005";
                      
                             break;
                         }
                     // Camuy uses three export bands. Examples: 300000 gives .003, 300001 gives
                     // .0035, 2000000 gives .004. The financial rate and Crim values do not depend
                     // on volume.
                     case "Camuy":
                         {
                             CodigopuebloCrim = "04"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             // This first test has no lower bound, so a converted volume of zero
                             // or below also gets .003.
                             if (transfVOLUMEN <= 300000) { TipoContributivoaExportarOtroPat = ".003"; } 
                             if (transfVOLUMEN >= 300001 && transfVOLUMEN <= 1000000) { TipoContributivoaExportarOtroPat = ".0035"; }
                             if (transfVOLUMEN > 1000000) { TipoContributivoaExportarOtroPat = ".004"; }
                      
                             break;
                         }
                     // The label is spelled "Canovanas" without a tilde, unlike the other accented
                     // labels. A caller passing "Canóvanas" would land in default instead.
                     case "Canovanas":
                         {
                             CodigopuebloCrim = "80"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                          
                             break;
                         }
                     case "Carolina":
                         {
                             CodigopuebloCrim = "20"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.08";
                             TipoContributivoaExportarOtroPat = ".005";
                      
                             break;
                         }
                     case "Cataño":
                         {
                             CodigopuebloCrim = "14"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                          
                             break;
                         }
                     case "Cayey":
                         {
                             CodigopuebloCrim = "70"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.33";
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     // Ceiba's export rate rises with volume. Examples: 50000 gives .0035, 80000
                     // gives .004, 150000 gives .0045. Volumes under 5000 pass none of the tests,
                     // and no export rate is written.
                     case "Ceiba":
                         {
                             CodigopuebloCrim = "53"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "5.80";
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             if (transfVOLUMEN >= 5000 && transfVOLUMEN <= 70000) { TipoContributivoaExportarOtroPat = ".0035"; }
                             if (transfVOLUMEN >= 70001 && transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN > 100000) { TipoContributivoaExportarOtroPat = ".0045"; }
                         
                             break;
                         }
                     case "Ciales":
                         {
                             CodigopuebloCrim = "37"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     case "Cidra":
                         {
                             CodigopuebloCrim = "44"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                         
                             break;
                         }
                     case "Coamo":
                         {
                             CodigopuebloCrim = "66"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     case "Comerío":
                         {
                             CodigopuebloCrim = "43"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.08";
                             TipoContributivoaExportarOtroPat = ".005";
                        
                             break;
                         }
                     case "Corozal":
                         {
                             CodigopuebloCrim = "40"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                             TipoContributivoaExportarOtroPat = ".005";
                          
                             break;
                         }
                     case "Culebra":
                         {
                             CodigopuebloCrim = "77"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                           
                             break;
                         }
                     case "Dorado":
                         {
                             CodigopuebloCrim = "11"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                            
                             break;
                         }
                     case "Fajardo":
                         {
                             CodigopuebloCrim = "24"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                             TipoContributivoaExportarOtroPat = ".005";
                          
                             break;
                         }
                     case "Florida":
                         {
                             CodigopuebloCrim = "81"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.08";
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     case "Guánica":
                         {
                             CodigopuebloCrim = "59"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                             TipoContributivoaExportarOtroPat = ".005";
                       
                             break;
                         }
                     // Guayama's lowest band starts at 5000. Examples: 200000 gives .003, 700000
                     // gives .004, and 1000000 or more gives .005.
                     case "Guayama":
                         {
                             CodigopuebloCrim = "71"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.08";
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             if (transfVOLUMEN >= 5000 && transfVOLUMEN <= 500000) { TipoContributivoaExportarOtroPat = ".003"; }
                             if (transfVOLUMEN >= 500001 && transfVOLUMEN < 1000000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN >= 1000000) { TipoContributivoaExportarOtroPat = ".005"; }
                            
                             break;
                         }
                     case "Guayanilla":
                         {
                             CodigopuebloCrim = "61"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                             TipoContributivoaExportarOtroPat = ".005";
                        
                             break;
                         }
                     case "Guaynabo":
                         {
                             CodigopuebloCrim = "16"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.58";
                             TipoContributivoaExportarOtroPat = ".005";
                           
                             break;
                         }
                     case "Gurabo":
                         {
                             CodigopuebloCrim = "47"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.33";
                             TipoContributivoaExportarOtroPat = ".005";
                        
                             break;
                         }
                    // Hatillo has no lower bound on its first band. Examples: 0 and 250000 both
                    // give .003, 250001 gives .004, 2000000 gives .005.
                    case "Hatillo":
                        {
                            CodigopuebloCrim = "05"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "5.80";
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                            if (transfVOLUMEN <= 250000) { TipoContributivoaExportarOtroPat = ".003"; }
                            if (transfVOLUMEN >= 250001 && transfVOLUMEN <= 1000000) { TipoContributivoaExportarOtroPat = ".004"; }
                            if (transfVOLUMEN > 1000000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Hormigueros":
                        {
                            CodigopuebloCrim = "54"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                          
                            break;
                        }
                    case "Humacao":
                        {
                            CodigopuebloCrim = "51"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                          
                            break;
                        }
                    case "Isabela":
                        {
                            CodigopuebloCrim = "02"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // Jayuya's export rate is a fixed .004, independent of volume.
                    case "Jayuya":
                        {
                            CodigopuebloCrim = "36"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.08";
                          TipoContributivoaExportarOtroPat = ".004";
                            break;
                        }
                    // Juana Díaz uses two export bands starting at 5000. Examples: 100000 gives
                    // .004, 300000 gives .005.
                    case "Juana Díaz":
                        {
                            CodigopuebloCrim = "64"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             if (transfVOLUMEN >= 5000 && transfVOLUMEN <= 150000) { TipoContributivoaExportarOtroPat= ".004"; }
                             if (transfVOLUMEN > 150000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    // Juncos uses a fixed export rate of .0045.
                    case "Juncos":
                        {
                            CodigopuebloCrim = "49"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                            TipoContributivoaExportarOtroPat = ".0045";
                            break;
                        }
                    case "Lajas":
                        {
                            CodigopuebloCrim = "57"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // Lares follows the same pattern as Aguada. Example: 200000 gives .004, while
                    // 200001 gives .005.
                    case "Lares":
                        {
                            CodigopuebloCrim = "33"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.08";
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             // Volumes from 5001 to 8334 set only the minimum charge; in that
                             // range none of the export tests below pass.
                             if (transfVOLUMEN >= 5001 && transfVOLUMEN <= 8334) { TipoMinimoacobrarOtrosnegocios = "25"; }
                             if (transfVOLUMEN >= 8335 && transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".003"; }
                             if (transfVOLUMEN >= 100001 && transfVOLUMEN <= 200000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN > 200000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    // Las Marías is one of the few towns with a financial rate other than .015; it
                    // uses .01 together with an export rate of .003.
                    case "Las Marías":
                        {
                            CodigopuebloCrim = "31"; TipoContriFinancieroPat = ".01"; TipoContributivoCrim = "6.18";
                            TipoContributivoaExportarOtroPat = ".003";
                            break;
                        }
                    case "Las Piedras":
                        {
                            CodigopuebloCrim = "50"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Loíza":
                        {
                            CodigopuebloCrim = "21"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.23";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Luquillo":
                        {
                            CodigopuebloCrim = "23"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                           
                            break;
                        }
                    case "Manatí":
                        {
                            CodigopuebloCrim = "08"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.58";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // Maricao uses a fixed export rate of .003.
                    case "Maricao":
                        {
                            CodigopuebloCrim = "32"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "5.83";
                            TipoContributivoaExportarOtroPat = ".003";
                           
                            break;
                        }
                    // Maunabo's three bands meet with no gap between them, so every volume gets
                    // exactly one export rate.
                    case "Maunabo":
                        {
                            CodigopuebloCrim = "74"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                            // Examples: 150000 gives .003, 150001 and 500000 give .004, and 500001
                            // gives .005. Negative volumes also fall in the first band.
                            if (transfVOLUMEN <= 150000) { TipoContributivoaExportarOtroPat = ".003"; } 
                            if(transfVOLUMEN>=150001 && transfVOLUMEN <= 500000) { TipoContributivoaExportarOtroPat = ".004"; }
                            if (transfVOLUMEN >= 500001) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Mayagüez":
                        {
                            CodigopuebloCrim = "29"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            
                            break;
                        }
                    case "Moca":
                        {
                            CodigopuebloCrim = "27"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.58";
                            TipoContributivoaExportarOtroPat = ".005";
                           
                            break;
                        }
                    case "Morovis":
                        {
                            CodigopuebloCrim = "38"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.08";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Naguabo":
                        {
                            CodigopuebloCrim = "52"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.03";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Naranjito":
                        {
                            CodigopuebloCrim = "42"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Orocovis":
                        {
                            CodigopuebloCrim = "39"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.03";
                            TipoContributivoaExportarOtroPat = ".003";
                           
                            break;
                        }
                    case "Patillas":
                        {
                            CodigopuebloCrim = "73"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // Peñuelas pairs a financial rate of .0125 with a fixed export rate of .004.
                    case "Peñuelas":
                        {
                            CodigopuebloCrim = "62"; TipoContriFinancieroPat = ".0125"; TipoContributivoCrim = "6.58";
                            TipoContributivoaExportarOtroPat = ".004";
                            break;
                        }
                    // Ponce uses two adjoining bands. Examples: 500000 gives .003, 500001 gives
                    // .005.
                    case "Ponce":
                        {
                            CodigopuebloCrim = "63"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.33";
                           
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                            if (transfVOLUMEN <= 500000) { TipoContributivoaExportarOtroPat = ".003"; }
                            if (transfVOLUMEN >= 500001) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    // Quebradillas' four bands adjoin, so every volume writes an export rate.
                    case "Quebradillas":
                        {
                            CodigopuebloCrim = "03"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             // Examples: 5000 writes "00", 5001 and 100000 give .003, 100001 gives
                             // .004, 200001 gives .005.
                             if (transfVOLUMEN <= 5000) { TipoContributivoaExportarOtroPat = "00"; }
                             if (transfVOLUMEN >= 5001 && transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".003"; }
                             if (transfVOLUMEN >= 100001 && transfVOLUMEN <= 200000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN > 200000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Rincón":
                        {
                            CodigopuebloCrim = "25"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // Río Grande's bands adjoin. Examples: 100000 gives .003, 100001 and 200000
                    // give .004, 200001 gives .005.
                    case "Río Grande":
                        {
                            CodigopuebloCrim = "22"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                           
                             transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                             if (transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".003"; }
                             if (transfVOLUMEN >= 100001 && transfVOLUMEN <= 200000) { TipoContributivoaExportarOtroPat = ".004"; }
                             if (transfVOLUMEN > 200000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Sabana Grande":
                        {
                            CodigopuebloCrim = "58"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.33";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Salinas":
                        {
                            CodigopuebloCrim = "69"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "San Germán":
                        {
                            CodigopuebloCrim = "56"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // This label is separate from "San Germán" and only writes the two rates, with
                    // a financial rate of .005. CodigopuebloCrim and TipoContributivoCrim are not
                    // assigned and keep their previous values.
                    case "San Germán Neg. en Zona Historica":
                        {
                           
                            TipoContriFinancieroPat = ".005";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    // San Juan has a single threshold. Examples: 999999 gives .002, 1000000 gives
                    // .005.
                    case "San Juan":
                        {
                            CodigopuebloCrim = "79"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                            if (transfVOLUMEN < 1000000) { TipoContributivoaExportarOtroPat = ".002"; }
                            if (transfVOLUMEN >= 1000000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "San Lorenzo":
                        {
                            CodigopuebloCrim = "48"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.23";
                            TipoContributivoaExportarOtroPat = ".005";
                           
                            break;
                        }
                    // San Sebastián has a single threshold at 500000. Examples: 500000 gives .004,
                    // 500001 gives .005.
                    case "San Sebastián":
                        {
                            CodigopuebloCrim = "30"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "5.83";
                          transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                          if (transfVOLUMEN <= 500000) { TipoContributivoaExportarOtroPat = ".004"; }
                          if (transfVOLUMEN > 500000) { TipoContributivoaExportarOtroPat = ".005"; }
                           
                            break;
                        }
                    // Santa Isabel has a single threshold at 100000. Examples: 100000 gives .004,
                    // 100001 gives .005.
                    case "Santa Isabel":
                        {
                            CodigopuebloCrim = "67"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                        if (transfVOLUMEN <= 100000) { TipoContributivoaExportarOtroPat = ".004"; }
                        if (transfVOLUMEN > 100000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Toa Alta":
                        {
                            CodigopuebloCrim = "12"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "7.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            
                            break;
                        }
                    case "Toa Baja":
                        {
                            CodigopuebloCrim = "13"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.83";
                            TipoContributivoaExportarOtroPat = ".005";
                           
                            break;
                        }
                    case "Trujillo Alto":
                        {
                            CodigopuebloCrim = "19"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.08";
                            TipoContributivoaExportarOtroPat = ".005";
                        
                            break;
                        }
                    // Utuado uses a fixed export rate of .004.
                    case "Utuado":
                        {
                            CodigopuebloCrim = "35"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".004";
                            
                            break;
                        }
                    case "Vega Alta":
                        {
                            CodigopuebloCrim = "10"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.68";
                            TipoContributivoaExportarOtroPat = ".005";
                            
                            break;
                        }
                    case "Vega Baja":
                        {
                            CodigopuebloCrim = "09"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            TipoContributivoaExportarOtroPat = ".005";
                           
                            break;
                        }
                    // For Vieques, the volume decides which field is written, not just which
                    // value. A volume of 5000 or less sets only TipoMinimoacobrarOtrosnegocios to
                    // "25" and leaves the export rate as it was; above 5000, only the export rate
                    // is set, to .005.
                    case "Vieques":
                        {
                            CodigopuebloCrim = "76"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            transfVOLUMEN = c.tranformacadealong(VolumendeVentas);
                            if (transfVOLUMEN <= 5000) { TipoMinimoacobrarOtrosnegocios = "25"; }
                            if (transfVOLUMEN > 5000) { TipoContributivoaExportarOtroPat = ".005"; }
                            break;
                        }
                    case "Villalba":
                        {
                            CodigopuebloCrim = "65"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.58";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Yabucoa":
                        {
                            CodigopuebloCrim = "75"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "6.83";
                            TipoContributivoaExportarOtroPat = ".005";
                            break;
                        }
                    case "Yauco":
                        {
                            CodigopuebloCrim = "60"; TipoContriFinancieroPat = ".015"; TipoContributivoCrim = "8.33";
                            TipoContributivoaExportarOtroPat = ".005";
                          
                            break;
                        }

                    // Reached by any name that matches no label, including null and spellings that
                    // differ by case or accent. Only the financial rate .015 and export rate .005
                    // are written; both Crim fields and the minimum charge keep their previous
                    // values.
                    default:
                        {
                           
                            TipoContriFinancieroPat = ".015";
                            TipoContributivoaExportarOtroPat = ".005";
                    
                            break;
                        }
                           
        }
             }  
          catch (Exception g)
          {
                    // A new aCautom is created for each failure. The exception stops here, so the
                    // caller carries on with whatever fields were written before the failure and
                    // gets no signal that something went wrong.
                    aCautom trampa = new aCautom();
                    // Passes 1 as the first argument. The exception message is appended directly
                    // after the fixed prefix text with no separator, so the two run together in
                    // the logged string.
                    trampa.trampa(1, "dialog patente ok rutina" + g.Message);
          }



         }

               
            
        }
    }
