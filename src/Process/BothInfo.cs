/*
 * Plain holder for a combined salary and year-end award case. The constructor takes insure before
 * baseLine, which is not the order the properties are declared in.
 */
namespace TaxSpirit.Process {
    public class BothInfo {
        public decimal Income { get; set; }

        public decimal BaseLine { get; set; }

        public decimal Insure { get; set; }

        public decimal YearAward { get; set; }

        public BothInfo(decimal income, decimal insure, decimal baseLine, decimal yearAward) {
            Income = income;
            Insure = insure;
            BaseLine = baseLine;
            YearAward = yearAward;
        }

    }
}
