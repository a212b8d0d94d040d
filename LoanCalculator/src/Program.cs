/*
 * Starts the calculator. It loads the rate tables from the application's startup folder first,
 * then runs the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace LoanCalculator
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // 程序加载时读取利率表文件
            Interests.Initialize(Application.StartupPath);
            Interests.ReadAllInterests();
            Application.Run(new FormMain());
        }
    }
}
