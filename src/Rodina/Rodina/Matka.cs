/*
 * Mother member whose Pracuj returns a sewing line followed by her name and role.
 */
using System;

namespace Rodina
{
    class Matka : Clen
    {
        public Matka(string jmeno, string funkce, int vek) : base(jmeno, funkce, vek) { }
        
        public override string Pracuj()
        {
            return String.Format("\n\n Šiju. {0}, {1}", Jmeno, Funkce);
        }

    }
}
