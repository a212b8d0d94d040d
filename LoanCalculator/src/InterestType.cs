/*
 * Declares a serializable enumeration with three values: Commertial, ProvidentFund and UserDefine.
 */
using System;

namespace LoanCalculator
{
    [Serializable]
    public enum InterestType
    {
        Commertial,
        ProvidentFund,
        UserDefine
    }
}
