/*
 * Computes, for one checkers piece of either colour, the squares it can step or jump to on the
 * board held in Hra.PolickaHraciDesky, indexed [row, column], whose rows and columns run from 0 to
 * 9 as the edge checks assume. Blue pieces advance toward row 0 and red pieces toward row 9. The
 * two colour branches mirror each other: the sign of the row offset is flipped and the
 * enemy-colour test is inverted. MozneTahy lists plain diagonal steps onto empty squares plus
 * single jumps over an adjacent enemy to the empty square beyond. MozneUtoky lists only the
 * capture cases, but records the jumped piece's square as the target. Both read the board when
 * called, so the piece's Souradnice must match the square it occupies.
 */
using System.Collections.Generic;
using System.Linq;

namespace FriskaDama
{
    /// <summary>
    /// A plain piece; its colour flag Modra selects both its image and the direction along the rows
    /// in which MozneTahy and MozneUtoky look.
    /// </summary>
    class Kamen:Figurka
    {
        /// <summary>
        /// Passes colour and position to Figurka, then sets Hodnota to 5 for every Kamen and picks
        /// a relative bitmap path by colour; the path is only stored here, not loaded.
        /// </summary>
        public Kamen(bool modra, Souradnice souradnice):base(modra,souradnice)
        {
            Hodnota = 5;

            if (Modra)
                CestaKObrazku = "Obrazky/Blue.bmp";
            else
                CestaKObrazku = "Obrazky/Red.bmp";
        }

