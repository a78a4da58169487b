/*
 * Console entry point that builds one RizeniRodiny, shows the instructions and asks for the
 * parents' names before showing any menu. It then loops over a single-key menu, passing each digit
 * to the matching RizeniRodiny method until the user presses 8.
 */
using System;

namespace Rodina
{
    class Program
    {
        static void Main()
        {
            RizeniRodiny vcelin = new RizeniRodiny();   // vcelin je instance třídy RizeniRodiny
            vcelin.Uvod();  // uvod je přehled pokynů
            vcelin.PridejOtceAMatku();  

            // Starts at '0' so the while condition is true on the first pass; any value other than
            // '8' would do.
            char volba = '0';  //kontrola cinnosti programu pristupna uzivateli


            while (volba != '8')
            {
                Console.Clear();
                Console.WriteLine("\n\n 1 - Pokyny\n\n 2 - Výpis rodiny\n\n 3 - Narození dítěte\n\n 4 - Pojmenování právě narozeného dítěte\n\n 5 - Život rodiny\n\n 6 - Posun času\n\n 7 - Odchod/osamostatnění dítěte\n\n 8 - Ukončení aplikace"); // \n je nový řádek

                // ReadKey returns after one keystroke without Enter; keys with no character, such
                // as arrows, give a KeyChar that falls to the default branch.
                volba = Console.ReadKey().KeyChar;  // uživatel si v menu zvolí činnost

                switch (volba)
                {
                    case '1':
                        vcelin.Uvod();
                        break;
                        
                    case '2':
                        vcelin.NajdiCleny();
                        break;
                    case '3':
                        vcelin.NarozeniDitete();
                        break;

                    case '4':
                        vcelin.PojmenujDite();
                        break;

                    case '5':
                        vcelin.Pracuj();
                        break;
                    case '6':
                        vcelin.PosunCas();
                        break;
                    case '7':
                        vcelin.OdchodDitete();
                        break;
                    // After this branch the while test sees '8', so the loop, and with it Main,
                    // ends.
                    case '8':
                        Console.Clear();
                        Console.WriteLine("\n\n A P L I K A C E   U K O N Č E N A\n\n\n");
                        break;
                    // Any other key prints a hint and waits for one more keystroke before the menu
                    // is cleared and drawn again.
                    default:
                        Console.WriteLine("\n\n Neplatná volba, musíš si zvolit volbu 1-8, stiskni enter ...");
                        Console.ReadKey();
                        break;
                } // switch

            }  // while
          
        }
    }

}
