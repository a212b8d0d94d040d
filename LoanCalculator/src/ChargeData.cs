/*
 * Holds one row of a loan repayment schedule as public fields and renders it either as
 * tab-separated text or as a ten-element string array. Copy gives an independent duplicate, so a
 * row can be altered without touching the original.
 */
using System;

namespace LoanCalculator
{
    [Serializable]
    public class ChargeData
    {
        public DateTime Date;
        public int Month;
        public int LeftMonth;
        public double MonthCharge;
        public double Capital;
        public double Interest;
        public double TotalInterest;
        public double TotalChargeCapital;
        public double LeftCapital;
        public double InterestRatio;

        /// <summary>
        /// Only the date is set from the argument; every numeric field starts at zero for the
        /// caller to fill in afterwards.
        /// </summary>
        public ChargeData(DateTime dt)
        {
            this.Date = dt;
            this.Month = 0;
            this.LeftMonth = 0;
            this.MonthCharge = 0.0D;
            this.Capital = 0.0D;
            this.Interest = 0.0D;
            this.TotalInterest = 0.0D;
            this.TotalChargeCapital = 0.0D;
            this.LeftCapital = 0.0D;
            this.InterestRatio = 0.0D;
        }

        /// <summary>
        /// Amounts get two decimals and InterestRatio four, printed as a raw fraction; every value,
        /// including the last, is followed by a tab.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            str = str + Date.ToLongDateString() + "\t";
            str = str + Month + "\t";
            str = str + LeftMonth + "\t";
            str = str + MonthCharge.ToString("0.00") + "\t";
            str = str + Capital.ToString("0.00") + "\t";
            str = str + Interest.ToString("0.00") + "\t";
            str = str + TotalInterest.ToString("0.00") + "\t";
            str = str + TotalChargeCapital.ToString("0.00") + "\t";
            str = str + LeftCapital.ToString("0.00") + "\t";
            str = str + InterestRatio.ToString("0.0000")+"\t";
            return str;
        }
        internal String[] ToStringArray() {
            // The index order follows the same column order as ToString, with the date in short
            // form.
            String[] values = new String[10];
            values[0] = Date.ToShortDateString();
            values[1] = Month.ToString();
            values[2] = LeftMonth.ToString();
            values[3] = MonthCharge.ToString("0.00");
            values[4] = Capital.ToString("0.00");
            values[5] = Interest.ToString("0.00");
            values[6] = TotalInterest.ToString("0.00");
            values[7] = TotalChargeCapital.ToString("0.00");
            values[8] = LeftCapital.ToString("0.00");
            // Unlike ToString, the ratio is scaled by 100, so a stored 0.049 becomes "4.9000".
            values[9] = (InterestRatio*100).ToString("0.0000");
            return values;
        }

        /// <summary>
        /// Builds a new instance through the constructor and copies all ten fields; since each is a
        /// value type, edits to the copy never reach the original.
        /// </summary>
        internal ChargeData Copy() {
            ChargeData d = new ChargeData(Date);
            d.Month = this.Month;
            d.LeftMonth = this.LeftMonth;
            d.MonthCharge = this.MonthCharge;
            d.Capital = this.Capital;
            d.Interest = this.Interest;
            d.TotalInterest = this.TotalInterest;
            d.TotalChargeCapital = this.TotalChargeCapital;
            d.LeftCapital = this.LeftCapital;
            d.InterestRatio = this.InterestRatio;
            return d;
        }
    }
}
