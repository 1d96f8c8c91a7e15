/*
 * Shows and edits the program's options in a modal form: the defaults for a new ID entry, two hot
 * keys, the wait before an automatic paste, and whether to confirm on quit. The caller writes
 * values in through the public properties and reads them back after the dialog closes, and the
 * reset button pushes freshly built defaults through the same setters. Some state lives in control
 * Tags: the paste-action box holds a PasteAction, each hyphen button holds a HyphenOption, and the
 * hyphen menu holds the button that opened it. DefaultValue must be set before the paste builder
 * is used, or its Tag is still null.
 */
using System;
using System.IO;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// OptionDialog の概要の説明です。
	/// </summary>
	public class OptionDialog : Form
	{
		private System.Windows.Forms.Label activateHotKeyLabel;
		private System.Windows.Forms.Label pasteHotKeyLabel;
		private System.Windows.Forms.ComboBox activateHotKeyModifier;
		private System.Windows.Forms.ComboBox pasteHotKeyModifier;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label activateHotKeyPlusLabel;
		private System.Windows.Forms.Label pasteHotKeyPlusLabel;
		/// <summary>
		/// Bound to the values of HotKeys in the constructor, so SelectedItem is always a boxed
		/// HotKeys value and the getters cast it straight back.
		/// </summary>
		private System.Windows.Forms.ComboBox pasteHotKey;
		private System.Windows.Forms.ComboBox activateHotKey;
		private System.Windows.Forms.GroupBox hotKeyGroup;
		private System.Windows.Forms.Label pasteActionLabel;
		/// <summary>
		/// Read-only display whose Tag carries the current PasteAction; its Text is always rebuilt
		/// from that object's ToString after the Tag changes.
		/// </summary>
		private System.Windows.Forms.TextBox pasteActionInput;
		private System.Windows.Forms.Button pasteActionButton;
		private System.Windows.Forms.GroupBox defaultValueGroup;
		private System.Windows.Forms.CheckBox fieldMask3;
		private System.Windows.Forms.CheckBox fieldMask4;
		private System.Windows.Forms.CheckBox fieldMask2;
		private System.Windows.Forms.CheckBox fieldMask1;
		private System.Windows.Forms.TextBox fieldName4;
		private System.Windows.Forms.Label fieldLabel4;
		private System.Windows.Forms.TextBox fieldName3;
		private System.Windows.Forms.Label fieldLabel3;
		private System.Windows.Forms.TextBox fieldName2;
		private System.Windows.Forms.Label fieldLabel2;
		private System.Windows.Forms.TextBox fieldName1;
		private System.Windows.Forms.Label fieldLabel1;
		private System.Windows.Forms.Label defaultValueLabel;
		private System.Windows.Forms.TextBox fieldValue1;
		private System.Windows.Forms.TextBox fieldValue2;
		private System.Windows.Forms.TextBox fieldValue3;
		private System.Windows.Forms.TextBox fieldValue4;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.TextBox titleInput;
		private System.Windows.Forms.CheckBox fieldHyphen3;
		private System.Windows.Forms.CheckBox fieldHyphen4;
		private System.Windows.Forms.CheckBox fieldHyphen2;
		/// <summary>
		/// The four hyphen buttons have AutoCheck off, so clicking never toggles them; Checked is
		/// set only by showHyphenOption, and the chosen HyphenOption lives in Tag.
		/// </summary>
		private System.Windows.Forms.CheckBox fieldHyphen1;
		/// <summary>
		/// Owner-drawn; its items are kept index for index with iconImageList, which DrawIcon
		/// relies on.
		/// </summary>
		private System.Windows.Forms.ComboBox iconList;
		private System.Windows.Forms.ImageList iconImageList;
		private System.Windows.Forms.GroupBox autoPasteGroup;
		private System.Windows.Forms.Label autoPasteWaitUnitLabel;
		private System.Windows.Forms.Label autoPasteWaitLabel;
		/// <summary>
		/// Ranges 0 to 3000 milliseconds, set in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.NumericUpDown autoPasteWait;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox detailSettingsGroup;
		private System.Windows.Forms.CheckBox confirmQuit;
		/// <summary>
		/// Shared by all four hyphen buttons; its Tag records which button opened it.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip hyphenMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem naturalHyphenMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem splitHyphenMenu;
		private System.Windows.Forms.ToolStripMenuItem removeHyphenMenu;
		private System.Windows.Forms.ToolStripMenuItem selectHyphenMenu;

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns iconImageList and hyphenMenuStrip, which were created with it as
			// their container.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Starts as an empty list so the paste builder's history call works even if IdList is
		/// never assigned.
		/// </summary>
		private IDList idList = new IDList();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OptionDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The wait cursor stays until OptionDialog_Load sets it back, covering the icon
			// loading below.
			Cursor.Current = Cursors.WaitCursor;

			LoadIcons(iconList, iconImageList);

			// Both modifier boxes and both key boxes get their own array from Enum.GetValues, so
			// they select independently.
			activateHotKeyModifier.DataSource = Enum.GetValues( typeof(HotKeyModifiers) );
			activateHotKey.DataSource = Enum.GetValues( typeof(HotKeys) );

			pasteHotKeyModifier.DataSource = Enum.GetValues( typeof(HotKeyModifiers) );
			pasteHotKey.DataSource = Enum.GetValues( typeof(HotKeys) );
		}

		/// <summary>
		/// icons フォルダの画像をアイコンの一覧に読み込む
		/// </summary>
		internal static void LoadIcons(ComboBox iconList, ImageList iconImageList)
		{
			// Clears both lists so a repeat call does not append duplicates.
			iconList.Items.Clear();
			iconImageList.Images.Clear();

			// Index 0 is a blank entry with a blank bitmap, so "no icon" can be chosen and the two
			// lists still line up by index.
			iconList.Items.Add("");
			iconImageList.Images.Add(new Bitmap(12, 12));

			// If the icons folder is missing, GetFiles throws DirectoryNotFoundException.
			DirectoryInfo iconDIR = new DirectoryInfo( Environments.AppPath() + "icons" );

			foreach( FileInfo file in iconDIR.GetFiles() )
			{
				// Lower-casing makes the extension test case-insensitive, so "A.PNG" matches while
				// a ".bmp" file is skipped.
				if( (file.Extension.ToLower().Equals(".gif")) || (file.Extension.ToLower().Equals(".png")) || (file.Extension.ToLower().Equals(".jpg")) || (file.Extension.ToLower().Equals(".jpeg")) )
				{
					// Copying into a new Bitmap and disposing the loaded Image releases the lock
					// Image.FromFile keeps on the file.
					using( Image image = Image.FromFile(file.FullName) )
					{
						iconImageList.Images.Add( new Bitmap(image) );
					}
					// The name is added in the same pass as its image, keeping item n and image n
					// for the same file.
					iconList.Items.Add( Path.GetFileName(file.FullName) );
				}
			}
		}

		/// <summary>
		/// OptionDialog_Load
		/// </summary>
		private void OptionDialog_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// アイコンの描画
		/// </summary>
		private void iconList_DrawItem(object sender, DrawItemEventArgs e)
		{
			// DrawIcon is static and shared so other forms can draw an icon list the same way.
			DrawIcon(iconList, iconImageList, e);
		}

		/// <summary>
		/// アイコンの一覧の項目を描画する
		/// </summary>
		internal static void DrawIcon(ComboBox iconList, ImageList iconImageList, DrawItemEventArgs e)
		{
			e.DrawBackground();
			// e.Index is -1 when there is no item to draw; the bounds test also guards against an
			// item with no matching image.
			if( (0 <= e.Index) && (e.Index < iconImageList.Images.Count))
			{
				e.Graphics.DrawImage( iconImageList.Images[e.Index], e.Bounds.X + 1, e.Bounds.Y);

				string iconText = (string)iconList.Items[e.Index];
				// Centres the text vertically: with a 16-pixel item and 12-pixel text, textY is
				// (16 - 12) / 2 = 2.
				float textY = (e.Bounds.Height - e.Graphics.MeasureString(iconText, e.Font).Height) / 2;

				// Text starts past the icon: 1 pixel of margin, the 16-pixel image width, then 3
				// pixels of gap, so X + 20.
				e.Graphics.DrawString
					(
						iconText,
						e.Font,
						Brushes.Black,
						e.Bounds.X + 1 + iconImageList.ImageSize.Width + 3,
						e.Bounds.Y + textY
					);
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// 項目 1 のパスワードマスク
		/// </summary>
		private void fieldMask1_CheckedChanged(object sender, System.EventArgs e)
		{
			// UseSystemPasswordChar hides the typed value behind the system mask character while
			// the button is pressed.
			fieldValue1.UseSystemPasswordChar = fieldMask1.Checked;
		}
		/// <summary>
		/// 項目 2 のパスワードマスク
		/// </summary>
		private void fieldMask2_CheckedChanged(object sender, System.EventArgs e)
		{
			fieldValue2.UseSystemPasswordChar = fieldMask2.Checked;
		}
		/// <summary>
		/// 項目 3 のパスワードマスク
		/// </summary>
		private void fieldMask3_CheckedChanged(object sender, System.EventArgs e)
		{
			fieldValue3.UseSystemPasswordChar = fieldMask3.Checked;
		}
		/// <summary>
		/// 項目 4 のパスワードマスク
		/// </summary>
		private void fieldMask4_CheckedChanged(object sender, System.EventArgs e)
		{
			fieldValue4.UseSystemPasswordChar = fieldMask4.Checked;
		}

		/// <summary>
		/// ID 情報の貼り付け文ビルダ
		/// </summary>
		private void pasteActionButton_Click(object sender, System.EventArgs e)
		{
			using(PasteActionBuilder pac = new PasteActionBuilder())
			{
				// The builder gets the current field names so it can show them in place of field
				// numbers.
				pac.Feild1 = fieldName1.Text;
				pac.Feild2 = fieldName2.Text;
				pac.Feild3 = fieldName3.Text;
				pac.Feild4 = fieldName4.Text;

				pac.ActionHistory = idList.GetUsingPasteActionList();

				// Precondition: the DefaultValue setter must have run, or the Tag is null and this
				// line throws.
				pac.PasteAction = ((PasteAction)(pasteActionInput.Tag)).ToSource();

				if( pac.ShowDialog(this) == DialogResult.OK )
				{
					// A new PasteAction is built only on OK, and with the names as they stand now;
					// Cancel leaves the Tag unchanged.
					pasteActionInput.Tag = new PasteAction( pac.PasteAction, fieldName1.Text, fieldName2.Text, fieldName3.Text, fieldName4.Text );
					pasteActionInput.Text = ((PasteAction)(pasteActionInput.Tag)).ToString();
				}
			}
		}

		/// <summary>
		/// デフォルト値コントロールが Enter した場合、テキストを選択状態にする。
		/// </summary>
		private void defaultValueInput_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		#region ハイフン関連メソッド

		/// <summary>
		/// ハイフンオプションボタンのクリックイベント
		/// </summary>
		private void fieldHyphen_Click(object sender, EventArgs e)
		{
			CheckBox hyphenOptionCheckBox = (CheckBox)sender;
			// The Tag must hold a HyphenOption, set by the DefaultValue setter; unboxing a null
			// Tag throws.
			HyphenOption hyphenOption = (HyphenOption)(hyphenOptionCheckBox.Tag);

			// Ticks only the menu item that matches this button's current option, so the menu
			// opens showing the present choice.
			if( hyphenOption == HyphenOption.NaturalHyphen )
			{
				naturalHyphenMenu.Checked = true;
				splitHyphenMenu.Checked = false;
				removeHyphenMenu.Checked = false;
				selectHyphenMenu.Checked = false;
			}
			else if( hyphenOption == HyphenOption.SplitHyphen )
			{
				naturalHyphenMenu.Checked = false;
				splitHyphenMenu.Checked = true;
				removeHyphenMenu.Checked = false;
				selectHyphenMenu.Checked = false;
			}
			else if( hyphenOption == HyphenOption.RemoveHyphen )
			{
				naturalHyphenMenu.Checked = false;
				splitHyphenMenu.Checked = false;
				removeHyphenMenu.Checked = true;
				selectHyphenMenu.Checked = false;
			}
			else if( hyphenOption == HyphenOption.SelectRealtime )
			{
				naturalHyphenMenu.Checked = false;
				splitHyphenMenu.Checked = false;
				removeHyphenMenu.Checked = false;
				selectHyphenMenu.Checked = true;
			}
			// Mono では Show(Control, Point) で SourceControl が設定されないため、Tag に覚えておく
			hyphenMenuStrip.Tag = hyphenOptionCheckBox;
			// Opens the menu at the button's right edge, level with its top.
			hyphenMenuStrip.Show( hyphenOptionCheckBox, new Point(hyphenOptionCheckBox.Width, 0));
		}
		/// <summary>
		/// 変換なしがクリックされた場合のイベント
		/// </summary>
		private void naturalHyphenMenu_Click(object sender, EventArgs e)
		{
			setHyphenOption( HyphenOption.NaturalHyphen );
		}
		/// <summary>
		/// ハイフンを TAB キーに変換がクリックされた場合のイベント
		/// </summary>
		private void splitHyphenMenu_Click(object sender, EventArgs e)
		{
			setHyphenOption( HyphenOption.SplitHyphen );
		}
		/// <summary>
		/// ハイフンを削除がクリックされた場合のイベント
		/// </summary>
		private void removeHyphenMenu_Click(object sender, EventArgs e)
		{
			setHyphenOption( HyphenOption.RemoveHyphen );
		}
		/// <summary>
		/// ハイフンの変換方法を貼り付け時に選択がクリックされた場合のイベント
		/// </summary>
		private void selectHyphenMenu_Click(object sender, EventArgs e)
		{
			setHyphenOption( HyphenOption.SelectRealtime );
		}
		/// <summary>
		/// ハイフンオプションを設定する。
		/// </summary>
		private void setHyphenOption( HyphenOption hyphenOption )
		{
			// The button is taken from the menu Tag set in fieldHyphen_Click, not from
			// SourceControl.
			CheckBox hyphenOptionCheckBox = (CheckBox)hyphenMenuStrip.Tag;
			// Picking the option already set does nothing.
			if( (HyphenOption)(hyphenOptionCheckBox.Tag) != hyphenOption )
			{
				hyphenOptionCheckBox.Tag = hyphenOption;
				showHyphenOption( hyphenOptionCheckBox );
			}
		}
		/// <summary>
		/// ハイフンオプションを表示する。
		/// </summary>
		private void showHyphenOption( CheckBox hyphenOptionCheckBox )
		{
			HyphenOption hyphenOption = (HyphenOption)(hyphenOptionCheckBox.Tag);
			// The button looks pressed for every option except NaturalHyphen, so a raised button
			// means "no conversion".
			if( hyphenOption == HyphenOption.NaturalHyphen )
			{
				hyphenOptionCheckBox.Checked = false;
			}
			else
			{
				hyphenOptionCheckBox.Checked = true;
			}
		}

		#endregion

		/// <summary>
		/// リセットボタンのクリック
		/// </summary>
		private void resetButton_Click(object sender, EventArgs e)
		{
			// A fresh Settings gives the defaults; the hot keys, wait and quit flag go back to
			// defaults as well as DefaultValue.
			Settings st = new Settings();

			DefaultValue = st.DefaultValue;
			ActivateHotKeyModifier = st.ActivateHotKeyModifier;
			ActivateHotKey = st.ActivateHotKey;
			PasteHotKeyModifier = st.PasteHotKeyModifier;
			PasteHotKey = st.PasteHotKey;
			PasteWait = st.PasteWait;
			ConfirmQuit = st.ConfirmQuit;
		}

		/// <summary>
		/// デフォルト値コントロールのテキストが変更された場合のイベント
		/// </summary>
		private void defaultValueInput_TextChanged(object sender, EventArgs e)
		{
			// Modified is true only for user typing, so Text set by the DefaultValue setter does
			// not come through this branch.
			if( ((TextBox)sender).Modified )
			{
				// The PasteAction in the Tag is changed in place, so the dialog's later reads see
				// the new names without replacing the Tag.
				PasteAction pa = (PasteAction)(pasteActionInput.Tag);

				pa.Feild1 = fieldName1.Text;
				pa.Feild2 = fieldName2.Text;
				pa.Feild3 = fieldName3.Text;
				pa.Feild4 = fieldName4.Text;

				pasteActionInput.Text = pa.ToString();
			}
		}

		/// <summary>
		/// 自動貼り付けまでの待ち時間コントロールが Enter した場合、値を選択状態にする。
		/// </summary>
		private void autoPasteWait_Enter(object sender, EventArgs e)
		{
			// Selects the digits of the value, e.g. 250 gives Select(0, 3).
			autoPasteWait.Select(0, autoPasteWait.Value.ToString().Length);
		}

		/// <summary>
		/// 全選択をするためのキー
		/// </summary>
		private void OptionDialog_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees Ctrl+A before the focused control; only Ctrl
			// alone matches, not Ctrl+Shift+A.
			if( (e.Modifiers == Keys.Control)
				&& (e.KeyCode == Keys.A) )
			{
				Control ctrl = this.ActiveControl;
				if( ctrl is TextBox )
				{
					TextBox tb = (TextBox)ctrl;
					tb.SelectAll();
				}
				else if( ctrl is NumericUpDown )
				{
					NumericUpDown nud = (NumericUpDown)ctrl;
					nud.Select( 0, nud.Value.ToString().Length );
				}
			}
		}

		/// <summary>
		/// 現在登録されてる ID の一覧
		/// </summary>
		public IDList IdList
		{
			// Write-only; only the paste builder reads the list, for its history.
			set { idList = value; }
		}

		/// <summary>
		/// デフォルト値
		/// </summary>
		public IDData DefaultValue
		{
			get
			{
				// Each read builds a new IDData from the controls, so changes to the result do not
				// flow back into the form.
				IDData id = new IDData();

				id.Title = titleInput.Text;
				// Gives "" for the blank first icon entry, otherwise the image file name.
				id.IconFile = (string)iconList.SelectedItem;

				id.FieldName1 = fieldName1.Text;
				id.FieldName2 = fieldName2.Text;
				id.FieldName3 = fieldName3.Text;
				id.FieldName4 = fieldName4.Text;

				id.FieldValue1 = fieldValue1.Text;
				id.FieldValue2 = fieldValue2.Text;
				id.FieldValue3 = fieldValue3.Text;
				id.FieldValue4 = fieldValue4.Text;

				id.FieldMask1 = fieldMask1.Checked;
				id.FieldMask2 = fieldMask2.Checked;
				id.FieldMask3 = fieldMask3.Checked;
				id.FieldMask4 = fieldMask4.Checked;

				id.FieldHyphen1 = (HyphenOption)fieldHyphen1.Tag;
				id.FieldHyphen2 = (HyphenOption)fieldHyphen2.Tag;
				id.FieldHyphen3 = (HyphenOption)fieldHyphen3.Tag;
				id.FieldHyphen4 = (HyphenOption)fieldHyphen4.Tag;

				// The paste action goes out as source text from ToSource, not as the PasteAction
				// object.
				id.PasteAction = ((PasteAction)(pasteActionInput.Tag)).ToSource();

				return id;
			}
			set
			{
				titleInput.Text = value.Title;
				// Matches the icon by file name against the list filled by LoadIcons.
				iconList.SelectedItem = value.IconFile;

				fieldName1.Text = value.FieldName1;
				fieldName2.Text = value.FieldName2;
				fieldName3.Text = value.FieldName3;
				fieldName4.Text = value.FieldName4;

				fieldValue1.Text = value.FieldValue1;
				fieldValue2.Text = value.FieldValue2;
				fieldValue3.Text = value.FieldValue3;
				fieldValue4.Text = value.FieldValue4;

				fieldMask1.Checked = value.FieldMask1;
				fieldMask2.Checked = value.FieldMask2;
				fieldMask3.Checked = value.FieldMask3;
				fieldMask4.Checked = value.FieldMask4;

				// The Tags must be set before showHyphenOption runs, because it reads them to
				// decide each button's pressed state.
				fieldHyphen1.Tag = value.FieldHyphen1;
				fieldHyphen2.Tag = value.FieldHyphen2;
				fieldHyphen3.Tag = value.FieldHyphen3;
				fieldHyphen4.Tag = value.FieldHyphen4;

				showHyphenOption( fieldHyphen1 );
				showHyphenOption( fieldHyphen2 );
				showHyphenOption( fieldHyphen3 );
				showHyphenOption( fieldHyphen4 );

				// Built after the field names are filled in, so the displayed action uses the
				// names just set.
				pasteActionInput.Tag = new PasteAction( value.PasteAction, fieldName1.Text, fieldName2.Text, fieldName3.Text, fieldName4.Text );
				pasteActionInput.Text = ((PasteAction)(pasteActionInput.Tag)).ToString();
			}
		}

		/// <summary>
		/// アクティベート用ホットキー修飾キー
		/// </summary>
		public HotKeyModifiers ActivateHotKeyModifier
		{
			get { return (HotKeyModifiers)activateHotKeyModifier.SelectedItem; }
			set { activateHotKeyModifier.SelectedItem = value; }
		}

		/// <summary>
		/// アクティベート用ホットキー
		/// </summary>
		public HotKeys ActivateHotKey
		{
			get { return (HotKeys)activateHotKey.SelectedItem; }
			set { activateHotKey.SelectedItem = value; }
		}

		/// <summary>
		/// ペースト用ホットキー修飾キー
		/// </summary>
		public HotKeyModifiers PasteHotKeyModifier
		{
			get { return (HotKeyModifiers)pasteHotKeyModifier.SelectedItem; }
			set { pasteHotKeyModifier.SelectedItem = value; }
		}

		/// <summary>
		/// ペースト用ホットキー
		/// </summary>
		public HotKeys PasteHotKey
		{
			get { return (HotKeys)pasteHotKey.SelectedItem; }
			set { pasteHotKey.SelectedItem = value; }
		}

		/// <summary>
		/// ID情報の貼り付けを実施するまでの待ち時間
		/// </summary>
		public int PasteWait
		{
			get
			{
				// DecimalPlaces is left at its default of 0, so the value is already whole and the
				// conversion drops nothing.
				return decimal.ToInt32(autoPasteWait.Value);
			}
			set
			{
				// A value outside 0 to 3000 makes NumericUpDown throw ArgumentOutOfRangeException.
				autoPasteWait.Value = value;
			}
		}

		/// <summary>
		/// 終了時に確認ダイアログを表示するかどうか設定するためのプロパティ
		/// </summary>
		public bool ConfirmQuit
		{
			get
			{
				return confirmQuit.Checked;
			}
			set
			{
				confirmQuit.Checked = value;
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで同名
		/// のメソッドを修正しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.activateHotKeyLabel = new System.Windows.Forms.Label();
			this.pasteHotKeyLabel = new System.Windows.Forms.Label();
			this.activateHotKeyModifier = new System.Windows.Forms.ComboBox();
			this.pasteHotKeyModifier = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.activateHotKeyPlusLabel = new System.Windows.Forms.Label();
			this.pasteHotKeyPlusLabel = new System.Windows.Forms.Label();
			this.pasteHotKey = new System.Windows.Forms.ComboBox();
			this.activateHotKey = new System.Windows.Forms.ComboBox();
			this.hotKeyGroup = new System.Windows.Forms.GroupBox();
			this.defaultValueGroup = new System.Windows.Forms.GroupBox();
			this.iconList = new System.Windows.Forms.ComboBox();
			this.fieldHyphen3 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen4 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen2 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen1 = new System.Windows.Forms.CheckBox();
			this.titleInput = new System.Windows.Forms.TextBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.pasteActionInput = new System.Windows.Forms.TextBox();
			this.pasteActionButton = new System.Windows.Forms.Button();
			this.pasteActionLabel = new System.Windows.Forms.Label();
			this.fieldMask3 = new System.Windows.Forms.CheckBox();
			this.fieldMask4 = new System.Windows.Forms.CheckBox();
			this.fieldMask2 = new System.Windows.Forms.CheckBox();
			this.fieldMask1 = new System.Windows.Forms.CheckBox();
			this.fieldName4 = new System.Windows.Forms.TextBox();
			this.fieldLabel4 = new System.Windows.Forms.Label();
			this.fieldName3 = new System.Windows.Forms.TextBox();
			this.fieldLabel3 = new System.Windows.Forms.Label();
			this.fieldName2 = new System.Windows.Forms.TextBox();
			this.fieldLabel2 = new System.Windows.Forms.Label();
			this.fieldName1 = new System.Windows.Forms.TextBox();
			this.fieldLabel1 = new System.Windows.Forms.Label();
			this.defaultValueLabel = new System.Windows.Forms.Label();
			this.fieldValue1 = new System.Windows.Forms.TextBox();
			this.fieldValue2 = new System.Windows.Forms.TextBox();
			this.fieldValue3 = new System.Windows.Forms.TextBox();
			this.fieldValue4 = new System.Windows.Forms.TextBox();
			this.resetButton = new System.Windows.Forms.Button();
			this.iconImageList = new System.Windows.Forms.ImageList(this.components);
			this.autoPasteGroup = new System.Windows.Forms.GroupBox();
			this.autoPasteWait = new System.Windows.Forms.NumericUpDown();
			this.autoPasteWaitUnitLabel = new System.Windows.Forms.Label();
			this.autoPasteWaitLabel = new System.Windows.Forms.Label();
			this.detailSettingsGroup = new System.Windows.Forms.GroupBox();
			this.confirmQuit = new System.Windows.Forms.CheckBox();
			this.hyphenMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.naturalHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.splitHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.removeHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.selectHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.hotKeyGroup.SuspendLayout();
			this.defaultValueGroup.SuspendLayout();
			this.autoPasteGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.autoPasteWait)).BeginInit();
			this.detailSettingsGroup.SuspendLayout();
			this.hyphenMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// activateHotKeyLabel
			// 
			this.activateHotKeyLabel.Location = new System.Drawing.Point(8, 16);
			this.activateHotKeyLabel.Name = "activateHotKeyLabel";
			this.activateHotKeyLabel.Size = new System.Drawing.Size(140, 20);
			this.activateHotKeyLabel.TabIndex = 0;
			this.activateHotKeyLabel.Text = "ウィンドウのアクティブ化(&A):";
			this.activateHotKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pasteHotKeyLabel
			// 
			this.pasteHotKeyLabel.Location = new System.Drawing.Point(8, 40);
			this.pasteHotKeyLabel.Name = "pasteHotKeyLabel";
			this.pasteHotKeyLabel.Size = new System.Drawing.Size(140, 20);
			this.pasteHotKeyLabel.TabIndex = 4;
			this.pasteHotKeyLabel.Text = "ID 情報の貼り付け(&P):";
			this.pasteHotKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// activateHotKeyModifier
			// 
			this.activateHotKeyModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.activateHotKeyModifier.Location = new System.Drawing.Point(140, 16);
			this.activateHotKeyModifier.MaxDropDownItems = 20;
			this.activateHotKeyModifier.Name = "activateHotKeyModifier";
			this.activateHotKeyModifier.Size = new System.Drawing.Size(148, 20);
			this.activateHotKeyModifier.TabIndex = 1;
			// 
			// pasteHotKeyModifier
			// 
			this.pasteHotKeyModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pasteHotKeyModifier.Location = new System.Drawing.Point(140, 40);
			this.pasteHotKeyModifier.MaxDropDownItems = 20;
			this.pasteHotKeyModifier.Name = "pasteHotKeyModifier";
			this.pasteHotKeyModifier.Size = new System.Drawing.Size(148, 20);
			this.pasteHotKeyModifier.TabIndex = 5;
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(434, 18);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(84, 20);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(434, 44);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(84, 20);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "キャンセル";
			// 
			// activateHotKeyPlusLabel
			// 
			this.activateHotKeyPlusLabel.Location = new System.Drawing.Point(288, 16);
			this.activateHotKeyPlusLabel.Name = "activateHotKeyPlusLabel";
			this.activateHotKeyPlusLabel.Size = new System.Drawing.Size(15, 20);
			this.activateHotKeyPlusLabel.TabIndex = 2;
			this.activateHotKeyPlusLabel.Text = "+";
			this.activateHotKeyPlusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pasteHotKeyPlusLabel
			// 
			this.pasteHotKeyPlusLabel.Location = new System.Drawing.Point(288, 40);
			this.pasteHotKeyPlusLabel.Name = "pasteHotKeyPlusLabel";
			this.pasteHotKeyPlusLabel.Size = new System.Drawing.Size(15, 20);
			this.pasteHotKeyPlusLabel.TabIndex = 6;
			this.pasteHotKeyPlusLabel.Text = "+";
			this.pasteHotKeyPlusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pasteHotKey
			// 
			this.pasteHotKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pasteHotKey.ItemHeight = 12;
			this.pasteHotKey.Location = new System.Drawing.Point(304, 40);
			this.pasteHotKey.MaxDropDownItems = 20;
			this.pasteHotKey.Name = "pasteHotKey";
			this.pasteHotKey.Size = new System.Drawing.Size(104, 20);
			this.pasteHotKey.TabIndex = 7;
			// 
			// activateHotKey
			// 
			this.activateHotKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.activateHotKey.ItemHeight = 12;
			this.activateHotKey.Location = new System.Drawing.Point(304, 16);
			this.activateHotKey.MaxDropDownItems = 20;
			this.activateHotKey.Name = "activateHotKey";
			this.activateHotKey.Size = new System.Drawing.Size(104, 20);
			this.activateHotKey.TabIndex = 3;
			// 
			// hotKeyGroup
			// 
			this.hotKeyGroup.Controls.Add(this.activateHotKey);
			this.hotKeyGroup.Controls.Add(this.pasteHotKey);
			this.hotKeyGroup.Controls.Add(this.pasteHotKeyPlusLabel);
			this.hotKeyGroup.Controls.Add(this.activateHotKeyPlusLabel);
			this.hotKeyGroup.Controls.Add(this.pasteHotKeyModifier);
			this.hotKeyGroup.Controls.Add(this.activateHotKeyModifier);
			this.hotKeyGroup.Controls.Add(this.pasteHotKeyLabel);
			this.hotKeyGroup.Controls.Add(this.activateHotKeyLabel);
			this.hotKeyGroup.Location = new System.Drawing.Point(12, 186);
			this.hotKeyGroup.Name = "hotKeyGroup";
			this.hotKeyGroup.Size = new System.Drawing.Size(416, 68);
			this.hotKeyGroup.TabIndex = 1;
			this.hotKeyGroup.TabStop = false;
			this.hotKeyGroup.Text = "ホット キー";
			// 
			// defaultValueGroup
			// 
			this.defaultValueGroup.Controls.Add(this.iconList);
			this.defaultValueGroup.Controls.Add(this.fieldHyphen3);
			this.defaultValueGroup.Controls.Add(this.fieldHyphen4);
			this.defaultValueGroup.Controls.Add(this.fieldHyphen2);
			this.defaultValueGroup.Controls.Add(this.fieldHyphen1);
			this.defaultValueGroup.Controls.Add(this.titleInput);
			this.defaultValueGroup.Controls.Add(this.titleLabel);
			this.defaultValueGroup.Controls.Add(this.pasteActionInput);
			this.defaultValueGroup.Controls.Add(this.pasteActionButton);
			this.defaultValueGroup.Controls.Add(this.pasteActionLabel);
			this.defaultValueGroup.Controls.Add(this.fieldMask3);
			this.defaultValueGroup.Controls.Add(this.fieldMask4);
			this.defaultValueGroup.Controls.Add(this.fieldMask2);
			this.defaultValueGroup.Controls.Add(this.fieldMask1);
			this.defaultValueGroup.Controls.Add(this.fieldName4);
			this.defaultValueGroup.Controls.Add(this.fieldLabel4);
			this.defaultValueGroup.Controls.Add(this.fieldName3);
			this.defaultValueGroup.Controls.Add(this.fieldLabel3);
			this.defaultValueGroup.Controls.Add(this.fieldName2);
			this.defaultValueGroup.Controls.Add(this.fieldLabel2);
			this.defaultValueGroup.Controls.Add(this.fieldName1);
			this.defaultValueGroup.Controls.Add(this.fieldLabel1);
			this.defaultValueGroup.Controls.Add(this.defaultValueLabel);
			this.defaultValueGroup.Controls.Add(this.fieldValue1);
			this.defaultValueGroup.Controls.Add(this.fieldValue2);
			this.defaultValueGroup.Controls.Add(this.fieldValue3);
			this.defaultValueGroup.Controls.Add(this.fieldValue4);
			this.defaultValueGroup.Location = new System.Drawing.Point(12, 12);
			this.defaultValueGroup.Name = "defaultValueGroup";
			this.defaultValueGroup.Size = new System.Drawing.Size(416, 168);
			this.defaultValueGroup.TabIndex = 0;
			this.defaultValueGroup.TabStop = false;
			this.defaultValueGroup.Text = "初期値";
			// 
			// iconList
			// 
			this.iconList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.iconList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.iconList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.iconList.DropDownWidth = 100;
			this.iconList.ItemHeight = 16;
			this.iconList.Location = new System.Drawing.Point(72, 40);
			this.iconList.MaxDropDownItems = 20;
			this.iconList.Name = "iconList";
			this.iconList.Size = new System.Drawing.Size(43, 22);
			this.iconList.TabIndex = 2;
			this.iconList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.iconList_DrawItem);
			// 
			// fieldHyphen3
			// 
			this.fieldHyphen3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldHyphen3.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen3.AutoCheck = false;
			this.fieldHyphen3.Location = new System.Drawing.Point(388, 103);
			this.fieldHyphen3.Name = "fieldHyphen3";
			this.fieldHyphen3.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen3.TabIndex = 18;
			this.fieldHyphen3.Text = "-";
			this.fieldHyphen3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen3.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldHyphen4
			// 
			this.fieldHyphen4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldHyphen4.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen4.AutoCheck = false;
			this.fieldHyphen4.Location = new System.Drawing.Point(388, 123);
			this.fieldHyphen4.Name = "fieldHyphen4";
			this.fieldHyphen4.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen4.TabIndex = 23;
			this.fieldHyphen4.Text = "-";
			this.fieldHyphen4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen4.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldHyphen2
			// 
			this.fieldHyphen2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldHyphen2.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen2.AutoCheck = false;
			this.fieldHyphen2.Location = new System.Drawing.Point(388, 83);
			this.fieldHyphen2.Name = "fieldHyphen2";
			this.fieldHyphen2.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen2.TabIndex = 13;
			this.fieldHyphen2.Text = "-";
			this.fieldHyphen2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen2.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldHyphen1
			// 
			this.fieldHyphen1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldHyphen1.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen1.AutoCheck = false;
			this.fieldHyphen1.Location = new System.Drawing.Point(388, 63);
			this.fieldHyphen1.Name = "fieldHyphen1";
			this.fieldHyphen1.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen1.TabIndex = 8;
			this.fieldHyphen1.Text = "-";
			this.fieldHyphen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen1.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// titleInput
			// 
			this.titleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.titleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.titleInput.Location = new System.Drawing.Point(116, 40);
			this.titleInput.Name = "titleInput";
			this.titleInput.Size = new System.Drawing.Size(292, 22);
			this.titleInput.TabIndex = 3;
			this.titleInput.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(8, 40);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(64, 22);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = "タイトル(&T):";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pasteActionInput
			// 
			this.pasteActionInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pasteActionInput.Location = new System.Drawing.Point(72, 143);
			this.pasteActionInput.Name = "pasteActionInput";
			this.pasteActionInput.ReadOnly = true;
			this.pasteActionInput.Size = new System.Drawing.Size(268, 19);
			this.pasteActionInput.TabIndex = 25;
			this.pasteActionInput.TabStop = false;
			// 
			// pasteActionButton
			// 
			this.pasteActionButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pasteActionButton.Location = new System.Drawing.Point(340, 143);
			this.pasteActionButton.Name = "pasteActionButton";
			this.pasteActionButton.Size = new System.Drawing.Size(68, 20);
			this.pasteActionButton.TabIndex = 26;
			this.pasteActionButton.Text = "ビルダ(&B)...";
			this.pasteActionButton.Click += new System.EventHandler(this.pasteActionButton_Click);
			// 
			// pasteActionLabel
			// 
			this.pasteActionLabel.Location = new System.Drawing.Point(8, 143);
			this.pasteActionLabel.Name = "pasteActionLabel";
			this.pasteActionLabel.Size = new System.Drawing.Size(64, 20);
			this.pasteActionLabel.TabIndex = 24;
			this.pasteActionLabel.Text = "貼り付け:";
			this.pasteActionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldMask3
			// 
			this.fieldMask3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldMask3.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask3.Location = new System.Drawing.Point(368, 103);
			this.fieldMask3.Name = "fieldMask3";
			this.fieldMask3.Size = new System.Drawing.Size(20, 20);
			this.fieldMask3.TabIndex = 17;
			this.fieldMask3.Text = "*";
			this.fieldMask3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask3.CheckedChanged += new System.EventHandler(this.fieldMask3_CheckedChanged);
			// 
			// fieldMask4
			// 
			this.fieldMask4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldMask4.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask4.Location = new System.Drawing.Point(368, 123);
			this.fieldMask4.Name = "fieldMask4";
			this.fieldMask4.Size = new System.Drawing.Size(20, 20);
			this.fieldMask4.TabIndex = 22;
			this.fieldMask4.Text = "*";
			this.fieldMask4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask4.CheckedChanged += new System.EventHandler(this.fieldMask4_CheckedChanged);
			// 
			// fieldMask2
			// 
			this.fieldMask2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldMask2.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask2.Location = new System.Drawing.Point(368, 83);
			this.fieldMask2.Name = "fieldMask2";
			this.fieldMask2.Size = new System.Drawing.Size(20, 20);
			this.fieldMask2.TabIndex = 12;
			this.fieldMask2.Text = "*";
			this.fieldMask2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask2.CheckedChanged += new System.EventHandler(this.fieldMask2_CheckedChanged);
			// 
			// fieldMask1
			// 
			this.fieldMask1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.fieldMask1.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask1.Location = new System.Drawing.Point(368, 63);
			this.fieldMask1.Name = "fieldMask1";
			this.fieldMask1.Size = new System.Drawing.Size(20, 20);
			this.fieldMask1.TabIndex = 7;
			this.fieldMask1.Text = "*";
			this.fieldMask1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask1.CheckedChanged += new System.EventHandler(this.fieldMask1_CheckedChanged);
			// 
			// fieldName4
			// 
			this.fieldName4.Location = new System.Drawing.Point(72, 123);
			this.fieldName4.Name = "fieldName4";
			this.fieldName4.Size = new System.Drawing.Size(71, 19);
			this.fieldName4.TabIndex = 20;
			this.fieldName4.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			this.fieldName4.TextChanged += new System.EventHandler(this.defaultValueInput_TextChanged);
			// 
			// fieldLabel4
			// 
			this.fieldLabel4.Location = new System.Drawing.Point(8, 123);
			this.fieldLabel4.Name = "fieldLabel4";
			this.fieldLabel4.Size = new System.Drawing.Size(64, 20);
			this.fieldLabel4.TabIndex = 19;
			this.fieldLabel4.Text = "項目 &4:";
			this.fieldLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName3
			// 
			this.fieldName3.Location = new System.Drawing.Point(72, 103);
			this.fieldName3.Name = "fieldName3";
			this.fieldName3.Size = new System.Drawing.Size(71, 19);
			this.fieldName3.TabIndex = 15;
			this.fieldName3.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			this.fieldName3.TextChanged += new System.EventHandler(this.defaultValueInput_TextChanged);
			// 
			// fieldLabel3
			// 
			this.fieldLabel3.Location = new System.Drawing.Point(8, 103);
			this.fieldLabel3.Name = "fieldLabel3";
			this.fieldLabel3.Size = new System.Drawing.Size(64, 20);
			this.fieldLabel3.TabIndex = 14;
			this.fieldLabel3.Text = "項目 &3:";
			this.fieldLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName2
			// 
			this.fieldName2.Location = new System.Drawing.Point(72, 83);
			this.fieldName2.Name = "fieldName2";
			this.fieldName2.Size = new System.Drawing.Size(71, 19);
			this.fieldName2.TabIndex = 10;
			this.fieldName2.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			this.fieldName2.TextChanged += new System.EventHandler(this.defaultValueInput_TextChanged);
			// 
			// fieldLabel2
			// 
			this.fieldLabel2.Location = new System.Drawing.Point(8, 83);
			this.fieldLabel2.Name = "fieldLabel2";
			this.fieldLabel2.Size = new System.Drawing.Size(64, 20);
			this.fieldLabel2.TabIndex = 9;
			this.fieldLabel2.Text = "項目 &2:";
			this.fieldLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName1
			// 
			this.fieldName1.Location = new System.Drawing.Point(72, 63);
			this.fieldName1.Name = "fieldName1";
			this.fieldName1.Size = new System.Drawing.Size(71, 19);
			this.fieldName1.TabIndex = 5;
			this.fieldName1.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			this.fieldName1.TextChanged += new System.EventHandler(this.defaultValueInput_TextChanged);
			// 
			// fieldLabel1
			// 
			this.fieldLabel1.Location = new System.Drawing.Point(8, 63);
			this.fieldLabel1.Name = "fieldLabel1";
			this.fieldLabel1.Size = new System.Drawing.Size(64, 20);
			this.fieldLabel1.TabIndex = 4;
			this.fieldLabel1.Text = "項目 &1:";
			this.fieldLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// defaultValueLabel
			// 
			this.defaultValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.defaultValueLabel.Location = new System.Drawing.Point(8, 16);
			this.defaultValueLabel.Name = "defaultValueLabel";
			this.defaultValueLabel.Size = new System.Drawing.Size(404, 20);
			this.defaultValueLabel.TabIndex = 0;
			this.defaultValueLabel.Text = "ID を新規作成した際の各項目に初期値を設定することができます。";
			this.defaultValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldValue1
			// 
			this.fieldValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue1.Location = new System.Drawing.Point(144, 63);
			this.fieldValue1.Name = "fieldValue1";
			this.fieldValue1.Size = new System.Drawing.Size(224, 19);
			this.fieldValue1.TabIndex = 6;
			this.fieldValue1.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			// 
			// fieldValue2
			// 
			this.fieldValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue2.Location = new System.Drawing.Point(144, 83);
			this.fieldValue2.Name = "fieldValue2";
			this.fieldValue2.Size = new System.Drawing.Size(224, 19);
			this.fieldValue2.TabIndex = 11;
			this.fieldValue2.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			// 
			// fieldValue3
			// 
			this.fieldValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue3.Location = new System.Drawing.Point(144, 103);
			this.fieldValue3.Name = "fieldValue3";
			this.fieldValue3.Size = new System.Drawing.Size(224, 19);
			this.fieldValue3.TabIndex = 16;
			this.fieldValue3.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			// 
			// fieldValue4
			// 
			this.fieldValue4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue4.Location = new System.Drawing.Point(144, 123);
			this.fieldValue4.Name = "fieldValue4";
			this.fieldValue4.Size = new System.Drawing.Size(224, 19);
			this.fieldValue4.TabIndex = 21;
			this.fieldValue4.Enter += new System.EventHandler(this.defaultValueInput_Enter);
			// 
			// resetButton
			// 
			this.resetButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.resetButton.Location = new System.Drawing.Point(434, 96);
			this.resetButton.Name = "resetButton";
			this.resetButton.Size = new System.Drawing.Size(84, 20);
			this.resetButton.TabIndex = 6;
			this.resetButton.Text = "リセット(&R)";
			this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
			// 
			// iconImageList
			// 
			this.iconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.iconImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// autoPasteGroup
			// 
			this.autoPasteGroup.Controls.Add(this.autoPasteWait);
			this.autoPasteGroup.Controls.Add(this.autoPasteWaitUnitLabel);
			this.autoPasteGroup.Controls.Add(this.autoPasteWaitLabel);
			this.autoPasteGroup.Location = new System.Drawing.Point(12, 260);
			this.autoPasteGroup.Name = "autoPasteGroup";
			this.autoPasteGroup.Size = new System.Drawing.Size(416, 40);
			this.autoPasteGroup.TabIndex = 2;
			this.autoPasteGroup.TabStop = false;
			this.autoPasteGroup.Text = "ID 情報の貼り付け";
			// 
			// autoPasteWait
			// 
			this.autoPasteWait.Location = new System.Drawing.Point(164, 16);
			this.autoPasteWait.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.autoPasteWait.Name = "autoPasteWait";
			this.autoPasteWait.Size = new System.Drawing.Size(60, 19);
			this.autoPasteWait.TabIndex = 1;
			this.autoPasteWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.autoPasteWait.Enter += new System.EventHandler(this.autoPasteWait_Enter);
			// 
			// autoPasteWaitUnitLabel
			// 
			this.autoPasteWaitUnitLabel.Location = new System.Drawing.Point(228, 16);
			this.autoPasteWaitUnitLabel.Name = "autoPasteWaitUnitLabel";
			this.autoPasteWaitUnitLabel.Size = new System.Drawing.Size(40, 20);
			this.autoPasteWaitUnitLabel.TabIndex = 2;
			this.autoPasteWaitUnitLabel.Text = "ミリ秒";
			this.autoPasteWaitUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// autoPasteWaitLabel
			// 
			this.autoPasteWaitLabel.Location = new System.Drawing.Point(8, 16);
			this.autoPasteWaitLabel.Name = "autoPasteWaitLabel";
			this.autoPasteWaitLabel.Size = new System.Drawing.Size(152, 20);
			this.autoPasteWaitLabel.TabIndex = 0;
			this.autoPasteWaitLabel.Text = "貼り付けまでの待ち時間(&W):";
			this.autoPasteWaitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// detailSettingsGroup
			// 
			this.detailSettingsGroup.Controls.Add(this.confirmQuit);
			this.detailSettingsGroup.Location = new System.Drawing.Point(12, 306);
			this.detailSettingsGroup.Name = "detailSettingsGroup";
			this.detailSettingsGroup.Size = new System.Drawing.Size(416, 40);
			this.detailSettingsGroup.TabIndex = 3;
			this.detailSettingsGroup.TabStop = false;
			this.detailSettingsGroup.Text = "詳細設定";
			// 
			// confirmQuit
			// 
			this.confirmQuit.AutoSize = true;
			this.confirmQuit.Location = new System.Drawing.Point(10, 18);
			this.confirmQuit.Name = "confirmQuit";
			this.confirmQuit.Size = new System.Drawing.Size(206, 16);
			this.confirmQuit.TabIndex = 0;
			this.confirmQuit.Text = "終了時に確認ダイアログを表示する(&D)";
			this.confirmQuit.UseVisualStyleBackColor = true;
			// 
			// hyphenMenuStrip
			// 
			this.hyphenMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.naturalHyphenMenu,
            this.toolStripMenuItem13,
            this.splitHyphenMenu,
            this.removeHyphenMenu,
            this.selectHyphenMenu});
			this.hyphenMenuStrip.Name = "hyphenMenuStrip";
			this.hyphenMenuStrip.Size = new System.Drawing.Size(276, 98);
			// 
			// naturalHyphenMenu
			// 
			this.naturalHyphenMenu.Name = "naturalHyphenMenu";
			this.naturalHyphenMenu.Size = new System.Drawing.Size(275, 22);
			this.naturalHyphenMenu.Text = "変換なし(&N)";
			this.naturalHyphenMenu.Click += new System.EventHandler(this.naturalHyphenMenu_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(272, 6);
			// 
			// splitHyphenMenu
			// 
			this.splitHyphenMenu.Name = "splitHyphenMenu";
			this.splitHyphenMenu.Size = new System.Drawing.Size(275, 22);
			this.splitHyphenMenu.Text = "ハイフンを TAB キーに変換(&T)";
			this.splitHyphenMenu.Click += new System.EventHandler(this.splitHyphenMenu_Click);
			// 
			// removeHyphenMenu
			// 
			this.removeHyphenMenu.Name = "removeHyphenMenu";
			this.removeHyphenMenu.Size = new System.Drawing.Size(275, 22);
			this.removeHyphenMenu.Text = "ハイフンを削除(&R)";
			this.removeHyphenMenu.Click += new System.EventHandler(this.removeHyphenMenu_Click);
			// 
			// selectHyphenMenu
			// 
			this.selectHyphenMenu.Name = "selectHyphenMenu";
			this.selectHyphenMenu.Size = new System.Drawing.Size(275, 22);
			this.selectHyphenMenu.Text = "ハイフンの変換方法を貼り付け時に選択(&S)";
			this.selectHyphenMenu.Click += new System.EventHandler(this.selectHyphenMenu_Click);
			// 
			// OptionDialog
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(530, 358);
			this.Controls.Add(this.detailSettingsGroup);
			this.Controls.Add(this.autoPasteGroup);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.defaultValueGroup);
			this.Controls.Add(this.hotKeyGroup);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionDialog";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "オプション";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OptionDialog_KeyDown);
			this.Load += new System.EventHandler(this.OptionDialog_Load);
			this.hotKeyGroup.ResumeLayout(false);
			this.defaultValueGroup.ResumeLayout(false);
			this.defaultValueGroup.PerformLayout();
			this.autoPasteGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.autoPasteWait)).EndInit();
			this.detailSettingsGroup.ResumeLayout(false);
			this.detailSettingsGroup.PerformLayout();
			this.hyphenMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
