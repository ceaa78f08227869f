namespace FriskaDama
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Okno pro nastavení nové hry.
    /// </summary>
    public partial class NovaHraWindow : Window
    {

        /// <summary>
        /// Hodnota určující, zda jsou nastaveny druhy hráčů
        /// </summary>
        public bool Nastaveno
        {
            get; private set;
        }

        /// <summary>
        /// Hodnota určující, zda je hrací modré figurky ovládá hráč.
        /// </summary>
        public bool HracModreFigurky
        {
            get; private set;
        }

        /// <summary>
        /// Hodnota určující, zda je hrací červené figurky ovládá hráč.
        /// </summary>
        public bool HracCerveneFigurky
        {
            get; private set;
        }

        /// <summary>
        /// Properties are stored before InitializeComponent. Setting SelectedIndex afterwards fires
        /// the SelectionChanged handlers, which rewrite the properties from the combo boxes. Index
        /// 0 means a human player.
        /// </summary>
        public NovaHraWindow(bool hracModreFigurky, bool hracCerveneFigurky)
        {
            HracCerveneFigurky = hracCerveneFigurky;
            HracModreFigurky = hracModreFigurky;
            InitializeComponent();
            if(HracCerveneFigurky==true)
            {
                cerveneComboBox.SelectedIndex = 0;
            }else
            {
                cerveneComboBox.SelectedIndex = 1;
            }
            if (HracModreFigurky == true)
            {
                modreComboBox.SelectedIndex = 0;
            }
        }

        private void modreComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only index 0 is handled, so other choices leave HracModreFigurky as it was.
            if(modreComboBox.SelectedIndex==0)
            {
                HracModreFigurky = true;
            }
        }

        private void cerveneComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cerveneComboBox.SelectedIndex == 0)
            {
                HracCerveneFigurky = true;
            }else
            {
                HracCerveneFigurky = false;
            }
        }

        private void potvrditButton_Click(object sender, RoutedEventArgs e)
        {
            // Nastaveno becomes true only here. Closing the window any other way leaves it false,
            // and MainWindow keeps its settings.
            Nastaveno = true;
            this.Close();
        }

        /// <summary>
        /// Zavře dialogové okno
        /// </summary>
        private void zrusitButton_Click(object sender, RoutedEventArgs e)
        {
            this.Nastaveno = false;
        }
    }
}
