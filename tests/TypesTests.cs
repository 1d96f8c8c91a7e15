/*
 * Checks the data types without a main window: IDList's XML round trip and its in-use lists,
 * Settings' file round trip and its fallback for a broken file, PasteAction's source, display and
 * key text, and the two list sorters. The assembly attribute turns off parallel runs. Every test
 * class shares the app folder, the data and settings files, and forms on one message loop.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalbemex.Tools.IDBank;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalbemex.Tools.IDBank.Tests
{
	public class TypesTests
	{
		/// <summary>
		/// Like NewID in the main window tests, but it also sets field name 1 and the paste action.
		/// </summary>
		static IDData NewID(string title, string name1, string action, params string[] categories)
		{
			IDData id = new IDData();
			id.Title = title;
			id.FieldName1 = name1;
			id.PasteAction = action;
			foreach (string category in categories) { id.Categories.Add(category); }
			return id;
		}

		[Fact]
		public void IDListComesBackFromItsXml()
		{
			IDList list = new IDList();
			IDData first = NewID("メール", "ID", "{field1}{TAB}{field2}{ENTER}", "仕事", "web");
			first.IconFile = "blank.png";
			first.FieldName2 = "パスワード";
			// Leading and trailing spaces, XML special characters, and both CRLF and lone LF line
			// ends must come back unchanged.
			first.FieldValue1 = " user@example.jp ";
			first.FieldValue2 = "a<b>&\"c'";
			first.FieldMask2 = true;
			first.FieldHyphen3 = HyphenOption.SplitHyphen;
			first.FieldHyphen4 = HyphenOption.SelectRealtime;
			first.Memo = "一行目\r\n二行目\n";
			list.Add(first);
			list.Add(NewID("銀行", "口座", "{field1}", "仕事"));
			// An ID with an empty title and no categories checks that empty values come back as
			// empty strings and an empty list.
			list.Add(NewID("", "", "{field1}"));

			IDList back = new IDList(list.ToXml());

			Assert.Equal(3, back.Count);
			IDData id = back[0];
			Assert.Equal("メール", id.Title);
			Assert.Equal("blank.png", id.IconFile);
			Assert.Equal(new[] { "ID", "パスワード", "", "" }, new[] { id.FieldName1, id.FieldName2, id.FieldName3, id.FieldName4 });
			Assert.Equal(new[] { " user@example.jp ", "a<b>&\"c'", "", "" }, new[] { id.FieldValue1, id.FieldValue2, id.FieldValue3, id.FieldValue4 });
			Assert.Equal(new[] { false, true, false, false }, new[] { id.FieldMask1, id.FieldMask2, id.FieldMask3, id.FieldMask4 });
			// Hyphen options that were never set come back as NaturalHyphen.
			Assert.Equal(new[] { HyphenOption.NaturalHyphen, HyphenOption.NaturalHyphen, HyphenOption.SplitHyphen, HyphenOption.SelectRealtime },
				new[] { id.FieldHyphen1, id.FieldHyphen2, id.FieldHyphen3, id.FieldHyphen4 });
			Assert.Equal("仕事,web", id.Categories.Join(","));
			Assert.Equal("{field1}{TAB}{field2}{ENTER}", id.PasteAction);
			Assert.Equal("一行目\r\n二行目\n", id.Memo);
			Assert.Equal("", back[2].Title);
			Assert.Empty(back[2].Categories);

			// The in-use lists merge duplicates: 仕事 is used twice but listed once, {field1}
			// appears once, and empty field names are dropped.
			Assert.Equal(new[] { "web", "仕事" }, back.GetUsingCategoryList().ToArray());
			Assert.Equal(new[] { "{field1}", "{field1}{TAB}{field2}{ENTER}" }, back.GetUsingPasteActionList().ToArray());
			Assert.Equal(new[] { "ID", "パスワード", "口座" }, back.GetUsingFieldNameList());
		}

		[Fact]
		public void SettingsAreWrittenAndReadBackAndABrokenFileGivesTheDefaults()
		{
			string path = Path.GetTempFileName();
			Settings settings = new Settings();
			settings.ListWidth = 321;
			settings.LayoutOrientation = Orientation.Horizontal;
			settings.PasteHotKeyModifier = Zalbemex.Windows.HotKeyModifiers.AltShift;
			settings.PasteHotKey = Zalbemex.Windows.HotKeys.F5;
			settings.CurrentFilterList.Add("仕事");
			settings.DefaultValue.Categories.Add("web");
			settings.DefaultValue.FieldHyphen2 = HyphenOption.RemoveHyphen;
			Settings.ToXmlFile(settings, path);

			Settings back = Settings.FromXmlFile(path);
			Assert.Equal(321, back.ListWidth);
			Assert.Equal(Orientation.Horizontal, back.LayoutOrientation);
			Assert.Equal(Zalbemex.Windows.HotKeyModifiers.AltShift, back.PasteHotKeyModifier);
			Assert.Equal(Zalbemex.Windows.HotKeys.F5, back.PasteHotKey);
			// Read back, the filter list starts with すべて, followed by the added 仕事.
			Assert.Equal(new[] { "すべて", "仕事" }, back.CurrentFilterList.ToArray());
			Assert.Equal("web", back.DefaultValue.Categories.Join(","));
			Assert.Equal(HyphenOption.RemoveHyphen, back.DefaultValue.FieldHyphen2);
			// The default paste action was never touched and comes back as
			// "{field1}{TAB}{field2}".
			Assert.Equal("{field1}{TAB}{field2}", back.DefaultValue.PasteAction);

			// A truncated file does not throw; FromXmlFile gives the defaults, for example
			// ListWidth 170.
			File.WriteAllText(path, "<Settings><ListWidth>");
			Assert.Equal(170, Settings.FromXmlFile(path).ListWidth);
			File.Delete(path);
		}

		[Fact]
		public void PasteActionKeepsItsSourceAndShowsTheFieldNames()
		{
			// The source keeps the {fieldN} tags, while ToString swaps each tag for the matching
			// name passed in.
			PasteAction action = new PasteAction("{field1}{TAB}{field2}{ENTER}", "ID", "パスワード", "", "");
			Assert.Equal("{field1}{TAB}{field2}{ENTER}", action.ToSource());
			Assert.Equal("{ID}{TAB}{パスワード}{ENTER}", action.ToString());
			// Setting Feild2 after construction changes only the display; the source stays as
			// given.
			action.Feild2 = "暗証番号";
			Assert.Equal("{ID}{TAB}{暗証番号}{ENTER}", action.ToString());
		}

		[Fact]
		public void PasteActionMakesTheKeysWithTheHyphenOptions()
		{
			IDData id = new IDData();
			id.FieldValue1 = "12-34";
			id.FieldValue2 = "a+b^c%d~(e)[f]{g}-";
			PasteAction action = new PasteAction("{field1}{TAB}{field2}{ENTER}", "", "", "", "");
			// NaturalHyphen keeps the hyphens. The SendKeys special characters + ^ % ~ ( ) [ ] { }
			// are each wrapped in braces, while - is left bare.
			Assert.Equal("12-34{TAB}a{+}b{^}c{%}d{~}{(}e{)}{[}f{]}{{}g{}}-{ENTER}",
				action.ToSendKeys(id, new[] { HyphenOption.NaturalHyphen, HyphenOption.NaturalHyphen, HyphenOption.NaturalHyphen, HyphenOption.NaturalHyphen }));
			// SplitHyphen on field 1 turns "12-34" into "12{TAB}34", and RemoveHyphen on field 2
			// drops its trailing hyphen.
			Assert.Equal("12{TAB}34{TAB}a{+}b{^}c{%}d{~}{(}e{)}{[}f{]}{{}g{}}{ENTER}",
				action.ToSendKeys(id, new[] { HyphenOption.SplitHyphen, HyphenOption.RemoveHyphen, HyphenOption.NaturalHyphen, HyphenOption.NaturalHyphen }));
		}

		[Fact]
		public void SortersCompareByColumnAndTurnOnTheSecondClick()
		{
			ListView view = new ListView();
			view.Columns.Add("カテゴリ");
			view.Columns.Add("件数", 30, HorizontalAlignment.Right);
			ListViewItem a = view.Items.Add(new ListViewItem(new[] { "b", "9" }));
			ListViewItem b = view.Items.Add(new ListViewItem(new[] { "a", "10" }));

			// FilterListViewSorter compares column 0 as text, so "b" comes after "a", and column 1
			// as numbers, so 9 comes before 10. Setting the same Column again flips the order to
			// Descending.
			FilterListViewSorter filter = new FilterListViewSorter();
			Assert.True(filter.Compare(a, b) > 0);
			filter.Column = 1;
			Assert.True(filter.Compare(a, b) < 0);    // 数値として比較する
			filter.Column = 1;
			Assert.Equal(SortOrder.Descending, filter.SortOrder);
			Assert.True(filter.Compare(a, b) > 0);

			// IDListViewSorter compares column 1 as text, so "9" comes after "10". Setting column
			// 1 again reverses the order, and moving to another column resets it to Ascending.
			IDListViewSorter list = new IDListViewSorter();
			list.Column = 1;
			Assert.True(list.Compare(a, b) > 0);      // 文字列として比較する
			list.Column = 1;
			Assert.True(list.Compare(a, b) < 0);
			list.Column = 0;
			Assert.Equal(SortOrder.Ascending, list.SortOrder);
		}
	}
}
