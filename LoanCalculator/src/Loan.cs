/*
 * Holds the inputs and payment schedule shared by the basic loan and advance repayments, and fills
 * that schedule with amounts. Subclasses first build MonthChargeList as row 0 plus TotalTerm dated
 * payment rows, and Interests.InterestTerm marks each rate row with the term it starts at.
 * calculateLoan then walks the rate rows and passes each marked one to the equal-payment or
 * equal-capital routine. That routine rewrites every row from that start term to the end, each row
 * derived from the one before, so totals and remaining capital chain back to row 0.
 */
using System;
using System.Collections.Generic;
namespace LoanCalculator
{
    /// <summary>
    /// Fields shared by the basic loan and advance repayments; MonthChargeList row 0 is the state
    /// at the contract date, and rows 1..TotalTerm are the payments.
    /// </summary>
    [Serializable]
    class Loan
    {

        /// <summary>
        /// Payment row k (k from 1) is dated k-1 months after this date.
        /// </summary>
        public DateTime FirstChargeDate;
        public DateTime ContactDate;
        /// <summary>
        /// Money is MoneyText times the factor moneyUnit returns for MoneyUnit.
        /// </summary>
        public double MoneyText;
        public string MoneyUnit;
        public double Money;
        /// <summary>
        /// BasicLoan reads Year and Month as the loan length; AdvanceCharge reads them as the
        /// number of terms to cut.
        /// </summary>
        public int Year;
        public int Month;
        /// <summary>
        /// Once built, the list holds TotalTerm + 1 rows, and the calculators index rows 1 to
        /// TotalTerm.
        /// </summary>
        public int TotalTerm;
        public MethodInterestEffect InterestEffect;
        public ChargeType ChargeType;
        public List<ChargeData> MonthChargeList;

        public Loan()
        {
            // Subclass Initial methods replace this list with one holding row 0.
            MonthChargeList = new List<ChargeData>();
        }

