/*
 * Abstract base for board pieces, holding colour, position, score value and image path; subclasses
 * such as Dama supply their own move and capture lists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace FriskaDama
{
    public abstract class Figurka
    {
        /// <summary>
        /// Builds a fresh WPF Image from the relative CestaKObrazku on each read, with high-quality
        /// scaling.
        /// </summary>
        public Image Obrazek
        {
            get
            {
                Image vysledek = new Image();
                vysledek.Source = new BitmapImage(new System.Uri(CestaKObrazku, System.UriKind.Relative));
                vysledek.SetValue(RenderOptions.BitmapScalingModeProperty, BitmapScalingMode.HighQuality);
                return vysledek;
            }
        }
        public int Hodnota { get; protected set; }
        public string CestaKObrazku { get; protected set; }
        public bool Modra { get; protected set; }
        /// <summary>
        /// Unlike the other properties, this one can be set from outside the class.
        /// </summary>
        public Souradnice Souradnice { get; set; }

        public abstract Tah[] MozneTahy();
        public abstract Tah[] MozneUtoky();

        protected Figurka(bool modra, Souradnice souradnice)
        {
            Modra = modra;
            Souradnice = souradnice;
        }
    }
}
