/*
 * Checks whether a postal code string is one of the codes listed for a named municipality, and
 * rebuilds the class's cadenadinamica collection with exactly that municipality's codes. The one
 * method clears the collection first. It then switches on the town name, filling a 35-slot local
 * array with that town's codes and comparing each code against the input. Last, it copies the
 * filled slots into the collection in slot order. Both strings are matched with exact,
 * case-sensitive equality and are not trimmed, and each call replaces what the collection held
 * before.
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class Classpueblos_crimypat
    {
        /// <summary>
        /// Returns true when zip equals one of the codes assigned under escojido, or when escojido
        /// is "Other". Returns false for an unlisted town, a code that matches nothing, or any
        /// exception. Because both comparisons use ==, "adjuntas" or " 00601" do not match, and
        /// "601" is rejected because the leading zeros are part of each code. A null escojido
        /// matches no case label, so the switch does nothing: the result is false and the
        /// collection stays empty.
        /// </summary>
        public bool metodo_que_ChekeaZIPvalidos(string escojido, string zip)
        {
            // The try wraps every step, the Clear included, so a failure at any point ends in the
            // catch and returns false instead of propagating to the caller.
            try
            {
                // Clearing first means the collection only ever reflects the most recent call. For
                // "Other" or an unlisted name nothing is added afterwards, so the collection ends
                // empty.
                cadenadinamica.Clear();
                // Thirty-five slots cover the largest case, San Juan, which uses 31 of them
                // (indexes 0 to 30). Slots a case does not assign stay null, and the copy loop
                // skips them. A case that wrote index 35 or higher would throw
                // IndexOutOfRangeException, which the catch turns into false.
                string[] arreglo = new string[35];
                // result starts false and the code only ever sets it to true. The separate checks
                // in a case therefore act as an OR, and no later comparison can undo an earlier
                // match.
                bool result = false;

                // The switch matches the exact string and has no default branch, so an unlisted
                // name leaves result false and every slot null. Accented names appear twice, for
                // example "Añasco" and "Anasco", so either spelling from the caller is accepted.
                // Names listed once, such as "Bayamon", "Canovanas" and "Loiza", match only that
                // spelling.
                switch (escojido)
                {
                    // Two codes. 00631 is also listed under Lares, so one code can be accepted for
                    // more than one town. Worked example ("Adjuntas", "00631"): the first check
                    // fails, the second sets result to true, and the collection becomes 00601,
                    // 00631.
                    case ("Adjuntas"):

                        arreglo[0] = "00601";                        
                        arreglo[1] = "00631";

                        // Each check compares against a slot assigned just above it. All checks
                        // run with no early exit, so the remaining comparisons still execute after
                        // a match.
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                                   
                        break;

                    // One-code town: only arreglo[0] is set and checked, so the collection ends
                    // with one entry and any other zip returns false.
                    case ("Aguada"):

                        arreglo[0] = "00602";                        

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    // Four codes in slots 0 to 3. ("Aguadilla", "00690") matches only on the
                    // fourth check. ("Aguadilla", "00606") matches none, because 00606 is listed
                    // under Maricao, and returns false while the collection still receives all
                    // four codes.
                    case ("Aguadilla"):

                        arreglo[0] = "00603";
                        arreglo[1] = "00604";
                        arreglo[2] = "00605";
                        arreglo[3] = "00690";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }

                        break;

                    // One code. ("Aguas Buenas", "00704") returns false even though 00704 is
                    // accepted under Guayama: a code is only valid for the town it is listed
                    // under.
                    case ("Aguas Buenas"):

                        arreglo[0] = "00703";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    // Two codes, checked in slot order. Either one sets result to true, and the
                    // collection lists 00705 before 00786.
                    case ("Aibonito"):

                        arreglo[0] = "00705";
                        arreglo[1] = "00786";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    // Uses the same code as the unaccented "Anasco" case below. Both exist because
                    // the comparison is exact, so "Añasco" and "Anasco" are different strings.
                    case ("Añasco"):

                        arreglo[0] = "00610";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (arreglo[1] != null && zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    // Unaccented twin of "Añasco", with the same code, so a caller that strips
                    // accents gets the same answer.
                    case ("Anasco"):

                        arreglo[0] = "00610";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (arreglo[1] != null && zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    // Six codes in slots 0 to 5. The collection lists them in this slot order,
                    // because the copy loop goes by index and does not sort.
                    case ("Arecibo"):

                        arreglo[0] = "00612";
                        arreglo[1] = "00613";
                        arreglo[2] = "00614";
                        arreglo[3] = "00616";
                        arreglo[4] = "00652";
                        arreglo[5] = "00688";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }

                        break;

                    // One code. Like every single-code case, slots 1 to 34 stay null and are left
                    // out of the collection.
                    case ("Arroyo"):

                        arreglo[0] = "00714";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    // One code. A zip of "" or null returns false here, since neither equals
                    // "00617".
                    case ("Barceloneta"):
                        arreglo[0] = "00617";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    // One code. This is the only case that uses 00794, so that zip is accepted
                    // only when "Barranquitas" is chosen.
                    case ("Barranquitas"):
                        arreglo[0] = "00794";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    // Six codes whose slot order is not numeric. The collection becomes 00956,
                    // 00957, 00959, 00961, 00960, 00958, in that order. Only the spelling
                    // "Bayamon" is listed, so the accented form matches no case and returns false.
                    case ("Bayamon"):
                        arreglo[0] = "00956";
                        arreglo[1] = "00957";
                        arreglo[2] = "00959";
                        arreglo[3] = "00961";
                        arreglo[4] = "00960";
                        arreglo[5] = "00958";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }

                        break;
                         
                    // 00623 sits in slot 0 and 00622 in slot 1, so the collection shows the higher
                    // code first.
                    case ("Cabo Rojo"):

                        arreglo[0] = "00623";
                        arreglo[1] = "00622";         

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Three codes. 00727 sits in slot 1 and 00726 in slot 2, so the collection
                    // order follows the assignments, not numeric order.
                    case ("Caguas"):

                        arreglo[0] = "00725";
                        arreglo[1] = "00727";
                        arreglo[2] = "00726";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }

                        break;
                         
                    // One code. ("Camuy", "00627") is true, and the collection holds just that
                    // value afterwards.
                    case ("Camuy"):

                        arreglo[0] = "00627";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Only this unaccented spelling is listed. 00745 is also accepted under "Río
                    // Grande" and "Rio Grande", so that code passes for three names.
                    case ("Canovanas"):

                        arreglo[0] = "00729";
                        arreglo[1] = "00745";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Nine codes in slots 0 to 8. Worked example ("Carolina", "00981"): the first
                    // five checks fail, the check on arreglo[5] sets result to true, and the last
                    // three still run without changing it.
                    case ("Carolina"):

                        arreglo[0] = "00979";
                        arreglo[1] = "00982";
                        arreglo[2] = "00983";
                        arreglo[3] = "00985";
                        arreglo[4] = "00987";
                        arreglo[5] = "00981";
                        arreglo[6] = "00984";
                        arreglo[7] = "00986";
                        arreglo[8] = "00988";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }
                        if (zip == arreglo[6])
                        {
                            result = true;
                        }
                        if (zip == arreglo[7])
                        {
                            result = true;
                        }
                        if (zip == arreglo[8])
                        {
                            result = true;
                        }

                        break;




                    // Accented twin of "Catano", with the same two codes. Both spellings are
                    // needed because a switch on strings compares exactly.
                    case ("Cataño"):

                        arreglo[0] = "00962";
                        arreglo[1] = "00963";    
                    
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    case ("Catano"):

                        arreglo[0] = "00962";
                        arreglo[1] = "00963";    
                    
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Two codes. The collection becomes 00736, 00737 whether or not zip matches,
                    // because the copy loop runs after the switch whatever the result is.
                    case ("Cayey"):

                        arreglo[0] = "00736";
                        arreglo[1] = "00737";    
                    
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Two codes, 00735 and 00742, accepted only for this town name.
                    case ("Ceiba"):

                        arreglo[0] = "00735";
                        arreglo[1] = "00742";    
                    
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // One code. An unlisted neighbouring code returns false even when the town
                    // name is correct.
                    case ("Ciales"):

                        arreglo[0] = "00638";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Cidra"):

                        arreglo[0] = "00739";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Coamo"):

                        arreglo[0] = "00769";
                        
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented spelling. "Comerio" below carries the same single code, so the two
                    // names behave the same.
                    case ("Comerío"):

                        arreglo[0] = "00782";
                        
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Comerio"):

                        arreglo[0] = "00782";
                        
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Corozal"):

                        arreglo[0] = "00783";
                        
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // One code. Matching is on the literal string, so "775" without leading zeros
                    // returns false.
                    case ("Culebra"):

                        arreglo[0] = "00775";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Dorado"):

                        arreglo[0] = "00646";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Two codes in slots 0 and 1. Either match sets result to true.
                    case ("Fajardo"):

                        arreglo[0] = "00738";
                        arreglo[1] = "00740"; 

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Florida"):

                        arreglo[0] = "00650";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Guanica". The slot order puts 00653 before 00647, so the
                    // collection lists them that way.
                    case ("Guánica"):

                        arreglo[0] = "00653";
                        arreglo[1] = "00647"; 

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    case ("Guanica"):

                        arreglo[0] = "00653";
                        arreglo[1] = "00647"; 

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Three codes, with 00704 in slot 1 between the other two. The collection
                    // order is 00784, 00704, 00785.
                    case ("Guayama"):
                        arreglo[0] = "00784";
                        arreglo[1] = "00704";
                        arreglo[2] = "00785";
                        
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Guayanilla"):

                        arreglo[0] = "00656";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Six codes in slots 0 to 5. 00971 is in slot 4 and 00970 in slot 5, so the
                    // collection order differs from numeric order.
                    case ("Guaynabo"):

                        arreglo[0] = "00965";
                        arreglo[1] = "00966";
                        arreglo[2] = "00968";
                        arreglo[3] = "00969";
                        arreglo[4] = "00971";
                        arreglo[5] = "00970";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Gurabo"):

                        arreglo[0] = "00778";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Hatillo"):

                        arreglo[0] = "00659";                        

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Hormigueros"):

                        arreglo[0] = "00660";  

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Three codes. 00741 is assigned last, so it appears last in the collection
                    // even though it is the lowest.
                    case ("Humacao"):

                        arreglo[0] = "00791";
                        arreglo[1] = "00792";   
                        arreglo[2] = "00741";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Isabela"):

                        arreglo[0] = "00662";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Jayuya"):

                        arreglo[0] = "00664";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Juana Diaz". The space between the words is part of the
                    // match, so "JuanaDiaz" falls through to no case.
                    case ("Juana Díaz"):

                        arreglo[0] = "00795";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Juana Diaz"):

                        arreglo[0] = "00795";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Juncos"):

                        arreglo[0] = "00777";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Lajas"):

                        arreglo[0] = "00667";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Two codes. 00631 is shared with Adjuntas, so ("Lares", "00631") and
                    // ("Adjuntas", "00631") both return true, each filling the collection with its
                    // own town's codes.
                    case ("Lares"):

                        arreglo[0] = "00669";
                        arreglo[1] = "00631";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Las Marias", with one code.
                    case ("Las Marías"):

                        arreglo[0] = "00670";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Las Marias"):

                        arreglo[0] = "00670";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Las Piedras"):

                        arreglo[0] = "00771";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Only this unaccented spelling is listed, so an accented form from the caller
                    // returns false and leaves the collection empty.
                    case ("Loiza"):

                        arreglo[0] = "00772";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Luquillo"):

                        arreglo[0] = "00773";        

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Manati", with the same single code.
                    case ("Manatí"):

                        arreglo[0] = "00674";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Manati"):

                        arreglo[0] = "00674";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // One code. 00606 is valid only under this name, not under Aguadilla.
                    case ("Maricao"):

                        arreglo[0] = "00606";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Maunabo"):

                        arreglo[0] = "00707";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Here each slot is assigned just before it is checked, instead of all slots
                    // first. Each comparison still reads a slot that is already set, so the
                    // outcome matches the other cases. The collection order is 00680, 00682,
                    // 00681.
                    case ("Mayagüez"):

                        arreglo[0] = "00680";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00682";
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        arreglo[2] = "00681";
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        break;

                    // Unaccented twin of "Mayagüez", with the same interleaved assignments and the
                    // same three codes.
                    case ("Mayaguez"):

                        arreglo[0] = "00680";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00682";
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        arreglo[2] = "00681";
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        break;
                         
                    case ("Moca"):

                        arreglo[0] = "00676";   

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Morovis"):

                        arreglo[0] = "00687";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Interleaved like Mayagüez: slot 0 is set and checked, then slot 1 is set and
                    // checked. Result and collection are 00718, 00744.
                    case ("Naguabo"):

                        arreglo[0] = "00718";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00744"; 

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Naranjito"):

                        arreglo[0] = "00719";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Orocovis"):

                        arreglo[0] = "00720";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Patillas"):

                        arreglo[0] = "00723";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Penuelas", with one code.
                    case ("Peñuelas"):

                        arreglo[0] = "00624";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Penuelas"):

                        arreglo[0] = "00624";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Ten codes in slots 0 to 9. Worked example ("Ponce", "00780"): the match
                    // happens on the arreglo[6] check. The collection still lists all ten in slot
                    // order, starting 00716, 00717, 00728, with 00715 in eighth place.
                    case ("Ponce"):

                        arreglo[0] = "00716";
                        arreglo[1] = "00717";
                        arreglo[2] = "00728";
                        arreglo[3] = "00730";
                        arreglo[4] = "00731";
                        arreglo[5] = "00733";
                        arreglo[6] = "00780";
                        arreglo[7] = "00715";
                        arreglo[8] = "00732";
                        arreglo[9] = "00734";

                        // All ten comparisons run regardless of earlier matches, and each reads a
                        // slot assigned in the block above.
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }
                        if (zip == arreglo[6])
                        {
                            result = true;
                        }
                        if (zip == arreglo[7])
                        {
                            result = true;
                        }
                        if (zip == arreglo[8])
                        {
                            result = true;
                        }
                        if (zip == arreglo[9])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Quebradillas"):

                        arreglo[0] = "00678";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "Rincon". Both carry the same single code.
                    case ("Rincón"):

                        arreglo[0] = "00677";   

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("Rincon"):

                        arreglo[0] = "00677";   

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Interleaved assignments. 00745 in slot 1 is also accepted under "Canovanas",
                    // so that code passes for either town.
                    case ("Río Grande"):

                        arreglo[0] = "00721";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00745";      

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    case ("Rio Grande"):

                        arreglo[0] = "00721";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00745";      

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Sabana Grande"):

                        arreglo[0] = "00637";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Salinas"):

                        arreglo[0] = "00751";     

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "San German". Slot 0 is 00683 and slot 1 is 00636, checked
                    // in that order.
                    case ("San Germán"):

                        arreglo[0] = "00683";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00636";   

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;

                    case ("San German"):

                        arreglo[0] = "00683";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00636";   

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // The largest case: 31 codes fill slots 0 to 30, leaving 31 to 34 null under
                    // the 35-slot array. Worked example ("San Juan", "00922"): none of the 31
                    // checks matches, so the result is false, yet the collection still receives
                    // all 31 codes in slot order, from 00921 to 00918.
                    case ("San Juan"):

                        arreglo[0] = "00921";
                        arreglo[1] = "00923";
                        arreglo[2] = "00924";
                        arreglo[3] = "00929";
                        arreglo[4] = "00915";
                        arreglo[5] = "00916";
                        arreglo[6] = "00920";
                        arreglo[7] = "00909";
                        arreglo[8] = "00910";
                        arreglo[9] = "00934";
                        arreglo[10] = "00936";
                        arreglo[11] = "00917";
                        arreglo[12] = "00919";
                        arreglo[13] = "00911";
                        arreglo[14] = "00912";
                        arreglo[15] = "00913";
                        arreglo[16] = "00914";
                        arreglo[17] = "00940";
                        arreglo[18] = "00901";
                        arreglo[19] = "00902";
                        arreglo[20] = "00906";
                        arreglo[21] = "00925";
                        arreglo[22] = "00926";
                        arreglo[23] = "00927";
                        arreglo[24] = "00928";
                        arreglo[25] = "00930";
                        arreglo[26] = "00907";
                        arreglo[27] = "00908";
                        arreglo[28] = "00931";
                        arreglo[29] = "00933";
                        arreglo[30] = "00918";

                        // Thirty-one independent comparisons, each against the slot of the same
                        // index assigned above. Adding a code means assigning the next free slot,
                        // which must stay below 35, and adding a matching check.
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }
                        if (zip == arreglo[4])
                        {
                            result = true;
                        }
                        if (zip == arreglo[5])
                        {
                            result = true;
                        }
                        if (zip == arreglo[6])
                        {
                            result = true;
                        }
                        if (zip == arreglo[7])
                        {
                            result = true;
                        }
                        if (zip == arreglo[8])
                        {
                            result = true;
                        }
                        if (zip == arreglo[9])
                        {
                            result = true;
                        }
                        if (zip == arreglo[10])
                        {
                            result = true;
                        }
                        if (zip == arreglo[11])
                        {
                            result = true;
                        }
                        if (zip == arreglo[12])
                        {
                            result = true;
                        }
                        if (zip == arreglo[13])
                        {
                            result = true;
                        }
                        if (zip == arreglo[14])
                        {
                            result = true;
                        }
                        if (zip == arreglo[15])
                        {
                            result = true;
                        }
                        if (zip == arreglo[16])
                        {
                            result = true;
                        }
                        if (zip == arreglo[17])
                        {
                            result = true;
                        }
                        if (zip == arreglo[18])
                        {
                            result = true;
                        }
                        if (zip == arreglo[19])
                        {
                            result = true;
                        }
                        if (zip == arreglo[20])
                        {
                            result = true;
                        }
                        if (zip == arreglo[21])
                        {
                            result = true;
                        }
                        if (zip == arreglo[22])
                        {
                            result = true;
                        }
                        if (zip == arreglo[23])
                        {
                            result = true;
                        }
                        if (zip == arreglo[24])
                        {
                            result = true;
                        }
                        if (zip == arreglo[25])
                        {
                            result = true;
                        }
                        if (zip == arreglo[26])
                        {
                            result = true;
                        }
                        if (zip == arreglo[27])
                        {
                            result = true;
                        }
                        if (zip == arreglo[28])
                        {
                            result = true;
                        }
                        if (zip == arreglo[29])
                        {
                            result = true;
                        }
                        if (zip == arreglo[30])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("San Lorenzo"):

                        arreglo[0] = "00754";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Accented twin of "San Sebastian", with one code.
                    case ("San Sebastián"):

                        arreglo[0] = "00685";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;

                    case ("San Sebastian"):

                        arreglo[0] = "00685";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Santa Isabel"):

                        arreglo[0] = "00757";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Interleaved assignments: 00953 is set and checked, then 00954. The
                    // collection holds both codes in that order.
                    case ("Toa Alta"):

                        arreglo[0] = "00953";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00954";   

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    // Four consecutive codes in slots 0 to 3, checked in the same order.
                    case ("Toa Baja"):

                        arreglo[0] = "00949";
                        arreglo[1] = "00950";
                        arreglo[2] = "00951";
                        arreglo[3] = "00952";

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }
                        if (zip == arreglo[3])
                        {
                            result = true;
                        }

                        break;
                         
                    // Three codes. ("Trujillo Alto", "00978") matches on the last check.
                    case ("Trujillo Alto"):

                        arreglo[0] = "00976";
                        arreglo[1] = "00977";
                        arreglo[2] = "00978";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        if (zip == arreglo[1])
                        {
                            result = true;
                        }
                        if (zip == arreglo[2])
                        {
                            result = true;
                        }

                        break;
                         
                    // Interleaved. 00611 is assigned to slot 1 after 00641, so the collection
                    // lists 00641 first.
                    case ("Utuado"):

                        arreglo[0] = "00641";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00611";     

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Vega Alta"):

                        arreglo[0] = "00692";       

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Interleaved. Slot 0 is 00693 and slot 1 is 00694.
                    case ("Vega Baja"):

                        arreglo[0] = "00693";
                        if (zip == arreglo[0])
                        {
                            result = true;
                        }
                        arreglo[1] = "00694";       

                        if (zip == arreglo[1])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Vieques"):

                        arreglo[0] = "00765";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Villalba"):

                        arreglo[0] = "00766";      

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Yabucoa"):

                        arreglo[0] = "00767";    

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    case ("Yauco"):

                        arreglo[0] = "00698";   

                        if (zip == arreglo[0])
                        {
                            result = true;
                        }

                        break;
                         
                    // Any zip is accepted here, including "" and null, because result is set
                    // without a comparison. No slot is assigned, so the collection stays empty
                    // after the earlier Clear.
                    case ("Other"):

                        result = true;

                        break;
                    
                }

                

                // Visits all 35 slots (index <= Length - 1 is the same bound as index < Length)
                // and copies in index order. This is why the collection follows assignment order
                // rather than numeric order.
                for (int index = 0; index <= arreglo.Length - 1; index++)
                {
                    // Skips unassigned null slots, and empty strings too. For "Adjuntas" slots 2
                    // to 34 are null, so exactly two items are added.
                    if (arreglo[index] != "" && arreglo[index] != null)
                    {
                        cadenadinamica.Add(arreglo[index]);
                    }
                }

                // The collection is rebuilt before this return whatever the outcome, so a false
                // result still leaves the town's full code list in cadenadinamica.
                return result;
            }
            catch (Exception ex)
            {
                // A new aCautom is created on each failure, and trampa receives 1 and a fixed
                // prefix with ex.Message appended. Returning false makes an exception look the
                // same to the caller as a code that matched nothing. The collection may be empty
                // or part-filled, depending on where the failure happened after the Clear.
                aCautom logautom = new aCautom();
                logautom.trampa(1, "dialog patente ok rutina" + ex.Message);
                return false;
            }
        }
    }
}
