/*
 * Child member created by the Otec plus Matka operator; Pracuj reports growing and learning with
 * name and role.
 */
using System;

namespace Rodina
{
    class Dite : Clen
    {
        public Dite(string jmeno, string funkce, int vek) : base(jmeno, funkce, vek) { }

        public override string Pracuj()
        {
            return String.Format("\n\n Rostu a učím se. {0}, {1}", Jmeno, Funkce);
        }

    }
}
