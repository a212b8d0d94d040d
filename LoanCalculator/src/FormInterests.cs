/*
 * Provides a dialog for viewing and editing three interest-rate tables: commercial, provident fund
 * and user-defined. The tables live in the shared Interests class, and each has its own tab with a
 * list view, an edit row of date and rate boxes, and action buttons. Every button and selection
 * event goes to one handler per action. That handler passes the active tab's text to a private
 * method, which switches on it to pick the matching controls and Interests table. Edits change the
 * in-memory table at once and then rebuild the list view from it. The isChange map records, per
 * tab, whether such edits exist; only reload-from-file consults it, and write-to-file resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LoanCalculator
{
    public partial class FormInterests : Form
    {
        /// <summary>
        /// Keyed by the tab text. Set by any in-memory edit (save, delete, set-all-discount) of
        /// that tab's table. Cleared only by writing that table to file or by a confirmed reload
        /// of it. readFromFile reloads a tab only while its entry is true.
        /// </summary>
        private Dictionary<string, bool> isChange = new Dictionary<string, bool>();

        /// <summary>
        /// InitializeComponent creates every control and attaches all event handlers, including
        /// Load. Nothing reads the Interests tables until Load runs.
        /// </summary>
        public FormInterests()
        {
            InitializeComponent();
        }

        #region 事件处理

        /// <summary>
        /// Fills the three list views from the Interests tables as they already are in memory; this
        /// form reads no file when it opens. The second argument is true only for the provident
        /// fund table here.
        /// </summary>
        private void FormInterests_Load(object sender, EventArgs e)
        {
            // The help text goes into the read-only multiline box below the tab control, so it
            // stays visible whichever tab is active.
            textBox1.Text = "1、首先，选择需要更改的利率页面。\r\n2、设置折扣，A）如果单独修改一条数据，则从列表中点击这条数据，数据会被填充到下面的文本框内，修改折扣内容，然后点保存，如果有需要则存文件；B）如果要设置所有折扣，则在“设置所有折扣为”后面的文本框内填写折扣率，上浮10%，填写11，打七折，则填7，以此类推，填写后，点击“设置所有折扣为”按钮，如有需要，可以存文件。\r\n3、增加一条数据：可以选择一条数据，更改日期和数据后，点保存按钮；也可以从空白填写所有数据，然后点保存按钮；如有需要，存文件；\r\n4、保存：是指保存“清空”按钮后面的一行数据，如果数据库缺失，或者不正确，将不能保存。\r\n5、删除一条数据：在列表中，点击数据，选定一条数据后，按删除按钮，则删除选定的数据，如有需要，存文件；\r\n6、存文件：如果以上的修改有必要保存到文件中，下次打开软件时生效，则保存文件；如果以上操作只是临时修改，可以不保存；\r\n7、读文件：程序加载时，会自动读取文件，如果修改后，想恢复数据，也可以点击读文件按钮；";

            Interests.CommercialInterest.FillListView(listViewCommercialLoanInterest, false);
            Interests.ProvidentFundInterest.FillListView(listViewProvidentFundLoanInterest, true);
            Interests.UserDefineInterest.FillListView(listViewUserDefineLoanInterest, false);
        }

        /// <summary>
        /// This handler is attached to the tab control's SelectedIndexChanged and to the
        /// SelectedIndexChanged of all three list views. Switching tabs therefore also reloads the
        /// new tab's edit row from that list's current selection, if it has one.
        /// </summary>
        private void Interest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each private method switches on the same three tab-text strings. If a tab page's
            // Text in the designer no longer matches, every action on that tab matches no case.
            selectInterest(tabControlInterest.SelectedTab.Text);
        }

        private void InterestClear_Click(object sender, EventArgs e)
        {
            clearInterest(tabControlInterest.SelectedTab.Text);
        }

        private void SetAllDiscount_Click(object sender, EventArgs e)
        {
            setInterestDiscount(tabControlInterest.SelectedTab.Text);
        }

        /// <summary>
        /// Add and Save both call saveInterest, so "adding" a row simply saves whatever the edit
        /// row holds under its chosen date.
        /// </summary>
        private void InterestAdd_Click(object sender, EventArgs e)
        {
            saveInterest(tabControlInterest.SelectedTab.Text);
        }

        private void InterestSave_Click(object sender, EventArgs e)
        {
            saveInterest(tabControlInterest.SelectedTab.Text);
        }

        private void InterestDelete_Click(object sender, EventArgs e)
        {
            deleteInterest(tabControlInterest.SelectedTab.Text);
        }

        private void ReadFile_Click(object sender, EventArgs e)
        {
            readFromFile(tabControlInterest.SelectedTab.Text);
        }

        private void SaveFile_Click(object sender, EventArgs e)
        {
            saveToFile(tabControlInterest.SelectedTab.Text);
        }
        #endregion

        #region 设置折扣
        private void setInterestDiscount(string flag)
        {
            try
            {
                switch (flag)
                {
                    case "商业贷款利率":
                        double discount = Convert.ToDouble(textBoxInterestCommercialAllDiscount.Text);

                        for (int i = 0; i < listViewCommercialLoanInterest.Items.Count; i++)
                        {
                            // Subitem 7 is the eighth column, the discount column, in the
                            // commercial and user-defined lists. The provident fund list has only
                            // five columns, so its discount is at subitem 4.
                            listViewCommercialLoanInterest.Items[i].SubItems[7].Text = discount.ToString();
                        }
                        // The list and the table are updated by separate loops. They agree only
                        // because the list was last built from this same table.
                        for (int i = 0; i < Interests.CommercialInterest.InterestValues.Count; i++)
                        {
                            // The number is stored as typed, with no scaling: entering 7 gives
                            // CurrentDiscount 7, not 0.7.
                            Interests.CommercialInterest.InterestValues[i].CurrentDiscount = discount;
                        }
                        break;
                    case "公积金贷款利率":
                        double discount2 = Convert.ToDouble(textBoxInterestProfundAllDiscount.Text);

                        for (int i = 0; i < listViewProvidentFundLoanInterest.Items.Count; i++)
                        {
                            listViewProvidentFundLoanInterest.Items[i].SubItems[4].Text = discount2.ToString();
                        }
                        for (int i = 0; i < Interests.ProvidentFundInterest.InterestValues.Count; i++)
                        {
                            Interests.ProvidentFundInterest.InterestValues[i].CurrentDiscount = discount2;
                        }
                        break;
                    case "自定义利率":
                        double discount3 = Convert.ToDouble(textBoxInterestUserDefineAllDiscount.Text);

                        for (int i = 0; i < listViewUserDefineLoanInterest.Items.Count; i++)
                        {
                            listViewUserDefineLoanInterest.Items[i].SubItems[7].Text = discount3.ToString();
                        }
                        for (int i = 0; i < Interests.UserDefineInterest.InterestValues.Count; i++)
                        {
                            Interests.UserDefineInterest.InterestValues[i].CurrentDiscount = discount3;
                        }
                        break;
                }

                // The indexer assignment creates the entry if this tab has never been edited
                // before.
                isChange[flag] = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
            }
        }
        #endregion

        #region 利率表
        /// <summary>
        /// Resets only the edit row. The list, the table and isChange are untouched. The date is
        /// set to today rather than cleared because a DateTimePicker always holds a value.
        /// </summary>
        private void clearInterest(string flag)
        {
            try
            {
                switch (flag)
                {
                    case "商业贷款利率":
                        dateTimePickerCommercialInterestDate.Value = DateTime.Today;
                        textBoxCommercialInterestLE6M.Text = "";
                        textBoxCommercialInterestLE1Y.Text = "";
                        textBoxCommercialInterestLE3Y.Text = "";
                        textBoxCommercialInterestLE5Y.Text = "";
                        textBoxCommercialInterestGT5Y.Text = "";
                        textBoxCommercialInterestDiscount.Text = "";
                        break;
                    case "公积金贷款利率":
                        dateTimePickerProvidentFundInterestDate.Value = DateTime.Today;
                        textBoxProvidentFundInterestLE5Y.Text = "";
                        textBoxProvidentFundInterestGT5Y.Text = "";
                        textBoxProvidentFundInterestDiscount.Text = "";
                        break;
                    case "自定义利率":
                        dateTimePickerUserDefineInterestDate.Value = DateTime.Today;
                        textBoxUserDefineInterestLE6M.Text = "";
                        textBoxUserDefineInterestLE1Y.Text = "";
                        textBoxUserDefineInterestLE3Y.Text = "";
                        textBoxUserDefineInterestLE5Y.Text = "";
                        textBoxUserDefineInterestGT5Y.Text = "";
                        textBoxUserDefineInterestDiscount.Text = "";
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
            }
        }

        /// <summary>
        /// Copies the selected list row into the edit row. MultiSelect is false, so
        /// SelectedItems[0] is the only selected item. When the selection becomes empty, for
        /// example while a list is rebuilt, the count is 0 and the boxes keep their current text.
        /// </summary>
        private void selectInterest(string flag)
        {
            try
            {
                switch (flag)
                {
                    case "商业贷款利率":
                        if (listViewCommercialLoanInterest.SelectedItems.Count > 0)
                        {
                            // The date cell is parsed with the current culture, so it must read
                            // back whatever text FillListView wrote. A parse failure is caught
                            // below and shown as a message.
                            dateTimePickerCommercialInterestDate.Value = Convert.ToDateTime(listViewCommercialLoanInterest.SelectedItems[0].SubItems[1].Text);
                            textBoxCommercialInterestLE6M.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[2].Text;
                            textBoxCommercialInterestLE1Y.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[3].Text;
                            textBoxCommercialInterestLE3Y.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[4].Text;
                            textBoxCommercialInterestLE5Y.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[5].Text;
                            textBoxCommercialInterestGT5Y.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[6].Text;
                            textBoxCommercialInterestDiscount.Text = listViewCommercialLoanInterest.SelectedItems[0].SubItems[7].Text;
                        }
                        break;
                    case "公积金贷款利率":
                        if (listViewProvidentFundLoanInterest.SelectedItems.Count > 0)
                        {
                            dateTimePickerProvidentFundInterestDate.Value = Convert.ToDateTime(listViewProvidentFundLoanInterest.SelectedItems[0].SubItems[1].Text);
                            // The provident fund table has only two rate columns, at subitems 2
                            // and 3, with the discount at 4.
                            textBoxProvidentFundInterestLE5Y.Text = listViewProvidentFundLoanInterest.SelectedItems[0].SubItems[2].Text;
                            textBoxProvidentFundInterestGT5Y.Text = listViewProvidentFundLoanInterest.SelectedItems[0].SubItems[3].Text;
                            textBoxProvidentFundInterestDiscount.Text = listViewProvidentFundLoanInterest.SelectedItems[0].SubItems[4].Text;
                        }
                        break;
                    case "自定义利率":
                        if (listViewUserDefineLoanInterest.SelectedItems.Count > 0)
                        {
                            dateTimePickerUserDefineInterestDate.Value = Convert.ToDateTime(listViewUserDefineLoanInterest.SelectedItems[0].SubItems[1].Text);
                            textBoxUserDefineInterestLE6M.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[2].Text;
                            textBoxUserDefineInterestLE1Y.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[3].Text;
                            textBoxUserDefineInterestLE3Y.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[4].Text;
                            textBoxUserDefineInterestLE5Y.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[5].Text;
                            textBoxUserDefineInterestGT5Y.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[6].Text;
                            textBoxUserDefineInterestDiscount.Text = listViewUserDefineLoanInterest.SelectedItems[0].SubItems[7].Text;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
            }
        }

        /// <summary>
        /// Joins the edit row into one tab-separated line and hands it to the table. A commercial
        /// or user-defined line has seven fields (date, five rates, discount) joined by six tabs; a
        /// provident fund line has four fields joined by three. The boxes are not checked here. Any
        /// exception from the table calls is shown as a message, the method returns false, and
        /// isChange is not set.
        /// </summary>
        private bool saveInterest(string flag)
        {
            try
            {
                string line = "";

                switch (flag)
                {
                    case "商业贷款利率":
                        // interestDate is declared in this section. The later sections reuse it
                        // because a switch block is one scope, and each assigns it before use.
                        DateTime interestDate = dateTimePickerCommercialInterestDate.Value;
                        // ToShortDateString formats the date with the current culture. That is the
                        // text the table receives and the list later shows.
                        line += interestDate.ToShortDateString() + "\t";
                        line += textBoxCommercialInterestLE6M.Text + "\t";
                        line += textBoxCommercialInterestLE1Y.Text + "\t";
                        line += textBoxCommercialInterestLE3Y.Text + "\t";
                        line += textBoxCommercialInterestLE5Y.Text + "\t";
                        line += textBoxCommercialInterestGT5Y.Text + "\t";
                        line += textBoxCommercialInterestDiscount.Text;
                        Interests.CommercialInterest.AddInterestValue(line);
                        // Sorting before the refill makes a newly added row appear in date order,
                        // not at the end.
                        Interests.CommercialInterest.Sort();
                        Interests.CommercialInterest.FillListView(listViewCommercialLoanInterest, false);
                        break;
                    case "公积金贷款利率":
                        interestDate = dateTimePickerProvidentFundInterestDate.Value;
                        line += interestDate.ToShortDateString() + "\t";
                        line += textBoxProvidentFundInterestLE5Y.Text + "\t";
                        line += textBoxProvidentFundInterestGT5Y.Text + "\t";
                        line += textBoxProvidentFundInterestDiscount.Text;
                        Interests.ProvidentFundInterest.AddInterestValue(line);
                        Interests.ProvidentFundInterest.Sort();
                        Interests.ProvidentFundInterest.FillListView(listViewProvidentFundLoanInterest, false);
                        break;
                    case "自定义利率":
                        interestDate = dateTimePickerUserDefineInterestDate.Value;
                        line += interestDate.ToShortDateString() + "\t";
                        line += textBoxUserDefineInterestLE6M.Text + "\t";
                        line += textBoxUserDefineInterestLE1Y.Text + "\t";
                        line += textBoxUserDefineInterestLE3Y.Text + "\t";
                        line += textBoxUserDefineInterestLE5Y.Text + "\t";
                        line += textBoxUserDefineInterestGT5Y.Text + "\t";
                        line += textBoxUserDefineInterestDiscount.Text;
                        Interests.UserDefineInterest.AddInterestValue(line);
                        Interests.UserDefineInterest.Sort();
                        Interests.UserDefineInterest.FillListView(listViewUserDefineLoanInterest, false);
                        break;
                }
                // Reached only when every call in the chosen case returned without throwing.
                isChange[flag] = true;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes an entry by the date parsed from the selected row's date cell, not by row index.
        /// The list is then rebuilt from the table.
        /// </summary>
        private bool deleteInterest(string flag)
        {
            try
            {
                switch (flag)
                {
                    case "商业贷款利率":
                        if (listViewCommercialLoanInterest.SelectedItems.Count > 0)
                        {
                            DateTime s = Convert.ToDateTime(listViewCommercialLoanInterest.SelectedItems[0].SubItems[1].Text);
                            Interests.CommercialInterest.RemoveInterestValue(s);
                            Interests.CommercialInterest.FillListView(listViewCommercialLoanInterest, false);
                        }
                        else
                        {
                            MessageBox.Show(this, "请先选中一个利率");
                        }
                        break;
                    case "公积金贷款利率":
                        if (listViewProvidentFundLoanInterest.SelectedItems.Count > 0)
                        {
                            DateTime s = Convert.ToDateTime(listViewProvidentFundLoanInterest.SelectedItems[0].SubItems[1].Text);
                            Interests.ProvidentFundInterest.RemoveInterestValue(s);
                            Interests.ProvidentFundInterest.FillListView(listViewProvidentFundLoanInterest, false);
                        }
                        else
                        {
                            MessageBox.Show(this, "请先选中一个利率");
                        }
                        break;
                    case "自定义利率":
                        if (listViewUserDefineLoanInterest.SelectedItems.Count > 0)
                        {
                            DateTime s = Convert.ToDateTime(listViewUserDefineLoanInterest.SelectedItems[0].SubItems[1].Text);
                            Interests.UserDefineInterest.RemoveInterestValue(s);
                            Interests.UserDefineInterest.FillListView(listViewUserDefineLoanInterest, false);
                        }
                        else
                        {
                            MessageBox.Show(this, "请先选中一个利率");
                        }
                        break;
                }
                isChange[flag] = true;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message);
                return false;
            }
        }
        #endregion

        #region 文件处理
        /// <summary>
        /// Reload only asks, and only acts, when the active tab has unsaved in-memory edits. With
        /// its isChange entry false the button does nothing at all. Button2 makes "No" the
        /// default so Enter does not discard edits.
        /// </summary>
        private void readFromFile(string flag)
        {
            // ContainsKey is checked first because reading the indexer for a tab that was never
            // edited would throw KeyNotFoundException.
            if (isChange.ContainsKey(flag) && isChange[flag])
            {
                DialogResult r = MessageBox.Show(this, "确认放弃当前修改，恢复到原始数据么？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                switch (r)
                {
                    case DialogResult.Yes:
                        switch (flag)
                        {
                            case "商业贷款利率":
                                // Only the active tab's table is reloaded. The other two tables
                                // keep their in-memory edits and their isChange entries.
                                Interests.ReadInterests(Interests.CommercialInterest);
                                Interests.CommercialInterest.FillListView(listViewCommercialLoanInterest, false);
                                break;
                            case "公积金贷款利率":
                                Interests.ReadInterests(Interests.ProvidentFundInterest);
                                Interests.ProvidentFundInterest.FillListView(listViewProvidentFundLoanInterest, false);
                                break;
                            case "自定义利率":
                                Interests.ReadInterests(Interests.UserDefineInterest);
                                Interests.UserDefineInterest.FillListView(listViewUserDefineLoanInterest, false);
                                break;
                        }
                        // The entry is cleared only after the table has been reloaded and the list
                        // refilled. Choosing No leaves it true.
                        isChange[flag] = false;
                        break;
                    case DialogResult.No:
                        break;
                }
            }

        }

        /// <summary>
        /// Writes only the active tab's table and clears only its isChange entry. Failures from
        /// WriteInterest are not caught here.
        /// </summary>
        private void saveToFile(string flag)
        {
            switch (flag)
            {
                case "商业贷款利率":
                    Interests.WriteInterest(Interests.CommercialInterest);
                    break;
                case "公积金贷款利率":
                    Interests.WriteInterest(Interests.ProvidentFundInterest);
                    break;
                case "自定义利率":
                    Interests.WriteInterest(Interests.UserDefineInterest);
                    break;
            }
            // This runs only after WriteInterest returns. If the write throws, this line is
            // skipped and the entry stays true.
            isChange[flag] = false;
        }

        /// <summary>
        /// All three close buttons share this handler. It does not consult isChange, so the form
        /// closes without a prompt and any edits stay in the Interests tables.
        /// </summary>
        private void formClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }



}
