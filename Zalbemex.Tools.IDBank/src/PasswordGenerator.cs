/*
 * Builds a random password from the character classes the user checks, using a cryptographic
 * random source, and can copy it to the clipboard. For each position Reload draws one of four
 * classes and redraws when that class is unchecked, so each checked class is equally likely
 * whatever its size. A character is then drawn from that class.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Zalbemex.Tools.IDBank
{
	public partial class PasswordGenerator : Form
	{

		public PasswordGenerator() { InitializeComponent(); }

		private void PasswordGenerator_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
			{
				Control control = ActiveControl;
				if (control is TextBox)
				{
					TextBox textbox = (TextBox)control;
					textbox.SelectAll();
				}
				else if (control is NumericUpDown)
				{
					NumericUpDown numeric = (NumericUpDown)control;
					numeric.Select(0, numeric.Value.ToString().Length);
				}
			}
		}

		private void useCharacter_CheckedChanged(object sender, EventArgs e)
		{
			characterInput.Enabled = useCharacter.Checked;
		}

		/// <summary>
		/// Returns a uniform value in [0, maxValue) without modulo bias by redrawing raw 32-bit
		/// values at or above the largest multiple of the range. For maxValue 10 the limit is
		/// 4294967290, so the six highest values are redrawn. A non-positive maxValue returns 0.
		/// </summary>
		private static int NextRandom(RandomNumberGenerator rng, int maxValue)
		{
			if (maxValue <= 0) { return 0; }
			byte[] buffer = new byte[4];
			uint range = (uint)maxValue;
			uint limit = uint.MaxValue - (uint.MaxValue % range);
			uint value;
			do
			{
				rng.GetBytes(buffer);
				value = BitConverter.ToUInt32(buffer, 0);
			} while (value >= limit);
			return (int)(value % range);
		}

		private void reloadButton_Click(object sender, EventArgs e)
		{
			// When no class is checked, or the custom set is checked but empty, nothing is
			// generated and the old output stays. Without these guards the loop would spin forever
			// or index an empty string.
			if (useCharacter.Checked && characterInput.Text.Length == 0) { return; }
			if (!useUpperCase.Checked && !useLowerCase.Checked && !useNumber.Checked && !useCharacter.Checked) { return; }

			string generatedText = "";
			RandomNumberGenerator rnd = RandomNumberGenerator.Create();
			int count = 0;
			while (count < decimal.ToInt32(lengthInput.Value))
			{
				int tryType = NextRandom(rnd, 4);
				string baseChars = "";
				if (tryType == 0 && useUpperCase.Checked)
				{
					// Upper
					baseChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
				}
				else if (tryType == 1 && useLowerCase.Checked)
				{
					// Lower
					baseChars = "abcdefghijklmnopqrstuvwxyz";
				}
				else if (tryType == 2 && useNumber.Checked)
				{
					// Number
					baseChars = "0123456789";
				}
				else if (tryType == 3 && useCharacter.Checked)
				{
					// Character
					baseChars = characterInput.Text;
				}
				else
				{
					// Count does not advance, so an unchecked class costs only another draw.
					continue;
				}

				// Repeated characters in the custom set are drawn more often, in proportion to how
				// often they appear.
				int i = NextRandom(rnd, baseChars.Length);
				generatedText += baseChars.Substring(i, 1);
				count += 1;
			}
			rnd.Dispose();

			passwordOutput.Text = generatedText;
		}

		private void copyButton_Click(object sender, EventArgs e)
		{
			Clipboard.SetDataObject(passwordOutput.Text);
		}

		private void lengthInput_Enter(object sender, EventArgs e)
		{
			lengthInput.Select(0, lengthInput.Value.ToString().Length);
		}

	}
}
