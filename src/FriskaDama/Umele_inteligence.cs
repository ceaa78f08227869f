/*
 * Chooses a move for one colour by scoring every move and picking at random among the best. A move
 * earns the Hodnota of the pieces its mover can capture, plus 3 for a Kamen reaching the far row.
 * With depth above zero the move is applied on the shared board through Hra, an AI of the other
 * colour picks its reply one level shallower, that reply's value is subtracted, and Hra.ObnovStav
 * restores the board.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace FriskaDama
{
    class AI
    {
        /// <summary>
        /// Static, so one generator serves all AI instances, including those created during the
        /// search.
        /// </summary>
        public static Random random = new Random();
        public bool Modra { get; private set; }

        public AI(bool modra)
        {
            Modra = modra;
        }
        /// <summary>
        /// Returns null when the colour has no moves; otherwise it returns a random pick among the
        /// moves tied for the highest value.
        /// </summary>
        public Tah Tah(int hloubka)
        {
            Tah[] mozneTahy = OhodnoceneMozneTahy(hloubka);
            if (mozneTahy.Length > 0)
            {
                Tah[] nejlepsiTahy = TahySNejvetsiHodnotou(mozneTahy);
                int index = random.Next(nejlepsiTahy.Length);
                return nejlepsiTahy[index];
            }
            else return null;
        }
        private Tah[] OhodnoceneMozneTahy(int hloubka)
        {
            Tah[] mozneTahy = MozneTahy();
            foreach (Tah tah in mozneTahy)
            {
                if (hloubka > 0)
                {
                    // Scoring reads the piece on AktualniPolicko and its captures, so it runs
                    // before the move is applied.
                    OhodnotUtok(tah);
                    OhodnotTah(tah);
                    Hra.PresunFigurkyVAI(tah);
                    AI novaAi = new AI(!Modra);
                    Tah noveTah = novaAi.Tah(hloubka - 1);
                    if (noveTah != null)
                    {
                        // Example: a move worth 10 answered by a reply worth 3 ends at 7.
                        tah.Hodnota -= noveTah.Hodnota;
                    }
                    Hra.ObnovStav();
                }
                else
                {
                    OhodnotUtok(tah);
                    OhodnotTah(tah);
                }
            }

            return mozneTahy;
        }
        public int OhodnotUtok(Tah moznyTah)
        {
            int vysledek = 0;
            // Counts the captures available to the moving piece from its current square; each adds
            // the captured piece's Hodnota, for example 10 for a dama.
            foreach (Tah utok in moznyTah.AktualniPolicko.Figurka.MozneUtoky())
            {
                moznyTah.Hodnota += utok.BudouciPolicko.Figurka.Hodnota;
                vysledek += utok.BudouciPolicko.Figurka.Hodnota;
            }
            return vysledek;
        }
        public int OhodnotTah(Tah moznyTah)
        {
            int vysledek = 0;
            bool modra = moznyTah.AktualniPolicko.Figurka.Modra;
            // Blue moves towards row 0 and red towards row 9, and a Kamen arriving there gets 3.
            if (modra && moznyTah.AktualniPolicko.Figurka is Kamen && moznyTah.BudouciPolicko.Souradnice.Radek == 0)
            {
                moznyTah.Hodnota += 3;
                vysledek += 3;
            }
            if (!modra && moznyTah.AktualniPolicko.Figurka is Kamen && moznyTah.BudouciPolicko.Souradnice.Radek == 9)
            {
                moznyTah.Hodnota += 3;
                vysledek += 3;
            }
            return vysledek;
        }
        private Tah[] MozneTahy()
        {
            List<Tah> mozneTahy = new List<Tah>();
            foreach (Policko p in Hra.ZjistiPolickaSFigurkami(Modra))
            {
                mozneTahy.InsertRange(mozneTahy.Count, p.Figurka.MozneTahy());
            }
            return mozneTahy.ToArray();
        }
        private Tah[] TahySNejvetsiHodnotou(Tah[] tahy)
        {
            List<Tah> tahySNejvetsiHodnotou = new List<Tah>();
            // Needs at least one move, and Tah only calls this when the array is not empty.
            // Example: values 2, 5, 5, 1 give both moves worth 5.
            tahySNejvetsiHodnotou.Add(tahy[0]);
            for (int i = 1; i < tahy.Length; i++)
            {
                if (tahy[i].Hodnota > tahySNejvetsiHodnotou[0].Hodnota)
                {
                    tahySNejvetsiHodnotou = new List<Tah>();
                    tahySNejvetsiHodnotou.Add(tahy[i]);
                }
                else if (tahy[i].Hodnota == tahySNejvetsiHodnotou[0].Hodnota)
                {
                    tahySNejvetsiHodnotou.Add(tahy[i]);
                }
            }
            return tahySNejvetsiHodnotou.ToArray();
        }
    }
}
