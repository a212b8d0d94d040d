/*
 * Declares a serializable enumeration with two values: NextMonthNewInterest and
 * NextYearNewInterest.
 */
using System;

namespace LoanCalculator
{
    [Serializable]
    public enum MethodInterestEffect
    {
        NextMonthNewInterest,
        NextYearNewInterest
    }
}
