/*
 * Generates moves for the dama piece on a 10×10 board read from the shared static
 * Hra.PolickaHraciDesky, indexed [radek, sloupec] with 0–9 bounds. MozneTahy scans eight
 * directions. It adds each empty square it reaches, and where a scan meets an opposing piece with
 * an empty square behind it, it adds the landing square of that jump and stops that direction.
 * MozneUtoky scans the same directions but returns only captures, each Tah pointing at the
 * captured piece's square. AI code calls MozneTahy to list candidate moves and MozneUtoky to sum
 * the Hodnota of pieces that could be taken.
 */
using System.Collections.Generic;

namespace FriskaDama
{
    /// <summary>
    /// Dama overrides both move generators of Figurka with one hand-written scan per direction,
    /// each repeating the same colour handling for a blue and a red dama.
    /// </summary>
    class Dama : Figurka
    {
        /// <summary>
        /// Colour and starting square are stored by the Figurka base constructor before this body
        /// runs, so Modra is already set when the image path is chosen.
        /// </summary>
        public Dama(bool modra, Souradnice souradnice) : base(modra, souradnice)
        {
            // Hodnota 10 is the score AI.OhodnotUtok adds when this piece is one that can be
            // captured, so changing it shifts how strongly the AI goes after a dama.
            Hodnota = 10;
            // The path is relative and is turned into a bitmap by Figurka.Obrazek each time the
            // image is requested.
            if (Modra)
            {
                CestaKObrazku = "Obrazky/BlueKing.bmp";
            } else
            {
                CestaKObrazku = "Obrazky/RedKing.bmp";
            }
        }
        /// <summary>
        /// Returns the dama's moves from Souradnice, quiet moves and captures together, in a fixed
        /// order: left, right, up, down, then the four diagonals. Each direction stops at the first
        /// occupied square, and a capture, if found, is the last entry for that direction.
        /// </summary>
        public override Tah[] MozneTahy()
        {
            // A list is used because the number of moves is unknown until all eight scans finish.
            List<Tah> mozneTahy = new List<Tah>();
            // i counts diagonal steps: the diagonal loops advance the column with the loop
            // variable and the row with i, and i is reset to 0 before each diagonal.
            int i = 0;
            //vodorovně doleva
            for (int sloupec = Souradnice.Sloupec - 2; sloupec >= 0; sloupec -= 2)
            {
                // Only squares an even number of columns away are examined: from column 7 the scan
                // visits 5, 3 and 1. An empty square is added as a move and the scan continues
                // further left.
                if (sloupec >= 0 && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka == null)
                {
                    // Each Tah pairs the dama's current square with the target square, both taken
                    // from the same board array.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                }
                else if (sloupec - 2 >= 0 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2].Figurka == null)
                {
                    // A blue dama meeting a red piece jumps it when the square two columns beyond
                    // is on the board and empty, and the move lands there. Example: dama at column
                    // 7, red piece at 5 and an empty 3 give a move to column 3.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2]));
                    // Only one capture per direction is offered, and the scan does not go past the
                    // jumped piece.
                    break;
                }
                else if (sloupec - 2 >= 0 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2].Figurka == null)
                {
                    // This mirrors the blue case for a red dama taking a blue piece. Any square
                    // matching none of these branches, such as one holding the dama's own colour
                    // or an opponent with no free landing, ends this direction through the final
                    // else.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2]));
                    break;
                }
                else break;
            }

