using System;

namespace Zalbemex.Tools.IDBank
{
    public partial class PasswordGenerator
    {

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label lengthLabel;
        private System.Windows.Forms.CheckBox useUpperCase;
        private System.Windows.Forms.TextBox characterInput;
        private System.Windows.Forms.CheckBox useLowerCase;
        private System.Windows.Forms.CheckBox useNumber;
        private System.Windows.Forms.CheckBox useCharacter;
        private System.Windows.Forms.GroupBox settingArea;
        private System.Windows.Forms.TextBox passwordOutput;
        private System.Windows.Forms.Button reloadButton;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.NumericUpDown lengthInput;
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
            this.closeButton = new System.Windows.Forms.Button();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.useUpperCase = new System.Windows.Forms.CheckBox();
            this.characterInput = new System.Windows.Forms.TextBox();
            this.useLowerCase = new System.Windows.Forms.CheckBox();
            this.useNumber = new System.Windows.Forms.CheckBox();
            this.useCharacter = new System.Windows.Forms.CheckBox();
            this.settingArea = new System.Windows.Forms.GroupBox();
            this.lengthInput = new System.Windows.Forms.NumericUpDown();
            this.passwordOutput = new System.Windows.Forms.TextBox();
            this.reloadButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.settingArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lengthInput)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(324, 136);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(84, 20);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "閉じる";
            // 
            // lengthLabel
            // 
            this.lengthLabel.Location = new System.Drawing.Point(8, 20);
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.Size = new System.Drawing.Size(60, 20);
            this.lengthLabel.TabIndex = 0;
            this.lengthLabel.Text = "文字数(&L):";
            this.lengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // useUpperCase
            // 
            this.useUpperCase.Checked = true;
            this.useUpperCase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useUpperCase.Location = new System.Drawing.Point(8, 48);
            this.useUpperCase.Name = "useUpperCase";
            this.useUpperCase.Size = new System.Drawing.Size(212, 16);
            this.useUpperCase.TabIndex = 2;
            this.useUpperCase.Text = "半角英大文字(A-Z)を使用する(&U)";
            // 
            // characterInput
            // 
            this.characterInput.Location = new System.Drawing.Point(24, 124);
            this.characterInput.Name = "characterInput";
            this.characterInput.Size = new System.Drawing.Size(192, 19);
            this.characterInput.TabIndex = 6;
            this.characterInput.Text = "!?#$%&~@;:()[]{}<>_+-*/=";
            // 
            // useLowerCase
            // 
            this.useLowerCase.Checked = true;
            this.useLowerCase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useLowerCase.Location = new System.Drawing.Point(8, 68);
            this.useLowerCase.Name = "useLowerCase";
            this.useLowerCase.Size = new System.Drawing.Size(204, 16);
            this.useLowerCase.TabIndex = 3;
            this.useLowerCase.Text = "半角英小文字(a-z)を使用する(&W)";
            // 
            // useNumber
            // 
            this.useNumber.Checked = true;
            this.useNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useNumber.Location = new System.Drawing.Point(8, 88);
            this.useNumber.Name = "useNumber";
            this.useNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.useNumber.Size = new System.Drawing.Size(172, 16);
            this.useNumber.TabIndex = 4;
            this.useNumber.Text = "半角数字(0-9)を使用する(&N)";
            // 
            // useCharacter
            // 
            this.useCharacter.Checked = true;
            this.useCharacter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useCharacter.Location = new System.Drawing.Point(8, 108);
            this.useCharacter.Name = "useCharacter";
            this.useCharacter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.useCharacter.Size = new System.Drawing.Size(116, 16);
            this.useCharacter.TabIndex = 5;
            this.useCharacter.Text = "その他の文字(&O):";
            this.useCharacter.CheckedChanged += new System.EventHandler(this.useCharacter_CheckedChanged);
            // 
            // settingArea
            // 
            this.settingArea.Controls.Add(this.lengthInput);
            this.settingArea.Controls.Add(this.useNumber);
            this.settingArea.Controls.Add(this.useCharacter);
            this.settingArea.Controls.Add(this.useLowerCase);
            this.settingArea.Controls.Add(this.lengthLabel);
            this.settingArea.Controls.Add(this.characterInput);
            this.settingArea.Controls.Add(this.useUpperCase);
            this.settingArea.Location = new System.Drawing.Point(4, 4);
            this.settingArea.Name = "settingArea";
            this.settingArea.Size = new System.Drawing.Size(224, 152);
            this.settingArea.TabIndex = 0;
            this.settingArea.TabStop = false;
            this.settingArea.Text = "条件設定";
            // 
            // lengthInput
            // 
            this.lengthInput.Location = new System.Drawing.Point(68, 20);
            this.lengthInput.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.lengthInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lengthInput.Name = "lengthInput";
            this.lengthInput.Size = new System.Drawing.Size(64, 19);
            this.lengthInput.TabIndex = 1;
            this.lengthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lengthInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.lengthInput.Enter += new System.EventHandler(this.lengthInput_Enter);
            // 
            // passwordOutput
            // 
            this.passwordOutput.Location = new System.Drawing.Point(236, 28);
            this.passwordOutput.Name = "passwordOutput";
            this.passwordOutput.Size = new System.Drawing.Size(172, 19);
            this.passwordOutput.TabIndex = 2;
            // 
            // reloadButton
            // 
            this.reloadButton.Location = new System.Drawing.Point(236, 52);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(84, 20);
            this.reloadButton.TabIndex = 3;
            this.reloadButton.Text = "更新(&R)";
            this.reloadButton.Click += new System.EventHandler(this.reloadButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(324, 52);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(84, 20);
            this.copyButton.TabIndex = 4;
            this.copyButton.Text = "コピー(&C)";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(236, 8);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(92, 20);
            this.passwordLabel.TabIndex = 1;
            this.passwordLabel.Text = "パスワード(&P):";
            this.passwordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordGenerator
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(414, 160);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.copyButton);
            this.Controls.Add(this.reloadButton);
            this.Controls.Add(this.passwordOutput);
            this.Controls.Add(this.settingArea);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordGenerator";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パスワード生成";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PasswordGenerator_KeyDown);
            this.settingArea.ResumeLayout(false);
            this.settingArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lengthInput)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
