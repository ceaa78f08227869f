namespace FriskaDama
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// Herní políčko.
    /// </summary>
    public class Policko
    {
        /// <summary>
        /// Hrací figurka umístěná na herním políčku.
        /// </summary>
        public Figurka figurka;

        /// <summary>
        /// Souřadnice (pole řádků, pole sloupců) herního políčka.
        /// </summary>
        public Souradnice Souradnice
        {
            get;
            private set;
        }

        /// <summary>
        /// Hrací figurka umístěná na herním políčku.
        /// </summary>
        public Figurka Figurka
        {
            get
            {
                return this.figurka;
            }
            // Every assignment, null included, redraws the button through Vykresli. Writing the
            // public field figurka directly skips the redraw.
            set
            {
                this.figurka = value;
                Vykresli();
            }
        }

        /// <summary>
        /// Tlačítko, které reprezentuje herní políčko.
        /// </summary>
        public Button Tlacitko
        {
            get;
            private set;
        }

        /// <summary>
        /// Mřížka vkládaná do tlačítka políčka, která obsahuje figurku a označení.
        /// </summary>
        public Grid Grid
        {
            get;
            set;
        }

        /// <summary>
        /// Přijímá odkaz na objekt typu Button a souřadnice políčka v poli políček hrací desky, které uloží do tlačítka.
        /// </summary>
        public Policko(Button tlacitko, Souradnice souradnice)
        {
            this.Souradnice = souradnice;
            this.Tlacitko = tlacitko;
            this.Grid = new Grid();
            // Not hit-testable, so clicks pass to the Button, which MainWindow requires as the
            // event source.
            Grid.IsHitTestVisible = false;

            //pro stylové provedení hrací desky jsou sousední políčka kontrastní
            if (!(this.Souradnice.Sloupec % 2 == this.Souradnice.Radek % 2))
            {
                // Squares whose row and column parity differ are black; these are the squares
                // NovaHra places stones on.
                this.Tlacitko.Background = Brushes.Black;
            }
            else
            {
                this.Tlacitko.Background = Brushes.White;
            }

            //vložíme do políčka tlačítka souřadnice odkazující na políčka
            this.Tlacitko.Tag = this.Souradnice;
        }


        /// <summary>
        /// Pokud je na políčku figurka, vykreslí ji, pokud ne, dané políčko "uvolní"
        /// </summary>
        private void Vykresli()
        {
            //aktualizace obsahu políčka
            if(Grid.Children.Count>0)Grid.Children.RemoveAt(0);                    //nejdříve smaže stávající obsah
            // Only the first child was removed just above, which is the piece image when one was
            // drawn. A marking rectangle added after it by Oznacit stays.
            if(this.Figurka != null)               
            {
                Grid.Children.Add(this.Figurka.Obrazek);        //do políčka vloží novou figurku nebo nic
            }
            this.Tlacitko.Content = this.Grid;                 //do políčka vloží grid
            
        }

        /// <summary>
        /// Obarví políčko, které je označeno
        /// </summary>
        public void Oznacit()
        {
            // The rectangle goes on top of the piece. Each call adds one more, and only Odznacit
            // removes them.
            Grid.Children.Add(this.OznacenePolicko(Brushes.Green));     //do dané mřížky vloží obdélník, který označuje políčko
            this.Tlacitko.Content = this.Grid;  //mřížku nahraje do tlačítka                  
        }

        /// <summary>
        /// Vrací poloprůhledný obdélník, kterým se označuje políčko
        /// </summary>
        /// <param name="barva"> barva obdelníku </param>
        /// <returns>Obdélník, který značí konkrétní políčko</returns>
        private Rectangle OznacenePolicko(Brush barva)
        {

            Rectangle obdelnik = new Rectangle();
            obdelnik.Fill = barva;
            // Partly transparent so the piece underneath stays visible.
            obdelnik.Opacity = 0.3;
            obdelnik.Stretch = Stretch.UniformToFill;
            obdelnik.HorizontalAlignment = HorizontalAlignment.Stretch;
            obdelnik.IsHitTestVisible = false;
            return obdelnik;
        }

        /// <summary>
        /// Odznačí políčko a znovu do něj vloží figurku, pokud na něm nějaká je
        /// </summary>
        public void Odznacit()
        {
            // Unlike Vykresli, this clears all children, markings included, and then puts the
            // piece back.
            Grid.Children.RemoveRange(0, Grid.Children.Count); //odstraní všechny vnitřní elementy
            if (this.Figurka != null) Grid.Children.Add(this.Figurka.Obrazek);        //do políčka vloží novou figurku nebo nic
        }
    }
}
