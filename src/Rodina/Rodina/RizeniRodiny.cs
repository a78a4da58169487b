/*
 * Console front end for one Rodina: each public method clears the screen, reads any input it
 * needs, calls the matching Rodina method and prints the result. It then pauses with Thread.Sleep
 * or a keypress so the text stays visible before Program redraws the menu. All listing and
 * searching goes through NalezeniClenu, which returns a new sorted list holding the same member
 * objects. Changes made through that list, such as renaming, therefore reach the family itself.
 */
using System;
using System.Collections.Generic;

namespace Rodina
{
    class RizeniRodiny
    {
        Rodina rodina = new Rodina();

        public void PridejOtceAMatku()   // zadam jméno otce a matky jako parametr pro vytvoreni instance otce a matky v metode PridaniOtceAMatky
        {
            Console.Clear();
            Console.Write("\n\n Zadej jméno otce: ");
            string otecJmeno = Console.ReadLine();
            Console.Write("\n\n Zadej jméno matky: ");
            string matkaJmeno = Console.ReadLine();
            rodina.PridaniOtceAMatky(otecJmeno, matkaJmeno);
        }

        /// <summary>
        /// A birth is refused while any member already has age 0, which blocks a second newborn
        /// until time is moved on.
        /// </summary>
        public void NarozeniDitete()
        {
            Console.Clear();
            if (KontrolaVeku(0))  // porovná věk nového dítěte s věkem ostatních členů
                PridejClena(0);
            else
            {
                Console.WriteLine("\n\n Jiný člen rodiny již má tento věk. Čekej ....");
                System.Threading.Thread.Sleep(3000);  // dočasně zastaví program na daný časový interval (3 second here)
            }
        }

        /// <summary>
        /// Returns false as soon as one member's age equals vek; with an empty family it returns
        /// true.
        /// </summary>
        bool KontrolaVeku(int vek)
        {
            List<Clen> kopieRodiny = rodina.NalezeniClenu();  // NalezeniClenu vytvoří kopii List Člen
            foreach (Clen clen in kopieRodiny)
            {
                if (vek == clen.Vek)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The returned text either names the new child's role or says the three-child limit is
        /// already reached.
        /// </summary>
        public void PridejClena(int vek)
        {
            string odpoved = rodina.PridaniClena(vek);   
            Console.Clear();
            Console.WriteLine(odpoved + "\n\n\n Čekej ...");
            System.Threading.Thread.Sleep(3000);
        }

        public void NajdiCleny()   // vezme vraceny list Člen a vypise ho
        {
            List<Clen> seznamCleny = rodina.NalezeniClenu();
            Console.Clear();
            Console.WriteLine("\n\n V rodině jsou tito členové: ");
            foreach (Clen clen in seznamCleny)
            {
                Console.WriteLine(clen); // member.ToString()
            }
            Console.WriteLine("\n\n\n Stiskni enter");
            Console.ReadKey();

        }

        /// <summary>
        /// Gives the typed name to every member whose age is 0; if no one has age 0, the name is
        /// read and dropped without a message.
        /// </summary>
        public void PojmenujDite()
        {
            Console.Clear();
            List<Clen> seznamClenu = rodina.NalezeniClenu();

            Console.Write("\n\n Jak se bude jmenovat tvoje právě narozené dítě? ");
            string jmenoNoveho = Console.ReadLine();
            foreach (Clen clen in seznamClenu)
            {
                if (clen.Vek == 0)
                {
                    // The list is a copy but holds the same objects, so this assignment renames
                    // the member stored in the family.
                    clen.Jmeno = jmenoNoveho;
                    Console.WriteLine("\n\n Dítěti dáno jméno: {0}, čekej ... ", clen.Jmeno);
                    System.Threading.Thread.Sleep(3000);
                }

            }

        }
        public void Pracuj()
        {
            Console.Clear();
            foreach (Clen clen in rodina.NalezeniClenu())
            {
                Console.WriteLine(clen.Pracuj());  // každý člen (otec, matka, dítě) pracuje po svém
            }
            Console.WriteLine("\n\n\n Stiskni enter");
            Console.ReadKey();

        }

        public void PosunCas()
        {
            Console.Clear();
            Console.Write("\n\n O kolik let chceš posunout čas? ");
            int posunLet;
            // Repeats until the input parses as an int; negative numbers are accepted, so time can
            // also move backwards and make every member younger.
            while (!int.TryParse(Console.ReadLine(), out posunLet))
                Console.Write("\n\n Musíš zadat celé číslo, zadej znovu: ");
            rodina.PosunCasu(posunLet);
            Console.WriteLine("\n\n Čas byl posunut o {0} let.", posunLet);

        }

        public void OdchodDitete()
        {
            Console.Clear();
            Console.Write("\n\n Zadej věk dítěte, které odchází od rodičů aby si založilo svou vlastní rodinu: ");
            int vek;
            // Same parse loop as in PosunCas; the check that only a child may leave happens inside
            // Rodina.OdchodDitete.
            while (!int.TryParse(Console.ReadLine(), out vek))
                Console.Write("\n\n Špatně, musíš zadat celé číslo,zadej znovu: ");

            // The text is the same whether or not a child left, so the longer wait lets the user
            // read it before checking with the family listing.
            Console.WriteLine(rodina.OdchodDitete(vek) + ".  Čekej ...");
            System.Threading.Thread.Sleep(5000);

            
        }

        public void Uvod()
        {
            Console.Clear();

            Console.WriteLine("\n\n Nejprve tě program požádá o zadání jména otce a matky. Potom se octneš v menu. Nech si vypsat rodinu. Narozením dítěte se náhodou určuje syn nebo dcera.");

            Console.WriteLine("\n Při narození má dítě 0 let. Před pojmenováním dítěte si vypiš rodinu aby si věděl zda pojmenováváš syna nebo dceru. ");

            Console.WriteLine("\n Před narozením dalšího dítěte musíš posunout čas, nemohou být v rodině členové o stejném věku.Posunem času všichni zestárnou. ");

            Console.WriteLine("\n Před odchodem daného dítěte si zjisti jeho věk, na který budeš tázán.Tento návod je z menu kdykoliv k dispozici. Stiskni enter");


            Console.ReadKey();

        }
    }

}
