/*
 * Holds the whole game state in static members and applies moves to it. NovaHra builds the 10×10
 * grid of buttons and Policko squares, places twenty stones per side and resets the turn, round
 * and capture counters. PresunFigurky applies one move: it removes jumped pieces, counts captures,
 * promotes stones, flips the turn and updates the window's text blocks. PresunFigurkyVAI makes the
 * same board changes without counting, changing the turn or writing text. ZjistiPolickaSFigurkami
 * scans the board for occupied squares, and ZalohujStav with ObnovStav save and rebuild the
 * pieces. NovaHra must run first, because it creates the board array and sets the window reference
 * that the other methods use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FriskaDama
{
    /// <summary>
    /// Statická třída reprezentující hru.
    /// </summary>
    static class Hra
    {
        /// <summary>
        /// Referece na hlavní okno.
        /// </summary>
        private static MainWindow mainWindow;

        /// <summary>
        /// Pole s políčky šachovnice.
        /// </summary>
        public static Policko[,] PolickaHraciDesky { get; private set; }

        /// <summary>
        /// Seznam s políčky, která obsahují modrou figurku.
        /// </summary>
        private static List<Policko> polickaSModrymaFigurkama;

        /// <summary>
        /// Seznam s políčky, která obsahují červenou figurku.
        /// </summary>
        private static List<Policko> polickaSCervenymaFigurkama;

        /// <summary>
        /// Získá nebo nastaví informaci o tom, zda-li je na řadě modrá figurka.
        /// </summary>
        public static bool ModraNaTahu { get; set; } = true;

        /// <summary>
        /// Získá informaci o tom, zda-li hra skončila.
        /// </summary>
        public static bool KonecHry { get; private set; }

        /// <summary>
        /// Získá aktuální kolo.
        /// </summary>
        public static int Kolo { get; private set; }

        /// <summary>
        /// Získá nebo nastaví aktuální skóre bodů modré figurky.
        /// </summary>
        public static int VyhozenaModraFigurka { get; set; }

        /// <summary>
        /// Získá nebo nastaví aktuální skóre bodů červené figurky.
        /// </summary>
        public static int VyhozenaCervenaFigurka { get; set; }

        /// <summary>
        /// Zahájí novou hru.
        /// </summary>
        /// <param name="mainWindow">Reference na hlavní okno.</param>
        public static void NovaHra(MainWindow mainWindow)
        {
            // Kept for later calls, because PresunFigurky writes the turn, round and capture text
            // to this window and so needs NovaHra to have run first.
            Hra.mainWindow = mainWindow;
            Kolo = 1;
            // A fresh array replaces any previous board. The first index is the row, with row 0 at
            // the top of the window grid, and the second is the column.
            PolickaHraciDesky = new Policko[10, 10];
            // Every new game starts with blue on the move, the game not over and both capture
            // counters at zero.
            ModraNaTahu = true;
            KonecHry = false;
            VyhozenaCervenaFigurka = 0;
            VyhozenaModraFigurka = 0;
            Kolo = 1;
            // Removes the previous game's buttons from the window grid so the 100 created below
            // are not added on top of them.
            mainWindow.grid.Children.RemoveRange(0, mainWindow.grid.Children.Count);
            mainWindow.statusTextBlock.Text = Kolo.ToString() + " kolo";
            // Both capture labels keep this text until the first capture, because PresunFigurky
            // only rewrites a label once its counter is at least 1.
            mainWindow.modreTextBlock.Text = "Žádná figurka nebyla sebrána.";
            mainWindow.cerveneTextBlock.Text = "Žádná figurka nebyla sebrána.";
            mainWindow.naTahuTextBlock.Text = "Na tahu jsou modré figurky.";

            


            // Creates one button per square and places it in the window grid at the same row and
            // column as its index in PolickaHraciDesky, so each button corresponds to exactly one
            // square.
            for (int radek = 0; radek < 10; radek++)
            {
                for (int sloupec = 0; sloupec < 10; sloupec++)
                {
                    Button buttonPolicka = new Button();
                    buttonPolicka.SetValue(Grid.ColumnProperty, sloupec);
                    buttonPolicka.SetValue(Grid.RowProperty, radek);
                    // With no border and no padding, the square's content fills the whole button.
                    buttonPolicka.SetValue(Border.BorderThicknessProperty, new Thickness(0));
                    buttonPolicka.Focusable = false;
                    buttonPolicka.Padding = new Thickness(0);
                    mainWindow.grid.Children.Add(buttonPolicka);
                    // The Policko constructor colours the button and stores this Souradnice in the
                    // button's Tag, which the window's click handler reads to find the square.
                    PolickaHraciDesky[radek, sloupec] = new Policko(buttonPolicka, new Souradnice(radek, sloupec));
                }
            }

            // Rows 0–3 get red stones (false) and rows 6–9 get blue stones (true), leaving rows 4
            // and 5 empty. Each row gets five stones, so each side has twenty, the count at which
            // PresunFigurky ends the game.
            for (int i = 0; i < 4; i++)
            {
                // Starting at column (i+1)%2 and stepping by 2 puts stones only where row and
                // column parity differ. Row 0 gets columns 1, 3, 5, 7 and 9, and row 1 gets 0, 2,
                // 4, 6 and 8; these are the squares Policko paints black.
                for (int j = ((i + 1) % 2); j < 10; j += 2)
                    PolickaHraciDesky[i, j].Figurka = new Kamen(false, PolickaHraciDesky[i, j].Souradnice);
            }

            for (int i = 6; i < 10; i++)
            {
                // Same column pattern as above: row 6 starts at column 1 and row 9 at column 0.
                for (int j = ((i + 1) % 2); j < 10; j += 2)
                    PolickaHraciDesky[i, j].Figurka = new Kamen(true, PolickaHraciDesky[i, j].Souradnice);
            }
        }

        /// <summary>
        /// Přesune předanou figurku see šachovnici.
        /// </summary>
        /// <param name="tah">Informace o aktuálním a nakrocovaném pole daného pohybu.</param>
        public static void PresunFigurky(Tah tah)
        {
            // A Kamen is handled by colour below, and any other piece goes to the Dama branch. The
            // source square keeps its piece until the end of the method, so its type and colour
            // can still be read after the destination has been filled.
            if (tah.AktualniPolicko.Figurka is Kamen)
            {
                // Blue stones move toward row 0. They capture one row up and are promoted on row
                // 0.
                if (tah.AktualniPolicko.Figurka.Modra)
                {
                    // Probublání přesunu předanou modře figurku.
                    if (tah.BudouciPolicko.Souradnice.Radek != 0)
                    {
                        // The destination gets a new stone object rather than the moved one. This
                        // block and the next split on row 0, so only one of Kamen or Dama is
                        // placed. Each assignment to Policko.Figurka also redraws that square's
                        // button.
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Kamen(true, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Probublání přesunutí kamene na dámu, v případě, že se kámen dostane až na konec herního pole.
                    if (tah.BudouciPolicko.Souradnice.Radek == 0)
                    {
                        // Reaching row 0 promotes a blue stone: a Dama of the same colour is
                        // placed instead of a Kamen.
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(true, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Zjištění, zda-li se jedna o přeskok přes červenou figurku.
                    if (Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 1)
                    {
                        // A row distance other than 1 is treated as a jump. The jumped square is
                        // one row up, on the side where the destination lies. Example: blue moving
                        // from (6,3) to (4,5) has column 3 < 5, so (5,4) is cleared if it holds a
                        // red piece.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka != null
                            && !PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka.Modra)
                        {
                            // Setting Figurka to null empties the square and redraws its button
                            // with no piece image.
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka = null;
                            // Each red piece taken raises this counter by one; twenty ends the
                            // game below.
                            VyhozenaCervenaFigurka += 1;
                        }

                        // Mirror case for a jump to the left: moving from (6,3) to (4,1) checks
                        // (5,2).
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka != null
                            && !PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka = null;
                            VyhozenaCervenaFigurka += 1;
                        }
                    }
                }

                // Reads the colour again from the source square, which is still occupied here, so
                // only one of the two colour blocks runs per move.
                if (!tah.AktualniPolicko.Figurka.Modra)
                {
                    // Probublání přesunu předanou červenou figurku.
                    if (tah.BudouciPolicko.Souradnice.Radek != 9)
                    {
                        // Red stones move toward row 9 and are promoted there, mirroring the blue
                        // rules above.
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Kamen(false, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Probublání přesunutí kamene na dámu, v případě, že se kámen dostane až na konec herního pole.
                    if (tah.BudouciPolicko.Souradnice.Radek == 9)
                    {
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(false, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Zjištění, zda-li se jedna o přeskok přes modrou figurku.
                    if (Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 1)
                    {
                        // Red jumps look one row down (Radek + 1). Example: red moving from (3,4)
                        // to (5,6) checks (4,5) for a blue piece and counts it in
                        // VyhozenaModraFigurka.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka != null
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka = null;
                            VyhozenaModraFigurka += 1;
                        }

                        // Left-hand red jump: moving from (3,4) to (5,2) checks (4,3).
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka != null
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka = null;
                            VyhozenaModraFigurka += 1;
                        }
                    }

                    // Kolo advances only after a red move, so one round is a blue move followed by
                    // a red one.
                    Kolo += 1;
                }
            }
            else
            {
                // A Dama keeps its colour and lands as a new Dama object. The three blocks below
                // then clear pieces between source and destination for horizontal, vertical and
                // diagonal paths.
                PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(tah.AktualniPolicko.Figurka.Modra, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);

                // Nejdříve očistím hrací desku od figurek, které dáma přeskočí.

                // Horizontální přeskoky
                if (tah.AktualniPolicko.Souradnice.Radek == tah.BudouciPolicko.Souradnice.Radek && Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 2)
                {
                    // Přesouvám se doleva
                    if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                    {
                        // Moving left, the scan starts two columns right of the destination and
                        // steps by 2 up to two columns short of the source. Example: moving from
                        // column 8 to column 2 on one row checks columns 4 and 6.
                        for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 2; i <= tah.AktualniPolicko.Souradnice.Sloupec - 2; i += 2)
                        {
                            // Any piece found is removed and counted under its own colour,
                            // whichever side made the move.
                            if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka != null)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka.Modra) {
                                    VyhozenaModraFigurka += 1;
                                }
                                else {
                                    VyhozenaCervenaFigurka += 1;
                                }
                                // Clearing after counting keeps the colour readable for the
                                // counter choice above.
                                PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka = null;
                            }
                                
                        }
                    }
                    // Přesouvám se doprava
                    if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                    {
                        // Moving right, the same stepping runs from the source side: moving from
                        // column 1 to column 7 checks columns 3 and 5.
                        for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 2; i <= tah.BudouciPolicko.Souradnice.Sloupec - 2; i += 2)
                        {
                            if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka != null)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka.Modra) {
                                    VyhozenaModraFigurka += 1;
                                }
                                else {
                                    VyhozenaCervenaFigurka += 1;
                                }
                                PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka = null;
                            }
                                
                        }
                    }
                }

                // Vertikální přeskoky
                if (tah.AktualniPolicko.Souradnice.Sloupec == tah.BudouciPolicko.Souradnice.Sloupec && Math.Abs(tah.AktualniPolicko.Souradnice.Sloupec - tah.BudouciPolicko.Souradnice.Sloupec) != 2)
                {
                    // Přesouvám se nahoru
                    if (tah.AktualniPolicko.Souradnice.Radek > tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Moving up the same column, the scan covers rows from two below the
                        // destination to two above the source in steps of 2. Example: moving from
                        // row 8 to row 2 checks rows 4 and 6.
                        for (int i = tah.BudouciPolicko.Souradnice.Radek + 2; i <= tah.AktualniPolicko.Souradnice.Radek - 2; i += 2)
                        {
                            // Same rule as the horizontal scan: a found piece is counted under its
                            // colour and removed.
                            if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka != null)
                            {
                                if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka.Modra) {
                                    VyhozenaModraFigurka += 1;
                                }
                                else {
                                    VyhozenaCervenaFigurka += 1;
                                }
                                PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka = null;
                            }
                                
                        }
                    }
                    // Přesouvám se dolů
                    if (tah.AktualniPolicko.Souradnice.Radek < tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Moving down the same column: moving from row 1 to row 7 checks rows 3
                        // and 5.
                        for (int i = tah.AktualniPolicko.Souradnice.Radek + 2; i <= tah.BudouciPolicko.Souradnice.Radek - 2; i += 2)
                        {
                            if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka != null)
                            {
                                if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka.Modra) {
                                    VyhozenaModraFigurka += 1;
                                }
                                else {
                                    VyhozenaCervenaFigurka += 1;
                                }
                                PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka = null;
                            }
                                
                        }
                    }
                }

                //Všesměrový diagonální pohyb.
                int j = 1;
                // The diagonal scan runs only when both row and column change and the column
                // distance is more than 1, so a one-step diagonal move removes nothing. Inside, j
                // is the row offset paired with column i.
                if (tah.AktualniPolicko.Souradnice.Sloupec != tah.BudouciPolicko.Souradnice.Sloupec && tah.AktualniPolicko.Souradnice.Radek != tah.BudouciPolicko.Souradnice.Radek && Math.Abs(tah.AktualniPolicko.Souradnice.Sloupec - tah.BudouciPolicko.Souradnice.Sloupec) != 1)
                {
                    // Hýbání se vždy jedním směrem. Mohu se pohybovat ve čtyřech směrech.

                    // Diagonálně dolu.
                    #region
                    if (tah.AktualniPolicko.Souradnice.Radek < tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Diagonálně doprava.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Down-right walks columns from source+1 to destination−1 with rows
                            // source+j. Example: moving from (2,1) to (5,4) checks (3,2) and then
                            // (4,3).
                            for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 1; i <= tah.BudouciPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + j, i].Figurka != null)
                                {
                                    if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + j, i].Figurka.Modra) {
                                        VyhozenaModraFigurka++;
                                    }
                                    else {
                                        VyhozenaCervenaFigurka++;
                                    }

                                    // Removed after counting, so the counter choice above still
                                    // sees the piece's colour.
                                    PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + j, i].Figurka = null;
                                }

                                j += 1;
                            }

                            // Resets the offset so a later diagonal loop starts again at 1.
                            j = 1;
                        }
                            // Diagonálně doleva.
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Down-left walks from the destination side: column destination+1
                            // pairs with row destination−1. Example: moving from (2,5) to (5,2)
                            // checks (4,3) and then (3,4).
                            for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 1; i <= tah.AktualniPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek - j, i].Figurka != null)
                                {
                                    if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek - j, i].Figurka.Modra) {
                                        VyhozenaModraFigurka++;
                                    }
                                    else {
                                        VyhozenaCervenaFigurka++;
                                    }

                                    PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek - j, i].Figurka = null;
                                }
                                
                                j += 1;
                            }

                            j = 1;
                        }
                            
                    }
                    #endregion
                    // Diagonálně nahoru.
                    #region
                    if (tah.AktualniPolicko.Souradnice.Radek > tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Diagonálně doprava
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Up-right uses rows source−j. Example: moving from (7,1) to (4,4)
                            // checks (6,2) and then (5,3).
                            for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 1; i <= tah.BudouciPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - j, i].Figurka != null)
                                {
                                    if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - j, i].Figurka.Modra) {
                                        VyhozenaModraFigurka++;
                                    }
                                    else {
                                        VyhozenaCervenaFigurka++;
                                    }

                                    PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - j, i].Figurka = null;
                                }

                                j += 1;
                            }

                            j = 1;
                        }
                            // Diagonálně doleva.
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Up-left walks from the destination side with rows destination+j.
                            // Example: moving from (7,5) to (4,2) checks (5,3) and then (6,4).
                            for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 1; i <= tah.AktualniPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek + j, i].Figurka != null)
                                {
                                    if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek + j, i].Figurka.Modra) {
                                        VyhozenaModraFigurka++;
                                    }
                                    else {
                                        VyhozenaCervenaFigurka++;
                                    }

                                    PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek + j, i].Figurka = null;
                                }

                                j += 1;
                            }

                            j = 1;
                        }
                    }
                    #endregion
                }

                // As with stones, a red Dama move closes the round.
                if (!tah.AktualniPolicko.Figurka.Modra)
                {
                    Kolo += 1;
                }
            }

            // The source is cleared last because every branch above reads its piece's type and
            // colour.
            tah.AktualniPolicko.Figurka = null;
            // Each call hands the turn to the other side; the label below follows the new value.
            ModraNaTahu = !ModraNaTahu;

            // Rozhodnutí o tom, zda-li je na tahu Modrá nebo Červená figurka.
            if (ModraNaTahu)
            {
                mainWindow.naTahuTextBlock.Text = "Na tahu jsou modré figurky.";
            }
            else
            {
                mainWindow.naTahuTextBlock.Text = "Na tahu jsou červené figurky.";
            }

            // Aktualizace informací zobrazovaných hráčům.
            mainWindow.statusTextBlock.Text = Kolo.ToString() + " kolo";

            // A counter's text is written only once it is at least 1. Exactly 20 blue captures,
            // all the blue stones NovaHra placed, ends the game as a red win.
            if (VyhozenaModraFigurka >= 1)
            {
                mainWindow.modreTextBlock.Text = VyhozenaModraFigurka.ToString();
                // Rozhodnutí o tom, zda-li je konec hry.
                if (VyhozenaModraFigurka == 20)
                {
                    mainWindow.statusTextBlock.Text = "Vyhrála červená figurka";
                    // Once set, KonecHry makes the window's click handler ignore further board
                    // clicks until NovaHra resets it.
                    KonecHry = true;
                }
            }

            // Aktualizace informací zobrazovaných hráčům.

            if (VyhozenaCervenaFigurka >= 1)
            {
                // Same rule for red: the label shows the count, and 20 red captures means blue
                // wins.
                mainWindow.cerveneTextBlock.Text = VyhozenaCervenaFigurka.ToString();
                // Rozhodnutí o tom, zda-li je konec hry.
                if (VyhozenaCervenaFigurka == 20)
                {
                    mainWindow.statusTextBlock.Text = "Vyhrála modrá figurka";
                    KonecHry = true;
                }
            }
        }


        /// <summary>
        /// Přesune předanou figurku see šachovnici.
        /// </summary>
        /// <param name="tah">Informace o aktuálním a nakrocovaném pole daného pohybu.</param>
        public static void PresunFigurkyVAI(Tah tah)
        {
            // Makes the same board changes as PresunFigurky but leaves the capture counters, Kolo,
            // ModraNaTahu and the window text untouched, so only PolickaHraciDesky changes and
            // ZalohujStav with ObnovStav can restore it. Each assignment still redraws its button
            // through the Policko.Figurka setter.
            if (tah.AktualniPolicko.Figurka is Kamen)
            {
                if (tah.AktualniPolicko.Figurka.Modra)
                {
                    // Probublání přesunu předanou modře figurku.
                    if (tah.BudouciPolicko.Souradnice.Radek != 0)
                    {
                        // As in PresunFigurky, a blue stone becomes a new Kamen, or a Dama on row
                        // 0.
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Kamen(true, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Probublání přesunutí kamene na dámu, v případě, že se kámen dostane až na konec herního pole.
                    if (tah.BudouciPolicko.Souradnice.Radek == 0)
                    {
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(true, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Zjištění, zda-li se jedna o přeskok přes červenou figurku.
                    if (Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 1)
                    {
                        // Same jump test as in PresunFigurky: a row distance other than 1 clears
                        // the red piece one row up on the destination's side, here without
                        // counting it.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka != null
                            && !PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka = null;
                        }

                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec 
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka != null
                            && !PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka = null;
                        }
                    }
                }

                if (!tah.AktualniPolicko.Figurka.Modra)
                {
                    // Probublání přesunu předanou červenou figurku.
                    if (tah.BudouciPolicko.Souradnice.Radek != 9)
                    {
                        // Red stones mirror the blue rules: a new Kamen, or a Dama on row 9.
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Kamen(false, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Probublání přesunutí kamene na dámu, v případě, že se kámen dostane až na konec herního pole.
                    if (tah.BudouciPolicko.Souradnice.Radek == 9)
                    {
                        PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(false, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);
                    }

                    // Zjištění, zda-li se jedna o přeskok přes modrou figurku.
                    if (Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 1)
                    {
                        // A red jump clears the blue piece one row down on the destination's side,
                        // without counting it.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka != null
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec + 1].Figurka = null;
                        }

                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka != null
                            && PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka.Modra)
                        {
                            PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + 1, tah.AktualniPolicko.Souradnice.Sloupec - 1].Figurka = null;
                        }
                    }
                }
            }
            else
            {
                // Nejdříve očistím hrací desku od figurek, které dáma přeskočí.
                PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Figurka = new Dama(tah.AktualniPolicko.Figurka.Modra, PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek, tah.BudouciPolicko.Souradnice.Sloupec].Souradnice);

                

                // Horizontální přeskoky
                if (tah.AktualniPolicko.Souradnice.Radek == tah.BudouciPolicko.Souradnice.Radek && Math.Abs(tah.AktualniPolicko.Souradnice.Radek - tah.BudouciPolicko.Souradnice.Radek) != 2)
                {
                    // Přesouvám se doleva
                    if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                    {
                        // Horizontal scan with the same step-2 columns as PresunFigurky. Pieces of
                        // either colour are cleared and nothing is counted.
                        for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 2; i <= tah.AktualniPolicko.Souradnice.Sloupec - 2; i += 2)
                        {
                            if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka != null)
                                PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka = null;
                        }
                    }
                    // Přesouvám se doprava
                    if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                    {
                        for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 2; i <= tah.BudouciPolicko.Souradnice.Sloupec - 2; i += 2)
                        {
                            if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka != null)
                                PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek, i].Figurka = null;
                        }
                    }
                }

                // Vertikální přeskoky
                if (tah.AktualniPolicko.Souradnice.Sloupec == tah.BudouciPolicko.Souradnice.Sloupec && Math.Abs(tah.AktualniPolicko.Souradnice.Sloupec - tah.BudouciPolicko.Souradnice.Sloupec) != 2)
                {
                    // Přesouvám se nahoru
                    if (tah.AktualniPolicko.Souradnice.Radek > tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Vertical scan with the same step-2 rows as PresunFigurky, also without
                        // counting.
                        for (int i = tah.BudouciPolicko.Souradnice.Radek + 2; i <= tah.AktualniPolicko.Souradnice.Radek - 2; i += 2)
                        {
                            if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka != null)
                                PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka = null;
                        }
                    }
                    // Přesouvám se dolů
                    if (tah.AktualniPolicko.Souradnice.Radek < tah.BudouciPolicko.Souradnice.Radek)
                    {
                        for (int i = tah.AktualniPolicko.Souradnice.Radek + 2; i <= tah.BudouciPolicko.Souradnice.Radek - 2; i += 2)
                        {
                            if (PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka != null)
                                PolickaHraciDesky[i, tah.AktualniPolicko.Souradnice.Sloupec].Figurka = null;
                        }
                    }
                }

                
                //Všesměrový diagonální pohyb.
                int j = 1;
                // Diagonal clearing pairs rows and columns as PresunFigurky does. Example: moving
                // from (2,1) to (5,4) clears (3,2) and (4,3).
                if (tah.AktualniPolicko.Souradnice.Sloupec != tah.BudouciPolicko.Souradnice.Sloupec && tah.AktualniPolicko.Souradnice.Radek != tah.BudouciPolicko.Souradnice.Radek && Math.Abs(tah.AktualniPolicko.Souradnice.Sloupec - tah.BudouciPolicko.Souradnice.Sloupec) != 1)
                {
                    // Hýbání se vždy jedním směrem. Mohu se pohybovat ve čtyřech směrech.

                    // Diagonálně dolu.
                    #region
                    if (tah.AktualniPolicko.Souradnice.Radek < tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Diagonálně doprava.
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 1; i <= tah.BudouciPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + j, i].Figurka != null)
                                {
                                    PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek + j, i].Figurka = null;
                                }
                                j += 1;
                            }
                            j = 1;
                        }
                        // Diagonálně doleva.
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Down-left walks from the destination side with row destination−j.
                            for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 1; i <= tah.AktualniPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek - j, i].Figurka != null)
                                {
                                    PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek - j, i].Figurka = null;
                                }
                                j += 1;
                            }
                            j = 1;
                        }
                    }
                    #endregion
                    // Diagonálně nahoru.
                    #region
                    if (tah.AktualniPolicko.Souradnice.Radek > tah.BudouciPolicko.Souradnice.Radek)
                    {
                        // Diagonálně doprava
                        if (tah.AktualniPolicko.Souradnice.Sloupec < tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            for (int i = tah.AktualniPolicko.Souradnice.Sloupec + 1; i <= tah.BudouciPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - j, i].Figurka != null)
                                {
                                    PolickaHraciDesky[tah.AktualniPolicko.Souradnice.Radek - j, i].Figurka = null;
                                }
                                j += 1;
                            }
                            j = 1;
                        }
                        // Diagonálně doleva.
                        if (tah.AktualniPolicko.Souradnice.Sloupec > tah.BudouciPolicko.Souradnice.Sloupec)
                        {
                            // Up-left walks from the destination side with row destination+j.
                            for (int i = tah.BudouciPolicko.Souradnice.Sloupec + 1; i <= tah.AktualniPolicko.Souradnice.Sloupec - 1; i += 1)
                            {
                                if (PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek + j, i].Figurka != null)
                                {
                                    PolickaHraciDesky[tah.BudouciPolicko.Souradnice.Radek + j, i].Figurka = null;
                                }
                                j += 1;
                            }
                            j = 1;
                        }
                    }
                    #endregion
                }
            }

            // The source is cleared only after its piece's type and colour have been read. Unlike
            // PresunFigurky, the turn is not flipped here.
            tah.AktualniPolicko.Figurka = null;
        }


        /// <summary>
        /// Získá seznam s políčky na kterých se na herní ploše nachází předaná figurka.
        /// </summary>
        /// <param name="modra">Hodnota true v případě, že se jedná o modrou figurku jinak hodnota false.</param>
        /// <returns>Seznam s políčky na kterých se nachází předaná figurka.</returns>
        public static Policko[] ZjistiPolickaSFigurkami(bool modra)
        {
            // Rebuilds both colour lists first. Before any scan the lists are null, and afterwards
            // they would reflect an older board.
            ZjistiPolickaSFigurkami();
            // ToArray gives the caller its own array, so later rescans, which replace the lists,
            // do not change it.
            if (modra)
                return polickaSModrymaFigurkama.ToArray();
            else
                return polickaSCervenymaFigurkama.ToArray();
        }


        /// <summary>
        /// Získá seznam s políčky s figurkami, které se nachází na herní ploše.
        /// </summary>
        /// <returns>Seznam s políčky na kterých se nachází libovolná figurka.</returns>
        public static Policko[] ZjistiPolickaSFigurkami()
        {
            // Both lists are replaced on every call, so each result reflects the board at the
            // moment of that call.
            polickaSModrymaFigurkama = new List<Policko>();
            polickaSCervenymaFigurkama = new List<Policko>();

            // foreach over a two-dimensional array visits row 0 first, left to right, so each
            // colour's squares come out in that order. An empty board gives two empty lists.
            foreach (var policko in PolickaHraciDesky)
            {
                if (policko.Figurka != null)
                    if(policko.Figurka.Modra)
                        polickaSModrymaFigurkama.Add(policko);
                    else
                        polickaSCervenymaFigurkama.Add(policko);
            }

            // The combined array holds the blue squares first, then the red ones.
            List<Policko> polickaSFigurkami = new List<Policko>(polickaSModrymaFigurkama);
            polickaSFigurkami.AddRange(polickaSCervenymaFigurkama);
            return polickaSFigurkami.ToArray();
        }
            /// <summary>
            /// Zalohované figurky hrací plochy.
            /// </summary>
        private static List<Figurka> zalohovaneFigurky;

        /// <summary>
        /// Zálohuje součašný stav hry.
        /// </summary>
        public static void ZalohujStav()
        {
            // A new list on each call, so only the latest backup is kept.
            zalohovaneFigurky = new List<Figurka>();
            Policko[] polickaSFigurkami = ZjistiPolickaSFigurkami();
            foreach (var  policko in polickaSFigurkami)
            {
                // Stores the piece objects themselves. Methods in this class never assign to a
                // piece's Souradnice; moves place new objects on destinations and only null the
                // source reference, so each stored piece keeps the coordinates it had when saved.
                zalohovaneFigurky.Add(policko.Figurka);
            }
        }

        /// <summary>
        /// Obnoví stav hry ke stavu záloze.
        /// </summary>
        public static void ObnovStav()
        {
            // Empties every square first, so pieces that appeared after the backup disappear.
            foreach (var policko in PolickaHraciDesky)
            {
                policko.Figurka = null;
            }

            // Needs ZalohujStav to have run, since before that zalohovaneFigurky is null and this
            // foreach throws NullReferenceException. New pieces are created rather than the saved
            // ones being put back, so the board shares no objects with the backup and the same
            // backup can be restored more than once.
            foreach (var figurka in zalohovaneFigurky)
            {
                // Each saved piece is rebuilt with the same kind and colour at its saved
                // Souradnice. Anything that is not a Kamen is rebuilt as a Dama.
                if (figurka is Kamen)
                {
                    if (figurka.Modra)
                    {
                        // The coordinates come from the board square, so the new piece matches its
                        // square exactly.
                        PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Figurka = new Kamen(true, PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Souradnice);
                    }
                    else
                    {
                        PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Figurka = new Kamen(false, PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Souradnice);
                    }
                }
                else
                {
                    if (figurka.Modra)
                    {
                        PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Figurka = new Dama(true, PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Souradnice);
                    }
                    else
                    {
                        PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Figurka = new Dama(false, PolickaHraciDesky[figurka.Souradnice.Radek, figurka.Souradnice.Sloupec].Souradnice);
                    }
                }
            }
        }
    }
}
