using System;

namespace FriskaDama
{
    /// <summary>
    /// Třída představuje sačovou souřadnici ve tvatu XY, kde X značí radek a Y sloupec
    /// </summary>
    public class Souradnice
    {
        /// <summary>
        /// Sachova souřadnice ve smyslu XY, kde X značí radek a Y sloupec, slouží pro převod souřadnic na String
        /// </summary>
        public DamaSouradnice SachoveSouradnice { get { return (DamaSouradnice)(Radek * 10 + Sloupec); } }
        /// <summary>
        /// Odkazuje na Y souřadnici figrky na herní desce
        /// </summary>
        public int Radek { get; set; }
        /// <summary>
        /// Odkazuje na X souřadnici figurky na herní desce
        /// </summary>
        public int Sloupec { get; set; }



        public Souradnice(int radek, int sloupec)
        {
            Sloupec = sloupec;
            Radek = radek;
        }
        public override string ToString()
        {
            // Prints the DamaSouradnice member for Radek * 10 + Sloupec. For example, Radek 3 and
            // Sloupec 7 give 37. A value with no named member prints as the plain number.
            return SachoveSouradnice.ToString();
        }
    }
}
