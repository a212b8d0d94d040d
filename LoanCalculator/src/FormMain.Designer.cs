namespace LoanCalculator
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxLoan = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxLoanMoney = new System.Windows.Forms.TextBox();
            this.comboBoxMoneyUnit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerContract = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerFirstCharge = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxLoanYear = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxLoanMonth = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxInterest = new System.Windows.Forms.ComboBox();
            this.groupBoxChargeType = new System.Windows.Forms.GroupBox();
            this.radioButtonAverageCapitalPlusInterest = new System.Windows.Forms.RadioButton();
            this.radioButtonAverageCapital = new System.Windows.Forms.RadioButton();
            this.groupBoxInterestEffect = new System.Windows.Forms.GroupBox();
            this.radioButtonNextMonthNewInterest = new System.Windows.Forms.RadioButton();
            this.radioButtonNextYearNewInterest = new System.Windows.Forms.RadioButton();
            this.groupBoxAdvanceCharge = new System.Windows.Forms.GroupBox();
            this.listViewAdvanceCharge = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMoney = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMoneyUnit = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderYear = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMonth = new System.Windows.Forms.ColumnHeader();
            this.buttonAdvanceChargeAdd = new System.Windows.Forms.Button();
            this.buttonAdvanceChargeEdit = new System.Windows.Forms.Button();
            this.buttonAdvanceChargeDelete = new System.Windows.Forms.Button();
            this.buttonCalculate = new System.Windows.Forms.Button();
            this.buttonInterests = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.dataGridCharge = new System.Windows.Forms.DataGrid();
            this.labelTotalInterest = new System.Windows.Forms.Label();
            this.groupBoxLoan.SuspendLayout();
            this.groupBoxChargeType.SuspendLayout();
            this.groupBoxInterestEffect.SuspendLayout();
            this.groupBoxAdvanceCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCharge)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxLoan
            // 
            this.groupBoxLoan.Controls.Add(this.label1);
            this.groupBoxLoan.Controls.Add(this.textBoxLoanMoney);
            this.groupBoxLoan.Controls.Add(this.comboBoxMoneyUnit);
            this.groupBoxLoan.Controls.Add(this.label2);
            this.groupBoxLoan.Controls.Add(this.dateTimePickerContract);
            this.groupBoxLoan.Controls.Add(this.label3);
            this.groupBoxLoan.Controls.Add(this.dateTimePickerFirstCharge);
            this.groupBoxLoan.Controls.Add(this.label4);
            this.groupBoxLoan.Controls.Add(this.comboBoxLoanYear);
            this.groupBoxLoan.Controls.Add(this.label5);
            this.groupBoxLoan.Controls.Add(this.comboBoxLoanMonth);
            this.groupBoxLoan.Controls.Add(this.label6);
            this.groupBoxLoan.Controls.Add(this.label7);
            this.groupBoxLoan.Controls.Add(this.comboBoxInterest);
            this.groupBoxLoan.Location = new System.Drawing.Point(12, 12);
            this.groupBoxLoan.Name = "groupBoxLoan";
            this.groupBoxLoan.Size = new System.Drawing.Size(290, 170);
            this.groupBoxLoan.TabIndex = 0;
            this.groupBoxLoan.TabStop = false;
            this.groupBoxLoan.Text = "基本贷款";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "贷款金额";
            // 
            // textBoxLoanMoney
            // 
            this.textBoxLoanMoney.Location = new System.Drawing.Point(90, 21);
            this.textBoxLoanMoney.Name = "textBoxLoanMoney";
            this.textBoxLoanMoney.Size = new System.Drawing.Size(110, 21);
            this.textBoxLoanMoney.TabIndex = 1;
            this.textBoxLoanMoney.Text = "100";
            // 
            // comboBoxMoneyUnit
            // 
            this.comboBoxMoneyUnit.FormattingEnabled = true;
            this.comboBoxMoneyUnit.Items.AddRange(new object[] {
            "元",
            "万元",
            "亿元"});
            this.comboBoxMoneyUnit.Location = new System.Drawing.Point(206, 21);
            this.comboBoxMoneyUnit.Name = "comboBoxMoneyUnit";
            this.comboBoxMoneyUnit.Size = new System.Drawing.Size(74, 20);
            this.comboBoxMoneyUnit.TabIndex = 2;
            this.comboBoxMoneyUnit.Text = "万元";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "合同签订日";
            // 
            // dateTimePickerContract
            // 
            this.dateTimePickerContract.Location = new System.Drawing.Point(90, 50);
            this.dateTimePickerContract.Name = "dateTimePickerContract";
            this.dateTimePickerContract.Size = new System.Drawing.Size(190, 21);
            this.dateTimePickerContract.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "首次还款日";
            // 
            // dateTimePickerFirstCharge
            // 
            this.dateTimePickerFirstCharge.Location = new System.Drawing.Point(90, 79);
            this.dateTimePickerFirstCharge.Name = "dateTimePickerFirstCharge";
            this.dateTimePickerFirstCharge.Size = new System.Drawing.Size(190, 21);
            this.dateTimePickerFirstCharge.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "贷款年限";
            // 
            // comboBoxLoanYear
            // 
            this.comboBoxLoanYear.FormattingEnabled = true;
            this.comboBoxLoanYear.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBoxLoanYear.Location = new System.Drawing.Point(90, 108);
            this.comboBoxLoanYear.Name = "comboBoxLoanYear";
            this.comboBoxLoanYear.Size = new System.Drawing.Size(60, 20);
            this.comboBoxLoanYear.TabIndex = 8;
            this.comboBoxLoanYear.Text = "20";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(154, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "年";
            // 
            // comboBoxLoanMonth
            // 
            this.comboBoxLoanMonth.FormattingEnabled = true;
            this.comboBoxLoanMonth.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.comboBoxLoanMonth.Location = new System.Drawing.Point(180, 108);
            this.comboBoxLoanMonth.Name = "comboBoxLoanMonth";
            this.comboBoxLoanMonth.Size = new System.Drawing.Size(60, 20);
            this.comboBoxLoanMonth.TabIndex = 10;
            this.comboBoxLoanMonth.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "月";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "利率";
            // 
            // comboBoxInterest
            // 
            this.comboBoxInterest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterest.FormattingEnabled = true;
            // The items follow the order of InterestType.
            this.comboBoxInterest.Items.AddRange(new object[] {
            InterestName.Commercial,
            InterestName.ProvidentFund,
            InterestName.UserDefine});
            this.comboBoxInterest.Location = new System.Drawing.Point(90, 137);
            this.comboBoxInterest.Name = "comboBoxInterest";
            this.comboBoxInterest.Size = new System.Drawing.Size(190, 20);
            this.comboBoxInterest.TabIndex = 13;
            this.comboBoxInterest.SelectedIndex = 0;
            // 
            // groupBoxChargeType
            // 
            this.groupBoxChargeType.Controls.Add(this.radioButtonAverageCapitalPlusInterest);
            this.groupBoxChargeType.Controls.Add(this.radioButtonAverageCapital);
            this.groupBoxChargeType.Location = new System.Drawing.Point(12, 188);
            this.groupBoxChargeType.Name = "groupBoxChargeType";
            this.groupBoxChargeType.Size = new System.Drawing.Size(140, 70);
            this.groupBoxChargeType.TabIndex = 1;
            this.groupBoxChargeType.TabStop = false;
            this.groupBoxChargeType.Text = "贷款方式";
            // 
            // radioButtonAverageCapitalPlusInterest
            // 
            this.radioButtonAverageCapitalPlusInterest.AutoSize = true;
            this.radioButtonAverageCapitalPlusInterest.Checked = true;
            this.radioButtonAverageCapitalPlusInterest.Location = new System.Drawing.Point(10, 20);
            this.radioButtonAverageCapitalPlusInterest.Name = "radioButtonAverageCapitalPlusInterest";
            this.radioButtonAverageCapitalPlusInterest.Size = new System.Drawing.Size(71, 16);
            this.radioButtonAverageCapitalPlusInterest.TabIndex = 0;
            this.radioButtonAverageCapitalPlusInterest.TabStop = true;
            this.radioButtonAverageCapitalPlusInterest.Text = "等额本息";
            this.radioButtonAverageCapitalPlusInterest.UseVisualStyleBackColor = true;
            // 
            // radioButtonAverageCapital
            // 
            this.radioButtonAverageCapital.AutoSize = true;
            this.radioButtonAverageCapital.Location = new System.Drawing.Point(10, 44);
            this.radioButtonAverageCapital.Name = "radioButtonAverageCapital";
            this.radioButtonAverageCapital.Size = new System.Drawing.Size(71, 16);
            this.radioButtonAverageCapital.TabIndex = 1;
            this.radioButtonAverageCapital.Text = "等额本金";
            this.radioButtonAverageCapital.UseVisualStyleBackColor = true;
            // 
            // groupBoxInterestEffect
            // 
            this.groupBoxInterestEffect.Controls.Add(this.radioButtonNextMonthNewInterest);
            this.groupBoxInterestEffect.Controls.Add(this.radioButtonNextYearNewInterest);
            this.groupBoxInterestEffect.Location = new System.Drawing.Point(162, 188);
            this.groupBoxInterestEffect.Name = "groupBoxInterestEffect";
            this.groupBoxInterestEffect.Size = new System.Drawing.Size(140, 70);
            this.groupBoxInterestEffect.TabIndex = 2;
            this.groupBoxInterestEffect.TabStop = false;
            this.groupBoxInterestEffect.Text = "利率生效";
            // 
            // radioButtonNextMonthNewInterest
            // 
            this.radioButtonNextMonthNewInterest.AutoSize = true;
            this.radioButtonNextMonthNewInterest.Checked = true;
            this.radioButtonNextMonthNewInterest.Location = new System.Drawing.Point(10, 20);
            this.radioButtonNextMonthNewInterest.Name = "radioButtonNextMonthNewInterest";
            this.radioButtonNextMonthNewInterest.Size = new System.Drawing.Size(83, 16);
            this.radioButtonNextMonthNewInterest.TabIndex = 0;
            this.radioButtonNextMonthNewInterest.TabStop = true;
            this.radioButtonNextMonthNewInterest.Text = "下个还款日";
            this.radioButtonNextMonthNewInterest.UseVisualStyleBackColor = true;
            // 
            // radioButtonNextYearNewInterest
            // 
            this.radioButtonNextYearNewInterest.AutoSize = true;
            this.radioButtonNextYearNewInterest.Location = new System.Drawing.Point(10, 44);
            this.radioButtonNextYearNewInterest.Name = "radioButtonNextYearNewInterest";
            this.radioButtonNextYearNewInterest.Size = new System.Drawing.Size(83, 16);
            this.radioButtonNextYearNewInterest.TabIndex = 1;
            this.radioButtonNextYearNewInterest.Text = "第二年生效";
            this.radioButtonNextYearNewInterest.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdvanceCharge
            // 
            this.groupBoxAdvanceCharge.Controls.Add(this.listViewAdvanceCharge);
            this.groupBoxAdvanceCharge.Controls.Add(this.buttonAdvanceChargeAdd);
            this.groupBoxAdvanceCharge.Controls.Add(this.buttonAdvanceChargeEdit);
            this.groupBoxAdvanceCharge.Controls.Add(this.buttonAdvanceChargeDelete);
            this.groupBoxAdvanceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxAdvanceCharge.Location = new System.Drawing.Point(12, 264);
            this.groupBoxAdvanceCharge.Name = "groupBoxAdvanceCharge";
            this.groupBoxAdvanceCharge.Size = new System.Drawing.Size(290, 244);
            this.groupBoxAdvanceCharge.TabIndex = 3;
            this.groupBoxAdvanceCharge.TabStop = false;
            this.groupBoxAdvanceCharge.Text = "提前还款";
            // 
            // listViewAdvanceCharge
            // 
            this.listViewAdvanceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewAdvanceCharge.CheckBoxes = true;
            this.listViewAdvanceCharge.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderName,
            this.columnHeaderDate,
            this.columnHeaderMoney,
            this.columnHeaderMoneyUnit,
            this.columnHeaderYear,
            this.columnHeaderMonth});
            this.listViewAdvanceCharge.FullRowSelect = true;
            this.listViewAdvanceCharge.GridLines = true;
            this.listViewAdvanceCharge.Location = new System.Drawing.Point(6, 20);
            this.listViewAdvanceCharge.MultiSelect = false;
            this.listViewAdvanceCharge.Name = "listViewAdvanceCharge";
            this.listViewAdvanceCharge.Size = new System.Drawing.Size(278, 184);
            this.listViewAdvanceCharge.TabIndex = 0;
            this.listViewAdvanceCharge.UseCompatibleStateImageBehavior = false;
            this.listViewAdvanceCharge.View = System.Windows.Forms.View.Details;
            this.listViewAdvanceCharge.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.AdvanceCharge_ItemCheck);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "编号";
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "名称";
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "还款日期";
            // 
            // columnHeaderMoney
            // 
            this.columnHeaderMoney.Text = "还款额";
            this.columnHeaderMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderMoneyUnit
            // 
            this.columnHeaderMoneyUnit.Text = "单位";
            // 
            // columnHeaderYear
            // 
            this.columnHeaderYear.Text = "缩短年";
            // 
            // columnHeaderMonth
            // 
            this.columnHeaderMonth.Text = "缩短月";
            // 
            // buttonAdvanceChargeAdd
            // 
            this.buttonAdvanceChargeAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdvanceChargeAdd.Location = new System.Drawing.Point(6, 212);
            this.buttonAdvanceChargeAdd.Name = "buttonAdvanceChargeAdd";
            this.buttonAdvanceChargeAdd.Size = new System.Drawing.Size(88, 25);
            this.buttonAdvanceChargeAdd.TabIndex = 1;
            this.buttonAdvanceChargeAdd.Text = "增加";
            this.buttonAdvanceChargeAdd.UseVisualStyleBackColor = true;
            this.buttonAdvanceChargeAdd.Click += new System.EventHandler(this.AdvanceChargeAdd_Click);
            // 
            // buttonAdvanceChargeEdit
            // 
            this.buttonAdvanceChargeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdvanceChargeEdit.Location = new System.Drawing.Point(101, 212);
            this.buttonAdvanceChargeEdit.Name = "buttonAdvanceChargeEdit";
            this.buttonAdvanceChargeEdit.Size = new System.Drawing.Size(88, 25);
            this.buttonAdvanceChargeEdit.TabIndex = 2;
            this.buttonAdvanceChargeEdit.Text = "修改";
            this.buttonAdvanceChargeEdit.UseVisualStyleBackColor = true;
            this.buttonAdvanceChargeEdit.Click += new System.EventHandler(this.AdvanceChargeEdit_Click);
            // 
            // buttonAdvanceChargeDelete
            // 
            this.buttonAdvanceChargeDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdvanceChargeDelete.Location = new System.Drawing.Point(196, 212);
            this.buttonAdvanceChargeDelete.Name = "buttonAdvanceChargeDelete";
            this.buttonAdvanceChargeDelete.Size = new System.Drawing.Size(88, 25);
            this.buttonAdvanceChargeDelete.TabIndex = 3;
            this.buttonAdvanceChargeDelete.Text = "删除";
            this.buttonAdvanceChargeDelete.UseVisualStyleBackColor = true;
            this.buttonAdvanceChargeDelete.Click += new System.EventHandler(this.AdvanceChargeDelete_Click);
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCalculate.Location = new System.Drawing.Point(12, 518);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(68, 30);
            this.buttonCalculate.TabIndex = 4;
            this.buttonCalculate.Text = "计算";
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Click += new System.EventHandler(this.Calculate_Click);
            // 
            // buttonInterests
            // 
            this.buttonInterests.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonInterests.Location = new System.Drawing.Point(86, 518);
            this.buttonInterests.Name = "buttonInterests";
            this.buttonInterests.Size = new System.Drawing.Size(68, 30);
            this.buttonInterests.TabIndex = 5;
            this.buttonInterests.Text = "利率表";
            this.buttonInterests.UseVisualStyleBackColor = true;
            this.buttonInterests.Click += new System.EventHandler(this.Interests_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpen.Location = new System.Drawing.Point(160, 518);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(68, 30);
            this.buttonOpen.TabIndex = 6;
            this.buttonOpen.Text = "打开";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.Open_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(234, 518);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(68, 30);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.Save_Click);
            // 
            // dataGridCharge
            // 
            this.dataGridCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridCharge.CaptionText = "还款计划";
            this.dataGridCharge.DataMember = "";
            this.dataGridCharge.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridCharge.Location = new System.Drawing.Point(312, 18);
            this.dataGridCharge.Name = "dataGridCharge";
            this.dataGridCharge.ReadOnly = true;
            this.dataGridCharge.Size = new System.Drawing.Size(660, 490);
            this.dataGridCharge.TabIndex = 8;
            // 
            // labelTotalInterest
            // 
            this.labelTotalInterest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalInterest.Location = new System.Drawing.Point(312, 518);
            this.labelTotalInterest.Name = "labelTotalInterest";
            this.labelTotalInterest.Size = new System.Drawing.Size(660, 30);
            this.labelTotalInterest.TabIndex = 9;
            this.labelTotalInterest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBoxLoan);
            this.Controls.Add(this.groupBoxChargeType);
            this.Controls.Add(this.groupBoxInterestEffect);
            this.Controls.Add(this.groupBoxAdvanceCharge);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.buttonInterests);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.dataGridCharge);
            this.Controls.Add(this.labelTotalInterest);
            this.Name = "FormMain";
            this.Text = "房贷计算器";
            this.groupBoxLoan.ResumeLayout(false);
            this.groupBoxLoan.PerformLayout();
            this.groupBoxChargeType.ResumeLayout(false);
            this.groupBoxChargeType.PerformLayout();
            this.groupBoxInterestEffect.ResumeLayout(false);
            this.groupBoxInterestEffect.PerformLayout();
            this.groupBoxAdvanceCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCharge)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLoan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLoanMoney;
        private System.Windows.Forms.ComboBox comboBoxMoneyUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerContract;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerFirstCharge;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxLoanYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxLoanMonth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxInterest;
        private System.Windows.Forms.GroupBox groupBoxChargeType;
        private System.Windows.Forms.RadioButton radioButtonAverageCapitalPlusInterest;
        private System.Windows.Forms.RadioButton radioButtonAverageCapital;
        private System.Windows.Forms.GroupBox groupBoxInterestEffect;
        private System.Windows.Forms.RadioButton radioButtonNextMonthNewInterest;
        private System.Windows.Forms.RadioButton radioButtonNextYearNewInterest;
        private System.Windows.Forms.GroupBox groupBoxAdvanceCharge;
        private System.Windows.Forms.ListView listViewAdvanceCharge;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderMoney;
        private System.Windows.Forms.ColumnHeader columnHeaderMoneyUnit;
        private System.Windows.Forms.ColumnHeader columnHeaderYear;
        private System.Windows.Forms.ColumnHeader columnHeaderMonth;
        private System.Windows.Forms.Button buttonAdvanceChargeAdd;
        private System.Windows.Forms.Button buttonAdvanceChargeEdit;
        private System.Windows.Forms.Button buttonAdvanceChargeDelete;
        private System.Windows.Forms.Button buttonCalculate;
        private System.Windows.Forms.Button buttonInterests;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.DataGrid dataGridCharge;
        private System.Windows.Forms.Label labelTotalInterest;
    }
}
