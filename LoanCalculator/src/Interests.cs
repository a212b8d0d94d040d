/*
 * Keeps the three rate tables in static fields and moves them to and from text files. Initialize
 * must run first to create the tables and set their file paths; ReadAllInterests and
 * WriteAllInterests then load or save all three. Loans call InterestTerm before computing. It
 * marks, on each rate row, the schedule row from which that rate applies, following either a
 * next-month or a next-year rule. It also marks the rate in force at the contract date as applying
 * from term 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace LoanCalculator
{
    /// <summary>
    /// 利率。放置所有的利率，并管理他们
    /// </summary>
    public static class Interests
    {
        /// <summary>
        /// 商业贷款利率
        /// </summary>
        public static Interest CommercialInterest;
        /// <summary>
        /// 公积金贷款利率
        /// </summary>
        public static Interest ProvidentFundInterest;
        /// <summary>
        /// 自定义利率
        /// </summary>
        public static Interest UserDefineInterest;
        /// <summary>
        /// 初始化方法
        /// </summary>
        public static void Initialize(string path)
        {
            // The commercial and user-defined tables have five columns split at 6, 12, 36 and 60
            // months; setIndexOfInterest never reads the last entry.
            int[] dateSpan = new int[] { 6, 12, 36, 60, 61 };
            CommercialInterest = new Interest(5, dateSpan);
            // Files sit directly under path, joined with a backslash.
            CommercialInterest.FileName = path + @"\CommercialLoan.ini" ;
            CommercialInterest.Name = "Commercial";
            // Two columns: up to 60 months, and above 60 months.
            int[] pfDateSpan = new int[] { 60, 60 };//将最后期利率修改为大于60月即可
            ProvidentFundInterest = new Interest(2, pfDateSpan);
            ProvidentFundInterest.FileName = path + @"\ProvidentFundLoan.ini";
            ProvidentFundInterest.Name = "ProvidentFund";

            UserDefineInterest = new Interest(5, dateSpan);
            UserDefineInterest.FileName = path + @"\UserDefineLoan.ini";
            UserDefineInterest.Name = "UserDefine";
        }

        /// <summary>
        /// 读取利率
        /// </summary>
        /// <param name="interest">所读取的利率</param>
        public static void ReadInterests(Interest interest)
        {
            // File layout is a row count, a header line, then that many tab-separated rows. The
            // table is cleared first, so a failed read leaves it empty or partial. Rows that do
            // not parse are skipped, and a missing line reaches AddInterestValue as null and is
            // skipped as well.
            interest.InterestValues.Clear();
            StreamReader sr = new StreamReader(interest.FileName, Encoding.Default);
            try
            {
                int count = Convert.ToInt32(sr.ReadLine());
                interest.ColumnName = sr.ReadLine();
                for (int i = 0; i < count; i++)
                {
                    interest.AddInterestValue(sr.ReadLine());
                }
            }
            finally
            {
                sr.Close();
            }
            // Only reached when reading succeeded; InterestTerm needs the rows in date order.
            interest.Sort();
        }

        /// <summary>
        /// 读取所有的利率表
        /// </summary>
        public static void ReadAllInterests()
        {
            ReadInterests(CommercialInterest);
            ReadInterests(ProvidentFundInterest);
            ReadInterests(UserDefineInterest);
        }

        /// <summary>
        /// 将利率写到文件中
        /// </summary>
        /// <param name="interest">利率实例</param>
        public static void WriteInterest(Interest interest)
        {
            // Overwrites the file in the layout ReadInterests expects.
            StreamWriter sw = new StreamWriter(interest.FileName, false, Encoding.Default);
            try
            {
                int count = interest.InterestValues.Count;
                sw.WriteLine(count.ToString());
                sw.WriteLine(interest.ColumnName);
                for (int i = 0; i < count; i++)
                {
                    sw.WriteLine(interest.InterestValues[i].ToString());
                }
            }
            finally
            {
                sw.Close();
            }
        }

        public static void WriteAllInterests()
        {
            WriteInterest(CommercialInterest);
            WriteInterest(ProvidentFundInterest);
            WriteInterest(UserDefineInterest);
        }
        /// <summary>
        /// 比较利率两种不同的生效方法
        /// </summary>
        /// <param name="interest"></param>
        /// <param name="dateLoan"></param>
        /// <param name="monthChargeList"></param>
        /// <param name="methodInterestEffect"></param>
        /// <param name="basicLoanTerm"></param>
        public static bool InterestTerm(Interest interest, DateTime dateLoan, List<ChargeData> monthChargeList, MethodInterestEffect methodInterestEffect,int basicLoanTerm)
        {
            // Offset used by the next-month rule: a rate dated inside interval j starts at row j +
            // 2.
            int basicTerm = 2;
            int count = monthChargeList.Count;
            // The column is chosen from the basic loan's term, so every row of a schedule uses the
            // same column.
            interest.setIndexOfInterest(basicLoanTerm);//确定贷款期数，以便贷款期内使用不同的利率
            //比较合同执行日期与基本贷款执行期初日期
            DateTime dtBasicLoan = interest.InterestValues[0].ExecuteDate;
            int icp = dtBasicLoan.CompareTo(dateLoan);
            // On this early return, the ExecuteTerm values from the previous call stay as they
            // were, because the reset comes after this check.
            if (icp > 0)
            {
                MessageBox.Show("贷款时间早于利率的最早时间，请修改利率表或贷款时间！");
                return false;
            }
            // Clears all marks, so rows the chosen rule does not reach stay at -1.
            for (int i = 0; i < interest.InterestValues.Count; i++)
            {
                interest.InterestValues[i].ExecuteTerm = -1;
            }
            
            switch (methodInterestEffect)
            {
                // For each rate row, finds the charge interval that strictly contains its date.
                // For example, a rate dated between rows 3 and 4 gets ExecuteTerm 5, so row 4
                // still uses the old rate. A rate in the last interval, or outside the schedule,
                // stays at -1.
                case MethodInterestEffect.NextMonthNewInterest:
                    for (int i = 0; i < interest.InterestValues.Count; i++)
                    {
                        //condition:比较利率表中的日期与monthChargeList中的日期
                        interest.InterestValues[i].ExecuteTerm = -1;
                        int k = -1,m=-1;
                        for (int j = 0; j < count - 1; j++)
                        {
                            k = interest.InterestValues[i].ExecuteDate.CompareTo(monthChargeList[j].Date);
                            m = interest.InterestValues[i].ExecuteDate.CompareTo(monthChargeList[j + 1].Date);//，两个日期比较
                          
                            if (k > 0 && m < 0)
                            {
                                
                                // j + 3 > count holds only for the last interval, where j = count
                                // - 2.
                                if (j + 3 > count)
                                {
                                    interest.InterestValues[i].ExecuteTerm = -1;
                                    break;
                                }
                                else
                                {
                                    interest.InterestValues[i].ExecuteTerm = j + basicTerm;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case MethodInterestEffect.NextYearNewInterest:
                    //先确定基本贷款的执行月
                    int basicExecuteTerm = -1;
                    // The base row is the rate in force at the contract date: the row just before
                    // that date, or the last row when no pair of rows surrounds it.
                    for (int i = 0; i < interest.InterestValues.Count - 1; i++)
                    {
                        int m = interest.InterestValues[i].ExecuteDate.CompareTo(dateLoan);
                        int n = interest.InterestValues[i + 1].ExecuteDate.CompareTo(dateLoan);
                        if (m < 0 && n > 0)
                        {
                            basicExecuteTerm = i;
                            break;
                        }
                    }
                    if (basicExecuteTerm == -1)
                    {
                        basicExecuteTerm = interest.InterestValues.Count - 1;
                    }
                    for (int i = basicExecuteTerm; i < interest.InterestValues.Count; i++)
                    {
                        interest.InterestValues[i].ExecuteTerm = -1;
                        int year = interest.InterestValues[i].ExecuteDate.Year;

                        //首先比较基础利率与合同的时间
                        if (i == basicExecuteTerm)
                        {
                            int l = interest.InterestValues[i].ExecuteDate.CompareTo(dateLoan);
                            if (l > 0)
                            {
                                interest.InterestValues[i].ExecuteTerm = 1;
                            }
                            else
                            {
                                for (int j = i; j < interest.InterestValues.Count - 1; j++)
                                {
                                    if (interest.InterestValues[i].ExecuteDate.Year != dateLoan.Year)
                                    {
                                        break;
                                    }
                                    interest.InterestValues[i].ExecuteTerm = -1;
                                   
                                    int m = interest.InterestValues[j].ExecuteDate.CompareTo(dateLoan);
                                    int n = interest.InterestValues[j + 1].ExecuteDate.CompareTo(dateLoan);
                                    if (m < 0 && n > 0)
                                    {
                                        interest.InterestValues[i].ExecuteTerm = 1;
                                        for (int k = 0; k < basicExecuteTerm; k++)
                                        {
                                            if (interest.InterestValues[k].ExecuteDate.Year == dateLoan.Year - 1)
                                            {
                                               interest.InterestValues[k].ExecuteTerm = -1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A later rate applies from the first schedule row dated in the next
                            // calendar year. A rate published in year Y whose first year-Y+1
                            // charge is row 7 gets ExecuteTerm 7. If no such row comes before the
                            // last one, it stays at -1.
                            for (int j = 0; j < count - 1; j++)
                            {
                                if (monthChargeList[j].Date.Year == year + 1)
                                {
                                    interest.InterestValues[i].ExecuteTerm = j;
                                    break;
                                }
                            }
                        }
                    }
                    // When adjacent rows share an ExecuteTerm, the earlier ones are cleared so
                    // only the latest rate of that group starts the term. Two rates in the same
                    // year that both point at row 7 leave only the later one marked.
                    for (int i = interest.InterestValues.Count - 1; i > 0; i--)
                    {
                        int execT = interest.InterestValues[i].ExecuteTerm;
                        if (execT == -1)
                        {
                            continue;
                        }
                        for (int j = i; j > 0; j--)
                        {
                            if (execT != interest.InterestValues[j - 1].ExecuteTerm)
                            {
                                break;
                            }
                            else
                            {
                                interest.InterestValues[j - 1].ExecuteTerm = -1;
                                i--;
                            }
                        }
                    }
                    break;
                default:
                    // Any other effect method returns false with all marks cleared.
                    return false;
            }

            //确定利率
            int indexET = -1;
            // A loan after the last rate date uses the last row; otherwise it uses the row whose
            // date and the next row's date strictly surround the loan date.
            if (dateLoan.CompareTo(interest.InterestValues[interest.InterestValues.Count - 1].ExecuteDate) == 1)
            {
                indexET = interest.InterestValues.Count - 1;
            }
            else
            {
                for (int i = 0; i < interest.InterestValues.Count - 1; i++)
                {
                    int m = dateLoan.CompareTo(interest.InterestValues[i].ExecuteDate);
                    int n = dateLoan.CompareTo(interest.InterestValues[i+1].ExecuteDate);
                    if(m>0 && n <0)
                    {
                        indexET = i;
                        break;
                    }
                }
            }
            //indexET为该贷款执行的利率的标示 
            if (indexET == -1)
            {
                return false;
            }
            // Overrides any mark the rule above gave this row, because the rate in force at
            // signing applies from term 1.
            interest.InterestValues[indexET].ExecuteTerm = 1;
            return true;
        }
    }
}
