/*
 * Implements an options dialog for a Config: FormOptions_Load fills the language and skin lists,
 * checkboxes, the two radio groups and nine folder boxes from the Config, and btnOk_Click copies
 * them back when OK is pressed. The nine "..." buttons share one Click handler, which passes the
 * matching text box to ChangeFolder. ChangeFolder opens a FolderBrowserDialog and hands the chosen
 * path to SetFolder, which also handles initial loading, so text and colour are set in one place.
 * The Config is read only after the Load event, so the constructor must receive one before the
 * form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IPod; 
using JcControl;

namespace iTransferMusic {
	/// <summary>
	/// Options dialog that edits the given Config in place. Only the OK button writes to it, so
	/// Cancel or closing the window leaves every setting as it was.
	/// </summary>
	public class FormOptions : Form {
		/// <summary>
		/// Read in FormOptions_Load and written only in btnOk_Click. A null value passed to the
		/// constructor fails at the first read in Load.
		/// </summary>
		private Config _config;

		private IContainer components;

		/// <summary>
		/// All controls below are created and placed in InitializeComponent. Their English captions
		/// are replaced by LoadString each time the form loads.
		/// </summary>
		private Label lblLanguage;
		private ComboBox cmbLanguage;
		private Button btnOk;
		private Button btnCancel;
		private GroupBox gbCopyRule;
		private RadioButton rbCopyRuleSkip;
		private RadioButton rbCopyRuleReplace;
		private RadioButton rbCopyRuleAutoRename;
		private RadioButton rbCopyRulePrompt;
		private CheckBox cbShowExportFinishedMessageBox;
		private Label lblBackupFolder;
		private Label lblMusic;
		private TextBox tbMusic;
		private Button btnMusic;
		private Button btnMovies;
		private TextBox tbMovies;
		private Label lblMovies;
		private Button btnPlaylists;
		private TextBox tbPlaylists;
		private Label lblPlaylists;
		private CheckBox cbAutoUpdate;
		private Button btnPodcasts;
		private TextBox tbPodcasts;
		private Label lblPodcasts;
		private GroupBox gbSubFolderRule;
		private RadioButton rbSubFolderRuleGenre;
		private RadioButton rbSubFolderRuleArtist;
		private RadioButton rbSubFolderRuleAlbum;
		private RadioButton rbSubFolderRuleArtistAndAlbum;
		private ComboBox cmbSkin;
		private Label lblSkin;
		private Button btnVoiceMemos;
		private TextBox tbVoiceMemos;
		private Label lblVoiceMemos;
		private Button btnRingtones;
		private TextBox tbRingtones;
		private Label lblRingtones;
		private Button btnTVShows;
		private TextBox tbTVShows;
		private Label lblTVShows;
		private Button btnAudiobooks;
		private TextBox tbAudiobooks;
		private Label lblAudiobooks;
		private Button btnBooks;
		private TextBox tbBooks;
		private Label lblBooks;

		/// <summary>
		/// Controls are built before the config is stored. They are filled from it in
		/// FormOptions_Load, not here.
		/// </summary>
		public FormOptions(Config config) {
			// InitializeComponent also subscribes FormOptions_Load to Load, so the fill runs when
			// the form is first shown, after _config is set below.
			this.InitializeComponent();
			this._config = config;
		}

		private void FormOptions_Load(object sender, EventArgs e) {
			// Captions are set first so that the whole dialog appears in the current language.
			this.LoadString();

			// The lists are cleared before filling, so the entries come only from JcLang and
			// JcSkin and never pile up.
			this.cmbLanguage.Items.Clear();
			foreach (string language in JcLang.GetLanguages()) {
				this.cmbLanguage.Items.Add(language);
			}

			// The ComboBox finds the entry with Equals, so for strings the stored name must match
			// a listed name exactly, including case.
			this.cmbLanguage.SelectedItem = this._config.Language;

			this.cmbSkin.Items.Clear();
			foreach (string skin in JcSkin.GetSkins()) {
				this.cmbSkin.Items.Add(skin);
			}

			this.cmbSkin.SelectedItem = this._config.Skin;

			this.cbShowExportFinishedMessageBox.Checked = this._config.ShowExportFinishedMessageBox;
			this.cbAutoUpdate.Checked = this._config.AutoUpdate;

			// If the stored rule matches no branch, no button is checked. Then btnOk_Click also
			// matches no branch, and CopyRule keeps its old value.
			if (this._config.CopyRule == CopyRule.Prompt) {
				// Radio buttons inside one GroupBox are mutually exclusive, so setting one here
				// clears the designer's default for the others.
				this.rbCopyRulePrompt.Checked = true;
			} else if (this._config.CopyRule == CopyRule.AutoRename) {
				this.rbCopyRuleAutoRename.Checked = true;
			} else if (this._config.CopyRule == CopyRule.Replace) {
				this.rbCopyRuleReplace.Checked = true;
			} else if (this._config.CopyRule == CopyRule.Skip) {
				this.rbCopyRuleSkip.Checked = true;
			}

			if (this._config.SubFolderRule == SubFolderRule.ArtistAndAlbum) {
				this.rbSubFolderRuleArtistAndAlbum.Checked = true;
			} else if (this._config.SubFolderRule == SubFolderRule.Album) {
				this.rbSubFolderRuleAlbum.Checked = true;
			} else if (this._config.SubFolderRule == SubFolderRule.Artist) {
				this.rbSubFolderRuleArtist.Checked = true;
			} else if (this._config.SubFolderRule == SubFolderRule.Genre) {
				this.rbSubFolderRuleGenre.Checked = true;
			}

			// Each box shows its path even when the folder check fails. SetFolder marks that case
			// in red.
			this.SetFolder(this._config.MusicBackupLocation, this.tbMusic);
			this.SetFolder(this._config.MoviesBackupLocation, this.tbMovies);
			this.SetFolder(this._config.TVShowsBackupLocation, this.tbTVShows);
			this.SetFolder(this._config.PodcastsBackupLocation, this.tbPodcasts);
			this.SetFolder(this._config.AudiobooksBackupLocation, this.tbAudiobooks);
			this.SetFolder(this._config.BooksBackupLocation, this.tbBooks);
			this.SetFolder(this._config.RingtonesBackupLocation, this.tbRingtones);
			this.SetFolder(this._config.PlaylistsBackupLocation, this.tbPlaylists);
			this.SetFolder(this._config.VoiceMemosBackupLocation, this.tbVoiceMemos);
		}

		/// <summary>
		/// Shared Click handler for all nine "..." buttons. The sender picks the text box, so a new
		/// button needs its own branch here.
		/// </summary>
		private void btnBackupFolder_Click(object sender, EventArgs e) {
			// The sender is compared by reference against each button. A sender that matches none
			// of them does nothing.
			if (sender == this.btnMusic) {
				this.ChangeFolder(this.tbMusic);
			} else if (sender == this.btnMovies) {
				this.ChangeFolder(this.tbMovies);
			} else if (sender == this.btnTVShows) {
				this.ChangeFolder(this.tbTVShows);
			} else if (sender == this.btnPodcasts) {
				this.ChangeFolder(this.tbPodcasts);
			} else if (sender == this.btnAudiobooks) {
				this.ChangeFolder(this.tbAudiobooks);
			} else if (sender == this.btnBooks) {
				this.ChangeFolder(this.tbBooks);
			} else if (sender == this.btnRingtones) {
				this.ChangeFolder(this.tbRingtones);
			} else if (sender == this.btnPlaylists) {
				this.ChangeFolder(this.tbPlaylists);
			} else if (sender == this.btnVoiceMemos) {
				this.ChangeFolder(this.tbVoiceMemos);
			}
		}

		/// <summary>
		/// The boxes are read-only, so this dialog is the only way the user changes a path.
		/// Choosing Cancel in the dialog leaves the text unchanged.
		/// </summary>
		private void ChangeFolder(TextBox tb) {
			// The using block disposes the native dialog even when ShowDialog throws.
			using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
				// The stored folder is created before the dialog opens, so SelectedPath can point
				// at a folder that exists. Any failure, such as an empty or invalid path, is
				// ignored and the dialog still opens.
				try {
					System.IO.Directory.CreateDirectory(tb.Text);
				} catch {
				}

				fbd.SelectedPath = tb.Text;
				fbd.Description = JcLang.GetString("SelectBackupFolder");
				// Only OK passes the chosen path on. SetFolder then redraws the text and recolours
				// the box, so a path that failed before can turn black.
				if (fbd.ShowDialog() == DialogResult.OK) {
					this.SetFolder(fbd.SelectedPath, tb);
				}
			}
		}

		/// <summary>
		/// Runs before the form closes, because btnOk's DialogResult is OK. Any value the user did
		/// not change is written back unchanged, as is a stored language or skin that is not listed.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e) {
			// A null SelectedItem falls back to the stored value. For example, if the stored skin
			// is not among those JcSkin lists, nothing is selected and the old name is kept.
			this._config.Language = (this.cmbLanguage.SelectedItem ?? this._config.Language).ToString();
			this._config.Skin = (this.cmbSkin.SelectedItem ?? this._config.Skin).ToString();
			// Checkbox states are copied directly and always overwrite the stored flags.
			this._config.ShowExportFinishedMessageBox = this.cbShowExportFinishedMessageBox.Checked;
			this._config.AutoUpdate = this.cbAutoUpdate.Checked;

			// Only one button in the group can be checked, so the order of these tests does not
			// change the result.
			if (this.rbCopyRulePrompt.Checked) {
				this._config.CopyRule = CopyRule.Prompt;
			} else if (this.rbCopyRuleAutoRename.Checked) {
				this._config.CopyRule = CopyRule.AutoRename;
			} else if (this.rbCopyRuleReplace.Checked) {
				this._config.CopyRule = CopyRule.Replace;
			} else if (this.rbCopyRuleSkip.Checked) {
				this._config.CopyRule = CopyRule.Skip;
			}

			// As with CopyRule, if no button is checked, SubFolderRule keeps its previous value.
			if (this.rbSubFolderRuleArtistAndAlbum.Checked) {
				this._config.SubFolderRule = SubFolderRule.ArtistAndAlbum;
			} else if (this.rbSubFolderRuleAlbum.Checked) {
				this._config.SubFolderRule = SubFolderRule.Album;
			} else if (this.rbSubFolderRuleArtist.Checked) {
				this._config.SubFolderRule = SubFolderRule.Artist;
			} else if (this.rbSubFolderRuleGenre.Checked) {
				this._config.SubFolderRule = SubFolderRule.Genre;
			}

			// The text box contents are saved as they are, including paths shown in red.
			this._config.MusicBackupLocation = this.tbMusic.Text;
			this._config.MoviesBackupLocation = this.tbMovies.Text;
			this._config.TVShowsBackupLocation = this.tbTVShows.Text;
			this._config.PodcastsBackupLocation = this.tbPodcasts.Text;
			this._config.AudiobooksBackupLocation = this.tbAudiobooks.Text;
			this._config.BooksBackupLocation = this.tbBooks.Text;
			this._config.RingtonesBackupLocation = this.tbRingtones.Text;
			this._config.PlaylistsBackupLocation = this.tbPlaylists.Text;
			this._config.VoiceMemosBackupLocation = this.tbVoiceMemos.Text;
		}

		/// <summary>
		/// Each caption is looked up by key for the current language. A new control with visible
		/// text needs its own key here, or it keeps its English designer text.
		/// </summary>
		private void LoadString() {
			this.Text = JcLang.GetString("OptionsCaption");

			this.lblLanguage.Text = JcLang.GetString("SelectLanguage");
			this.lblSkin.Text = JcLang.GetString("SelectSkin");
			this.cbShowExportFinishedMessageBox.Text = JcLang.GetString("ShowExportFinishedMessageBox");
			this.cbAutoUpdate.Text = JcLang.GetString("AutoUpdate");
			this.gbCopyRule.Text = JcLang.GetString("CopyRule");
			this.rbCopyRulePrompt.Text = JcLang.GetString("CopyRulePrompt");
			this.rbCopyRuleAutoRename.Text = JcLang.GetString("CopyRuleAutoRename");
			this.rbCopyRuleReplace.Text = JcLang.GetString("CopyRuleReplace");
			this.rbCopyRuleSkip.Text = JcLang.GetString("CopyRuleSkip");
			this.gbSubFolderRule.Text = JcLang.GetString("SubFolderRule");
			this.rbSubFolderRuleArtistAndAlbum.Text = JcLang.GetString("SubFolderRuleArtistAndAlbum");
			this.rbSubFolderRuleAlbum.Text = JcLang.GetString("SubFolderRuleAlbum");
			this.rbSubFolderRuleArtist.Text = JcLang.GetString("SubFolderRuleArtist");
			this.rbSubFolderRuleGenre.Text = JcLang.GetString("SubFolderRuleGenre");
			this.lblBackupFolder.Text = JcLang.GetString("BackupFolderSelect");
			this.lblMusic.Text = JcLang.GetString("LabelMusic");
			this.lblMovies.Text = JcLang.GetString("LabelMovies");
			this.lblTVShows.Text = JcLang.GetString("LabelTVShows");
			this.lblPodcasts.Text = JcLang.GetString("LabelPodcasts");
			this.lblAudiobooks.Text = JcLang.GetString("LabelAudiobooks");
			this.lblBooks.Text = JcLang.GetString("LabelBooks");
			this.lblRingtones.Text = JcLang.GetString("LabelRingtones");
			this.lblPlaylists.Text = JcLang.GetString("LabelPlaylists");
			this.lblVoiceMemos.Text = JcLang.GetString("LabelVoiceMemos");
			this.btnOk.Text = JcLang.GetString("Ok");
			this.btnCancel.Text = JcLang.GetString("Cancel");
		}

		/// <summary>
		/// The text is always set. The colour only reflects JcUtility.CheckFolder: black when it
		/// passes, red otherwise.
		/// </summary>
		private void SetFolder(string folder, TextBox tb) {
			// The text is assigned before the check, so a path that fails the check is still shown
			// and still saved by btnOk_Click.
			tb.Text = folder;

			if (JcUtility.CheckFolder(folder)) {
				tb.ForeColor = Color.Black;
			} else {
				tb.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// components is disposed only on an explicit Dispose call, not from a finalizer. The base
		/// call then disposes the form and the child controls it holds.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control and wires the events: btnOk to btnOk_Click, all nine
		/// "..." buttons to btnBackupFolder_Click, and Load to FormOptions_Load. AcceptButton and
		/// CancelButton make Enter act as OK and Escape as Cancel. Because btnOk has
		/// DialogResult.OK, its Click handler runs first and the form closes after it returns.
		/// SuspendLayout and ResumeLayout hold back layout until every control has been added.
		/// </summary>
		private void InitializeComponent() {
			this.lblLanguage = new Label();
			this.cmbLanguage = new ComboBox();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.gbCopyRule = new GroupBox();
			this.rbCopyRuleSkip = new RadioButton();
			this.rbCopyRuleReplace = new RadioButton();
			this.rbCopyRuleAutoRename = new RadioButton();
			this.rbCopyRulePrompt = new RadioButton();
			this.cbShowExportFinishedMessageBox = new CheckBox();
			this.lblBackupFolder = new Label();
			this.lblMusic = new Label();
			this.tbMusic = new TextBox();
			this.btnMusic = new Button();
			this.btnMovies = new Button();
			this.tbMovies = new TextBox();
			this.lblMovies = new Label();
			this.btnPlaylists = new Button();
			this.tbPlaylists = new TextBox();
			this.lblPlaylists = new Label();
			this.cbAutoUpdate = new CheckBox();
			this.btnPodcasts = new Button();
			this.tbPodcasts = new TextBox();
			this.lblPodcasts = new Label();
			this.gbSubFolderRule = new GroupBox();
			this.rbSubFolderRuleGenre = new RadioButton();
			this.rbSubFolderRuleArtist = new RadioButton();
			this.rbSubFolderRuleAlbum = new RadioButton();
			this.rbSubFolderRuleArtistAndAlbum = new RadioButton();
			this.cmbSkin = new ComboBox();
			this.lblSkin = new Label();
			this.btnVoiceMemos = new Button();
			this.tbVoiceMemos = new TextBox();
			this.lblVoiceMemos = new Label();
			this.btnRingtones = new Button();
			this.tbRingtones = new TextBox();
			this.lblRingtones = new Label();
			this.btnTVShows = new Button();
			this.tbTVShows = new TextBox();
			this.lblTVShows = new Label();
			this.btnAudiobooks = new Button();
			this.tbAudiobooks = new TextBox();
			this.lblAudiobooks = new Label();
			this.btnBooks = new Button();
			this.tbBooks = new TextBox();
			this.lblBooks = new Label();
			this.gbCopyRule.SuspendLayout();
			this.gbSubFolderRule.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new Point(20, 19);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new Size(98, 14);
			this.lblLanguage.TabIndex = 3;
			this.lblLanguage.Text = "Select language:";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbLanguage.FormattingEnabled = true;
			this.cmbLanguage.Location = new Point(130, 16);
			this.cmbLanguage.Margin = new Padding(3, 2, 3, 2);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new Size(200, 22);
			this.cmbLanguage.TabIndex = 4;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(145, 579);
			this.btnOk.Margin = new Padding(3, 2, 3, 2);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(87, 27);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(238, 579);
			this.btnCancel.Margin = new Padding(3, 2, 3, 2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(87, 27);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// gbCopyRule
			// 
			this.gbCopyRule.Controls.Add(this.rbCopyRuleSkip);
			this.gbCopyRule.Controls.Add(this.rbCopyRuleReplace);
			this.gbCopyRule.Controls.Add(this.rbCopyRuleAutoRename);
			this.gbCopyRule.Controls.Add(this.rbCopyRulePrompt);
			this.gbCopyRule.Location = new Point(258, 136);
			this.gbCopyRule.Name = "gbCopyRule";
			this.gbCopyRule.Size = new Size(200, 128);
			this.gbCopyRule.TabIndex = 7;
			this.gbCopyRule.TabStop = false;
			this.gbCopyRule.Text = "Copy rule(If exist)";
			// 
			// rbCopyRuleSkip
			// 
			this.rbCopyRuleSkip.AutoSize = true;
			this.rbCopyRuleSkip.Location = new Point(17, 99);
			this.rbCopyRuleSkip.Name = "rbCopyRuleSkip";
			this.rbCopyRuleSkip.Size = new Size(47, 18);
			this.rbCopyRuleSkip.TabIndex = 3;
			this.rbCopyRuleSkip.TabStop = true;
			this.rbCopyRuleSkip.Text = "Skip";
			this.rbCopyRuleSkip.UseVisualStyleBackColor = true;
			// 
			// rbCopyRuleReplace
			// 
			this.rbCopyRuleReplace.AutoSize = true;
			this.rbCopyRuleReplace.Location = new Point(17, 75);
			this.rbCopyRuleReplace.Name = "rbCopyRuleReplace";
			this.rbCopyRuleReplace.Size = new Size(67, 18);
			this.rbCopyRuleReplace.TabIndex = 2;
			this.rbCopyRuleReplace.TabStop = true;
			this.rbCopyRuleReplace.Text = "Replace";
			this.rbCopyRuleReplace.UseVisualStyleBackColor = true;
			// 
			// rbCopyRuleAutoRename
			// 
			this.rbCopyRuleAutoRename.AutoSize = true;
			this.rbCopyRuleAutoRename.Location = new Point(17, 51);
			this.rbCopyRuleAutoRename.Name = "rbCopyRuleAutoRename";
			this.rbCopyRuleAutoRename.Size = new Size(97, 18);
			this.rbCopyRuleAutoRename.TabIndex = 1;
			this.rbCopyRuleAutoRename.TabStop = true;
			this.rbCopyRuleAutoRename.Text = "Auto rename";
			this.rbCopyRuleAutoRename.UseVisualStyleBackColor = true;
			// 
			// rbCopyRulePrompt
			// 
			this.rbCopyRulePrompt.AutoSize = true;
			this.rbCopyRulePrompt.Location = new Point(17, 27);
			this.rbCopyRulePrompt.Name = "rbCopyRulePrompt";
			this.rbCopyRulePrompt.Size = new Size(65, 18);
			this.rbCopyRulePrompt.TabIndex = 0;
			this.rbCopyRulePrompt.TabStop = true;
			this.rbCopyRulePrompt.Text = "Ask me";
			this.rbCopyRulePrompt.UseVisualStyleBackColor = true;
			// 
			// cbShowExportFinishedMessageBox
			// 
			this.cbShowExportFinishedMessageBox.AutoSize = true;
			this.cbShowExportFinishedMessageBox.Location = new Point(23, 73);
			this.cbShowExportFinishedMessageBox.Name = "cbShowExportFinishedMessageBox";
			this.cbShowExportFinishedMessageBox.Size = new Size(217, 18);
			this.cbShowExportFinishedMessageBox.TabIndex = 9;
			this.cbShowExportFinishedMessageBox.Text = "Show export finished message box";
			this.cbShowExportFinishedMessageBox.UseVisualStyleBackColor = true;
			// 
			// lblBackupFolder
			// 
			this.lblBackupFolder.AutoSize = true;
			this.lblBackupFolder.Location = new Point(20, 284);
			this.lblBackupFolder.Name = "lblBackupFolder";
			this.lblBackupFolder.Size = new Size(132, 14);
			this.lblBackupFolder.TabIndex = 10;
			this.lblBackupFolder.Text = "Change Backup Folder:";
			// 
			// lblMusic
			// 
			this.lblMusic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblMusic.AutoSize = true;
			this.lblMusic.Location = new Point(20, 314);
			this.lblMusic.Name = "lblMusic";
			this.lblMusic.Size = new Size(40, 14);
			this.lblMusic.TabIndex = 11;
			this.lblMusic.Text = "Music:";
			// 
			// tbMusic
			// 
			this.tbMusic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbMusic.BackColor = SystemColors.Window;
			this.tbMusic.Location = new Point(108, 311);
			this.tbMusic.Name = "tbMusic";
			this.tbMusic.ReadOnly = true;
			this.tbMusic.Size = new Size(321, 22);
			this.tbMusic.TabIndex = 12;
			// 
			// btnMusic
			// 
			this.btnMusic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnMusic.FlatStyle = FlatStyle.System;
			this.btnMusic.Location = new Point(435, 311);
			this.btnMusic.Name = "btnMusic";
			this.btnMusic.Size = new Size(23, 27);
			this.btnMusic.TabIndex = 13;
			this.btnMusic.Text = "...";
			this.btnMusic.UseVisualStyleBackColor = true;
			this.btnMusic.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// btnMovies
			// 
			this.btnMovies.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnMovies.FlatStyle = FlatStyle.System;
			this.btnMovies.Location = new Point(435, 339);
			this.btnMovies.Name = "btnMovies";
			this.btnMovies.Size = new Size(23, 27);
			this.btnMovies.TabIndex = 16;
			this.btnMovies.Text = "...";
			this.btnMovies.UseVisualStyleBackColor = true;
			this.btnMovies.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbMovies
			// 
			this.tbMovies.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbMovies.BackColor = SystemColors.Window;
			this.tbMovies.Location = new Point(108, 339);
			this.tbMovies.Name = "tbMovies";
			this.tbMovies.ReadOnly = true;
			this.tbMovies.Size = new Size(321, 22);
			this.tbMovies.TabIndex = 15;
			// 
			// lblMovies
			// 
			this.lblMovies.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblMovies.AutoSize = true;
			this.lblMovies.Location = new Point(20, 342);
			this.lblMovies.Name = "lblMovies";
			this.lblMovies.Size = new Size(47, 14);
			this.lblMovies.TabIndex = 14;
			this.lblMovies.Text = "Movies:";
			// 
			// btnPlaylists
			// 
			this.btnPlaylists.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnPlaylists.FlatStyle = FlatStyle.System;
			this.btnPlaylists.Location = new Point(435, 506);
			this.btnPlaylists.Name = "btnPlaylists";
			this.btnPlaylists.Size = new Size(23, 27);
			this.btnPlaylists.TabIndex = 19;
			this.btnPlaylists.Text = "...";
			this.btnPlaylists.UseVisualStyleBackColor = true;
			this.btnPlaylists.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPlaylists
			// 
			this.tbPlaylists.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbPlaylists.BackColor = SystemColors.Window;
			this.tbPlaylists.Location = new Point(108, 506);
			this.tbPlaylists.Name = "tbPlaylists";
			this.tbPlaylists.ReadOnly = true;
			this.tbPlaylists.Size = new Size(321, 22);
			this.tbPlaylists.TabIndex = 18;
			// 
			// lblPlaylists
			// 
			this.lblPlaylists.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblPlaylists.AutoSize = true;
			this.lblPlaylists.Location = new Point(20, 509);
			this.lblPlaylists.Name = "lblPlaylists";
			this.lblPlaylists.Size = new Size(51, 14);
			this.lblPlaylists.TabIndex = 17;
			this.lblPlaylists.Text = "Playlists:";
			// 
			// cbAutoUpdate
			// 
			this.cbAutoUpdate.AutoSize = true;
			this.cbAutoUpdate.Location = new Point(23, 97);
			this.cbAutoUpdate.Name = "cbAutoUpdate";
			this.cbAutoUpdate.Size = new Size(164, 18);
			this.cbAutoUpdate.TabIndex = 26;
			this.cbAutoUpdate.Text = "Auto detect new version";
			this.cbAutoUpdate.UseVisualStyleBackColor = true;
			// 
			// btnPodcasts
			// 
			this.btnPodcasts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnPodcasts.FlatStyle = FlatStyle.System;
			this.btnPodcasts.Location = new Point(435, 394);
			this.btnPodcasts.Name = "btnPodcasts";
			this.btnPodcasts.Size = new Size(23, 27);
			this.btnPodcasts.TabIndex = 29;
			this.btnPodcasts.Text = "...";
			this.btnPodcasts.UseVisualStyleBackColor = true;
			this.btnPodcasts.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbPodcasts
			// 
			this.tbPodcasts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbPodcasts.BackColor = SystemColors.Window;
			this.tbPodcasts.Location = new Point(108, 394);
			this.tbPodcasts.Name = "tbPodcasts";
			this.tbPodcasts.ReadOnly = true;
			this.tbPodcasts.Size = new Size(321, 22);
			this.tbPodcasts.TabIndex = 28;
			// 
			// lblPodcasts
			// 
			this.lblPodcasts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblPodcasts.AutoSize = true;
			this.lblPodcasts.Location = new Point(20, 397);
			this.lblPodcasts.Name = "lblPodcasts";
			this.lblPodcasts.Size = new Size(59, 14);
			this.lblPodcasts.TabIndex = 27;
			this.lblPodcasts.Text = "Podcasts:";
			// 
			// gbSubFolderRule
			// 
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleGenre);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleArtist);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleAlbum);
			this.gbSubFolderRule.Controls.Add(this.rbSubFolderRuleArtistAndAlbum);
			this.gbSubFolderRule.Location = new Point(23, 136);
			this.gbSubFolderRule.Name = "gbSubFolderRule";
			this.gbSubFolderRule.Size = new Size(200, 128);
			this.gbSubFolderRule.TabIndex = 8;
			this.gbSubFolderRule.TabStop = false;
			this.gbSubFolderRule.Text = "Create sub folder rule";
			// 
			// rbSubFolderRuleGenre
			// 
			this.rbSubFolderRuleGenre.AutoSize = true;
			this.rbSubFolderRuleGenre.Location = new Point(17, 99);
			this.rbSubFolderRuleGenre.Name = "rbSubFolderRuleGenre";
			this.rbSubFolderRuleGenre.Size = new Size(58, 18);
			this.rbSubFolderRuleGenre.TabIndex = 3;
			this.rbSubFolderRuleGenre.TabStop = true;
			this.rbSubFolderRuleGenre.Text = "Genre";
			this.rbSubFolderRuleGenre.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleArtist
			// 
			this.rbSubFolderRuleArtist.AutoSize = true;
			this.rbSubFolderRuleArtist.Location = new Point(17, 75);
			this.rbSubFolderRuleArtist.Name = "rbSubFolderRuleArtist";
			this.rbSubFolderRuleArtist.Size = new Size(54, 18);
			this.rbSubFolderRuleArtist.TabIndex = 2;
			this.rbSubFolderRuleArtist.TabStop = true;
			this.rbSubFolderRuleArtist.Text = "Artist";
			this.rbSubFolderRuleArtist.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleAlbum
			// 
			this.rbSubFolderRuleAlbum.AutoSize = true;
			this.rbSubFolderRuleAlbum.Location = new Point(17, 51);
			this.rbSubFolderRuleAlbum.Name = "rbSubFolderRuleAlbum";
			this.rbSubFolderRuleAlbum.Size = new Size(59, 18);
			this.rbSubFolderRuleAlbum.TabIndex = 1;
			this.rbSubFolderRuleAlbum.TabStop = true;
			this.rbSubFolderRuleAlbum.Text = "Album";
			this.rbSubFolderRuleAlbum.UseVisualStyleBackColor = true;
			// 
			// rbSubFolderRuleArtistAndAlbum
			// 
			this.rbSubFolderRuleArtistAndAlbum.AutoSize = true;
			this.rbSubFolderRuleArtistAndAlbum.Location = new Point(17, 27);
			this.rbSubFolderRuleArtistAndAlbum.Name = "rbSubFolderRuleArtistAndAlbum";
			this.rbSubFolderRuleArtistAndAlbum.Size = new Size(104, 18);
			this.rbSubFolderRuleArtistAndAlbum.TabIndex = 0;
			this.rbSubFolderRuleArtistAndAlbum.TabStop = true;
			this.rbSubFolderRuleArtistAndAlbum.Text = "Artist + Album";
			this.rbSubFolderRuleArtistAndAlbum.UseVisualStyleBackColor = true;
			// 
			// cmbSkin
			// 
			this.cmbSkin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSkin.FormattingEnabled = true;
			this.cmbSkin.Location = new Point(130, 42);
			this.cmbSkin.Margin = new Padding(3, 2, 3, 2);
			this.cmbSkin.Name = "cmbSkin";
			this.cmbSkin.Size = new Size(200, 22);
			this.cmbSkin.TabIndex = 31;
			// 
			// lblSkin
			// 
			this.lblSkin.AutoSize = true;
			this.lblSkin.Location = new Point(20, 45);
			this.lblSkin.Name = "lblSkin";
			this.lblSkin.Size = new Size(69, 14);
			this.lblSkin.TabIndex = 30;
			this.lblSkin.Text = "Select skin:";
			// 
			// btnVoiceMemos
			// 
			this.btnVoiceMemos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnVoiceMemos.FlatStyle = FlatStyle.System;
			this.btnVoiceMemos.Location = new Point(435, 534);
			this.btnVoiceMemos.Name = "btnVoiceMemos";
			this.btnVoiceMemos.Size = new Size(23, 27);
			this.btnVoiceMemos.TabIndex = 34;
			this.btnVoiceMemos.Text = "...";
			this.btnVoiceMemos.UseVisualStyleBackColor = true;
			this.btnVoiceMemos.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbVoiceMemos
			// 
			this.tbVoiceMemos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbVoiceMemos.BackColor = SystemColors.Window;
			this.tbVoiceMemos.Location = new Point(108, 534);
			this.tbVoiceMemos.Name = "tbVoiceMemos";
			this.tbVoiceMemos.ReadOnly = true;
			this.tbVoiceMemos.Size = new Size(321, 22);
			this.tbVoiceMemos.TabIndex = 33;
			// 
			// lblVoiceMemos
			// 
			this.lblVoiceMemos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblVoiceMemos.AutoSize = true;
			this.lblVoiceMemos.Location = new Point(20, 537);
			this.lblVoiceMemos.Name = "lblVoiceMemos";
			this.lblVoiceMemos.Size = new Size(83, 14);
			this.lblVoiceMemos.TabIndex = 32;
			this.lblVoiceMemos.Text = "Voice Memos:";
			// 
			// btnRingtones
			// 
			this.btnRingtones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnRingtones.FlatStyle = FlatStyle.System;
			this.btnRingtones.Location = new Point(435, 478);
			this.btnRingtones.Name = "btnRingtones";
			this.btnRingtones.Size = new Size(23, 27);
			this.btnRingtones.TabIndex = 37;
			this.btnRingtones.Text = "...";
			this.btnRingtones.UseVisualStyleBackColor = true;
			this.btnRingtones.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbRingtones
			// 
			this.tbRingtones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbRingtones.BackColor = SystemColors.Window;
			this.tbRingtones.Location = new Point(108, 478);
			this.tbRingtones.Name = "tbRingtones";
			this.tbRingtones.ReadOnly = true;
			this.tbRingtones.Size = new Size(321, 22);
			this.tbRingtones.TabIndex = 36;
			// 
			// lblRingtones
			// 
			this.lblRingtones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblRingtones.AutoSize = true;
			this.lblRingtones.Location = new Point(20, 481);
			this.lblRingtones.Name = "lblRingtones";
			this.lblRingtones.Size = new Size(65, 14);
			this.lblRingtones.TabIndex = 35;
			this.lblRingtones.Text = "Ringtones:";
			// 
			// btnTVShows
			// 
			this.btnTVShows.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnTVShows.FlatStyle = FlatStyle.System;
			this.btnTVShows.Location = new Point(435, 366);
			this.btnTVShows.Name = "btnTVShows";
			this.btnTVShows.Size = new Size(23, 27);
			this.btnTVShows.TabIndex = 40;
			this.btnTVShows.Text = "...";
			this.btnTVShows.UseVisualStyleBackColor = true;
			this.btnTVShows.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbTVShows
			// 
			this.tbTVShows.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbTVShows.BackColor = SystemColors.Window;
			this.tbTVShows.Location = new Point(108, 366);
			this.tbTVShows.Name = "tbTVShows";
			this.tbTVShows.ReadOnly = true;
			this.tbTVShows.Size = new Size(321, 22);
			this.tbTVShows.TabIndex = 39;
			// 
			// lblTVShows
			// 
			this.lblTVShows.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblTVShows.AutoSize = true;
			this.lblTVShows.Location = new Point(20, 369);
			this.lblTVShows.Name = "lblTVShows";
			this.lblTVShows.Size = new Size(67, 14);
			this.lblTVShows.TabIndex = 38;
			this.lblTVShows.Text = "TV Shows:";
			// 
			// btnAudiobooks
			// 
			this.btnAudiobooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnAudiobooks.FlatStyle = FlatStyle.System;
			this.btnAudiobooks.Location = new Point(435, 422);
			this.btnAudiobooks.Name = "btnAudiobooks";
			this.btnAudiobooks.Size = new Size(23, 27);
			this.btnAudiobooks.TabIndex = 43;
			this.btnAudiobooks.Text = "...";
			this.btnAudiobooks.UseVisualStyleBackColor = true;
			this.btnAudiobooks.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbAudiobooks
			// 
			this.tbAudiobooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbAudiobooks.BackColor = SystemColors.Window;
			this.tbAudiobooks.Location = new Point(108, 422);
			this.tbAudiobooks.Name = "tbAudiobooks";
			this.tbAudiobooks.ReadOnly = true;
			this.tbAudiobooks.Size = new Size(321, 22);
			this.tbAudiobooks.TabIndex = 42;
			// 
			// lblAudiobooks
			// 
			this.lblAudiobooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblAudiobooks.AutoSize = true;
			this.lblAudiobooks.Location = new Point(20, 425);
			this.lblAudiobooks.Name = "lblAudiobooks";
			this.lblAudiobooks.Size = new Size(74, 14);
			this.lblAudiobooks.TabIndex = 41;
			this.lblAudiobooks.Text = "Audiobooks:";
			// 
			// btnBooks
			// 
			this.btnBooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnBooks.FlatStyle = FlatStyle.System;
			this.btnBooks.Location = new Point(435, 450);
			this.btnBooks.Name = "btnBooks";
			this.btnBooks.Size = new Size(23, 27);
			this.btnBooks.TabIndex = 46;
			this.btnBooks.Text = "...";
			this.btnBooks.UseVisualStyleBackColor = true;
			this.btnBooks.Click += new EventHandler(this.btnBackupFolder_Click);
			// 
			// tbBooks
			// 
			this.tbBooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbBooks.BackColor = SystemColors.Window;
			this.tbBooks.Location = new Point(108, 450);
			this.tbBooks.Name = "tbBooks";
			this.tbBooks.ReadOnly = true;
			this.tbBooks.Size = new Size(321, 22);
			this.tbBooks.TabIndex = 45;
			// 
			// lblBooks
			// 
			this.lblBooks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblBooks.AutoSize = true;
			this.lblBooks.Location = new Point(20, 453);
			this.lblBooks.Name = "lblBooks";
			this.lblBooks.Size = new Size(43, 14);
			this.lblBooks.TabIndex = 44;
			this.lblBooks.Text = "Books:";
			// 
			// FormOptions
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(475, 625);
			this.Controls.Add(this.btnBooks);
			this.Controls.Add(this.tbBooks);
			this.Controls.Add(this.lblBooks);
			this.Controls.Add(this.btnAudiobooks);
			this.Controls.Add(this.tbAudiobooks);
			this.Controls.Add(this.lblAudiobooks);
			this.Controls.Add(this.btnTVShows);
			this.Controls.Add(this.tbTVShows);
			this.Controls.Add(this.lblTVShows);
			this.Controls.Add(this.btnRingtones);
			this.Controls.Add(this.tbRingtones);
			this.Controls.Add(this.lblRingtones);
			this.Controls.Add(this.btnVoiceMemos);
			this.Controls.Add(this.tbVoiceMemos);
			this.Controls.Add(this.lblVoiceMemos);
			this.Controls.Add(this.cmbSkin);
			this.Controls.Add(this.lblSkin);
			this.Controls.Add(this.gbSubFolderRule);
			this.Controls.Add(this.btnPodcasts);
			this.Controls.Add(this.tbPodcasts);
			this.Controls.Add(this.lblPodcasts);
			this.Controls.Add(this.cbAutoUpdate);
			this.Controls.Add(this.btnPlaylists);
			this.Controls.Add(this.tbPlaylists);
			this.Controls.Add(this.lblPlaylists);
			this.Controls.Add(this.btnMovies);
			this.Controls.Add(this.tbMovies);
			this.Controls.Add(this.lblMovies);
			this.Controls.Add(this.btnMusic);
			this.Controls.Add(this.tbMusic);
			this.Controls.Add(this.lblMusic);
			this.Controls.Add(this.lblBackupFolder);
			this.Controls.Add(this.cbShowExportFinishedMessageBox);
			this.Controls.Add(this.gbCopyRule);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.cmbLanguage);
			this.Controls.Add(this.lblLanguage);
			this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.Load += new EventHandler(this.FormOptions_Load);
			this.gbCopyRule.ResumeLayout(false);
			this.gbCopyRule.PerformLayout();
			this.gbSubFolderRule.ResumeLayout(false);
			this.gbSubFolderRule.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
