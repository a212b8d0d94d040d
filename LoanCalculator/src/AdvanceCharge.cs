/*
 * Models a prepayment against an existing repayment schedule. SetPreviousCharge must run first: it
 * copies the schedule row just before the prepayment's contract date. Calculate then builds the
 * new schedule from that row. Initial adds a row for the prepaid capital and its accrued interest,
 * the remaining term is shortened by Year and Month, and the later dated rows are appended. The
 * selected rate table and calculateLoan then fill those rows in. Calculate returns true on error,
 * with the message in errorInfo.
 */
using System;
using System.Collections.Generic;
namespace LoanCalculator
{
    [Serializable]
    class AdvanceCharge : Loan, IComparable
    {
        #region 属性
        //general
        public ChargeData PreviousCharge;
        public int PreTotalTerm;
        /// <summary>
        /// Index of the row after which the contract date falls, or -1 when no pair of rows
        /// strictly surrounds it. A date equal to a charge date matches nothing, and PreviousCharge
        /// then keeps any earlier value.
        /// </summary>
        public int TermAdvance;
        //AdvanceCharge mode
        public string Name;
        public int Index;
        public int ID;
        /// <summary>
        /// False on construction; only EnableChange flips it.
        /// </summary>
        private bool enable;

        public bool Enable
        {
            get { return enable; }
        }

        public double CalculateMoney
        {
            get { return this.MoneyText * moneyUnit(MoneyUnit); }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Copies the unit, charge type and interest effect method from the basic loan so both are
        /// computed with the same settings.
        /// </summary>
        public AdvanceCharge(BasicLoan bl)
        {
            MoneyUnit = bl.MoneyUnit;
            ChargeType = bl.ChargeType;
            InterestEffect = bl.InterestEffect;
        }
        #endregion

        #region 方法
        internal void SetPreviousCharge(Loan Loan)
        {
            TermAdvance = -1;
            PreTotalTerm = Loan.TotalTerm;
            for (int i = 0; i < Loan.MonthChargeList.Count - 1; i++)
            {
                int p = this.ContactDate.CompareTo(Loan.MonthChargeList[i].Date);
                int n = this.ContactDate.CompareTo(Loan.MonthChargeList[i + 1].Date);
                if (p > 0 && n < 0)
                {
                    TermAdvance = i;
                    PreviousCharge = Loan.MonthChargeList[i].Copy();
                    return;
                }
            }


        }

        /// <summary>
        /// 计算方法
        /// </summary>
        /// <returns>返回计算是否出错</returns>
        internal bool Calculate(InterestType it, int basicLoanTerm, ref string errorInfo)
        {
            if (Initial(ref errorInfo))
            {
                return true;
            }
            if (calculateTotalTermAndMoney(ref errorInfo))
            {
                return true;
            }
            calculateChargeTerm();
            switch (it)
            {
                case InterestType.Commertial:
                    // The rate column follows the basic loan's term, not this shortened TotalTerm,
                    // and calculateLoan gets a fixed 30 where BasicLoan passes a day count taken
                    // from its dates.
                    this.interestFitTerm(Interests.CommercialInterest, basicLoanTerm);
                    calculateLoan(Interests.CommercialInterest, 30);
                    break;
                case InterestType.ProvidentFund:
                    this.interestFitTerm(Interests.ProvidentFundInterest, basicLoanTerm);
                    calculateLoan(Interests.ProvidentFundInterest, 30);
                    break;
                case InterestType.UserDefine:
                    this.interestFitTerm(Interests.UserDefineInterest, basicLoanTerm);
                    calculateLoan(Interests.UserDefineInterest, 30);
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// 初始化贷款
        /// </summary>
        public bool Initial(ref string errorInfo)
        {
            ChargeData chargeData = new ChargeData(ContactDate);
            FirstChargeDate = PreviousCharge.Date.AddMonths(1);

            Money = MoneyText * moneyUnit(MoneyUnit);
            TimeSpan ts = ContactDate - PreviousCharge.Date;
            // Simple interest on the prepaid amount at the previous row's annual rate for the days
            // elapsed, using a 30-day month: 100000 prepaid at 0.06 after 15 days gives
            // 100000*0.06*15/30/12 = 250.
            double Interest = Money * PreviousCharge.InterestRatio * ts.Days / 30.0d / 12.0d;

            chargeData.InterestRatio = PreviousCharge.InterestRatio;
            // Totals are carried forward from the previous row, so each row holds the running
            // totals for the whole history.
            chargeData.TotalChargeCapital = PreviousCharge.TotalChargeCapital + Money;
            chargeData.TotalInterest = PreviousCharge.TotalInterest + Interest;
            chargeData.LeftCapital = PreviousCharge.LeftCapital - Money;
            // A prepayment above the remaining capital is rejected before any list is created.
            if (chargeData.LeftCapital < 0.0d)
            {
                errorInfo = "提前还款额(￥" + Money.ToString("0.00") + ")大于剩余本金数(￥" + PreviousCharge.LeftCapital.ToString("0.00") + ")，最大只能设置为剩余本金数！";
                return true;
            }
            chargeData.Interest = Interest;
            chargeData.Capital = Money;
            chargeData.MonthCharge = Money + Interest;
            chargeData.Month = 0;
            chargeData.LeftMonth = 0;
            MonthChargeList = new List<ChargeData>();
            MonthChargeList.Add(chargeData);
            return false;
        }

        private bool calculateTotalTermAndMoney(ref string errorInfo)
        {
            // Example: PreTotalTerm 240, TermAdvance 10, Year 2 and Month 0 give a term of 24,
            // which is within 230, so TotalTerm becomes 206.
            int term = Year * 12 + Month;
            if (term > PreTotalTerm - TermAdvance)
            {
                errorInfo = "提前还款期(" + term + ")，大于剩余期(" + (PreTotalTerm - TermAdvance) + ")，最多提前剩余期数！";
                return true;
            }
            TotalTerm = PreTotalTerm - TermAdvance - term;

            
            return false;
        }

        private bool calculateChargeTerm()
        {
            // Numbering continues from the previous row: with PreviousCharge.Month 10 and
            // TotalTerm 3, the rows get months 11, 12 and 13 and LeftMonth 2, 1 and 0.
            int term = PreviousCharge.Month + 1;
            //第一个月的利息已经在initial中进行计算
            for (int i = 0; i < TotalTerm; i++)
            {
                ChargeData chargeData = new ChargeData(FirstChargeDate.AddMonths(i));
                chargeData.Month = term + i;
                chargeData.LeftMonth = TotalTerm - i - 1;
                MonthChargeList.Add(chargeData);
            }
            return true;
        }

        private bool interestFitTerm(Interest interest, int basicLoanTerm)
        {
            return Interests.InterestTerm(interest, ContactDate, MonthChargeList, InterestEffect, basicLoanTerm);
        }

        #endregion

        #region IComparable 成员

        public int CompareTo(object obj)
        {
            // Orders prepayments by contract date. An argument that is not an AdvanceCharge makes
            // the as-cast null, and the member access then throws.
            return this.ContactDate.CompareTo((obj as AdvanceCharge).ContactDate);
        }

        #endregion


        internal void EnableChange()
        {
            enable = !enable;
        }
    }
}
