/*
 * Tests for LoanProject's repayment list on the standard 20-year equal payment loan. They check
 * when two enabled repayments fall in the same payment period, how enabled neighbours are found
 * when disabled ones lie between, and removal by list index.
 */
using System;
using Xunit;

namespace LoanCalculator.Tests
{
    public class LoanProjectTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with its own project
        /// and an empty repayment list.
        /// </summary>
        private readonly LoanProject project = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);

        [Fact]
        public void CheckAdvanceChargeDateFindsTwoInOnePaymentPeriod()
        {
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 5, 15), 1, 0);
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 6, 15), 1, 0);
            int index;
            // 2010-05-15 and 2010-06-15 lie in different periods, one after each monthly payment
            // on the 10th, so there is no clash.
            Assert.False(project.CheckAdvanceChargeDate(out index));

            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 6, 20), 1, 0);
            Assert.True(project.CheckAdvanceChargeDate(out index));
            // 2010-06-20 shares a period with 2010-06-15, and index reports 1, the earlier of the
            // pair in list order.
            Assert.Equal(1, index);

            // A disabled repayment in the same period does not count.
            project.AdvanceChargesList[2].EnableChange();
            Assert.False(project.CheckAdvanceChargeDate(out index));

            // Two repayments after the last payment lie in no period, so they share none.
            LoanTests.NewAdvanceCharge(project, new DateTime(2030, 1, 20), 1, 0);
            LoanTests.NewAdvanceCharge(project, new DateTime(2031, 1, 20), 1, 0);
            Assert.False(project.CheckAdvanceChargeDate(out index));
        }

        [Fact]
        public void EnabledNeighboursSkipDisabledOnes()
        {
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 5, 15), 1, 0);
            // The second call to EnableChange disables the middle repayment.
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 6, 15), 1, 0).EnableChange();
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 7, 15), 1, 0);
            var list = project.AdvanceChargesList;

            Assert.Same(list[2], project.NextEnableAdvanceCharge(0));
            Assert.Same(list[0], project.PreEnableAdvanceCharge(2));
            // Null is returned when no enabled repayment lies before the first one or after the
            // last one.
            Assert.Null(project.PreEnableAdvanceCharge(0));
            Assert.Null(project.NextEnableAdvanceCharge(2));
        }

        [Fact]
        public void RemoveAdvanceChargeRemovesThatIndex()
        {
            LoanTests.NewAdvanceCharge(project, new DateTime(2010, 5, 15), 1, 0);
            AdvanceCharge second = LoanTests.NewAdvanceCharge(project, new DateTime(2010, 6, 15), 1, 0);

            project.RemoveAdvanceCharge(0);

            Assert.Same(second, Assert.Single(project.AdvanceChargesList));
        }
    }
}
