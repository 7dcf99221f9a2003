/*
 * Shows a live line chart of sensor readings fetched from a printer, with two track bars and mouse
 * selection zooming the time and value axes. A timer tick starts the background worker and
 * switches itself off, and the completion handler turns the comma-separated reply into chart
 * points. That handler re-arms the timer from UpdateFlag, so fetches never overlap. Any exception,
 * non-OK status or empty reply closes the printer through Module1, clears UpdateFlag and relabels
 * the update button. The track bars and the chart view feed each other: a bar resizes the view,
 * and a view change is clamped to the bar's range and written back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SettingTool
{
    /// <summary>
    /// センサーログ表示用のフォーム
    /// </summary>
    public partial class SensorGraph : Form
    {
        private TableLayoutPanel tableLayoutPanel1;     //レイアウト
        private Chart chart1;                           //グラフ
        /// <summary>
        /// Its value is in tenths of the Y axis unit, so its range of 10 to 33 maps to a visible
        /// span of 1.0 to 3.3.
        /// </summary>
        private TrackBar TrackBar_Y;                    //センサー値表示用のバー
        /// <summary>
        /// Its value is the number of points visible at once, from 20 to 1500.
        /// </summary>
        private TrackBar TrackBar_X;                    //表示期間変更用のバー
        private Button Button_Cancel;                   //閉じるボタン
        private System.ComponentModel.BackgroundWorker backgroundGetLog;    //ログ取得用
        private Button Button_Update;                   //更新ボタン
        /// <summary>
        /// Drives the next fetch. It is off while a fetch runs and is switched back on only by the
        /// completion handler.
        /// </summary>
        private Timer Timer_Update;

        // プリンター設定
        private CSettingData cSettingData;

        // 更新要否フラグ
        private bool UpdateFlag;

        // 処理結果コード
        private const int RES_OK = 1;
        /// <summary>
        /// Status codes compared against DataResponse.status. Any other non-zero code is reported
        /// as a generic connection failure, and 0 shows no message.
        /// </summary>
        private const int ERR_SEND = -2;
        private const int ERR_RECV = -3;
        private const int ERR_DATA_FORMAT = -4;
        private const int ERR_NOT_REGISTERED = -11;
        private const int ERR_NOT_SELECTED = -12;
        private const int ERR_BUSY = -1005;

        public SensorGraph(CSettingData cSettingData)
        {
            bool success = false;

            try
            {
                InitializeComponent();

                // X軸(時間軸)の初期設定
                ChartArea ca = chart1.ChartAreas["ChartArea1"];

                // 表示範囲は1500点とし、
                // スクロール用に余裕を持たせて軸の最大はその1.5倍とする。
                ca.AxisX.Maximum = 1500 * 1.5;
                // The designer sets the X maximum to 1500. Here it becomes 2250, so a 1500-point
                // view can scroll, and up to 2250 points are kept before the oldest is dropped.
                ca.AxisX.ScaleView.Size = 1500;
                TrackBar_X.Maximum = 1500;
                TrackBar_X.Value = 1500;

                // プリンター設定を保持
                this.cSettingData = cSettingData;

                // 初期化完了
                success = true;
            }
            finally
            {
                // If anything above throws, the form's resources are released before the exception
                // leaves the constructor.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Disposes the container that owns Timer_Update. The finally block makes sure
                    // the base form is disposed even if this throws.
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        // コンポーネント デザイナー変数
        private System.ComponentModel.IContainer components = null;

        private void DisposeComponents()
        {
            // コンポーネントを破棄する使用されているリソースをクリーンアップする。
            if ((this.components != null))
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Legend legend1 = new Legend();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chart1 = new Chart();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.TrackBar_Y = new TrackBar();
            this.TrackBar_X = new TrackBar();
            this.Button_Update = new System.Windows.Forms.Button();
            this.backgroundGetLog = new System.ComponentModel.BackgroundWorker();
            this.Timer_Update = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_X)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 92F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.chart1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.TrackBar_Y, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TrackBar_X, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button_Cancel, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button_Update, 3, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new Size(1052, 470);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.AntiAliasing = AntiAliasingStyles.Graphics;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.Maximum = 1500D;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisX.ScaleView.MinSize = 20D;
            chartArea1.AxisX.ScaleView.Position = 1D;
            chartArea1.AxisX.ScaleView.Size = 1500D;
            chartArea1.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelStyle.Format = "0.0";
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 3.3D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.ScaleView.MinSize = 1D;
            chartArea1.AxisY.ScaleView.SmallScrollMinSize = 0.1D;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.Interval = 0.1d;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 95F;
            chartArea1.InnerPlotPosition.Width = 96F;
            chartArea1.InnerPlotPosition.X = 4F;
            chartArea1.InnerPlotPosition.Y = 1F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            this.chart1.ChartAreas.Add(chartArea1);
            this.tableLayoutPanel1.SetColumnSpan(this.chart1, 4);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(26, 18);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(1007, 390);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.AxisViewChanged += new EventHandler<ViewEventArgs>(chart1_AxisViewChanged);
            // 
            // TrackBar_Y
            // 
            this.TrackBar_Y.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.TrackBar_Y.AutoSize = false;
            this.TrackBar_Y.BackColor = System.Drawing.SystemColors.Control;
            this.TrackBar_Y.LargeChange = 10;
            this.TrackBar_Y.Location = new Point(5, 201);
            this.TrackBar_Y.Margin = new Padding(5, 0, 0, 30);
            this.TrackBar_Y.Maximum = 33;
            this.TrackBar_Y.Minimum = 10;
            this.TrackBar_Y.Name = "TrackBar_Y";
            this.TrackBar_Y.Orientation = Orientation.Vertical;
            this.TrackBar_Y.Size = new Size(18, 180);
            this.TrackBar_Y.SmallChange = 5;
            this.TrackBar_Y.TabIndex = 3;
            this.TrackBar_Y.TickStyle = TickStyle.None;
            this.TrackBar_Y.Value = 33;
            this.TrackBar_Y.ValueChanged += new EventHandler(TrackBar_Y_ValueChanged);
            // 
            // TrackBar_X
            // 
            this.TrackBar_X.AutoSize = false;
            this.TrackBar_X.BackColor = System.Drawing.SystemColors.Control;
            this.TrackBar_X.LargeChange = 100;
            this.TrackBar_X.Location = new Point(72, 411);
            this.TrackBar_X.Margin = new Padding(10, 0, 0, 0);
            this.TrackBar_X.Maximum = 1500;
            this.TrackBar_X.Minimum = 20;
            this.TrackBar_X.Name = "TrackBar_X";
            this.TrackBar_X.Size = new Size(300, 24);
            this.TrackBar_X.SmallChange = 50;
            this.TrackBar_X.TabIndex = 4;
            this.TrackBar_X.TickStyle = TickStyle.None;
            this.TrackBar_X.Value = 1500;
            this.TrackBar_X.ValueChanged += new EventHandler(TrackBar_X_ValueChanged);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_Cancel.Location = new Point(929, 421);
            this.Button_Cancel.Margin = new Padding(0, 10, 0, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.tableLayoutPanel1.SetRowSpan(this.Button_Cancel, 2);
            this.Button_Cancel.Size = new Size(107, 43);
            this.Button_Cancel.TabIndex = 10;
            this.Button_Cancel.Text = "閉じる";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new EventHandler(Button_Cancel_Click);
            // 
            // Button_Update
            // 
            this.Button_Update.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Button_Update.Location = new Point(786, 421);
            this.Button_Update.Margin = new Padding(0, 10, 0, 0);
            this.Button_Update.Name = "Button_Update";
            this.tableLayoutPanel1.SetRowSpan(this.Button_Update, 2);
            this.Button_Update.Size = new Size(107, 43);
            this.Button_Update.TabIndex = 10;
            this.Button_Update.Text = "更新停止";
            this.Button_Update.UseVisualStyleBackColor = true;
            this.Button_Update.Click += new EventHandler(Button_Update_Click);
            // 
            // backgroundGetLog
            // 
            this.backgroundGetLog.DoWork += new DoWorkEventHandler(backgroundGetLog_DoWork);
            this.backgroundGetLog.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundGetLog_RunWorkerCompleted);
            // 
            // Timer_Update
            // 
            this.Timer_Update.Tick += new EventHandler(Timer_Update_Tick);
            // 
            // SensorGraph
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1052, 470);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SensorGraph";
            this.ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(SensorGraph_FormClosed);
            this.Load += new System.EventHandler(this.SensorGraph_Load);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "センサーログ";
            this.Resize += new EventHandler(SensorGraph_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_X)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 表示期間変更用のバーの移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrackBar_X_ValueChanged(object sender, EventArgs e)
        {
            // X軸(時間軸)の設定
            ChartArea ca = chart1.ChartAreas["ChartArea1"];
            // For example, if the view starts at 1000 and the bar is raised to 1500, ViewMaximum
            // becomes 2500, which is past 2250, so the view is pulled back to start at 750.
            ca.AxisX.ScaleView.Size = TrackBar_X.Value;

            // 最大が軸の最大を超えなためスクロール位置設定
            if (ca.AxisX.ScaleView.ViewMaximum > ca.AxisX.Maximum)
            {
                double tmpPosition = ca.AxisX.Maximum - ca.AxisX.ScaleView.Size;

                // 最小を下回らないように位置設定
                if (tmpPosition >= ca.AxisX.Minimum)
                    ca.AxisX.ScaleView.Position = tmpPosition;
                else
                    ca.AxisX.ScaleView.Position = ca.AxisX.Minimum;
            }
        }

        /// <summary>
        /// センサー表記管理用のバーの移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrackBar_Y_ValueChanged(object sender, EventArgs e)
        {
            // Y軸(センサー値)の設定
            ChartArea ca = chart1.ChartAreas["ChartArea1"];
            // For example, a bar value of 20 gives a span of 2.0. If the view starts at 2.0, it
            // would end at 4.0, past 3.3, so it is moved to start at 1.3.
            ca.AxisY.ScaleView.Size = TrackBar_Y.Value / 10.0;

            // 最大が軸の最大を超えなためスクロール位置設定
            if (ca.AxisY.ScaleView.ViewMaximum > ca.AxisY.Maximum)
            {
                double tmpPosition = ca.AxisY.Maximum - ca.AxisY.ScaleView.Size;

                // 最小を下回らないように位置設定
                if (tmpPosition >= ca.AxisY.Minimum)
                    ca.AxisY.ScaleView.Position = tmpPosition;
                else
                    ca.AxisY.ScaleView.Position = ca.AxisY.Minimum;
            }
        }

        // グラフ表示が表示範囲を超えた場合の処理
        private void chart1_AxisViewChanged(object sender, ViewEventArgs e)
        {
            //X軸(時間軸)側
            if (!double.IsNaN(e.ChartArea.AxisX.ScaleView.Size))
            {
                // Runs after the user zooms by dragging a selection. The size is truncated to an
                // int: a selection of 12.7 points becomes 12, which is below 20, so the view is
                // widened to 20.
                int tmpSize = (int)e.ChartArea.AxisX.ScaleView.Size;
                if (TrackBar_X.Maximum < tmpSize)
                {
                    e.ChartArea.AxisX.ScaleView.Size = TrackBar_X.Maximum;
                }
                else
                {
                    tmpSize = (int)e.ChartArea.AxisX.ScaleView.Size;
                    if (TrackBar_X.Minimum > tmpSize)
                    {
                        e.ChartArea.AxisX.ScaleView.Size = TrackBar_X.Minimum;
                    }
                }
            }
            else
            {
                // A NaN size means the zoom was reset, so the full bar maximum is shown again.
                e.ChartArea.AxisX.ScaleView.Size = TrackBar_X.Maximum;
            }
            // Writing the bar value raises TrackBar_X_ValueChanged, which applies the size again
            // and pulls the view back inside the axis.
            TrackBar_X.Value = (int)e.ChartArea.AxisX.ScaleView.Size;

            // Y軸(センサー値)
            if (!double.IsNaN(e.ChartArea.AxisY.ScaleView.Size))
            {
                // Y sizes are compared in tenths: a selection 0.55 high gives 5, which is below
                // 10, so the span becomes 1.0.
                int tmpSize = (int)(e.ChartArea.AxisY.ScaleView.Size * 10);
                if (TrackBar_Y.Maximum < tmpSize)
                {
                    e.ChartArea.AxisY.ScaleView.Size = TrackBar_Y.Maximum / 10.0;
                }
                else
                {
                    tmpSize = (int)(e.ChartArea.AxisY.ScaleView.Size * 10);
                    if (TrackBar_Y.Minimum > tmpSize)
                    {
                        e.ChartArea.AxisY.ScaleView.Size = TrackBar_Y.Minimum / 10.0;
                    }
                }
            }
            else
            {
                e.ChartArea.AxisY.ScaleView.Size = TrackBar_Y.Maximum / 10.0;
            }
            // As on the X side, this fires TrackBar_Y_ValueChanged, which keeps the view within 0
            // to 3.3.
            TrackBar_Y.Value = (int)(e.ChartArea.AxisY.ScaleView.Size * 10);
        }

        /// <summary>
        /// ログ取得完了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundGetLog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // X軸、Y軸、センサーログ表示用のグラフを取得
            ChartArea ca = null;
            Series sr = null;
            try
            {
                // If the lookup of the chart area or series throws NullReferenceException, the
                // printer is closed and the reply is dropped without a message.
                ca = chart1.ChartAreas["ChartArea1"];
                sr = chart1.Series["Series1"];
            }
            catch (NullReferenceException)
            {
                Module1.PrinterClose(cSettingData.PrinterInfo);
                return;
            }

            //処理結果取得
            DataResponse result = e.Error == null ? (DataResponse)e.Result : null;

            // エラーの場合
            if (e.Error != null)
            {   // プリンターの切断処理
                // On an exception the printer is closed and polling stops. Setting the button text
                // to "更新開始" lets the user restart.
                Module1.PrinterClose(cSettingData.PrinterInfo);

                MessageBox.Show(this,
                    "エラーが発生しました。\n\n" + e.Error.Message,
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.UpdateFlag = false;
                this.Button_Update.Text = "更新開始";

                return;
            }
            // 処理結果が正常以外の場合
            else if (result.status != RES_OK)
            {
                // result cannot be null here, because it is only null when e.Error is set, and
                // that case returned above.
                int st = result.status;

                // プリンターへの送信に失敗
                if (st == ERR_SEND)
                {
                    MessageBox.Show(this,
                        "送信に失敗しました。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // プリンターからの受信に失敗
                else if (st == ERR_RECV)
                {
                    MessageBox.Show(this,
                        "受信に失敗しました。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // プリンター未選択エラー
                else if (st == ERR_NOT_SELECTED)
                {
                    MessageBox.Show(this,
                        "プリンターが未選択です。\n対象のプリンターを選択してください。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // プリンター未登録の場合
                else if (st == ERR_NOT_REGISTERED)
                {
                    MessageBox.Show(this,
                        "プリンターが未登録です。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // プリンターがビジー状態の場合
                else if (st == ERR_BUSY)
                {
                    MessageBox.Show(this,
                        "プリンターはビジー状態です。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else if (st == ERR_DATA_FORMAT)
                {
                    MessageBox.Show(this,
                        "取得結果のフォーマットが不正です。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // 0の場合はメッセージを表示しない
                else if (st != 0)
                {
                    // A status of 0 falls through every branch with no message, but it still
                    // closes the printer and stops polling below.
                    MessageBox.Show(this,
                        "プリンターとの接続に失敗しました。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // プリンターの切断処理
                Module1.PrinterClose(cSettingData.PrinterInfo);
                this.UpdateFlag = false;
                this.Button_Update.Text = "更新開始";
            }
            else
            {
                // 正常終了の場合
                byte[] tmpAryData = result.data;

                // 受信データが空でない場合
                if (tmpAryData != null && tmpAryData.Length != 0)
                {
                    //データを分割
                    string[] tmpAryS = Encoding.ASCII.GetString(tmpAryData).Split(new char[] { ',' });
                    // A reply with no comma is ignored, though the timer is still re-armed. For
                    // example, "12,25,40" adds 1.2, 2.5 and 3.3, because 40 is capped at 33
                    // tenths.
                    if (tmpAryS.Length >= 2)
                    {
                        int tmpValue;
                        // Fields that do not parse are skipped. Once the count passes 2250 the
                        // oldest point is removed. After the loop, if the count exceeds the view
                        // size the view is scrolled to end at the newest point: 1600 points with a
                        // 1500-point view start at 100.
                        for (int i = 0; i < tmpAryS.Length; i++)
                        {
                            //数字にできなかったら次のデータへ
                            if (!int.TryParse(tmpAryS[i], out tmpValue)) continue;

                            //値を表示
                            //表示に使用できる最大値より大きい場合は最大値とする
                            if (tmpValue > (int)(ca.AxisY.Maximum * 10)) tmpValue = (int)(ca.AxisY.Maximum * 10);

                            //データを追加
                            sr.Points.AddY(tmpValue / 10.0);

                            //X軸の最大点数を超えた場合は最古のデータを削除
                            if (sr.Points.Count > ca.AxisX.Maximum) sr.Points.RemoveAt(0);
                        }

                        //表示点数が表示範囲を超えた場合は最新点まで移動
                        if (sr.Points.Count > ca.AxisX.ScaleView.Size) ca.AxisX.ScaleView.Position = sr.Points.Count - ca.AxisX.ScaleView.Size;
                    }
                    // This is the only place polling resumes. If UpdateFlag is false, the timer
                    // stays off after this fetch.
                    this.Timer_Update.Enabled = UpdateFlag;
                }
                else
                {
                    // プリンターの切断処理
                    Module1.PrinterClose(cSettingData.PrinterInfo);

                    // An empty or null reply on an OK status is treated as a receive failure, and
                    // polling stops.
                    MessageBox.Show(this,
                        "受信に失敗しました。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    this.UpdateFlag = false;
                    this.Button_Update.Text = "更新開始";
                }
            }
        }

        /// <summary>
        /// タイマー更新処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Update_Tick(object sender, EventArgs e)
        {
            //ログ取得が完了している場合、ログ取得開始
            if (!this.backgroundGetLog.IsBusy)
            {
                // The timer is stopped before the worker starts so that no further tick fires
                // during the fetch. The IsBusy check also skips a tick that comes while a fetch is
                // still running.
                this.Timer_Update.Enabled = false;
                this.backgroundGetLog.RunWorkerAsync();
            }
        }

        // フォーム終了時に無条件で閉じる
        private void SensorGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every way of closing, including the title bar button, not only
            // Button_Cancel.
            Module1.PrinterClose(cSettingData.PrinterInfo);
        }

        //閉じるボタン押下
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // The completion handler copies UpdateFlag into Timer_Update.Enabled, so clearing it
            // first stops a fetch that is still running at close from turning the timer back on.
            this.UpdateFlag = false;
            this.Timer_Update.Enabled = false;

            this.Close();
        }

        /// <summary>
        /// Hides the owner form while this form is minimized and shows it again in the normal or
        /// maximized state. Without an owner nothing changes.
        /// </summary>
        private void SensorGraph_Resize(object sender, EventArgs e)
        {
            // 最小化時は非表示
            // 通常時、最大化時は表示
            if (this.Owner != null)
            {
                switch (this.WindowState)
                {
                    case FormWindowState.Normal:
                        this.Owner.Visible = true;
                        break;
                    case FormWindowState.Minimized:
                        this.Owner.Visible = false;
                        break;
                    case FormWindowState.Maximized:
                        this.Owner.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
