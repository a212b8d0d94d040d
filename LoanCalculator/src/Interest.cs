/*
 * Holds one rate table made of dated rows, each with one rate per loan-length column and a
 * discount. Rows come from tab-separated lines through AddInterestValue and are put in date order
 * by Sort. ExcuteInterest reads them back using the column that setIndexOfInterest picked from a
 * loan's total term. FillListView shows the rows in a list view.
 */
using System;
using System.Collections.Generic;

namespace LoanCalculator
{
    public class Interest
    {
        #region 属性

        public int NInterest {
            get { return nInterest; }
            set { nInterest = value; }
        }

        //利率数
        private int nInterest;

        /// <summary>
        /// Selected column, -1 until setIndexOfInterest runs; ExcuteInterest returns 0 while it is
        /// -1.
        /// </summary>
        public int IInterest {
            get { return iInterest; }
            set { iInterest = value; }
        }

        //利率日期间隔
        private int[] interestDateSpan;

        /// <summary>
        /// Column thresholds in months; setIndexOfInterest reads only the first nInterest-1
        /// entries.
        /// </summary>
        public int[] InterestDateSpan {
            get { return interestDateSpan; }
            set { interestDateSpan = value; }
        }

        private List<InterestValue> interestValues = new List<InterestValue>(1);

        public List<InterestValue> InterestValues {
            get { return interestValues; }
            set { interestValues = value; }
        }

        private int iInterest = -1;

        private string columnName = "";

        /// <summary>
        /// Header line of the rate file, written back unchanged by Interests.WriteInterest.
        /// </summary>
        public string ColumnName {
            get { return columnName; }
            set { columnName = value; }
        }

        private string fileName="";

        public string FileName {
            get { return fileName; }
            set { fileName = value; }
        }

        private string name="";

        public string Name {
            get { return name; }
            set { name = value; }
        }
        #endregion


        #region 构造函数
        /// <summary>
        /// Leaves the span table null, so setIndexOfInterest can only run here with nInterest of 1,
        /// when its loop body never executes.
        /// </summary>
        public Interest(int numberOfInterest)
        {

            nInterest = numberOfInterest;

        }

        public Interest(int numberOfInterest, int[] dateSpanOfInterest)
        {
            nInterest = numberOfInterest;
            interestDateSpan = new int[dateSpanOfInterest.Length];
            // The array is copied, so later changes to the caller's array do not reach this table;
            // Interests passes one array to two tables and they still stay separate.
            dateSpanOfInterest.CopyTo(interestDateSpan, 0);
        }
        #endregion

        #region 方法
        /// <summary>
        /// Expects a date, then nInterest rates in percent, then the discount, all separated by
        /// tabs; extra fields are ignored. Rates are stored as fractions, so 3.87 becomes 0.0387.
        /// Any parse failure, or a column count below 1, returns false instead of throwing.
        /// </summary>
        public bool AddInterestValue(string s)
        {
            try
            {
                if (nInterest < 1)
                {
                    return false;
                }
                string[] ss = s.Split('\t');
                //第一项为日期,最后一项为折扣
                if (ss.Length < nInterest + 2)
                {
                    return false;
                }
                DateTime d = Convert.ToDateTime(ss[0]);
                double[] interest = new double[nInterest];
                for (int i = 0; i < nInterest; i++)
                {
                    interest[i] = Convert.ToDouble(ss[i + 1]) / 100.0d;
                }
                double dicount = Convert.ToDouble(ss[nInterest + 1]);

                int isNotNew = -1;
                for (int i = 0; i < interestValues.Count; i++)
                {
                    TimeSpan ts = interestValues[i].ExecuteDate - d;
                    
                    // Dates less than a day apart count as the same row, so a stored 23:59:59 date
                    // matches a new line for that day. That row is updated in place rather than
                    // duplicated.
                    if (Math.Abs(ts.Days) < 1)
                    {
                        isNotNew = i;
                        break;
                    }
                }
                if (isNotNew > -1)
                {
                    interestValues[isNotNew].UpdateInterestValue(interest, dicount);
                    return true;
                }
                InterestValue iv = new InterestValue(d, interest, dicount);
                interestValues.Add(iv);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes only the first row within a day of dt.
        /// </summary>
        public bool RemoveInterestValue(DateTime dt)
        {
            for (int i = 0; i < interestValues.Count; i++)
            {
                if (Math.Abs((interestValues[i].ExecuteDate - dt).Days) < 1)
                {
                    InterestValues.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the text form, this neither checks for a row on the same date nor sorts.
        /// </summary>
        public bool AddInterestValue(DateTime date, double[] interest, double discount)
        {
            if (nInterest != interest.Length)
            {
                return false;
            }
            interestValues.Add(new InterestValue(date, interest, discount));
            return true;
        }
        /// <summary>
        /// 排序
        /// </summary>

        public void Sort()
        {
            // Orders rows by execute date; Interests.InterestTerm relies on this order.
            interestValues.Sort();
        }

        /// <summary>
        /// 确定执行的利率种类
        /// </summary>
        /// <param name="totalTerm">整个过程的期数</param>
        public bool setIndexOfInterest(int totalTerm)
        {
            // Scans the thresholds from the largest one read downward and picks the column after
            // the first threshold below totalTerm, or column 0 if none is. With spans 6, 12, 36
            // and 60 and five columns, 240 months gives 4, 24 gives 2 and 6 gives 0.
            int ni = 0;
            for (int i = nInterest-2; i >=0;i--)
            {
                if (totalTerm > interestDateSpan[i])
                {
                    ni = i+1;
                    break;
                }
            }
            if (ni > -1)
            {
                iInterest = ni;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the discounted rate of row i in the selected column.
        /// </summary>
        public double ExcuteInterest(int i)
        {
            if (iInterest > -1)
            {
                return interestValues[i].ExecuteInterest[iInterest];
            }
            return 0.0d;
        }

        public bool FillListView(System.Windows.Forms.ListView listview,bool isProvidentFundInterest)
        {
            try
            {
                listview.Items.Clear();
                listview.BeginUpdate();
                for (int i = 0; i < interestValues.Count; i++)
                {
                    // Columns are the ordinal from 1, the date, each undiscounted rate in percent,
                    // and the discount.
                    string[] ss = new string[3 + NInterest];
                    ss[0] = Convert.ToString(i + 1);
                    ss[1] = interestValues[i].ExecuteDate.ToShortDateString();
                    for (int j = 0; j < nInterest; j++)
                    {
                        ss[2 + j] = Convert.ToString(interestValues[i].ActualInterest[j] * 100.0d);
                    }
                    ss[nInterest + 2] = interestValues[i].CurrentDiscount.ToString();
                    listview.Items.Add(new System.Windows.Forms.ListViewItem(ss));
                }
                listview.EndUpdate();

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
 
    }
}
