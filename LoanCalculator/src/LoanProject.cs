/*
 * Groups one basic loan with a list of prepayments under a name and a rate type. A prepayment
 * counts only while Enable is true. The properties report the first enabled entry, the enabled
 * count, the highest ID and the total interest of the last enabled entry, and the neighbour
 * lookups skip disabled entries. List order, not contract date, decides which entry is first,
 * last, next or previous.
 */
using System;
using System.Collections.Generic;
namespace LoanCalculator
{
    [Serializable]
    class LoanProject
    {
        #region 属性
        public string Name;
        public InterestType InterestType;
        public BasicLoan Loan;

        private List<AdvanceCharge> advanceChargesList;

        public List<AdvanceCharge> AdvanceChargesList {
            get { return advanceChargesList; }
            set { advanceChargesList = value; }
        }

        public AdvanceCharge FirstEnableAdvanceCharge
        {
            get 
            {
                for (int i = 0; i < advanceChargesList.Count; i++)
                {
                    if (advanceChargesList[i].Enable)
                    {
                        return advanceChargesList[i];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Reads the final row of the last enabled prepayment's schedule, whose TotalInterest is
        /// carried forward row by row; returns 0 when none is enabled. An empty schedule, as after
        /// ClearResult, throws.
        /// </summary>
        public double TotalInterestAdvance
        {
            get
            {
                for (int i = advanceChargesList.Count - 1; i > -1; i--)
                {
                    if (advanceChargesList[i].Enable)
                    {
                        int term = advanceChargesList[i].MonthChargeList.Count - 1;
                        return advanceChargesList[i].MonthChargeList[term].TotalInterest;
                    }
                }
                return 0.0d;
            }
        }

        /// <summary>
        /// Same final-row reading, for the basic loan's schedule.
        /// </summary>
        public double TotalInterestNormal
        {
            get
            {
                int term = Loan.MonthChargeList.Count - 1;
                return Loan.MonthChargeList[term].TotalInterest;
            }
        }

        public int EnabledAdvanceChargeCount
        {
            get
            {
                int c = 0;
                foreach (AdvanceCharge ac in advanceChargesList)
                {
                    if (ac.Enable)
                    {
                        c++;
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// Highest ID in the list, or 0 when the list is empty or no ID is positive.
        /// </summary>
        public int MaxAdvanceChargeID
        {
            get
            {
                int maxID = 0;
                for (int i = 0; i < advanceChargesList.Count; i++)
                {
                    if (maxID < advanceChargesList[i].ID)
                    {
                        maxID = advanceChargesList[i].ID;
                    }
                }
                return maxID;
            }
        }
        #endregion
                
        #region 构造函数
        public LoanProject(string name)
        {
            this.Name = name;
            // The contract date is now, so the first charge falls one month later.
            Loan = new BasicLoan(DateTime.Now);
            advanceChargesList = new List<AdvanceCharge>(0);
        }

        public LoanProject(string name, InterestType type)
        {
            this.Name = name;
            this.InterestType = type;
            // The parameterless BasicLoan leaves its dates at their default values.
            Loan = new BasicLoan();
            advanceChargesList = new List<AdvanceCharge>(0);
            
        }
        #endregion


        #region 方法
        /// <summary>
        /// Rebuilds the basic loan's rows first so LoanTerm reads the current schedule. Returns
        /// true, with index set to the earlier entry, when two successive enabled prepayments have
        /// contract dates in the same basic-loan interval. For example, enabled entries 2 and 4,
        /// with entry 3 disabled, both in interval 5 give index 2. With fewer than two enabled
        /// entries it returns false and index is 0.
        /// </summary>
        internal bool CheckAdvanceChargeDate(out int index)
        {
            index = 0;
            Loan.SetTerm();
            if (EnabledAdvanceChargeCount < 2)
            {
                return false;
            }
            for (int i = 0; i < advanceChargesList.Count - 1; i++)
            {
                if (advanceChargesList[i].Enable)
                {
                    int loanTerm = LoanTerm(advanceChargesList[i].ContactDate);
                    AdvanceCharge ac = NextEnableAdvanceCharge(i);
                    if (ac != null)
                    {
                        int nextLoanTerm = LoanTerm(ac.ContactDate);
                        // -1 means outside the schedule, so two such dates do not count as a
                        // clash.
                        if (loanTerm == nextLoanTerm && loanTerm != -1)
                        {
                            index = i;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns i for a date strictly between rows i-1 and i. A date on a charge date, before
        /// the contract or after the last charge gives -1.
        /// </summary>
        private int LoanTerm(DateTime dt)
        {
            for (int i = 1; i < Loan.MonthChargeList.Count; i++)
            {
                if(dt>Loan.MonthChargeList[i-1].Date && dt<Loan.MonthChargeList[i].Date)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Searches after position iad; an iad outside the list returns null.
        /// </summary>
        internal AdvanceCharge NextEnableAdvanceCharge(int iad)
        {
            if (iad < 0)
            {
                return null;
            }
            else if (iad > advanceChargesList.Count-1)
            {
                return null;
            }
            else
            {
                iad++;
                for (int i = iad; i < advanceChargesList.Count; i++)
                {
                    if (advanceChargesList[i].Enable)
                    {
                        return advanceChargesList[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Searches before position iad and returns Loan, the type that
        /// AdvanceCharge.SetPreviousCharge takes.
        /// </summary>
        internal Loan PreEnableAdvanceCharge(int iad)
        {
            if (iad < 0)
            {
                return null;
            }
            else if (iad > advanceChargesList.Count-1)
            {
                return null;
            }
            else
            {
                iad--;
                for (int i = iad; i >-1; i--)
                {
                    if (advanceChargesList[i].Enable)
                    {
                        return advanceChargesList[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends without sorting or checking the ID.
        /// </summary>
        internal void AddAdvanceCharge(AdvanceCharge ac)
        {
            advanceChargesList.Add(ac);
        }

        /// <summary>
        /// Position of the first entry with this ID, or -1.
        /// </summary>
        internal int GetAdvanceChargeIndex(int id)
        {
            for (int i = 0; i < advanceChargesList.Count; i++)
            {
                if (id == advanceChargesList[i].ID)
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// index is a list position, not an ID; GetAdvanceChargeIndex turns an ID into a position.
        /// </summary>
        internal void RemoveAdvanceCharge(object index)
        {
            advanceChargesList.RemoveAt(Convert.ToInt32(index));
        }

        /// <summary>
        /// Empties the computed rows of the loan and of every prepayment while keeping their
        /// inputs; the total-interest properties throw until the next calculation.
        /// </summary>
        internal void ClearResult()
        {
            Loan.MonthChargeList.Clear();
            for (int i = 0; i < advanceChargesList.Count; i++)
            {
                advanceChargesList[i].MonthChargeList.Clear();
            }
        }
    }
}
