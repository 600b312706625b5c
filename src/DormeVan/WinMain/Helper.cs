/*
 * Static helpers shared by the client forms, built on GHelper. Message and input boxes map known
 * message keys to text and can be answered by MessageHook and InputHook instead of a real dialog.
 * Control values come back as DBNull when empty. Grids are set up and exported, and their column
 * visibility is saved to and reloaded from a per-operator text file. Combo binding and code
 * lookups read the shared frmMain.memoryDB tables. It also picks exchange rates by date, reads the
 * operator's data filter, checks container numbers and sends mail.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using LHHComLib;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 客户端公共方法：提示框、控件取值、表格设置、代码表查询、权限、邮件
	/// </summary>
	public class Helper : GHelper
	{
		#region 提示框
		/// <summary>
		/// 测试用：设置后所有提示框改由它回答（参数：提示文字、按钮、图标）
		/// </summary>
		public static Func<string, MessageBoxButtons, MessageBoxIcon, DialogResult> MessageHook;
		/// <summary>
		/// 测试用：设置后输入框改由它回答（参数：提示文字、默认值；返回 null 表示取消）
		/// </summary>
		public static Func<string, string, string> InputHook;

		// 提示信息表（调用者传入键时显示对应文字）
		private static readonly Hashtable htMessage = new Hashtable();
		/// <summary>
		/// Maps message keys to display text. ShowMessage substitutes the text when it receives a
		/// known key and otherwise shows the argument as written, so callers may pass either a key
		/// or plain text.
		/// </summary>
		static Helper()
		{
			htMessage["Message.Save.OK"] = "保存成功！";
			htMessage["Message.Save.Error"] = "保存失败！";
			htMessage["Message.IsSave"] = "数据已修改，是否保存？";
			htMessage["frmCJobMng.Msg.FeeCantModify"] = "该费用已生成帐单，不能修改！";
			htMessage["frmCJobMng.Msg.FeeCantDisabled"] = "该费用已生成帐单，不能删除！";
			htMessage["frmCJobMng.Msg.NeedSelectFeeType"] = "请选择费用类型！";
			htMessage["frmJobMng.Msg.ConfirmDisabled"] = "确定要作废选定的派车信息吗？";
			htMessage["frmJobMng.Msg.DispatchDisabled"] = "该派车信息已作废，不能修改！";
			htMessage["frmJobMng.Msg.NeedSelectDispatchM"] = "请选择要修改的派车信息！";
			htMessage["frmJobMng.Msg.NeedSelectDispatchD"] = "请选择要作废的派车信息！";
		}

		private static DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			string text = htMessage.ContainsKey(message) ? (string)htMessage[message] : message;
			// When MessageHook is set it answers in place of the real box; it does not receive the
			// caption, and its result goes back to the caller unchanged.
			if (MessageHook != null)
				return MessageHook(text, buttons, icon);
			return MessageBox.Show(text, caption, buttons, icon);
		}
		public static void MsgInformation(string message)
		{
			ShowMessage(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		public static void MsgWarning(string message)
		{
			ShowMessage(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		public static void MsgError(string message)
		{
			ShowMessage(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		// 返回 Yes 或 No
		public static DialogResult MsgConfirm(string message)
		{
			return ShowMessage(message, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// 输入框：返回输入的文字，取消时返回 null
		/// </summary>
		public static string InputBox(string prompt, string defaultValue)
		{
			// InputHook, when set, answers in place of the dialog, and its result is returned
			// without trimming.
			if (InputHook != null)
				return InputHook(prompt, defaultValue);
			using (Form frm = new Form())
			{
				Label lbl = new Label();
				System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
				Button btnOK = new Button();
				Button btnCancel = new Button();
				lbl.SetBounds(12, 12, 300, 20);
				lbl.Text = prompt;
				txt.SetBounds(12, 36, 300, 21);
				txt.Text = defaultValue;
				btnOK.SetBounds(156, 68, 75, 24);
				btnOK.Text = "确定";
				btnOK.DialogResult = DialogResult.OK;
				btnCancel.SetBounds(237, 68, 75, 24);
				btnCancel.Text = "取消";
				btnCancel.DialogResult = DialogResult.Cancel;
				frm.Text = prompt;
				frm.ClientSize = new System.Drawing.Size(324, 104);
				frm.FormBorderStyle = FormBorderStyle.FixedDialog;
				frm.StartPosition = FormStartPosition.CenterScreen;
				frm.MinimizeBox = frm.MaximizeBox = false;
				frm.Controls.AddRange(new Control[] { lbl, txt, btnOK, btnCancel });
				frm.AcceptButton = btnOK;
				frm.CancelButton = btnCancel;
				// Enter triggers OK; Esc or closing the window gives Cancel. Only OK returns the
				// text, trimmed, so an all-space entry comes back as an empty string rather than
				// null.
				return frm.ShowDialog() == DialogResult.OK ? txt.Text.Trim() : null;
			}
		}
		#endregion

		#region 控件取值
		/// <summary>
		/// 取得控件的值，空时返回 DBNull
		/// </summary>
		public static object GetControlValue(Control control)
		{
			// A combo counts only when a row is selected, so text typed into it that matches no
			// item yields null. A check editor yields true or false and is therefore never empty.
			object value;
			if (control is UltraCombo)
				value = ((UltraCombo)control).SelectedRow == null ? null : ((UltraCombo)control).Value;
			else if (control is UltraCheckEditor)
				value = ((UltraCheckEditor)control).Checked;
			else if (control is UltraOptionSet)
				value = ((UltraOptionSet)control).Value;
			else if (control is UltraDateTimeEditor)
				value = ((UltraDateTimeEditor)control).Value;
			else if (control is UltraNumericEditor)
				value = ((UltraNumericEditor)control).Value;
			else
				value = control.Text;
			// Null, and any value whose string form is empty (such as a blank TextBox), both
			// become DBNull.Value.
			if (value == null || Convert.ToString(value) == "")
				return DBNull.Value;
			return value;
		}

		/// <summary>
		/// 控件为空时提示并定位到该控件，返回 true
		/// </summary>
		public static bool IsEmpty(Control control, string message)
		{
			// DBNull.Value is a single shared instance, so a reference comparison is enough. The
			// message is shown through MsgInformation before focus moves to the control.
			if (GetControlValue(control) != DBNull.Value)
				return false;
			MsgInformation(message);
			control.Focus();
			return true;
		}
		#endregion

		#region 表格设置
		// 只读表格
		public static void InitUltraGrid(UltraGrid ug, string caption)
		{
			ug.Text = caption;
			ug.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			ug.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			ug.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
		}
		// 只读表格，可按列分组
		public static void InitUltraGrid(UltraGrid ug, string caption, string groupByPrompt)
		{
			InitUltraGrid(ug, caption);
			ug.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			ug.DisplayLayout.GroupByBox.Prompt = groupByPrompt;
		}
		// 只读表格，固定列头
		public static void InitUltraGridFixed(UltraGrid ug, string caption)
		{
			InitUltraGrid(ug, caption);
			ug.DisplayLayout.UseFixedHeaders = true;
		}
		// 可编辑表格（allowAddNew 为 false 时只能修改，不能增删行）
		public static void InitUltraGridWithEdit(UltraGrid ug, string caption)
		{
			InitUltraGridWithEdit(ug, caption, true);
		}
		public static void InitUltraGridWithEdit(UltraGrid ug, string caption, bool allowAddNew)
		{
			ug.Text = caption;
			// With allowAddNew true, a template row at the bottom allows adding and deleting is
			// allowed too; with false, rows can only be edited.
			ug.DisplayLayout.Override.AllowAddNew = allowAddNew ? AllowAddNew.TemplateOnBottom : AllowAddNew.No;
			ug.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
			ug.DisplayLayout.Override.AllowDelete = allowAddNew ? DefaultableBoolean.True : DefaultableBoolean.False;
		}

		// 导出到 Excel
		public static void DoUGExport(UltraGrid ug)
		{
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
				sfd.FileName = ug.Text;
				// Cancelling the dialog returns without exporting. The suggested file name is the
				// grid caption.
				if (DialogResult.OK != sfd.ShowDialog(ug.FindForm()))
					return;
				new UltraGridExcelExporter().Export(ug, sfd.FileName);
				MsgInformation("导出成功！");
			}
		}

		// 设置表格显示的列，并保存为该操作员的设置
		public static void DoUGSet(UltraGrid ug, Hashtable htControl)
		{
			// Only the first band's columns are listed, changed and saved.
			UltraGridBand band = ug.DisplayLayout.Bands[0];
			using (Form frm = new Form())
			{
				CheckedListBox clb = new CheckedListBox();
				Button btnOK = new Button();
				Button btnCancel = new Button();
				// keys keeps the columns in list order, so checked item i maps back to column
				// keys[i]. A column with no caption is listed by its key.
				ArrayList keys = new ArrayList();
				foreach (UltraGridColumn col in band.Columns)
				{
					keys.Add(col.Key);
					string caption = col.Header.Caption;
					clb.Items.Add(caption == null || caption == "" ? col.Key : caption, !col.Hidden);
				}
				clb.SetBounds(8, 8, 240, 300);
				clb.CheckOnClick = true;
				btnOK.SetBounds(92, 316, 75, 24);
				btnOK.Text = "确定";
				btnOK.DialogResult = DialogResult.OK;
				btnCancel.SetBounds(173, 316, 75, 24);
				btnCancel.Text = "取消";
				btnCancel.DialogResult = DialogResult.Cancel;
				frm.Text = "列设置";
				frm.ClientSize = new System.Drawing.Size(256, 348);
				frm.FormBorderStyle = FormBorderStyle.FixedDialog;
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.Controls.AddRange(new Control[] { clb, btnOK, btnCancel });
				frm.AcceptButton = btnOK;
				frm.CancelButton = btnCancel;
				if (DialogResult.OK != frm.ShowDialog(ug.FindForm()))
					return;
				for (int i = 0; i < keys.Count; i++)
					band.Columns[(string)keys[i]].Hidden = !clb.GetItemChecked(i);
			}
			// Reached only after OK, since Cancel returns earlier. The new visibility is written
			// at once so DoUGLayoutLoad can restore it.
			DoUGLayoutSave(ug);
		}

		// 表格设置文件：每个操作员、界面、表格一个
		private static string GetUGLayoutFile(UltraGrid ug)
		{
			Form frm = ug.FindForm();
			// For example, operator A01, form frmX and grid ugMain give
			// startupPath\Layout\A01.frmX.ugMain.txt; a grid not on a form gives A01..ugMain.txt.
			string name = frmMain.operatorID + "." + (frm == null ? "" : frm.Name) + "." + ug.Name + ".txt";
			return Path.Combine(Path.Combine(frmMain.startupPath, "Layout"), name);
		}
		// 保存表格各列的显示设置（每行：列名=1 隐藏 / 0 显示）
		public static void DoUGLayoutSave(UltraGrid ug)
		{
			// A grid with no bands writes nothing. Otherwise the file is created or overwritten
			// with one Key=1 or Key=0 line per column of the first band.
			if (ug.DisplayLayout.Bands.Count == 0) return;
			string file = GetUGLayoutFile(ug);
			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			using (StreamWriter sw = new StreamWriter(file))
			{
				foreach (UltraGridColumn col in ug.DisplayLayout.Bands[0].Columns)
					sw.WriteLine(col.Key + "=" + (col.Hidden ? "1" : "0"));
			}
		}
		// 载入保存过的列显示设置
		public static void DoUGLayoutLoad(UltraGrid ug)
		{
			string file = GetUGLayoutFile(ug);
			if (!File.Exists(file) || ug.DisplayLayout.Bands.Count == 0) return;
			UltraGridBand band = ug.DisplayLayout.Bands[0];
			foreach (string line in File.ReadAllLines(file))
			{
				// Each line is split at its last '=', so a key containing '=' still parses. Lines
				// with no '=' or starting with it, and keys no longer in the band, are skipped.
				// Any value other than 1 shows the column.
				int i = line.LastIndexOf('=');
				if (i > 0 && band.Columns.Exists(line.Substring(0, i)))
					band.Columns[line.Substring(0, i)].Hidden = line.Substring(i + 1) == "1";
			}
		}
		#endregion

		#region 下拉框绑定
		// 绑定代码表（ID/DefCN）
		public static void BindUCCode(UltraCombo uc, string codeTable)
		{
			// The code table must have ID and DefCN columns; the view is neither filtered nor
			// sorted.
			BindUC(uc, new DataView(frmMain.memoryDB.Tables[codeTable]), "ID", "DefCN");
		}
		// 绑定负责人（操作员）
		public static void BindUCOPPrincipal(UltraCombo uc)
		{
			BindUCOPPrincipal(uc, null);
		}
		// 绑定负责人（该分公司的操作员）
		public static void BindUCOPPrincipal(UltraCombo uc, string branchID)
		{
			DataView dv = new DataView(frmMain.memoryDB.Tables["Operator"]);
			// A null branch lists every operator. Single quotes are doubled so the ID stays one
			// literal in the RowFilter expression.
			if (branchID != null)
				dv.RowFilter = "BranchID='" + branchID.Replace("'", "''") + "'";
			dv.Sort = "OperatorName";
			BindUC(uc, dv, "OperatorID", "OperatorName");
		}
		private static void BindUC(UltraCombo uc, DataView dv, string valueMember, string displayMember)
		{
			// ComboBoxHz2Py combos bind through Hz2HeadPyDataBind instead of the plain DataSource
			// path below.
			if (uc is ComboBoxHz2Py)
			{
				((ComboBoxHz2Py)uc).Hz2HeadPyDataBind(dv, valueMember, displayMember);
				return;
			}
			uc.DataSource = dv;
			uc.ValueMember = valueMember;
			uc.DisplayMember = displayMember;
			uc.DataBind();
		}
		#endregion

		#region 代码表查询
		/// <summary>
		/// 汇率（折合人民币）；指定日期时取该日期生效的汇率
		/// </summary>
		public static decimal GetExchangeRate(string moneyTypeID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID.Replace("'", "''") + "'");
			// Exactly one matching currency row is required; none or several give a rate of 0.
			return drsFind.Length == 1 ? GetDBDecimal(drsFind[0]["ExchangeRate"]) : 0m;
		}
		public static decimal GetExchangeRate(string moneyTypeID, DateTime date)
		{
			DataTable dt = frmMain.memoryDB.Tables["ExchangeRate"];
			if (dt != null)
			{
				// Keeps rows whose BeginDate is on or before date, newest first, so the latest
				// rate in force wins. With rates starting on day 1 and day 60, a date on day 45
				// picks the day 1 rate. The date is written in invariant month/day/year form
				// between # signs, the form that DataTable expressions read.
				DataRow[] drsFind = dt.Select("MoneyTypeID='" + moneyTypeID.Replace("'", "''") + "' AND BeginDate<=#" + date.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#", "BeginDate DESC");
				if (drsFind.Length > 0)
					return GetDBDecimal(drsFind[0]["ExchangeRate"]);
			}
			// With no ExchangeRate table, or no rate in force at that date, this falls back to the
			// current rate in the MoneyType table.
			return GetExchangeRate(moneyTypeID);
		}
		// 代码表中文名
		public static string GetCodeTableDefCN(string codeTable, string id)
		{
			return GetMemoryDBValueByID(id, "ID", "DefCN", codeTable);
		}
		// 合作伙伴中文名称
		public static string GetCoagentNameCN(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "CoagentNameCN", "Coagent");
		}
		// 箱型中文名
		public static string GetContainerSizeDefCN(string containerSizeID)
		{
			return GetMemoryDBValueByID(containerSizeID, "ContainerSizeID", "ContainerSizeDefCN", "ContainerSize");
		}
		// 按主键取内存数据库某表某列的值
		public static string GetMemoryDBValueByID(string id, string idColumn, string valueColumn, string tableName)
		{
			// A null id is searched as an empty string. Unless exactly one row matches, the result
			// is an empty string.
			DataRow[] drsFind = frmMain.memoryDB.Tables[tableName].Select(idColumn + "='" + (id ?? "").Replace("'", "''") + "'");
			return drsFind.Length == 1 ? GetDBString(drsFind[0][valueColumn]) : string.Empty;
		}
		#endregion

		#region 权限、校验、时间、邮件
		/// <summary>
		/// 该操作员在该界面的数据过滤条件，没有配置时返回空串
		/// </summary>
		public static string GetSecuString(string screenName)
		{
			DataRow[] drsFind = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjKey='" + screenName.Replace("'", "''") + "'");
			// When several SecuObj rows match, the first one wins; its SecuString is trimmed.
			return drsFind.Length > 0 ? GetDBString(drsFind[0]["SecuString"]).Trim() : string.Empty;
		}

		/// <summary>
		/// 校验柜号（ISO 6346：4 个字母、6 位数字、1 位校验码）
		/// </summary>
		public static bool AdjContainer(string containerNumber)
		{
			// Input is trimmed and upper-cased, so lower-case letters pass; any length other than
			// 11 fails.
			string no = (containerNumber ?? "").Trim().ToUpper();
			if (no.Length != 11) return false;
			int sum = 0;
			for (int i = 0; i < 10; i++)
			{
				char c = no[i];
				int value;
				if (i < 4 && c >= 'A' && c <= 'Z')
				{
					value = c - 'A' + 10;
					// (value - 1) / 10 adds 0 for A, 1 for B to K, 2 for L to U and 3 for V to Z.
					value += (value - 1) / 10;	//跳过 11 的倍数：A=10，B=12 … L=23 … V=34
				}
				else if (i >= 4 && char.IsDigit(c))
					value = c - '0';
				else
					return false;
				// Character i is weighted by 2 to the power i, so position 0 counts once and
				// position 9 counts 512 times.
				sum += value << i;
			}
			// The check digit is the sum mod 11 with 10 folded to 0. For example, a sum of 1247
			// leaves 4, so the eleventh character must be 4.
			return char.IsDigit(no[10]) && sum % 11 % 10 == no[10] - '0';
		}

		// 服务器时间
		public static DateTime GetSysTime()
		{
			return WebServicesLayer.GetSysTime();
		}

		/// <summary>
		/// 按程序的邮件设置（system.net/mailSettings）发送邮件；没有收件人时询问
		/// </summary>
		public static void SendEmail(string to, string subject, string body, string attachment)
		{
			// A blank recipient is asked for through InputBox. Cancelling, or giving an empty
			// answer, returns without sending and without a message.
			if (to == null || to.Trim() == "")
				to = InputBox("请输入收件人邮箱：", "");
			if (to == null || to == "") return;
			SmtpSection smtp = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
			using (MailMessage mail = new MailMessage())
			{
				// The sender is the configured smtp from attribute, with a fixed local fallback
				// address when that attribute is missing or empty.
				mail.From = new MailAddress(smtp != null && smtp.From != null && smtp.From != "" ? smtp.From : "customs@localhost");
				mail.To.Add(to);
				mail.Subject = subject;
				mail.Body = body;
				if (attachment != null && attachment != "")
					mail.Attachments.Add(new Attachment(attachment));
				SmtpClient client = new SmtpClient();
				// Only pickup-directory delivery is set here. Every other setting is left to
				// SmtpClient, whose default constructor reads the same configuration section.
				if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
				{
					//投递到目录（相对路径在程序目录下）
					client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
					// Path.Combine keeps an absolute pickup path as it is and places a relative
					// one under startupPath. With no configured path, the mail folder there is
					// used.
					client.PickupDirectoryLocation = Path.Combine(frmMain.startupPath, smtp.SpecifiedPickupDirectory.PickupDirectoryLocation ?? "mail");
					Directory.CreateDirectory(client.PickupDirectoryLocation);
				}
				// A send failure throws out of this method, so the success message appears only
				// after a send that did not throw.
				client.Send(mail);
			}
			MsgInformation("邮件已发送！");
		}
		#endregion
	}
}
