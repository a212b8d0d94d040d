namespace LoanCalculator
{
    partial class FormInterests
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInterests));
            this.tabControlInterest = new System.Windows.Forms.TabControl();
            this.tabPageCommercialInterest = new System.Windows.Forms.TabPage();
            this.buttonClose1 = new System.Windows.Forms.Button();
            this.textBoxInterestCommercialAllDiscount = new System.Windows.Forms.TextBox();
            this.buttonInterestCommercialSetAllDiscount = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCommercialInterestReadFile = new System.Windows.Forms.Button();
            this.buttonCommercialInterestSaveFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewCommercialLoanInterest = new System.Windows.Forms.ListView();
            this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInterestLE6M = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInterestLE1Y = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInterestLE3Y = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInterestLE5Y = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInterestGT5Y = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDiscount = new System.Windows.Forms.ColumnHeader();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonInterestCommercialDelete = new System.Windows.Forms.Button();
            this.buttonInterestCommercialSave = new System.Windows.Forms.Button();
            this.buttonInterestCommercialClear = new System.Windows.Forms.Button();
            this.buttonInterestCommercialAdd = new System.Windows.Forms.Button();
            this.dateTimePickerCommercialInterestDate = new System.Windows.Forms.DateTimePicker();
            this.textBoxCommercialInterestGT5Y = new System.Windows.Forms.TextBox();
            this.textBoxCommercialInterestLE3Y = new System.Windows.Forms.TextBox();
            this.textBoxCommercialInterestDiscount = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxCommercialInterestLE6M = new System.Windows.Forms.TextBox();
            this.textBoxCommercialInterestLE5Y = new System.Windows.Forms.TextBox();
            this.textBoxCommercialInterestLE1Y = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageProvidentFund = new System.Windows.Forms.TabPage();
            this.textBoxInterestProfundAllDiscount = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonClose2 = new System.Windows.Forms.Button();
            this.buttonProvidentFundInterestReadFile = new System.Windows.Forms.Button();
            this.buttonProvidentFundInterestSaveFile = new System.Windows.Forms.Button();
            this.buttonInterestProvidentFundDelete = new System.Windows.Forms.Button();
            this.buttonInterestProvidentFundSave = new System.Windows.Forms.Button();
            this.buttonInterestProvidentFundClear = new System.Windows.Forms.Button();
            this.buttonInterestProvidentFundAdd = new System.Windows.Forms.Button();
            this.textBoxProvidentFundInterestDiscount = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.dateTimePickerProvidentFundInterestDate = new System.Windows.Forms.DateTimePicker();
            this.textBoxProvidentFundInterestGT5Y = new System.Windows.Forms.TextBox();
            this.textBoxProvidentFundInterestLE5Y = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.listViewProvidentFundLoanInterest = new System.Windows.Forms.ListView();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.tabPageUserDefine = new System.Windows.Forms.TabPage();
            this.buttonClose3 = new System.Windows.Forms.Button();
            this.textBoxUserDefineInterestDiscount = new System.Windows.Forms.TextBox();
            this.buttonInterestUserDefineSetAllDiscount = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonUserDefineInterestReadFile = new System.Windows.Forms.Button();
            this.buttonUserDefineInterestSaveFile = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonInterestUserDefineDelete = new System.Windows.Forms.Button();
            this.buttonInterestUserDefineSave = new System.Windows.Forms.Button();
            this.buttonInterestUserDefineClear = new System.Windows.Forms.Button();
            this.buttonInterestUserDefineAdd = new System.Windows.Forms.Button();
            this.dateTimePickerUserDefineInterestDate = new System.Windows.Forms.DateTimePicker();
            this.textBoxUserDefineInterestGT5Y = new System.Windows.Forms.TextBox();
            this.textBoxUserDefineInterestLE3Y = new System.Windows.Forms.TextBox();
            this.textBoxInterestUserDefineAllDiscount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxUserDefineInterestLE6M = new System.Windows.Forms.TextBox();
            this.textBoxUserDefineInterestLE5Y = new System.Windows.Forms.TextBox();
            this.textBoxUserDefineInterestLE1Y = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.listViewUserDefineLoanInterest = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlInterest.SuspendLayout();
            this.tabPageCommercialInterest.SuspendLayout();
            this.tabPageProvidentFund.SuspendLayout();
            this.tabPageUserDefine.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlInterest
            // 
            this.tabControlInterest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlInterest.Controls.Add(this.tabPageCommercialInterest);
            this.tabControlInterest.Controls.Add(this.tabPageProvidentFund);
            this.tabControlInterest.Controls.Add(this.tabPageUserDefine);
            this.tabControlInterest.Location = new System.Drawing.Point(12, 11);
            this.tabControlInterest.Name = "tabControlInterest";
            this.tabControlInterest.SelectedIndex = 0;
            this.tabControlInterest.Size = new System.Drawing.Size(556, 367);
            this.tabControlInterest.TabIndex = 23;
            this.tabControlInterest.SelectedIndexChanged += new System.EventHandler(this.Interest_SelectedIndexChanged);
            // 
            // tabPageCommercialInterest
            // 
            this.tabPageCommercialInterest.Controls.Add(this.buttonClose1);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxInterestCommercialAllDiscount);
            this.tabPageCommercialInterest.Controls.Add(this.buttonInterestCommercialSetAllDiscount);
            this.tabPageCommercialInterest.Controls.Add(this.label6);
            this.tabPageCommercialInterest.Controls.Add(this.label5);
            this.tabPageCommercialInterest.Controls.Add(this.label4);
            this.tabPageCommercialInterest.Controls.Add(this.label3);
            this.tabPageCommercialInterest.Controls.Add(this.buttonCommercialInterestReadFile);
            this.tabPageCommercialInterest.Controls.Add(this.buttonCommercialInterestSaveFile);
            this.tabPageCommercialInterest.Controls.Add(this.label1);
            this.tabPageCommercialInterest.Controls.Add(this.listViewCommercialLoanInterest);
            this.tabPageCommercialInterest.Controls.Add(this.label14);
            this.tabPageCommercialInterest.Controls.Add(this.buttonInterestCommercialDelete);
            this.tabPageCommercialInterest.Controls.Add(this.buttonInterestCommercialSave);
            this.tabPageCommercialInterest.Controls.Add(this.buttonInterestCommercialClear);
            this.tabPageCommercialInterest.Controls.Add(this.buttonInterestCommercialAdd);
            this.tabPageCommercialInterest.Controls.Add(this.dateTimePickerCommercialInterestDate);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestGT5Y);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestLE3Y);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestDiscount);
            this.tabPageCommercialInterest.Controls.Add(this.label13);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestLE6M);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestLE5Y);
            this.tabPageCommercialInterest.Controls.Add(this.textBoxCommercialInterestLE1Y);
            this.tabPageCommercialInterest.Controls.Add(this.label2);
            this.tabPageCommercialInterest.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommercialInterest.Name = "tabPageCommercialInterest";
            this.tabPageCommercialInterest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommercialInterest.Size = new System.Drawing.Size(548, 341);
            this.tabPageCommercialInterest.TabIndex = 0;
            this.tabPageCommercialInterest.Text = "商业贷款利率";
            this.tabPageCommercialInterest.UseVisualStyleBackColor = true;
            // 
            // buttonClose1
            // 
            this.buttonClose1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose1.Location = new System.Drawing.Point(471, 316);
            this.buttonClose1.Name = "buttonClose1";
            this.buttonClose1.Size = new System.Drawing.Size(60, 21);
            this.buttonClose1.TabIndex = 29;
            this.buttonClose1.Text = "关闭";
            this.buttonClose1.UseVisualStyleBackColor = true;
            this.buttonClose1.Click += new System.EventHandler(this.formClose_Click);
            // 
            // textBoxInterestCommercialAllDiscount
            // 
            this.textBoxInterestCommercialAllDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxInterestCommercialAllDiscount.Location = new System.Drawing.Point(131, 318);
            this.textBoxInterestCommercialAllDiscount.Name = "textBoxInterestCommercialAllDiscount";
            this.textBoxInterestCommercialAllDiscount.Size = new System.Drawing.Size(36, 21);
            this.textBoxInterestCommercialAllDiscount.TabIndex = 28;
            this.textBoxInterestCommercialAllDiscount.Text = "7";
            this.textBoxInterestCommercialAllDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonInterestCommercialSetAllDiscount
            // 
            this.buttonInterestCommercialSetAllDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonInterestCommercialSetAllDiscount.Location = new System.Drawing.Point(6, 316);
            this.buttonInterestCommercialSetAllDiscount.Name = "buttonInterestCommercialSetAllDiscount";
            this.buttonInterestCommercialSetAllDiscount.Size = new System.Drawing.Size(121, 21);
            this.buttonInterestCommercialSetAllDiscount.TabIndex = 27;
            this.buttonInterestCommercialSetAllDiscount.Text = "设置所有折扣为";
            this.toolTip1.SetToolTip(this.buttonInterestCommercialSetAllDiscount, "如果要设置所有折扣，则在“设置所有折扣为”后面的文本框内填写折扣率，上浮10%，填写11，打七折，则填7，以此类推，填写后，点击“设置所有折扣为”按钮，如有需要，可以存文件。");
            this.buttonInterestCommercialSetAllDiscount.UseVisualStyleBackColor = true;
            this.buttonInterestCommercialSetAllDiscount.Click += new System.EventHandler(this.SetAllDiscount_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(436, 271);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "> 5年";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(375, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "≤ 5年";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(318, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "≤ 3年";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "≤ 1年";
            // 
            // buttonCommercialInterestReadFile
            // 
            this.buttonCommercialInterestReadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCommercialInterestReadFile.Location = new System.Drawing.Point(411, 316);
            this.buttonCommercialInterestReadFile.Name = "buttonCommercialInterestReadFile";
            this.buttonCommercialInterestReadFile.Size = new System.Drawing.Size(60, 21);
            this.buttonCommercialInterestReadFile.TabIndex = 13;
            this.buttonCommercialInterestReadFile.Text = "读文件";
            this.buttonCommercialInterestReadFile.UseVisualStyleBackColor = true;
            this.buttonCommercialInterestReadFile.Click += new System.EventHandler(this.ReadFile_Click);
            // 
            // buttonCommercialInterestSaveFile
            // 
            this.buttonCommercialInterestSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCommercialInterestSaveFile.Location = new System.Drawing.Point(351, 316);
            this.buttonCommercialInterestSaveFile.Name = "buttonCommercialInterestSaveFile";
            this.buttonCommercialInterestSaveFile.Size = new System.Drawing.Size(60, 21);
            this.buttonCommercialInterestSaveFile.TabIndex = 13;
            this.buttonCommercialInterestSaveFile.Text = "存文件";
            this.toolTip1.SetToolTip(this.buttonCommercialInterestSaveFile, "如果以上的修改有必要保存到文件中，下次打开软件时生效，则保存文件；如果以上操作只是临时修改，可以不保存；");
            this.buttonCommercialInterestSaveFile.UseVisualStyleBackColor = true;
            this.buttonCommercialInterestSaveFile.Click += new System.EventHandler(this.SaveFile_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 271);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "≤ 6月";
            // 
            // listViewCommercialLoanInterest
            // 
            this.listViewCommercialLoanInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCommercialLoanInterest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNumber,
            this.columnHeaderDate,
            this.columnHeaderInterestLE6M,
            this.columnHeaderInterestLE1Y,
            this.columnHeaderInterestLE3Y,
            this.columnHeaderInterestLE5Y,
            this.columnHeaderInterestGT5Y,
            this.columnHeaderDiscount});
            this.listViewCommercialLoanInterest.FullRowSelect = true;
            this.listViewCommercialLoanInterest.GridLines = true;
            this.listViewCommercialLoanInterest.Location = new System.Drawing.Point(6, 6);
            this.listViewCommercialLoanInterest.MultiSelect = false;
            this.listViewCommercialLoanInterest.Name = "listViewCommercialLoanInterest";
            this.listViewCommercialLoanInterest.Size = new System.Drawing.Size(534, 263);
            this.listViewCommercialLoanInterest.TabIndex = 1;
            this.listViewCommercialLoanInterest.UseCompatibleStateImageBehavior = false;
            this.listViewCommercialLoanInterest.View = System.Windows.Forms.View.Details;
            this.listViewCommercialLoanInterest.SelectedIndexChanged += new System.EventHandler(this.Interest_SelectedIndexChanged);
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "序号";
            this.columnHeaderNumber.Width = 40;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "日期";
            this.columnHeaderDate.Width = 120;
            // 
            // columnHeaderInterestLE6M
            // 
            this.columnHeaderInterestLE6M.Text = "≤ 6月";
            this.columnHeaderInterestLE6M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderInterestLE1Y
            // 
            this.columnHeaderInterestLE1Y.Text = "≤ 1年";
            this.columnHeaderInterestLE1Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderInterestLE3Y
            // 
            this.columnHeaderInterestLE3Y.Text = "≤ 3年";
            this.columnHeaderInterestLE3Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderInterestLE5Y
            // 
            this.columnHeaderInterestLE5Y.Text = "≤ 5年";
            this.columnHeaderInterestLE5Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderInterestGT5Y
            // 
            this.columnHeaderInterestGT5Y.Text = "> 5年";
            this.columnHeaderInterestGT5Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderDiscount
            // 
            this.columnHeaderDiscount.Text = "折扣";
            this.columnHeaderDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderDiscount.Width = 40;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(168, 271);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "利率";
            // 
            // buttonInterestCommercialDelete
            // 
            this.buttonInterestCommercialDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestCommercialDelete.Location = new System.Drawing.Point(291, 316);
            this.buttonInterestCommercialDelete.Name = "buttonInterestCommercialDelete";
            this.buttonInterestCommercialDelete.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestCommercialDelete.TabIndex = 12;
            this.buttonInterestCommercialDelete.Text = "删除";
            this.toolTip1.SetToolTip(this.buttonInterestCommercialDelete, "在列表中，点击数据，选定一条数据后，按删除按钮，则删除选定的数据，如有需要，存文件；");
            this.buttonInterestCommercialDelete.UseVisualStyleBackColor = true;
            this.buttonInterestCommercialDelete.Click += new System.EventHandler(this.InterestDelete_Click);
            // 
            // buttonInterestCommercialSave
            // 
            this.buttonInterestCommercialSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestCommercialSave.Location = new System.Drawing.Point(231, 316);
            this.buttonInterestCommercialSave.Name = "buttonInterestCommercialSave";
            this.buttonInterestCommercialSave.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestCommercialSave.TabIndex = 11;
            this.buttonInterestCommercialSave.Text = "保存";
            this.toolTip1.SetToolTip(this.buttonInterestCommercialSave, "是指保存“清空”按钮后面的一行数据，如果数据库缺失，或者不正确，将不能保存。");
            this.buttonInterestCommercialSave.UseVisualStyleBackColor = true;
            this.buttonInterestCommercialSave.Click += new System.EventHandler(this.InterestSave_Click);
            // 
            // buttonInterestCommercialClear
            // 
            this.buttonInterestCommercialClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestCommercialClear.Location = new System.Drawing.Point(7, 283);
            this.buttonInterestCommercialClear.Name = "buttonInterestCommercialClear";
            this.buttonInterestCommercialClear.Size = new System.Drawing.Size(41, 21);
            this.buttonInterestCommercialClear.TabIndex = 11;
            this.buttonInterestCommercialClear.Text = "清空";
            this.buttonInterestCommercialClear.UseVisualStyleBackColor = true;
            this.buttonInterestCommercialClear.Click += new System.EventHandler(this.InterestClear_Click);
            // 
            // buttonInterestCommercialAdd
            // 
            this.buttonInterestCommercialAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestCommercialAdd.Location = new System.Drawing.Point(171, 316);
            this.buttonInterestCommercialAdd.Name = "buttonInterestCommercialAdd";
            this.buttonInterestCommercialAdd.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestCommercialAdd.TabIndex = 11;
            this.buttonInterestCommercialAdd.Text = "增加";
            this.toolTip1.SetToolTip(this.buttonInterestCommercialAdd, "可以选择一条数据，更改日期和数据后，点保存按钮；也可以从空白填写所有数据，然后点保存按钮；如有需要，存文件；");
            this.buttonInterestCommercialAdd.UseVisualStyleBackColor = true;
            this.buttonInterestCommercialAdd.Click += new System.EventHandler(this.InterestAdd_Click);
            // 
            // dateTimePickerCommercialInterestDate
            // 
            this.dateTimePickerCommercialInterestDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerCommercialInterestDate.Location = new System.Drawing.Point(49, 284);
            this.dateTimePickerCommercialInterestDate.Name = "dateTimePickerCommercialInterestDate";
            this.dateTimePickerCommercialInterestDate.Size = new System.Drawing.Size(120, 21);
            this.dateTimePickerCommercialInterestDate.TabIndex = 15;
            // 
            // textBoxCommercialInterestGT5Y
            // 
            this.textBoxCommercialInterestGT5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestGT5Y.Location = new System.Drawing.Point(410, 284);
            this.textBoxCommercialInterestGT5Y.Name = "textBoxCommercialInterestGT5Y";
            this.textBoxCommercialInterestGT5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestGT5Y.TabIndex = 16;
            // 
            // textBoxCommercialInterestLE3Y
            // 
            this.textBoxCommercialInterestLE3Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestLE3Y.Location = new System.Drawing.Point(289, 284);
            this.textBoxCommercialInterestLE3Y.Name = "textBoxCommercialInterestLE3Y";
            this.textBoxCommercialInterestLE3Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestLE3Y.TabIndex = 16;
            // 
            // textBoxCommercialInterestDiscount
            // 
            this.textBoxCommercialInterestDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestDiscount.Location = new System.Drawing.Point(470, 284);
            this.textBoxCommercialInterestDiscount.Name = "textBoxCommercialInterestDiscount";
            this.textBoxCommercialInterestDiscount.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestDiscount.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(499, 271);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "折扣";
            // 
            // textBoxCommercialInterestLE6M
            // 
            this.textBoxCommercialInterestLE6M.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestLE6M.Location = new System.Drawing.Point(169, 284);
            this.textBoxCommercialInterestLE6M.Name = "textBoxCommercialInterestLE6M";
            this.textBoxCommercialInterestLE6M.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestLE6M.TabIndex = 17;
            // 
            // textBoxCommercialInterestLE5Y
            // 
            this.textBoxCommercialInterestLE5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestLE5Y.Location = new System.Drawing.Point(349, 284);
            this.textBoxCommercialInterestLE5Y.Name = "textBoxCommercialInterestLE5Y";
            this.textBoxCommercialInterestLE5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestLE5Y.TabIndex = 17;
            // 
            // textBoxCommercialInterestLE1Y
            // 
            this.textBoxCommercialInterestLE1Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommercialInterestLE1Y.Location = new System.Drawing.Point(229, 284);
            this.textBoxCommercialInterestLE1Y.Name = "textBoxCommercialInterestLE1Y";
            this.textBoxCommercialInterestLE1Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxCommercialInterestLE1Y.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 271);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "日期";
            // 
            // tabPageProvidentFund
            // 
            this.tabPageProvidentFund.Controls.Add(this.textBoxInterestProfundAllDiscount);
            this.tabPageProvidentFund.Controls.Add(this.button1);
            this.tabPageProvidentFund.Controls.Add(this.buttonClose2);
            this.tabPageProvidentFund.Controls.Add(this.buttonProvidentFundInterestReadFile);
            this.tabPageProvidentFund.Controls.Add(this.buttonProvidentFundInterestSaveFile);
            this.tabPageProvidentFund.Controls.Add(this.buttonInterestProvidentFundDelete);
            this.tabPageProvidentFund.Controls.Add(this.buttonInterestProvidentFundSave);
            this.tabPageProvidentFund.Controls.Add(this.buttonInterestProvidentFundClear);
            this.tabPageProvidentFund.Controls.Add(this.buttonInterestProvidentFundAdd);
            this.tabPageProvidentFund.Controls.Add(this.textBoxProvidentFundInterestDiscount);
            this.tabPageProvidentFund.Controls.Add(this.label59);
            this.tabPageProvidentFund.Controls.Add(this.label57);
            this.tabPageProvidentFund.Controls.Add(this.label58);
            this.tabPageProvidentFund.Controls.Add(this.label62);
            this.tabPageProvidentFund.Controls.Add(this.dateTimePickerProvidentFundInterestDate);
            this.tabPageProvidentFund.Controls.Add(this.textBoxProvidentFundInterestGT5Y);
            this.tabPageProvidentFund.Controls.Add(this.textBoxProvidentFundInterestLE5Y);
            this.tabPageProvidentFund.Controls.Add(this.label64);
            this.tabPageProvidentFund.Controls.Add(this.listViewProvidentFundLoanInterest);
            this.tabPageProvidentFund.Location = new System.Drawing.Point(4, 22);
            this.tabPageProvidentFund.Name = "tabPageProvidentFund";
            this.tabPageProvidentFund.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProvidentFund.Size = new System.Drawing.Size(548, 341);
            this.tabPageProvidentFund.TabIndex = 1;
            this.tabPageProvidentFund.Text = "公积金贷款利率";
            this.tabPageProvidentFund.UseVisualStyleBackColor = true;
            // 
            // textBoxInterestProfundAllDiscount
            // 
            this.textBoxInterestProfundAllDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxInterestProfundAllDiscount.Location = new System.Drawing.Point(132, 317);
            this.textBoxInterestProfundAllDiscount.Name = "textBoxInterestProfundAllDiscount";
            this.textBoxInterestProfundAllDiscount.Size = new System.Drawing.Size(36, 21);
            this.textBoxInterestProfundAllDiscount.TabIndex = 56;
            this.textBoxInterestProfundAllDiscount.Text = "7";
            this.textBoxInterestProfundAllDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(7, 315);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 21);
            this.button1.TabIndex = 55;
            this.button1.Text = "设置所有折扣为";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.SetAllDiscount_Click);
            // 
            // buttonClose2
            // 
            this.buttonClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose2.Location = new System.Drawing.Point(471, 316);
            this.buttonClose2.Name = "buttonClose2";
            this.buttonClose2.Size = new System.Drawing.Size(60, 21);
            this.buttonClose2.TabIndex = 54;
            this.buttonClose2.Text = "关闭";
            this.buttonClose2.UseVisualStyleBackColor = true;
            this.buttonClose2.Click += new System.EventHandler(this.formClose_Click);
            // 
            // buttonProvidentFundInterestReadFile
            // 
            this.buttonProvidentFundInterestReadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProvidentFundInterestReadFile.Location = new System.Drawing.Point(411, 316);
            this.buttonProvidentFundInterestReadFile.Name = "buttonProvidentFundInterestReadFile";
            this.buttonProvidentFundInterestReadFile.Size = new System.Drawing.Size(60, 21);
            this.buttonProvidentFundInterestReadFile.TabIndex = 52;
            this.buttonProvidentFundInterestReadFile.Text = "读文件";
            this.buttonProvidentFundInterestReadFile.UseVisualStyleBackColor = true;
            this.buttonProvidentFundInterestReadFile.Click += new System.EventHandler(this.ReadFile_Click);
            // 
            // buttonProvidentFundInterestSaveFile
            // 
            this.buttonProvidentFundInterestSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProvidentFundInterestSaveFile.Location = new System.Drawing.Point(351, 316);
            this.buttonProvidentFundInterestSaveFile.Name = "buttonProvidentFundInterestSaveFile";
            this.buttonProvidentFundInterestSaveFile.Size = new System.Drawing.Size(60, 21);
            this.buttonProvidentFundInterestSaveFile.TabIndex = 53;
            this.buttonProvidentFundInterestSaveFile.Text = "存文件";
            this.toolTip1.SetToolTip(this.buttonProvidentFundInterestSaveFile, "如果以上的修改有必要保存到文件中，下次打开软件时生效，则保存文件；如果以上操作只是临时修改，可以不保存；");
            this.buttonProvidentFundInterestSaveFile.UseVisualStyleBackColor = true;
            this.buttonProvidentFundInterestSaveFile.Click += new System.EventHandler(this.SaveFile_Click);
            // 
            // buttonInterestProvidentFundDelete
            // 
            this.buttonInterestProvidentFundDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestProvidentFundDelete.Location = new System.Drawing.Point(291, 316);
            this.buttonInterestProvidentFundDelete.Name = "buttonInterestProvidentFundDelete";
            this.buttonInterestProvidentFundDelete.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestProvidentFundDelete.TabIndex = 51;
            this.buttonInterestProvidentFundDelete.Text = "删除";
            this.toolTip1.SetToolTip(this.buttonInterestProvidentFundDelete, "在列表中，点击数据，选定一条数据后，按删除按钮，则删除选定的数据，如有需要，存文件；");
            this.buttonInterestProvidentFundDelete.UseVisualStyleBackColor = true;
            this.buttonInterestProvidentFundDelete.Click += new System.EventHandler(this.InterestDelete_Click);
            // 
            // buttonInterestProvidentFundSave
            // 
            this.buttonInterestProvidentFundSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestProvidentFundSave.Location = new System.Drawing.Point(231, 316);
            this.buttonInterestProvidentFundSave.Name = "buttonInterestProvidentFundSave";
            this.buttonInterestProvidentFundSave.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestProvidentFundSave.TabIndex = 48;
            this.buttonInterestProvidentFundSave.Text = "保存";
            this.toolTip1.SetToolTip(this.buttonInterestProvidentFundSave, "是指保存“清空”按钮后面的一行数据，如果数据库缺失，或者不正确，将不能保存。");
            this.buttonInterestProvidentFundSave.UseVisualStyleBackColor = true;
            this.buttonInterestProvidentFundSave.Click += new System.EventHandler(this.InterestSave_Click);
            // 
            // buttonInterestProvidentFundClear
            // 
            this.buttonInterestProvidentFundClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestProvidentFundClear.Location = new System.Drawing.Point(7, 283);
            this.buttonInterestProvidentFundClear.Name = "buttonInterestProvidentFundClear";
            this.buttonInterestProvidentFundClear.Size = new System.Drawing.Size(41, 21);
            this.buttonInterestProvidentFundClear.TabIndex = 49;
            this.buttonInterestProvidentFundClear.Text = "清空";
            this.buttonInterestProvidentFundClear.UseVisualStyleBackColor = true;
            this.buttonInterestProvidentFundClear.Click += new System.EventHandler(this.InterestClear_Click);
            // 
            // buttonInterestProvidentFundAdd
            // 
            this.buttonInterestProvidentFundAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestProvidentFundAdd.Location = new System.Drawing.Point(171, 316);
            this.buttonInterestProvidentFundAdd.Name = "buttonInterestProvidentFundAdd";
            this.buttonInterestProvidentFundAdd.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestProvidentFundAdd.TabIndex = 50;
            this.buttonInterestProvidentFundAdd.Text = "增加";
            this.toolTip1.SetToolTip(this.buttonInterestProvidentFundAdd, "可以选择一条数据，更改日期和数据后，点保存按钮；也可以从空白填写所有数据，然后点保存按钮；如有需要，存文件；");
            this.buttonInterestProvidentFundAdd.UseVisualStyleBackColor = true;
            this.buttonInterestProvidentFundAdd.Click += new System.EventHandler(this.InterestAdd_Click);
            // 
            // textBoxProvidentFundInterestDiscount
            // 
            this.textBoxProvidentFundInterestDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProvidentFundInterestDiscount.Location = new System.Drawing.Point(289, 284);
            this.textBoxProvidentFundInterestDiscount.Name = "textBoxProvidentFundInterestDiscount";
            this.textBoxProvidentFundInterestDiscount.Size = new System.Drawing.Size(60, 21);
            this.textBoxProvidentFundInterestDiscount.TabIndex = 46;
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(318, 271);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 12);
            this.label59.TabIndex = 47;
            this.label59.Text = "折扣";
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(255, 271);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(35, 12);
            this.label57.TabIndex = 45;
            this.label57.Text = "> 5年";
            // 
            // label58
            // 
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(194, 271);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(41, 12);
            this.label58.TabIndex = 44;
            this.label58.Text = "≤ 5年";
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(168, 271);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 40;
            this.label62.Text = "利率";
            // 
            // dateTimePickerProvidentFundInterestDate
            // 
            this.dateTimePickerProvidentFundInterestDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerProvidentFundInterestDate.Location = new System.Drawing.Point(49, 284);
            this.dateTimePickerProvidentFundInterestDate.Name = "dateTimePickerProvidentFundInterestDate";
            this.dateTimePickerProvidentFundInterestDate.Size = new System.Drawing.Size(120, 21);
            this.dateTimePickerProvidentFundInterestDate.TabIndex = 31;
            // 
            // textBoxProvidentFundInterestGT5Y
            // 
            this.textBoxProvidentFundInterestGT5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProvidentFundInterestGT5Y.Location = new System.Drawing.Point(229, 284);
            this.textBoxProvidentFundInterestGT5Y.Name = "textBoxProvidentFundInterestGT5Y";
            this.textBoxProvidentFundInterestGT5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxProvidentFundInterestGT5Y.TabIndex = 32;
            // 
            // textBoxProvidentFundInterestLE5Y
            // 
            this.textBoxProvidentFundInterestLE5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProvidentFundInterestLE5Y.Location = new System.Drawing.Point(169, 284);
            this.textBoxProvidentFundInterestLE5Y.Name = "textBoxProvidentFundInterestLE5Y";
            this.textBoxProvidentFundInterestLE5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxProvidentFundInterestLE5Y.TabIndex = 36;
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(49, 271);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 38;
            this.label64.Text = "日期";
            // 
            // listViewProvidentFundLoanInterest
            // 
            this.listViewProvidentFundLoanInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProvidentFundLoanInterest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48});
            this.listViewProvidentFundLoanInterest.FullRowSelect = true;
            this.listViewProvidentFundLoanInterest.GridLines = true;
            this.listViewProvidentFundLoanInterest.Location = new System.Drawing.Point(6, 6);
            this.listViewProvidentFundLoanInterest.MultiSelect = false;
            this.listViewProvidentFundLoanInterest.Name = "listViewProvidentFundLoanInterest";
            this.listViewProvidentFundLoanInterest.Size = new System.Drawing.Size(534, 263);
            this.listViewProvidentFundLoanInterest.TabIndex = 2;
            this.listViewProvidentFundLoanInterest.UseCompatibleStateImageBehavior = false;
            this.listViewProvidentFundLoanInterest.View = System.Windows.Forms.View.Details;
            this.listViewProvidentFundLoanInterest.SelectedIndexChanged += new System.EventHandler(this.Interest_SelectedIndexChanged);
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "序号";
            this.columnHeader41.Width = 40;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "日期";
            this.columnHeader42.Width = 120;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "≤ 5年";
            this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "> 5年";
            this.columnHeader47.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "折扣";
            this.columnHeader48.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader48.Width = 40;
            // 
            // tabPageUserDefine
            // 
            this.tabPageUserDefine.Controls.Add(this.buttonClose3);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestDiscount);
            this.tabPageUserDefine.Controls.Add(this.buttonInterestUserDefineSetAllDiscount);
            this.tabPageUserDefine.Controls.Add(this.label7);
            this.tabPageUserDefine.Controls.Add(this.label8);
            this.tabPageUserDefine.Controls.Add(this.label9);
            this.tabPageUserDefine.Controls.Add(this.label10);
            this.tabPageUserDefine.Controls.Add(this.buttonUserDefineInterestReadFile);
            this.tabPageUserDefine.Controls.Add(this.buttonUserDefineInterestSaveFile);
            this.tabPageUserDefine.Controls.Add(this.label11);
            this.tabPageUserDefine.Controls.Add(this.label12);
            this.tabPageUserDefine.Controls.Add(this.buttonInterestUserDefineDelete);
            this.tabPageUserDefine.Controls.Add(this.buttonInterestUserDefineSave);
            this.tabPageUserDefine.Controls.Add(this.buttonInterestUserDefineClear);
            this.tabPageUserDefine.Controls.Add(this.buttonInterestUserDefineAdd);
            this.tabPageUserDefine.Controls.Add(this.dateTimePickerUserDefineInterestDate);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestGT5Y);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestLE3Y);
            this.tabPageUserDefine.Controls.Add(this.textBoxInterestUserDefineAllDiscount);
            this.tabPageUserDefine.Controls.Add(this.label15);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestLE6M);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestLE5Y);
            this.tabPageUserDefine.Controls.Add(this.textBoxUserDefineInterestLE1Y);
            this.tabPageUserDefine.Controls.Add(this.label16);
            this.tabPageUserDefine.Controls.Add(this.listViewUserDefineLoanInterest);
            this.tabPageUserDefine.Location = new System.Drawing.Point(4, 22);
            this.tabPageUserDefine.Name = "tabPageUserDefine";
            this.tabPageUserDefine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserDefine.Size = new System.Drawing.Size(548, 341);
            this.tabPageUserDefine.TabIndex = 3;
            this.tabPageUserDefine.Text = "自定义利率";
            this.tabPageUserDefine.UseVisualStyleBackColor = true;
            // 
            // buttonClose3
            // 
            this.buttonClose3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose3.Location = new System.Drawing.Point(471, 316);
            this.buttonClose3.Name = "buttonClose3";
            this.buttonClose3.Size = new System.Drawing.Size(60, 21);
            this.buttonClose3.TabIndex = 52;
            this.buttonClose3.Text = "关闭";
            this.buttonClose3.UseVisualStyleBackColor = true;
            this.buttonClose3.Click += new System.EventHandler(this.formClose_Click);
            // 
            // textBoxUserDefineInterestDiscount
            // 
            this.textBoxUserDefineInterestDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxUserDefineInterestDiscount.Location = new System.Drawing.Point(470, 284);
            this.textBoxUserDefineInterestDiscount.Name = "textBoxUserDefineInterestDiscount";
            this.textBoxUserDefineInterestDiscount.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestDiscount.TabIndex = 51;
            this.textBoxUserDefineInterestDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonInterestUserDefineSetAllDiscount
            // 
            this.buttonInterestUserDefineSetAllDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonInterestUserDefineSetAllDiscount.Location = new System.Drawing.Point(6, 316);
            this.buttonInterestUserDefineSetAllDiscount.Name = "buttonInterestUserDefineSetAllDiscount";
            this.buttonInterestUserDefineSetAllDiscount.Size = new System.Drawing.Size(121, 21);
            this.buttonInterestUserDefineSetAllDiscount.TabIndex = 50;
            this.buttonInterestUserDefineSetAllDiscount.Text = "设置所有折扣为";
            this.buttonInterestUserDefineSetAllDiscount.UseVisualStyleBackColor = true;
            this.buttonInterestUserDefineSetAllDiscount.Click += new System.EventHandler(this.SetAllDiscount_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(436, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 49;
            this.label7.Text = "> 5年";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(375, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 48;
            this.label8.Text = "≤ 5年";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(318, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 47;
            this.label9.Text = "≤ 3年";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 46;
            this.label10.Text = "≤ 1年";
            // 
            // buttonUserDefineInterestReadFile
            // 
            this.buttonUserDefineInterestReadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUserDefineInterestReadFile.Location = new System.Drawing.Point(411, 316);
            this.buttonUserDefineInterestReadFile.Name = "buttonUserDefineInterestReadFile";
            this.buttonUserDefineInterestReadFile.Size = new System.Drawing.Size(60, 21);
            this.buttonUserDefineInterestReadFile.TabIndex = 33;
            this.buttonUserDefineInterestReadFile.Text = "读文件";
            this.toolTip1.SetToolTip(this.buttonUserDefineInterestReadFile, "程序加载时，会自动读取文件，如果修改后，想恢复数据，也可以点击读文件按钮；");
            this.buttonUserDefineInterestReadFile.UseVisualStyleBackColor = true;
            this.buttonUserDefineInterestReadFile.Click += new System.EventHandler(this.ReadFile_Click);
            // 
            // buttonUserDefineInterestSaveFile
            // 
            this.buttonUserDefineInterestSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUserDefineInterestSaveFile.Location = new System.Drawing.Point(351, 316);
            this.buttonUserDefineInterestSaveFile.Name = "buttonUserDefineInterestSaveFile";
            this.buttonUserDefineInterestSaveFile.Size = new System.Drawing.Size(60, 21);
            this.buttonUserDefineInterestSaveFile.TabIndex = 34;
            this.buttonUserDefineInterestSaveFile.Text = "存文件";
            this.toolTip1.SetToolTip(this.buttonUserDefineInterestSaveFile, "如果以上的修改有必要保存到文件中，下次打开软件时生效，则保存文件；如果以上操作只是临时修改，可以不保存；");
            this.buttonUserDefineInterestSaveFile.UseVisualStyleBackColor = true;
            this.buttonUserDefineInterestSaveFile.Click += new System.EventHandler(this.SaveFile_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(195, 271);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 45;
            this.label11.Text = "≤ 6月";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(168, 271);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 44;
            this.label12.Text = "利率";
            // 
            // buttonInterestUserDefineDelete
            // 
            this.buttonInterestUserDefineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestUserDefineDelete.Location = new System.Drawing.Point(291, 316);
            this.buttonInterestUserDefineDelete.Name = "buttonInterestUserDefineDelete";
            this.buttonInterestUserDefineDelete.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestUserDefineDelete.TabIndex = 32;
            this.buttonInterestUserDefineDelete.Text = "删除";
            this.toolTip1.SetToolTip(this.buttonInterestUserDefineDelete, "在列表中，点击数据，选定一条数据后，按删除按钮，则删除选定的数据，如有需要，存文件；");
            this.buttonInterestUserDefineDelete.UseVisualStyleBackColor = true;
            this.buttonInterestUserDefineDelete.Click += new System.EventHandler(this.InterestDelete_Click);
            // 
            // buttonInterestUserDefineSave
            // 
            this.buttonInterestUserDefineSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestUserDefineSave.Location = new System.Drawing.Point(231, 316);
            this.buttonInterestUserDefineSave.Name = "buttonInterestUserDefineSave";
            this.buttonInterestUserDefineSave.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestUserDefineSave.TabIndex = 29;
            this.buttonInterestUserDefineSave.Text = "保存";
            this.toolTip1.SetToolTip(this.buttonInterestUserDefineSave, "是指保存“清空”按钮后面的一行数据，如果数据库缺失，或者不正确，将不能保存。");
            this.buttonInterestUserDefineSave.UseVisualStyleBackColor = true;
            this.buttonInterestUserDefineSave.Click += new System.EventHandler(this.InterestSave_Click);
            // 
            // buttonInterestUserDefineClear
            // 
            this.buttonInterestUserDefineClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestUserDefineClear.Location = new System.Drawing.Point(7, 283);
            this.buttonInterestUserDefineClear.Name = "buttonInterestUserDefineClear";
            this.buttonInterestUserDefineClear.Size = new System.Drawing.Size(41, 21);
            this.buttonInterestUserDefineClear.TabIndex = 30;
            this.buttonInterestUserDefineClear.Text = "清空";
            this.buttonInterestUserDefineClear.UseVisualStyleBackColor = true;
            this.buttonInterestUserDefineClear.Click += new System.EventHandler(this.InterestClear_Click);
            // 
            // buttonInterestUserDefineAdd
            // 
            this.buttonInterestUserDefineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInterestUserDefineAdd.Location = new System.Drawing.Point(171, 316);
            this.buttonInterestUserDefineAdd.Name = "buttonInterestUserDefineAdd";
            this.buttonInterestUserDefineAdd.Size = new System.Drawing.Size(60, 21);
            this.buttonInterestUserDefineAdd.TabIndex = 31;
            this.buttonInterestUserDefineAdd.Text = "增加";
            this.toolTip1.SetToolTip(this.buttonInterestUserDefineAdd, "可以选择一条数据，更改日期和数据后，点保存按钮；也可以从空白填写所有数据，然后点保存按钮；如有需要，存文件；");
            this.buttonInterestUserDefineAdd.UseVisualStyleBackColor = true;
            this.buttonInterestUserDefineAdd.Click += new System.EventHandler(this.InterestAdd_Click);
            // 
            // dateTimePickerUserDefineInterestDate
            // 
            this.dateTimePickerUserDefineInterestDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerUserDefineInterestDate.Location = new System.Drawing.Point(49, 284);
            this.dateTimePickerUserDefineInterestDate.Name = "dateTimePickerUserDefineInterestDate";
            this.dateTimePickerUserDefineInterestDate.Size = new System.Drawing.Size(120, 21);
            this.dateTimePickerUserDefineInterestDate.TabIndex = 35;
            // 
            // textBoxUserDefineInterestGT5Y
            // 
            this.textBoxUserDefineInterestGT5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserDefineInterestGT5Y.Location = new System.Drawing.Point(410, 284);
            this.textBoxUserDefineInterestGT5Y.Name = "textBoxUserDefineInterestGT5Y";
            this.textBoxUserDefineInterestGT5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestGT5Y.TabIndex = 36;
            // 
            // textBoxUserDefineInterestLE3Y
            // 
            this.textBoxUserDefineInterestLE3Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserDefineInterestLE3Y.Location = new System.Drawing.Point(289, 284);
            this.textBoxUserDefineInterestLE3Y.Name = "textBoxUserDefineInterestLE3Y";
            this.textBoxUserDefineInterestLE3Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestLE3Y.TabIndex = 37;
            // 
            // textBoxInterestUserDefineAllDiscount
            // 
            this.textBoxInterestUserDefineAllDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInterestUserDefineAllDiscount.Location = new System.Drawing.Point(131, 318);
            this.textBoxInterestUserDefineAllDiscount.Name = "textBoxInterestUserDefineAllDiscount";
            this.textBoxInterestUserDefineAllDiscount.Size = new System.Drawing.Size(36, 21);
            this.textBoxInterestUserDefineAllDiscount.TabIndex = 38;
            this.textBoxInterestUserDefineAllDiscount.Text = "7";
            this.textBoxInterestUserDefineAllDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(499, 271);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 43;
            this.label15.Text = "折扣";
            // 
            // textBoxUserDefineInterestLE6M
            // 
            this.textBoxUserDefineInterestLE6M.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserDefineInterestLE6M.Location = new System.Drawing.Point(169, 284);
            this.textBoxUserDefineInterestLE6M.Name = "textBoxUserDefineInterestLE6M";
            this.textBoxUserDefineInterestLE6M.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestLE6M.TabIndex = 41;
            // 
            // textBoxUserDefineInterestLE5Y
            // 
            this.textBoxUserDefineInterestLE5Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserDefineInterestLE5Y.Location = new System.Drawing.Point(349, 284);
            this.textBoxUserDefineInterestLE5Y.Name = "textBoxUserDefineInterestLE5Y";
            this.textBoxUserDefineInterestLE5Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestLE5Y.TabIndex = 40;
            // 
            // textBoxUserDefineInterestLE1Y
            // 
            this.textBoxUserDefineInterestLE1Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserDefineInterestLE1Y.Location = new System.Drawing.Point(229, 284);
            this.textBoxUserDefineInterestLE1Y.Name = "textBoxUserDefineInterestLE1Y";
            this.textBoxUserDefineInterestLE1Y.Size = new System.Drawing.Size(60, 21);
            this.textBoxUserDefineInterestLE1Y.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(49, 271);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 42;
            this.label16.Text = "日期";
            // 
            // listViewUserDefineLoanInterest
            // 
            this.listViewUserDefineLoanInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUserDefineLoanInterest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewUserDefineLoanInterest.FullRowSelect = true;
            this.listViewUserDefineLoanInterest.GridLines = true;
            this.listViewUserDefineLoanInterest.Location = new System.Drawing.Point(6, 6);
            this.listViewUserDefineLoanInterest.MultiSelect = false;
            this.listViewUserDefineLoanInterest.Name = "listViewUserDefineLoanInterest";
            this.listViewUserDefineLoanInterest.Size = new System.Drawing.Size(534, 263);
            this.listViewUserDefineLoanInterest.TabIndex = 2;
            this.listViewUserDefineLoanInterest.UseCompatibleStateImageBehavior = false;
            this.listViewUserDefineLoanInterest.View = System.Windows.Forms.View.Details;
            this.listViewUserDefineLoanInterest.SelectedIndexChanged += new System.EventHandler(this.Interest_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "日期";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "≤ 6月";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "≤ 1年";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "≤ 3年";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "≤ 5年";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "> 5年";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "折扣";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 40;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.Location = new System.Drawing.Point(11, 384);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(557, 133);
            this.textBox1.TabIndex = 30;
            this.toolTip1.SetToolTip(this.textBox1, "操作说明");
            // 
            // FormInterests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 520);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tabControlInterest);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(589, 1110);
            this.MinimumSize = new System.Drawing.Size(589, 228);
            this.Name = "FormInterests";
            this.ShowInTaskbar = false;
            this.Text = "利率表";
            this.Load += new System.EventHandler(this.FormInterests_Load);
            this.tabControlInterest.ResumeLayout(false);
            this.tabPageCommercialInterest.ResumeLayout(false);
            this.tabPageCommercialInterest.PerformLayout();
            this.tabPageProvidentFund.ResumeLayout(false);
            this.tabPageProvidentFund.PerformLayout();
            this.tabPageUserDefine.ResumeLayout(false);
            this.tabPageUserDefine.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlInterest;
        private System.Windows.Forms.TabPage tabPageCommercialInterest;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonCommercialInterestSaveFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listViewCommercialLoanInterest;
        private System.Windows.Forms.ColumnHeader columnHeaderNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderInterestLE6M;
        private System.Windows.Forms.ColumnHeader columnHeaderInterestLE1Y;
        private System.Windows.Forms.ColumnHeader columnHeaderInterestLE3Y;
        private System.Windows.Forms.ColumnHeader columnHeaderInterestLE5Y;
        private System.Windows.Forms.ColumnHeader columnHeaderInterestGT5Y;
        private System.Windows.Forms.ColumnHeader columnHeaderDiscount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonInterestCommercialDelete;
        private System.Windows.Forms.Button buttonInterestCommercialSave;
        private System.Windows.Forms.Button buttonInterestCommercialAdd;
        private System.Windows.Forms.DateTimePicker dateTimePickerCommercialInterestDate;
        private System.Windows.Forms.TextBox textBoxCommercialInterestGT5Y;
        private System.Windows.Forms.TextBox textBoxCommercialInterestLE3Y;
        private System.Windows.Forms.TextBox textBoxCommercialInterestDiscount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxCommercialInterestLE6M;
        private System.Windows.Forms.TextBox textBoxCommercialInterestLE5Y;
        private System.Windows.Forms.TextBox textBoxCommercialInterestLE1Y;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageProvidentFund;
        private System.Windows.Forms.TextBox textBoxProvidentFundInterestDiscount;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.DateTimePicker dateTimePickerProvidentFundInterestDate;
        private System.Windows.Forms.TextBox textBoxProvidentFundInterestGT5Y;
        private System.Windows.Forms.TextBox textBoxProvidentFundInterestLE5Y;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ListView listViewProvidentFundLoanInterest;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.TabPage tabPageUserDefine;
        private System.Windows.Forms.TextBox textBoxInterestCommercialAllDiscount;
        private System.Windows.Forms.Button buttonInterestCommercialSetAllDiscount;
        private System.Windows.Forms.Button buttonInterestCommercialClear;
        private System.Windows.Forms.Button buttonCommercialInterestReadFile;
        private System.Windows.Forms.ListView listViewUserDefineLoanInterest;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestDiscount;
        private System.Windows.Forms.Button buttonInterestUserDefineSetAllDiscount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonUserDefineInterestReadFile;
        private System.Windows.Forms.Button buttonUserDefineInterestSaveFile;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonInterestUserDefineDelete;
        private System.Windows.Forms.Button buttonInterestUserDefineSave;
        private System.Windows.Forms.Button buttonInterestUserDefineClear;
        private System.Windows.Forms.Button buttonInterestUserDefineAdd;
        private System.Windows.Forms.DateTimePicker dateTimePickerUserDefineInterestDate;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestGT5Y;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestLE3Y;
        private System.Windows.Forms.TextBox textBoxInterestUserDefineAllDiscount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestLE6M;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestLE5Y;
        private System.Windows.Forms.TextBox textBoxUserDefineInterestLE1Y;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonProvidentFundInterestReadFile;
        private System.Windows.Forms.Button buttonProvidentFundInterestSaveFile;
        private System.Windows.Forms.Button buttonInterestProvidentFundDelete;
        private System.Windows.Forms.Button buttonInterestProvidentFundSave;
        private System.Windows.Forms.Button buttonInterestProvidentFundClear;
        private System.Windows.Forms.Button buttonInterestProvidentFundAdd;
        private System.Windows.Forms.Button buttonClose1;
        private System.Windows.Forms.Button buttonClose2;
        private System.Windows.Forms.Button buttonClose3;
        private System.Windows.Forms.TextBox textBoxInterestProfundAllDiscount;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
