using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace CN2App.Tests
{
	/// <summary>
	/// Drives a real Form1 on the device stand-in (stubs/) as a user would. The tests share one class, so
	/// xunit runs them one after another.
	/// </summary>
	public class Form1Tests
	{
		// Sets the stand-in's signals (Hz on INPUT1..3), shows Form1, picks id in its ID dialog, then runs each
		// step on its own timer tick. A step is posted to the message loop, so one that opens a modal dialog
		// leaves the timer free for the next step to answer it.
		private static void Run(string hz, short id, params Action<Form1>[] steps)
		{
			Environment.SetEnvironmentVariable("TUSBS03CN2_STUB_HZ", hz);
			var form = new Form1();
			Action<Form1> chooseId = f =>
			{
				var dialog = Application.OpenForms.OfType<IDSelectForm>().Single();
				dialog.Sel_ID.SelectedIndex = id;
				dialog.OK_Btn.PerformClick();
			};
			var queue = new Queue<Action<Form1>>(steps.Prepend(chooseId));
			ExceptionDispatchInfo failure = null;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// Done or failed: close the topmost window, a tick each, until Form1 is closed.
					if (queue.Count == 0 || failure != null)
					{
						Application.OpenForms.Cast<Form>().Last().Close();
						return;
					}
					var step = queue.Dequeue();
					form.BeginInvoke((Action)(() =>
					{
						try
						{
							step(form);
						}
						catch (Exception ex)
						{
							failure = failure ?? ExceptionDispatchInfo.Capture(ex);
						}
					}));
				};
				timer.Start();
				Application.Run(form);
			}
			failure?.Throw();
		}

		// Reads the open message box's text and presses its button.
		private static string AnswerMessageBox()
		{
			var box = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "MessageBoxForm");
			var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			box.Controls.OfType<Button>().Single().PerformClick();
			return text;
		}

		// What INPUT1..3 show: the reading and its unit, then the reciprocal beside it.
		private static string[] Readings(Form1 f)
		{
			return new[]
			{
				f.Disp1_0.Text + " " + f.Disp1Unit_0.Text + " / " + f.Disp2_0.Text + " " + f.Disp2Unit_0.Text,
				f.Disp1_1.Text + " " + f.Disp1Unit_1.Text + " / " + f.Disp2_1.Text + " " + f.Disp2Unit_1.Text,
				f.Disp1_2.Text + " " + f.Disp1Unit_2.Text + " / " + f.Disp2_2.Text + " " + f.Disp2Unit_2.Text,
			};
		}

		private static void Choose(int index, params ComboBox[] lists)
		{
			foreach (var list in lists)
				list.SelectedIndex = index;
		}

		// Runs Form1 on the signals and returns what INPUT1..3 show after each setting.
		private static List<string> ReadingsAfter(string hz, params Action<Form1>[] settings)
		{
			var seen = new List<string>();
			Run(hz, 0, settings.SelectMany(set => new Action<Form1>[] { set, f => seen.Add(string.Join(" | ", Readings(f))) }).ToArray());
			return seen;
		}

		// Puts every input in period mode with this clock and divider.
		private static Action<Form1> Period(int clock, int divide)
		{
			return f =>
			{
				f.Opt_Period_0.PerformClick();
				f.Opt_Period_1.PerformClick();
				f.Opt_Period_2.PerformClick();
				Choose(clock, f.Sel_Clock_0, f.Sel_Clock_1, f.Sel_Clock_2);
				Choose(divide, f.Sel_Divide_0, f.Sel_Divide_1, f.Sel_Divide_2);
			};
		}

		[Fact]
		public void Connect_OpensTheChosenDevice_AndShowsTheDriverErrorForAnother()
		{
			Environment.SetEnvironmentVariable("TUSBS03CN2_STUB_ID", "7");
			try
			{
				string message = null;
				var stayedOpen = false;
				Run("1234567,0,0", 3, f => message = AnswerMessageBox(), f => stayedOpen = true);
				Assert.Equal(Tusbs03cn2.GetErrMessage(5), message);
				Assert.False(stayedOpen);

				// Twice: the second open finds the device closed when the first window closed.
				for (var i = 0; i < 2; i++)
					Run("1234567,0,0", 7, f =>
					{
						Assert.Equal("TUSB-S03CN2[ID = 7]", f.Text);
						Assert.True(f.Opt_Freq_0.Checked && f.Opt_Freq_1.Checked && f.Opt_Freq_2.Checked);
						Assert.All(f.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<ComboBox>()), list => Assert.Equal(0, list.SelectedIndex));
						Assert.Equal("1.2345 MHz / 810.044552 ns", Readings(f)[0]);
					});
			}
			finally
			{
				Environment.SetEnvironmentVariable("TUSBS03CN2_STUB_ID", null);
			}
		}

		[Fact]
		public void Frequency_ShowsEachInputWithItsPeriod_DigitsByGateTime()
		{
			Run("1234567,200,0", 0,
				f =>
				{
					Assert.Equal(new[] { "1.2345 MHz / 810.044552 ns", "0.2 kHz / 5.000000 ms", "  /  " }, Readings(f));
					Assert.True(f.Sel_GateTime_0.Enabled && f.Sel_EdgeDir_0.Enabled);
					Assert.False(f.Sel_Clock_0.Enabled || f.Sel_Divide_0.Enabled);
					f.Sel_GateTime_0.SelectedIndex = 2;
				},
				f => Assert.Equal("1.234567 MHz / 810.000591 ns", Readings(f)[0]),
				f => Tusbs03cn2.Tusbs03cn2_Device_Close(0), // the device goes away: reads fail
				f =>
				{
					Assert.False(f.Timer1.Enabled); // stopped already while the message shows
					Assert.Equal(Tusbs03cn2.GetErrMessage(7), AnswerMessageBox());
				});
		}

		[Fact]
		public void Period_ShowsThePeriodWithItsFrequency_ByClockAndDivider()
		{
			Run("1234567,200,0", 0,
				f =>
				{
					f.Opt_Period_1.PerformClick();
					f.Sel_Clock_1.SelectedIndex = 1;
					f.Sel_Divide_1.SelectedIndex = 2;
				},
				f =>
				{
					Assert.Equal("5.00000 ms / 200.000000 Hz", Readings(f)[1]);
					Assert.False(f.Sel_GateTime_1.Enabled);
					Assert.True(f.Sel_Clock_1.Enabled && f.Sel_Divide_1.Enabled && f.Sel_EdgeDir_1.Enabled);
				});
		}

		[Fact]
		public void RecordAndErase_ListTheShownReadings()
		{
			Run("1234567,200,0", 0, f =>
			{
				f.Rec_Btn.PerformClick();
				f.Rec_Btn.PerformClick();
				Assert.Equal(2, f.ListView1.Items.Count);
				var row = f.ListView1.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
				DateTime.ParseExact(row[0], "T", null);
				Assert.Equal(new[] { "1.2345MHz", "0.2kHz", "" }, row.Skip(1));
				f.Erase_Btn.PerformClick();
				Assert.Empty(f.ListView1.Items);
			});
		}

		[Fact]
		public void Save_WritesALineARow_OrSaysThereIsNoData()
		{
			var path = Path.Combine(Path.GetTempPath(), "cn2app-test-" + Guid.NewGuid().ToString("N") + ".dat");
			string message = null;
			var dialogs = 0;
			Run("1234567,200,0", 0,
				f => f.Save_Btn.PerformClick(),
				f =>
				{
					dialogs = Application.OpenForms.Count;
					message = AnswerMessageBox();
				},
				f =>
				{
					f.Rec_Btn.PerformClick();
					f.Save_Btn.PerformClick();
				},
				f =>
				{
					var dialog = Application.OpenForms.Cast<Form>().Single(d => d.GetType().Name == "DialogForm");
					dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
					((Button)dialog.AcceptButton).PerformClick();
				});
			Assert.Equal("データがありません", message);
			Assert.Equal(2, dialogs);
			var line = Assert.Single(File.ReadAllLines(path, System.Text.Encoding.Default)).Split(',');
			File.Delete(path);
			Assert.InRange(DateTime.Now - DateTime.Parse(line[0]), TimeSpan.Zero, TimeSpan.FromMinutes(1));
			Assert.Equal(new[] { "1.2345MHz", "0.2kHz", "" }, line.Skip(1));
		}

		[Fact]
		public void FrequencyFormat_UnitAndDigitsFollowTheGateTime_WithThePeriodBeside()
		{
			var seen = ReadingsAfter("1234567,5678,0.5", Enumerable.Range(0, 4)
				.Select(gate => (Action<Form1>)(f => Choose(gate, f.Sel_GateTime_0, f.Sel_GateTime_1, f.Sel_GateTime_2))).ToArray());
			Assert.Equal(new[]
			{
				"1.2345 MHz / 810.044552 ns | 5.6 kHz / 178.571429 μs | 0.0 kHz /  ",
				"1.23456 MHz / 810.005184 ns | 5.67 kHz / 176.366843 μs | 0.00 kHz /  ",
				"1.234567 MHz / 810.000591 ns | 5.678 kHz / 176.118352 μs | 0 Hz /  ",
				"1234.5670 kHz / 810.000591 ns | 5.6780 kHz / 176.118352 μs | 0.5 Hz / 2.000000 s",
			}, seen);
		}

		[Fact]
		public void PeriodFormat_UnitAndDigitsFollowClockLessDivider_WithTheFrequencyBeside()
		{
			var seen = ReadingsAfter("200,50000,5000000", Period(0, 3), Period(0, 2), Period(0, 1), Period(0, 0))
				.Concat(ReadingsAfter("0.5,200,50000", Period(1, 0), Period(2, 0), Period(3, 0)));
			Assert.Equal(new[]
			{
				"5000.0000 μs / 200.000000 Hz | 20.0000 μs / 50.000000 kHz | 200.0 ns / 5.000000 MHz",
				"5.000000 ms / 200.000000 Hz | 20.000 μs / 50.000000 kHz | 200 ns / 5.000000 MHz",
				"5.00000 ms / 200.000000 Hz | 20.00 μs / 50.000000 kHz | 0.20 μs / 5.000000 MHz",
				"5.0000 ms / 200.000000 Hz | 20.0 μs / 50.000000 kHz | 0.2 μs / 5.000000 MHz",
				"2.000000 s / 0.500000 Hz | 5.000 ms / 200.000000 Hz | 20 μs / 50.000000 kHz",
				"2.00000 s / 0.500000 Hz | 5.00 ms / 200.000000 Hz | 0.02 ms / 50.000000 kHz",
				"2.0000 s / 0.500000 Hz | 5.0 ms / 200.000000 Hz | 0.0 ms /  ",
			}, seen);
		}
	}
}
