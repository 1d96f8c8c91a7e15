/*
 * Lets the user compose a paste-action string. The caller labels the four field buttons through
 * the Feild setters and fills historyList through ActionHistory. Clicking a button inserts its Tag
 * at the caret in actionInput, and picking a history entry replaces the whole text. The result is
 * read back through PasteAction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// ID 情報の貼り付け文ビルダ
	/// </summary>
	public partial class PasteActionBuilder : Form
	{

		public PasteActionBuilder() { InitializeComponent(); }

		/// <summary>
		/// 挿入ボタンのタグ ({field1}、{TAB} など) をキャレットの位置に挿入する
		/// </summary>
		private void insertButton_Click(object sender, EventArgs e)
		{
			// Assigning SelectedText replaces any selected text, or inserts at the caret when
			// nothing is selected, so a selection is overwritten by the tag.
			actionInput.SelectedText = (string)((Button)sender).Tag;
			actionInput.Focus();
		}

		/// <summary>
		/// 使用中の貼り付けを選択する
		/// </summary>
		private void historyList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the selection raises this event with a null item; skipping it keeps the
			// text the user already has.
			if (historyList.SelectedItem != null)
			{
				PasteAction = (string)historyList.SelectedItem;
			}
		}

		private void PasteActionBuilder_KeyDown(object sender, KeyEventArgs e)
		{
			// Modifiers must equal Control alone, so Ctrl+Shift+A does not select all.
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A && ActiveControl is TextBox)
			{
				((TextBox)ActiveControl).SelectAll();
			}
		}

		public string Feild1 { set { field1Button.Text = value; } }
		public string Feild2 { set { field2Button.Text = value; } }
		public string Feild3 { set { field3Button.Text = value; } }
		public string Feild4 { set { field4Button.Text = value; } }

		/// <summary>
		/// 使用中の貼り付けの一覧
		/// </summary>
		public List<string> ActionHistory
		{
			set
			{
				historyList.Items.Clear();
				// An empty list leaves historyList empty; a null list throws at ToArray.
				historyList.Items.AddRange(value.ToArray());
			}
		}

		/// <summary>
		/// 貼り付けのソース
		/// </summary>
		public string PasteAction
		{
			get { return actionInput.Text; }
			set
			{
				actionInput.Text = value;
				// Moving the caret to the end makes the next button click append. For example,
				// after setting "{field1}{TAB}", a field2 click gives "{field1}{TAB}{field2}". A
				// null value throws at Length.
				actionInput.SelectionStart = value.Length;
			}
		}
	}
}
