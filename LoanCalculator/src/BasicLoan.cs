/*
 * Builds the normal repayment schedule of a loan. Initial adds the contract-date row, holding the
 * full principal as remaining capital. The term is then taken from Year and Month, one dated row
 * is appended per month, and Calculate applies the selected rate table and calculateLoan to those
 * rows. Calculate rebuilds everything through SetTerm, so each call starts from a fresh list.
 */
using System;
using System.Collections.Generic;
namespace LoanCalculator
{
    [Serializable]
    class BasicLoan:Loan
    {
        public BasicLoan() { }
        public BasicLoan(DateTime dt)
        {
            ContactDate = dt;
            // The first charge falls one month after the contract date.
            FirstChargeDate =dt.AddMonths(1);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initial()
        {
            ChargeData chargeData = new ChargeData(ContactDate);
            Money = MoneyText * moneyUnit(MoneyUnit);
            chargeData.LeftCapital = Money;
            MonthChargeList = new List<ChargeData>();
            MonthChargeList.Add(chargeData);
        }

        /// <summary>
        /// 设置贷款期数
        /// </summary>
        public void SetTerm()
        {
            Initial();
            calculateTotalTermAndMoney();
            calculateChargeTerm();
        }

        /// <summary>
        /// 计算方法
        /// </summary>
        public void Calculate(InterestType it)
        {
            SetTerm();
            TimeSpan ts = FirstChargeDate - ContactDate;
            // Days from contract to first charge, plus one: a 31-day month before the first charge
            // gives 32.
            int nDays = ts.Days + 1;
            switch (it)
            {
                case InterestType.Commertial:
                    interestFitTerm(Interests.CommercialInterest);
                    calculateLoan(Interests.CommercialInterest, nDays);
                    break;
                case InterestType.ProvidentFund:
                    interestFitTerm(Interests.ProvidentFundInterest);
                    calculateLoan(Interests.ProvidentFundInterest, nDays);
                    break;
                case InterestType.UserDefine:
                    interestFitTerm(Interests.UserDefineInterest);
                    calculateLoan(Interests.UserDefineInterest, nDays);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 计算总期数与贷款金额
        /// </summary>
        private void calculateTotalTermAndMoney()
        {
            int term = Year * 12 + Month;
            // Above 360 months, TotalTerm is left at its previous value.
            if (term > 360)//先前利率表中的最大放款期数
            {
                return;
            }
            TotalTerm = term;
        }

        private bool calculateChargeTerm()
        {
            for (int i = 0; i < TotalTerm; i++)
            {
                ChargeData chargeData = new ChargeData(FirstChargeDate.AddMonths(i));
                // Row i of the list is month i; LeftMonth counts down to 0 on the last row.
                chargeData.Month = i+1;
                chargeData.LeftMonth = TotalTerm - i - 1;
                MonthChargeList.Add(chargeData);
            }
            return true;
        }

        private bool interestFitTerm(Interest interest)
        {
            return Interests.InterestTerm(interest, ContactDate, MonthChargeList, InterestEffect,TotalTerm);
        }
    }
}
