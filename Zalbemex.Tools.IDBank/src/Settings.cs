/*
 * Holds persisted window placement, panel and column widths, sort state, hot keys, paste delay,
 * the quit prompt flag and the template for new entries, and reads and writes them as XML with
 * XmlSerializer. The constructor gives every property a default. XmlSerializer runs it before
 * applying the file's elements, so any element missing from the file keeps its default.
 * FromXmlFile falls back to a fresh default instance when reading fails. ToXmlFile writes the
 * whole object to the path.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank
{
	public class Settings
	{

		// 現在選択中のカテゴリフィルタリスト
		private List<string> currentFilterList;
		public List<string> CurrentFilterList { get { return currentFilterList; } set { currentFilterList = value; } }
		// Pointの代わり
		private Point location;
		public Point Location { get { return location; } set { location = value; } }
		// Sizeの代わり
		private Size size;
		public Size Size { get { return size; } set { size = value; } }
		private int filterWidth;
		public int FilterWidth { get { return filterWidth; } set { filterWidth = value; } }
		private int filterColumn1Width; // カテゴリ名用
		public int FilterColumn1Width { get { return filterColumn1Width; } set { filterColumn1Width = value; } }
		private int filterColumn2Width; // 使用回数用
		public int FilterColumn2Width { get { return filterColumn2Width; } set { filterColumn2Width = value; } }
		private int listWidth;
		public int ListWidth { get { return listWidth; } set { listWidth = value; } }
		private int listColumn1Width; // タイトル用
		public int ListColumn1Width { get { return listColumn1Width; } set { listColumn1Width = value; } }
		private int listColumn2Width; // フィールド1用
		public int ListColumn2Width { get { return listColumn2Width; } set { listColumn2Width = value; } }
		private int listSortColumn;
		public int ListSortColumn { get { return listSortColumn; } set { listSortColumn = value; } }
		private SortOrder listSortOrder;
		public SortOrder ListSortOrder { get { return listSortOrder; } set { listSortOrder = value; } }
		private int filterSortColumn;
		public int FilterSortColumn { get { return filterSortColumn; } set { filterSortColumn = value; } }
		private SortOrder filterSortOrder;
		public SortOrder FilterSortOrder { get { return filterSortOrder; } set { filterSortOrder = value; } }
		private Orientation layoutOrientation;
		public Orientation LayoutOrientation { get { return layoutOrientation; } set { layoutOrientation = value; } }
		private IDData defaultValue;
		public IDData DefaultValue { get { return defaultValue; } set { defaultValue = value; } }
		private HotKeyModifiers activateHotKeyModifier;
		public HotKeyModifiers ActivateHotKeyModifier { get { return activateHotKeyModifier; } set { activateHotKeyModifier = value; } }
		private HotKeys activateHotKey;
		public HotKeys ActivateHotKey { get { return activateHotKey; } set { activateHotKey = value; } }
		private HotKeyModifiers pasteHotKeyModifier;
		public HotKeyModifiers PasteHotKeyModifier { get { return pasteHotKeyModifier; } set { pasteHotKeyModifier = value; } }
		private HotKeys pasteHotKey;
		public HotKeys PasteHotKey { get { return pasteHotKey; } set { pasteHotKey = value; } }
		private int pasteWait;
		public int PasteWait { get { return pasteWait; } set { pasteWait = value; } }
		private bool confirmQuit;
		public bool ConfirmQuit { get { return confirmQuit; } set { confirmQuit = value; } }

		/// <summary>
		/// These values are the fallbacks for elements missing from a loaded file. A new property
		/// left out here gets its type's zero value, or null, when the file lacks it.
		/// </summary>
		public Settings()
		{
			CurrentFilterList = new List<string>();
			CurrentFilterList.Add("すべて");
			Location = new Point(100, 100);
			Size = new Size(640, 400);
			FilterWidth = 100;
			FilterColumn1Width = 60;
			FilterColumn2Width = 30;
			ListWidth = 170;
			ListColumn1Width = 90;
			ListColumn2Width = 60;
			ListSortColumn = 0;
			ListSortOrder = SortOrder.Ascending;
			FilterSortColumn = 0;
			FilterSortOrder = SortOrder.Ascending;
			LayoutOrientation = Orientation.Vertical;
			ActivateHotKeyModifier = HotKeyModifiers.Control;
			ActivateHotKey = HotKeys.P;
			// XmlSerializer assigns a newly read object through the setter when the file contains
			// this element. These template values therefore apply only when the whole element is
			// absent, not field by field.
			DefaultValue = new IDData();
			DefaultValue.Title = "(新規作成)";
			DefaultValue.FieldName1 = "ID";
			DefaultValue.FieldName2 = "パスワード";
			DefaultValue.FieldName3 = "";
			DefaultValue.FieldName4 = "";
			DefaultValue.FieldValue1 = "";
			DefaultValue.FieldValue2 = "";
			DefaultValue.FieldValue3 = "";
			DefaultValue.FieldValue4 = "";
			DefaultValue.FieldMask1 = false;
			DefaultValue.FieldMask2 = true;
			DefaultValue.FieldMask3 = false;
			DefaultValue.FieldMask4 = false;
			DefaultValue.FieldHyphen1 = HyphenOption.NaturalHyphen;
			DefaultValue.FieldHyphen2 = HyphenOption.NaturalHyphen;
			DefaultValue.FieldHyphen3 = HyphenOption.NaturalHyphen;
			DefaultValue.FieldHyphen4 = HyphenOption.NaturalHyphen;
			DefaultValue.Categories = new CategoryList();
			DefaultValue.PasteAction = "{field1}{TAB}{field2}";
			DefaultValue.Memo = "";
			PasteHotKeyModifier = HotKeyModifiers.Control;
			PasteHotKey = HotKeys.V;
			PasteWait = 100;
			ConfirmQuit = true;
		}

		/// <summary>
		/// ファイルフルパスを指定して、XMLファイルからSettingsオブジェクトを生成する。
		/// </summary>
		/// <param name="fullpath">Settingsファイルのフルパス</param>
		/// <returns>Settingsオブジェクト</returns>
		public static Settings FromXmlFile(string fullpath)
		{
			System.IO.Stream stream = null;
			// Any failure returns a default instance: a missing file, malformed XML, a DOCTYPE, or
			// a value that does not deserialize. The caller cannot tell that result apart from a
			// loaded one.
			try
			{
				stream = System.IO.File.OpenRead(fullpath);
				XmlSerializer serializer = new XmlSerializer(typeof(Settings));
				System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
				// DTDs are rejected and no resolver is set, so the reader fetches no external
				// entities or documents. A file declaring a DOCTYPE goes to the catch.
				readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				readerSettings.XmlResolver = null;
				using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream, readerSettings))
				{
					Settings settings = (Settings) serializer.Deserialize(reader);
					// XmlSerializer はコンストラクタで入れた「すべて」の後ろに読み込んだ一覧を足すので、それを除く
					settings.CurrentFilterList.RemoveAt(0);
					return settings;
				}
			}
			catch
			{
				return new Settings();
			}
			finally
			{
				// XmlReader.Create does not close the stream it is given by default, so the stream
				// is closed here on every path, including after the return inside the using block.
				if (stream != null) { stream.Close(); }
			}
		}

		/// <summary>
		/// Settingsオブジェクトを指定したファイルフルパスに、XMLファイルとして保存する。
		/// </summary>
		/// <param name="settings">Settingsオブジェクト</param>
		/// <param name="fullpath">Settingsファイルのフルパス</param>
		public static void ToXmlFile(Settings settings, string fullpath)
		{
			// File.Create empties an existing file first. If Serialize throws, the file keeps only
			// what was written, the stream is still closed, and the exception reaches the caller.
			System.IO.Stream stream = System.IO.File.Create(fullpath);
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(Settings));
				serializer.Serialize(stream, settings);
			}
			finally
			{
				stream.Close();
			}
		}

	}
}
