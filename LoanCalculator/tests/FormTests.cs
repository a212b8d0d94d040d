/*
 * xUnit tests that drive the calculator's windows through their named controls, as a user would.
 * They cover the main window's schedule, repayment list and project file, the rate table editor,
 * the repayment dialog and the column sizing helper. Modal dialogs are answered by WhenShown,
 * which must be armed before the click that opens them, because that click blocks until the dialog
 * closes. Rate tables are static shared state, so each test starts by calling RateTables.Load
 * again, and the interests test edits and rewrites those tables in place.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoanCalculator.Tests
{
    public class FormTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so the tables are reloaded
        /// before each test and one test's edits do not reach the next.
        /// </summary>
        public FormTests()
        {
            RateTables.Load();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested containers. If no control has the name, indexing [0]
            // throws, and a control of another type fails the cast, so a renamed or retyped
            // designer control fails the test here.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// When a dialog of type T opens, hands it to act; act must close it.
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // ShowDialog runs its own message loop, and WinForms timer ticks still arrive on the
            // UI thread inside it, so this timer can reach a dialog while the click that opened it
            // is still blocked.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // The type test skips the main window, which is also in OpenForms. The Visible
                    // test skips a dialog of that type that is not showing yet.
                    if (form is T && form.Visible)
                    {
                        // The timer is stopped before act runs so that a later tick cannot hand
                        // the same dialog over a second time.
                        timer.Stop();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Only money, contract date and years are set, and the unit, months and methods keep the
        /// dialog's defaults. Clicking OK has to close the dialog, which is what WhenShown requires
        /// of its callback.
        /// </summary>
        private static void SetAdvanceCharge(FormAdvanceChargeInfomation dialog, string money, DateTime date, string years)
        {
            Find<TextBox>(dialog, "textBoxLoanMoneyAdvanceCharge").Text = money;
            Find<DateTimePicker>(dialog, "dateTimePickerAdvanceChargeContract").Value = date;
            Find<ComboBox>(dialog, "comboBoxLoanYearAdvanceCharge").Text = years;
            Find<Button>(dialog, "buttonOk").PerformClick();
        }

        /// <summary>
        /// Builds the standard test loan of 100 万元 (1,000,000), contracted 2008-01-10 with the
        /// first payment on 2008-02-10, over 20 years and 0 months. The form is shown before it is
        /// filled, and the caller disposes it with using.
        /// </summary>
        private static FormMain NewMainForm()
        {
            FormMain form = new FormMain();
            form.Show();
            Find<TextBox>(form, "textBoxLoanMoney").Text = "100";
            Find<ComboBox>(form, "comboBoxMoneyUnit").Text = "万元";
            Find<DateTimePicker>(form, "dateTimePickerContract").Value = new DateTime(2008, 1, 10);
            Find<DateTimePicker>(form, "dateTimePickerFirstCharge").Value = new DateTime(2008, 2, 10);
            Find<ComboBox>(form, "comboBoxLoanYear").Text = "20";
            Find<ComboBox>(form, "comboBoxLoanMonth").Text = "0";
            return form;
        }

        [Fact]
        public void MainFormCalculatesTheBasicAndTheRepaidSchedule()
        {
            // This form is never shown or filled, so the assertion only checks the default first
            // payment date derived from the default contract date.
            using (FormMain form = new FormMain())
            {
                // A new loan's first payment is one month after its contract.
                Assert.Equal(Find<DateTimePicker>(form, "dateTimePickerContract").Value.Date.AddMonths(1), Find<DateTimePicker>(form, "dateTimePickerFirstCharge").Value.Date);
            }
            using (FormMain form = NewMainForm())
            {
                Find<Button>(form, "buttonCalculate").PerformClick();
                DataTable table = (DataTable)Find<DataGrid>(form, "dataGridCharge").DataSource;
                // 241 rows are the starting row 0 plus 240 monthly payments (20 years × 12).
                Assert.Equal(241, table.Rows.Count);
                Assert.Equal("8258.91", table.Rows[2]["月还款额"]);
                Assert.Equal("7.8300", table.Rows[2]["利率(%)"]);
                Label label = Find<Label>(form, "labelTotalInterest");
                // The label has to contain the project's own total, formatted to two decimals.
                Assert.Contains(form.project.TotalInterestNormal.ToString("0.00"), label.Text);

                // WhenShown is armed here because the Add click on the next line blocks until the
                // dialog closes. The repayment is 10 on 2010-05-20 and shortens the loan by 5
                // years.
                WhenShown<FormAdvanceChargeInfomation>(dialog => SetAdvanceCharge(dialog, "10", new DateTime(2010, 5, 20), "5"));
                Find<Button>(form, "buttonAdvanceChargeAdd").PerformClick();
                // Only checked repayments count, so the list item is checked before recalculating.
                Find<ListView>(form, "listViewAdvanceCharge").Items[0].Checked = true;
                Find<Button>(form, "buttonCalculate").PerformClick();

                // Basic rows 0 to 28, then the repayment and its 152 payments.
                table = (DataTable)Find<DataGrid>(form, "dataGridCharge").DataSource;
                // The 152 payments come from 240 − 28 − 60, and the repayment row takes the count
                // to 153.
                Assert.Equal(29 + 153, table.Rows.Count);
                Assert.Equal("28", table.Rows[28]["期数"]);
                // 100000.00 shows that the 10 entered in the dialog was taken in 万元.
                Assert.Equal("100000.00", table.Rows[29]["本金"]);
                Assert.Equal("29", table.Rows[30]["期数"]);
                // Row 181 is the last row (29 + 152), where the loan is paid off.
                Assert.Equal("0.00", table.Rows[181]["剩余本金"]);
                Assert.True(form.project.TotalInterestAdvance < form.project.TotalInterestNormal);
                Assert.Contains(form.project.TotalInterestAdvance.ToString("0.00"), label.Text);
                // The label also has to show the interest saved, which is the normal total minus
                // the total with the repayment.
                Assert.Contains((form.project.TotalInterestNormal - form.project.TotalInterestAdvance).ToString("0.00"), label.Text);
            }
        }

        [Fact]
        public void MainFormAddsEditsChecksAndDeletesRepayments()
        {
            using (FormMain form = NewMainForm())
            {
                ListView list = Find<ListView>(form, "listViewAdvanceCharge");
                WhenShown<FormAdvanceChargeInfomation>(dialog => SetAdvanceCharge(dialog, "10", new DateTime(2010, 5, 20), "5"));
                Find<Button>(form, "buttonAdvanceChargeAdd").PerformClick();
                WhenShown<FormAdvanceChargeInfomation>(dialog => SetAdvanceCharge(dialog, "20", new DateTime(2011, 5, 20), "0"));
                Find<Button>(form, "buttonAdvanceChargeAdd").PerformClick();
                Assert.Equal(2, list.Items.Count);
                // The first column holds the repayment's ID, and sub-item 3 holds the money.
                Assert.Equal("2", list.Items[1].Text);
                Assert.Equal("20", list.Items[1].SubItems[3].Text);

                list.Items[1].Selected = true;
                WhenShown<FormAdvanceChargeInfomation>(dialog => SetAdvanceCharge(dialog, "30", new DateTime(2011, 5, 20), "1"));
                // Edit opens the dialog for the selected item (index 1). The new values must reach
                // both the project's repayment and the list row.
                Find<Button>(form, "buttonAdvanceChargeEdit").PerformClick();
                Assert.Equal(30, form.project.AdvanceChargesList[1].MoneyText);
                Assert.Equal("30", list.Items[1].SubItems[3].Text);

                list.Items[1].Checked = true;
                Assert.True(form.project.AdvanceChargesList[1].Enable);
                // Checking or unchecking the list item is expected to switch Enable on the
                // repayment at the same index.
                list.Items[1].Checked = false;
                Assert.False(form.project.AdvanceChargesList[1].Enable);

                list.Items[0].Selected = true;
                Find<Button>(form, "buttonAdvanceChargeDelete").PerformClick();
                // Deleting index 0 leaves the second repayment, still with ID 2, so IDs are not
                // renumbered after a delete.
                Assert.Equal(2, Assert.Single(form.project.AdvanceChargesList).ID);
                Assert.Equal("2", Assert.Single(list.Items.Cast<ListViewItem>()).Text);
            }
        }

        [Fact]
        public void MainFormSavesAndOpensTheProject()
        {
            // The project file goes into the folder whose path RateTables.Load returns.
            string file = Path.Combine(RateTables.Load(), "project.loan");
            using (FormMain form = NewMainForm())
            {
                Find<ComboBox>(form, "comboBoxLoanMonth").Text = "6";
                // Index 1 of the rate combo is the provident fund table, which is checked by name
                // after reopening.
                Find<ComboBox>(form, "comboBoxInterest").SelectedIndex = 1;
                Find<RadioButton>(form, "radioButtonAverageCapital").Checked = true;
                Find<RadioButton>(form, "radioButtonNextYearNewInterest").Checked = true;
                WhenShown<FormAdvanceChargeInfomation>(dialog => SetAdvanceCharge(dialog, "10", new DateTime(2010, 5, 20), "5"));
                Find<Button>(form, "buttonAdvanceChargeAdd").PerformClick();
                Find<ListView>(form, "listViewAdvanceCharge").Items[0].Checked = true;
                // saveProject and openProject are called directly with the path, so no file dialog
                // is shown.
                form.saveProject(file);
            }
            // A fresh form opens the file, so every value below has to come from the file and not
            // from the form that saved it.
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.openProject(file);
                Assert.Equal("100", Find<TextBox>(form, "textBoxLoanMoney").Text);
                Assert.Equal("万元", Find<ComboBox>(form, "comboBoxMoneyUnit").Text);
                Assert.Equal(new DateTime(2008, 1, 10), Find<DateTimePicker>(form, "dateTimePickerContract").Value);
                Assert.Equal(new DateTime(2008, 2, 10), Find<DateTimePicker>(form, "dateTimePickerFirstCharge").Value);
                Assert.Equal("20", Find<ComboBox>(form, "comboBoxLoanYear").Text);
                Assert.Equal("6", Find<ComboBox>(form, "comboBoxLoanMonth").Text);
                Assert.Equal(InterestName.ProvidentFund, Find<ComboBox>(form, "comboBoxInterest").Text);
                Assert.True(Find<RadioButton>(form, "radioButtonAverageCapital").Checked);
                Assert.True(Find<RadioButton>(form, "radioButtonNextYearNewInterest").Checked);
                ListViewItem item = Assert.Single(Find<ListView>(form, "listViewAdvanceCharge").Items.Cast<ListViewItem>());
                Assert.True(item.Checked);
                Assert.Equal("10", item.SubItems[3].Text);
                AdvanceCharge ac = Assert.Single(form.project.AdvanceChargesList);
                Assert.Equal(new DateTime(2010, 5, 20), ac.ContactDate);
                // The repayment's payment method is expected to be equal capital, the method
                // chosen on the main form before it was added.
                Assert.Equal(ChargeType.AverageCapital, ac.ChargeType);
                Assert.True(ac.Enable);
            }
        }

        [Fact]
        public void InterestsFormEditsTheTables()
        {
            using (FormInterests form = new FormInterests())
            {
                form.Show();
                ListView list = Find<ListView>(form, "listViewCommercialLoanInterest");
                // 13 rows is the commercial table's length as loaded from file.
                Assert.Equal(13, list.Items.Count);

                list.Items[1].Selected = true;
                // Selecting row 1 loads that row into the editors: its date, its ≤6M rate and its
                // >5Y rate.
                Assert.Equal(new DateTime(2008, 9, 16), Find<DateTimePicker>(form, "dateTimePickerCommercialInterestDate").Value.Date);
                Assert.Equal("6.21", Find<TextBox>(form, "textBoxCommercialInterestLE6M").Text);
                Assert.Equal("7.74", Find<TextBox>(form, "textBoxCommercialInterestGT5Y").Text);

                // Saving a row of the same day replaces it; another day adds a row.
                Find<TextBox>(form, "textBoxCommercialInterestGT5Y").Text = "7.5";
                Find<Button>(form, "buttonInterestCommercialSave").PerformClick();
                // The count stays at 13. The >5Y rate is stored as a fraction, so 7.5 becomes
                // 0.075 in ActualInterest column 4.
                Assert.Equal(13, Interests.CommercialInterest.InterestValues.Count);
                Assert.Equal(0.075, Interests.CommercialInterest.InterestValues[1].ActualInterest[4], 9);
                Find<DateTimePicker>(form, "dateTimePickerCommercialInterestDate").Value = new DateTime(2015, 10, 24);
                Find<Button>(form, "buttonInterestCommercialSave").PerformClick();
                Assert.Equal(14, list.Items.Count);
                // The row dated 2015-10-24 ends up last (index 13) because it is newer than every
                // loaded row.
                Assert.Equal(new DateTime(2015, 10, 24), Interests.CommercialInterest.InterestValues[13].ExecuteDate.Date);

                list.Items[0].Selected = true;
                Find<Button>(form, "buttonInterestCommercialDelete").PerformClick();
                Assert.Equal(13, list.Items.Count);
                // After row 0 is deleted, the former row 1 (2008-09-16) becomes the first row.
                Assert.Equal(new DateTime(2008, 9, 16), Interests.CommercialInterest.InterestValues[0].ExecuteDate.Date);

                Find<TextBox>(form, "textBoxInterestCommercialAllDiscount").Text = "8.5";
                // The discount is given in tenths, so 8.5 scales the execute rate by 0.85 and 11
                // by 1.1, and the actual rates are left unchanged.
                Find<Button>(form, "buttonInterestCommercialSetAllDiscount").PerformClick();
                // The provident fund tab is selected before its discount is set through button1.
                Find<TabControl>(form, "tabControlInterest").SelectedIndex = 1;
                Find<TextBox>(form, "textBoxInterestProfundAllDiscount").Text = "11";
                Find<Button>(form, "button1").PerformClick();
                foreach (ListViewItem item in list.Items)
                {
                    // Sub-item 7 is where the commercial list shows the discount, and sub-item 4
                    // is where the provident fund list shows it.
                    Assert.Equal("8.5", item.SubItems[7].Text);
                }
                foreach (ListViewItem item in Find<ListView>(form, "listViewProvidentFundLoanInterest").Items)
                {
                    Assert.Equal("11", item.SubItems[4].Text);
                }
                Assert.All(Interests.CommercialInterest.InterestValues, value => Assert.Equal(value.ActualInterest[4] * 0.85, value.ExecuteInterest[4], 9));
                Assert.All(Interests.ProvidentFundInterest.InterestValues, value => Assert.Equal(11.0, value.CurrentDiscount));

                Find<TabControl>(form, "tabControlInterest").SelectedIndex = 0;
                Find<Button>(form, "buttonCommercialInterestSaveFile").PerformClick();
                // Saving and then reading the same file must keep the 13 rows.
                Find<Button>(form, "buttonCommercialInterestReadFile").PerformClick();
                Assert.Equal(13, list.Items.Count);
                // A separate Interest with the commercial bands {6, 12, 36, 60, 61} reads the
                // written file, so the file itself is checked, not just the in-memory table.
                Interest written = new Interest(5, new int[] { 6, 12, 36, 60, 61 });
                written.FileName = Interests.CommercialInterest.FileName;
                Interests.ReadInterests(written);
                Assert.Equal(13, written.InterestValues.Count);
                Assert.Equal(Interests.CommercialInterest.InterestValues[12].ToString(), written.InterestValues[12].ToString());
                // The discount set through the form (8.5) must have been written to the file.
                Assert.Equal(8.5, written.InterestValues[0].CurrentDiscount);
            }
        }

        [Fact]
        public void AdvanceChargeFormShowsAndWritesBackTheRepayment()
        {
            // Index 0 passed to the dialog's constructor selects this repayment, the first in the
            // project's list.
            LoanProject project = RateTables.Project(20, ChargeType.AverageCapitalPlusInterest, MethodInterestEffect.NextMonthNewInterest);
            AdvanceCharge ac = LoanTests.NewAdvanceCharge(project, new DateTime(2010, 5, 20), 10, 5);
            ac.MoneyUnit = "万元";
            ac.Month = 3;
            ac.ChargeType = ChargeType.AverageCapital;
            ac.InterestEffect = MethodInterestEffect.NextYearNewInterest;

            using (FormAdvanceChargeInfomation form = new FormAdvanceChargeInfomation(project, 0))
            {
                form.Show();
                Assert.Equal("10", Find<TextBox>(form, "textBoxLoanMoneyAdvanceCharge").Text);
                Assert.Equal("万元", Find<ComboBox>(form, "comboBoxMoneyUnitAdvanceCharge").Text);
                Assert.Equal(new DateTime(2010, 5, 20), Find<DateTimePicker>(form, "dateTimePickerAdvanceChargeContract").Value);
                Assert.Equal("5", Find<ComboBox>(form, "comboBoxLoanYearAdvanceCharge").Text);
                Assert.Equal("3", Find<ComboBox>(form, "comboBoxLoanMonthAdvanceCharge").Text);
                Assert.True(Find<RadioButton>(form, "radioButtonAverageCapitalAdvance").Checked);
                Assert.True(Find<RadioButton>(form, "radioButtonNextYearNewInterestAdvance").Checked);

                Find<TextBox>(form, "textBoxLoanMoneyAdvanceCharge").Text = "99";
                // Cancel must leave the repayment unchanged even though the text box was edited.
                Find<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(10, ac.MoneyText);
            }
            using (FormAdvanceChargeInfomation form = new FormAdvanceChargeInfomation(project, 0))
            {
                form.Show();
                Find<TextBox>(form, "textBoxLoanMoneyAdvanceCharge").Text = "2";
                Find<ComboBox>(form, "comboBoxMoneyUnitAdvanceCharge").Text = "元";
                Find<DateTimePicker>(form, "dateTimePickerAdvanceChargeContract").Value = new DateTime(2011, 3, 1);
                Find<ComboBox>(form, "comboBoxLoanYearAdvanceCharge").Text = "2";
                Find<ComboBox>(form, "comboBoxLoanMonthAdvanceCharge").Text = "0";
                Find<RadioButton>(form, "radioButtonAverageCapitalPlusInterestAdvance").Checked = true;
                Find<RadioButton>(form, "radioButtonNextMonthNewInterestAdvance").Checked = true;
                // OK writes every field back, including the unit change from 万元 to 元, the months
                // set to 0 and both methods.
                Find<Button>(form, "buttonOk").PerformClick();
            }
            Assert.Equal(2, ac.MoneyText);
            Assert.Equal("元", ac.MoneyUnit);
            Assert.Equal(new DateTime(2011, 3, 1), ac.ContactDate);
            Assert.Equal(2, ac.Year);
            Assert.Equal(0, ac.Month);
            Assert.Equal(ChargeType.AverageCapitalPlusInterest, ac.ChargeType);
            Assert.Equal(MethodInterestEffect.NextMonthNewInterest, ac.InterestEffect);
        }

        [Fact]
        public void SizeColumnsToContentSizesGridAndList()
        {
            DataTable table = new DataTable("sizes");
            table.Columns.Add("a");
            table.Columns.Add("b");
            table.Rows.Add("1", "a much longer text than its header");
            using (Form form = new Form())
            {
                DataGrid grid = new DataGrid();
                ListView list = new ListView();
                list.View = View.Details;
                list.Columns.Add("a", 10);
                list.Columns.Add("b", 10);
                form.Controls.Add(grid);
                form.Controls.Add(list);
                form.Show();

                grid.DataSource = table;
                // sizeDataGrid is expected to create a table style named after the DataTable
                // ("sizes") and return the total width.
                int width = SizeColumnsToContent.sizeDataGrid(grid, -1);
                DataGridTableStyle style = grid.TableStyles["sizes"];
                int sum = 0;
                foreach (DataGridColumnStyle column in style.GridColumnStyles)
                {
                    Assert.True(column.Width > 3);
                    // Each column adds 2 pixels to the width sum, which must equal the returned
                    // total.
                    sum += column.Width + 2;
                }
                Assert.Equal(sum, width);
                Assert.True(style.GridColumnStyles["b"].Width > style.GridColumnStyles["a"].Width);

                SizeColumnsToContent.sizeListView(list, table, -1);
                using (System.Drawing.Graphics g = list.CreateGraphics())
                {
                    // A list column must come out as the measured width of its widest text plus 15
                    // pixels, and the longer cell text is wider than its header.
                    Assert.Equal((int)g.MeasureString("a much longer text than its header", list.Font).Width + 15, list.Columns[1].Width);
                }
                Assert.True(list.Columns[1].Width > list.Columns[0].Width);
            }
        }
    }
}
