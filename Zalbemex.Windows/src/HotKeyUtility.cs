/*
 * Registers and removes system-wide hot keys for a form's window through user32, and converts hot
 * keys to and from display text such as "AltControl + F1". GetHotKeyText builds that text from the
 * two enums. GetHotKeyModifiers and GetHotKeys each read back one side of the " + " separator and
 * parse it by enum name. Text that cannot be parsed yields None rather than an exception.
 * Unregister needs the same form and ID that were passed to Register.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Zalbemex.Windows
{
	/// <summary>
	/// ホットキーを扱うクラスです。<br />
	/// </summary>
	public class HotKeyUtility
	{
		[DllImport("user32.dll")]
		private static extern int RegisterHotKey(
			uint hwnd,
			uint HK_ID,
			uint MOD_KEY,
			uint KEY);

		[DllImport("user32.dll")]
		private static extern int UnregisterHotKey(
			uint hwnd,
			uint HK_ID);

		public HotKeyUtility() {}

		/// <summary>
		/// ホットキーの登録を行います。<br />
		/// </summary>
		/// <param name="form">コントロールを格納したForm。</param>
		/// <param name="mod">ホットキーの修飾キー。</param>
		/// <param name="keyCode">ホットキー。</param>
		/// <param name="hotKeyId">ホットキーのID。</param>
		public static void Register(Form form, HotKeyModifiers mod, HotKeys keyCode, int hotKeyId)
		{
			// The unchecked cast reinterprets the signed handle bits as unsigned, so a negative
			// int value does not throw. The ID tells apart several hot keys registered on one
			// window.
			RegisterHotKey(
				unchecked((uint)(form.Handle.ToInt32())),
				(uint)hotKeyId,
				(uint)mod,
				(uint)keyCode);
		}

		/// <summary>
		/// ホットキーの削除を行います。<br />
		/// </summary>
		public static void Unregister(Form form, int hotKeyId)
		{
			UnregisterHotKey(
				unchecked((uint)(form.Handle.ToInt32())),
				(uint)hotKeyId);
		}

		/// <summary>
		/// ホットキーの修飾キーの整数値を取得します。<br />
		/// </summary>
		/// <remarks>
		/// ホットキー修飾キー(hotKeyModifiersText)が'AltControl + F1'であったとき、
		/// '+'の前の'AltControl'を解析し、ホットキー修飾キーの整数値を取得します。<br />
		/// </remarks>
		/// <param name="hotKeyModifiersText">ホットキー修飾キーの文字列。</param>
		public static HotKeyModifiers GetHotKeyModifiers(string hotKeyModifiersText)
		{
			//
			// ホットキー修飾キーが指定されていない。
			//
			if( hotKeyModifiersText.Length == 0 )
			{
				return HotKeyModifiers.None;
			}

			//
			// ' + ' で区切られた文字列を解析する。
			//
			string HotKeyModifiersText = String.Empty;
			// For "AltControl + F1", splitting on '+' gives "AltControl " and " F1", and trimming
			// the first part leaves "AltControl". Text with no " + ", such as "Alt", is parsed
			// whole.
			if( 0 <= hotKeyModifiersText.IndexOf( " + " ) )
			{
				//
				// ' + ' 区切りの前半部分をホットキー修飾キーとしてみなす。
				//
				HotKeyModifiersText = hotKeyModifiersText.Split( '+' )[ 0 ].Trim();
			}
			else
			{
				//
				// パースできる可能性あるので、とりあえず全体を突っ込んでみる。
				//
				HotKeyModifiersText = hotKeyModifiersText;
			}

			//
			// 解析する。
			//
			try
			{
				// Enum.Parse is case-sensitive here, so "altcontrol" ends in the catch and returns
				// None. It also accepts a numeric string such as "3", which gives AltControl.
				return ( HotKeyModifiers )Enum.Parse( typeof( HotKeyModifiers ), HotKeyModifiersText );
			}
			catch
			{
				return HotKeyModifiers.None;
			}
		}

		/// <summary>
		/// ホットキーの整数値を取得します。<br />
		/// </summary>
		/// <remarks>
		/// ホットキー(hotKeysText)が'AltControl + F1'であったとき、
		/// ' + 'の後の'F1'を解析し、ホットキーの整数値を取得します。<br />
		/// </remarks>
		/// <param name="hotKeysText">ホットキーの文字列。</param>
		public static HotKeys GetHotKeys(string hotKeysText)
		{
			//
			// ホットキーが指定されていない。
			//
			if( hotKeysText.Length == 0 )
			{
				return HotKeys.None;
			}

			//
			// ' + ' で区切られた文字列を解析する。
			//
			string HotKeysText = String.Empty;
			// For "AltControl + F1", the regex split on " + " gives "AltControl" and "F1", and
			// element 1 is "F1". A bare "F1" takes the else branch and still parses.
			if( 0 <= hotKeysText.IndexOf( " + " ) )
			{
				//
				// ' + ' 区切りの後半部分をホットキーとしてみなす。
				//
				HotKeysText = Regex.Split( hotKeysText, @"\ \+\ " )[ 1 ];
			}
			else
			{
				//
				// パースできる可能性あるので、とりあえず全体を突っ込んでみる。
				//
				HotKeysText = hotKeysText;
			}

			//
			// 解析する。
			//
			try
			{
				// "F1" maps to 0x70. Any name not in HotKeys falls to the catch and gives None.
				return ( HotKeys )Enum.Parse( typeof( HotKeys ), HotKeysText );
			}
			catch
			{
				return HotKeys.None;
			}
		}

		/// <summary>
		/// ホットキーのトップのテキストボックスなどに表示できる文字列を返します。
		/// </summary>
		/// <param name="hotKeyModify">ホットキーの修飾キー。</param>
		/// <param name="hotKey">ホットキー。</param>
		/// <returns>ホットキーのトップのテキストボックスなどに表示できる文字列。</returns>
		public static string GetHotKeyText(HotKeyModifiers hotKeyModify, HotKeys hotKey)
		{
			//
			// HotKeyModifyとHotKeyの整列。
			//
			string Text = String.Empty;
			if( hotKeyModify != HotKeyModifiers.None )
			{
				// Trace: (AltControl, F1) gives "AltControl + F1", and (None, F1) gives "F1". With
				// (Alt, None), "Alt" is appended first and then cleared at the else branch, so the
				// text is empty whenever no key is set.
				Text += hotKeyModify.ToString( "G" );
			}
			if( hotKeyModify != HotKeyModifiers.None &&
				hotKey != HotKeys.None )
			{
				Text += " + ";
			}
			if( hotKey != HotKeys.None )
			{
				Text += hotKey.ToString( "G" );
			}
			else
			{
				Text = String.Empty;
			}
			return Text;
		}
	}

	/// <summary>
	/// ホットキーの修飾キーです。<br />
	/// </summary>
	[Flags]
	public enum HotKeyModifiers
	{
		None = 0,

		Alt = 1,
		Control = 2,
		Shift = 4,
		Windows = 8,

		/// <summary>
		/// Each of the 15 non-empty flag combinations has its own single-word name. As a result,
		/// ToString("G") never produces a comma list, and the text round-trips through
		/// GetHotKeyModifiers.
		/// </summary>
		AltControl = Alt | Control,
		AltControlShift = Alt | Control | Shift,
		AltControlShiftWindows = Alt | Control | Shift | Windows,
		AltControlWindows = Alt | Control | Windows,

		AltShift = Alt | Shift,
		AltShiftWindows = Alt | Shift | Windows,
		AltWindows = Alt | Windows,

		ControlShift = Control | Shift,
		ControlShiftWindows = Control | Shift | Windows,
		ControlWindows = Control | Windows,

		ShiftWindows = Shift | Windows,
	}

	/// <summary>
	/// ホットキーとして使えるキーです。値は RegisterHotKey に渡す仮想キーコードです。<br />
	/// </summary>
	public enum HotKeys
	{
		None = 0,

		/// <summary>
		/// The digit keys carry a D prefix because a C# identifier cannot start with a digit.
		/// </summary>
		D0 = 0x30,
		D1 = 0x31,
		D2 = 0x32,
		D3 = 0x33,
		D4 = 0x34,
		D5 = 0x35,
		D6 = 0x36,
		D7 = 0x37,
		D8 = 0x38,
		D9 = 0x39,

		A = 0x41,
		B = 0x42,
		C = 0x43,
		D = 0x44,
		E = 0x45,
		F = 0x46,
		G = 0x47,
		H = 0x48,
		I = 0x49,
		J = 0x4A,
		K = 0x4B,
		L = 0x4C,
		M = 0x4D,
		N = 0x4E,
		O = 0x4F,
		P = 0x50,
		Q = 0x51,
		R = 0x52,
		S = 0x53,
		T = 0x54,
		U = 0x55,
		V = 0x56,
		W = 0x57,
		X = 0x58,
		Y = 0x59,
		Z = 0x5A,

		F1 = 0x70,
		F2 = 0x71,
		F3 = 0x72,
		F4 = 0x73,
		F5 = 0x74,
		F6 = 0x75,
		F7 = 0x76,
		F8 = 0x77,
		F9 = 0x78,
		F10 = 0x79,
		F11 = 0x7A,
		F12 = 0x7B,
	}
}
