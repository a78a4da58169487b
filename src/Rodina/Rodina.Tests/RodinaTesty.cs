/*
 * Tests Rodina directly, with no console. xUnit creates a fresh instance per test, and the
 * constructor gives each one a family of Karel (30) and Marie (25). The assertions depend on
 * NalezeniClenu returning members ordered by age, so a newborn at 0 comes before the mother at 25
 * and she comes before the father at 30. Other tests cover the three-child limit, aging, children
 * leaving and the + operator.
 */
using System.Collections.Generic;
using Xunit;

namespace Rodina
{
    // Testy třídy Rodina a členů, které drží; konzoli nepoužívají
    public class RodinaTesty
    {
        Rodina rodina = new Rodina();

        public RodinaTesty()
        {
            rodina.PridaniOtceAMatky("Karel", "Marie");
        }

        [Fact]
        public void PridaniOtceAMatky_OtecMa30AMatka25()
        {
            List<Clen> clenove = rodina.NalezeniClenu();
            Assert.Equal(2, clenove.Count);
            Assert.IsType<Matka>(clenove[0]);
            // Checks the exact ToString layout, including its leading line breaks.
            Assert.Equal("\n\n\n Jméno: Marie\n\n Funkce: matka\n\n Věk: 25 let", clenove[0].ToString());
            Assert.IsType<Otec>(clenove[1]);
            Assert.Equal("\n\n\n Jméno: Karel\n\n Funkce: otec\n\n Věk: 30 let", clenove[1].ToString());
        }

        [Fact]
        public void PridaniClena_NarodiSeSynNeboDceraVeVeku0NaZacatekVypisu()
        {
            string odpoved = rodina.PridaniClena(0);
            Clen dite = rodina.NalezeniClenu()[0];
            Assert.IsType<Dite>(dite);
            Assert.Equal(0, dite.Vek);
            // Either function is accepted, so the test does not depend on which one the child
            // gets.
            Assert.Contains(dite.Funkce, new[] { "syn", "dcera" });
            Assert.Equal("\n\n " + dite.Funkce + " se stává součástí rodiny.", odpoved);
        }

        [Fact]
        public void PridaniClena_CtvrteDiteOdmitne()
        {
            for (int i = 0; i < 3; i++)
                rodina.PridaniClena(0);
            Assert.Equal("\n\n Maximální počet dětí 3 je již naplněn", rodina.PridaniClena(0));
            // After the refusal the count is still 5: two parents plus three children.
            Assert.Equal(5, rodina.NalezeniClenu().Count);
        }

        [Fact]
        public void NalezeniClenu_StejnyVekTridiPodleJmena()
        {
            rodina.PridaniClena(0);
            rodina.PridaniClena(0);
            // Renaming through the returned list affects later calls, so the list holds the
            // members themselves. Both children are age 0, and after renaming, "Adam" sorts ahead
            // of "Bára", so equal ages are ordered by name.
            rodina.NalezeniClenu()[0].Jmeno = "Bára";
            rodina.NalezeniClenu()[1].Jmeno = "Adam";
            Assert.Equal("Adam", rodina.NalezeniClenu()[0].Jmeno);
            Assert.Equal("Bára", rodina.NalezeniClenu()[1].Jmeno);
        }

        [Fact]
        public void Pracuj_KazdyClenDelaSvou()
        {
            rodina.PridaniClena(0);
            List<Clen> clenove = rodina.NalezeniClenu();
            clenove[0].Jmeno = "Pepa";
            Assert.Equal("\n\n Rostu a učím se. Pepa, " + clenove[0].Funkce, clenove[0].Pracuj());
            Assert.Equal("\n\n Šiju. Marie, matka", clenove[1].Pracuj());
            Assert.Equal("\n\n Programuji. Karel, otec", clenove[2].Pracuj());
        }

        [Fact]
        public void PosunCasu_VsichniZestarnou()
        {
            rodina.PridaniClena(0);
            rodina.PosunCasu(5);
            List<Clen> clenove = rodina.NalezeniClenu();
            // Every member ages by 5: the child goes 0→5, the mother 25→30 and the father 30→35.
            Assert.Equal(new[] { 5, 30, 35 }, new[] { clenove[0].Vek, clenove[1].Vek, clenove[2].Vek });
        }

        [Fact]
        public void OdchodDitete_OdejdeDiteAleNeRodice()
        {
            rodina.PridaniClena(0);
            rodina.OdchodDitete(0);
            // Ages 25 and 30 match the parents, but only the child leaves.
            rodina.OdchodDitete(25);
            rodina.OdchodDitete(30);
            List<Clen> clenove = rodina.NalezeniClenu();
            Assert.Equal(2, clenove.Count);
            Assert.IsType<Matka>(clenove[0]);
            Assert.IsType<Otec>(clenove[1]);
        }

        [Fact]
        public void OdchodDitete_UvolniMistoProDalsiDite()
        {
            // Each round adds a newborn and then ages everyone by one year. The children end at
            // ages 3, 2 and 1.
            for (int i = 0; i < 3; i++)
            {
                rodina.PridaniClena(0);
                rodina.PosunCasu(1);
            }
            // Removing the age-2 child leaves room for a new one, giving 2 parents + 3 children.
            rodina.OdchodDitete(2);
            Assert.Contains("se stává součástí rodiny", rodina.PridaniClena(0));
            Assert.Equal(5, rodina.NalezeniClenu().Count);
        }

        [Fact]
        public void Plus_DiteMajiJenOtecAMatka()
        {
            Otec otec = new Otec("Karel", "otec", 30);
            Matka matka = new Matka("Marie", "matka", 25);
            // Only mother + father produces a Dite; two fathers, or a child with the mother, give
            // null.
            Assert.IsType<Dite>(matka + otec);
            Assert.Null(otec + new Otec("Jan", "otec", 30));
            Assert.Null(new Dite("Pepa", "syn", 0) + matka);
        }
    }
}
