/*
 * Declares a serializable enumeration with two values: AverageCapital and
 * AverageCapitalPlusInterest.
 */
using System;

namespace LoanCalculator
{
    [Serializable]
    public enum ChargeType
    {
        AverageCapital,
        AverageCapitalPlusInterest
    }
}
