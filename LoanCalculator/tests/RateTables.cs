using System;
using System.IO;
using Xunit;

// The rate tables are static and shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoanCalculator.Tests
{
    static class RateTables
    {
        /// <summary>
        /// Copies the shipped .ini files into a new folder and reads them as the program does at
        /// its start; returns the folder.
        /// </summary>
        public static string Load()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.ini"))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            Interests.Initialize(dir);
            Interests.ReadAllInterests();
            return dir;
        }

        /// <summary>
        /// 100 万元 from 2008-01-10, first payment 2008-02-10, commercial rates.
        /// </summary>
        public static LoanProject Project(int years, ChargeType chargeType, MethodInterestEffect effect)
        {
            LoanProject project = new LoanProject("test", InterestType.Commertial);
            project.Loan.MoneyText = 100;
            project.Loan.MoneyUnit = "万元";
            project.Loan.ContactDate = new DateTime(2008, 1, 10);
            project.Loan.FirstChargeDate = new DateTime(2008, 2, 10);
            project.Loan.Year = years;
            project.Loan.Month = 0;
            project.Loan.ChargeType = chargeType;
            project.Loan.InterestEffect = effect;
            return project;
        }
    }
}