        /// <summary>
        /// Builds the list of destination squares for this piece. Each Tah starts at the board
        /// square found at this piece's own coordinates. For a step the target is the adjacent
        /// diagonal square; for a jump it is the landing square two rows and two columns away.
        /// Jumps and steps share one array with no priority between them.
        /// </summary>
        public override Tah[] MozneTahy()
        {
            // In the middle-column case entries are added as left step, right step, left jump,
            // right jump, so callers see steps before jumps.
            List<Tah> listMoznychTahu = new List<Tah>();

            // A piece already on its far row (blue on row 0, red on row 9) cannot move forward and
            // gets an empty array. This guard also keeps Radek - 1 or Radek + 1 inside the board
            // for every step check below. Example: blue at (0, 4) fails Radek > 0 and returns no
            // moves.
            if ((!Modra && (this.Souradnice.Radek < 9)) || (Modra && this.Souradnice.Radek > 0))
            {
                //Kontrola - Kamen se nemuze pohybovat na nacinove pozici souperovy figurky

                if (Modra)
                {
                    #region UmisteniFigurkyBlizkoSteny

                    // Column 0 has no left diagonal, so only the column + 1 direction is checked;
                    // reading Sloupec - 1 here would index column -1, outside the board.
                    if (this.Souradnice.Sloupec == 0)
                    {
                        // Plain step: allowed only onto an empty square; a square holding any
                        // piece, of either colour, blocks it.
                        if (Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1]));


                        // Jump: Radek > 1 keeps the landing row Radek - 2 at 0 or above. The null
                        // test must come before .Modra so the && short-circuit never reads the
                        // colour of an empty square. The landing square must also be empty. Column
                        // + 2 always stays inside the board from column 0.
                        if (Souradnice.Radek > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka.Modra == false &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2]));
                        }
                    }
                    else if (this.Souradnice.Sloupec == 9)
                    {
                        // Mirror of the column 0 case: from column 9 only the column - 1 diagonal
                        // exists.
                        if (Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                    Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1]));



                        // The landing column 7 is always valid from column 9, so only the row
                        // needs a bound.
                        if (Souradnice.Radek > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka.Modra == false &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2]));
                        }
                    }

                    #endregion
                    #region UmisteniFigurkyStredSloupc

                    else
                    {
                        // Columns 1 to 8 have both diagonals inside the board, so each step is
                        // checked on its own and a piece may get zero, one or two step entries.
                        if (Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1]));



                        if (Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1]));



                        // Sloupec > 1 keeps the landing column Sloupec - 2 at 0 or above. Example:
                        // blue at (5, 1) with a red piece on (4, 0) gets no left jump, because the
                        // landing would be column -1.
                        if (Souradnice.Radek > 1 && Souradnice.Sloupec > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka.Modra == false &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2]));
                        }


                        // Sloupec < 8 keeps Sloupec + 2 at 9 or below. Example: blue at (5, 3),
                        // red at (4, 4) and (3, 5) empty. Then 5 > 1 and 3 < 8, the neighbour is
                        // not null and not blue, and the landing is empty, so a Tah from (5, 3) to
                        // (3, 5) is added.
                        if (Souradnice.Radek > 1 && Souradnice.Sloupec < 8 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka.Modra == false &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2]));
                        }
                    }

                    #endregion
                }
                else
                {
                    #region UmisteniFigurkyBlizkoSteny

                    // Red branch: same structure as blue, but rows increase and the enemy test
                    // becomes Modra == true.
                    if (this.Souradnice.Sloupec == 0)
                    {
                        if (Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1]));



                        // Radek < 8 keeps the landing row Radek + 2 at 9 or below, so a red piece
                        // on row 8 can still step to row 9 but never jumps.
                        if (Souradnice.Radek < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka.Modra == true &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2]));
                        }
                    }
                    else if (this.Souradnice.Sloupec == 9)
                    {
                        // A red piece on column 9 can only look toward column 8.
                        if (Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1]));



                        // Example: red at (3, 9), blue at (4, 8) and (5, 7) empty gives a Tah from
                        // (3, 9) to (5, 7).
                        if (Souradnice.Radek < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka.Modra == true &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2]));
                        }
                    }

                    #endregion
                    #region UmisteniFigurkyStredSloupc

                    else
                    {
                        // Both red steps are tried in the middle columns; either, both or neither
                        // may be added, depending on which diagonal squares are empty.
                        if (Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1]));



                        if (Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka == null)
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1]));



                        // The left red jump needs Sloupec > 1 for the landing column and Radek < 8
                        // for the landing row.
                        if (Souradnice.Radek < 8 && Souradnice.Sloupec > 1 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka.Modra == true &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2]));
                        }



                        // Example: red at (2, 8) fails Sloupec < 8 and gets no right jump, since
                        // the landing column would be 10.
                        if (Souradnice.Radek < 8 && Souradnice.Sloupec < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka.Modra == true &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2]));
                        }
                        #endregion
                    }
                }
            }

            // The array is empty when the far-row guard failed or every diagonal was blocked.
            return listMoznychTahu.ToArray();
        }



        /// <summary>
        /// Lists only captures, using the same conditions as the jump checks in MozneTahy. Each
        /// Tah's BudouciPolicko is the square of the enemy piece being jumped, one row and one
        /// column away, not the landing square. A caller needing the landing square must extend the
        /// diagonal from AktualniPolicko through BudouciPolicko by one more step. An empty array
        /// means no capture is available.
        /// </summary>
        public override Tah[] MozneUtoky()
        {
            List<Tah> listMoznychTahu = new List<Tah>();

            // Same far-row guard as MozneTahy: a piece on its last row has no capture toward the
            // board edge.
            if ((!Modra && (this.Souradnice.Radek < 9)) || (Modra && this.Souradnice.Radek > 0))
            {
                // Blue captures look toward lower rows and need a piece with Modra == false on the
                // diagonal.
                if (Modra)
                {
                    #region UmisteniFigurkyBlizkoSteny

                    // On an edge column only the inward diagonal can hold a capturable piece.
                    if (this.Souradnice.Sloupec == 0)
                    {
                        // The landing square (Radek - 2, Sloupec + 2) must be empty, even though
                        // it is not the square recorded in the Tah.
                        if (Souradnice.Radek > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka.Modra == false &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            // The target is the jumped square (Radek - 1, Sloupec + 1). Example:
                            // blue at (6, 0), red at (5, 1) and (4, 2) empty gives a Tah from (6,
                            // 0) to (5, 1).
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1]));
                        }
                    }
                    else if (this.Souradnice.Sloupec == 9)
                    {
                        // Column 9 mirror: the checked landing is (Radek - 2, 7) and the recorded
                        // target is (Radek - 1, 8).
                        if (Souradnice.Radek > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka.Modra == false &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1]));
                        }
                    }

                    #endregion
                    #region UmisteniFigurkyStredSloupc

                    else
                    {
                        // The middle case uses two separate checks, so a piece flanked by two
                        // capturable enemies gets two entries, the left one first.
                        if (Souradnice.Radek > 1 && Souradnice.Sloupec > 1 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1].Figurka.Modra == false &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec - 1]));
                        }


                        // These bounds match the right jump in MozneTahy, so both methods agree on
                        // which captures exist.
                        if (Souradnice.Radek > 1 && Souradnice.Sloupec < 8 && Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1].Figurka.Modra == false &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek - 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek - 1, Souradnice.Sloupec + 1]));
                        }
                    }

                    #endregion
                }
                else
                {
                    #region UmisteniFigurkyBlizkoSteny

                    // The red branch mirrors blue: rows increase and Modra == true marks an enemy.
                    if (this.Souradnice.Sloupec == 0)
                    {



                        // Radek < 8 rules out captures from row 8, where the landing row would be
                        // 10.
                        if (Souradnice.Radek < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka.Modra == true &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            // The recorded target is the jumped square (Radek + 1, Sloupec + 1),
                            // not the empty square beyond it.
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1]));
                        }
                    }
                    else if (this.Souradnice.Sloupec == 9)
                    {



                        if (Souradnice.Radek < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka.Modra == true &&
                                                             Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1]));
                        }
                    }

                    #endregion
                    #region UmisteniFigurkyStredSloupc

                    else
                    {
                        // Example: red at (3, 4), blue at (4, 3) and (5, 2) empty. Then 3 < 8, 4 >
                        // 1, an enemy is present and the landing is empty, so a Tah from (3, 4) to
                        // (4, 3) is added.
                        if (Souradnice.Radek < 8 && Souradnice.Sloupec > 1 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka != null &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1].Figurka.Modra == true &&
                                                                       Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec - 2].Figurka == null)
                        {
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec - 1]));
                        }



                        if (Souradnice.Radek < 8 && Souradnice.Sloupec < 8 && Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka != null &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1].Figurka.Modra == true &&
                                                              Hra.PolickaHraciDesky[Souradnice.Radek + 2, Souradnice.Sloupec + 2].Figurka == null)
                        {
                            // Here too the recorded target is the blue piece's square (Radek + 1,
                            // Sloupec + 1), one diagonal short of where the red piece lands.
                            listMoznychTahu.Add(new Tah(Hra.PolickaHraciDesky[Souradnice.Radek, Souradnice.Sloupec],
                                                        Hra.PolickaHraciDesky[Souradnice.Radek + 1, Souradnice.Sloupec + 1]));
                        }
                        #endregion
                    }
                }
            }
            // Entries come in the order the checks ran; every Tah's Hodnota is still 0 from its
            // constructor.
            return listMoznychTahu.ToArray();
        }
    }
}
