using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
    public partial class PasswordEntry
    {

		private Label passwordLabel;
		private TextBox passwordInput;
		private Button okButton;
		private Button cancelButton;
		private Label message;
		private TextBox againPasswordInput;
		private Label againPasswordLabel;
		private TextBox newPasswordInput;
		private Label newPasswordLabel;
		private Panel passwordArea;
		private Panel newPasswordArea;
		private Panel buttonArea;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordEntry));
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordInput = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.passwordArea = new System.Windows.Forms.Panel();
			this.newPasswordArea = new System.Windows.Forms.Panel();
			this.againPasswordInput = new System.Windows.Forms.TextBox();
			this.againPasswordLabel = new System.Windows.Forms.Label();
			this.newPasswordInput = new System.Windows.Forms.TextBox();
			this.newPasswordLabel = new System.Windows.Forms.Label();
			this.message = new System.Windows.Forms.Label();
			this.buttonArea = new System.Windows.Forms.Panel();
			this.passwordArea.SuspendLayout();
			this.newPasswordArea.SuspendLayout();
			this.buttonArea.SuspendLayout();
			this.SuspendLayout();
			// 
			// passwordLabel
			// 
			this.passwordLabel.Location = new System.Drawing.Point(4, 4);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(112, 20);
			this.passwordLabel.TabIndex = 0;
			this.passwordLabel.Text = "現在のパスワード(&P):";
			this.passwordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// passwordInput
			// 
			this.passwordInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.passwordInput.Location = new System.Drawing.Point(116, 4);
			this.passwordInput.Name = "passwordInput";
			this.passwordInput.Size = new System.Drawing.Size(188, 19);
			this.passwordInput.TabIndex = 1;
			this.passwordInput.UseSystemPasswordChar = true;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(164, 0);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(68, 20);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(ok_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(236, 0);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(68, 20);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "キャンセル";
			// 
			// passwordArea
			// 
			this.passwordArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.passwordArea.Controls.Add(this.passwordInput);
			this.passwordArea.Controls.Add(this.passwordLabel);
			this.passwordArea.Location = new System.Drawing.Point(0, 36);
			this.passwordArea.Name = "passwordArea";
			this.passwordArea.Size = new System.Drawing.Size(308, 28);
			this.passwordArea.TabIndex = 1;
			// 
			// newPasswordArea
			// 
			this.newPasswordArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.newPasswordArea.Controls.Add(this.againPasswordInput);
			this.newPasswordArea.Controls.Add(this.againPasswordLabel);
			this.newPasswordArea.Controls.Add(this.newPasswordInput);
			this.newPasswordArea.Controls.Add(this.newPasswordLabel);
			this.newPasswordArea.Location = new System.Drawing.Point(0, 64);
			this.newPasswordArea.Name = "newPasswordArea";
			this.newPasswordArea.Size = new System.Drawing.Size(308, 48);
			this.newPasswordArea.TabIndex = 2;
			// 
			// againPasswordInput
			// 
			this.againPasswordInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.againPasswordInput.Location = new System.Drawing.Point(116, 24);
			this.againPasswordInput.Name = "againPasswordInput";
			this.againPasswordInput.Size = new System.Drawing.Size(188, 19);
			this.againPasswordInput.TabIndex = 3;
			this.againPasswordInput.UseSystemPasswordChar = true;
			// 
			// againPasswordLabel
			// 
			this.againPasswordLabel.Location = new System.Drawing.Point(4, 24);
			this.againPasswordLabel.Name = "againPasswordLabel";
			this.againPasswordLabel.Size = new System.Drawing.Size(112, 20);
			this.againPasswordLabel.TabIndex = 2;
			this.againPasswordLabel.Text = "確認入力(&A):";
			this.againPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// newPasswordInput
			// 
			this.newPasswordInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.newPasswordInput.Location = new System.Drawing.Point(116, 4);
			this.newPasswordInput.Name = "newPasswordInput";
			this.newPasswordInput.Size = new System.Drawing.Size(188, 19);
			this.newPasswordInput.TabIndex = 1;
			this.newPasswordInput.UseSystemPasswordChar = true;
			// 
			// newPasswordLabel
			// 
			this.newPasswordLabel.Location = new System.Drawing.Point(4, 4);
			this.newPasswordLabel.Name = "newPasswordLabel";
			this.newPasswordLabel.Size = new System.Drawing.Size(112, 20);
			this.newPasswordLabel.TabIndex = 0;
			this.newPasswordLabel.Text = "新しいパスワード(&N):";
			this.newPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// message
			// 
			this.message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.message.Location = new System.Drawing.Point(4, 4);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(300, 28);
			this.message.TabIndex = 0;
			// 
			// buttonArea
			// 
			this.buttonArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonArea.Controls.Add(this.cancelButton);
			this.buttonArea.Controls.Add(this.okButton);
			this.buttonArea.Location = new System.Drawing.Point(0, 116);
			this.buttonArea.Name = "buttonArea";
			this.buttonArea.Size = new System.Drawing.Size(308, 24);
			this.buttonArea.TabIndex = 3;
			// 
			// PasswordEntry
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(308, 138);
			this.Controls.Add(this.buttonArea);
			this.Controls.Add(this.message);
			this.Controls.Add(this.newPasswordArea);
			this.Controls.Add(this.passwordArea);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(4096, 172);
			this.MinimumSize = new System.Drawing.Size(264, 172);
			this.Name = "PasswordEntry";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "パスワード入力";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PasswordEntry_KeyDown);
			this.Load += new System.EventHandler(this.PasswordEntry_Load);
			this.passwordArea.ResumeLayout(false);
			this.passwordArea.PerformLayout();
			this.newPasswordArea.ResumeLayout(false);
			this.newPasswordArea.PerformLayout();
			this.buttonArea.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
