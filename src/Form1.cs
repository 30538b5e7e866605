/*
 * A Windows Forms front end for a three-channel counter device that polls each channel, shows its
 * reading as a frequency or a period plus the reciprocal value, and keeps a small log. Form1_Load
 * asks for a device ID, opens the device, pushes each channel's default settings, then starts
 * Timer1. On every tick, CountDisp reads each channel and passes the raw count to a frequency or
 * period routine. Those routines scale the count using the ArryStatus_* arrays, which the
 * selection handlers keep in step with the combo boxes. The record, erase and save buttons share
 * LogNum and the two log arrays.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CN2App
{
	/// <summary>
	/// One form holds all three channels; each channel's controls sit at the same index in the
	/// Arry* arrays and carry that index in their Tag, so one handler serves all three.
	/// </summary>
	public class Form1
		: Form
	{
		// TUSB-S03CN2 ID の取得
		// 
		private short DevId;

		private Label[] ArryDisp1;
		private Label[] ArryDisp1Unit;
		private Label[] ArryDisp2;
		private Label[] ArryDisp2Unit;
		private RadioButton[] ArryOpt_Freq;
		private RadioButton[] ArryOpt_Period;
		private ComboBox[] ArrySel_GateTime;
		private ComboBox[] ArrySel_Clock;
		private ComboBox[] ArrySel_EdgeDir;
		private ComboBox[] ArrySel_Divide;
		/// <summary>
		/// Number of rows recorded, 0..500; it indexes DTimeLog and CountLog and must match
		/// ListView1's item count.
		/// </summary>
		private short LogNum;

		/// <summary>
		/// Per-channel copies of the selected combo indices (0..3); the display code reads these
		/// rather than the combo boxes to pick scale factors and decimal places.
		/// </summary>
		private short[] ArryStatus_GateTime = new short[3];
		private short[] ArryStatus_Clock = new short[3];
		private short[] ArryStatus_Divide = new short[3];
		private DateTime[] DTimeLog = new DateTime[500];
		/// <summary>
		/// Indexed [channel, row]: the text of the main display plus its unit at record time.
		/// </summary>
		private string[,] CountLog = new string[3, 500];

		public Form1()
		{
			InitializeComponent();
		}

		// 初期設定
		// 
		private void SettingInit()
		{
			// Groups the designer controls by channel index 0..2 so loops and handlers can address
			// a channel by number.
			ArryDisp1 = new Label[] { Disp1_0, Disp1_1, Disp1_2 };
			ArryDisp1Unit = new Label[] { Disp1Unit_0, Disp1Unit_1, Disp1Unit_2 };
			ArryDisp2 = new Label[] { Disp2_0, Disp2_1, Disp2_2 };
			ArryDisp2Unit = new Label[] { Disp2Unit_0, Disp2Unit_1, Disp2Unit_2 };
			ArryOpt_Freq = new RadioButton[] { Opt_Freq_0, Opt_Freq_1, Opt_Freq_2 };
			ArryOpt_Period = new RadioButton[] { Opt_Period_0, Opt_Period_1, Opt_Period_2 };
			ArrySel_GateTime = new ComboBox[] { Sel_GateTime_0, Sel_GateTime_1, Sel_GateTime_2 };
			ArrySel_Clock = new ComboBox[] { Sel_Clock_0, Sel_Clock_1, Sel_Clock_2 };
			ArrySel_EdgeDir = new ComboBox[] { Sel_EdgeDir_0, Sel_EdgeDir_1, Sel_EdgeDir_2 };
			ArrySel_Divide = new ComboBox[] { Sel_Divide_0, Sel_Divide_1, Sel_Divide_2 };

			for (var ch = (byte)0; ch < 3; ch++)
			{
				// Tags are set before the Checked and SelectedIndex assignments below because
				// those assignments raise the wired handlers, which read the channel from Tag; an
				// unset Tag converts to channel 0.
				ArryDisp1[ch].Tag = ch;
				ArryDisp2[ch].Tag = ch;
				ArryOpt_Freq[ch].Tag = ch;
				ArryOpt_Period[ch].Tag = ch;
				ArrySel_GateTime[ch].Tag = ch;
				ArrySel_Clock[ch].Tag = ch;
				ArrySel_EdgeDir[ch].Tag = ch;
				ArrySel_Divide[ch].Tag = ch;

				// Every channel starts in frequency mode with index 0 in every combo, and the
				// status copies are reset to match.
				ArryOpt_Freq[ch].Checked = true;
				ArrySel_GateTime[ch].SelectedIndex = 0;
				ArrySel_EdgeDir[ch].SelectedIndex = 0;
				ArrySel_Clock[ch].SelectedIndex = 0;
				ArrySel_Divide[ch].SelectedIndex = 0;

				ArryStatus_GateTime[ch] = 0;
				ArryStatus_Clock[ch] = 0;
				ArryStatus_Divide[ch] = 0;

				short ret;
				// Mode 1 is what Opt_Freq_CheckedChanged uses for frequency measurement; each
				// setting is sent from the combo's current index, and a failure only shows a
				// message while the remaining settings are still sent.
				if ((ret = Tusbs03cn2.Tusbs03cn2_Counter_Mode(DevId, ch, 1)) != 0)
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
				if ((ret = Tusbs03cn2.Tusbs03cn2_Gate_Time(DevId, ch, (byte)ArrySel_GateTime[ch].SelectedIndex)) != 0)
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
				if ((ret = Tusbs03cn2.Tusbs03cn2_Cnt_Clock_Set(DevId, ch, (byte)ArrySel_Clock[ch].SelectedIndex)) != 0)
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
				if ((ret = Tusbs03cn2.Tusbs03cn2_Divider_Set(DevId, ch, (byte)ArrySel_Divide[ch].SelectedIndex)) != 0)
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
				if ((ret = Tusbs03cn2.Tusbs03cn2_Ext_Input_Set(DevId, ch, (byte)ArrySel_EdgeDir[ch].SelectedIndex)) != 0)
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
			}
		}

		// フォームロード
		// 
		private void Form1_Load(object eventSender, EventArgs eventArgs)
		{
			short ret;

			// TUSB-S03CN2 ID の取得
			// 
			var IDSelectFrm = new IDSelectForm();
			// ShowDialog blocks until the ID dialog closes; its SelID becomes the device ID used
			// from here on.
			IDSelectFrm.ShowDialog();
			DevId = IDSelectFrm.SelID;

			// キャプションにデバイスID追加
			// 
			Text = Text + "[ID = " + DevId.ToString("d") + "]";

			try
			{
				// A nonzero return code is an error; the form closes without initializing or
				// starting the timer.
				if ((ret = Tusbs03cn2.Tusbs03cn2_Device_Open(DevId)) != 0) // デバイスドライバのオープン処理
				{
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
					Close();
				}
				else
				{
					SettingInit(); // 初期化

					LogNum = 0;

					// Four equal-width columns: the time, then one per input, matching the row
					// layout built in Rec_Btn_Click.
					ListView1.Columns.Add("", "Time", ListView1.Width / 4);
					ListView1.Columns.Add("", "INPUT1", ListView1.Width / 4);
					ListView1.Columns.Add("", "INPUT2", ListView1.Width / 4);
					ListView1.Columns.Add("", "INPUT3", ListView1.Width / 4);

					// Polling starts only after the device is open and every channel is
					// configured.
					Timer1.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Close();
			}
		}

		// フォームアンロード
		// 
		private void Form1_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
		{
			// Runs however the form closes, including the Close calls in Form1_Load.
			Tusbs03cn2.Tusbs03cn2_Device_Close(DevId); // デバイスドライバのクローズ処理
		}

		// オプションのチェック
		// 
		private void Opt_Freq_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var opt = (RadioButton)eventSender;
			byte ch = Convert.ToByte(opt.Tag);

			// CheckedChanged also fires on the button being unchecked, so only the newly checked
			// one acts. In frequency mode, gate time and edge apply, while clock and divider are
			// disabled.
			if (opt.Checked)
			{
				if ((ret = Tusbs03cn2.Tusbs03cn2_Counter_Mode(DevId, ch, 1)) != 0) // 周波数測定に設定
				{
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
					// On a device error, the control enable states are left as they were.
					return;
				}
				ArrySel_Clock[ch].Enabled = false;
				ArrySel_Divide[ch].Enabled = false;
				ArrySel_GateTime[ch].Enabled = true;
				ArrySel_EdgeDir[ch].Enabled = true;
			}
		}

		// オプションのチェック
		// 
		private void Opt_Period_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var opt = (RadioButton)eventSender;
			byte ch = Convert.ToByte(opt.Tag);

			// Mode 0 selects period measurement, where clock and divider apply and gate time is
			// disabled.
			if (opt.Checked)
			{
				if ((ret = Tusbs03cn2.Tusbs03cn2_Counter_Mode(DevId, ch, 0)) != 0) // 周期測定に設定
				{
					MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
					return;
				}
				ArrySel_Clock[ch].Enabled = true;
				ArrySel_Divide[ch].Enabled = true;
				ArrySel_GateTime[ch].Enabled = false;
				ArrySel_EdgeDir[ch].Enabled = true;
			}
		}

		// 測定値読み込み表示(タイマーイベント)
		// 
		private void CountDisp(byte ch)
		{
			short ret;
			byte status;
			int CountNum;

			if ((ret = Tusbs03cn2.Tusbs03cn2_Counter_Read(DevId, ch, out CountNum, out status)) != 0)
			{
				// Only Form1_Load enables the timer, so after a read error polling stays stopped,
				// also while the message is shown, instead of showing a message on every tick.
				Timer1.Enabled = false;
				MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
				return;
			}

			// Status 0 means the channel had no count input; all four display labels are blanked
			// rather than left showing stale values.
			if (status == 0) // カウント入力がない
			{
				ArryDisp1[ch].Text = "";
				ArryDisp1Unit[ch].Text = "";
				ArryDisp2[ch].Text = "";
				ArryDisp2Unit[ch].Text = "";
				return;
			}
			else
			{
				// The mode comes from the radio button, not from the device.
				if (ArryOpt_Freq[ch].Checked) // 周波数測定
				{
					CountDispFreq(ch, CountNum);
				}
				else // 周期測定
				{
					CountDispPeriod(ch, CountNum);
				}
			}
		}

		// 周波数表示フォーマット
		// 
		private void DispFreqFormat(double data, byte ch)
		{
			// Decimal places follow the resolution of one count for the gate index. Index 0 gives
			// 100 Hz per count, so F1 in kHz. Index 1 gives 10 Hz, F2 in kHz. Index 2 gives 1 Hz.
			// Index 3 falls to default at 0.1 Hz, F1 in Hz.
			switch (ArryStatus_GateTime[ch])
			{
				case 0:
					{
						if (data >= Math.Pow(10.0d, 6.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 6.0d)).ToString("F4");
							ArryDisp1Unit[ch].Text = "MHz";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 3.0d)).ToString("F1");
							ArryDisp1Unit[ch].Text = "kHz";
						}

						break;
					}
				case 1:
					{
						if (data >= Math.Pow(10.0d, 6.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 6.0d)).ToString("F5");
							ArryDisp1Unit[ch].Text = "MHz";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 3.0d)).ToString("F2");
							ArryDisp1Unit[ch].Text = "kHz";
						}

						break;
					}
				case 2:
					{
						if (data >= Math.Pow(10.0d, 6.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 6.0d)).ToString("F6");
							ArryDisp1Unit[ch].Text = "MHz";
						}
						else if (data >= Math.Pow(10.0d, 3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 3.0d)).ToString("F3");
							ArryDisp1Unit[ch].Text = "kHz";
						}
						else
						{
							ArryDisp1[ch].Text = data.ToString("F0");
							ArryDisp1Unit[ch].Text = "Hz";
						}

						break;
					}
				default:
					{
						if (data >= Math.Pow(10.0d, 3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, 3.0d)).ToString("F4");
							ArryDisp1Unit[ch].Text = "kHz";
						}
						else
						{
							ArryDisp1[ch].Text = data.ToString("F1");
							ArryDisp1Unit[ch].Text = "Hz";
						}

						break;
					}
			}
		}

		// 周期表示フォーマット
		// 
		private void DispPeriodFormat(double data, byte ch)
		{
			// Clock and divider indices are each 0..3, so the difference is always in -3..3 and
			// every case is covered. Each step of one is a factor of ten in seconds per count,
			// which sets the unit and decimal places.
			switch (ArryStatus_Clock[ch] - ArryStatus_Divide[ch])
			{
				case -3:
					{
						if (data >= Math.Pow(10.0d, -6.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -6.0d)).ToString("F4");
							ArryDisp1Unit[ch].Text = "μs";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -9.0d)).ToString("F1");
							ArryDisp1Unit[ch].Text = "ns";
						}

						break;
					}
				case -2:
					{
						if (data >= Math.Pow(10.0d, -3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F6");
							ArryDisp1Unit[ch].Text = "ms";
						}
						else if (data >= Math.Pow(10.0d, -6.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -6.0d)).ToString("F3");
							ArryDisp1Unit[ch].Text = "μs";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -9.0d)).ToString("F0");
							ArryDisp1Unit[ch].Text = "ns";
						}

						break;
					}
				case -1:
					{
						if (data >= Math.Pow(10.0d, -3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F5");
							ArryDisp1Unit[ch].Text = "ms";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -6.0d)).ToString("F2");
							ArryDisp1Unit[ch].Text = "μs";
						}

						break;
					}
				case 0:
					{
						if (data >= Math.Pow(10.0d, -3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F4");
							ArryDisp1Unit[ch].Text = "ms";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -6.0d)).ToString("F1");
							ArryDisp1Unit[ch].Text = "μs";
						}

						break;
					}
				case 1:
					{
						if (data >= Math.Pow(10.0d, 0.0d))
						{
							ArryDisp1[ch].Text = data.ToString("F6");
							ArryDisp1Unit[ch].Text = "s";
						}
						else if (data >= Math.Pow(10.0d, -3.0d))
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F3");
							ArryDisp1Unit[ch].Text = "ms";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -6.0d)).ToString("F0");
							ArryDisp1Unit[ch].Text = "μs";
						}

						break;
					}
				case 2:
					{
						if (data >= Math.Pow(10.0d, 0.0d))
						{
							ArryDisp1[ch].Text = data.ToString("F5");
							ArryDisp1Unit[ch].Text = "s";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F2");
							ArryDisp1Unit[ch].Text = "ms";
						}

						break;
					}
				case 3:
					{
						if (data >= Math.Pow(10.0d, 0.0d))
						{
							ArryDisp1[ch].Text = data.ToString("F4");
							ArryDisp1Unit[ch].Text = "s";
						}
						else
						{
							ArryDisp1[ch].Text = (data / Math.Pow(10.0d, -3.0d)).ToString("F1");
							ArryDisp1Unit[ch].Text = "ms";
						}

						break;
					}
			}
		}

		// 周波数測定時の値表示
		// 
		private void CountDispFreq(byte ch, int CountNum)
		{
			double data;
			double period;

			// Hz = count × 10^(2 − gate index). Example: gate index 0 and count 12345 give
			// 1,234,500 Hz, shown as 1.2345 MHz.
			data = CountNum * Math.Pow(10.0d, 2d - ArryStatus_GateTime[ch]);
			DispFreqFormat(data, ch);

			// A zero count would make the period 1/0, so the secondary display is blanked instead.
			if (data == 0)
			{
				ArryDisp2[ch].Text = "";
				ArryDisp2Unit[ch].Text = "";
				return;
			}

			// The period is shown in the largest unit that keeps it at or above 1, always with six
			// decimals. In the 1,234,500 Hz example, that is nanoseconds.
			period = 1.0d / data;
			if (period >= 1.0d)
			{
				ArryDisp2[ch].Text = period.ToString("F6");
				ArryDisp2Unit[ch].Text = "s";
			}
			else if (period >= Math.Pow(10.0d, -3.0d))
			{
				ArryDisp2[ch].Text = (period * Math.Pow(10.0d, 3.0d)).ToString("F6");
				ArryDisp2Unit[ch].Text = "ms";
			}
			else if (period >= Math.Pow(10.0d, -6.0d))
			{
				ArryDisp2[ch].Text = (period * Math.Pow(10.0d, 6.0d)).ToString("F6");
				ArryDisp2Unit[ch].Text = "μs";
			}
			else
			{
				ArryDisp2[ch].Text = (period * Math.Pow(10.0d, 9.0d)).ToString("F6");
				ArryDisp2Unit[ch].Text = "ns";
			}
		}

		// 周期測定時の値表示
		// 
		private void CountDispPeriod(byte ch, int CountNum)
		{
			double data;
			double freq;

			// Seconds = count × 10^(−7 + clock index − divider index). Example: clock 0, divider 0
			// and count 5000 give 5e-4 s, which DispPeriodFormat case 0 shows as 500.0 μs.
			data = CountNum * Math.Pow(10.0d, -7d + ArryStatus_Clock[ch] - ArryStatus_Divide[ch]);
			DispPeriodFormat(data, ch);

			if (data == 0)
			{
				ArryDisp2[ch].Text = "";
				ArryDisp2Unit[ch].Text = "";
				return;
			}

			// The reciprocal frequency is shown as MHz, kHz or Hz by threshold. In the 5e-4 s
			// example, that is 2000 Hz, shown as 2.000000 kHz.
			freq = 1.0d / data;
			if (freq >= Math.Pow(10.0d, 6.0d))
			{
				ArryDisp2[ch].Text = (freq / Math.Pow(10.0d, 6.0d)).ToString("F6");
				ArryDisp2Unit[ch].Text = "MHz";
			}
			else if (freq >= Math.Pow(10.0d, 3.0d))
			{
				ArryDisp2[ch].Text = (freq / Math.Pow(10.0d, 3.0d)).ToString("F6");
				ArryDisp2Unit[ch].Text = "kHz";
			}
			else
			{
				ArryDisp2[ch].Text = freq.ToString("F6");
				ArryDisp2Unit[ch].Text = "Hz";
			}
		}

		// 記録ボタンのクリック
		// 
		private void Rec_Btn_Click(object eventSender, EventArgs eventArgs)
		{
			string[] lvitem;

			// Clicks after 500 rows are ignored without a message until Erase_Btn resets the
			// count.
			if (LogNum < 500)
			{
				DTimeLog[LogNum] = DateTime.Now;
				// Logs the main display text as currently shown, so a blanked channel records an
				// empty string.
				CountLog[0, LogNum] = ArryDisp1[0].Text + ArryDisp1Unit[0].Text;
				CountLog[1, LogNum] = ArryDisp1[1].Text + ArryDisp1Unit[1].Text;
				CountLog[2, LogNum] = ArryDisp1[2].Text + ArryDisp1Unit[2].Text;
				// The time column uses the "T" long-time pattern, while the saved file writes the
				// DateTime's default string.
				lvitem = new string[] { DTimeLog[LogNum].ToString("T"), CountLog[0, LogNum], CountLog[1, LogNum], CountLog[2, LogNum] };
				ListView1.Items.Add(new ListViewItem(lvitem));
				// Indexing by LogNum before the increment targets the row just added and scrolls
				// it into view.
				ListView1.Items[LogNum].EnsureVisible();
				LogNum++;
			}
		}

		// 消去ボタンのクリック
		// 
		private void Erase_Btn_Click(object eventSender, EventArgs eventArgs)
		{
			// Only the count is reset; old array contents stay but are overwritten by later
			// records, and Save reads only the first LogNum rows.
			LogNum = 0;
			ListView1.Items.Clear();
		}

		// 保存ボタンのクリック
		// 
		private void Save_Btn_Click(object eventSender, EventArgs eventArgs)
		{
			if (LogNum == 0)
			{
				MessageBox.Show("データがありません");
				return;
			}
			try
			{

				saveFileDialog1.Filter = "データファイル(*.dat)|*.dat";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// The second argument false overwrites any existing file; each row becomes
						// one line of four comma-separated fields in the system default encoding.
						using (var sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default))
						{
							for (int i = 0; i < LogNum; i++)
							{
								sw.Write(DTimeLog[i] + ",");
								sw.Write(CountLog[0, i] + ",");
								sw.Write(CountLog[1, i] + ",");
								sw.WriteLine(CountLog[2, i]);

							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		// 測定条件が変更されたイベント
		// 
		private void Sel_Clock_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var sel = (ComboBox)eventSender;
			byte ch = Convert.ToByte(sel.Tag);

			if ((ret = Tusbs03cn2.Tusbs03cn2_Cnt_Clock_Set(DevId, ch, (byte)sel.SelectedIndex)) != 0)
			{
				MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
			}

			// The status copy is updated even if the device call failed, so scaling follows the
			// combo box rather than confirmed device state.
			ArryStatus_Clock[ch] = (short)sel.SelectedIndex;
		}

		// 分周器のセット
		// 
		private void Sel_Divide_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var sel = (ComboBox)eventSender;
			byte ch = Convert.ToByte(sel.Tag);

			if ((ret = Tusbs03cn2.Tusbs03cn2_Divider_Set(DevId, ch, (byte)sel.SelectedIndex)) != 0)
			{
				MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
			}

			ArryStatus_Divide[ch] = (short)sel.SelectedIndex;
		}

		// エッジ検出
		// 
		private void Sel_EdgeDir_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var sel = (ComboBox)eventSender;
			byte ch = Convert.ToByte(sel.Tag);

			// Edge direction does not affect scaling, so no status copy is kept.
			if ((ret = Tusbs03cn2.Tusbs03cn2_Ext_Input_Set(DevId, ch, (byte)sel.SelectedIndex)) != 0)
			{
				MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
			}
		}

		// ゲート時間のセット
		// 
		private void Sel_GateTime_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
		{
			short ret;
			var sel = (ComboBox)eventSender;
			byte ch = Convert.ToByte(sel.Tag);

			if ((ret = Tusbs03cn2.Tusbs03cn2_Gate_Time(DevId, ch, (byte)sel.SelectedIndex)) != 0)
			{
				MessageBox.Show(Tusbs03cn2.GetErrMessage(ret));
			}

			// Used by CountDispFreq as the exponent offset and by DispFreqFormat to choose
			// decimals.
			ArryStatus_GateTime[ch] = (short)sel.SelectedIndex;
		}

		// 測定値の読み込みと表示
		// 
		private void Timer1_Tick(object eventSender, EventArgs eventArgs)
		{
			// Channels are read in order 0, 1, 2 on every tick. If one read fails, CountDisp
			// disables the timer, but this tick still reads the remaining channels.
			CountDisp(0);
			CountDisp(1);
			CountDisp(2);
		}

		private IContainer components;
		public ComboBox Sel_Divide_0;
		public ComboBox Sel_Clock_0;
		public ComboBox Sel_EdgeDir_0;
		public ComboBox Sel_GateTime_0;
		public RadioButton Opt_Freq_0;
		public RadioButton Opt_Period_0;
		public Label Disp2_0;
		public Label Disp1_0;
		public RadioButton Opt_Period_2;
		public RadioButton Opt_Freq_2;
		public ComboBox Sel_GateTime_2;
		public ComboBox Sel_EdgeDir_2;
		public ComboBox Sel_Clock_2;
		public ComboBox Sel_Divide_2;
		public Label Disp1_2;
		public Label Disp2_2;
		public RadioButton Opt_Period_1;
		public RadioButton Opt_Freq_1;
		public ComboBox Sel_GateTime_1;
		public ComboBox Sel_EdgeDir_1;
		public ComboBox Sel_Clock_1;
		public ComboBox Sel_Divide_1;
		public Label Disp1_1;
		public Label Disp2_1;
		public Button Save_Btn;
		public Button Rec_Btn;
		public Button Erase_Btn;
		public GroupBox _Frame1_0;
		public Label Disp2Unit_0;
		public Label Disp1Unit_0;
		public Label _Label6_0;
		public Label _Label5_0;
		public Label _Label4_0;
		public Label _Label3_0;
		public Timer Timer1;
		public Label _Label4_1;
		public Label _Label5_1;
		public Label _Label6_1;
		public Label Disp2Unit_1;
		public Label Disp1Unit_1;
		public Label _Label3_2;
		public Label _Label3_1;
		public GroupBox _Frame1_1;
		public Label Disp2Unit_2;
		public GroupBox _Frame1_2;
		public Label _Label4_2;
		public Label _Label5_2;
		public Label _Label6_2;
		public Label Disp1Unit_2;
		public ListView ListView1;
		private SaveFileDialog saveFileDialog1;

		/// <summary>
		/// Disposes the designer container, which owns Timer1.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three identical channel group boxes, attaches each channel's controls to the
		/// shared handlers, and sets Timer1's interval to 1 ms. The timer is not enabled here;
		/// Form1_Load starts it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Sel_Divide_0 = new ComboBox();
			Sel_Clock_0 = new ComboBox();
			Sel_EdgeDir_0 = new ComboBox();
			Sel_GateTime_0 = new ComboBox();
			Opt_Freq_0 = new RadioButton();
			Opt_Period_0 = new RadioButton();
			Disp2_0 = new Label();
			Disp1_0 = new Label();
			Opt_Period_2 = new RadioButton();
			Opt_Freq_2 = new RadioButton();
			Sel_GateTime_2 = new ComboBox();
			Sel_EdgeDir_2 = new ComboBox();
			Sel_Clock_2 = new ComboBox();
			Sel_Divide_2 = new ComboBox();
			Disp1_2 = new Label();
			Disp2_2 = new Label();
			Opt_Period_1 = new RadioButton();
			Opt_Freq_1 = new RadioButton();
			Sel_GateTime_1 = new ComboBox();
			Sel_EdgeDir_1 = new ComboBox();
			Sel_Clock_1 = new ComboBox();
			Sel_Divide_1 = new ComboBox();
			Disp1_1 = new Label();
			Disp2_1 = new Label();
			Save_Btn = new Button();
			Rec_Btn = new Button();
			Erase_Btn = new Button();
			_Frame1_0 = new GroupBox();
			Disp2Unit_0 = new Label();
			Disp1Unit_0 = new Label();
			_Label6_0 = new Label();
			_Label5_0 = new Label();
			_Label4_0 = new Label();
			_Label3_0 = new Label();
			Timer1 = new Timer(components);
			_Label4_1 = new Label();
			_Label5_1 = new Label();
			_Label6_1 = new Label();
			Disp2Unit_1 = new Label();
			Disp1Unit_1 = new Label();
			_Label3_2 = new Label();
			_Label3_1 = new Label();
			_Frame1_1 = new GroupBox();
			Disp2Unit_2 = new Label();
			_Frame1_2 = new GroupBox();
			_Label4_2 = new Label();
			_Label5_2 = new Label();
			_Label6_2 = new Label();
			Disp1Unit_2 = new Label();
			ListView1 = new ListView();
			saveFileDialog1 = new SaveFileDialog();
			_Frame1_0.SuspendLayout();
			_Frame1_1.SuspendLayout();
			_Frame1_2.SuspendLayout();
			SuspendLayout();
			// 
			// Sel_Divide_0
			// 
			Sel_Divide_0.BackColor = SystemColors.Window;
			Sel_Divide_0.Cursor = Cursors.Default;
			Sel_Divide_0.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Divide_0.ForeColor = SystemColors.WindowText;
			Sel_Divide_0.Items.AddRange(new object[] { "1/1", "1/10", "1/100", "1/1000" });
			Sel_Divide_0.Location = new Point(320, 136);
			Sel_Divide_0.Name = "Sel_Divide_0";
			Sel_Divide_0.RightToLeft = RightToLeft.No;
			Sel_Divide_0.Size = new Size(65, 20);
			Sel_Divide_0.TabIndex = 12;
			Sel_Divide_0.SelectedIndexChanged += new EventHandler(Sel_Divide_SelectedIndexChanged);
			// 
			// Sel_Clock_0
			// 
			Sel_Clock_0.BackColor = SystemColors.Window;
			Sel_Clock_0.Cursor = Cursors.Default;
			Sel_Clock_0.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Clock_0.ForeColor = SystemColors.WindowText;
			Sel_Clock_0.Items.AddRange(new object[] { "100nS", "1μS", "10μS", "100μS" });
			Sel_Clock_0.Location = new Point(168, 136);
			Sel_Clock_0.Name = "Sel_Clock_0";
			Sel_Clock_0.RightToLeft = RightToLeft.No;
			Sel_Clock_0.Size = new Size(65, 20);
			Sel_Clock_0.TabIndex = 9;
			Sel_Clock_0.SelectedIndexChanged += new EventHandler(Sel_Clock_SelectedIndexChanged);
			// 
			// Sel_EdgeDir_0
			// 
			Sel_EdgeDir_0.BackColor = SystemColors.Window;
			Sel_EdgeDir_0.Cursor = Cursors.Default;
			Sel_EdgeDir_0.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_EdgeDir_0.ForeColor = SystemColors.WindowText;
			Sel_EdgeDir_0.Items.AddRange(new object[] { "立上り", "立下り" });
			Sel_EdgeDir_0.Location = new Point(320, 96);
			Sel_EdgeDir_0.Name = "Sel_EdgeDir_0";
			Sel_EdgeDir_0.RightToLeft = RightToLeft.No;
			Sel_EdgeDir_0.Size = new Size(65, 20);
			Sel_EdgeDir_0.TabIndex = 6;
			Sel_EdgeDir_0.SelectedIndexChanged += new EventHandler(Sel_EdgeDir_SelectedIndexChanged);
			// 
			// Sel_GateTime_0
			// 
			Sel_GateTime_0.BackColor = SystemColors.Window;
			Sel_GateTime_0.Cursor = Cursors.Default;
			Sel_GateTime_0.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_GateTime_0.ForeColor = SystemColors.WindowText;
			Sel_GateTime_0.Items.AddRange(new object[] { "10mS", "100mS", "1S", "10S" });
			Sel_GateTime_0.Location = new Point(168, 96);
			Sel_GateTime_0.Name = "Sel_GateTime_0";
			Sel_GateTime_0.RightToLeft = RightToLeft.No;
			Sel_GateTime_0.Size = new Size(65, 20);
			Sel_GateTime_0.TabIndex = 5;
			Sel_GateTime_0.SelectedIndexChanged += new EventHandler(Sel_GateTime_SelectedIndexChanged);
			// 
			// Opt_Freq_0
			// 
			Opt_Freq_0.BackColor = SystemColors.Control;
			Opt_Freq_0.Cursor = Cursors.Default;
			Opt_Freq_0.ForeColor = SystemColors.ControlText;
			Opt_Freq_0.Location = new Point(24, 96);
			Opt_Freq_0.Name = "Opt_Freq_0";
			Opt_Freq_0.RightToLeft = RightToLeft.No;
			Opt_Freq_0.Size = new Size(57, 17);
			Opt_Freq_0.TabIndex = 4;
			Opt_Freq_0.TabStop = true;
			Opt_Freq_0.Text = "周波数";
			Opt_Freq_0.UseVisualStyleBackColor = false;
			Opt_Freq_0.CheckedChanged += new EventHandler(Opt_Freq_CheckedChanged);
			// 
			// Opt_Period_0
			// 
			Opt_Period_0.BackColor = SystemColors.Control;
			Opt_Period_0.Cursor = Cursors.Default;
			Opt_Period_0.ForeColor = SystemColors.ControlText;
			Opt_Period_0.Location = new Point(24, 136);
			Opt_Period_0.Name = "Opt_Period_0";
			Opt_Period_0.RightToLeft = RightToLeft.No;
			Opt_Period_0.Size = new Size(65, 17);
			Opt_Period_0.TabIndex = 3;
			Opt_Period_0.TabStop = true;
			Opt_Period_0.Text = "周期";
			Opt_Period_0.UseVisualStyleBackColor = false;
			Opt_Period_0.CheckedChanged += new EventHandler(Opt_Period_CheckedChanged);
			// 
			// Disp2_0
			// 
			Disp2_0.BackColor = Color.FromArgb(0, 128, 128);
			Disp2_0.BorderStyle = BorderStyle.Fixed3D;
			Disp2_0.Cursor = Cursors.Default;
			Disp2_0.Font = new Font("ＭＳ ゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			Disp2_0.ForeColor = Color.FromArgb(255, 192, 128);
			Disp2_0.Location = new Point(224, 40);
			Disp2_0.Name = "Disp2_0";
			Disp2_0.RightToLeft = RightToLeft.No;
			Disp2_0.Size = new Size(129, 25);
			Disp2_0.TabIndex = 2;
			Disp2_0.Text = "000.0000";
			Disp2_0.TextAlign = ContentAlignment.TopRight;
			// 
			// Disp1_0
			// 
			Disp1_0.BackColor = Color.FromArgb(0, 128, 128);
			Disp1_0.BorderStyle = BorderStyle.Fixed3D;
			Disp1_0.Cursor = Cursors.Default;
			Disp1_0.Font = new Font("ＭＳ ゴシック", 20.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Disp1_0.ForeColor = Color.FromArgb(255, 192, 128);
			Disp1_0.Location = new Point(24, 32);
			Disp1_0.Name = "Disp1_0";
			Disp1_0.RightToLeft = RightToLeft.No;
			Disp1_0.Size = new Size(145, 33);
			Disp1_0.TabIndex = 1;
			Disp1_0.Text = "000.0000";
			Disp1_0.TextAlign = ContentAlignment.TopRight;
			// 
			// Opt_Period_2
			// 
			Opt_Period_2.BackColor = SystemColors.Control;
			Opt_Period_2.Cursor = Cursors.Default;
			Opt_Period_2.ForeColor = SystemColors.ControlText;
			Opt_Period_2.Location = new Point(24, 136);
			Opt_Period_2.Name = "Opt_Period_2";
			Opt_Period_2.RightToLeft = RightToLeft.No;
			Opt_Period_2.Size = new Size(65, 17);
			Opt_Period_2.TabIndex = 36;
			Opt_Period_2.TabStop = true;
			Opt_Period_2.Text = "周期";
			Opt_Period_2.UseVisualStyleBackColor = false;
			Opt_Period_2.CheckedChanged += new EventHandler(Opt_Period_CheckedChanged);
			// 
			// Opt_Freq_2
			// 
			Opt_Freq_2.BackColor = SystemColors.Control;
			Opt_Freq_2.Cursor = Cursors.Default;
			Opt_Freq_2.ForeColor = SystemColors.ControlText;
			Opt_Freq_2.Location = new Point(24, 96);
			Opt_Freq_2.Name = "Opt_Freq_2";
			Opt_Freq_2.RightToLeft = RightToLeft.No;
			Opt_Freq_2.Size = new Size(57, 17);
			Opt_Freq_2.TabIndex = 35;
			Opt_Freq_2.TabStop = true;
			Opt_Freq_2.Text = "周波数";
			Opt_Freq_2.UseVisualStyleBackColor = false;
			Opt_Freq_2.CheckedChanged += new EventHandler(Opt_Freq_CheckedChanged);
			// 
			// Sel_GateTime_2
			// 
			Sel_GateTime_2.BackColor = SystemColors.Window;
			Sel_GateTime_2.Cursor = Cursors.Default;
			Sel_GateTime_2.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_GateTime_2.ForeColor = SystemColors.WindowText;
			Sel_GateTime_2.Items.AddRange(new object[] { "10mS", "100mS", "1S", "10S" });
			Sel_GateTime_2.Location = new Point(168, 96);
			Sel_GateTime_2.Name = "Sel_GateTime_2";
			Sel_GateTime_2.RightToLeft = RightToLeft.No;
			Sel_GateTime_2.Size = new Size(65, 20);
			Sel_GateTime_2.TabIndex = 34;
			Sel_GateTime_2.SelectedIndexChanged += new EventHandler(Sel_GateTime_SelectedIndexChanged);
			// 
			// Sel_EdgeDir_2
			// 
			Sel_EdgeDir_2.BackColor = SystemColors.Window;
			Sel_EdgeDir_2.Cursor = Cursors.Default;
			Sel_EdgeDir_2.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_EdgeDir_2.ForeColor = SystemColors.WindowText;
			Sel_EdgeDir_2.Items.AddRange(new object[] { "立上り", "立下り" });
			Sel_EdgeDir_2.Location = new Point(320, 96);
			Sel_EdgeDir_2.Name = "Sel_EdgeDir_2";
			Sel_EdgeDir_2.RightToLeft = RightToLeft.No;
			Sel_EdgeDir_2.Size = new Size(65, 20);
			Sel_EdgeDir_2.TabIndex = 33;
			Sel_EdgeDir_2.SelectedIndexChanged += new EventHandler(Sel_EdgeDir_SelectedIndexChanged);
			// 
			// Sel_Clock_2
			// 
			Sel_Clock_2.BackColor = SystemColors.Window;
			Sel_Clock_2.Cursor = Cursors.Default;
			Sel_Clock_2.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Clock_2.ForeColor = SystemColors.WindowText;
			Sel_Clock_2.Items.AddRange(new object[] { "100nS", "1μS", "10μS", "100μS" });
			Sel_Clock_2.Location = new Point(168, 136);
			Sel_Clock_2.Name = "Sel_Clock_2";
			Sel_Clock_2.RightToLeft = RightToLeft.No;
			Sel_Clock_2.Size = new Size(65, 20);
			Sel_Clock_2.TabIndex = 32;
			Sel_Clock_2.SelectedIndexChanged += new EventHandler(Sel_Clock_SelectedIndexChanged);
			// 
			// Sel_Divide_2
			// 
			Sel_Divide_2.BackColor = SystemColors.Window;
			Sel_Divide_2.Cursor = Cursors.Default;
			Sel_Divide_2.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Divide_2.ForeColor = SystemColors.WindowText;
			Sel_Divide_2.Items.AddRange(new object[] { "1/1", "1/10", "1/100", "1/1000" });
			Sel_Divide_2.Location = new Point(320, 136);
			Sel_Divide_2.Name = "Sel_Divide_2";
			Sel_Divide_2.RightToLeft = RightToLeft.No;
			Sel_Divide_2.Size = new Size(65, 20);
			Sel_Divide_2.TabIndex = 31;
			Sel_Divide_2.SelectedIndexChanged += new EventHandler(Sel_Divide_SelectedIndexChanged);
			// 
			// Disp1_2
			// 
			Disp1_2.BackColor = Color.FromArgb(0, 128, 128);
			Disp1_2.BorderStyle = BorderStyle.Fixed3D;
			Disp1_2.Cursor = Cursors.Default;
			Disp1_2.Font = new Font("ＭＳ ゴシック", 20.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Disp1_2.ForeColor = Color.FromArgb(255, 192, 128);
			Disp1_2.Location = new Point(24, 32);
			Disp1_2.Name = "Disp1_2";
			Disp1_2.RightToLeft = RightToLeft.No;
			Disp1_2.Size = new Size(145, 33);
			Disp1_2.TabIndex = 44;
			Disp1_2.Text = "000.0000";
			Disp1_2.TextAlign = ContentAlignment.TopRight;
			// 
			// Disp2_2
			// 
			Disp2_2.BackColor = Color.FromArgb(0, 128, 128);
			Disp2_2.BorderStyle = BorderStyle.Fixed3D;
			Disp2_2.Cursor = Cursors.Default;
			Disp2_2.Font = new Font("ＭＳ ゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			Disp2_2.ForeColor = Color.FromArgb(255, 192, 128);
			Disp2_2.Location = new Point(224, 40);
			Disp2_2.Name = "Disp2_2";
			Disp2_2.RightToLeft = RightToLeft.No;
			Disp2_2.Size = new Size(129, 25);
			Disp2_2.TabIndex = 43;
			Disp2_2.Text = "000.0000";
			Disp2_2.TextAlign = ContentAlignment.TopRight;
			// 
			// Opt_Period_1
			// 
			Opt_Period_1.BackColor = SystemColors.Control;
			Opt_Period_1.Cursor = Cursors.Default;
			Opt_Period_1.ForeColor = SystemColors.ControlText;
			Opt_Period_1.Location = new Point(24, 136);
			Opt_Period_1.Name = "Opt_Period_1";
			Opt_Period_1.RightToLeft = RightToLeft.No;
			Opt_Period_1.Size = new Size(65, 17);
			Opt_Period_1.TabIndex = 21;
			Opt_Period_1.TabStop = true;
			Opt_Period_1.Text = "周期";
			Opt_Period_1.UseVisualStyleBackColor = false;
			Opt_Period_1.CheckedChanged += new EventHandler(Opt_Period_CheckedChanged);
			// 
			// Opt_Freq_1
			// 
			Opt_Freq_1.BackColor = SystemColors.Control;
			Opt_Freq_1.Cursor = Cursors.Default;
			Opt_Freq_1.ForeColor = SystemColors.ControlText;
			Opt_Freq_1.Location = new Point(24, 96);
			Opt_Freq_1.Name = "Opt_Freq_1";
			Opt_Freq_1.RightToLeft = RightToLeft.No;
			Opt_Freq_1.Size = new Size(57, 17);
			Opt_Freq_1.TabIndex = 20;
			Opt_Freq_1.TabStop = true;
			Opt_Freq_1.Text = "周波数";
			Opt_Freq_1.UseVisualStyleBackColor = false;
			Opt_Freq_1.CheckedChanged += new EventHandler(Opt_Freq_CheckedChanged);
			// 
			// Sel_GateTime_1
			// 
			Sel_GateTime_1.BackColor = SystemColors.Window;
			Sel_GateTime_1.Cursor = Cursors.Default;
			Sel_GateTime_1.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_GateTime_1.ForeColor = SystemColors.WindowText;
			Sel_GateTime_1.Items.AddRange(new object[] { "10mS", "100mS", "1S", "10S" });
			Sel_GateTime_1.Location = new Point(168, 96);
			Sel_GateTime_1.Name = "Sel_GateTime_1";
			Sel_GateTime_1.RightToLeft = RightToLeft.No;
			Sel_GateTime_1.Size = new Size(65, 20);
			Sel_GateTime_1.TabIndex = 19;
			Sel_GateTime_1.SelectedIndexChanged += new EventHandler(Sel_GateTime_SelectedIndexChanged);
			// 
			// Sel_EdgeDir_1
			// 
			Sel_EdgeDir_1.BackColor = SystemColors.Window;
			Sel_EdgeDir_1.Cursor = Cursors.Default;
			Sel_EdgeDir_1.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_EdgeDir_1.ForeColor = SystemColors.WindowText;
			Sel_EdgeDir_1.Items.AddRange(new object[] { "立上り", "立下り" });
			Sel_EdgeDir_1.Location = new Point(320, 96);
			Sel_EdgeDir_1.Name = "Sel_EdgeDir_1";
			Sel_EdgeDir_1.RightToLeft = RightToLeft.No;
			Sel_EdgeDir_1.Size = new Size(65, 20);
			Sel_EdgeDir_1.TabIndex = 18;
			Sel_EdgeDir_1.SelectedIndexChanged += new EventHandler(Sel_EdgeDir_SelectedIndexChanged);
			// 
			// Sel_Clock_1
			// 
			Sel_Clock_1.BackColor = SystemColors.Window;
			Sel_Clock_1.Cursor = Cursors.Default;
			Sel_Clock_1.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Clock_1.ForeColor = SystemColors.WindowText;
			Sel_Clock_1.Items.AddRange(new object[] { "100nS", "1μS", "10μS", "100μS" });
			Sel_Clock_1.Location = new Point(168, 136);
			Sel_Clock_1.Name = "Sel_Clock_1";
			Sel_Clock_1.RightToLeft = RightToLeft.No;
			Sel_Clock_1.Size = new Size(65, 20);
			Sel_Clock_1.TabIndex = 17;
			Sel_Clock_1.SelectedIndexChanged += new EventHandler(Sel_Clock_SelectedIndexChanged);
			// 
			// Sel_Divide_1
			// 
			Sel_Divide_1.BackColor = SystemColors.Window;
			Sel_Divide_1.Cursor = Cursors.Default;
			Sel_Divide_1.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_Divide_1.ForeColor = SystemColors.WindowText;
			Sel_Divide_1.Items.AddRange(new object[] { "1/1", "1/10", "1/100", "1/1000" });
			Sel_Divide_1.Location = new Point(320, 136);
			Sel_Divide_1.Name = "Sel_Divide_1";
			Sel_Divide_1.RightToLeft = RightToLeft.No;
			Sel_Divide_1.Size = new Size(65, 20);
			Sel_Divide_1.TabIndex = 16;
			Sel_Divide_1.SelectedIndexChanged += new EventHandler(Sel_Divide_SelectedIndexChanged);
			// 
			// Disp1_1
			// 
			Disp1_1.BackColor = Color.FromArgb(0, 128, 128);
			Disp1_1.BorderStyle = BorderStyle.Fixed3D;
			Disp1_1.Cursor = Cursors.Default;
			Disp1_1.Font = new Font("ＭＳ ゴシック", 20.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Disp1_1.ForeColor = Color.FromArgb(255, 192, 128);
			Disp1_1.Location = new Point(24, 32);
			Disp1_1.Name = "Disp1_1";
			Disp1_1.RightToLeft = RightToLeft.No;
			Disp1_1.Size = new Size(145, 33);
			Disp1_1.TabIndex = 29;
			Disp1_1.Text = "000.0000";
			Disp1_1.TextAlign = ContentAlignment.TopRight;
			// 
			// Disp2_1
			// 
			Disp2_1.BackColor = Color.FromArgb(0, 128, 128);
			Disp2_1.BorderStyle = BorderStyle.Fixed3D;
			Disp2_1.Cursor = Cursors.Default;
			Disp2_1.Font = new Font("ＭＳ ゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			Disp2_1.ForeColor = Color.FromArgb(255, 192, 128);
			Disp2_1.Location = new Point(224, 40);
			Disp2_1.Name = "Disp2_1";
			Disp2_1.RightToLeft = RightToLeft.No;
			Disp2_1.Size = new Size(129, 25);
			Disp2_1.TabIndex = 28;
			Disp2_1.Text = "000.0000";
			Disp2_1.TextAlign = ContentAlignment.TopRight;
			// 
			// Save_Btn
			// 
			Save_Btn.BackColor = SystemColors.Control;
			Save_Btn.Cursor = Cursors.Default;
			Save_Btn.ForeColor = SystemColors.ControlText;
			Save_Btn.Location = new Point(739, 194);
			Save_Btn.Name = "Save_Btn";
			Save_Btn.RightToLeft = RightToLeft.No;
			Save_Btn.Size = new Size(81, 33);
			Save_Btn.TabIndex = 54;
			Save_Btn.Text = "保存";
			Save_Btn.UseVisualStyleBackColor = false;
			Save_Btn.Click += new EventHandler(Save_Btn_Click);
			// 
			// Rec_Btn
			// 
			Rec_Btn.BackColor = SystemColors.Control;
			Rec_Btn.Cursor = Cursors.Default;
			Rec_Btn.ForeColor = SystemColors.ControlText;
			Rec_Btn.Location = new Point(499, 194);
			Rec_Btn.Name = "Rec_Btn";
			Rec_Btn.RightToLeft = RightToLeft.No;
			Rec_Btn.Size = new Size(89, 33);
			Rec_Btn.TabIndex = 52;
			Rec_Btn.Text = "記録";
			Rec_Btn.UseVisualStyleBackColor = false;
			Rec_Btn.Click += new EventHandler(Rec_Btn_Click);
			// 
			// Erase_Btn
			// 
			Erase_Btn.BackColor = SystemColors.Control;
			Erase_Btn.Cursor = Cursors.Default;
			Erase_Btn.ForeColor = SystemColors.ControlText;
			Erase_Btn.Location = new Point(619, 194);
			Erase_Btn.Name = "Erase_Btn";
			Erase_Btn.RightToLeft = RightToLeft.No;
			Erase_Btn.Size = new Size(89, 33);
			Erase_Btn.TabIndex = 53;
			Erase_Btn.Text = "消去";
			Erase_Btn.UseVisualStyleBackColor = false;
			Erase_Btn.Click += new EventHandler(Erase_Btn_Click);
			// 
			// _Frame1_0
			// 
			_Frame1_0.BackColor = SystemColors.Control;
			_Frame1_0.Controls.Add(Sel_Divide_0);
			_Frame1_0.Controls.Add(Sel_Clock_0);
			_Frame1_0.Controls.Add(Sel_EdgeDir_0);
			_Frame1_0.Controls.Add(Sel_GateTime_0);
			_Frame1_0.Controls.Add(Opt_Freq_0);
			_Frame1_0.Controls.Add(Opt_Period_0);
			_Frame1_0.Controls.Add(Disp2Unit_0);
			_Frame1_0.Controls.Add(Disp1Unit_0);
			_Frame1_0.Controls.Add(_Label6_0);
			_Frame1_0.Controls.Add(_Label5_0);
			_Frame1_0.Controls.Add(_Label4_0);
			_Frame1_0.Controls.Add(_Label3_0);
			_Frame1_0.Controls.Add(Disp2_0);
			_Frame1_0.Controls.Add(Disp1_0);
			_Frame1_0.ForeColor = SystemColors.ControlText;
			_Frame1_0.Location = new Point(3, 2);
			_Frame1_0.Name = "_Frame1_0";
			_Frame1_0.RightToLeft = RightToLeft.No;
			_Frame1_0.Size = new Size(441, 177);
			_Frame1_0.TabIndex = 49;
			_Frame1_0.TabStop = false;
			_Frame1_0.Text = "INPUT1";
			// 
			// Disp2Unit_0
			// 
			Disp2Unit_0.BackColor = SystemColors.Control;
			Disp2Unit_0.Cursor = Cursors.Default;
			Disp2Unit_0.ForeColor = SystemColors.ControlText;
			Disp2Unit_0.Location = new Point(360, 48);
			Disp2Unit_0.Name = "Disp2Unit_0";
			Disp2Unit_0.RightToLeft = RightToLeft.No;
			Disp2Unit_0.Size = new Size(33, 17);
			Disp2Unit_0.TabIndex = 14;
			Disp2Unit_0.Text = "μS";
			// 
			// Disp1Unit_0
			// 
			Disp1Unit_0.BackColor = SystemColors.Control;
			Disp1Unit_0.Cursor = Cursors.Default;
			Disp1Unit_0.ForeColor = SystemColors.ControlText;
			Disp1Unit_0.Location = new Point(184, 48);
			Disp1Unit_0.Name = "Disp1Unit_0";
			Disp1Unit_0.RightToLeft = RightToLeft.No;
			Disp1Unit_0.Size = new Size(41, 17);
			Disp1Unit_0.TabIndex = 13;
			Disp1Unit_0.Text = "MHz";
			// 
			// _Label6_0
			// 
			_Label6_0.BackColor = SystemColors.Control;
			_Label6_0.Cursor = Cursors.Default;
			_Label6_0.ForeColor = SystemColors.ControlText;
			_Label6_0.Location = new Point(256, 144);
			_Label6_0.Name = "_Label6_0";
			_Label6_0.RightToLeft = RightToLeft.No;
			_Label6_0.Size = new Size(57, 17);
			_Label6_0.TabIndex = 11;
			_Label6_0.Text = "分周器";
			// 
			// _Label5_0
			// 
			_Label5_0.BackColor = SystemColors.Control;
			_Label5_0.Cursor = Cursors.Default;
			_Label5_0.ForeColor = SystemColors.ControlText;
			_Label5_0.Location = new Point(104, 144);
			_Label5_0.Name = "_Label5_0";
			_Label5_0.RightToLeft = RightToLeft.No;
			_Label5_0.Size = new Size(49, 17);
			_Label5_0.TabIndex = 10;
			_Label5_0.Text = "クロック";
			// 
			// _Label4_0
			// 
			_Label4_0.BackColor = SystemColors.Control;
			_Label4_0.Cursor = Cursors.Default;
			_Label4_0.ForeColor = SystemColors.ControlText;
			_Label4_0.Location = new Point(256, 104);
			_Label4_0.Name = "_Label4_0";
			_Label4_0.RightToLeft = RightToLeft.No;
			_Label4_0.Size = new Size(65, 17);
			_Label4_0.TabIndex = 8;
			_Label4_0.Text = "エッジ方向";
			// 
			// _Label3_0
			// 
			_Label3_0.BackColor = SystemColors.Control;
			_Label3_0.Cursor = Cursors.Default;
			_Label3_0.ForeColor = SystemColors.ControlText;
			_Label3_0.Location = new Point(104, 104);
			_Label3_0.Name = "_Label3_0";
			_Label3_0.RightToLeft = RightToLeft.No;
			_Label3_0.Size = new Size(57, 17);
			_Label3_0.TabIndex = 7;
			_Label3_0.Text = "ゲート時間";
			// 
			// Timer1
			// 
			Timer1.Interval = 1;
			Timer1.Tick += new EventHandler(Timer1_Tick);
			// 
			// _Label4_1
			// 
			_Label4_1.BackColor = SystemColors.Control;
			_Label4_1.Cursor = Cursors.Default;
			_Label4_1.ForeColor = SystemColors.ControlText;
			_Label4_1.Location = new Point(256, 104);
			_Label4_1.Name = "_Label4_1";
			_Label4_1.RightToLeft = RightToLeft.No;
			_Label4_1.Size = new Size(65, 17);
			_Label4_1.TabIndex = 26;
			_Label4_1.Text = "エッジ方向";
			// 
			// _Label5_1
			// 
			_Label5_1.BackColor = SystemColors.Control;
			_Label5_1.Cursor = Cursors.Default;
			_Label5_1.ForeColor = SystemColors.ControlText;
			_Label5_1.Location = new Point(104, 144);
			_Label5_1.Name = "_Label5_1";
			_Label5_1.RightToLeft = RightToLeft.No;
			_Label5_1.Size = new Size(49, 17);
			_Label5_1.TabIndex = 25;
			_Label5_1.Text = "クロック";
			// 
			// _Label6_1
			// 
			_Label6_1.BackColor = SystemColors.Control;
			_Label6_1.Cursor = Cursors.Default;
			_Label6_1.ForeColor = SystemColors.ControlText;
			_Label6_1.Location = new Point(256, 144);
			_Label6_1.Name = "_Label6_1";
			_Label6_1.RightToLeft = RightToLeft.No;
			_Label6_1.Size = new Size(57, 17);
			_Label6_1.TabIndex = 24;
			_Label6_1.Text = "分周器";
			// 
			// Disp2Unit_1
			// 
			Disp2Unit_1.BackColor = SystemColors.Control;
			Disp2Unit_1.Cursor = Cursors.Default;
			Disp2Unit_1.ForeColor = SystemColors.ControlText;
			Disp2Unit_1.Location = new Point(360, 48);
			Disp2Unit_1.Name = "Disp2Unit_1";
			Disp2Unit_1.RightToLeft = RightToLeft.No;
			Disp2Unit_1.Size = new Size(33, 17);
			Disp2Unit_1.TabIndex = 22;
			Disp2Unit_1.Text = "μS";
			// 
			// Disp1Unit_1
			// 
			Disp1Unit_1.BackColor = SystemColors.Control;
			Disp1Unit_1.Cursor = Cursors.Default;
			Disp1Unit_1.ForeColor = SystemColors.ControlText;
			Disp1Unit_1.Location = new Point(184, 48);
			Disp1Unit_1.Name = "Disp1Unit_1";
			Disp1Unit_1.RightToLeft = RightToLeft.No;
			Disp1Unit_1.Size = new Size(41, 17);
			Disp1Unit_1.TabIndex = 23;
			Disp1Unit_1.Text = "MHz";
			// 
			// _Label3_2
			// 
			_Label3_2.BackColor = SystemColors.Control;
			_Label3_2.Cursor = Cursors.Default;
			_Label3_2.ForeColor = SystemColors.ControlText;
			_Label3_2.Location = new Point(104, 104);
			_Label3_2.Name = "_Label3_2";
			_Label3_2.RightToLeft = RightToLeft.No;
			_Label3_2.Size = new Size(57, 17);
			_Label3_2.TabIndex = 42;
			_Label3_2.Text = "ゲート時間";
			// 
			// _Label3_1
			// 
			_Label3_1.BackColor = SystemColors.Control;
			_Label3_1.Cursor = Cursors.Default;
			_Label3_1.ForeColor = SystemColors.ControlText;
			_Label3_1.Location = new Point(104, 104);
			_Label3_1.Name = "_Label3_1";
			_Label3_1.RightToLeft = RightToLeft.No;
			_Label3_1.Size = new Size(57, 17);
			_Label3_1.TabIndex = 27;
			_Label3_1.Text = "ゲート時間";
			// 
			// _Frame1_1
			// 
			_Frame1_1.BackColor = SystemColors.Control;
			_Frame1_1.Controls.Add(Opt_Period_1);
			_Frame1_1.Controls.Add(Opt_Freq_1);
			_Frame1_1.Controls.Add(Sel_GateTime_1);
			_Frame1_1.Controls.Add(Sel_EdgeDir_1);
			_Frame1_1.Controls.Add(Sel_Clock_1);
			_Frame1_1.Controls.Add(Sel_Divide_1);
			_Frame1_1.Controls.Add(Disp1_1);
			_Frame1_1.Controls.Add(Disp2_1);
			_Frame1_1.Controls.Add(_Label3_1);
			_Frame1_1.Controls.Add(_Label4_1);
			_Frame1_1.Controls.Add(_Label5_1);
			_Frame1_1.Controls.Add(_Label6_1);
			_Frame1_1.Controls.Add(Disp1Unit_1);
			_Frame1_1.Controls.Add(Disp2Unit_1);
			_Frame1_1.ForeColor = SystemColors.ControlText;
			_Frame1_1.Location = new Point(3, 186);
			_Frame1_1.Name = "_Frame1_1";
			_Frame1_1.RightToLeft = RightToLeft.No;
			_Frame1_1.Size = new Size(441, 177);
			_Frame1_1.TabIndex = 50;
			_Frame1_1.TabStop = false;
			_Frame1_1.Text = "INPUT2";
			// 
			// Disp2Unit_2
			// 
			Disp2Unit_2.BackColor = SystemColors.Control;
			Disp2Unit_2.Cursor = Cursors.Default;
			Disp2Unit_2.ForeColor = SystemColors.ControlText;
			Disp2Unit_2.Location = new Point(360, 48);
			Disp2Unit_2.Name = "Disp2Unit_2";
			Disp2Unit_2.RightToLeft = RightToLeft.No;
			Disp2Unit_2.Size = new Size(33, 17);
			Disp2Unit_2.TabIndex = 37;
			Disp2Unit_2.Text = "μS";
			// 
			// _Frame1_2
			// 
			_Frame1_2.BackColor = SystemColors.Control;
			_Frame1_2.Controls.Add(Opt_Period_2);
			_Frame1_2.Controls.Add(Opt_Freq_2);
			_Frame1_2.Controls.Add(Sel_GateTime_2);
			_Frame1_2.Controls.Add(Sel_EdgeDir_2);
			_Frame1_2.Controls.Add(Sel_Clock_2);
			_Frame1_2.Controls.Add(Sel_Divide_2);
			_Frame1_2.Controls.Add(Disp1_2);
			_Frame1_2.Controls.Add(Disp2_2);
			_Frame1_2.Controls.Add(_Label3_2);
			_Frame1_2.Controls.Add(_Label4_2);
			_Frame1_2.Controls.Add(_Label5_2);
			_Frame1_2.Controls.Add(_Label6_2);
			_Frame1_2.Controls.Add(Disp1Unit_2);
			_Frame1_2.Controls.Add(Disp2Unit_2);
			_Frame1_2.ForeColor = SystemColors.ControlText;
			_Frame1_2.Location = new Point(451, 2);
			_Frame1_2.Name = "_Frame1_2";
			_Frame1_2.RightToLeft = RightToLeft.No;
			_Frame1_2.Size = new Size(441, 177);
			_Frame1_2.TabIndex = 51;
			_Frame1_2.TabStop = false;
			_Frame1_2.Text = "INPUT3";
			// 
			// _Label4_2
			// 
			_Label4_2.BackColor = SystemColors.Control;
			_Label4_2.Cursor = Cursors.Default;
			_Label4_2.ForeColor = SystemColors.ControlText;
			_Label4_2.Location = new Point(256, 104);
			_Label4_2.Name = "_Label4_2";
			_Label4_2.RightToLeft = RightToLeft.No;
			_Label4_2.Size = new Size(65, 17);
			_Label4_2.TabIndex = 41;
			_Label4_2.Text = "エッジ方向";
			// 
			// _Label5_2
			// 
			_Label5_2.BackColor = SystemColors.Control;
			_Label5_2.Cursor = Cursors.Default;
			_Label5_2.ForeColor = SystemColors.ControlText;
			_Label5_2.Location = new Point(104, 144);
			_Label5_2.Name = "_Label5_2";
			_Label5_2.RightToLeft = RightToLeft.No;
			_Label5_2.Size = new Size(49, 17);
			_Label5_2.TabIndex = 40;
			_Label5_2.Text = "クロック";
			// 
			// _Label6_2
			// 
			_Label6_2.BackColor = SystemColors.Control;
			_Label6_2.Cursor = Cursors.Default;
			_Label6_2.ForeColor = SystemColors.ControlText;
			_Label6_2.Location = new Point(256, 144);
			_Label6_2.Name = "_Label6_2";
			_Label6_2.RightToLeft = RightToLeft.No;
			_Label6_2.Size = new Size(57, 17);
			_Label6_2.TabIndex = 39;
			_Label6_2.Text = "分周器";
			// 
			// Disp1Unit_2
			// 
			Disp1Unit_2.BackColor = SystemColors.Control;
			Disp1Unit_2.Cursor = Cursors.Default;
			Disp1Unit_2.ForeColor = SystemColors.ControlText;
			Disp1Unit_2.Location = new Point(184, 48);
			Disp1Unit_2.Name = "Disp1Unit_2";
			Disp1Unit_2.RightToLeft = RightToLeft.No;
			Disp1Unit_2.Size = new Size(41, 17);
			Disp1Unit_2.TabIndex = 38;
			Disp1Unit_2.Text = "MHz";
			// 
			// ListView1
			// 
			ListView1.BackColor = SystemColors.Window;
			ListView1.ForeColor = SystemColors.WindowText;
			ListView1.GridLines = true;
			ListView1.LabelEdit = true;
			ListView1.Location = new Point(459, 234);
			ListView1.Name = "ListView1";
			ListView1.Size = new Size(393, 113);
			ListView1.TabIndex = 55;
			ListView1.UseCompatibleStateImageBehavior = false;
			ListView1.View = View.Details;
			// 
			// Form1
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(895, 365);
			Controls.Add(_Frame1_0);
			Controls.Add(_Frame1_1);
			Controls.Add(Save_Btn);
			Controls.Add(Rec_Btn);
			Controls.Add(Erase_Btn);
			Controls.Add(_Frame1_2);
			Controls.Add(ListView1);
			Name = "Form1";
			Text = "TUSB-S03CN2";
			FormClosed += new FormClosedEventHandler(Form1_FormClosed);
			Load += new EventHandler(Form1_Load);
			_Frame1_0.ResumeLayout(false);
			_Frame1_1.ResumeLayout(false);
			_Frame1_2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
