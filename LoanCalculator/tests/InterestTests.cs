/*
 * Unit tests for the Interest rate table. One line of text becomes one dated row: tab-separated
 * fields with the date, one rate per term band in percent, then the discount. A row with the same
 * date replaces the existing one, and malformed lines are rejected. A term in months picks its
 * band, the discount in tenths scales the execute rate, and a table written to file reads back
 * unchanged.
 */
using System;
using System.IO;
using Xunit;

namespace LoanCalculator.Tests
{
    public class InterestTests
    {
        [Fact]
        public void AddInterestValueReplacesTheSameDayAndRejectsShortLines()
        {
            // Two bands, which is why a valid line needs a date, two rates and a discount.
            Interest interest = new Interest(2, new int[] { 60, 60 });
            Assert.True(interest.AddInterestValue("2008-01-01\t4\t5\t10"));
            Assert.True(interest.AddInterestValue("2008-01-01\t3\t3.5\t10"));
            // The second line replaced the first because the date matched, and the rate 3.5 is
            // stored as 0.035.
            Assert.Equal(0.035, Assert.Single(interest.InterestValues).ActualInterest[1], 6);

            // This line has only one rate, so it is rejected and the table keeps one row.
            Assert.False(interest.AddInterestValue("2008-02-01\t4\t10"));
            Assert.False(interest.AddInterestValue("not a date\t4\t5\t10"));
            Assert.Single(interest.InterestValues);
        }

        [Theory]
        [InlineData(6, 0)]
        [InlineData(7, 1)]
        [InlineData(12, 1)]
        [InlineData(36, 2)]
        [InlineData(60, 3)]
        [InlineData(61, 4)]
        public void SetIndexOfInterestPicksTheBand(int term, int column)
        {
            // The upper limits in months are ≤6, ≤12, ≤36, ≤60, then over 60, so terms of 7 and 12
            // both fall in column 1.
            Interest interest = new Interest(5, new int[] { 6, 12, 36, 60, 61 });
            interest.setIndexOfInterest(term);
            Assert.Equal(column, interest.IInterest);
        }

        [Fact]
        public void DiscountScalesTheRate()
        {
            Interest interest = new Interest(2, new int[] { 60, 60 });
            interest.AddInterestValue("2008-01-01\t4\t5\t8.5");
            // A term of 240 months is over 60, so the second band (column 1) is used.
            interest.setIndexOfInterest(240);
            Assert.Equal(0.05 * 0.85, interest.ExcuteInterest(0), 9);

            interest.InterestValues[0].CurrentDiscount = 11;
            Assert.Equal(0.05 * 1.1, interest.ExcuteInterest(0), 9);
            // Changing the discount recomputes only the execute rate, and the stored actual rate
            // stays 0.05.
            Assert.Equal(0.05, interest.InterestValues[0].ActualInterest[1], 9);
        }

        [Fact]
        public void WrittenTableReadsBackTheSame()
        {
            RateTables.Load();
            Interest interest = Interests.CommercialInterest;
            interest.AddInterestValue("2015-10-24\t4.35\t4.35\t4.75\t4.75\t4.9\t9");
            interest.Sort();
            string before = Describe(interest);

            Interests.WriteInterest(interest);
            interest.InterestValues.Clear();
            interest.ColumnName = "";
            Interests.ReadInterests(interest);

            // 14 is the 13 rows as loaded plus the one added here.
            Assert.Equal(14, interest.InterestValues.Count);
            Assert.Equal(before, Describe(interest));
            // The header line was cleared before reading, so this shows it is restored from the
            // file.
            Assert.Equal("Date\t<=6M\t<=1Y\t<=3Y\t<=5Y\t>5Y\tDiscount", interest.ColumnName);
        }

        private static string Describe(Interest interest)
        {
            string s = "";
            foreach (InterestValue value in interest.InterestValues)
            {
                s += value.ToString() + "|" + string.Join(",", value.ExecuteInterest) + "\n";
            }
            return s;
        }
    }
}