        /// <summary>
        /// 计算每个利率下的贷款本息
        /// </summary>
        /// <param name="interest">所使用的利率</param>
        /// <param name="nDays">第一个月的计息天数</param>
        public bool calculateLoan(Interest interest,int nDays)
        {
            
            // Rate rows are handled in list order, and each pass overwrites everything from its
            // start term to the end. With rows sorted by date, a later rate change therefore
            // replaces only the tail left by an earlier one. Rows with ExecuteTerm -1 are skipped.
            for (int i = 0; i < interest.InterestValues.Count; i++)
            {
                if (interest.InterestValues[i].ExecuteTerm == 1)
                {
                    // Row 0 records the rate in force at the contract.
                    MonthChargeList[0].InterestRatio = interest.ExcuteInterest(i);
                }
                if (interest.InterestValues[i].ExecuteTerm > 0)
                {
                    switch (ChargeType)
                    {
                        case ChargeType.AverageCapital:
                            newPerioidCalculateAC(interest.InterestValues[i].ExecuteTerm, interest.ExcuteInterest(i), nDays);
                            break;
                        case ChargeType.AverageCapitalPlusInterest:
                            newPerioidCalculateACPI(interest.InterestValues[i].ExecuteTerm, interest.ExcuteInterest(i), nDays);
                            break;
                        default:
                            // Any other charge type stops the walk with false, leaving rows
                            // already written as they are.
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 计算等额本息贷款
        /// </summary>
        /// <param name="executeInterest">执行中的利率</param>
        public void newPerioidCalculateACPI(int startTerm, double executeInterest,int nDays)
        {
            // temp is (1 + r) to the power n, where n = TotalTerm - startTerm + 1 is the number of
            // payments left.
            double interest = executeInterest / 12.0d;
            double temp = Math.Pow(1 + interest, TotalTerm - startTerm+1);
            // Annuity payment on the capital left before startTerm: 100000 left at 6% a year (r =
            // 0.005) with 12 payments left gives temp of about 1.0617 and a payment of about 8607.
            double monthCharge = MonthChargeList[startTerm - 1].LeftCapital * interest * temp / (temp - 1.0d);
            for (int i = startTerm; i <= TotalTerm; i++)
            {
                if (i == 1)
                {
                    // The first payment's capital is taken from the full month's interest, then
                    // the interest actually charged is prorated over nDays of a 30-day month.
                    MonthChargeList[i].Interest = MonthChargeList[i - 1].LeftCapital * interest;//总利息(当月总利息)
                    MonthChargeList[i].Capital= monthCharge-MonthChargeList[i].Interest;//当月还贷本金
                    // With nDays 31 and 100000 left at r = 0.005, the capital uses the 500
                    // full-month interest but about 516.67 is charged, so the first payment
                    // differs from monthCharge.
                    MonthChargeList[i].Interest = MonthChargeList[i - 1].LeftCapital * interest * nDays/30.0d;//实际支付利息
                    MonthChargeList[i].MonthCharge = MonthChargeList[i].Capital + MonthChargeList[i].Interest;
                    MonthChargeList[i].TotalInterest = MonthChargeList[i].Interest + MonthChargeList[i-1].TotalInterest;
                    MonthChargeList[i].TotalChargeCapital = MonthChargeList[i].Capital + MonthChargeList[i - 1].TotalChargeCapital;
                    MonthChargeList[i].LeftCapital = MonthChargeList[i-1].LeftCapital - MonthChargeList[i].Capital;
                    MonthChargeList[i].InterestRatio = executeInterest;
                }
                else
                {
                    MonthChargeList[i].MonthCharge = monthCharge;
                    MonthChargeList[i].Interest = MonthChargeList[i - 1].LeftCapital * interest;//当月付息
                    MonthChargeList[i].Capital = monthCharge - MonthChargeList[i].Interest;//当月还贷本金
                    MonthChargeList[i].TotalInterest = MonthChargeList[i].Interest + MonthChargeList[i - 1].TotalInterest;//到当月的还款总利息
                    MonthChargeList[i].TotalChargeCapital = MonthChargeList[i].Capital + MonthChargeList[i - 1].TotalChargeCapital;//到当月的还贷总本金
                    MonthChargeList[i].LeftCapital = MonthChargeList[i-1].LeftCapital - MonthChargeList[i].Capital;//当月剩余本金
                    MonthChargeList[i].InterestRatio = executeInterest;
                }
            }
        }

        /// <summary>
        /// 计算等额本金贷款
        /// </summary>
        public void newPerioidCalculateAC(int startTerm, double executeInterest,int nDays)
        {
            double interest = executeInterest / 12.0d;
            // Capital per month is always the original principal over the whole term, even when a
            // rate change restarts from a later term.
            double monthCapital = MonthChargeList[0].LeftCapital / TotalTerm;
            // With 120000 over 120 terms at 6% a year, capital is 1000 every month. Interest falls
            // from 600 in month 1 (nDays 30) to 595 in month 2 as LeftCapital drops to 119000.
            for (int i = startTerm; i <= TotalTerm; i++)
            {
                if (i == 1)
                {
                    MonthChargeList[i].Interest = MonthChargeList[i - 1].LeftCapital * interest * nDays / 30.0d;//实际支付利息
                }
                else
                {
                    MonthChargeList[i].Interest = MonthChargeList[i - 1].LeftCapital * interest;//当月付息
                }
                MonthChargeList[i].Capital = monthCapital;//当月还贷本金
                MonthChargeList[i].MonthCharge = MonthChargeList[i].Capital + MonthChargeList[i].Interest;
                MonthChargeList[i].TotalInterest = MonthChargeList[i].Interest + MonthChargeList[i - 1].TotalInterest;//到当月的还款总利息
                MonthChargeList[i].TotalChargeCapital = MonthChargeList[i].Capital + MonthChargeList[i-1].TotalChargeCapital;//到当月的还贷总本金
                MonthChargeList[i].LeftCapital = MonthChargeList[i-1].LeftCapital - MonthChargeList[i].Capital;//当月剩余本金
                MonthChargeList[i].InterestRatio = executeInterest;
            }
        }

        /// <summary>
        /// Unknown unit text counts as a factor of 1.
        /// </summary>
        protected double moneyUnit(string s)
        {
            double d = 1.0d;
            switch (s)
            {
                case "元":
                    d = 1.0d;
                    break;
                // MoneyText 50 with this unit gives Money 500000.
                case "万元":
                    d = 10000.0d;
                    break;
                case "亿元":
                    d = 100000000.0d;
                    break;
                default:
                    break;
            }
            return d;
        }
    }
}
