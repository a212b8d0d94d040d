/*
 * Dialog that edits one advance-charge entry of a LoanProject in place. The constructor keeps the
 * project and index, builds the controls, then copies that entry's fields into them. While the
 * user types, the year and month combos each check the shortened term against the other combo and
 * reset their own text when a limit is broken. OK copies the controls back into the same list
 * entry, field by field, and closes. Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace LoanCalculator
{
	internal class FormAdvanceChargeInfomation : Form
	{
		/// <summary>
		/// Mirrors the Enabled state FillAdvanceChargeDetail gives the detail group: false while
		/// loading, true after.
		/// </summary>
		private bool editAdvanceChargeInfo;
		/// <summary>
		/// Project whose AdvanceChargesList holds the entry being edited; both loading and saving
		/// index into it.
		/// </summary>
		private LoanProject lp;
		/// <summary>
		/// Index given to the constructor and reused by OK; -1 means there is no entry to load or
		/// save.
		/// </summary>
		private int acIndex;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxAdvanceChargeDetail;
		private System.Windows.Forms.Button buttonLoanYearAdvanceCharge;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radioButtonNextYearNewInterestAdvance;
		private System.Windows.Forms.RadioButton radioButtonNextMonthNewInterestAdvance;
		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonAverageCapitalPlusInterestAdvance;
		private System.Windows.Forms.RadioButton radioButtonAverageCapitalAdvance;
		private System.Windows.Forms.TextBox textBoxLoanMoneyAdvanceCharge;
		private System.Windows.Forms.ComboBox comboBoxLoanMonthAdvanceCharge;
		private System.Windows.Forms.ComboBox comboBoxMoneyUnitAdvanceCharge;
		private System.Windows.Forms.DateTimePicker dateTimePickerAdvanceChargeContract;
		private System.Windows.Forms.ComboBox comboBoxLoanYearAdvanceCharge;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Edits one entry of lp.AdvanceChargesList in place, chosen by acindex. An index of -1
		/// leaves the designer defaults showing and makes OK save nothing.
		/// </summary>
		public FormAdvanceChargeInfomation(LoanProject lp,int acindex)
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			this.lp=lp;
			// Both fields are set before InitializeComponent, so they are in place before any
			// control exists.
			this.acIndex=acindex;
			InitializeComponent();
			// This must follow InitializeComponent, because filling writes to controls that are
			// created there.
			this.FillAdvanceChargeDetail(acindex);
		}
		/// <summary>
		/// Shows a fixed, modal information box owned by this form; nothing on the form or in the
		/// project changes.
		/// </summary>
		private void buttonLoanYearAdvanceCharge_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(this,"假设，2009年9月贷款90万，30年还完，每月4300左右。\r\n" +
					"2011年11月，攒下7万元，要去做提前还款。\r\n" +
					"如果保持原来的还款时间，那么每月可能只要还4000即可。\r\n" +
					"如果感觉压力可以接受，则可以提前14年还完，这样一共只要16年就完成全部还款，这样每月可能要增加到7000左右。\r\n\r\n" +
					"注：若当初提交的收入证明（假设按照5000提供）不足，可能被要求重新提交！请提前和银行联系。"
					,"关于提前还款-缩短年限的解释",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		
		/// <summary>
		/// The detail group is disabled while its fields are loaded and enabled again afterwards.
		/// </summary>
		private void FillAdvanceChargeDetail(int index)
		{
			// Returning here skips the disable step, so the group stays enabled and shows the
			// designer defaults.
			if(index==-1)return;
			editAdvanceChargeInfo=false;
			this.groupBoxAdvanceChargeDetail.Enabled=editAdvanceChargeInfo;
			
			this.textBoxLoanMoneyAdvanceCharge.Text=lp.AdvanceChargesList[index].MoneyText.ToString();
			this.comboBoxMoneyUnitAdvanceCharge.Text=lp.AdvanceChargesList[index].MoneyUnit;
			this.dateTimePickerAdvanceChargeContract.Value=lp.AdvanceChargesList[index].ContactDate;
			// Setting a combo's Text raises TextChanged. The year check therefore runs here
			// against the month combo's previous value, before the month below is loaded.
			this.comboBoxLoanYearAdvanceCharge.Text=lp.AdvanceChargesList[index].Year.ToString();
			// The month combo's TextChanged now checks against the year just loaded. Example:
			// loading year 29 and month 5 over the defaults 0 and 0 passes both checks.
			this.comboBoxLoanMonthAdvanceCharge.Text=lp.AdvanceChargesList[index].Month.ToString();
			
			// If the stored value matches neither option, both buttons of a pair end unchecked,
			// and SaveAdvanceCharge then leaves that value as it was.
			this.radioButtonNextMonthNewInterestAdvance.Checked=lp.AdvanceChargesList[index].InterestEffect==MethodInterestEffect.NextMonthNewInterest;
			this.radioButtonNextYearNewInterestAdvance.Checked=lp.AdvanceChargesList[index].InterestEffect==MethodInterestEffect.NextYearNewInterest;
			this.radioButtonAverageCapitalAdvance.Checked=lp.AdvanceChargesList[index].ChargeType==ChargeType.AverageCapital;
			this.radioButtonAverageCapitalPlusInterestAdvance.Checked=lp.AdvanceChargesList[index].ChargeType==ChargeType.AverageCapitalPlusInterest;
		
			editAdvanceChargeInfo=true;
			this.groupBoxAdvanceChargeDetail.Enabled=editAdvanceChargeInfo;
		}

		#region 	LoanMonthAdvanceChargeTextChanged  LoanYearAdvanceChargeTextChanged

		/// <summary>
		/// Rules for the month part of the shortened term: below 30 years the month is capped at
		/// 12, and at 30 years the month is forced to 0. The total therefore never goes past 30
		/// years 0 months. Text that is not a number throws, and the message is shown as a warning.
		/// </summary>
		void LoanMonthAdvanceChargeTextChanged()
		{
			try{
				// An empty month skips every check, so clearing the month combo is allowed.
				if(this.comboBoxLoanMonthAdvanceCharge.Text.Length>0){
					// An empty year combo makes Convert.ToInt32 throw, and the user sees the
					// warning box in the catch below.
					int loanyear=Convert.ToInt32(this.comboBoxLoanYearAdvanceCharge.Text);
					int	loanmonth=Convert.ToInt32(this.comboBoxLoanMonthAdvanceCharge.Text);
					
					// Example: year 5 with month 13 is reset to 12. A year above 30 matches
					// neither branch here and is left to the year handler.
					if(loanyear<30){
						if(loanmonth>12){
							MessageBox.Show(this,"不能大于12.");
							// Writing Text here raises TextChanged again. The new value passes the
							// check, so the handler re-enters only once.
							this.comboBoxLoanMonthAdvanceCharge.Text="12";
							return;
						}
					}
					else if(loanyear==30 && loanmonth>0){
							MessageBox.Show(this,"不能大于1.");
							this.comboBoxLoanMonthAdvanceCharge.Text="0";
							return;
					}
				}

			}catch(Exception ex){
				MessageBox.Show(this,ex.Message,
				                "警告信息",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Rules for the year part: with a month above 0 the year is capped at 29, otherwise at 30.
		/// For example, 30 years with 1 month resets the year to 29. An empty month skips the
		/// check entirely.
		/// </summary>
		void LoanYearAdvanceChargeTextChanged()
		{
			try{
				// Changing the year text here raises only this handler again, not the month one.
				if(this.comboBoxLoanYearAdvanceCharge.Text.Length>0){
					if(this.comboBoxLoanMonthAdvanceCharge.Text.Length==0) {
						return;
					}
					
					int loanyear=Convert.ToInt32(this.comboBoxLoanYearAdvanceCharge.Text);
					int loanmonth=Convert.ToInt32(this.comboBoxLoanMonthAdvanceCharge.Text);
					if(loanmonth>0){
						if(loanyear>29){
							MessageBox.Show(this,"不能大于29.");
							this.comboBoxLoanYearAdvanceCharge.Text="29";
							return;
						}
					}
					else if(loanyear>30){
							MessageBox.Show(this,"不能大于30.");
							this.comboBoxLoanYearAdvanceCharge.Text="30";
							return;
					}
				}
			}catch(Exception ex){
				MessageBox.Show(this,ex.Message,
				                "警告信息",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
			}
		}
		#endregion
		
		#region SaveAdvanceCharge(int index)
		
		/// <summary>
		/// Fields are written in order. A conversion failure, such as non-numeric amount text,
		/// stops at that field, so earlier fields are already written and later ones keep their old
		/// values.
		/// </summary>
		void SaveAdvanceCharge(int index)
		{
			try{
				// The -1 guard sits inside the try, so no field is touched and no message is
				// shown.
				if(index==-1)return;
				// An empty amount is stored as 0 rather than failing the conversion.
				if(this.textBoxLoanMoneyAdvanceCharge.Text.Length<1){
					lp.AdvanceChargesList[index].MoneyText=0;
				}
				else
				lp.AdvanceChargesList[index].MoneyText=Convert.ToDouble(this.textBoxLoanMoneyAdvanceCharge.Text);
				
				lp.AdvanceChargesList[index].MoneyUnit=this.comboBoxMoneyUnitAdvanceCharge.Text;
				lp.AdvanceChargesList[index].ContactDate=this.dateTimePickerAdvanceChargeContract.Value;
				// An empty or non-numeric year throws here, after amount, unit and date have
				// already been written.
				lp.AdvanceChargesList[index].Year=Convert.ToInt32(this.comboBoxLoanYearAdvanceCharge.Text);
				lp.AdvanceChargesList[index].Month=Convert.ToInt32(this.comboBoxLoanMonthAdvanceCharge.Text);
				
				// Each pair of radio buttons shares one group box, so at most one of each pair is
				// checked. If neither is checked, the stored value stays unchanged.
				if(this.radioButtonNextMonthNewInterestAdvance.Checked)lp.AdvanceChargesList[index].InterestEffect=MethodInterestEffect.NextMonthNewInterest;
				if(this.radioButtonNextYearNewInterestAdvance.Checked)lp.AdvanceChargesList[index].InterestEffect=MethodInterestEffect.NextYearNewInterest;
				if(this.radioButtonAverageCapitalAdvance.Checked) lp.AdvanceChargesList[index].ChargeType=ChargeType.AverageCapital;
				if(this.radioButtonAverageCapitalPlusInterestAdvance.Checked) lp.AdvanceChargesList[index].ChargeType=ChargeType.AverageCapitalPlusInterest;
			}
			catch(Exception ex){
				// Unlike the validation handlers, this box shows only the message, with no caption
				// or icon.
				MessageBox.Show(this,ex.Message);
			}
		}
			#endregion
		
		
		#region Handle EventHandler

		void comboBoxLoanYearAdvanceCharge_TextChanged(object sender, System.EventArgs e)
		{
			// Thin wrapper, so the check can also be run without an event.
			this.LoanYearAdvanceChargeTextChanged();
		}
		
		void comboBoxLoanMonthAdvanceCharge_TextChanged(object sender, System.EventArgs e)
		{
			this.LoanMonthAdvanceChargeTextChanged();
		}
		
		/// <summary>
		/// Enter also arrives here, because buttonOk is the form's AcceptButton.
		/// </summary>
		void buttonOk_Click(object sender, System.EventArgs e)
		{
			// The form closes even when saving failed, once the error message has been dismissed.
			this.SaveAdvanceCharge(this.acIndex);
			// Close runs after SaveAdvanceCharge returns, whether or not a field failed to
			// convert.
			this.Close();
		}
		/// <summary>
		/// Nothing is written back, so the entry keeps the values it had before the dialog opened.
		/// </summary>
		void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Esc also arrives here, because this button is the form's CancelButton and its
			// DialogResult is Cancel.
			this.Close();
		}
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check keeps Dispose from
			// reaching into a null container.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each combo's TextChanged handler is attached after its default Text of "0" is set, so
		/// those defaults do not run the year and month checks.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvanceChargeInfomation));
			this.groupBoxAdvanceChargeDetail = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonLoanYearAdvanceCharge = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButtonNextYearNewInterestAdvance = new System.Windows.Forms.RadioButton();
			this.radioButtonNextMonthNewInterestAdvance = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonAverageCapitalPlusInterestAdvance = new System.Windows.Forms.RadioButton();
			this.radioButtonAverageCapitalAdvance = new System.Windows.Forms.RadioButton();
			this.textBoxLoanMoneyAdvanceCharge = new System.Windows.Forms.TextBox();
			this.comboBoxLoanMonthAdvanceCharge = new System.Windows.Forms.ComboBox();
			this.comboBoxMoneyUnitAdvanceCharge = new System.Windows.Forms.ComboBox();
			this.dateTimePickerAdvanceChargeContract = new System.Windows.Forms.DateTimePicker();
			this.comboBoxLoanYearAdvanceCharge = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			
			this.groupBoxAdvanceChargeDetail.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAdvanceChargeDetail
			// 
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label1);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.buttonLoanYearAdvanceCharge);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label8);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label14);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label2);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.groupBox6);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label6);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.groupBox1);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.textBoxLoanMoneyAdvanceCharge);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.comboBoxLoanMonthAdvanceCharge);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.comboBoxMoneyUnitAdvanceCharge);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.dateTimePickerAdvanceChargeContract);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.comboBoxLoanYearAdvanceCharge);
			this.groupBoxAdvanceChargeDetail.Controls.Add(this.label13);
			this.groupBoxAdvanceChargeDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBoxAdvanceChargeDetail.Location = new System.Drawing.Point(25, 22);
			this.groupBoxAdvanceChargeDetail.Name = "groupBoxAdvanceChargeDetail";
			this.groupBoxAdvanceChargeDetail.Size = new System.Drawing.Size(302, 280);
			this.groupBoxAdvanceChargeDetail.TabIndex = 35;
			this.groupBoxAdvanceChargeDetail.TabStop = false;
			this.groupBoxAdvanceChargeDetail.Text = "单次提前还款详情";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(15, 93);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 35);
			this.label1.TabIndex = 42;
			this.label1.Text = "注：在当前还款剩余时间的基础上，缩短多久；不能多于剩余年限";
			// 
			// buttonLoanYearAdvanceCharge
			// 
			this.buttonLoanYearAdvanceCharge.BackColor = System.Drawing.Color.Red;
			this.buttonLoanYearAdvanceCharge.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonLoanYearAdvanceCharge.Location = new System.Drawing.Point(111, 59);
			this.buttonLoanYearAdvanceCharge.Name = "buttonLoanYearAdvanceCharge";
			this.buttonLoanYearAdvanceCharge.Size = new System.Drawing.Size(18, 23);
			this.buttonLoanYearAdvanceCharge.TabIndex = 41;
			this.buttonLoanYearAdvanceCharge.Text = "?";
			this.buttonLoanYearAdvanceCharge.UseVisualStyleBackColor = false;
			this.buttonLoanYearAdvanceCharge.Click += new System.EventHandler(this.buttonLoanYearAdvanceCharge_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(11, 25);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 14);
			this.label8.TabIndex = 10;
			this.label8.Text = "提前还款额";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(261, 66);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(21, 14);
			this.label14.TabIndex = 17;
			this.label14.Text = "月";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(13, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 23);
			this.label2.TabIndex = 13;
			this.label2.Text = "缩短年限\r\n";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButtonNextYearNewInterestAdvance);
			this.groupBox6.Controls.Add(this.radioButtonNextMonthNewInterestAdvance);
			this.groupBox6.Location = new System.Drawing.Point(155, 186);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(130, 77);
			this.groupBox6.TabIndex = 14;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "利率生效";
			// 
			// radioButtonNextYearNewInterestAdvance
			// 
			this.radioButtonNextYearNewInterestAdvance.AutoSize = true;
			this.radioButtonNextYearNewInterestAdvance.Location = new System.Drawing.Point(15, 48);
			this.radioButtonNextYearNewInterestAdvance.Name = "radioButtonNextYearNewInterestAdvance";
			this.radioButtonNextYearNewInterestAdvance.Size = new System.Drawing.Size(95, 18);
			this.radioButtonNextYearNewInterestAdvance.TabIndex = 1;
			this.radioButtonNextYearNewInterestAdvance.Text = "第二年生效";
			this.radioButtonNextYearNewInterestAdvance.UseVisualStyleBackColor = true;
			// 
			// radioButtonNextMonthNewInterestAdvance
			// 
			this.radioButtonNextMonthNewInterestAdvance.AutoSize = true;
			this.radioButtonNextMonthNewInterestAdvance.Checked = true;
			this.radioButtonNextMonthNewInterestAdvance.Location = new System.Drawing.Point(15, 23);
			this.radioButtonNextMonthNewInterestAdvance.Name = "radioButtonNextMonthNewInterestAdvance";
			this.radioButtonNextMonthNewInterestAdvance.Size = new System.Drawing.Size(95, 18);
			this.radioButtonNextMonthNewInterestAdvance.TabIndex = 0;
			this.radioButtonNextMonthNewInterestAdvance.TabStop = true;
			this.radioButtonNextMonthNewInterestAdvance.Text = "下个还款日";
			this.radioButtonNextMonthNewInterestAdvance.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(22, 146);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(77, 14);
			this.label6.TabIndex = 10;
			this.label6.Text = "合同签订日";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonAverageCapitalPlusInterestAdvance);
			this.groupBox1.Controls.Add(this.radioButtonAverageCapitalAdvance);
			this.groupBox1.Location = new System.Drawing.Point(14, 187);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(135, 76);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "贷款方式";
			// 
			// radioButtonAverageCapitalPlusInterestAdvance
			// 
			this.radioButtonAverageCapitalPlusInterestAdvance.AutoSize = true;
			this.radioButtonAverageCapitalPlusInterestAdvance.Checked = true;
			this.radioButtonAverageCapitalPlusInterestAdvance.Location = new System.Drawing.Point(11, 23);
			this.radioButtonAverageCapitalPlusInterestAdvance.Name = "radioButtonAverageCapitalPlusInterestAdvance";
			this.radioButtonAverageCapitalPlusInterestAdvance.Size = new System.Drawing.Size(81, 18);
			this.radioButtonAverageCapitalPlusInterestAdvance.TabIndex = 0;
			this.radioButtonAverageCapitalPlusInterestAdvance.TabStop = true;
			this.radioButtonAverageCapitalPlusInterestAdvance.Text = "等额本息";
			this.radioButtonAverageCapitalPlusInterestAdvance.UseVisualStyleBackColor = true;
			// 
			// radioButtonAverageCapitalAdvance
			// 
			this.radioButtonAverageCapitalAdvance.AutoSize = true;
			this.radioButtonAverageCapitalAdvance.Location = new System.Drawing.Point(11, 49);
			this.radioButtonAverageCapitalAdvance.Name = "radioButtonAverageCapitalAdvance";
			this.radioButtonAverageCapitalAdvance.Size = new System.Drawing.Size(81, 18);
			this.radioButtonAverageCapitalAdvance.TabIndex = 1;
			this.radioButtonAverageCapitalAdvance.Text = "等额本金";
			this.radioButtonAverageCapitalAdvance.UseVisualStyleBackColor = true;
			// 
			// textBoxLoanMoneyAdvanceCharge
			// 
			this.textBoxLoanMoneyAdvanceCharge.Location = new System.Drawing.Point(116, 22);
			this.textBoxLoanMoneyAdvanceCharge.Name = "textBoxLoanMoneyAdvanceCharge";
			this.textBoxLoanMoneyAdvanceCharge.Size = new System.Drawing.Size(102, 23);
			this.textBoxLoanMoneyAdvanceCharge.TabIndex = 6;
			// 
			// comboBoxLoanMonthAdvanceCharge
			// 
			this.comboBoxLoanMonthAdvanceCharge.FormattingEnabled = true;
			this.comboBoxLoanMonthAdvanceCharge.Items.AddRange(new object[] {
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
			this.comboBoxLoanMonthAdvanceCharge.Location = new System.Drawing.Point(203, 61);
			this.comboBoxLoanMonthAdvanceCharge.Name = "comboBoxLoanMonthAdvanceCharge";
			this.comboBoxLoanMonthAdvanceCharge.Size = new System.Drawing.Size(55, 22);
			this.comboBoxLoanMonthAdvanceCharge.TabIndex = 22;
			this.comboBoxLoanMonthAdvanceCharge.Text = "0";
			this.comboBoxLoanMonthAdvanceCharge.TextChanged += new System.EventHandler(this.comboBoxLoanMonthAdvanceCharge_TextChanged);
			// 
			// comboBoxMoneyUnitAdvanceCharge
			// 
			this.comboBoxMoneyUnitAdvanceCharge.FormattingEnabled = true;
			this.comboBoxMoneyUnitAdvanceCharge.Items.AddRange(new object[] {
									"元",
									"万元",
									"亿元"});
			this.comboBoxMoneyUnitAdvanceCharge.Location = new System.Drawing.Point(224, 24);
			this.comboBoxMoneyUnitAdvanceCharge.Name = "comboBoxMoneyUnitAdvanceCharge";
			this.comboBoxMoneyUnitAdvanceCharge.Size = new System.Drawing.Size(55, 22);
			this.comboBoxMoneyUnitAdvanceCharge.TabIndex = 8;
			this.comboBoxMoneyUnitAdvanceCharge.Text = "万元";
			// 
			// dateTimePickerAdvanceChargeContract
			// 
			this.dateTimePickerAdvanceChargeContract.Location = new System.Drawing.Point(123, 140);
			this.dateTimePickerAdvanceChargeContract.Name = "dateTimePickerAdvanceChargeContract";
			this.dateTimePickerAdvanceChargeContract.Size = new System.Drawing.Size(162, 23);
			this.dateTimePickerAdvanceChargeContract.TabIndex = 12;
			this.dateTimePickerAdvanceChargeContract.Value = new System.DateTime(2012, 12, 12, 0, 0, 0, 0);
			// 
			// comboBoxLoanYearAdvanceCharge
			// 
			this.comboBoxLoanYearAdvanceCharge.FormattingEnabled = true;
			this.comboBoxLoanYearAdvanceCharge.Items.AddRange(new object[] {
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
			this.comboBoxLoanYearAdvanceCharge.Location = new System.Drawing.Point(135, 61);
			this.comboBoxLoanYearAdvanceCharge.Name = "comboBoxLoanYearAdvanceCharge";
			this.comboBoxLoanYearAdvanceCharge.Size = new System.Drawing.Size(52, 22);
			this.comboBoxLoanYearAdvanceCharge.TabIndex = 21;
			this.comboBoxLoanYearAdvanceCharge.Text = "0";
			this.comboBoxLoanYearAdvanceCharge.TextChanged += new System.EventHandler(this.comboBoxLoanYearAdvanceCharge_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(187, 64);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(21, 14);
			this.label13.TabIndex = 15;
			this.label13.Text = "年";
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonOk.Location = new System.Drawing.Point(127, 317);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(95, 32);
			this.buttonOk.TabIndex = 36;
			this.buttonOk.Text = "确定";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonCancel.Location = new System.Drawing.Point(228, 317);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 32);
			this.buttonCancel.TabIndex = 37;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormAdvanceChargeInfomation
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(354, 371);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxAdvanceChargeDetail);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormAdvanceChargeInfomation";
			this.Text = "提前还款信息";
			this.groupBoxAdvanceChargeDetail.ResumeLayout(false);
			this.groupBoxAdvanceChargeDetail.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
