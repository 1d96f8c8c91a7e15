/*
 * Shows a modal password prompt whose visible rows depend on Mode: the current password, the new
 * password with its confirmation, or both. Mode must be set before the form is shown, because the
 * Load handler reads it to stack the visible panels and fix the form height. The OK handler checks
 * only the fields of that mode and closes the dialog only when they pass; callers then read
 * Password and NewPassword.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
	public partial class PasswordEntry : Form
	{

		public enum DialogMode
		{
			CurrentPassword = 0,
			NewPassword = 1,
			Both = 2,
		}

		public PasswordEntry() { InitializeComponent(); }

		private DialogMode mode;
		public DialogMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>
		/// Checks stop at the first failure, so an empty current password skips the new-password
		/// checks. On failure DialogResult stays unset and the dialog remains open.
		/// </summary>
		private void ok_Click(object sender, EventArgs e)
		{
			bool isOK = true;
			if (Mode == DialogMode.CurrentPassword || Mode == DialogMode.Both)
			{
				if (0 < passwordInput.Text.Length)
				{
					isOK = true;
				}
				else
				{
					MessageBox.Show("現在のパスワードを入力して下さい。", "パスワード入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
					isOK = false;
				}
			}

			if (isOK)
			{
				if (Mode == DialogMode.NewPassword || Mode == DialogMode.Both)
				{
					if (0 < newPasswordInput.Text.Length)
					{
						// The comparison is exact and case-sensitive, so "abc" against "ABC" is a
						// mismatch.
						if (newPasswordInput.Text.Equals(againPasswordInput.Text)) { isOK = true; }
						else
						{
							MessageBox.Show("入力された新しいパスワードが確認入力と一致しません。", "パスワード入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
							isOK = false;
						}
					}
					else
					{
						MessageBox.Show("新しいパスワードを入力して下さい。", "パスワード入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
						isOK = false;
					}
				}
			}

			if (isOK) { DialogResult = DialogResult.OK; }
		}

		private void PasswordEntry_Load(object sender, EventArgs e)
		{
			if (Mode == DialogMode.CurrentPassword)
			{
				passwordArea.Visible = true;
				newPasswordArea.Visible = false;
				// Each visible panel sits 4 pixels below the one above it. With the message label
				// at Top 4 and Height 28, the first panel lands at 36.
				passwordArea.Top = message.Top + message.Height + 4;
				buttonArea.Top = passwordArea.Top + passwordArea.Height + 4;
			}
			else if (Mode == DialogMode.NewPassword)
			{
				passwordArea.Visible = false;
				newPasswordArea.Visible = true;
				newPasswordArea.Top = message.Top + message.Height + 4;
				buttonArea.Top = newPasswordArea.Top + newPasswordArea.Height + 4;
			}
			else if (Mode == DialogMode.Both)
			{
				passwordArea.Visible = true;
				newPasswordArea.Visible = true;
				passwordArea.Top = message.Top + message.Height + 4;
				newPasswordArea.Top = passwordArea.Top + passwordArea.Height + 4;
				buttonArea.Top = newPasswordArea.Top + newPasswordArea.Height + 4;
			}

			// The extra 32 pixels cover the title bar and borders. In Both mode the new-password
			// panel goes to 36+28+4=68, the buttons to 68+48+4=120, and the height to
			// 120+24+32=176. The minimum and maximum are set before Height so the old 172 bounds
			// cannot clamp it. Making them equal blocks vertical resizing while width stays free.
			int height = buttonArea.Top + buttonArea.Height + 32;
			MinimumSize = new Size(MinimumSize.Width, height);
			MaximumSize = new Size(MaximumSize.Width, height);
			Height = height;
		}

		private void PasswordEntry_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see keys first. Only plain Ctrl+A, not Ctrl+Shift+A,
			// selects all text in the focused text box.
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
			{
				Control control = ActiveControl;
				if (control is TextBox)
				{
					TextBox textbox = (TextBox)control;
					textbox.SelectAll();
				}
			}
		}

		public string Message { set { this.message.Text = value; } }
		public string Password { get { return this.passwordInput.Text; } }
		public string NewPassword { get { return this.newPasswordInput.Text; } }
	}
}
