using System;

namespace Zalbemex.Tools.IDBank
{
	public partial class PasteActionBuilder
	{

		private System.Windows.Forms.Label actionLabel;
		private System.Windows.Forms.TextBox actionInput;
		private System.Windows.Forms.Label insertLabel;
		private System.Windows.Forms.Button field1Button;
		private System.Windows.Forms.Button field2Button;
		private System.Windows.Forms.Button field3Button;
		private System.Windows.Forms.Button field4Button;
		private System.Windows.Forms.Button tabButton;
		private System.Windows.Forms.Button enterButton;
		private System.Windows.Forms.Label historyLabel;
		private System.Windows.Forms.ListBox historyList;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナ生成のコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.actionLabel = new System.Windows.Forms.Label();
			this.actionInput = new System.Windows.Forms.TextBox();
			this.insertLabel = new System.Windows.Forms.Label();
			this.field1Button = new System.Windows.Forms.Button();
			this.field2Button = new System.Windows.Forms.Button();
			this.field3Button = new System.Windows.Forms.Button();
			this.field4Button = new System.Windows.Forms.Button();
			this.tabButton = new System.Windows.Forms.Button();
			this.enterButton = new System.Windows.Forms.Button();
			this.historyLabel = new System.Windows.Forms.Label();
			this.historyList = new System.Windows.Forms.ListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// actionLabel
			// 
			this.actionLabel.Location = new System.Drawing.Point(8, 8);
			this.actionLabel.Name = "actionLabel";
			this.actionLabel.Size = new System.Drawing.Size(76, 20);
			this.actionLabel.TabIndex = 0;
			this.actionLabel.Text = "貼り付け(&P):";
			this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// actionInput
			// 
			this.actionInput.Location = new System.Drawing.Point(84, 8);
			this.actionInput.Name = "actionInput";
			this.actionInput.Size = new System.Drawing.Size(244, 19);
			this.actionInput.TabIndex = 1;
			// 
			// insertLabel
			// 
			this.insertLabel.Location = new System.Drawing.Point(8, 32);
			this.insertLabel.Name = "insertLabel";
			this.insertLabel.Size = new System.Drawing.Size(76, 20);
			this.insertLabel.TabIndex = 2;
			this.insertLabel.Text = "挿入:";
			this.insertLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// field1Button
			// 
			this.field1Button.Location = new System.Drawing.Point(84, 32);
			this.field1Button.Name = "field1Button";
			this.field1Button.Size = new System.Drawing.Size(58, 20);
			this.field1Button.TabIndex = 3;
			this.field1Button.Tag = "{field1}";
			this.field1Button.UseMnemonic = false;
			this.field1Button.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// field2Button
			// 
			this.field2Button.Location = new System.Drawing.Point(146, 32);
			this.field2Button.Name = "field2Button";
			this.field2Button.Size = new System.Drawing.Size(58, 20);
			this.field2Button.TabIndex = 4;
			this.field2Button.Tag = "{field2}";
			this.field2Button.UseMnemonic = false;
			this.field2Button.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// field3Button
			// 
			this.field3Button.Location = new System.Drawing.Point(208, 32);
			this.field3Button.Name = "field3Button";
			this.field3Button.Size = new System.Drawing.Size(58, 20);
			this.field3Button.TabIndex = 5;
			this.field3Button.Tag = "{field3}";
			this.field3Button.UseMnemonic = false;
			this.field3Button.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// field4Button
			// 
			this.field4Button.Location = new System.Drawing.Point(270, 32);
			this.field4Button.Name = "field4Button";
			this.field4Button.Size = new System.Drawing.Size(58, 20);
			this.field4Button.TabIndex = 6;
			this.field4Button.Tag = "{field4}";
			this.field4Button.UseMnemonic = false;
			this.field4Button.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// tabButton
			// 
			this.tabButton.Location = new System.Drawing.Point(84, 56);
			this.tabButton.Name = "tabButton";
			this.tabButton.Size = new System.Drawing.Size(58, 20);
			this.tabButton.TabIndex = 7;
			this.tabButton.Text = "TAB(&T)";
			this.tabButton.Tag = "{TAB}";
			this.tabButton.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// enterButton
			// 
			this.enterButton.Location = new System.Drawing.Point(146, 56);
			this.enterButton.Name = "enterButton";
			this.enterButton.Size = new System.Drawing.Size(58, 20);
			this.enterButton.TabIndex = 8;
			this.enterButton.Text = "ENTER(&E)";
			this.enterButton.Tag = "{ENTER}";
			this.enterButton.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// historyLabel
			// 
			this.historyLabel.Location = new System.Drawing.Point(8, 84);
			this.historyLabel.Name = "historyLabel";
			this.historyLabel.Size = new System.Drawing.Size(320, 20);
			this.historyLabel.TabIndex = 9;
			this.historyLabel.Text = "使用中の貼り付けから選択(&H):";
			this.historyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// historyList
			// 
			this.historyList.ItemHeight = 12;
			this.historyList.Location = new System.Drawing.Point(8, 104);
			this.historyList.Name = "historyList";
			this.historyList.Size = new System.Drawing.Size(320, 88);
			this.historyList.TabIndex = 10;
			this.historyList.SelectedIndexChanged += new System.EventHandler(this.historyList_SelectedIndexChanged);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(336, 8);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(72, 20);
			this.okButton.TabIndex = 11;
			this.okButton.Text = "OK";
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(336, 32);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(72, 20);
			this.cancelButton.TabIndex = 12;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// PasteActionBuilder
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(416, 200);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.historyList);
			this.Controls.Add(this.historyLabel);
			this.Controls.Add(this.enterButton);
			this.Controls.Add(this.tabButton);
			this.Controls.Add(this.field4Button);
			this.Controls.Add(this.field3Button);
			this.Controls.Add(this.field2Button);
			this.Controls.Add(this.field1Button);
			this.Controls.Add(this.insertLabel);
			this.Controls.Add(this.actionInput);
			this.Controls.Add(this.actionLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasteActionBuilder";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "貼り付けビルダ";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PasteActionBuilder_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
