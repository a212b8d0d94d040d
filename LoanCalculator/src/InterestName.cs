/*
 * Chinese labels for the commercial, provident fund and user-defined rate tables.
 */
namespace LoanCalculator
{
    public class InterestName
    {
        public const string Commercial = "商业贷款利率";
        public const string ProvidentFund = "公积金贷款利率";
        public const string UserDefine = "自定义利率";
    }
}
