using System;

namespace Rodina
{
    /// <summary>
    /// The father; Rodina creates him at age 30.
    /// </summary>
    class Otec : Clen
    {
        public Otec(string jmeno, string funkce, int vek) : base(jmeno, funkce, vek) { }   // pokud chci v bazove tride pojmenovat argumenty z konstruktoru jako v potomkovi (side effect), pouziji dedicnost (base) temito parametry naplnim argumenty v bazove tride

        /// <summary>
        /// Returns one line naming the father and his role, as printed by the family-life menu
        /// item.
        /// </summary>
        public override string Pracuj()

        {
            return String.Format("\n\n Programuji. {0}, {1}", Jmeno, Funkce);
        }
    }
}