            //vodorovně doprava
            for (int sloupec = Souradnice.Sloupec + 2; sloupec <= 9; sloupec += 2)
            {
                // The same scan runs rightwards, bounded by column 9, and captures need sloupec +
                // 2 <= 9 so the landing stays on the board. From column 2 the scan visits 4, 6 and
                // 8.
                if (sloupec <= 9 && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                }
                else if (sloupec + 2 <= 9 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2].Figurka == null)
                {
                    // The landing square for a blue capture lies two columns right of the red
                    // piece.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2]));
                    break;
                }
                else if (sloupec + 2 <= 9 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2].Figurka == null)
                {
                    // Red capture to the right, symmetric with the blue branch above.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2]));
                    break;
                }
                else break;
            }

            //svisle nahoru
            for (int radek = Souradnice.Radek - 2; radek >= 0; radek -= 2)
            {
                // Upwards means decreasing row index, and the same even-step pattern applies to
                // rows: from row 8 the scan looks at rows 6, 4, 2 and 0.
                if (radek >= 0 && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                }
                else if (radek - 2 >= 0 && Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && !Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec].Figurka == null)
                {
                    // A capture upwards needs radek - 2 >= 0 so that the landing row is not
                    // negative.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec]));
                    break;
                }
                else if (radek - 2 >= 0 && !Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec]));
                    break;
                }
                else break;
            }

            //svisle dolu
            for (int radek = Souradnice.Radek + 2; radek <= 9; radek += 2)
            {
                // The downward scan runs over increasing rows up to 9, and a capture needs radek +
                // 2 <= 9.
                if (radek <= 9 && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                }
                else if (radek + 2 <= 9 && Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && !Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec].Figurka == null)
                {
                    // Blue capture downwards, landing two rows below the red piece.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec]));
                    break;
                }
                else if (radek + 2 <= 9 && !Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec]));
                    break;
                }
                else break;
            }

            //diagonálně doleva nahoru
            for (int sloupec = Souradnice.Sloupec - 1; sloupec >= 0; sloupec--)
            {
                // i is incremented before the test, so the first square checked is one row up and
                // one column left of the dama. Row and column move together, keeping (Radek - i,
                // sloupec) on the diagonal.
                i++;
                // The row bound is checked first because the column loop alone can outlast the
                // rows: a dama at (2, 8) runs out of rows after two steps while columns remain.
                // Once the row goes negative every branch is false and the loop breaks.
                if (Souradnice.Radek - i >= 0 && sloupec >= 0 && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                }
                else if (Souradnice.Radek - i - 1 >= 0 && sloupec - 1 >= 0 && Souradnice.Sloupec >= 2 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1].Figurka == null)
                {
                    // A jump lands one further step along the diagonal, at (Radek - i - 1, sloupec
                    // - 1). Example: for a blue dama at (5, 5), an empty (4, 4) is added; a red
                    // piece at (3, 3) with (2, 2) empty then adds a move to (2, 2) and ends this
                    // diagonal.
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1]));
                    break;
                }
                else if (Souradnice.Radek - i - 1 >= 0 && sloupec - 1 >= 0 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1]));
                    break;
                }
                else break;
            }
            // Reset so the next diagonal starts counting from the dama's own square.
            i = 0;
            //diagonálně doprava nahoru
            for (int sloupec = Souradnice.Sloupec + 1; sloupec <= 9; sloupec++)
            {
                i++;
                // Up-right: the row decreases with i while the column increases, and a capture
                // needs both Radek - i - 1 >= 0 and sloupec + 1 <= 9 for the landing square.
                if (Souradnice.Radek - i >= 0 && sloupec <= 9 && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                }
                else if (Souradnice.Radek - i - 1 >= 0 && sloupec + 1 <= 9 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1]));
                    break;
                }
                else if (Souradnice.Radek - i - 1 >= 0 && sloupec + 1 <= 9 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1]));
                    break;
                }
                else break;
            }
            i = 0;
            //diagonálně doleva dolu
            for (int sloupec = Souradnice.Sloupec - 1; sloupec >= 0; sloupec--)
            {
                i++;
                // Down-left: the row grows with i, so the row bound is Radek + i <= 9 and the
                // landing needs Radek + i + 1 <= 9.
                if (Souradnice.Radek + i <= 9 && sloupec >= 0 && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                }
                else if (Souradnice.Radek + i + 1 <= 9 && sloupec - 1 >= 0 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1]));
                    break;
                }
                else if (Souradnice.Radek + i + 1 <= 9 && sloupec - 1 >= 0 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1]));
                    break;
                }
                else break;
            }
            i = 0;
            //diagonálně doprava dolu
            for (int sloupec = Souradnice.Sloupec + 1; sloupec <= 9; sloupec++)
            {
                i++;
                // Down-right: both row and column grow. From (6, 6) the squares visited are (7,
                // 7), (8, 8) and (9, 9), and a piece on (9, 9) cannot be jumped because the
                // landing would be off the board.
                if (Souradnice.Radek + i <= 9 && sloupec <= 9 && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                }
                else if (Souradnice.Radek + i + 1 <= 9 && sloupec + 1 <= 9 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1]));
                    break;
                }
                else if (Souradnice.Radek + i + 1 <= 9 && sloupec + 1 <= 9 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1].Figurka == null)
                {
                    mozneTahy.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1]));
                    break;
                }
                else break;
            }
            i = 0;
            // This array is what AI.MozneTahy appends for this piece when listing all moves of one
            // colour.
            return mozneTahy.ToArray();
        }
        /// <summary>
        /// Lists only captures, for use by AI.OhodnotUtok. Unlike MozneTahy, empty squares do not
        /// end a scan, so a capture is found however far along the line the opposing piece stands.
        /// The scan still ends at the first occupied square either way.
        /// </summary>
        public override Tah[] MozneUtoky()
        {
            // Each Tah here goes from the dama's square to the square of the piece that would be
            // taken, not to the landing square, so callers can read the captured piece through
            // BudouciPolicko.
            List<Tah> mozneUtoky = new List<Tah>();
            {
                // Diagonal step counter, reset to 0 after each diagonal scan as in MozneTahy.
                int i = 0;
                //vodorovně doleva
                for (int sloupec = Souradnice.Sloupec - 2; sloupec >= 0; sloupec -= 2)
                {
                    // This uses the same even-column stepping as MozneTahy: from column 8 only
                    // columns 6, 4, 2 and 0 are tested.
                    if (sloupec - 2 >= 0 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2].Figurka == null)
                    {
                        // The target is the red piece's square; the landing square two columns
                        // further left is only checked for being empty.
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                        break;
                    }
                    else if (sloupec - 2 >= 0 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec - 2].Figurka == null)
                    {
                        // Red dama taking a blue piece. An occupied square that is no capture
                        // breaks the loop in the closing else-if, while an empty one lets the scan
                        // continue.
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                        break;
                    }
                    else if (Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null) break;
                }

                //vodorovně doprava
                for (int sloupec = Souradnice.Sloupec + 2; sloupec <= 9; sloupec += 2)
                {
                    // Rightward captures need sloupec + 2 <= 9 for the landing square to exist.
                    if (sloupec + 2 <= 9 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                        break;
                    }
                    else if (sloupec + 2 <= 9 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek, sloupec + 2].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek, sloupec]));
                        break;
                    }
                    else if (Hra.PolickaHraciDesky[Souradnice.Radek, sloupec].Figurka != null) break;
                }

                //svisle nahoru
                for (int radek = Souradnice.Radek - 2; radek >= 0; radek -= 2)
                {
                    // Upward captures test rows radek, radek - 2 and so on, and the landing row
                    // radek - 2 must be at least 0.
                    if (radek - 2 >= 0 && Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && !Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                        break;
                    }
                    else if (radek - 2 >= 0 && !Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek - 2, Souradnice.Sloupec].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                        break;
                    }
                    else if (Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null) break;
                }

                //svisle dolu
                for (int radek = Souradnice.Radek + 2; radek <= 9; radek += 2)
                {
                    // Downward captures need radek + 2 <= 9; the Tah still points at the captured
                    // piece.
                    if (radek + 2 <= 9 && Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && !Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                        break;
                    }
                    else if (radek + 2 <= 9 && !Modra && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null && Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka.Modra && Hra.PolickaHraciDesky[radek + 2, Souradnice.Sloupec].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[radek, Souradnice.Sloupec]));
                        break;
                    }
                    else if (Hra.PolickaHraciDesky[radek, Souradnice.Sloupec].Figurka != null) break;
                }

                //diagonálně doleva nahoru
                for (int sloupec = Souradnice.Sloupec - 1; sloupec >= 0; sloupec--)
                {
                    // The first diagonal square is one step away, as in MozneTahy.
                    i++;
                    // Radek - i >= 1 and sloupec >= 1 keep the landing (Radek - i - 1, sloupec -
                    // 1) on the board. Example: from (3, 3) a piece at (1, 1) can be taken with
                    // landing (0, 0), but one at (0, 0) cannot. The closing else-if checks Radek -
                    // i >= 0 before indexing, so once the diagonal leaves the top edge the loop
                    // runs out its columns without reading the board.
                    if (Souradnice.Radek - i >= 1 && sloupec >= 1 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek - i >= 1 && sloupec >= 1 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec - 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek - i >= 0 && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null) break;
                }
                // Reset before the up-right diagonal.
                i = 0;
                //diagonálně doprava nahoru
                for (int sloupec = Souradnice.Sloupec + 1; sloupec <= 9; sloupec++)
                {
                    i++;
                    // sloupec <= 8 leaves room for the landing column sloupec + 1, and Radek - i
                    // >= 1 leaves room for the landing row.
                    if (Souradnice.Radek - i >= 1 && sloupec <= 8 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek - i >= 1 && sloupec <= 8 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek - i - 1, sloupec + 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek - i >= 0 && Hra.PolickaHraciDesky[Souradnice.Radek - i, sloupec].Figurka != null) break;
                }
                i = 0;
                //diagonálně doleva dolu
                for (int sloupec = Souradnice.Sloupec - 1; sloupec >= 0; sloupec--)
                {
                    i++;
                    // Radek + i <= 8 keeps the landing row Radek + i + 1 within 9; the closing
                    // else-if reads the board only while Radek + i <= 9.
                    if (Souradnice.Radek + i <= 8 && sloupec >= 1 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek + i <= 8 && sloupec >= 1 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec - 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek + i <= 9 && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null) break;
                }
                i = 0;
                //diagonálně doprava dolu
                for (int sloupec = Souradnice.Sloupec + 1; sloupec <= 9; sloupec++)
                {
                    i++;
                    // A down-right capture needs both Radek + i and sloupec to be at most 8.
                    // Example: for a red dama at (5, 5), a blue piece at (8, 8) with (9, 9) empty
                    // gives a capture aimed at (8, 8).
                    if (Souradnice.Radek + i <= 8 && sloupec <= 8 && Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && !Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek + i <= 8 && sloupec <= 8 && !Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka.Modra && Hra.PolickaHraciDesky[Souradnice.Radek + i + 1, sloupec + 1].Figurka == null)
                    {
                        mozneUtoky.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec], Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec]));
                        break;
                    }
                    else if (Souradnice.Radek + i <= 9 && Hra.PolickaHraciDesky[Souradnice.Radek + i, sloupec].Figurka != null) break;
                }
                i = 0;
            }
            // AI.OhodnotUtok sums the Hodnota of the piece on each returned target square.
            return mozneUtoky.ToArray();
        }
    }
}
