/*
 * The program asks for a password, decrypts a stored list of ID records and shows them in a window
 * with three panes: a category filter, the ID list and a detail editor. Program does the file
 * work: the data file is 32 random bytes (salt, then IV) followed by the AES-encrypted UTF-8 XML
 * of the list, with the key derived from the password by Rfc2898DeriveBytes. MMIDBank keeps the
 * decrypted list, the password and the settings in memory. Edits in the detail controls go
 * straight into the IDData held in the selected row's Tag, and both settings and list are saved
 * when the window closes. Two global hot keys bring the window forward or type the shown ID into
 * the foreground program with SendKeys.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank
{
	/// <summary>
	/// IDBank の開始
	/// </summary>
	public class Program
	{
		#region プロパティ
		/// <summary>
		/// ID のファイル
		/// </summary>
		public static string DataFile
		{
			// Both file paths are AppPath joined to a file name by plain string concatenation,
			// with no separator added here.
			get { return Environments.AppPath() + "IDBank.dat"; }
		}
		/// <summary>
		/// 設定のファイル
		/// </summary>
		public static string SettingsFile
		{
			get { return Environments.AppPath() + "Settings.xml"; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Main
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Visual styles must be enabled before any control is created, so this comes before
			// CreateMainWindow builds the password dialog and the main window.
			Application.EnableVisualStyles();
			MMIDBank window = CreateMainWindow();
			// A null window means the password prompt was cancelled, so Main returns without
			// starting a message loop and the program ends.
			if (window != null)
			{
				Application.Run(window);
			}
		}
		/// <summary>
		/// パスワードを尋ねて ID の一覧を開き、メイン ウィンドウを作る。キャンセルされたら null を返す
		/// </summary>
		public static MMIDBank CreateMainWindow()
		{
			// Settings are loaded before the prompt so that either branch below can hand them to
			// the window.
			Settings settings = Settings.FromXmlFile(SettingsFile);
			using (PasswordEntry entry = new PasswordEntry())
			{
				// Whether the data file exists picks the flow: unlock an existing store, or choose
				// a password for a new, empty list.
				if (File.Exists(DataFile))
				{
					entry.Mode = PasswordEntry.DialogMode.CurrentPassword;
					entry.Message = "パスワードを入力して下さい。";
					// The dialog is shown again after each wrong password until the password
					// decrypts the file or the user cancels, which falls through to return null.
					while (entry.ShowDialog() == DialogResult.OK)
					{
						IDList idList = ReadData(entry.Password);
						if (idList != null)
						{
							return new MMIDBank(settings, idList, entry.Password);
						}
						MessageBox.Show("パスワードが違います。", "パスワード入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					// For a new store nothing is written yet; the file first appears when the
					// window closes or the password is changed, both through WriteData.
					entry.Mode = PasswordEntry.DialogMode.NewPassword;
					entry.Message = "ID を保管するためのパスワードを設定して下さい。";
					if (entry.ShowDialog() == DialogResult.OK)
					{
						return new MMIDBank(settings, new IDList(), entry.NewPassword);
					}
				}
			}
			return null;
		}
		/// <summary>
		/// ID のファイルをパスワードで復号して読み込む。パスワードが違えば null を返す
		/// </summary>
		public static IDList ReadData(string password)
		{
			// The first 32 bytes are the salt and IV that WriteData put there. A file shorter than
			// 32 bytes makes Array.Copy in createAes throw ArgumentException, which neither catch
			// below handles.
			byte[] data = File.ReadAllBytes(DataFile);
			try
			{
				using (Aes aes = createAes(password, data))
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					// With a wrong password the padding check usually fails and throws
					// CryptographicException. If the garbage happens to pass it, the bad text is
					// caught only if the IDList constructor throws XmlException.
					byte[] xml = decryptor.TransformFinalBlock(data, 32, data.Length - 32);
					return new IDList(Encoding.UTF8.GetString(xml));
				}
			}
			catch (CryptographicException)
			{
				// Both failures return null, so the caller reports a corrupt file and a wrong
				// password the same way.
				return null;
			}
			catch (XmlException)
			{
				return null;
			}
		}
		/// <summary>
		/// ID の一覧をパスワードで暗号化して書き込む。ファイルの先頭はソルト (16 バイト) と IV (16 バイト)
		/// </summary>
		public static void WriteData(IDList idList, string password)
		{
			// Fresh random salt and IV on every save, so saving the same list twice gives
			// different files.
			byte[] head = new byte[32];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(head);
			}
			using (Aes aes = createAes(password, head))
			using (ICryptoTransform encryptor = aes.CreateEncryptor())
			using (FileStream stream = File.Create(DataFile))
			{
				byte[] xml = Encoding.UTF8.GetBytes(idList.ToXml());
				byte[] data = encryptor.TransformFinalBlock(xml, 0, xml.Length);
				// The header goes first, in the order createAes reads it back: salt at 0–15, IV at
				// 16–31.
				stream.Write(head, 0, head.Length);
				stream.Write(data, 0, data.Length);
			}
		}
		/// <summary>
		/// パスワードとファイルの先頭のソルト、IV から AES を作る
		/// </summary>
		private static Aes createAes(string password, byte[] head)
		{
			byte[] salt = new byte[16];
			byte[] iv = new byte[16];
			// head must hold at least 32 bytes or Array.Copy throws.
			Array.Copy(head, 0, salt, 0, 16);
			Array.Copy(head, 16, iv, 0, 16);
			// Encryption and decryption both use Aes.Create's defaults (CBC mode, PKCS7 padding),
			// so the two sides match only while neither changes them.
			Aes aes = Aes.Create();
			// The salt and the 10000 iterations must be the same when reading and writing;
			// changing the count makes every existing file fail to decrypt and look like a wrong
			// password.
			using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, salt, 10000))
			{
				// 32 bytes gives a 256-bit AES key.
				aes.Key = key.GetBytes(32);
			}
			aes.IV = iv;
			return aes;
		}
		#endregion
	}

	/// <summary>
	/// メイン ウィンドウ
	/// </summary>
	public class MMIDBank : System.Windows.Forms.Form
	{
		#region メンバ変数
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem newMenu;
		private System.Windows.Forms.ToolStripMenuItem deleteMenu;
		private System.Windows.Forms.ToolStripSeparator fileSeparator1;
		private System.Windows.Forms.ToolStripMenuItem passwordMenu;
		private System.Windows.Forms.ToolStripSeparator fileSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitMenu;
		private System.Windows.Forms.ToolStripMenuItem viewMenu;
		private System.Windows.Forms.ToolStripMenuItem layoutMenu;
		private System.Windows.Forms.ToolStripMenuItem toolMenu;
		private System.Windows.Forms.ToolStripMenuItem generatorMenu;
		private System.Windows.Forms.ToolStripMenuItem optionMenu;
		private System.Windows.Forms.SplitContainer filterSplit;
		private System.Windows.Forms.SplitContainer listSplit;
		private System.Windows.Forms.ListView filterList;
		private System.Windows.Forms.ColumnHeader filterNameColumn;
		private System.Windows.Forms.ColumnHeader filterCountColumn;
		private System.Windows.Forms.ListView idListView;
		private System.Windows.Forms.ColumnHeader titleColumn;
		private System.Windows.Forms.ColumnHeader field1Column;
		private System.Windows.Forms.ImageList iconImageList;
		private System.Windows.Forms.Panel detailPanel;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.ComboBox iconList;
		private System.Windows.Forms.TextBox titleInput;
		private System.Windows.Forms.Label fieldLabel1;
		private System.Windows.Forms.TextBox fieldName1;
		private System.Windows.Forms.TextBox fieldValue1;
		private System.Windows.Forms.CheckBox fieldMask1;
		private System.Windows.Forms.CheckBox fieldHyphen1;
		private System.Windows.Forms.Label fieldLabel2;
		private System.Windows.Forms.TextBox fieldName2;
		private System.Windows.Forms.TextBox fieldValue2;
		private System.Windows.Forms.CheckBox fieldMask2;
		private System.Windows.Forms.CheckBox fieldHyphen2;
		private System.Windows.Forms.Label fieldLabel3;
		private System.Windows.Forms.TextBox fieldName3;
		private System.Windows.Forms.TextBox fieldValue3;
		private System.Windows.Forms.CheckBox fieldMask3;
		private System.Windows.Forms.CheckBox fieldHyphen3;
		private System.Windows.Forms.Label fieldLabel4;
		private System.Windows.Forms.TextBox fieldName4;
		private System.Windows.Forms.TextBox fieldValue4;
		private System.Windows.Forms.CheckBox fieldMask4;
		private System.Windows.Forms.CheckBox fieldHyphen4;
		private System.Windows.Forms.Label categoryLabel;
		private System.Windows.Forms.TextBox categoryInput;
		private System.Windows.Forms.Button categoryButton;
		private System.Windows.Forms.Label pasteActionLabel;
		private System.Windows.Forms.TextBox pasteActionInput;
		private System.Windows.Forms.Button pasteActionButton;
		private System.Windows.Forms.Label memoLabel;
		private System.Windows.Forms.TextBox memoInput;
		private System.Windows.Forms.ContextMenuStrip hyphenMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem naturalHyphenMenu;
		private System.Windows.Forms.ToolStripSeparator hyphenSeparator;
		private System.Windows.Forms.ToolStripMenuItem splitHyphenMenu;
		private System.Windows.Forms.ToolStripMenuItem removeHyphenMenu;
		private System.Windows.Forms.ToolStripMenuItem selectHyphenMenu;
		private System.Windows.Forms.ContextMenuStrip realtimeMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem realtimeNaturalMenu;
		private System.Windows.Forms.ToolStripMenuItem realtimeSplitMenu;
		private System.Windows.Forms.ToolStripMenuItem realtimeRemoveMenu;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The pseudo-category row at the top of the filter. Its text is stored in
		/// CurrentFilterList like a real category's, so a real category with this name could not be
		/// told apart from it.
		/// </summary>
		private const string AllCategory = "すべて";
		/// <summary>
		/// The Win32 message for a registered hot key; its WParam carries the id passed at
		/// registration.
		/// </summary>
		private const int WM_HOTKEY = 0x0312;
		/// <summary>
		/// Ids passed to HotKeyUtility.Register and compared against WParam in WndProc.
		/// </summary>
		private const int ActivateHotKeyId = 1;
		private const int PasteHotKeyId = 2;

		/// <summary>
		/// Shared with Program: this window changes it in place and writes it back to the settings
		/// file on close and after the option dialog.
		/// </summary>
		private Settings settings;
		private IDList idList;
		private string password;
		/// <summary>
		/// The sorters are attached in the constructor, and their column and order are saved on
		/// close.
		/// </summary>
		private IDListViewSorter listSorter = new IDListViewSorter();
		private FilterListViewSorter filterSorter = new FilterListViewSorter();
		// 表示中の ID の行
		private ListViewItem currentRow;
		// 画面を更新中で、入力を ID に書き戻さない
		private bool updating;
		// 貼り付け時に選択するハイフンオプション
		private HyphenOption[] pasteHyphens;
		/// <summary>
		/// Index (0–3 for fields 1–4) of the field whose hyphen option is awaiting a choice from
		/// realtimeMenuStrip. paste sets it and realtimeMenu_Click reads it.
		/// </summary>
		private int pasteIndex;
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the image list and both context menus, which were created with it as
			// their container.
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
		/// <summary>
		/// Every detail input is wired to detail_Changed and every mask box to
		/// fieldMask_CheckedChanged. The hyphen boxes have AutoCheck off, so only showHyphen sets
		/// their check. Each hyphen menu item's Tag holds the HyphenOption it applies. detailPanel
		/// starts disabled until an ID is selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.passwordMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.layoutMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.generatorMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.optionMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.filterSplit = new System.Windows.Forms.SplitContainer();
			this.listSplit = new System.Windows.Forms.SplitContainer();
			this.filterList = new System.Windows.Forms.ListView();
			this.filterNameColumn = new System.Windows.Forms.ColumnHeader();
			this.filterCountColumn = new System.Windows.Forms.ColumnHeader();
			this.idListView = new System.Windows.Forms.ListView();
			this.titleColumn = new System.Windows.Forms.ColumnHeader();
			this.field1Column = new System.Windows.Forms.ColumnHeader();
			this.iconImageList = new System.Windows.Forms.ImageList(this.components);
			this.detailPanel = new System.Windows.Forms.Panel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.iconList = new System.Windows.Forms.ComboBox();
			this.titleInput = new System.Windows.Forms.TextBox();
			this.fieldLabel1 = new System.Windows.Forms.Label();
			this.fieldName1 = new System.Windows.Forms.TextBox();
			this.fieldValue1 = new System.Windows.Forms.TextBox();
			this.fieldMask1 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen1 = new System.Windows.Forms.CheckBox();
			this.fieldLabel2 = new System.Windows.Forms.Label();
			this.fieldName2 = new System.Windows.Forms.TextBox();
			this.fieldValue2 = new System.Windows.Forms.TextBox();
			this.fieldMask2 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen2 = new System.Windows.Forms.CheckBox();
			this.fieldLabel3 = new System.Windows.Forms.Label();
			this.fieldName3 = new System.Windows.Forms.TextBox();
			this.fieldValue3 = new System.Windows.Forms.TextBox();
			this.fieldMask3 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen3 = new System.Windows.Forms.CheckBox();
			this.fieldLabel4 = new System.Windows.Forms.Label();
			this.fieldName4 = new System.Windows.Forms.TextBox();
			this.fieldValue4 = new System.Windows.Forms.TextBox();
			this.fieldMask4 = new System.Windows.Forms.CheckBox();
			this.fieldHyphen4 = new System.Windows.Forms.CheckBox();
			this.categoryLabel = new System.Windows.Forms.Label();
			this.categoryInput = new System.Windows.Forms.TextBox();
			this.categoryButton = new System.Windows.Forms.Button();
			this.pasteActionLabel = new System.Windows.Forms.Label();
			this.pasteActionInput = new System.Windows.Forms.TextBox();
			this.pasteActionButton = new System.Windows.Forms.Button();
			this.memoLabel = new System.Windows.Forms.Label();
			this.memoInput = new System.Windows.Forms.TextBox();
			this.hyphenMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.naturalHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.hyphenSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.splitHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.removeHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.selectHyphenMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.realtimeMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.realtimeNaturalMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.realtimeSplitMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.realtimeRemoveMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip.SuspendLayout();
			this.filterSplit.Panel1.SuspendLayout();
			this.filterSplit.Panel2.SuspendLayout();
			this.filterSplit.SuspendLayout();
			this.listSplit.Panel1.SuspendLayout();
			this.listSplit.Panel2.SuspendLayout();
			this.listSplit.SuspendLayout();
			this.detailPanel.SuspendLayout();
			this.hyphenMenuStrip.SuspendLayout();
			this.realtimeMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.viewMenu,
			this.toolMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(632, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newMenu,
			this.deleteMenu,
			this.fileSeparator1,
			this.passwordMenu,
			this.fileSeparator2,
			this.exitMenu});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "ファイル(&F)";
			// 
			// newMenu
			// 
			this.newMenu.Name = "newMenu";
			this.newMenu.Text = "新規作成(&N)";
			this.newMenu.Click += new System.EventHandler(this.newMenu_Click);
			// 
			// deleteMenu
			// 
			this.deleteMenu.Name = "deleteMenu";
			this.deleteMenu.Text = "削除(&D)";
			this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
			// 
			// fileSeparator1
			// 
			this.fileSeparator1.Name = "fileSeparator1";
			// 
			// passwordMenu
			// 
			this.passwordMenu.Name = "passwordMenu";
			this.passwordMenu.Text = "パスワードの変更(&P)...";
			this.passwordMenu.Click += new System.EventHandler(this.passwordMenu_Click);
			// 
			// fileSeparator2
			// 
			this.fileSeparator2.Name = "fileSeparator2";
			// 
			// exitMenu
			// 
			this.exitMenu.Name = "exitMenu";
			this.exitMenu.Text = "終了(&X)";
			this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.layoutMenu});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Text = "表示(&V)";
			// 
			// layoutMenu
			// 
			this.layoutMenu.Name = "layoutMenu";
			this.layoutMenu.Text = "レイアウトの切り替え(&L)";
			this.layoutMenu.Click += new System.EventHandler(this.layoutMenu_Click);
			// 
			// toolMenu
			// 
			this.toolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.generatorMenu,
			this.optionMenu});
			this.toolMenu.Name = "toolMenu";
			this.toolMenu.Text = "ツール(&T)";
			// 
			// generatorMenu
			// 
			this.generatorMenu.Name = "generatorMenu";
			this.generatorMenu.Text = "パスワード生成(&G)...";
			this.generatorMenu.Click += new System.EventHandler(this.generatorMenu_Click);
			// 
			// optionMenu
			// 
			this.optionMenu.Name = "optionMenu";
			this.optionMenu.Text = "オプション(&O)...";
			this.optionMenu.Click += new System.EventHandler(this.optionMenu_Click);
			// 
			// filterSplit
			// 
			this.filterSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterSplit.Location = new System.Drawing.Point(0, 24);
			this.filterSplit.Name = "filterSplit";
			this.filterSplit.Panel1.Controls.Add(this.filterList);
			this.filterSplit.Panel2.Controls.Add(this.listSplit);
			this.filterSplit.Size = new System.Drawing.Size(632, 342);
			this.filterSplit.SplitterDistance = 100;
			this.filterSplit.TabIndex = 1;
			// 
			// listSplit
			// 
			this.listSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSplit.Location = new System.Drawing.Point(0, 0);
			this.listSplit.Name = "listSplit";
			this.listSplit.Panel1.Controls.Add(this.idListView);
			this.listSplit.Panel2.Controls.Add(this.detailPanel);
			this.listSplit.Size = new System.Drawing.Size(528, 342);
			this.listSplit.SplitterDistance = 170;
			this.listSplit.TabIndex = 0;
			// 
			// filterList
			// 
			this.filterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.filterNameColumn,
			this.filterCountColumn});
			this.filterList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterList.FullRowSelect = true;
			this.filterList.HideSelection = false;
			this.filterList.Location = new System.Drawing.Point(0, 0);
			this.filterList.Name = "filterList";
			this.filterList.Size = new System.Drawing.Size(100, 342);
			this.filterList.TabIndex = 0;
			this.filterList.View = System.Windows.Forms.View.Details;
			this.filterList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.filterList_ColumnClick);
			this.filterList.SelectedIndexChanged += new System.EventHandler(this.filterList_SelectedIndexChanged);
			// 
			// filterNameColumn
			// 
			this.filterNameColumn.Text = "カテゴリ";
			// 
			// filterCountColumn
			// 
			this.filterCountColumn.Text = "件数";
			this.filterCountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// idListView
			// 
			this.idListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.titleColumn,
			this.field1Column});
			this.idListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.idListView.FullRowSelect = true;
			this.idListView.HideSelection = false;
			this.idListView.Location = new System.Drawing.Point(0, 0);
			this.idListView.Name = "idListView";
			this.idListView.SmallImageList = this.iconImageList;
			this.idListView.Size = new System.Drawing.Size(100, 342);
			this.idListView.TabIndex = 0;
			this.idListView.View = System.Windows.Forms.View.Details;
			this.idListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.idListView_ColumnClick);
			this.idListView.SelectedIndexChanged += new System.EventHandler(this.idListView_SelectedIndexChanged);
			// 
			// titleColumn
			// 
			this.titleColumn.Text = "タイトル";
			// 
			// field1Column
			// 
			this.field1Column.Text = "項目 1";
			// 
			// iconImageList
			// 
			this.iconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.iconImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// detailPanel
			// 
			this.detailPanel.Controls.Add(this.titleLabel);
			this.detailPanel.Controls.Add(this.iconList);
			this.detailPanel.Controls.Add(this.titleInput);
			this.detailPanel.Controls.Add(this.fieldLabel1);
			this.detailPanel.Controls.Add(this.fieldName1);
			this.detailPanel.Controls.Add(this.fieldValue1);
			this.detailPanel.Controls.Add(this.fieldMask1);
			this.detailPanel.Controls.Add(this.fieldHyphen1);
			this.detailPanel.Controls.Add(this.fieldLabel2);
			this.detailPanel.Controls.Add(this.fieldName2);
			this.detailPanel.Controls.Add(this.fieldValue2);
			this.detailPanel.Controls.Add(this.fieldMask2);
			this.detailPanel.Controls.Add(this.fieldHyphen2);
			this.detailPanel.Controls.Add(this.fieldLabel3);
			this.detailPanel.Controls.Add(this.fieldName3);
			this.detailPanel.Controls.Add(this.fieldValue3);
			this.detailPanel.Controls.Add(this.fieldMask3);
			this.detailPanel.Controls.Add(this.fieldHyphen3);
			this.detailPanel.Controls.Add(this.fieldLabel4);
			this.detailPanel.Controls.Add(this.fieldName4);
			this.detailPanel.Controls.Add(this.fieldValue4);
			this.detailPanel.Controls.Add(this.fieldMask4);
			this.detailPanel.Controls.Add(this.fieldHyphen4);
			this.detailPanel.Controls.Add(this.categoryLabel);
			this.detailPanel.Controls.Add(this.categoryInput);
			this.detailPanel.Controls.Add(this.categoryButton);
			this.detailPanel.Controls.Add(this.pasteActionLabel);
			this.detailPanel.Controls.Add(this.pasteActionInput);
			this.detailPanel.Controls.Add(this.pasteActionButton);
			this.detailPanel.Controls.Add(this.memoLabel);
			this.detailPanel.Controls.Add(this.memoInput);
			this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailPanel.Enabled = false;
			this.detailPanel.Location = new System.Drawing.Point(0, 0);
			this.detailPanel.Name = "detailPanel";
			this.detailPanel.Size = new System.Drawing.Size(354, 342);
			this.detailPanel.TabIndex = 0;
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(4, 4);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(60, 22);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "タイトル(&T):";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// iconList
			// 
			this.iconList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.iconList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.iconList.DropDownWidth = 100;
			this.iconList.ItemHeight = 16;
			this.iconList.Location = new System.Drawing.Point(64, 4);
			this.iconList.MaxDropDownItems = 20;
			this.iconList.Name = "iconList";
			this.iconList.Size = new System.Drawing.Size(43, 22);
			this.iconList.TabIndex = 1;
			this.iconList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.iconList_DrawItem);
			this.iconList.SelectedIndexChanged += new System.EventHandler(this.detail_Changed);
			// 
			// titleInput
			// 
			this.titleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.titleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.titleInput.Location = new System.Drawing.Point(108, 4);
			this.titleInput.Name = "titleInput";
			this.titleInput.Size = new System.Drawing.Size(242, 19);
			this.titleInput.TabIndex = 2;
			this.titleInput.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldLabel1
			// 
			this.fieldLabel1.Location = new System.Drawing.Point(4, 30);
			this.fieldLabel1.Name = "fieldLabel1";
			this.fieldLabel1.Size = new System.Drawing.Size(44, 20);
			this.fieldLabel1.TabIndex = 3;
			this.fieldLabel1.Text = "項目 &1:";
			this.fieldLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName1
			// 
			this.fieldName1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fieldName1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.fieldName1.Location = new System.Drawing.Point(48, 30);
			this.fieldName1.Name = "fieldName1";
			this.fieldName1.Size = new System.Drawing.Size(64, 19);
			this.fieldName1.TabIndex = 4;
			this.fieldName1.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldValue1
			// 
			this.fieldValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue1.Location = new System.Drawing.Point(112, 30);
			this.fieldValue1.Name = "fieldValue1";
			this.fieldValue1.Size = new System.Drawing.Size(198, 19);
			this.fieldValue1.TabIndex = 5;
			this.fieldValue1.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldMask1
			// 
			this.fieldMask1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldMask1.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask1.Location = new System.Drawing.Point(310, 30);
			this.fieldMask1.Name = "fieldMask1";
			this.fieldMask1.Size = new System.Drawing.Size(20, 20);
			this.fieldMask1.TabIndex = 6;
			this.fieldMask1.Text = "*";
			this.fieldMask1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask1.CheckedChanged += new System.EventHandler(this.fieldMask_CheckedChanged);
			// 
			// fieldHyphen1
			// 
			this.fieldHyphen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldHyphen1.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen1.AutoCheck = false;
			this.fieldHyphen1.Location = new System.Drawing.Point(330, 30);
			this.fieldHyphen1.Name = "fieldHyphen1";
			this.fieldHyphen1.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen1.TabIndex = 7;
			this.fieldHyphen1.Text = "-";
			this.fieldHyphen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen1.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldLabel2
			// 
			this.fieldLabel2.Location = new System.Drawing.Point(4, 50);
			this.fieldLabel2.Name = "fieldLabel2";
			this.fieldLabel2.Size = new System.Drawing.Size(44, 20);
			this.fieldLabel2.TabIndex = 8;
			this.fieldLabel2.Text = "項目 &2:";
			this.fieldLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName2
			// 
			this.fieldName2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fieldName2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.fieldName2.Location = new System.Drawing.Point(48, 50);
			this.fieldName2.Name = "fieldName2";
			this.fieldName2.Size = new System.Drawing.Size(64, 19);
			this.fieldName2.TabIndex = 9;
			this.fieldName2.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldValue2
			// 
			this.fieldValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue2.Location = new System.Drawing.Point(112, 50);
			this.fieldValue2.Name = "fieldValue2";
			this.fieldValue2.Size = new System.Drawing.Size(198, 19);
			this.fieldValue2.TabIndex = 10;
			this.fieldValue2.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldMask2
			// 
			this.fieldMask2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldMask2.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask2.Location = new System.Drawing.Point(310, 50);
			this.fieldMask2.Name = "fieldMask2";
			this.fieldMask2.Size = new System.Drawing.Size(20, 20);
			this.fieldMask2.TabIndex = 11;
			this.fieldMask2.Text = "*";
			this.fieldMask2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask2.CheckedChanged += new System.EventHandler(this.fieldMask_CheckedChanged);
			// 
			// fieldHyphen2
			// 
			this.fieldHyphen2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldHyphen2.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen2.AutoCheck = false;
			this.fieldHyphen2.Location = new System.Drawing.Point(330, 50);
			this.fieldHyphen2.Name = "fieldHyphen2";
			this.fieldHyphen2.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen2.TabIndex = 12;
			this.fieldHyphen2.Text = "-";
			this.fieldHyphen2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen2.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldLabel3
			// 
			this.fieldLabel3.Location = new System.Drawing.Point(4, 70);
			this.fieldLabel3.Name = "fieldLabel3";
			this.fieldLabel3.Size = new System.Drawing.Size(44, 20);
			this.fieldLabel3.TabIndex = 13;
			this.fieldLabel3.Text = "項目 &3:";
			this.fieldLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName3
			// 
			this.fieldName3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fieldName3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.fieldName3.Location = new System.Drawing.Point(48, 70);
			this.fieldName3.Name = "fieldName3";
			this.fieldName3.Size = new System.Drawing.Size(64, 19);
			this.fieldName3.TabIndex = 14;
			this.fieldName3.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldValue3
			// 
			this.fieldValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue3.Location = new System.Drawing.Point(112, 70);
			this.fieldValue3.Name = "fieldValue3";
			this.fieldValue3.Size = new System.Drawing.Size(198, 19);
			this.fieldValue3.TabIndex = 15;
			this.fieldValue3.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldMask3
			// 
			this.fieldMask3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldMask3.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask3.Location = new System.Drawing.Point(310, 70);
			this.fieldMask3.Name = "fieldMask3";
			this.fieldMask3.Size = new System.Drawing.Size(20, 20);
			this.fieldMask3.TabIndex = 16;
			this.fieldMask3.Text = "*";
			this.fieldMask3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask3.CheckedChanged += new System.EventHandler(this.fieldMask_CheckedChanged);
			// 
			// fieldHyphen3
			// 
			this.fieldHyphen3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldHyphen3.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen3.AutoCheck = false;
			this.fieldHyphen3.Location = new System.Drawing.Point(330, 70);
			this.fieldHyphen3.Name = "fieldHyphen3";
			this.fieldHyphen3.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen3.TabIndex = 17;
			this.fieldHyphen3.Text = "-";
			this.fieldHyphen3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen3.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// fieldLabel4
			// 
			this.fieldLabel4.Location = new System.Drawing.Point(4, 90);
			this.fieldLabel4.Name = "fieldLabel4";
			this.fieldLabel4.Size = new System.Drawing.Size(44, 20);
			this.fieldLabel4.TabIndex = 18;
			this.fieldLabel4.Text = "項目 &4:";
			this.fieldLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fieldName4
			// 
			this.fieldName4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fieldName4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.fieldName4.Location = new System.Drawing.Point(48, 90);
			this.fieldName4.Name = "fieldName4";
			this.fieldName4.Size = new System.Drawing.Size(64, 19);
			this.fieldName4.TabIndex = 19;
			this.fieldName4.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldValue4
			// 
			this.fieldValue4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldValue4.Location = new System.Drawing.Point(112, 90);
			this.fieldValue4.Name = "fieldValue4";
			this.fieldValue4.Size = new System.Drawing.Size(198, 19);
			this.fieldValue4.TabIndex = 20;
			this.fieldValue4.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// fieldMask4
			// 
			this.fieldMask4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldMask4.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldMask4.Location = new System.Drawing.Point(310, 90);
			this.fieldMask4.Name = "fieldMask4";
			this.fieldMask4.Size = new System.Drawing.Size(20, 20);
			this.fieldMask4.TabIndex = 21;
			this.fieldMask4.Text = "*";
			this.fieldMask4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldMask4.CheckedChanged += new System.EventHandler(this.fieldMask_CheckedChanged);
			// 
			// fieldHyphen4
			// 
			this.fieldHyphen4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldHyphen4.Appearance = System.Windows.Forms.Appearance.Button;
			this.fieldHyphen4.AutoCheck = false;
			this.fieldHyphen4.Location = new System.Drawing.Point(330, 90);
			this.fieldHyphen4.Name = "fieldHyphen4";
			this.fieldHyphen4.Size = new System.Drawing.Size(20, 20);
			this.fieldHyphen4.TabIndex = 22;
			this.fieldHyphen4.Text = "-";
			this.fieldHyphen4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldHyphen4.Click += new System.EventHandler(this.fieldHyphen_Click);
			// 
			// categoryLabel
			// 
			this.categoryLabel.Location = new System.Drawing.Point(4, 114);
			this.categoryLabel.Name = "categoryLabel";
			this.categoryLabel.Size = new System.Drawing.Size(60, 20);
			this.categoryLabel.TabIndex = 23;
			this.categoryLabel.Text = "カテゴリ(&G):";
			this.categoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// categoryInput
			// 
			this.categoryInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.categoryInput.Location = new System.Drawing.Point(64, 114);
			this.categoryInput.Name = "categoryInput";
			this.categoryInput.ReadOnly = true;
			this.categoryInput.Size = new System.Drawing.Size(218, 19);
			this.categoryInput.TabIndex = 24;
			this.categoryInput.TabStop = false;
			// 
			// categoryButton
			// 
			this.categoryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.categoryButton.Location = new System.Drawing.Point(282, 114);
			this.categoryButton.Name = "categoryButton";
			this.categoryButton.Size = new System.Drawing.Size(68, 20);
			this.categoryButton.TabIndex = 25;
			this.categoryButton.Text = "選択(&S)...";
			this.categoryButton.Click += new System.EventHandler(this.categoryButton_Click);
			// 
			// pasteActionLabel
			// 
			this.pasteActionLabel.Location = new System.Drawing.Point(4, 138);
			this.pasteActionLabel.Name = "pasteActionLabel";
			this.pasteActionLabel.Size = new System.Drawing.Size(60, 20);
			this.pasteActionLabel.TabIndex = 26;
			this.pasteActionLabel.Text = "貼り付け:";
			this.pasteActionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pasteActionInput
			// 
			this.pasteActionInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pasteActionInput.Location = new System.Drawing.Point(64, 138);
			this.pasteActionInput.Name = "pasteActionInput";
			this.pasteActionInput.ReadOnly = true;
			this.pasteActionInput.Size = new System.Drawing.Size(218, 19);
			this.pasteActionInput.TabIndex = 27;
			this.pasteActionInput.TabStop = false;
			// 
			// pasteActionButton
			// 
			this.pasteActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pasteActionButton.Location = new System.Drawing.Point(282, 138);
			this.pasteActionButton.Name = "pasteActionButton";
			this.pasteActionButton.Size = new System.Drawing.Size(68, 20);
			this.pasteActionButton.TabIndex = 28;
			this.pasteActionButton.Text = "ビルダ(&B)...";
			this.pasteActionButton.Click += new System.EventHandler(this.pasteActionButton_Click);
			// 
			// memoLabel
			// 
			this.memoLabel.Location = new System.Drawing.Point(4, 162);
			this.memoLabel.Name = "memoLabel";
			this.memoLabel.Size = new System.Drawing.Size(60, 20);
			this.memoLabel.TabIndex = 29;
			this.memoLabel.Text = "メモ(&M):";
			this.memoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// memoInput
			// 
			this.memoInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.memoInput.AcceptsReturn = true;
			this.memoInput.Multiline = true;
			this.memoInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.memoInput.Location = new System.Drawing.Point(4, 182);
			this.memoInput.Name = "memoInput";
			this.memoInput.Size = new System.Drawing.Size(346, 156);
			this.memoInput.TabIndex = 30;
			this.memoInput.TextChanged += new System.EventHandler(this.detail_Changed);
			// 
			// hyphenMenuStrip
			// 
			this.hyphenMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.naturalHyphenMenu,
			this.hyphenSeparator,
			this.splitHyphenMenu,
			this.removeHyphenMenu,
			this.selectHyphenMenu});
			this.hyphenMenuStrip.Name = "hyphenMenuStrip";
			// 
			// naturalHyphenMenu
			// 
			this.naturalHyphenMenu.Name = "naturalHyphenMenu";
			this.naturalHyphenMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.NaturalHyphen;
			this.naturalHyphenMenu.Text = "変換なし(&N)";
			this.naturalHyphenMenu.Click += new System.EventHandler(this.hyphenMenu_Click);
			// 
			// hyphenSeparator
			// 
			this.hyphenSeparator.Name = "hyphenSeparator";
			// 
			// splitHyphenMenu
			// 
			this.splitHyphenMenu.Name = "splitHyphenMenu";
			this.splitHyphenMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.SplitHyphen;
			this.splitHyphenMenu.Text = "ハイフンを TAB キーに変換(&T)";
			this.splitHyphenMenu.Click += new System.EventHandler(this.hyphenMenu_Click);
			// 
			// removeHyphenMenu
			// 
			this.removeHyphenMenu.Name = "removeHyphenMenu";
			this.removeHyphenMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.RemoveHyphen;
			this.removeHyphenMenu.Text = "ハイフンを削除(&R)";
			this.removeHyphenMenu.Click += new System.EventHandler(this.hyphenMenu_Click);
			// 
			// selectHyphenMenu
			// 
			this.selectHyphenMenu.Name = "selectHyphenMenu";
			this.selectHyphenMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.SelectRealtime;
			this.selectHyphenMenu.Text = "ハイフンの変換方法を貼り付け時に選択(&S)";
			this.selectHyphenMenu.Click += new System.EventHandler(this.hyphenMenu_Click);
			// 
			// realtimeMenuStrip
			// 
			this.realtimeMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.realtimeNaturalMenu,
			this.realtimeSplitMenu,
			this.realtimeRemoveMenu});
			this.realtimeMenuStrip.Name = "realtimeMenuStrip";
			// 
			// realtimeNaturalMenu
			// 
			this.realtimeNaturalMenu.Name = "realtimeNaturalMenu";
			this.realtimeNaturalMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.NaturalHyphen;
			this.realtimeNaturalMenu.Text = "変換なし(&N)";
			this.realtimeNaturalMenu.Click += new System.EventHandler(this.realtimeMenu_Click);
			// 
			// realtimeSplitMenu
			// 
			this.realtimeSplitMenu.Name = "realtimeSplitMenu";
			this.realtimeSplitMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.SplitHyphen;
			this.realtimeSplitMenu.Text = "ハイフンを TAB キーに変換(&T)";
			this.realtimeSplitMenu.Click += new System.EventHandler(this.realtimeMenu_Click);
			// 
			// realtimeRemoveMenu
			// 
			this.realtimeRemoveMenu.Name = "realtimeRemoveMenu";
			this.realtimeRemoveMenu.Tag = Zalbemex.Tools.IDBank.HyphenOption.RemoveHyphen;
			this.realtimeRemoveMenu.Text = "ハイフンを削除(&R)";
			this.realtimeRemoveMenu.Click += new System.EventHandler(this.realtimeMenu_Click);
			// 
			// MMIDBank
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(632, 366);
			this.Controls.Add(this.filterSplit);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "MMIDBank";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "IDBank";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MMIDBank_FormClosing);
			this.Load += new System.EventHandler(this.MMIDBank_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.filterSplit.Panel1.ResumeLayout(false);
			this.filterSplit.Panel2.ResumeLayout(false);
			this.filterSplit.ResumeLayout(false);
			this.listSplit.Panel1.ResumeLayout(false);
			this.listSplit.Panel2.ResumeLayout(false);
			this.listSplit.ResumeLayout(false);
			this.detailPanel.ResumeLayout(false);
			this.detailPanel.PerformLayout();
			this.hyphenMenuStrip.ResumeLayout(false);
			this.realtimeMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// MMIDBank
		/// </summary>
		public MMIDBank(Settings settings, IDList idList, string password)
		{
			// This must run first, since the lines below set widths and sorters on the controls it
			// creates.
			InitializeComponent();

			this.settings = settings;
			this.idList = idList;
			this.password = password;

			// Icons are loaded before showIDList because showRow finds each row's image index
			// through iconList.Items.
			OptionDialog.LoadIcons(this.iconList, this.iconImageList);
			this.filterNameColumn.Width = settings.FilterColumn1Width;
			this.filterCountColumn.Width = settings.FilterColumn2Width;
			this.titleColumn.Width = settings.ListColumn1Width;
			this.field1Column.Width = settings.ListColumn2Width;
			// Sorters get their saved column and order before they are attached, so the first Sort
			// calls already use them.
			this.filterSorter.Column = settings.FilterSortColumn;
			this.filterSorter.SortOrder = settings.FilterSortOrder;
			this.listSorter.Column = settings.ListSortColumn;
			this.listSorter.SortOrder = settings.ListSortOrder;
			this.filterList.ListViewItemSorter = this.filterSorter;
			this.idListView.ListViewItemSorter = this.listSorter;

			// The filter is built first. Its selection restore runs with updating set, so
			// CurrentFilterList is not overwritten before showIDList reads it.
			showFilterList();
			showIDList();
		}
		#endregion

		#region 表示
		/// <summary>
		/// カテゴリのフィルタを表示し、CurrentFilterList を選択する
		/// </summary>
		private void showFilterList()
		{
			// Setting row.Selected below raises SelectedIndexChanged; the flag stops
			// filterList_SelectedIndexChanged from rebuilding CurrentFilterList from a half-built
			// selection.
			this.updating = true;
			this.filterList.BeginUpdate();
			this.filterList.Items.Clear();
			this.filterList.Items.Add(new ListViewItem(new string[] { AllCategory, this.idList.Count.ToString() }));
			foreach (string category in this.idList.GetUsingCategoryList())
			{
				// A category's count is the number of IDs carrying it. Example: IDs {A,B}, {A}, {}
				// give A 2, B 1 and the all row 3. An ID in two categories is counted in both, so
				// the counts can add up to more than the total.
				int count = 0;
				foreach (IDData id in this.idList)
				{
					if (id.Categories.Contains(category))
					{
						count++;
					}
				}
				this.filterList.Items.Add(new ListViewItem(new string[] { category, count.ToString() }));
			}
			foreach (ListViewItem row in this.filterList.Items)
			{
				// The saved selection is restored by matching row text. A saved name with no row
				// left stays in the list but selects nothing.
				row.Selected = this.settings.CurrentFilterList.Contains(row.Text);
			}
			// Sorting happens after selection, and the sorter alone decides where the all row ends
			// up.
			this.filterList.Sort();
			this.filterList.EndUpdate();
			this.updating = false;
		}
		/// <summary>
		/// 選択されたカテゴリのどれかを持つ ID (すべてなら全部) を表示する
		/// </summary>
		private void showIDList()
		{
			this.idListView.BeginUpdate();
			this.idListView.Items.Clear();
			// If the all row is selected, every ID is shown whatever else is selected.
			bool all = this.settings.CurrentFilterList.Contains(AllCategory);
			foreach (IDData id in this.idList)
			{
				// An ID is shown if any of its categories is selected. Example: filter {B} shows
				// an ID in {A,B} but not one in {A}; an ID with no category shows only under all.
				bool match = all;
				foreach (string category in id.Categories)
				{
					match |= this.settings.CurrentFilterList.Contains(category);
				}
				if (match)
				{
					addRow(id);
				}
			}
			this.idListView.Sort();
			this.idListView.EndUpdate();
			// Clearing the items also clears the selection, so showID then finds no row and blanks
			// and disables the detail panel.
			showID();
		}
		/// <summary>
		/// ID の行を加える
		/// </summary>
		private ListViewItem addRow(IDData id)
		{
			// Two empty cells are created first so that SubItems[1] exists when showRow writes to
			// it.
			ListViewItem row = new ListViewItem(new string[] { "", "" });
			// The Tag is the IDData object from idList itself, so edits made through the row
			// change the list directly.
			row.Tag = id;
			showRow(row);
			return this.idListView.Items.Add(row);
		}
		/// <summary>
		/// ID の行にタイトル、項目 1 の値、アイコンを表示する
		/// </summary>
		private void showRow(ListViewItem row)
		{
			IDData id = (IDData)row.Tag;
			row.Text = id.Title;
			// A masked value shows one asterisk per character, e.g. "abc123" becomes "******", so
			// its length stays visible.
			row.SubItems[1].Text = id.FieldMask1 ? new string('*', id.FieldValue1.Length) : id.FieldValue1;
			// IndexOf gives -1 for an icon file not in the list, and Math.Max turns that into the
			// first icon.
			row.ImageIndex = Math.Max(0, this.iconList.Items.IndexOf(id.IconFile));
		}
		/// <summary>
		/// 選択された ID を表示する
		/// </summary>
		private void showID()
		{
			// With several rows selected, only the first is shown.
			this.currentRow = (this.idListView.SelectedItems.Count == 0) ? null : this.idListView.SelectedItems[0];
			// With no selection a blank IDData fills the controls to clear them. It is never added
			// to the list, and detail_Changed ignores edits while currentRow is null.
			IDData id = (this.currentRow == null) ? new IDData() : (IDData)this.currentRow.Tag;

			// Each assignment below raises TextChanged or CheckedChanged. Without the flag,
			// detail_Changed would write half-loaded values, such as the new title with the old
			// fields, into the ID.
			this.updating = true;
			// Suggestions are rebuilt on every selection from the names used across the list, and
			// one collection serves all four boxes.
			AutoCompleteStringCollection names = new AutoCompleteStringCollection();
			names.AddRange(this.idList.GetUsingFieldNameList());
			this.fieldName1.AutoCompleteCustomSource = names;
			this.fieldName2.AutoCompleteCustomSource = names;
			this.fieldName3.AutoCompleteCustomSource = names;
			this.fieldName4.AutoCompleteCustomSource = names;

			this.titleInput.Text = id.Title;
			this.iconList.SelectedIndex = Math.Max(0, this.iconList.Items.IndexOf(id.IconFile));
			this.fieldName1.Text = id.FieldName1;
			this.fieldName2.Text = id.FieldName2;
			this.fieldName3.Text = id.FieldName3;
			this.fieldName4.Text = id.FieldName4;
			this.fieldValue1.Text = id.FieldValue1;
			this.fieldValue2.Text = id.FieldValue2;
			this.fieldValue3.Text = id.FieldValue3;
			this.fieldValue4.Text = id.FieldValue4;
			this.fieldMask1.Checked = id.FieldMask1;
			this.fieldMask2.Checked = id.FieldMask2;
			this.fieldMask3.Checked = id.FieldMask3;
			this.fieldMask4.Checked = id.FieldMask4;
			showHyphen(this.fieldHyphen1, id.FieldHyphen1);
			showHyphen(this.fieldHyphen2, id.FieldHyphen2);
			showHyphen(this.fieldHyphen3, id.FieldHyphen3);
			showHyphen(this.fieldHyphen4, id.FieldHyphen4);
			this.categoryInput.Text = id.Categories.Join(", ");
			this.memoInput.Text = id.Memo;
			// A disabled panel keeps the category and paste buttons, whose handlers read
			// currentRow.Tag, from being used with no row.
			this.detailPanel.Enabled = (this.currentRow != null);
			this.updating = false;
			// Called after the fill because it reads the field-name boxes just set.
			showPasteAction();
		}
		/// <summary>
		/// ハイフンオプションをボタンに表示する
		/// </summary>
		private void showHyphen(CheckBox fieldHyphen, HyphenOption hyphenOption)
		{
			// The Tag holds the exact option and Checked only marks it as not NaturalHyphen;
			// detail_Changed reads the option back from the Tag.
			fieldHyphen.Tag = hyphenOption;
			fieldHyphen.Checked = (hyphenOption != HyphenOption.NaturalHyphen);
		}
		/// <summary>
		/// 貼り付けを項目の名前で表示する
		/// </summary>
		private void showPasteAction()
		{
			string source = (this.currentRow == null) ? "" : ((IDData)this.currentRow.Tag).PasteAction;
			// The text is rendered with the current field-name boxes, so renaming a field updates
			// it at once through detail_Changed.
			this.pasteActionInput.Text = new PasteAction(source, this.fieldName1.Text, this.fieldName2.Text, this.fieldName3.Text, this.fieldName4.Text).ToString();
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// MMIDBank_Load
		/// </summary>
		private void MMIDBank_Load(object sender, System.EventArgs e)
		{
			this.Location = this.settings.Location;
			this.Size = this.settings.Size;
			// Orientation is set before the splitter distances, which are measured along the
			// current orientation. Location applies because StartPosition is Manual.
			this.filterSplit.Orientation = this.settings.LayoutOrientation;
			this.listSplit.Orientation = this.settings.LayoutOrientation;
			this.filterSplit.SplitterDistance = this.settings.FilterWidth;
			this.listSplit.SplitterDistance = this.settings.ListWidth;
		}
		/// <summary>
		/// 閉じる前に確認し、設定と ID を保存する
		/// </summary>
		private void MMIDBank_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Answering No cancels the close and leaves hot keys, settings and data as they are.
			if (this.settings.ConfirmQuit &&
				MessageBox.Show(this, "終了しますか?", "IDBank", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
			// Hot keys are released while the window handle still exists.
			unregisterHotKeys();

			// When minimized or maximized, RestoreBounds gives the normal-state rectangle, so that
			// is what gets saved.
			Rectangle bounds = (this.WindowState == FormWindowState.Normal) ? this.Bounds : this.RestoreBounds;
			this.settings.Location = bounds.Location;
			this.settings.Size = bounds.Size;
			this.settings.FilterWidth = this.filterSplit.SplitterDistance;
			this.settings.ListWidth = this.listSplit.SplitterDistance;
			this.settings.FilterColumn1Width = this.filterNameColumn.Width;
			this.settings.FilterColumn2Width = this.filterCountColumn.Width;
			this.settings.ListColumn1Width = this.titleColumn.Width;
			this.settings.ListColumn2Width = this.field1Column.Width;
			this.settings.FilterSortColumn = this.filterSorter.Column;
			this.settings.FilterSortOrder = this.filterSorter.SortOrder;
			this.settings.ListSortColumn = this.listSorter.Column;
			this.settings.ListSortOrder = this.listSorter.SortOrder;
			// Every close rewrites the encrypted file with a new salt and IV, even if nothing was
			// edited.
			Settings.ToXmlFile(this.settings, Program.SettingsFile);
			Program.WriteData(this.idList, this.password);
		}
		/// <summary>
		/// 選択されたカテゴリを CurrentFilterList にして ID を表示する
		/// </summary>
		private void filterList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Ignores the events raised by showFilterList's own selection restore.
			if (this.updating)
			{
				return;
			}
			// An empty selection leaves an empty filter, and showIDList then shows no IDs.
			this.settings.CurrentFilterList.Clear();
			foreach (ListViewItem row in this.filterList.SelectedItems)
			{
				this.settings.CurrentFilterList.Add(row.Text);
			}
			showIDList();
		}
		/// <summary>
		/// filterList_ColumnClick
		/// </summary>
		private void filterList_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The clicked column is stored in the sorter and saved on close.
			this.filterSorter.Column = e.Column;
			this.filterList.Sort();
		}
		/// <summary>
		/// idListView_SelectedIndexChanged
		/// </summary>
		private void idListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This also fires when the selection is cleared, which blanks and disables the detail
			// panel.
			showID();
		}
		/// <summary>
		/// idListView_ColumnClick
		/// </summary>
		private void idListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			this.listSorter.Column = e.Column;
			this.idListView.Sort();
		}
		/// <summary>
		/// iconList_DrawItem
		/// </summary>
		private void iconList_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			OptionDialog.DrawIcon(this.iconList, this.iconImageList, e);
		}
		/// <summary>
		/// 項目のパスワードマスク
		/// </summary>
		private void fieldMask_CheckedChanged(object sender, System.EventArgs e)
		{
			// All four boxes are synced from their mask boxes whichever one was clicked.
			this.fieldValue1.UseSystemPasswordChar = this.fieldMask1.Checked;
			this.fieldValue2.UseSystemPasswordChar = this.fieldMask2.Checked;
			this.fieldValue3.UseSystemPasswordChar = this.fieldMask3.Checked;
			this.fieldValue4.UseSystemPasswordChar = this.fieldMask4.Checked;
			// Forwarded so the mask flag is also stored in the ID; the call returns early while
			// showID is filling.
			detail_Changed(sender, e);
		}
		/// <summary>
		/// 入力されたものを表示中の ID に書き込み、その行を表示し直す
		/// </summary>
		private void detail_Changed(object sender, System.EventArgs e)
		{
			if (this.updating || this.currentRow == null)
			{
				return;
			}
			IDData id = (IDData)this.currentRow.Tag;
			// Every field is rewritten from the controls on any single change, so while a row is
			// shown the controls hold the current values.
			id.Title = this.titleInput.Text;
			id.IconFile = (string)this.iconList.SelectedItem;
			id.FieldName1 = this.fieldName1.Text;
			id.FieldName2 = this.fieldName2.Text;
			id.FieldName3 = this.fieldName3.Text;
			id.FieldName4 = this.fieldName4.Text;
			id.FieldValue1 = this.fieldValue1.Text;
			id.FieldValue2 = this.fieldValue2.Text;
			id.FieldValue3 = this.fieldValue3.Text;
			id.FieldValue4 = this.fieldValue4.Text;
			id.FieldMask1 = this.fieldMask1.Checked;
			id.FieldMask2 = this.fieldMask2.Checked;
			id.FieldMask3 = this.fieldMask3.Checked;
			id.FieldMask4 = this.fieldMask4.Checked;
			// These Tags were set by showHyphen and are unboxed back to the enum.
			id.FieldHyphen1 = (HyphenOption)this.fieldHyphen1.Tag;
			id.FieldHyphen2 = (HyphenOption)this.fieldHyphen2.Tag;
			id.FieldHyphen3 = (HyphenOption)this.fieldHyphen3.Tag;
			id.FieldHyphen4 = (HyphenOption)this.fieldHyphen4.Tag;
			id.Memo = this.memoInput.Text;
			// Only this row is redrawn; the list is not re-sorted and the filter counts are not
			// changed.
			showRow(this.currentRow);
			showPasteAction();
		}
		/// <summary>
		/// ハイフンオプションのメニューを表示する
		/// </summary>
		private void fieldHyphen_Click(object sender, System.EventArgs e)
		{
			CheckBox fieldHyphen = (CheckBox)sender;
			foreach (ToolStripItem item in this.hyphenMenuStrip.Items)
			{
				// Separators are skipped. Equals is needed because both Tags are boxed enums, and
				// == on object would compare references.
				if (item is ToolStripMenuItem)
				{
					((ToolStripMenuItem)item).Checked = item.Tag.Equals(fieldHyphen.Tag);
				}
			}
			// Remembers which of the four boxes opened the menu, for hyphenMenu_Click.
			this.hyphenMenuStrip.Tag = fieldHyphen;
			this.hyphenMenuStrip.Show(fieldHyphen, new Point(fieldHyphen.Width, 0));
		}
		/// <summary>
		/// 選ばれたハイフンオプションを設定する
		/// </summary>
		private void hyphenMenu_Click(object sender, System.EventArgs e)
		{
			// Updates the remembered box; detail_Changed then copies its Tag into the ID.
			showHyphen((CheckBox)this.hyphenMenuStrip.Tag, (HyphenOption)((ToolStripItem)sender).Tag);
			detail_Changed(sender, e);
		}
		/// <summary>
		/// カテゴリを選択する
		/// </summary>
		private void categoryButton_Click(object sender, System.EventArgs e)
		{
			// Reachable only with a row selected, because the panel is disabled otherwise.
			IDData id = (IDData)this.currentRow.Tag;
			using (CategorySelectDialog dialog = new CategorySelectDialog())
			{
				dialog.SelectableList = this.idList.GetUsingCategoryList();
				dialog.SelectedList = id.Categories;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// Categories are not handled by detail_Changed, so they are stored here. The
					// filter is rebuilt for new counts, but the ID list is not refiltered, so the
					// row stays even if it no longer matches.
					id.Categories = dialog.SelectedList;
					this.categoryInput.Text = id.Categories.Join(", ");
					showFilterList();
				}
			}
		}
		/// <summary>
		/// ID 情報の貼り付け文ビルダ
		/// </summary>
		private void pasteActionButton_Click(object sender, System.EventArgs e)
		{
			IDData id = (IDData)this.currentRow.Tag;
			using (PasteActionBuilder builder = new PasteActionBuilder())
			{
				builder.Feild1 = this.fieldName1.Text;
				builder.Feild2 = this.fieldName2.Text;
				builder.Feild3 = this.fieldName3.Text;
				builder.Feild4 = this.fieldName4.Text;
				builder.ActionHistory = this.idList.GetUsingPasteActionList();
				builder.PasteAction = id.PasteAction;
				if (builder.ShowDialog(this) == DialogResult.OK)
				{
					// The paste action is likewise stored here, outside detail_Changed.
					id.PasteAction = builder.PasteAction;
					showPasteAction();
				}
			}
		}
		/// <summary>
		/// 初期値をコピーした ID を加えて選択する
		/// </summary>
		private void newMenu_Click(object sender, System.EventArgs e)
		{
			IDList defaultValue = new IDList();
			defaultValue.Add(this.settings.DefaultValue);
			// Serialising the default into a temporary list and parsing it back gives a new
			// IDData, so editing it leaves settings.DefaultValue unchanged.
			IDData id = new IDList(defaultValue.ToXml())[0];
			this.idList.Add(id);
			// Only the filter is rebuilt; the new row is added directly, so it is shown even if
			// the current filter would exclude it.
			showFilterList();

			ListViewItem row = addRow(id);
			// Selecting the row raises SelectedIndexChanged, and showID fills and enables the
			// panel before the title box gets focus.
			this.idListView.SelectedItems.Clear();
			row.Selected = true;
			row.EnsureVisible();
			this.titleInput.Focus();
		}
		/// <summary>
		/// 選択された ID を削除する
		/// </summary>
		private void deleteMenu_Click(object sender, System.EventArgs e)
		{
			ListViewItem[] rows = new ListViewItem[this.idListView.SelectedItems.Count];
			// Rows are copied out first because removing them changes SelectedItems while it would
			// be enumerated.
			this.idListView.SelectedItems.CopyTo(rows, 0);
			foreach (ListViewItem row in rows)
			{
				this.idList.Remove(row.Tag);
				row.Remove();
			}
			showFilterList();
			showID();
		}
		/// <summary>
		/// パスワードを変更し、ID を新しいパスワードで保存する
		/// </summary>
		private void passwordMenu_Click(object sender, System.EventArgs e)
		{
			using (PasswordEntry entry = new PasswordEntry())
			{
				entry.Mode = PasswordEntry.DialogMode.Both;
				entry.Message = "現在のパスワードと新しいパスワードを入力して下さい。";
				if (entry.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				// The current password is checked against the one held in memory, not against the
				// file.
				if (entry.Password != this.password)
				{
					MessageBox.Show(this, "現在のパスワードが違います。", "パスワードの変更", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.password = entry.NewPassword;
				// The list is saved at once under the new password; cancelling or a mismatch
				// changes nothing.
				Program.WriteData(this.idList, this.password);
			}
		}
		/// <summary>
		/// exitMenu_Click
		/// </summary>
		private void exitMenu_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// ペインの並びを縦と横で切り替える
		/// </summary>
		private void layoutMenu_Click(object sender, System.EventArgs e)
		{
			this.settings.LayoutOrientation = (this.settings.LayoutOrientation == Orientation.Vertical) ? Orientation.Horizontal : Orientation.Vertical;
			this.filterSplit.Orientation = this.settings.LayoutOrientation;
			this.listSplit.Orientation = this.settings.LayoutOrientation;
		}
		/// <summary>
		/// generatorMenu_Click
		/// </summary>
		private void generatorMenu_Click(object sender, System.EventArgs e)
		{
			using (PasswordGenerator generator = new PasswordGenerator())
			{
				// The generator's result is not used here.
				generator.ShowDialog(this);
			}
		}
		/// <summary>
		/// オプションを設定して保存し、ホット キーを登録し直す
		/// </summary>
		private void optionMenu_Click(object sender, System.EventArgs e)
		{
			using (OptionDialog dialog = new OptionDialog())
			{
				dialog.IdList = this.idList;
				dialog.DefaultValue = this.settings.DefaultValue;
				dialog.ActivateHotKeyModifier = this.settings.ActivateHotKeyModifier;
				dialog.ActivateHotKey = this.settings.ActivateHotKey;
				dialog.PasteHotKeyModifier = this.settings.PasteHotKeyModifier;
				dialog.PasteHotKey = this.settings.PasteHotKey;
				dialog.PasteWait = this.settings.PasteWait;
				dialog.ConfirmQuit = this.settings.ConfirmQuit;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.settings.DefaultValue = dialog.DefaultValue;
					this.settings.ActivateHotKeyModifier = dialog.ActivateHotKeyModifier;
					this.settings.ActivateHotKey = dialog.ActivateHotKey;
					this.settings.PasteHotKeyModifier = dialog.PasteHotKeyModifier;
					this.settings.PasteHotKey = dialog.PasteHotKey;
					this.settings.PasteWait = dialog.PasteWait;
					this.settings.ConfirmQuit = dialog.ConfirmQuit;
					Settings.ToXmlFile(this.settings, Program.SettingsFile);
					// Both ids are released and registered again so changed keys take effect; a
					// key set to None stays unregistered.
					unregisterHotKeys();
					registerHotKeys();
				}
			}
		}
		#endregion

		#region ホット キー
		/// <summary>
		/// ウィンドウができたらホット キーを登録する
		/// </summary>
		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			// Registration waits for the handle because HotKeyUtility.Register is given this
			// window; it runs again each time a handle is created.
			registerHotKeys();
		}
		/// <summary>
		/// Settings のホット キーを登録する。キーが None のものは登録しない
		/// </summary>
		private void registerHotKeys()
		{
			// A key of None is not registered, though unregisterHotKeys still releases both ids.
			if (this.settings.ActivateHotKey != HotKeys.None)
			{
				HotKeyUtility.Register(this, this.settings.ActivateHotKeyModifier, this.settings.ActivateHotKey, ActivateHotKeyId);
			}
			if (this.settings.PasteHotKey != HotKeys.None)
			{
				HotKeyUtility.Register(this, this.settings.PasteHotKeyModifier, this.settings.PasteHotKey, PasteHotKeyId);
			}
		}
		/// <summary>
		/// ホット キーの登録を削除する
		/// </summary>
		private void unregisterHotKeys()
		{
			HotKeyUtility.Unregister(this, ActivateHotKeyId);
			HotKeyUtility.Unregister(this, PasteHotKeyId);
		}
		/// <summary>
		/// ホット キーに応える
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == ActivateHotKeyId)
			{
				if (this.WindowState == FormWindowState.Minimized)
				{
					// The window is restored before activation, or Activate would leave it
					// minimized.
					this.WindowState = FormWindowState.Normal;
				}
				this.Activate();
			}
			else if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == PasteHotKeyId && this.currentRow != null)
			{
				// The paste hot key acts only while a row is shown. The options go into a new
				// array, so realtime choices change that array and not the ID.
				IDData id = (IDData)this.currentRow.Tag;
				paste(new HyphenOption[] { id.FieldHyphen1, id.FieldHyphen2, id.FieldHyphen3, id.FieldHyphen4 });
			}
			// Every message, hot key or not, still goes to the base window procedure.
			base.WndProc(ref m);
		}
		/// <summary>
		/// 表示中の ID を前面のプログラムに貼り付ける。貼り付け時に選択するハイフンオプションはメニューで尋ねる
		/// </summary>
		private void paste(HyphenOption[] hyphens)
		{
			IDData id = (IDData)this.currentRow.Tag;
			// Fields are checked in order, and the first one set to SelectRealtime whose {fieldN}
			// appears in the paste action stops the paste. Example: options [Natural,
			// SelectRealtime, Natural, SelectRealtime] with action "{field1}{TAB}{field2}" asks
			// for field 2; after the choice, field 4 is not in the action, so typing starts.
			for (int index = 0; index < hyphens.Length; index++)
			{
				if (hyphens[index] == HyphenOption.SelectRealtime && id.PasteAction.Contains("{field" + (index + 1) + "}"))
				{
					// The state is kept in fields because the menu's answer arrives in a later
					// click event.
					this.pasteHyphens = hyphens;
					this.pasteIndex = index;
					// Returns at once; if the menu is dismissed without a choice, nothing is
					// typed.
					this.realtimeMenuStrip.Show(Cursor.Position);
					return;
				}
			}
			// Blocks the UI thread for PasteWait milliseconds before typing.
			Thread.Sleep(this.settings.PasteWait);
			PasteAction action = new PasteAction(id.PasteAction, id.FieldName1, id.FieldName2, id.FieldName3, id.FieldName4);
			// SendWait types the keystrokes built by ToSendKeys into the active window and waits
			// until they are processed.
			SendKeys.SendWait(action.ToSendKeys(id, hyphens));
		}
		/// <summary>
		/// 貼り付け時に選ばれたハイフンオプションで貼り付けを続ける
		/// </summary>
		private void realtimeMenu_Click(object sender, System.EventArgs e)
		{
			// Replaces the pending SelectRealtime entry with the chosen option and reruns paste,
			// which resolves one field per round, so up to four menus can appear.
			this.pasteHyphens[this.pasteIndex] = (HyphenOption)((ToolStripItem)sender).Tag;
			paste(this.pasteHyphens);
		}
		#endregion
	}
}
