/*
 * Drives the main window through the real startup path. Each test writes settings and a
 * password-protected ID file, opens the window through AppFolder, and acts through menu items,
 * list selections and edit boxes. It then closes the window and reads the saved files back to
 * check what was persisted. Modal dialogs are answered with Dialogs.Answer, queued before the call
 * that opens them. ListView.OnColumnClick and Form.WndProc are not public, so they are reached by
 * reflection to raise events that have no public trigger.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank.Tests
{
	public class MainWindowTests
	{
		/// <summary>
		/// Sets only the title and categories; every other field keeps what the IDData constructor
		/// gives.
		/// </summary>
		static IDData NewID(string title, params string[] categories)
		{
			IDData id = new IDData();
			id.Title = title;
			foreach (string category in categories) { id.Categories.Add(category); }
			return id;
		}

		/// <summary>
		/// Turns off ConfirmQuit so Close does not open a modal question that no queued answer
		/// would meet, and zeroes PasteWait.
		/// </summary>
		static Settings QuietSettings()
		{
			Settings settings = new Settings();
			settings.ConfirmQuit = false;
			settings.PasteWait = 0;
			return settings;
		}

		static void Menu(MMIDBank window, string name)
		{
			// Looks only one level down under each top menu. An item nested deeper, or a name that
			// matches nothing, is silently not clicked.
			foreach (ToolStripMenuItem top in ((MenuStrip)window.Controls.Find("menuStrip", true)[0]).Items)
			{
				foreach (ToolStripItem item in top.DropDownItems)
				{
					if (item.Name == name) { item.PerformClick(); }
				}
			}
		}

		static string[] Rows(MMIDBank window, string name, int column)
		{
			ListView view = (ListView)window.Controls.Find(name, true)[0];
			string[] rows = new string[view.Items.Count];
			// Column 0 reads the item text and higher columns read sub items. A row with fewer sub
			// items throws.
			for (int index = 0; index < rows.Length; index++) { rows[index] = view.Items[index].SubItems[column].Text; }
			return rows;
		}

		static ListView List(MMIDBank window, string name)
		{
			return (ListView)window.Controls.Find(name, true)[0];
		}

		[Fact]
		public void StartSetsANewPasswordThenOpensTheFileOnlyWithIt()
		{
			// Prepare deleted the data file, so the first dialog asks for a new password, with the
			// current-password area hidden.
			AppFolder.Prepare();
			Dialogs.Answer(form =>
			{
				Assert.False(Dialogs.Find<Panel>(form, "passwordArea").Visible);
				Dialogs.Fill(form, "newPasswordInput", "pw");
				Dialogs.Fill(form, "againPasswordInput", "pw");
				Dialogs.Press(form, "OK");
			});
			MMIDBank window = AppFolder.Show(Program.CreateMainWindow());
			Menu(window, "newMenu");
			// Default Settings keep ConfirmQuit on, so every Close in this test needs a queued
			// answer.
			Dialogs.Answer(form => Dialogs.Press(form, "No"));
			window.Close();
			Assert.True(window.Visible);    // 終了の確認で「いいえ」なら閉じない
			// Answering Yes lets the close finish, which writes the data file holding the new ID
			// under "pw".
			Dialogs.Answer(form => Dialogs.Press(form, "Yes"));
			window.Close();
			Assert.False(window.Visible);

			// A wrong password gives null rather than an exception.
			Assert.Null(Program.ReadData("other"));
			Assert.Equal("(新規作成)", Program.ReadData("pw")[0].Title);

			// Three answers for one start: a wrong password, the OK on the message that follows
			// it, then the right password. CreateMainWindow asks again after a failure.
			Dialogs.Answer(
				form => { Dialogs.Fill(form, "passwordInput", "other"); Dialogs.Press(form, "OK"); },
				form => Dialogs.Press(form, "OK"),
				form => { Dialogs.Fill(form, "passwordInput", "pw"); Dialogs.Press(form, "OK"); });
			// Not passed through AppFolder.Show, so the list is already filled when
			// CreateMainWindow returns.
			window = Program.CreateMainWindow();
			Assert.Equal(new[] { "(新規作成)" }, Rows(window, "idListView", 0));
			window.Dispose();

			// Cancelling the password prompt makes CreateMainWindow return null instead of a
			// window.
			Dialogs.Answer(form => Dialogs.Press(form, "キャンセル"));
			Assert.Null(Program.CreateMainWindow());
		}

		[Fact]
		public void NewIDTakesTheDefaultValueAndDeletedIDsStayDeleted()
		{
			Settings settings = QuietSettings();
			settings.DefaultValue.Title = "初期値";
			settings.DefaultValue.FieldValue3 = "x";
			IDList idList = new IDList();
			idList.Add(NewID("古い ID"));
			MMIDBank window = AppFolder.Open(settings, idList);

			// A new ID copies settings.DefaultValue and becomes the selected ID, so the edit boxes
			// show its title and third value at once.
			Menu(window, "newMenu");
			Assert.Equal("初期値", Dialogs.Find<TextBox>(window, "titleInput").Text);
			Assert.Equal("x", Dialogs.Find<TextBox>(window, "fieldValue3").Text);

			// The new ID sits at index 0 and the old one at index 1. Moving the selection loads
			// the old ID into the edit boxes.
			List(window, "idListView").Items[0].Selected = false;
			List(window, "idListView").Items[1].Selected = true;
			Assert.Equal("古い ID", Dialogs.Find<TextBox>(window, "titleInput").Text);
			// Deleting removes the selected old ID. The file written at close holds only the new
			// one, still with the default's FieldValue3.
			Menu(window, "deleteMenu");
			Assert.Equal(new[] { "初期値" }, Rows(window, "idListView", 0));
			window.Close();

			IDList back = Program.ReadData("pw");
			Assert.Single(back);
			Assert.Equal("x", back[0].FieldValue3);
		}

		[Fact]
		public void EditsOfTheSelectedIDGoIntoItAndItsRow()
		{
			IDList idList = new IDList();
			idList.Add(NewID("メール"));
			MMIDBank window = AppFolder.Open(QuietSettings(), idList);
			List(window, "idListView").Items[0].Selected = true;

			// Edits go into the selected ID as they are typed, with no save step. The row title,
			// the masked second column and the icon index update at once.
			Dialogs.Fill(window, "titleInput", "銀行");
			Dialogs.Fill(window, "fieldName1", "口座");
			Dialogs.Fill(window, "fieldValue1", "123-456");
			Dialogs.Find<CheckBox>(window, "fieldMask1").Checked = true;
			Dialogs.Find<ComboBox>(window, "iconList").SelectedItem = "blank.png";
			Dialogs.Fill(window, "memoInput", "一行目\r\n二行目");
			Assert.True(Dialogs.Find<TextBox>(window, "fieldValue1").UseSystemPasswordChar);
			Assert.Equal(new[] { "銀行" }, Rows(window, "idListView", 0));
			// The mask shows one asterisk per character: "123-456" has seven characters, so the
			// row shows seven asterisks.
			Assert.Equal(new[] { "*******" }, Rows(window, "idListView", 1));
			Assert.Equal(1, List(window, "idListView").Items[0].ImageIndex);

			window.Close();

			IDData id = Program.ReadData("pw")[0];
			Assert.Equal("銀行", id.Title);
			Assert.Equal("口座", id.FieldName1);
			Assert.Equal("123-456", id.FieldValue1);
			Assert.True(id.FieldMask1);
			Assert.Equal("blank.png", id.IconFile);
			Assert.Equal("一行目\r\n二行目", id.Memo);
		}

		[Fact]
		public void ChosenCategoriesGoIntoTheIDAndTheFilter()
		{
			IDList idList = new IDList();
			idList.Add(NewID("メール", "web"));
			idList.Add(NewID("銀行"));
			MMIDBank window = AppFolder.Open(QuietSettings(), idList);
			List(window, "idListView").Items[1].Selected = true;

			// The dialog offers the categories used by other IDs, here only "web", and none are
			// selected for an ID without categories. The added お金 and the web picked from
			// selectableList both end up in the ID.
			Dialogs.Answer(form =>
			{
				CategorySelectDialog dialog = (CategorySelectDialog)form;
				Assert.Equal("web", dialog.SelectableList.Join(","));
				Assert.Empty(dialog.SelectedList);
				Dialogs.Fill(form, "addInput", "お金");
				Dialogs.Press(form, "追加");
				Dialogs.Find<ListBox>(form, "selectableList").SelectedIndex = 0;
				Dialogs.Press(form, "選択");
				Dialogs.Press(form, "OK");
			});
			// The window's 選択 button opens the category dialog modally, which is why the answer
			// was queued first.
			Dialogs.Press(window, "選択");

			Assert.Equal("web, お金", Dialogs.Find<TextBox>(window, "categoryInput").Text);
			// Each filter row carries the number of IDs in that category, and すべて counts every ID.
			// Here web is 2 (both IDs now), お金 is 1 and すべて is 2.
			Assert.Equal(new[] { "web", "お金", "すべて" }, Rows(window, "filterList", 0));
			Assert.Equal(new[] { "2", "1", "2" }, Rows(window, "filterList", 1));
			window.Close();
			// Stored categories are joined without the space that the display puts after each
			// comma.
			Assert.Equal("web,お金", Program.ReadData("pw")[1].Categories.Join(","));
		}

		[Fact]
		public void PasteActionFromTheBuilderIsShownWithTheFieldNames()
		{
			IDList idList = new IDList();
			idList.Add(new Settings().DefaultValue);
			idList[0].PasteAction = "{field2}{ENTER}";
			MMIDBank window = AppFolder.Open(QuietSettings(), idList);
			List(window, "idListView").Items[0].Selected = true;
			// The box shows each {fieldN} tag as the field's name: {field2} appears as {パスワード},
			// the default value's FieldName2.
			Assert.Equal("{パスワード}{ENTER}", Dialogs.Find<TextBox>(window, "pasteActionInput").Text);

			Dialogs.Answer(form =>
			{
				// The history holds the one action in use, so index 0 loads {field2}{ENTER} into
				// the builder. "ID" matches the field-1 button, whose caption is the default name,
				// and "TAB" then appends {TAB}.
				Dialogs.Find<ListBox>(form, "historyList").SelectedIndex = 0;
				Dialogs.Press(form, "ID");
				Dialogs.Press(form, "TAB");
				Dialogs.Press(form, "OK");
			});
			Dialogs.Press(window, "ビルダ");
			// Renaming field 1 after the builder closes changes the displayed tags at once, while
			// the stored source keeps {field1}.
			Dialogs.Fill(window, "fieldName1", "利用者");
			Assert.Equal("{パスワード}{ENTER}{利用者}{TAB}", Dialogs.Find<TextBox>(window, "pasteActionInput").Text);
			window.Close();
			Assert.Equal("{field2}{ENTER}{field1}{TAB}", Program.ReadData("pw")[0].PasteAction);
		}

		[Fact]
		public void FilterShowsTheIDsOfTheSelectedCategoriesWithCounts()
		{
			Settings settings = QuietSettings();
			// The saved filter selects web, and the filter rows are sorted by column 1, the count,
			// in descending order.
			settings.CurrentFilterList = new System.Collections.Generic.List<string> { "web" };
			settings.FilterSortColumn = 1;
			settings.FilterSortOrder = SortOrder.Descending;
			IDList idList = new IDList();
			idList.Add(NewID("A", "web"));
			idList.Add(NewID("B", "mail", "web"));
			idList.Add(NewID("C"));
			MMIDBank window = AppFolder.Open(settings, idList);

			Assert.Equal(new[] { "すべて", "web", "mail" }, Rows(window, "filterList", 0));
			// Counts: すべて 3, web 2 (A and B) and mail 1 (B only). Only A and B show, because C has
			// no web category.
			Assert.Equal(new[] { "3", "2", "1" }, Rows(window, "filterList", 1));
			Assert.Equal(new[] { "A", "B" }, Rows(window, "idListView", 0));

			ListView filter = List(window, "filterList");
			// Selecting mail alone shows only B. Adding すべて shows every ID, including C, which has
			// no categories.
			filter.Items[1].Selected = false;
			filter.Items[2].Selected = true;
			Assert.Equal(new[] { "B" }, Rows(window, "idListView", 0));
			filter.Items[0].Selected = true;
			Assert.Equal(new[] { "A", "B", "C" }, Rows(window, "idListView", 0));
			window.Close();
			// The filter saved at close is the selection left at that moment, すべて and mail.
			Assert.Equal(new[] { "すべて", "mail" }, Settings.FromXmlFile(Program.SettingsFile).CurrentFilterList.ToArray());
		}

		[Fact]
		public void ColumnClicksSortTheIDsOneWayThenTheOther()
		{
			IDList idList = new IDList();
			idList.Add(NewID("b"));
			idList.Add(NewID("a"));
			idList.Add(NewID("c"));
			MMIDBank window = AppFolder.Open(QuietSettings(), idList);
			// The IDs were added as b, a, c and come back as a, b, c, sorted by title.
			Assert.Equal(new[] { "a", "b", "c" }, Rows(window, "idListView", 0));

			// OnColumnClick is protected, so it is invoked by reflection to raise ColumnClick as a
			// header click would. Clicking the already sorted column 0 flips the order to
			// descending, and that order is saved at close.
			MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			click.Invoke(List(window, "idListView"), new object[] { new ColumnClickEventArgs(0) });
			Assert.Equal(new[] { "c", "b", "a" }, Rows(window, "idListView", 0));
			window.Close();
			Assert.Equal(SortOrder.Descending, Settings.FromXmlFile(Program.SettingsFile).ListSortOrder);
		}

		[Fact]
		public void OptionsAcceptedGoIntoTheSavedSettings()
		{
			Settings settings = QuietSettings();
			MMIDBank window = AppFolder.Open(settings, new IDList());
			Dialogs.Answer(form =>
			{
				OptionDialog dialog = (OptionDialog)form;
				// The dialog opens with the current paste hot key, V for fresh settings.
				Assert.Equal(HotKeys.V, dialog.PasteHotKey);
				dialog.PasteHotKey = HotKeys.F5;
				dialog.PasteWait = 300;
				Dialogs.Fill(form, "titleInput", "新しい ID");
				Dialogs.Press(form, "OK");
			});
			Menu(window, "optionMenu");

			// Read before the window closes, so accepting the option dialog writes the settings
			// file at once.
			Settings saved = Settings.FromXmlFile(Program.SettingsFile);
			Assert.Equal(HotKeys.F5, saved.PasteHotKey);
			Assert.Equal(300, saved.PasteWait);
			Assert.Equal("新しい ID", saved.DefaultValue.Title);
			// The new default title is used for the next new ID without reopening the window.
			Menu(window, "newMenu");
			Assert.Equal("新しい ID", Dialogs.Find<TextBox>(window, "titleInput").Text);
			window.Close();
		}

		[Fact]
		public void PasswordChangeNeedsTheCurrentPassword()
		{
			MMIDBank window = AppFolder.Open(QuietSettings(), new IDList());
			// A wrong current password brings a second dialog, answered with OK, and the data can
			// still be opened with "pw".
			Dialogs.Answer(
				form =>
				{
					Dialogs.Fill(form, "passwordInput", "bad");
					Dialogs.Fill(form, "newPasswordInput", "new");
					Dialogs.Fill(form, "againPasswordInput", "new");
					Dialogs.Press(form, "OK");
				},
				form => Dialogs.Press(form, "OK"));
			Menu(window, "passwordMenu");
			Assert.NotNull(Program.ReadData("pw"));

			Dialogs.Answer(form =>
			{
				Dialogs.Fill(form, "passwordInput", "pw");
				Dialogs.Fill(form, "newPasswordInput", "new");
				Dialogs.Fill(form, "againPasswordInput", "new");
				Dialogs.Press(form, "OK");
			});
			// With the right current password, the file is rewritten at once under "new", so "pw"
			// no longer opens it. Closing the window keeps it under "new".
			Menu(window, "passwordMenu");
			Assert.Null(Program.ReadData("pw"));
			Assert.NotNull(Program.ReadData("new"));
			window.Close();
			Assert.NotNull(Program.ReadData("new"));
		}

		[Fact]
		public void PasswordGeneratorMakesAPasswordOfTheChosenLength()
		{
			MMIDBank window = AppFolder.Open(QuietSettings(), new IDList());
			string password = null;
			Dialogs.Answer(form =>
			{
				// Length 20 with useCharacter and useUpperCase cleared must give only lower-case
				// letters and digits, as the regex checks.
				Dialogs.Find<NumericUpDown>(form, "lengthInput").Value = 20;
				Dialogs.Find<CheckBox>(form, "useCharacter").Checked = false;
				Dialogs.Find<CheckBox>(form, "useUpperCase").Checked = false;
				Dialogs.Press(form, "更新");
				// Read inside the answer, because the dialog is closed by the time the menu call
				// returns.
				password = Dialogs.Find<TextBox>(form, "passwordOutput").Text;
				Dialogs.Press(form, "閉じる");
			});
			Menu(window, "generatorMenu");
			Assert.Matches("^[a-z0-9]{20}$", password);
			window.Close();
		}

		[Fact]
		public void LayoutComesBackAsItWasLeft()
		{
			MMIDBank window = AppFolder.Open(QuietSettings(), new IDList());
			// layoutMenu switches listSplit to Horizontal, and that orientation is saved as
			// LayoutOrientation.
			Menu(window, "layoutMenu");
			Assert.Equal(Orientation.Horizontal, Dialogs.Find<SplitContainer>(window, "listSplit").Orientation);
			window.Bounds = new System.Drawing.Rectangle(30, 40, 700, 500);
			Dialogs.Find<SplitContainer>(window, "filterSplit").SplitterDistance = 120;
			Dialogs.Find<SplitContainer>(window, "listSplit").SplitterDistance = 200;
			List(window, "idListView").Columns[1].Width = 77;
			// Closing saves the bounds, the orientation, both splitter distances and the second
			// column width.
			window.Close();

			Settings saved = Settings.FromXmlFile(Program.SettingsFile);
			Assert.Equal(new System.Drawing.Point(30, 40), saved.Location);
			Assert.Equal(new System.Drawing.Size(700, 500), saved.Size);
			Assert.Equal(Orientation.Horizontal, saved.LayoutOrientation);
			Assert.Equal(120, saved.FilterWidth);
			Assert.Equal(200, saved.ListWidth);
			Assert.Equal(77, saved.ListColumn2Width);

			Dialogs.Answer(form => { Dialogs.Fill(form, "passwordInput", "pw"); Dialogs.Press(form, "OK"); });
			// Reopening with the same password restores each value, with filterSplit also
			// Horizontal.
			window = AppFolder.Show(Program.CreateMainWindow());
			Assert.Equal(new System.Drawing.Rectangle(30, 40, 700, 500), window.Bounds);
			Assert.Equal(Orientation.Horizontal, Dialogs.Find<SplitContainer>(window, "filterSplit").Orientation);
			Assert.Equal(120, Dialogs.Find<SplitContainer>(window, "filterSplit").SplitterDistance);
			Assert.Equal(200, Dialogs.Find<SplitContainer>(window, "listSplit").SplitterDistance);
			Assert.Equal(77, List(window, "idListView").Columns[1].Width);
			window.Close();
		}

		[Fact]
		public void HotKeyMessagesReachThePasteAndTheActivation()
		{
			IDList idList = new IDList();
			idList.Add(new Settings().DefaultValue);
			idList[0].FieldValue1 = "12-34";
			// SelectRealtime makes the paste stop at the hyphen in "12-34" and ask through
			// realtimeMenuStrip.
			idList[0].FieldHyphen1 = HyphenOption.SelectRealtime;
			MMIDBank window = AppFolder.Open(QuietSettings(), idList);
			// WndProc and the private menu field are reached by reflection. Message 0x0312 with
			// wParam 2 takes the paste path, and with wParam 1 it restores the window, as the
			// asserts show.
			MethodInfo wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
			ContextMenuStrip realtimeMenu = (ContextMenuStrip)typeof(MMIDBank).GetField("realtimeMenuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
			object[] paste = { Message.Create(window.Handle, 0x0312, (IntPtr)2, IntPtr.Zero) };

			wndProc.Invoke(window, paste);
			Assert.False(realtimeMenu.Visible);    // ID が選択されていなければ貼り付けない
			List(window, "idListView").Items[0].Selected = true;
			wndProc.Invoke(window, paste);
			Assert.True(realtimeMenu.Visible);     // 貼り付け時に選択するハイフンを尋ねる
			realtimeMenu.Items[1].PerformClick();  // TAB キーに変換して貼り付けを続ける

			// Minimized first, so the wParam 1 message is seen to bring the window back to Normal.
			window.WindowState = FormWindowState.Minimized;
			wndProc.Invoke(window, new object[] { Message.Create(window.Handle, 0x0312, (IntPtr)1, IntPtr.Zero) });
			Assert.Equal(FormWindowState.Normal, window.WindowState);
			window.Close();
		}
	}
}
