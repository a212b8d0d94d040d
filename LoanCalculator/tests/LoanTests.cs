/*
 * Schedule tests on the standard 1,000,000 loan contracted 2008-01-10 against the loaded rate
 * tables. They cover equal payments with next-month rate changes, equal capital with next-year
 * rate changes, picking the 5-year band, and the payments after a repayment, including its error
 * messages. NewAdvanceCharge is shared with the other test classes to add an enabled repayment
 * with the next ID.
 */
using System;
using Xunit;

namespace LoanCalculator.Tests
{
    public class LoanTests
    {
        public LoanTests()
        {
            // The tests depend on the rates as loaded, so the tables are reloaded because another
            // test may have edited them.
            RateTables.Load();
        }

        [Fact]
        public void EqualPaymentsFollowTheRateTable()
        {
            LoanProject project = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            project.Loan.Calculate(project.InterestType);

            var rows = project.Loan.MonthChargeList;
            Assert.Equal(241, rows.Count);
            // Interest of the first payment covers the 32 days from contract to first payment.
            Assert.Equal(6960.00, rows[1].Interest, 2);
            // 1,000,000 * r(1+r)^240 / ((1+r)^240 - 1), r = 7.83 % / 12
            for (int i = 2; i <= 9; i++)
            {
                Assert.Equal(8258.91, rows[i].MonthCharge, 2);
                Assert.Equal(0.0783, rows[i].InterestRatio, 6);
            }
            // Two rates between payments 8 and 9: the later one applies from payment 10.
            Assert.Equal(0.0747, rows[10].InterestRatio, 6);
            Assert.Equal(0.0720, rows[11].InterestRatio, 6);
            // By the last payment the table's latest rate of 6.55 % applies, and the loan is fully
            // paid off.
            Assert.Equal(0.0655, rows[240].InterestRatio, 6);
            Assert.Equal(0.0, rows[240].LeftCapital, 2);
            Assert.Equal(1000000.0, rows[240].TotalChargeCapital, 2);

            // A loan made with only its contract date pays first one month later.
            LoanProject dated = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            // Only the contract date is given, so the first payment date is left to BasicLoan. 100
            // 万元 is 1,000,000 over 20 years.
            dated.Loan = new BasicLoan(new DateTime(2008, 1, 10)) { MoneyText = 100, MoneyUnit = "万元", Year = 20 };
            dated.Loan.Calculate(dated.InterestType);
            Assert.Equal(new DateTime(2008, 2, 10), dated.Loan.MonthChargeList[1].Date);
            Assert.Equal(6960.00, dated.Loan.MonthChargeList[1].Interest, 2);
        }

        [Fact]
        public void EqualCapitalTakesTheYearsLastRateNextYear()
        {
            LoanProject project = RateTables.Project(20, ChargeType.AverageCapital, MethodInterestEffect.NextYearNewInterest);
            project.Loan.Calculate(project.InterestType);

            var rows = project.Loan.MonthChargeList;
            for (int i = 1; i <= 240; i++)
            {
                // Every payment repays the same capital, 1,000,000 / 240 ≈ 4166.67.
                Assert.Equal(1000000.0 / 240, rows[i].Capital, 6);
            }
            // Payment 2 pays interest on what is left after payment 1, at the monthly rate 0.0783
            // / 12.
            Assert.Equal((1000000.0 - 1000000.0 / 240) * 0.0783 / 12, rows[2].Interest, 6);
            // Payment 11 is dated 2008-12-10 and is still in the contract's year, so it keeps 7.83
            // %.
            Assert.Equal(0.0783, rows[11].InterestRatio, 6);
            // 2009-01-10 takes 2008-12-23; 2011-01-10 takes 2010-12-26.
            Assert.Equal(0.0594, rows[12].InterestRatio, 6);
            Assert.Equal(0.0594, rows[35].InterestRatio, 6);
            // Payment 36 (2011-01-10) is the first payment in 2011.
            Assert.Equal(0.0640, rows[36].InterestRatio, 6);
            Assert.Equal(0.0, rows[240].LeftCapital, 6);

            // Rates later in the contract's own year apply from its first payment next year.
            project.Loan.ContactDate = new DateTime(2008, 9, 20);
            project.Loan.FirstChargeDate = new DateTime(2008, 10, 20);
            project.Loan.Calculate(project.InterestType);
            rows = project.Loan.MonthChargeList;
            // Payments 1 to 3 fall in 2008 and keep 7.74 %. Payment 4 (2009-01-20) takes 5.94 %,
            // and payment 28 (2011-01-20) takes 6.40 %.
            Assert.Equal(0.0774, rows[3].InterestRatio, 6);
            Assert.Equal(0.0594, rows[4].InterestRatio, 6);
            Assert.Equal(0.0640, rows[28].InterestRatio, 6);
        }

