/*
 * Helpers that mirror how the program starts. AppFolder readies the folder the test host runs from
 * and opens the main window with a known password. Dialogs answers modal dialogs, which block the
 * calling code until they close, by polling from a timer on the same message loop. Answer must be
 * queued before the call that opens the dialog. Its steps then run from inside that dialog's modal
 * loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank.Tests
{
	/// <summary>
	/// テストを動かす exe (testhost) のフォルダを IDBank.exe のフォルダと同じように整える
	/// </summary>
	static class AppFolder
	{
		public static void Prepare()
		{
			string icons = Environments.AppPath() + "icons";
			// CreateDirectory is a no-op for an existing folder and the copy overwrites. Deleting
			// the data and settings files gives each test a fresh start, because File.Delete does
			// not throw for a missing file.
			Directory.CreateDirectory(icons);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icons", "blank.png"), Path.Combine(icons, "blank.png"), true);
			File.Delete(Program.DataFile);
			File.Delete(Program.SettingsFile);
		}

		/// <summary>
		/// 設定と ID のファイルを書き、Program と同じようにパスワードを答えてメイン ウィンドウを開く
		/// </summary>
		public static MMIDBank Open(Settings settings, IDList idList)
		{
			Prepare();
			Settings.ToXmlFile(settings, Program.SettingsFile);
			Program.WriteData(idList, "pw");
			// Queued before CreateMainWindow because the password prompt it shows is modal and
			// would block the test.
			Dialogs.Answer(form => { Dialogs.Fill(form, "passwordInput", "pw"); Dialogs.Press(form, "OK"); });
			return Show(Program.CreateMainWindow());
		}

		/// <summary>
		/// Application.Run のようにウィンドウを表示し、たまったメッセージを処理する
		/// </summary>
		public static MMIDBank Show(MMIDBank window)
		{
			window.Show();
			// Processes the messages queued by showing, so the window is settled before the test
			// inspects it.
			Application.DoEvents();
			return window;
		}
	}

	/// <summary>
	/// モーダル ダイアログに、人が答えるように答える
	/// </summary>
	static class Dialogs
	{
		/// <summary>
		/// これから開くモーダル ダイアログに順に答える
		/// </summary>
		public static void Answer(params Action<Form>[] steps)
		{
			int next = 0;
			Form answered = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// 前に答えたダイアログが閉じるのを待つ
				if (answered != null && answered.Visible)
				{
					return;
				}
				// When several modal forms are stacked, the last visible one in
				// Application.OpenForms is the one answered.
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal && form.Visible)
					{
						answered = form;
					}
				}
				if (answered == null || !answered.Visible)
				{
					return;
				}
				// The counter advances before the step runs, and the timer stops as the last step
				// starts. With three steps, the third dialog found stops the timer and still runs
				// steps[2].
				if (++next == steps.Length)
				{
					timer.Stop();
				}
				steps[next - 1](answered);
			};
			timer.Start();
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		public static void Fill(Form form, string name, string text)
		{
			Find<TextBox>(form, name).Text = text;
		}

		/// <summary>
		/// 表示の文字 (アクセス キーを除く) でボタンを押す
		/// </summary>
		public static bool Press(Control parent, string text)
		{
			foreach (Control control in parent.Controls)
			{
				// Ampersands are stripped so "&OK" matches "OK". StartsWith also lets a short text
				// such as "ID" match a longer caption.
				if (control is Button && control.Text.Replace("&", "").StartsWith(text))
				{
					((Button)control).PerformClick();
					return true;
				}
				// Searches containers depth first and stops at the first button that matches,
				// returning false when none does.
				if (Press(control, text))
				{
					return true;
				}
			}
			return false;
		}
	}
}
