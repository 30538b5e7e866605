using System.Runtime.InteropServices;

namespace CN2App
{
	/// <summary>
	/// Declarations of the device driver TUSBS03CN2.dll. Every call returns 0 on success, else an error
	/// code that GetErrMessage turns into text. ch is the input, 0..2 for INPUT1..INPUT3.
	/// </summary>
	public class Tusbs03cn2
	{
		// デバイスのオープン・クローズ
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Device_Open(short id);

		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Device_Close(short id);

		// 測定モード(1:周波数 0:周期)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Counter_Mode(short id, byte ch, byte mode);

		// ゲート時間(0..3 = 10mS, 100mS, 1S, 10S)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Gate_Time(short id, byte ch, byte gate);

		// カウントクロック(0..3 = 100nS, 1μS, 10μS, 100μS)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Cnt_Clock_Set(short id, byte ch, byte clock);

		// 分周器(0..3 = 1/1, 1/10, 1/100, 1/1000)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Divider_Set(short id, byte ch, byte divide);

		// エッジ方向(0:立上り 1:立下り)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Ext_Input_Set(short id, byte ch, byte edge);

		// カウント値の読み込み(status 0:カウント入力なし)
		// 
		[DllImport("TUSBS03CN2.dll")]
		public static extern short Tusbs03cn2_Counter_Read(short id, byte ch, out int count, out byte status);

		// エラーメッセージの取得
		// 
		public static string GetErrMessage(short code)
		{
			switch (code)
			{
				case 1:
					return "不正なIDです";
				case 2:
					return "ドライバがインストールされていません";
				case 3:
					return "すでにオープンされています";
				case 5:
					return "デバイスをオープンできませんでした";
				case 7:
					return "デバイスがオープンされていません";
				case 8:
					return "パラメータエラーです";
				case 9:
					return "USB通信エラーです";
				default:
					return "不明なエラーです(エラーコード " + code.ToString("d") + ")";
			}
		}
	}
}
