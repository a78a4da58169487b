/*
 * Holds the family as a list of Clen plus three slots that allow at most three children at a time.
 * Births use the Clen plus operator on the otec and matka fields, which are separate objects from
 * the parents added to the list. Reads go through NalezeniClenu, which returns a copy sorted by
 * age and then name. PosunCasu and OdchodDitete loop over that copy.
 */
using System;
using System.Collections.Generic;

namespace Rodina
{
    class Rodina
    {
        List<Clen> rodina = new List<Clen>();    // rodina je seznam obsahující všechny prvky třídy člen
        /// <summary>
        /// These two objects serve only as operands of otec + matka in PridaniClena and are never
        /// added to the list; the parents entered by the user are stored as otec1 and matka1.
        /// </summary>
        Otec otec = new Otec("", "otec", 30);
        Matka matka = new Matka("", "matka", 25);

        // pro lepší orientaci metod v programu je označuji "Pridani" až "Odchod"
        public void PridaniOtceAMatky(string otecJmeno, string matkaJmeno)
        {
            Otec otec1 = new Otec(otecJmeno, "otec", 30);
            rodina.Add(otec1);
            Matka matka1 = new Matka(matkaJmeno, "matka", 25);
            rodina.Add(matka1);
        }
        /// <summary>
        /// Each slot refers to a child in the family and a null slot is free, so at most three
        /// children are held at once; OdchodDitete clears a slot when its child leaves.
        /// </summary>
        Clen dite1;
        Clen dite2;
        Clen dite3;
        public string PridaniClena(int vek)
        {
            if (dite1 == null)
            {
                // Otec plus Matka always yields a new Dite aged 0, randomly a son or a daughter
                // with a placeholder name, so dite is not null here.
                Clen dite = otec + matka;
                rodina.Add(dite);
                dite1 = dite;
                return String.Format("\n\n {0} se stává součástí rodiny.", dite.Funkce);
            }
            else if (dite2 == null)
            {
                Clen dite = otec + matka;
                rodina.Add(dite);
                dite2 = dite;
                return String.Format("\n\n {0} se stává součástí rodiny.", dite.Funkce);
            }
            else if (dite3 == null)
            {
                Clen dite = otec + matka;
                rodina.Add(dite);
                dite3 = dite;
                return String.Format("\n\n {0} se stává součástí rodiny.", dite.Funkce);
            }
            else
                return "\n\n Maximální počet dětí 3 je již naplněn";
        }

        /// <summary>
        /// Copying lets callers loop over the result while the real list changes; Sort uses
        /// Clen.CompareTo, so ages 30, 25, 0 come out as 0, 25, 30, and equal ages are ordered by
        /// name.
        /// </summary>
        public List<Clen> NalezeniClenu()
        {
            List<Clen> novaRodina = new List<Clen>();
            foreach (Clen clen in rodina)
            {
                novaRodina.Add(clen);
            }
            novaRodina.Sort();  // pomocí CompareTo setriduju prvky podle veku vzestupne
            return novaRodina;
            

        }

        public void PosunCasu (int posunLet)
        {
            foreach (Clen clen in NalezeniClenu())   // vytvorim novy seznam list<Clen>(NalezeniClenu) ktery vrati metoda NalezeniClenu
            {
                // Clen is a class, so the copy holds the same objects and the new age is stored in
                // the family; adding the same amount to everyone keeps the age gaps between
                // members.
                clen.Vek += posunLet;
            }
        }

        public string OdchodDitete(int vek)
        {
            // Looping over the copy is what allows rodina.Remove inside the loop, since removing
            // from a list while enumerating it throws.
            foreach (Clen clen in NalezeniClenu())
            {
                // Parents are excluded by type, so entering a parent's age removes nobody.
                if (clen.Vek == vek && !(clen is Otec) && !(clen is Matka))
                {
                    rodina.Remove(clen);
                    if (clen == dite1)  // uvolním místo po odešlém dítěti
                        dite1 = null;
                    else if (clen == dite2)
                        dite2 = null;
                    else if (clen == dite3)
                        dite3 = null;
                }
                
            }
            // The same text is returned whether or not a child was removed.
            return "\n\n Pokud jsi zadal věk dítěte, odchod se podařil - ověř výpisem. Pokud věk otce či matky odchod se nepodařil";
        }

    }

}
