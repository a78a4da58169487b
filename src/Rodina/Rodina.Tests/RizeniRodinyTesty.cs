/*
 * Tests RizeniRodiny's console-driven methods by pointing Console input at a StringReader and
 * output at a StringWriter. Priprav puts "Karel" and "Marie" ahead of each test's own input, so
 * PridejOtceAMatku reads the parents' names first. The later methods then read the remaining
 * lines. Each test checks for expected text in the captured output.
 */
using System;
using System.IO;
using Xunit;

namespace Rodina
{
    // Metody RizeniRodiny, které čtou jen řádky; všechny v jedné třídě, protože Console je sdílená
    public class RizeniRodinyTesty
    {
        /// <summary>
        /// Holds everything the methods print. xUnit builds a new class instance for each test, so
        /// no test sees another test's output.
        /// </summary>
        StringWriter vystup = new StringWriter();

        RizeniRodiny Priprav(string vstup)
        {
            Console.SetIn(new StringReader("Karel\nMarie\n" + vstup));
            Console.SetOut(vystup);
            RizeniRodiny rizeni = new RizeniRodiny();
            rizeni.PridejOtceAMatku();
            return rizeni;
        }

        [Fact]
        public void NarozeniDitete_DruheDiteVeVeku0Odmitne()
        {
            // The second birth is refused because the first child already has age 0.
            RizeniRodiny rizeni = Priprav("");
            rizeni.NarozeniDitete();
            rizeni.NarozeniDitete();
            Assert.Contains("se stává součástí rodiny", vystup.ToString());
            Assert.Contains("Jiný člen rodiny již má tento věk", vystup.ToString());
        }

        [Fact]
        public void PojmenujDite_JmenoDostaneDiteVeVeku0()
        {
            RizeniRodiny rizeni = Priprav("Pepa\n");
            rizeni.PridejClena(0);
            rizeni.PojmenujDite();
            Assert.Contains("Dítěti dáno jméno: Pepa,", vystup.ToString());
        }

        [Fact]
        public void PosunCas_NecisloSeZadaZnovu()
        {
            // "abc" is not a whole number, so PosunCas asks again and then takes "5". Both
            // messages end up in the output.
            RizeniRodiny rizeni = Priprav("abc\n5\n");
            rizeni.PosunCas();
            Assert.Contains("Musíš zadat celé číslo, zadej znovu", vystup.ToString());
            Assert.Contains("Čas byl posunut o 5 let.", vystup.ToString());
        }
    }
}
