/*
 * Exercises three dialogs on their own, without the main window. The tests cover caret insertion
 * and history selection in the paste builder, the option dialog handing a default IDData and hot
 * key back, and the password entry's layout in Both mode.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank.Tests
{
	public class DialogTests
	{
		[Fact]
		public void BuilderInsertsAFieldAtTheCaret()
		{
			using (PasteActionBuilder builder = new PasteActionBuilder())
			{
				builder.Feild2 = "パスワード";
				builder.ActionHistory = new List<string> { "{field1}{ENTER}" };
				builder.PasteAction = "{field1}{TAB}";
				// The form is shown so its controls are visible, because PerformClick does nothing
				// on a control that can't be selected.
				builder.Show();
				Button field2 = (Button)builder.Controls.Find("field2Button", true)[0];
				Assert.Equal("パスワード", field2.Text);
				field2.PerformClick();
				// The caret was left at the end when PasteAction was set, so the tag is appended
				// rather than inserted at the start.
				Assert.Equal("{field1}{TAB}{field2}", builder.PasteAction);
				((ListBox)builder.Controls.Find("historyList", true)[0]).SelectedIndex = 0;
				Assert.Equal("{field1}{ENTER}", builder.PasteAction);
			}
		}

		[Fact]
		public void OptionDialogListsThePlaceholderIconAndGivesBackTheDefaultValue()
		{
			// Prepare copies blank.png into the icons folder, so the file named by IconFile exists
			// when the dialog lists the icons.
			AppFolder.Prepare();
			using (OptionDialog dialog = new OptionDialog())
			{
				Settings settings = new Settings();
				IDData value = settings.DefaultValue;
				value.IconFile = "blank.png";
				value.FieldHyphen2 = HyphenOption.SplitHyphen;
				dialog.DefaultValue = value;
				dialog.PasteHotKey = HotKeys.F3;
				dialog.Show();

				IDData back = dialog.DefaultValue;
				Assert.Equal("blank.png", back.IconFile);
				// Title, FieldName2, FieldMask2 and PasteAction were never set here, so these are
				// the values from new Settings passing through the dialog unchanged.
				Assert.Equal("(新規作成)", back.Title);
				Assert.Equal("パスワード", back.FieldName2);
				Assert.True(back.FieldMask2);
				Assert.Equal(HyphenOption.SplitHyphen, back.FieldHyphen2);
				Assert.Equal("{field1}{TAB}{field2}", back.PasteAction);
				Assert.Equal(HotKeys.F3, dialog.PasteHotKey);
			}
		}

		[Fact]
		public void PasswordEntryOpensWithItsIcon()
		{
			using (PasswordEntry entry = new PasswordEntry())
			{
				entry.Mode = PasswordEntry.DialogMode.Both;
				entry.Show();
				Assert.NotNull(entry.Icon);
				Assert.True(entry.Controls.Find("newPasswordArea", true)[0].Visible);
			}
		}
	}
}
