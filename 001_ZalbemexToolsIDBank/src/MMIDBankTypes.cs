using System;
using System.Xml;
using System.Collections;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// IDListViewSorter
	/// </summary>
	public class IDListViewSorter : IComparer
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
				xml.XmlResolver = null;
				while (xml.Read())
				{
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
				xml.Formatting = Formatting.Indented;
				xml.WriteStartDocument();
				xml.WriteStartElement("IDBank");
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
