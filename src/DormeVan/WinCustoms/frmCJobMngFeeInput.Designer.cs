namespace DormeVan.WinCustoms
{
	public partial class frmCJobMngFeeInput
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UOSBalanceDirection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCoagent = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UCMoneyType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UCJobGoods = new LHHComLib.ComboBoxHz2Py();
			this.GBFeeInfo = new System.Windows.Forms.GroupBox();
			this.UCFeeType1 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType2 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType3 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType4 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType5 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount5 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType6 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType7 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount7 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCFeeType8 = new LHHComLib.ComboBoxHz2Py();
			this.UNEAmount8 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobGoods)).BeginInit();
			this.GBFeeInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount8)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(400, 6);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(72, 24);
			this.UBSave.Text = "确定";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(480, 6);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(72, 24);
			this.UBClose.Text = "取消";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UOSBalanceDirection);
			this.groupBox2.Location = new System.Drawing.Point(8, 36);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(150, 70);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "收付";
			// 
			// UOSBalanceDirection
			// 
			valueListItem1.DataValue = "Income";
			valueListItem1.DisplayText = "收入";
			valueListItem2.DataValue = "Payout";
			valueListItem2.DisplayText = "支出";
			this.UOSBalanceDirection.Items.Add(valueListItem1);
			this.UOSBalanceDirection.Items.Add(valueListItem2);
			this.UOSBalanceDirection.CheckedIndex = 0;
			this.UOSBalanceDirection.Location = new System.Drawing.Point(12, 18);
			this.UOSBalanceDirection.Name = "UOSBalanceDirection";
			this.UOSBalanceDirection.Size = new System.Drawing.Size(126, 44);
			this.UOSBalanceDirection.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(170, 43);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "收付单位：";
			// 
			// UCCoagent
			// 
			this.UCCoagent.Location = new System.Drawing.Point(236, 40);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.Size = new System.Drawing.Size(316, 21);
			this.UCCoagent.TabIndex = 2;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(170, 71);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel8.TabIndex = 3;
			this.ultraLabel8.Text = "币种：";
			// 
			// UCMoneyType
			// 
			this.UCMoneyType.Location = new System.Drawing.Point(236, 68);
			this.UCMoneyType.Name = "UCMoneyType";
			this.UCMoneyType.Size = new System.Drawing.Size(120, 21);
			this.UCMoneyType.TabIndex = 4;
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(370, 71);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(40, 18);
			this.ultraLabel9.TabIndex = 5;
			this.ultraLabel9.Text = "柜号：";
			// 
			// UCJobGoods
			// 
			this.UCJobGoods.Location = new System.Drawing.Point(412, 68);
			this.UCJobGoods.Name = "UCJobGoods";
			this.UCJobGoods.Size = new System.Drawing.Size(140, 21);
			this.UCJobGoods.TabIndex = 6;
			// 
			// GBFeeInfo
			// 
			this.GBFeeInfo.Controls.Add(this.UCFeeType1);
			this.GBFeeInfo.Controls.Add(this.UNEAmount1);
			this.GBFeeInfo.Controls.Add(this.UCFeeType2);
			this.GBFeeInfo.Controls.Add(this.UNEAmount2);
			this.GBFeeInfo.Controls.Add(this.UCFeeType3);
			this.GBFeeInfo.Controls.Add(this.UNEAmount3);
			this.GBFeeInfo.Controls.Add(this.UCFeeType4);
			this.GBFeeInfo.Controls.Add(this.UNEAmount4);
			this.GBFeeInfo.Controls.Add(this.UCFeeType5);
			this.GBFeeInfo.Controls.Add(this.UNEAmount5);
			this.GBFeeInfo.Controls.Add(this.UCFeeType6);
			this.GBFeeInfo.Controls.Add(this.UNEAmount6);
			this.GBFeeInfo.Controls.Add(this.UCFeeType7);
			this.GBFeeInfo.Controls.Add(this.UNEAmount7);
			this.GBFeeInfo.Controls.Add(this.UCFeeType8);
			this.GBFeeInfo.Controls.Add(this.UNEAmount8);
			this.GBFeeInfo.Location = new System.Drawing.Point(8, 112);
			this.GBFeeInfo.Name = "GBFeeInfo";
			this.GBFeeInfo.Size = new System.Drawing.Size(544, 166);
			this.GBFeeInfo.TabIndex = 7;
			this.GBFeeInfo.TabStop = false;
			this.GBFeeInfo.Text = "费用";
			// 
			// UCFeeType1
			// 
			this.UCFeeType1.Location = new System.Drawing.Point(10, 24);
			this.UCFeeType1.Name = "UCFeeType1";
			this.UCFeeType1.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType1.TabIndex = 0;
			this.UCFeeType1.ValueChanged += new System.EventHandler(this.UCFeeType1_ValueChanged);
			// 
			// UNEAmount1
			// 
			this.UNEAmount1.Location = new System.Drawing.Point(166, 24);
			this.UNEAmount1.Name = "UNEAmount1";
			this.UNEAmount1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount1.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount1.TabIndex = 1;
			this.UNEAmount1.Click += new System.EventHandler(this.UNEAmount1_Click);
			this.UNEAmount1.Enter += new System.EventHandler(this.UNEAmount1_Enter);
			// 
			// UCFeeType2
			// 
			this.UCFeeType2.Location = new System.Drawing.Point(10, 58);
			this.UCFeeType2.Name = "UCFeeType2";
			this.UCFeeType2.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType2.TabIndex = 2;
			this.UCFeeType2.ValueChanged += new System.EventHandler(this.UCFeeType2_ValueChanged);
			// 
			// UNEAmount2
			// 
			this.UNEAmount2.Location = new System.Drawing.Point(166, 58);
			this.UNEAmount2.Name = "UNEAmount2";
			this.UNEAmount2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount2.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount2.TabIndex = 3;
			this.UNEAmount2.Click += new System.EventHandler(this.UNEAmount2_Click);
			this.UNEAmount2.Enter += new System.EventHandler(this.UNEAmount2_Enter);
			// 
			// UCFeeType3
			// 
			this.UCFeeType3.Location = new System.Drawing.Point(10, 92);
			this.UCFeeType3.Name = "UCFeeType3";
			this.UCFeeType3.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType3.TabIndex = 4;
			this.UCFeeType3.ValueChanged += new System.EventHandler(this.UCFeeType3_ValueChanged);
			// 
			// UNEAmount3
			// 
			this.UNEAmount3.Location = new System.Drawing.Point(166, 92);
			this.UNEAmount3.Name = "UNEAmount3";
			this.UNEAmount3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount3.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount3.TabIndex = 5;
			this.UNEAmount3.Click += new System.EventHandler(this.UNEAmount3_Click);
			this.UNEAmount3.Enter += new System.EventHandler(this.UNEAmount3_Enter);
			// 
			// UCFeeType4
			// 
			this.UCFeeType4.Location = new System.Drawing.Point(10, 126);
			this.UCFeeType4.Name = "UCFeeType4";
			this.UCFeeType4.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType4.TabIndex = 6;
			this.UCFeeType4.ValueChanged += new System.EventHandler(this.UCFeeType4_ValueChanged);
			// 
			// UNEAmount4
			// 
			this.UNEAmount4.Location = new System.Drawing.Point(166, 126);
			this.UNEAmount4.Name = "UNEAmount4";
			this.UNEAmount4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount4.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount4.TabIndex = 7;
			this.UNEAmount4.Click += new System.EventHandler(this.UNEAmount4_Click);
			this.UNEAmount4.Enter += new System.EventHandler(this.UNEAmount4_Enter);
			// 
			// UCFeeType5
			// 
			this.UCFeeType5.Location = new System.Drawing.Point(278, 24);
			this.UCFeeType5.Name = "UCFeeType5";
			this.UCFeeType5.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType5.TabIndex = 8;
			this.UCFeeType5.ValueChanged += new System.EventHandler(this.UCFeeType5_ValueChanged);
			// 
			// UNEAmount5
			// 
			this.UNEAmount5.Location = new System.Drawing.Point(434, 24);
			this.UNEAmount5.Name = "UNEAmount5";
			this.UNEAmount5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount5.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount5.TabIndex = 9;
			this.UNEAmount5.Click += new System.EventHandler(this.UNEAmount5_Click);
			this.UNEAmount5.Enter += new System.EventHandler(this.UNEAmount5_Enter);
			// 
			// UCFeeType6
			// 
			this.UCFeeType6.Location = new System.Drawing.Point(278, 58);
			this.UCFeeType6.Name = "UCFeeType6";
			this.UCFeeType6.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType6.TabIndex = 10;
			this.UCFeeType6.ValueChanged += new System.EventHandler(this.UCFeeType6_ValueChanged);
			// 
			// UNEAmount6
			// 
			this.UNEAmount6.Location = new System.Drawing.Point(434, 58);
			this.UNEAmount6.Name = "UNEAmount6";
			this.UNEAmount6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount6.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount6.TabIndex = 11;
			this.UNEAmount6.Click += new System.EventHandler(this.UNEAmount6_Click);
			this.UNEAmount6.Enter += new System.EventHandler(this.UNEAmount6_Enter);
			// 
			// UCFeeType7
			// 
			this.UCFeeType7.Location = new System.Drawing.Point(278, 92);
			this.UCFeeType7.Name = "UCFeeType7";
			this.UCFeeType7.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType7.TabIndex = 12;
			this.UCFeeType7.ValueChanged += new System.EventHandler(this.UCFeeType7_ValueChanged);
			// 
			// UNEAmount7
			// 
			this.UNEAmount7.Location = new System.Drawing.Point(434, 92);
			this.UNEAmount7.Name = "UNEAmount7";
			this.UNEAmount7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount7.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount7.TabIndex = 13;
			this.UNEAmount7.Click += new System.EventHandler(this.UNEAmount7_Click);
			this.UNEAmount7.Enter += new System.EventHandler(this.UNEAmount7_Enter);
			// 
			// UCFeeType8
			// 
			this.UCFeeType8.Location = new System.Drawing.Point(278, 126);
			this.UCFeeType8.Name = "UCFeeType8";
			this.UCFeeType8.Size = new System.Drawing.Size(150, 21);
			this.UCFeeType8.TabIndex = 14;
			this.UCFeeType8.ValueChanged += new System.EventHandler(this.UCFeeType8_ValueChanged);
			// 
			// UNEAmount8
			// 
			this.UNEAmount8.Location = new System.Drawing.Point(434, 126);
			this.UNEAmount8.Name = "UNEAmount8";
			this.UNEAmount8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAmount8.Size = new System.Drawing.Size(100, 21);
			this.UNEAmount8.TabIndex = 15;
			this.UNEAmount8.Click += new System.EventHandler(this.UNEAmount8_Click);
			this.UNEAmount8.Enter += new System.EventHandler(this.UNEAmount8_Enter);
			// 
			// frmCJobMngFeeInput
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(560, 286);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.UCCoagent);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.UCMoneyType);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.UCJobGoods);
			this.Controls.Add(this.GBFeeInfo);
			this.Name = "frmCJobMngFeeInput";
			this.Text = "费用录入";
			this.Load += new System.EventHandler(this.frmCJobMngFeeInput_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobGoods)).EndInit();
			this.GBFeeInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFeeType8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAmount8)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
