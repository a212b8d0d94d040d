/*
 * Holds one dated row of a rate table: the published rates, the rates after a discount out of 10,
 * and the term from which InterestTerm says the row applies. CurrentDiscount and
 * UpdateInterestValue recompute the discounted rates from the published ones.
 */
using System;
namespace LoanCalculator
{
    public class InterestValue: IComparable
    {

        private DateTime executeDate;

        public DateTime ExecuteDate {
            get { return executeDate; }
            set { executeDate = value; }
        }

        private double[] actualInterest;

        public double[] ActualInterest {
            get { return actualInterest; }
            set {actualInterest = value;}
        }

        private double[] executeInterest;

        public double[] ExecuteInterest {
            get { return executeInterest; }
            set { executeInterest = value; }
        }

        /// <summary>
        /// 10 means no discount.
        /// </summary>
        private double currentDiscount = 10.0d;

        public double CurrentDiscount {
            get { return currentDiscount; }
            set
            {
                // Recomputes each discounted rate, so 0.0594 at discount 8.5 becomes 0.05049. This
                // needs both arrays, which the parameterless constructor leaves null.
                currentDiscount = value;
                for (int i = 0; i < actualInterest.Length; i++)
                {
                    executeInterest[i] = actualInterest[i] * currentDiscount / 10.0d;
                }
            } 
        }

        /// <summary>
        /// Set by Interests.InterestTerm; -1 means the row starts no term.
        /// </summary>
        private int executeTerm = -1;

        public int ExecuteTerm {
            get { return executeTerm; }
            set { executeTerm = value; }
        }

        private int leftTerm = -1;

        public int LeftTerm {
            get { return leftTerm; }
            set { leftTerm = value; }
        }
        public InterestValue()
        {
        }

        public InterestValue(DateTime dt, double[] interest, double discount)
        {
            // Moves the date to 23:59:59, so any earlier time on that day compares as before this
            // row.
            executeDate = dt.AddHours(23.0d).AddMinutes(59.0d).AddSeconds(59.0d);
            currentDiscount = discount;
            // Copies the input so the caller's array stays separate.
            actualInterest = new double[interest.Length];
            executeInterest = new double[interest.Length];
            for (int i = 0; i < interest.Length; i++)
            {
                actualInterest[i] = interest[i];
                executeInterest[i] = interest[i] * discount / 10.0d;
            }
        }

        public bool UpdateInterestValue(double[] interest,double discount)
        {
            currentDiscount = discount;
            // Overwrites the existing arrays in place, so interest must not be longer than them.
            for (int i = 0; i < interest.Length; i++)
            {
                actualInterest[i] = interest[i];
                executeInterest[i] = interest[i] * discount / 10.0d;
            }
            return true;
        }
        public override string ToString()
        {
            string s = "";
            // Uses the same tab-separated layout that Interest.AddInterestValue parses, which lets
            // the file written by WriteInterest be read back.
            s += ExecuteDate.ToShortDateString() + "\t";
            for (int i = 0; i < actualInterest.Length; i++)
            {
                s += Convert.ToString(actualInterest[i] * 100.0d) + "\t";
            }
            s += currentDiscount.ToString();
            return s;
        }

        #region IComparable 成员

        public int CompareTo(object obj)
        {
            if (!(obj is InterestValue))
            {
                // A null or another type throws instead of comparing.
                throw (new System.ArgumentException("ArgumentException"));
            }
            else
            {
                return executeDate.CompareTo((obj as InterestValue).executeDate);
            }
        }

        #endregion
    }
}
