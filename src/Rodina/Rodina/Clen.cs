using System;

namespace Rodina
{
    // Bazova trida pro dedicnost potomci obsahuji Otec Matka Dite ktere predefinuji abstraktni metodu Pracuj
    abstract class Clen : IComparable
    {
        /// <summary>
        /// A single generator shared by all members, so consecutive births don't reuse the same
        /// seed.
        /// </summary>
        static Random nahoda = new Random();   // statická proměnná typu náhoda je sdílena všemi objekty typu člen

        public string Jmeno { get; set; }      // protože tyto vlastnosti mají stejný název jako vlastnosti argumenty z konstruktoru, pojmenujeme je na první písmeno s velkou (Jmeno, Funkce a Vek), to je dnes standard.
        /// <summary>
        /// Set only by the constructor, so the role given at creation never changes.
        /// </summary>
        public string Funkce { get; private set; }
        public int Vek { get; set; }

        public Clen(string jmeno, string funkce, int vek)
        {
            Jmeno = jmeno;
            Funkce = funkce;
            Vek = vek;
        }

        abstract public string Pracuj();

        public override string ToString()
        {
            return String.Format("\n\n\n Jméno: {0}\n\n Funkce: {1}\n\n Věk: {2} let", Jmeno, Funkce, Vek);


        }

        /// <summary>
        /// Orders by age ascending, with ties broken by name. A null argument throws on reading
        /// Vek, and a non-Clen argument throws on the cast.
        /// </summary>
        public Int32 CompareTo(Object objekt)
        {
            Clen porovnej = (Clen)objekt;
            if (this.Vek > porovnej.Vek)
                return 1;
            if (this.Vek < porovnej.Vek)
                return -1;
            else
                return this.Jmeno.CompareTo(porovnej.Jmeno);
        }

        /// <summary>
        /// Operand order does not matter. Any pair other than one Otec and one Matka gives null.
        /// </summary>
        public static Clen operator +(Clen clen1, Clen clen2)
        {
            if ((clen1 is Otec && clen2 is Matka) || (clen1 is Matka && clen2 is Otec))
            {
                // Next(2) returns 0 or 1, so a son and a daughter are equally likely. Every
                // newborn starts at age 0.
                if (nahoda.Next(2) == 0)
                    return (new Dite("s zatím neurčeným jménem", "syn", 0));
                else
                    return (new Dite("zatím neurčeno", "dcera", 0));
            }
            else
                return null;
        }
    }
}
