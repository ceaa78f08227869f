namespace FriskaDama
{
    /// <summary>
    /// Třída představuje tah v dámě, z jakeho pole na jaké, a také jaký soupere přitom vyhodí
    /// </summary>
    public class Tah
    {
        /// <summary>
        /// Pole, ze kterého tah začíná
        /// </summary>
        public Policko AktualniPolicko { get; set; }
        /// <summary>
        /// Policko, na které tah míří
        /// </summary>
        public Policko BudouciPolicko { get; set; }
        public int Hodnota { get; set; }

        /// <summary>
        /// Hodnota always starts at 0. The constructor checks neither field, so null or identical
        /// fields are accepted.
        /// </summary>
        public Tah(Policko aktualniPolicko, Policko budouciPolicko)
        {
            AktualniPolicko = aktualniPolicko;
            BudouciPolicko = budouciPolicko;
            Hodnota = 0;
        }
    }
}
