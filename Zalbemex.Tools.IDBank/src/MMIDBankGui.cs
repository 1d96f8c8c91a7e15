/*
 * Shows a two-list dialog in which categories are copied from a sorted list of choices into a
 * sorted list of chosen ones, removed again, or typed in as new names. The caller fills
 * SelectableList and SelectedList before showing the dialog and reads SelectedList back after it
 * closes with OK. Both properties copy between a CategoryList and the list boxes' items, so the
 * caller and the dialog never share a list. Selection changes enable or disable the move buttons,
 * and Enter or a double-click in a list runs the same handler as the matching button.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Zalbemex;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// カテゴリ選択ダイアログ
	/// </summary>
	public class CategorySelectDialog : System.Windows.Forms.Form
	{
		#region メンバ変数
		private System.Windows.Forms.ListBox selectableList;
		private System.Windows.Forms.Label selectableLabel;
		private System.Windows.Forms.ListBox selectedList;
		private System.Windows.Forms.Label selectedLabel;
		private System.Windows.Forms.Label addLabel;
		private System.Windows.Forms.TextBox addInput;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button selectButton;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button deleteButton;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion
		#region InitializeComponent
		private void InitializeComponent()
		{
			this.selectableList = new System.Windows.Forms.ListBox();
			this.selectableLabel = new System.Windows.Forms.Label();
			this.selectedList = new System.Windows.Forms.ListBox();
			this.selectedLabel = new System.Windows.Forms.Label();
			this.addLabel = new System.Windows.Forms.Label();
			this.addInput = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.selectButton = new System.Windows.Forms.Button();
			this.addButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//selectableList
			//
			this.selectableList.ItemHeight = 12;
			this.selectableList.Location = new System.Drawing.Point(14, 28);
			this.selectableList.Name = "selectableList";
			this.selectableList.ScrollAlwaysVisible = true;
			this.selectableList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.selectableList.Size = new System.Drawing.Size(188, 208);
			this.selectableList.Sorted = true;
			this.selectableList.TabIndex = 1;
			this.selectableList.DoubleClick += new System.EventHandler(this.selectButton_Click);
			this.selectableList.SelectedIndexChanged += new System.EventHandler(this.selectableList_SelectedIndexChanged);
			this.selectableList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectableList_KeyPress);
			//
			//selectableLabel
			//
			this.selectableLabel.Location = new System.Drawing.Point(12, 9);
			this.selectableLabel.Name = "selectableLabel";
			this.selectableLabel.Size = new System.Drawing.Size(188, 16);
			this.selectableLabel.TabIndex = 0;
			this.selectableLabel.Text = "利用できるカテゴリ(&V):";
			//
			//selectedList
			//
			this.selectedList.ItemHeight = 12;
			this.selectedList.Location = new System.Drawing.Point(298, 28);
			this.selectedList.Name = "selectedList";
			this.selectedList.ScrollAlwaysVisible = true;
			this.selectedList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.selectedList.Size = new System.Drawing.Size(188, 160);
			this.selectedList.Sorted = true;
			this.selectedList.TabIndex = 5;
			this.selectedList.DoubleClick += new System.EventHandler(this.deleteButton_Click);
			this.selectedList.SelectedIndexChanged += new System.EventHandler(this.selectedList_SelectedIndexChanged);
			this.selectedList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectedList_KeyPress);
			//
			//selectedLabel
			//
			this.selectedLabel.Location = new System.Drawing.Point(296, 9);
			this.selectedLabel.Name = "selectedLabel";
			this.selectedLabel.Size = new System.Drawing.Size(188, 16);
			this.selectedLabel.TabIndex = 4;
			this.selectedLabel.Text = "選択されたカテゴリ(&T):";
			//
			//addLabel
			//
			this.addLabel.Location = new System.Drawing.Point(298, 198);
			this.addLabel.Name = "addLabel";
			this.addLabel.Size = new System.Drawing.Size(188, 16);
			this.addLabel.TabIndex = 6;
			this.addLabel.Text = "新しいカテゴリの追加(&N):";
			//
			//addInput
			//
			this.addInput.Location = new System.Drawing.Point(298, 217);
			this.addInput.Name = "addInput";
			this.addInput.Size = new System.Drawing.Size(122, 19);
			this.addInput.TabIndex = 7;
			this.addInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addInput_KeyPress);
			//
			//okButton
			//
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(492, 12);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(84, 20);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			//
			//cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(492, 38);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(84, 20);
			this.cancelButton.TabIndex = 10;
			this.cancelButton.Text = "キャンセル";
			//
			//selectButton
			//
			this.selectButton.Enabled = false;
			this.selectButton.Location = new System.Drawing.Point(208, 71);
			this.selectButton.Name = "selectButton";
			this.selectButton.Size = new System.Drawing.Size(84, 20);
			this.selectButton.TabIndex = 2;
			this.selectButton.Text = "選択(&S) ->";
			this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
			//
			//addButton
			//
			this.addButton.Location = new System.Drawing.Point(426, 217);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(60, 20);
			this.addButton.TabIndex = 8;
			this.addButton.Text = "追加(&A)";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			//
			//deleteButton
			//
			this.deleteButton.Enabled = false;
			this.deleteButton.Location = new System.Drawing.Point(208, 97);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(84, 20);
			this.deleteButton.TabIndex = 3;
			this.deleteButton.Text = "<- 削除(&D)";
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			//
			//Dialog
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5,12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(588, 249);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.selectButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.addInput);
			this.Controls.Add(this.addLabel);
			this.Controls.Add(this.selectableLabel);
			this.Controls.Add(this.selectableList);
			this.Controls.Add(this.selectedList);
			this.Controls.Add(this.selectedLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CategorySelectDialog";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "カテゴリの選択";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CategorySelectDialog_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region プロパティ
		/// <summary>
		/// 選択元のリスト
		/// </summary>
		public IDBank.CategoryList SelectableList
		{
			// Builds a fresh CategoryList on each read, in the list box's sorted order, so
			// changing the returned list leaves the dialog as it was.
			get
			{
				CategoryList list = new CategoryList();
				foreach (string name in this.selectableList.Items)
				{
					list.Add(name);
				}
				return list;
			}
			set
			{
				// Replaces the whole contents; every entry must be a string, because the getter
				// reads the items back with a string loop variable.
				this.selectableList.Items.Clear();
				foreach (string name in value)
				{
					this.selectableList.Items.Add(name);
				}
			}
		}
		/// <summary>
		/// 選択後のリスト
		/// </summary>
		public IDBank.CategoryList SelectedList
		{
			get
			{
				CategoryList list = new CategoryList();
				foreach (string name in this.selectedList.Items)
				{
					list.Add(name);
				}
				return list;
			}
			set
			{
				this.selectedList.Items.Clear();
				foreach (string name in value)
				{
					this.selectedList.Items.Add(name);
				}
			}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// CategorySelectDialog
		/// </summary>
		public CategorySelectDialog()
		{
			InitializeComponent();
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// CategorySelectDialog_KeyDown
		/// </summary>
		private void CategorySelectDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Modifiers must equal Control exactly, so Ctrl+Shift+A is not handled; KeyPreview
			// lets the form see the key before the focused control does.
			if (e.Modifiers == Keys.Control)
			{
				if (e.KeyCode == Keys.A)
				{
					Control active = this.ActiveControl;
					if (active is TextBox)
					{
						TextBox input = (TextBox)active;
						input.SelectAll();
					}
				}
			}
		}
		/// <summary>
		/// selectableList_SelectedIndexChanged
		/// </summary>
		private void selectableList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the select button usable only while at least one item on the left is selected.
			this.selectButton.Enabled = (0 < this.selectableList.SelectedItems.Count);
		}
		/// <summary>
		/// selectedList_SelectedIndexChanged
		/// </summary>
		private void selectedList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.deleteButton.Enabled = (0 < this.selectedList.SelectedItems.Count);
		}
		/// <summary>
		/// selectButton_Click
		/// </summary>
		private void selectButton_Click(object sender, System.EventArgs e)
		{
			// Copies rather than moves: the chosen items stay in the left list, and any already on
			// the right are skipped so the right list never holds a name twice.
			foreach (int index in this.selectableList.SelectedIndices)
			{
				if (this.selectedList.Items.IndexOf(this.selectableList.Items[index]) == -1)
				{
					this.selectedList.Items.Add(this.selectableList.Items[index]);
				}
			}
		}
		/// <summary>
		/// deleteButton_Click
		/// </summary>
		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			// Walks the selection from its last index down, so each removal leaves the lower
			// indices still to be removed in place; with items 1 and 3 selected, removing 3 first
			// keeps 1 pointing at the same item, while removing 1 first would shift the other to
			// 2.
			for (int index = this.selectedList.SelectedIndices.Count - 1; 0 <= index; index--)
			{
				this.selectedList.Items.RemoveAt(this.selectedList.SelectedIndices[index]);
			}
		}
		/// <summary>
		/// addButton_Click
		/// </summary>
		private void addButton_Click(object sender, System.EventArgs e)
		{
			// Empty input is ignored; any other text is added exactly as typed, with no trimming.
			if (0 < addInput.Text.Length)
			{
				if (this.selectedList.Items.IndexOf(addInput.Text) == -1)
				{
					this.selectedList.Items.Add(addInput.Text);
					// The box is cleared only after a successful add, so a duplicate name stays in
					// the box.
					addInput.Text = "";
				}
			}
		}
		/// <summary>
		/// selectableList_KeyPress
		/// </summary>
		private void selectableList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the left list goes through the select button, the same path as a click.
			if (e.KeyChar == '\r')
			{
				this.selectButton.PerformClick();
			}
		}
		/// <summary>
		/// selectedList_KeyPress
		/// </summary>
		private void selectedList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.deleteButton.PerformClick();
			}
		}
		/// <summary>
		/// addInput_KeyPress
		/// </summary>
		private void addInput_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.addButton.PerformClick();
			}
		}
		#endregion
	}

	/// <summary>
	/// カテゴリのリスト
	/// </summary>
	public class CategoryList : ArrayList
	{
		#region コンストラクタ
		/// <summary>
		/// CategoryList
		/// </summary>
		public CategoryList()
		{
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 区切り文字で連結した文字列に変換する
		/// </summary>
		public string Join(string separator)
		{
			// Copies into a string array because string.Join needs typed strings; for ["a", "b"]
			// and ", " the result is "a, b", and an empty list gives an empty string.
			string[] text = new string[this.Count];
			for (int index = 0; index < this.Count; index++)
			{
				text[index] = this[index];
			}
			return string.Join(separator, text);
		}
		/// <summary>
		/// Add
		/// </summary>
		public int Add(string category)
		{
			return base.Add(category);
		}
		#endregion

		#region インデクサ
		/// <summary>
		/// this
		/// </summary>
		public new string this[int index]
		{
			get
			{
				// The cast means a non-string element added through the base ArrayList methods
				// throws here.
				return (string)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
		#endregion
	}
}