        [Fact]
        public void FiveYearLoanTakesTheFiveYearRate()
        {
            LoanProject project = RateTables.Project(5, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            project.Loan.Calculate(project.InterestType);

            Assert.Equal(61, project.Loan.MonthChargeList.Count);
            // 60 months falls in the ≤5Y band (column 3), so 7.74 % applies and not the >5Y 7.83
            // %.
            Assert.Equal(0.0774, project.Loan.MonthChargeList[1].InterestRatio, 6);
        }

        [Fact]
        public void AdvanceChargeShortensTheLoan()
        {
            LoanProject project = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            project.Loan.Calculate(project.InterestType);
            AdvanceCharge ac = NewAdvanceCharge(project, new DateTime(2010, 5, 20), 10, 5);

            // SetPreviousCharge has to run before Calculate. It places the repayment after payment
            // 28 of the basic schedule.
            ac.SetPreviousCharge(project.Loan);
            string errorInfo = "";
            // Calculate returns false when it succeeds. True means an error, and the message is
            // put into errorInfo.
            Assert.False(ac.Calculate(project.InterestType, project.Loan.TotalTerm, ref errorInfo));

            // 2010-05-20 falls after payment 28 (2010-05-10); 240 - 28 - 60 payments remain.
            Assert.Equal(28, ac.TermAdvance);
            Assert.Equal(152, ac.TotalTerm);
            Assert.Equal(153, ac.MonthChargeList.Count);
            ChargeData before = project.Loan.MonthChargeList[28];
            ChargeData repaid = ac.MonthChargeList[0];
            // Row 0 of the repayment takes 100,000 (10 万元) off the capital left after payment 28.
            Assert.Equal(before.LeftCapital - 100000, repaid.LeftCapital, 6);
            // That row's interest covers 10 days, from 2010-05-10 to 2010-05-20, counted as 10/30
            // of a month at the rate of payment 28.
            Assert.Equal(100000 * before.InterestRatio * 10 / 30 / 12, repaid.Interest, 6);
            Assert.Equal(29, ac.MonthChargeList[1].Month);
            // Numbering continues at 29 with the next regular date, 2010-06-10.
            Assert.Equal(new DateTime(2010, 6, 10), ac.MonthChargeList[1].Date);
            Assert.Equal(0.0, ac.MonthChargeList[152].LeftCapital, 2);
            Assert.True(project.TotalInterestAdvance < project.TotalInterestNormal);
        }

        [Fact]
        public void AdvanceChargeErrorPaths()
        {
            LoanProject project = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            project.Loan.Calculate(project.InterestType);
            string errorInfo = "";

            AdvanceCharge tooMuch = NewAdvanceCharge(project, new DateTime(2010, 5, 20), 200, 0);
            tooMuch.SetPreviousCharge(project.Loan);
            Assert.True(tooMuch.Calculate(project.InterestType, project.Loan.TotalTerm, ref errorInfo));
            // 200 万元 is 2,000,000, which is more than the capital left, so the error path is
            // taken.
            Assert.Contains("大于剩余本金数", errorInfo);

            AdvanceCharge tooLong = NewAdvanceCharge(project, new DateTime(2010, 5, 20), 10, 20);
            tooLong.SetPreviousCharge(project.Loan);
            Assert.True(tooLong.Calculate(project.InterestType, project.Loan.TotalTerm, ref errorInfo));
            // 20 years is 240 months, which is more than the 212 payments left (240 − 28).
            Assert.Contains("大于剩余期(212)", errorInfo);

            // On a payment date, or after the last one, the repayment is in no payment period.
            NewAdvanceCharge(project, new DateTime(2010, 5, 10), 10, 0).SetPreviousCharge(project.Loan);
            // TermAdvance of -1 marks a repayment that lies in no payment period.
            Assert.Equal(-1, project.AdvanceChargesList[2].TermAdvance);
            NewAdvanceCharge(project, new DateTime(2030, 1, 20), 10, 0).SetPreviousCharge(project.Loan);
            Assert.Equal(-1, project.AdvanceChargesList[3].TermAdvance);
        }

        internal static AdvanceCharge NewAdvanceCharge(LoanProject project, DateTime date, double money, int years)
        {
            AdvanceCharge ac = new AdvanceCharge(project.Loan);
            // The ID is one above the largest ID so far, so IDs in a project stay unique.
            ac.ID = project.MaxAdvanceChargeID + 1;
            ac.ContactDate = date;
            ac.MoneyText = money;
            ac.Year = years;
            // EnableChange toggles the state, and this single call leaves the new repayment
            // enabled, which the callers rely on.
            ac.EnableChange();
            project.AddAdvanceCharge(ac);
            return ac;
        }
    }
}
