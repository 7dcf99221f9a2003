/*
 * Runs the setting tool's main window and handles its buttons, all around one shared CSettingData
 * object, cSettingData. Values go from the screen into cSettingData through GetValue before a file
 * save or a 'W' send. They come back to the screen through SetLimitRange and then SetValue after
 * the startup load, a file load or an 'R' read from the printer. Printer requests go through
 * Module1.Request with cSettingData.PrinterInfo, and each failing status here becomes a message
 * box through ShowStatusMessage, which NetworkSettingForm also uses.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SettingTool
{
	public partial class MainForm : Form
	{
		// 印字エネルギーテーブルのファイル名（プログラムと同じフォルダ）
		public const string PrintEnergyTableFileName = "PrintEnergyTable.dat";

		/// <summary>
		/// Application.Run returns only once mainForm is closed, so the save then writes whatever
		/// cSettingData holds at that moment; a failed save is reported, and Main then returns.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm mainForm = new MainForm();
			Application.Run(mainForm);
			// 画面を閉じた後、終了時の設定をツール設定ファイルに保存する
			try
			{
				mainForm.cSettingData.Save(mainForm.ToolIniFileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show("設定の保存に失敗しました。\n\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public MainForm()
		{
			this.InitializeComponent();
			AlignNumericUpDowns(this);
			this.cSettingData = new CSettingData();
			this.cPrintEnergyTable = new CPrintEnergyTable();
			// The ini path is the program file's own path with its extension swapped, so a program
			// X.exe reads and writes X.ini in the same folder.
			this.ToolIniFileName = Path.ChangeExtension(typeof(MainForm).Assembly.Location, ".ini");
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// ツール設定ファイルの読み込み
			this.cSettingData.Load(this.ToolIniFileName);
			// PasswordSkip is replaced only when the key holds an integer; a missing or
			// non-numeric value leaves what Load put there.
			int passwordSkip;
			if (int.TryParse(CSettingData.ReadValue(this.ToolIniFileName, "PasswordSkip"), out passwordSkip))
			{
				this.cSettingData.PasswordSkip = passwordSkip;
			}
			// The sensor log button is shown only for the exact text 1; any other value or a
			// missing key hides it.
			this.Button_SensorLog.Visible = (CSettingData.ReadValue(this.ToolIniFileName, "SensorLog") == "1");
			// 印字エネルギーテーブルの読み込み
			int ret = this.cPrintEnergyTable.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PrintEnergyTableFileName));
			// A failed table load is only reported; startup goes on with the table as Load left
			// it.
			if (ret != CPrintEnergyTable.LOAD_OK)
			{
				MessageBox.Show(this, "印字エネルギーテーブルの読み込みに失敗しました。\nエラーコード: " + ret, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// SetLimitRange runs before SetValue here, just as in Button_Load_Click and Recv_Proc.
			this.SetLimitRange(this.cSettingData);
			this.SetValue(this.cSettingData);
			this.Create_PrinterList();
		}

		/// <summary>
		/// Entry 0 is the no-printer placeholder, so a SelectedIndex above 0 means a real printer,
		/// which the button handlers test before enabling themselves again; each entry is a
		/// Hashtable keyed by name.
		/// </summary>
		private ArrayList Get_PrinterList()
		{
			ArrayList printerList = new ArrayList();
			Hashtable printerInfo = new Hashtable();
			printerInfo["name"] = "プリンター未選択";
			printerList.Add(printerInfo);
			foreach (string name in PrinterSettings.InstalledPrinters)
			{
				printerInfo = new Hashtable();
				printerInfo["name"] = name;
				printerList.Add(printerInfo);
			}
			return printerList;
		}

		/// <summary>
		/// ダイアログを表示し、閉じた後に破棄する
		/// </summary>
		// Under Mono a dialog left undisposed is finalized later, and its finalizer lays out its
		// owner, which may already be garbage with its fonts finalized: that ends the program.
		internal static DialogResult ShowDialogAndDispose(Form dialog, IWin32Window owner)
		{
			using (dialog)
			{
				return dialog.ShowDialog(owner);
			}
		}

		/// <summary>
		/// 数値入力欄を左寄せにする（Mono のみ）
		/// </summary>
		// Mono's NumericUpDown lays its text box under the spin buttons too, so right-aligned
		// values are drawn beneath them.
		internal static void AlignNumericUpDowns(Control control)
		{
			// Mono is detected by its Mono.Runtime type; elsewhere nothing changes. A
			// NumericUpDown's own inner controls are not walked, but every other control is
			// searched recursively.
			if (Type.GetType("Mono.Runtime") == null)
			{
				return;
			}
			foreach (Control child in control.Controls)
			{
				if (child is NumericUpDown)
				{
					((NumericUpDown)child).TextAlign = HorizontalAlignment.Left;
				}
				else
				{
					AlignNumericUpDowns(child);
				}
			}
		}

		/// <summary>
		/// プリンターとの通信結果のエラーメッセージを表示する
		/// </summary>
		internal static void ShowStatusMessage(IWin32Window owner, int status)
		{
			// Any status without its own case gets the generic connection-failure message; only
			// ERR_BUSY is shown as a warning.
			switch (status)
			{
				case Module1.ERR_SEND:
					MessageBox.Show(owner, "送信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case Module1.ERR_RECV:
					MessageBox.Show(owner, "受信に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case Module1.ERR_NOT_REGISTERED:
					MessageBox.Show(owner, "プリンターが未登録です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case Module1.ERR_NOT_SELECTED:
					MessageBox.Show(owner, "プリンターが未選択です。\n対象のプリンターを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case Module1.ERR_BUSY:
					MessageBox.Show(owner, "プリンターはビジー状態です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				default:
					MessageBox.Show(owner, "プリンターとの接続に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
			}
		}

		private void Button_Save_Click(object sender, EventArgs e)
		{
			if (this.saveFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// Screen values are copied into cSettingData only after a file is chosen, so
			// cancelling leaves it unchanged.
			this.GetValue(this.cSettingData);
			try
			{
				this.cSettingData.Save(this.saveFileDialog.FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "保存に失敗しました。\n\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Button_Load_Click(object sender, EventArgs e)
		{
			if (this.openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// 読めないファイルの場合、設定値と画面はそのまま
			if (!this.cSettingData.Load(this.openFileDialog.FileName))
			{
				MessageBox.Show(this, "設定ファイルの読み込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.SetLimitRange(this.cSettingData);
			this.SetValue(this.cSettingData);
		}

		/// <summary>
		/// Sends an 'R' request and parses the UTF-8 reply with FromText. Text that fails to parse
		/// becomes status -4, so it is reported like a communication failure. The screen is
		/// refreshed only on success, and the return value tells the caller which happened.
		/// </summary>
		private bool Recv_Proc()
		{
			DataResponse dataResponse = Module1.Request(this.cSettingData.PrinterInfo, 'R', null, -4);
			if (dataResponse.status == Module1.RES_OK && !this.cSettingData.FromText(Encoding.UTF8.GetString(dataResponse.data)))
			{
				dataResponse.status = -4;
			}
			if (dataResponse.status != Module1.RES_OK)
			{
				ShowStatusMessage(this, dataResponse.status);
				return false;
			}
			this.SetLimitRange(this.cSettingData);
			this.SetValue(this.cSettingData);
			return true;
		}

		private void Button_Send_Click(object sender, EventArgs e)
		{
			// The button stays disabled while the request runs and is enabled and focused again
			// only if a printer entry is selected afterwards.
			this.Button_Send.Enabled = false;
			this.GetValue(this.cSettingData);
			DataResponse dataResponse = Module1.Request(this.cSettingData.PrinterInfo, 'W', Encoding.UTF8.GetBytes(this.cSettingData.ToText()), -4);
			if (dataResponse.status == Module1.RES_OK)
			{
				MessageBox.Show(this, "送信が完了しました。", "送信", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				ShowStatusMessage(this, dataResponse.status);
			}
			if (this.PrinterSelect.SelectedIndex > 0)
			{
				this.Button_Send.Enabled = true;
				this.Button_Send.Focus();
			}
		}

		private void Button_Maintenance_Click(object sender, EventArgs e)
		{
			this.Button_Maintenance.Enabled = false;
			// センサー値（反射,透過）は 0.1V 単位
			DataResponse dataResponse = Module1.Request(this.cSettingData.PrinterInfo, 'S', null, -4);
			// The reply must be two comma-separated integers in tenths of a volt, so 25,8 is shown
			// as 2.5 V and 0.8 V. A wrong field count or a non-integer field sets the status to
			// -4.
			string[] values = (dataResponse.status == Module1.RES_OK) ? Encoding.ASCII.GetString(dataResponse.data).Split(',') : new string[0];
			int reflection = 0;
			int penetration = 0;
			if (dataResponse.status == Module1.RES_OK && (values.Length != 2 || !int.TryParse(values[0], out reflection) || !int.TryParse(values[1], out penetration)))
			{
				dataResponse.status = -4;
			}
			if (dataResponse.status == Module1.RES_OK)
			{
				MessageBox.Show(this, this.label13.Text + ": " + (reflection / 10.0).ToString("0.0") + " V\n" + this.label14.Text + ": " + (penetration / 10.0).ToString("0.0") + " V", "センサー確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				ShowStatusMessage(this, dataResponse.status);
			}
			if (this.PrinterSelect.SelectedIndex > 0)
			{
				this.Button_Maintenance.Enabled = true;
				this.Button_Maintenance.Focus();
			}
		}

		private void Button_IPaddress_Click(object sender, EventArgs e)
		{
			// The 'N' reply text goes to NetworkSettingForm, which parses it and sends any change
			// itself; the dialog is disposed once it closes.
			DataResponse dataResponse = Module1.Request(this.cSettingData.PrinterInfo, 'N', null, -4);
			if (dataResponse.status != Module1.RES_OK)
			{
				ShowStatusMessage(this, dataResponse.status);
				return;
			}
			ShowDialogAndDispose(new NetworkSettingForm(this.cSettingData.PrinterInfo, Encoding.ASCII.GetString(dataResponse.data)), this);
		}

		private void Button_Test_Click(object sender, EventArgs e)
		{
			this.Button_Test.Enabled = false;
			// The test page goes through printDocument1 to the printer of the selected entry's
			// name, not through Module1; a print failure is caught and shown.
			this.printDocument1.PrinterSettings.PrinterName = this.SelectedPrinterInfo["name"].ToString();
			try
			{
				this.printDocument1.Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "印刷に失敗しました。\n\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if (this.PrinterSelect.SelectedIndex > 0)
			{
				this.Button_Test.Enabled = true;
				this.Button_Test.Focus();
			}
		}

		private void Button_SensorLog_Click(object sender, EventArgs e)
		{
			// The graph window is modeless, owned by this form, and receives this form's
			// cSettingData object.
			new SensorGraph(this.cSettingData).Show(this);
		}
	}
}
