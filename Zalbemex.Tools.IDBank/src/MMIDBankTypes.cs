/*
 * Holds the data model and list helpers for a store of ID entries. IDList reads an XML document
 * and hands the reader to the IDData constructor at each id element; that constructor consumes one
 * entry and stops at its end tag, while ToXml writes the same IDBank/id shape back. Each IDData
 * keeps four parallel field slots of name, value, mask flag and HyphenOption, plus categories, a
 * paste source and a memo. PasteAction turns a source with {field1} to {field4} placeholders into
 * display text or a SendKeys string. Two sorters order ListView rows by one column.
 */
using System;
using System.Xml;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// IDListViewSorter
	/// </summary>
	public class IDListViewSorter : IComparer
	{
		#region メンバ変数
		/// <summary>
		/// Index of the sub-item compared; 0 is the first column.
		/// </summary>
		private int column;
		private SortOrder sortOrder;
		#endregion

		#region プロパティ
		/// <summary>
		/// Column
		/// </summary>
		public int Column
		{
			get
			{
				return this.column;
			}
			set
			{
				// Setting the same column again flips the order, and choosing another column
				// starts ascending; from column 0 ascending, Column = 0 gives descending and
				// Column = 2 gives ascending on column 2. A None order becomes ascending on a
				// repeat.
				if (this.column == value)
				{
					if (this.sortOrder == SortOrder.Ascending)
					{
						this.sortOrder = SortOrder.Descending;
					}
					else
					{
						this.sortOrder = SortOrder.Ascending;
					}
				}
				else
				{
					this.sortOrder = SortOrder.Ascending;
				}

				this.column = value;
			}
		}
		/// <summary>
		/// SortOrder
		/// </summary>
		public System.Windows.Forms.SortOrder SortOrder
		{
			get
			{
				return this.sortOrder;
			}
			set
			{
				this.sortOrder = value;
			}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// IDListViewSorter
		/// </summary>
		public IDListViewSorter()
		{
			this.column = 0;
			this.sortOrder = System.Windows.Forms.SortOrder.Ascending;
		}
		#endregion
		#region メソッド
		/// <summary>
		/// Compare
		/// </summary>
		public int Compare(object x, object y)
		{
			ListViewItem item1 = (ListViewItem)x;
			ListViewItem item2 = (ListViewItem)y;

			// Uses culture-sensitive string comparison on the column's text, so numbers sort as
			// text, putting "10" before "9".
			int ret = item1.SubItems[this.column].Text.CompareTo(item2.SubItems[this.column].Text);

			if (this.sortOrder == System.Windows.Forms.SortOrder.Ascending)
			{
				return ret;
			}
			else if (this.sortOrder == System.Windows.Forms.SortOrder.Descending)
			{
				return ret * -1;
			}
			else
			{
				// With SortOrder.None every pair compares equal.
				return 0;
			}
		}
		#endregion
	}
	/// <summary>
	/// FilterListViewSorter
	/// </summary>
	public class FilterListViewSorter : IComparer
	{
		#region メンバ変数
		private int column;
		private SortOrder sortOrder;
		#endregion
		#region プロパティ
		/// <summary>
		/// Column
		/// </summary>
		public int Column
		{
			get
			{
				return this.column;
			}
			set
			{
				if (this.column == value)
				{
					if (this.sortOrder == SortOrder.Ascending)
					{
						this.sortOrder = SortOrder.Descending;
					}
					else
					{
						this.sortOrder = SortOrder.Ascending;
					}
				}
				else
				{
					this.sortOrder = SortOrder.Ascending;
				}

				this.column = value;
			}
		}
		/// <summary>
		/// SortOrder
		/// </summary>
		public System.Windows.Forms.SortOrder SortOrder
		{
			get
			{
				return this.sortOrder;
			}
			set
			{
				this.sortOrder = value;
			}
		}
		#endregion
		#region コンストラクタ
		/// <summary>
		/// FilterListViewSorter
		/// </summary>
		public FilterListViewSorter()
		{
			this.column = 0;
			this.sortOrder = System.Windows.Forms.SortOrder.Ascending;
		}
		#endregion
		#region メソッド
		/// <summary>
		/// Compare
		/// </summary>
		public int Compare(object x, object y)
		{
			ListViewItem item1 = (ListViewItem)x;
			ListViewItem item2 = (ListViewItem)y;

			// Right-aligned columns are compared as integers, so "9" sorts before "10" there,
			// while other columns compare as text like IDListViewSorter; the alignment is read
			// from the column header of the ListView holding the first item.
			int ret;
			//数値で比較する
			if (item1.ListView.Columns[this.column].TextAlign == HorizontalAlignment.Right)
			{
				//数値に変換できないものが混じっているとエラーになる
				int value1 = int.Parse(item1.SubItems[this.column].Text);
				int value2 = int.Parse(item2.SubItems[this.column].Text);
				ret = value1.CompareTo(value2);
			}
			//文字列で比較する
			else
			{
				ret = item1.SubItems[this.column].Text.CompareTo(item2.SubItems[this.column].Text);
			}


			if (this.sortOrder == System.Windows.Forms.SortOrder.Ascending)
			{
				return ret;
			}
			else if (this.sortOrder == System.Windows.Forms.SortOrder.Descending)
			{
				return ret * -1;
			}
			else
			{
				return 0;
			}
		}
		#endregion
	}
	/// <summary>
	/// IDBank 型
	/// </summary>
	public class IDList : ArrayList
	{
		#region コンストラクタ
		/// <summary>
		/// IDList
		/// </summary>
		public IDList()
		{
		}
		/// <summary>
		/// IDList
		/// </summary>
		public IDList(string data)
		{
			using (System.IO.StringReader reader = new System.IO.StringReader(data))
			{
				XmlTextReader xml = new XmlTextReader(reader);
				// Clearing XmlResolver stops the reader from resolving external references such as
				// a DTD.
				xml.XmlResolver = null;
				while (xml.Read())
				{
					// Any element named id is taken at any depth; the IDData constructor reads up
					// to its end tag, so the next Read resumes after that entry.
					if (xml.NodeType == XmlNodeType.Element && xml.Name.Equals("id"))
					{
						IDData id = new IDData(xml);
						this.Add(id);
					}
				}
				xml.Close();
			}
		}
		#endregion
		#region メソッド
		/// <summary>
		/// XML に変換する
		/// </summary>
		public string ToXml()
		{
			string ret;
			using (System.IO.StringWriter writer = new System.IO.StringWriter())
			{
				XmlTextWriter xml = new XmlTextWriter(writer);
				// StringWriter reports UTF-16, so the declaration written by WriteStartDocument
				// names that encoding even though the text is returned as a string.
				xml.Formatting = Formatting.Indented;
				xml.WriteStartDocument();
				xml.WriteStartElement("IDBank");
				// Every element must be an IDData, since foreach casts each one.
				foreach (IDData id in this)
				{
					id.ToXml(xml);
				}
				xml.WriteEndElement();
				xml.WriteEndDocument();
				ret = writer.ToString();
			}
			return ret;
		}
		/// <summary>
		/// 使われているカテゴリの一覧を取得する
		/// </summary>
		public CategoryList GetUsingCategoryList()
		{
			CategoryList list = new CategoryList();
			foreach (IDData id in this)
			{
				foreach (string category in id.Categories)
				{
					// Contains is a linear search, so a category used by several entries appears
					// once; the result is sorted with the default comparer.
					if (!list.Contains(category))
					{
						list.Add(category);
					}
				}
			}
			list.Sort();
			return list;
		}
		/// <summary>
		/// 使われているアクションの一覧を取得する
		/// </summary>
		public System.Collections.Generic.List<string> GetUsingPasteActionList()
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			foreach (IDData id in this)
			{
				string action = id.PasteAction;
				// Each distinct paste source appears once, an empty one included.
				if (!list.Contains(action))
				{
					list.Add(action);
				}
			}
			list.Sort();
			return list;
		}
		/// <summary>
		/// 使われているフィールド名の一覧を取得する
		/// </summary>
		public string[] GetUsingFieldNameList()
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			foreach (IDData id in this)
			{
				string name1 = id.FieldName1;
				// Empty names are skipped, and a name used in different slots or entries appears
				// once; entries named "ID","PW" and "ID","" give ["ID","PW"].
				if (name1 != "" && !list.Contains(name1))
				{
					list.Add(name1);
				}

				string name2 = id.FieldName2;
				if (name2 != "" && !list.Contains(name2))
				{
					list.Add(name2);
				}

				string name3 = id.FieldName3;
				if (name3 != "" && !list.Contains(name3))
				{
					list.Add(name3);
				}

				string name4 = id.FieldName4;
				if (name4 != "" && !list.Contains(name4))
				{
					list.Add(name4);
				}
			}
			list.Sort();
			return list.ToArray();
		}
		/// <summary>
		/// Add
		/// </summary>
		public int Add(IDData id)
		{
			return base.Add(id);
		}
		#endregion

		#region インデクサ
		/// <summary>
		/// this
		/// </summary>
		public new IDData this[int index]
		{
			get
			{
				return (IDData)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		#endregion
	}
	/// <summary>
	/// ID 情報
	/// </summary>
	public class IDData
	{
		#region メンバ変数
		private string title = "";
		private string iconFile = "";
		/// <summary>
		/// Four parallel slots: index n across fieldName, fieldValue, fieldMask and fieldHyphen
		/// describes field n+1. Masks start false and hyphen options start at NaturalHyphen, the
		/// enum's first value.
		/// </summary>
		private string[] fieldName = { "", "", "", "" };
		private string[] fieldValue = { "", "", "", "" };
		private bool[] fieldMask = new bool[4];
		private HyphenOption[] fieldHyphen = new HyphenOption[4];
		private CategoryList categories = new CategoryList();
		private string pasteAction = "";
		private string memo = "";
		#endregion

		#region プロパティ
		public string Title { get { return title; } set { title = value; } }
		public string IconFile { get { return iconFile; } set { iconFile = value; } }
		public string FieldName1 { get { return fieldName[0]; } set { fieldName[0] = value; } }
		public string FieldName2 { get { return fieldName[1]; } set { fieldName[1] = value; } }
		public string FieldName3 { get { return fieldName[2]; } set { fieldName[2] = value; } }
		public string FieldName4 { get { return fieldName[3]; } set { fieldName[3] = value; } }
		public string FieldValue1 { get { return fieldValue[0]; } set { fieldValue[0] = value; } }
		public string FieldValue2 { get { return fieldValue[1]; } set { fieldValue[1] = value; } }
		public string FieldValue3 { get { return fieldValue[2]; } set { fieldValue[2] = value; } }
		public string FieldValue4 { get { return fieldValue[3]; } set { fieldValue[3] = value; } }
		public bool FieldMask1 { get { return fieldMask[0]; } set { fieldMask[0] = value; } }
		public bool FieldMask2 { get { return fieldMask[1]; } set { fieldMask[1] = value; } }
		public bool FieldMask3 { get { return fieldMask[2]; } set { fieldMask[2] = value; } }
		public bool FieldMask4 { get { return fieldMask[3]; } set { fieldMask[3] = value; } }
		public HyphenOption FieldHyphen1 { get { return fieldHyphen[0]; } set { fieldHyphen[0] = value; } }
		public HyphenOption FieldHyphen2 { get { return fieldHyphen[1]; } set { fieldHyphen[1] = value; } }
		public HyphenOption FieldHyphen3 { get { return fieldHyphen[2]; } set { fieldHyphen[2] = value; } }
		public HyphenOption FieldHyphen4 { get { return fieldHyphen[3]; } set { fieldHyphen[3] = value; } }
		/// <summary>
		/// The getter hands out the stored instance, so adding to it changes the entry itself.
		/// </summary>
		public CategoryList Categories { get { return categories; } set { categories = value; } }
		/// <summary>貼り付けのソース ({field1}{TAB}{field2} など)</summary>
		public string PasteAction { get { return pasteAction; } set { pasteAction = value; } }
		public string Memo { get { return memo; } set { memo = value; } }
		#endregion

		#region コンストラクタ
		/// <summary>
		/// IDData
		/// </summary>
		public IDData()
		{
		}
		/// <summary>
		/// id 要素を読み込み、読み込み位置をその終了タグに残す
		/// </summary>
		public IDData(XmlTextReader xml)
		{
			// Slot counter: the nth field element read fills slot n-1, so slots follow document
			// order rather than any attribute.
			int field = 0;
			while (xml.Read())
			{
				// Stopping on the id end tag leaves the reader there for IDList's loop; child
				// elements not named below are skipped.
				if (xml.NodeType == XmlNodeType.EndElement && xml.Name.Equals("id"))
				{
					break;
				}
				if (xml.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (xml.Name)
				{
					case "title":
						this.title = xml.ReadString();
						break;
					case "icon":
						this.iconFile = xml.ReadString();
						break;
					case "field":
						this.fieldName[field] = xml.GetAttribute("name");
						// The mask and hyphen attributes must hold text that bool.Parse and
						// Enum.Parse accept, such as the "True" and "SplitHyphen" that ToXml
						// writes.
						this.fieldMask[field] = bool.Parse(xml.GetAttribute("mask"));
						this.fieldHyphen[field] = (HyphenOption)Enum.Parse(typeof(HyphenOption), xml.GetAttribute("hyphen"));
						this.fieldValue[field] = xml.ReadString();
						field++;
						break;
					case "category":
						this.categories.Add(xml.ReadString());
						break;
					case "paste":
						this.pasteAction = xml.ReadString();
						break;
					case "memo":
						this.memo = xml.ReadString();
						break;
				}
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// id 要素として書き出す
		/// </summary>
		public void ToXml(XmlTextWriter xml)
		{
			xml.WriteStartElement("id");
			xml.WriteElementString("title", this.title);
			xml.WriteElementString("icon", this.iconFile);
			// All four slots are written even when empty, so reading the result back fills slots 0
			// to 3 again.
			for (int index = 0; index < 4; index++)
			{
				xml.WriteStartElement("field");
				xml.WriteAttributeString("name", this.fieldName[index]);
				xml.WriteAttributeString("mask", this.fieldMask[index].ToString());
				xml.WriteAttributeString("hyphen", this.fieldHyphen[index].ToString());
				xml.WriteString(this.fieldValue[index]);
				xml.WriteEndElement();
			}
			foreach (string category in this.categories)
			{
				xml.WriteElementString("category", category);
			}
			xml.WriteElementString("paste", this.pasteAction);
			xml.WriteElementString("memo", this.memo);
			xml.WriteEndElement();
		}
		#endregion
	}
	/// <summary>
	/// ID 情報の貼り付け
	/// </summary>
	public class PasteAction
	{
		#region メンバ変数
		/// <summary>
		/// Raw paste source with {field1} to {field4} placeholders, as held in IDData.PasteAction.
		/// </summary>
		private string source;
		/// <summary>
		/// Names of fields 1 to 4, used only by ToString for display.
		/// </summary>
		private string[] feild = new string[4];
		#endregion

		#region プロパティ
		/// <summary>項目 1 の名前</summary>
		public string Feild1 { get { return feild[0]; } set { feild[0] = value; } }
		/// <summary>項目 2 の名前</summary>
		public string Feild2 { get { return feild[1]; } set { feild[1] = value; } }
		/// <summary>項目 3 の名前</summary>
		public string Feild3 { get { return feild[2]; } set { feild[2] = value; } }
		/// <summary>項目 4 の名前</summary>
		public string Feild4 { get { return feild[3]; } set { feild[3] = value; } }
		#endregion

		#region コンストラクタ
		/// <summary>
		/// PasteAction
		/// </summary>
		public PasteAction(string source, string feild1, string feild2, string feild3, string feild4)
		{
			this.source = source;
			this.feild = new string[] { feild1, feild2, feild3, feild4 };
		}
		#endregion

		#region メソッド
		/// <summary>
		/// ソース ({field1}{TAB}{field2} など) を返す
		/// </summary>
		public string ToSource()
		{
			return this.source;
		}
		/// <summary>
		/// {fieldN} を項目 N の名前にして表示する
		/// </summary>
		public override string ToString()
		{
			// Swaps each placeholder for the field's name in braces; with source
			// "{field1}{TAB}{field2}" and names "ID" and "PW" the display is "{ID}{TAB}{PW}". The
			// pattern only matches digits 1 to 4, so the array index is always 0 to 3.
			return Regex.Replace(this.source, @"\{field([1-4])\}", delegate(Match match)
			{
				return "{" + this.feild[int.Parse(match.Groups[1].Value) - 1] + "}";
			});
		}
		/// <summary>
		/// SendKeys に送るキーを作る。{fieldN} を項目 N の値にし、ハイフンオプションを当てる
		/// </summary>
		public string ToSendKeys(IDData id, HyphenOption[] hyphens)
		{
			// The hyphens array comes from the caller, not from the entry's own FieldHyphen
			// values, and is indexed by field in the same way as values.
			string[] values = { id.FieldValue1, id.FieldValue2, id.FieldValue3, id.FieldValue4 };
			return Regex.Replace(this.source, @"\{field([1-4])\}", delegate(Match match)
			{
				int index = int.Parse(match.Groups[1].Value) - 1;
				//SendKeys の特殊文字はそのまま打たれるように括る
				string keys = Regex.Replace(values[index], @"[+^%~(){}\[\]]", "{$0}");
				if (hyphens[index] == HyphenOption.SplitHyphen)
				{
					return keys.Replace("-", "{TAB}");
				}
				else if (hyphens[index] == HyphenOption.RemoveHyphen)
				{
					return keys.Replace("-", "");
				}
				// NaturalHyphen and SelectRealtime both leave hyphens as typed here.
				return keys;
			});
		}
		#endregion
	}
	/// <summary>
	/// ハイフンのオプション
	/// </summary>
	public enum HyphenOption
	{
		/// <summary>自然なハイフン</summary>
		NaturalHyphen,
		/// <summary>分割するハイフン</summary>
		SplitHyphen,
		/// <summary>ハイフンを除去する</summary>
		RemoveHyphen,
		/// <summary>リアルタイムで選択する</summary>
		SelectRealtime,
	}
}
