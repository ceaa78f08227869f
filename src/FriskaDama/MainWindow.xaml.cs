namespace FriskaDama
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Políčka, která jsou aktuálně označena
        /// </summary>
        private List<Policko> oznacenaPolicka;

        /// <summary>
        /// Hodnota určující, zda je hrací figurky první barvy ovládá hráč.
        /// </summary>
        public bool HracModreFigurky
        {
            get; private set;
        }

        /// <summary>
        /// Hodnota určující, zda je hrací figurky druhé barvy ovládá hráč.
        /// </summary>
        public bool HracCerveneFigurky
        {
            get; private set;
        }
        /// <summary>
        /// Objekt pro počítačem ovládané červené figurky
        /// </summary>
        private AI cerveneAi;

        /// <summary>
        /// Hloubka inteligence počítačem ovládaného hráče
        /// </summary>
        private int hloubka = 2;

        /// <summary>
        /// Hodnota určuje, zda se má spustit nová hra
        /// </summary>
        private bool novaHra;



        /// <summary>
        /// Určuje, zda je nějaké políčko označeno
        /// </summary>
        private bool oznaceno;

        /// <summary>
        /// Both sides start human, so cerveneAi is used only after the dialog has made red
        /// computer-controlled.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            HracCerveneFigurky = true;
            HracModreFigurky = true;
            oznaceno = false;
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. Player settings are copied only when the
        /// dialog was confirmed; otherwise no new game starts.
        /// </summary>
        private void novaMenuItem_Click(object sender, RoutedEventArgs e)
        {
            NovaHraWindow novaHraWindow = new NovaHraWindow(HracModreFigurky, HracCerveneFigurky);
            novaHraWindow.ShowDialog();
            if (novaHraWindow.Nastaveno)
            {
                HracCerveneFigurky = novaHraWindow.HracCerveneFigurky;
                HracModreFigurky = novaHraWindow.HracModreFigurky;
                novaHra = true;
            }
            if (novaHra)
            {
                NovaHra();
            }

        }



        private void konecMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public void NovaHra()
        {
            // The flag is cleared before the board is built, so the next menu click needs a
            // confirmation again.
            novaHra = false;
            Hra.NovaHra(this);
        }




        /// <summary>
        /// Metoda volaná při stisknutí kteréhokoliv další Button vytvořený pro hrací desku.
        /// </summary>
        private void grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks count only when the side to move is human and the game is not over.
            if ((HracModreFigurky && Hra.ModraNaTahu || HracCerveneFigurky && !Hra.ModraNaTahu) && !Hra.KonecHry)
            {
                // Clicks on a square reach the Button because Policko's inner Grid and its marking
                // are not hit-test visible. The Button's Tag holds the Souradnice.
                if (e.Source is Button)
                {
                    Button tlacitko = (Button)e.Source;
                    if (!oznaceno)      //pokud není políčko označeno, tak jej označí
                    {
                        if (Hra.PolickaHraciDesky[((Souradnice)tlacitko.Tag).Radek, ((Souradnice)tlacitko.Tag).Sloupec].Figurka != null)
                        {
                            // Only a piece of the side to move can be selected.
                            if (Hra.ModraNaTahu == Hra.PolickaHraciDesky[((Souradnice)tlacitko.Tag).Radek, ((Souradnice)tlacitko.Tag).Sloupec].Figurka.Modra)
                            {
                                // Index 0 is always the selected square, and the possible targets
                                // follow it.
                                oznacenaPolicka = new List<Policko>();
                                oznacenaPolicka.Add(Hra.PolickaHraciDesky[((Souradnice)tlacitko.Tag).Radek, ((Souradnice)tlacitko.Tag).Sloupec]);
                                //získá možné tahy pro danou figurku a pomocí LINQ z nich extrahuje množinu možných cílových pozic
                                oznacenaPolicka.InsertRange(1, Hra.PolickaHraciDesky[((Souradnice)tlacitko.Tag).Radek, ((Souradnice)tlacitko.Tag).Sloupec].Figurka.MozneTahy().Select(x => x.BudouciPolicko));
                                foreach (var item in oznacenaPolicka)
                                {
                                    item.Oznacit();
                                }
                                oznaceno = true;
                            }
                        }
                    }
                    else
                    {
                        bool pocitacHraje = false;
                        // pokud je políčko označeno, tak provedeme akci vedoucí k odznačení a kliknul-li jsme na políčko,
                        // na kterou je figurka díky tahům pohybu validních, tak jí tam přemístíme a ukončíme kolo hráče
                        foreach (var item in oznacenaPolicka)
                        {
                            // Any second click clears every marking. A move happens only when the
                            // clicked square is one of the targets; clicking the selected square
                            // again just cancels.
                            if (Hra.PolickaHraciDesky[((Souradnice)tlacitko.Tag).Radek, ((Souradnice)tlacitko.Tag).Sloupec] == item)
                            {
                                if (item != oznacenaPolicka[0])
                                {
                                    Hra.PresunFigurky(new Tah(oznacenaPolicka[0], item));
                                    pocitacHraje = true;
                                }
                            }
                            item.Odznacit();
                        }
                        oznaceno = false;
                        if (!oznaceno & pocitacHraje && !HracCerveneFigurky && !Hra.KonecHry)
                        {
                            // Red replies right after a human move when red is computer-controlled
                            // and the game has not ended. The reply goes through PresunFigurky, so
                            // counters, Kolo and the turn update as they do for a human move.
                            cerveneAi = new AI(false);
                            if (cerveneAi != null)
                            {
                                Hra.ZalohujStav();
                                Tah tah = cerveneAi.Tah(hloubka);
                                if (tah != null)    //AI vrací null, nemá-li počítač žádný možný tah
                                {
                                    Hra.PresunFigurky(tah);
                                }
                            }

                        }

                    }



                }

            }
        }








    }
}
