/*
 * The main window of a loan calculator. readLoanInfo copies the controls into project.Loan before
 * any calculation, addition or save. Calculate_Click then computes the basic loan and chains each
 * enabled advance repayment onto the nearest enabled one before it, or onto the basic loan. It
 * joins the slices of these schedules into one grid table. List rows carry each repayment's ID,
 * which is mapped back to its list index, so the list is refilled after every change. Opening a
 * file replaces the whole project and refills the controls from it.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace LoanCalculator
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 当前的贷款项目，保存与打开时整体序列化
        /// </summary>
        internal LoanProject project;

        public FormMain()
        {
            InitializeComponent();
            // A fresh project starts the session; the first-charge picker takes the new loan's
            // date, while the other controls keep their designer defaults until readLoanInfo
            // copies them in.
            project = new LoanProject("新建贷款项目");
            dateTimePickerFirstCharge.Value = project.Loan.FirstChargeDate;
            this.Text = "房贷计算器 - " + project.Name;
        }

        #region 事件处理

        private void Calculate_Click(object sender, EventArgs e)
        {
            // On a conversion failure readLoanInfo has already shown the message, so the handler
            // only stops.
            if (!readLoanInfo())
            {
                return;
            }
            // Both the date-clash check and the loop below rely on list order; on a clash, index
            // points at the repayment named in the message.
            project.AdvanceChargesList.Sort();
            int index;
            if (project.CheckAdvanceChargeDate(out index))
            {
                MessageBox.Show(this, project.AdvanceChargesList[index].Name + "与下一个提前还款在同一个还款期内，请修改提前还款日期！");
                return;
            }
            // The basic loan is computed first, because every repayment's schedule starts from it
            // or from an earlier repayment, and its TotalTerm is passed to each one.
            project.Loan.Calculate(project.InterestType);

            DataTable dataTable = new DataTable("还款计划");
            // Each row comes from ToStringArray, whose values are placed into these columns in
            // this order.
            foreach (string column in new string[] { "日期", "期数", "剩余期数", "月还款额", "本金", "利息", "累计利息", "累计本金", "剩余本金", "利率(%)" })
            {
                dataTable.Columns.Add(column);
            }
            // Each schedule shows its rows up to the next enabled repayment, which then carries on.
            Loan last = project.Loan;
            for (int i = 0; i < project.AdvanceChargesList.Count; i++)
            {
                AdvanceCharge ac = project.AdvanceChargesList[i];
                if (!ac.Enable)
                {
                    continue;
                }
                // Disabled repayments are skipped, so previous is the nearest enabled one before
                // i, or the basic loan when there is none.
                Loan previous = project.PreEnableAdvanceCharge(i) ?? project.Loan;
                ac.SetPreviousCharge(previous);
                // After SetPreviousCharge, a TermAdvance of -1 means the date falls in no period
                // of the previous schedule.
                if (ac.TermAdvance == -1)
                {
                    MessageBox.Show(this, ac.Name + "的还款日期不在任何还款期内（不能是还款日，也不能在贷款期外），请修改提前还款日期！");
                    return;
                }
                string errorInfo = "";
                // Calculate returns true on error and fills errorInfo; the half-built table is
                // then dropped, because DataSource is not yet assigned.
                if (ac.Calculate(project.InterestType, project.Loan.TotalTerm, ref errorInfo))
                {
                    MessageBox.Show(this, errorInfo);
                    return;
                }
                // Example: with a 240-term basic loan and one enabled repayment at TermAdvance 36,
                // rows 0 to 36 of the basic schedule are added here, and the line below then adds
                // all of the repayment's rows. With none enabled, last stays the basic loan and
                // its full schedule is shown.
                addChargeRows(dataTable, previous, ac.TermAdvance);
                last = ac;
            }
            addChargeRows(dataTable, last, last.MonthChargeList.Count - 1);
            dataGridCharge.DataSource = dataTable;
            SizeColumnsToContent.sizeDataGrid(dataGridCharge, -1);

            // The savings part is added only when at least one repayment is enabled.
            labelTotalInterest.Text = "正常还款总利息：￥" + project.TotalInterestNormal.ToString("0.00");
            if (project.EnabledAdvanceChargeCount > 0)
            {
                labelTotalInterest.Text += "    提前还款后总利息：￥" + project.TotalInterestAdvance.ToString("0.00")
                    + "    节省利息：￥" + (project.TotalInterestNormal - project.TotalInterestAdvance).ToString("0.00");
            }
        }

        private void AdvanceChargeAdd_Click(object sender, EventArgs e)
        {
            // The repayment takes its unit, repayment type and rate effect from the basic loan.
            if (!readLoanInfo())
            {
                return;
            }
            AdvanceCharge ac = new AdvanceCharge(project.Loan);
            // The ID is the highest existing ID plus one, so it stays unique even after deletions;
            // Index is the list count before adding, which is the position the dialog is given.
            ac.ID = project.MaxAdvanceChargeID + 1;
            ac.Name = "提前还款" + ac.ID;
            ac.Index = project.AdvanceChargesList.Count;
            // The dialog's date picker cannot show an unset date.
            ac.ContactDate = DateTime.Today;
            project.AddAdvanceCharge(ac);
            // The list is refilled only after the modal dialog closes, so it shows whatever the
            // dialog changed.
            new FormAdvanceChargeInfomation(project, ac.Index).ShowDialog(this);
            fillAdvanceChargeList();
        }

        private void AdvanceChargeEdit_Click(object sender, EventArgs e)
        {
            int index = selectedAdvanceChargeIndex();
            if (index > -1)
            {
                new FormAdvanceChargeInfomation(project, index).ShowDialog(this);
                fillAdvanceChargeList();
            }
        }

        private void AdvanceChargeDelete_Click(object sender, EventArgs e)
        {
            int index = selectedAdvanceChargeIndex();
            if (index > -1)
            {
                // There is no confirmation step; the index comes from the selected row's ID.
                project.RemoveAdvanceCharge(index);
                fillAdvanceChargeList();
            }
        }

        /// <summary>
        /// The check box of a row is the repayment's Enable.
        /// </summary>
        private void AdvanceCharge_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the box changes, and NewValue holds the coming state;
            // EnableChange runs only when that state differs from Enable, so the two cannot drift
            // apart.
            AdvanceCharge ac = project.AdvanceChargesList[advanceChargeIndex(listViewAdvanceCharge.Items[e.Index])];
            if (ac.Enable != (e.NewValue == CheckState.Checked))
            {
                ac.EnableChange();
            }
        }

        private void Interests_Click(object sender, EventArgs e)
        {
            new FormInterests().ShowDialog(this);
        }

        private void Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "贷款项目(*.loan)|*.loan";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                openProject(dialog.FileName);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (!readLoanInfo())
            {
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "贷款项目(*.loan)|*.loan";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                saveProject(dialog.FileName);
            }
        }
        #endregion

        #region 项目文件
        /// <summary>
        /// The results are cleared first, so only the inputs are written.
        /// </summary>
        internal void saveProject(string fileName)
        {
            // ClearResult changes the in-memory project, so its results must be computed again
            // after a save, though the grid still shows the old table.
            project.ClearResult();
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                // FileMode.Create overwrites an existing file of the same name.
                new BinaryFormatter().Serialize(fs, project);
            }
        }

        internal void openProject(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                // project is replaced only after Deserialize returns, so if it throws, the current
                // project is kept.
                project = (LoanProject)new BinaryFormatter().Deserialize(fs);
            }
            this.Text = "房贷计算器 - " + project.Name;
            // The controls and the list are refilled from the loaded project; the grid keeps the
            // earlier results until the next Calculate.
            showLoanInfo();
            fillAdvanceChargeList();
        }
        #endregion

        #region 贷款信息
        /// <summary>
        /// Writes the inputs into the basic loan; a conversion failure is shown and returns false.
        /// </summary>
        private bool readLoanInfo()
        {
            try
            {
                // Convert throws on text that cannot be parsed; assignments made before the
                // failing line stay in the loan, so an update can be partial.
                project.Loan.MoneyText = Convert.ToDouble(textBoxLoanMoney.Text);
                project.Loan.MoneyUnit = comboBoxMoneyUnit.Text;
                project.Loan.ContactDate = dateTimePickerContract.Value.Date;
                project.Loan.FirstChargeDate = dateTimePickerFirstCharge.Value.Date;
                project.Loan.Year = Convert.ToInt32(comboBoxLoanYear.Text);
                project.Loan.Month = Convert.ToInt32(comboBoxLoanMonth.Text);
                // The DropDownList style keeps SelectedIndex in the item range, so the cast always
                // yields one of the listed types.
                project.InterestType = (InterestType)comboBoxInterest.SelectedIndex;
                // Only one radio of each pair is read; the other one is implied by its being
                // unchecked.
                project.Loan.ChargeType = radioButtonAverageCapital.Checked ? ChargeType.AverageCapital : ChargeType.AverageCapitalPlusInterest;
                project.Loan.InterestEffect = radioButtonNextYearNewInterest.Checked ? MethodInterestEffect.NextYearNewInterest : MethodInterestEffect.NextMonthNewInterest;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return false;
            }
        }

        private void showLoanInfo()
        {
            textBoxLoanMoney.Text = project.Loan.MoneyText.ToString();
            comboBoxMoneyUnit.Text = project.Loan.MoneyUnit;
            dateTimePickerContract.Value = project.Loan.ContactDate;
            dateTimePickerFirstCharge.Value = project.Loan.FirstChargeDate;
            comboBoxLoanYear.Text = project.Loan.Year.ToString();
            comboBoxLoanMonth.Text = project.Loan.Month.ToString();
            comboBoxInterest.SelectedIndex = (int)project.InterestType;
            // Both radios of each pair are set explicitly, so loading does not depend on automatic
            // unchecking within the group.
            radioButtonAverageCapital.Checked = project.Loan.ChargeType == ChargeType.AverageCapital;
            radioButtonAverageCapitalPlusInterest.Checked = project.Loan.ChargeType == ChargeType.AverageCapitalPlusInterest;
            radioButtonNextYearNewInterest.Checked = project.Loan.InterestEffect == MethodInterestEffect.NextYearNewInterest;
            radioButtonNextMonthNewInterest.Checked = project.Loan.InterestEffect == MethodInterestEffect.NextMonthNewInterest;
        }
        #endregion

        #region 提前还款与还款计划
        /// <summary>
        /// One row per repayment, its ID in the first column; the columns are sized from a table of
        /// the same texts.
        /// </summary>
        private void fillAdvanceChargeList()
        {
            // This table is never shown; it only gives sizeListView the column texts to measure.
            DataTable dataTable = new DataTable();
            foreach (ColumnHeader columnHeader in listViewAdvanceCharge.Columns)
            {
                dataTable.Columns.Add(columnHeader.Text);
            }
            listViewAdvanceCharge.BeginUpdate();
            listViewAdvanceCharge.Items.Clear();
            foreach (AdvanceCharge ac in project.AdvanceChargesList)
            {
                // The ID must stay first, because advanceChargeIndex reads item.Text, which is the
                // first column.
                string[] ss = new string[] { ac.ID.ToString(), ac.Name, ac.ContactDate.ToShortDateString(), ac.MoneyText.ToString(), ac.MoneyUnit, ac.Year.ToString(), ac.Month.ToString() };
                ListViewItem item = new ListViewItem(ss);
                item.Checked = ac.Enable;
                listViewAdvanceCharge.Items.Add(item);
                dataTable.Rows.Add(ss);
            }
            listViewAdvanceCharge.EndUpdate();
            SizeColumnsToContent.sizeListView(listViewAdvanceCharge, dataTable, -1);
        }

        private int advanceChargeIndex(ListViewItem item)
        {
            // ListView rows are matched to repayments by parsing the ID and looking it up, not by
            // row position.
            return project.GetAdvanceChargeIndex(Convert.ToInt32(item.Text));
        }

        private int selectedAdvanceChargeIndex()
        {
            if (listViewAdvanceCharge.SelectedItems.Count > 0)
            {
                return advanceChargeIndex(listViewAdvanceCharge.SelectedItems[0]);
            }
            // After the message -1 is returned, and callers act only on an index above -1.
            MessageBox.Show(this, "请先选中一个提前还款");
            return -1;
        }

        private static void addChargeRows(DataTable dataTable, Loan loan, int lastRow)
        {
            // lastRow is inclusive, so passing Count - 1 adds every row, and passing TermAdvance
            // includes the row of the repayment's own term.
            for (int i = 0; i <= lastRow; i++)
            {
                dataTable.Rows.Add(loan.MonthChargeList[i].ToStringArray());
            }
        }
        #endregion
    }
}
