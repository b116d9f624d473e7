/*
 * Drives iTransferMusic.FormOptions with no user. Each test sets up a Config, shows the form
 * non-modally, finds controls by name and changes them, then clicks Ok or Cancel before the form
 * is disposed. A new Config is read afterwards to see what was stored. Other tests cover the red
 * marking of folders that cannot be made, the browser behind a folder button, and captions read
 * from a language file. JcLang.Language is static, so the tests that change it put English back in
 * a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using IPod;
using JcControl;
using iTransferMusic;
using Xunit;

namespace Tests {
	public class FormOptionsTests : Store {
		/// <summary>
		/// Find searches nested containers too. Indexing [0] throws if no control has that name.
		/// </summary>
		private static T Get<T>(Form form, string name) where T : Control {
			return (T)form.Controls.Find(name, true)[0];
		}

		private static FormOptions Open(Config config) {
			// Show is used rather than ShowDialog, so the call returns and the test can work the
			// controls and buttons itself.
			FormOptions form = new FormOptions(config);
			form.Show();
			return form;
		}

		[Fact]
		public void OpensOnStoredValuesAndOkStoresTheChanges() {
			Config config = new Config();
			config.CopyRule = CopyRule.Skip;
			config.SubFolderRule = SubFolderRule.Album;
			config.AutoUpdate = false;
			config.MusicBackupLocation = Path.GetTempPath();

			using (FormOptions form = Open(config)) {
				Assert.Equal("Options", form.Text);
				Assert.Equal("Voice Memos:", Get<Label>(form, "lblVoiceMemos").Text);
				Assert.Equal("English", Get<ComboBox>(form, "cmbLanguage").SelectedItem);
				Assert.Equal("Default", Get<ComboBox>(form, "cmbSkin").SelectedItem);
				Assert.True(Get<RadioButton>(form, "rbCopyRuleSkip").Checked);
				Assert.True(Get<RadioButton>(form, "rbSubFolderRuleAlbum").Checked);
				Assert.False(Get<CheckBox>(form, "cbAutoUpdate").Checked);
				Assert.Equal(Path.GetTempPath(), Get<TextBox>(form, "tbMusic").Text);
				// The voice memos box is not set in this test, so it shows the Config default.
				Assert.Equal(config.VoiceMemosBackupLocation, Get<TextBox>(form, "tbVoiceMemos").Text);

				Get<RadioButton>(form, "rbCopyRuleReplace").Checked = true;
				Get<RadioButton>(form, "rbSubFolderRuleGenre").Checked = true;
				Get<CheckBox>(form, "cbAutoUpdate").Checked = true;
				Get<CheckBox>(form, "cbShowExportFinishedMessageBox").Checked = false;
				// Clicking Ok stores every option, including the ones the test left alone. The
				// checks on the temporary folder, language and skin show this.
				Get<Button>(form, "btnOk").PerformClick();
			}

			Config again = new Config();
			Assert.Equal(CopyRule.Replace, again.CopyRule);
			Assert.Equal(SubFolderRule.Genre, again.SubFolderRule);
			Assert.True(again.AutoUpdate);
			Assert.False(again.ShowExportFinishedMessageBox);
			Assert.Equal(Path.GetTempPath(), again.MusicBackupLocation);
			Assert.Equal("English", again.Language);
			Assert.Equal("Default", again.Skin);
		}

		[Fact]
		public void OkKeepsAStoredLanguageAndSkinThatAreNotListed() {
			Config config = new Config();
			config.Language = "Gone";
			config.Skin = "Gone";
			JcLang.Language = config.Language;

			try {
				using (FormOptions form = Open(config)) {
					// With a language that is not known, the caption shows the key itself.
					Assert.Equal("OptionsCaption", form.Text);
					// Neither stored value is offered in the combo boxes, yet Ok must leave both
					// as stored.
					Get<Button>(form, "btnOk").PerformClick();
				}
			} finally {
				JcLang.Language = "English";
			}

			Config again = new Config();
			Assert.Equal("Gone", again.Language);
			Assert.Equal("Gone", again.Skin);
		}

		[Fact]
		public void CancelStoresNothing() {
			using (FormOptions form = Open(new Config())) {
				Get<RadioButton>(form, "rbCopyRuleSkip").Checked = true;
				Get<CheckBox>(form, "cbAutoUpdate").Checked = false;
				// The changes are made before Cancel, so reading the defaults afterwards shows
				// nothing was stored.
				Get<Button>(form, "btnCancel").PerformClick();
			}

			Config again = new Config();
			Assert.Equal(CopyRule.NewerSizeChecksumDiffer, again.CopyRule);
			Assert.True(again.AutoUpdate);
		}

		[Fact]
		public void MarksAFolderThatCannotBeMadeInRed() {
			string file = Path.GetTempFileName();
			Config config = new Config();
			// A path under an existing file cannot be made, so it must show red. The Movies path
			// does not exist yet but can be made, so it stays black.
			config.MusicBackupLocation = Path.Combine(file, "Music");
			config.MoviesBackupLocation = Path.Combine(Path.GetTempPath(), "not yet made", "Movies");

			using (FormOptions form = Open(config)) {
				Assert.Equal(Color.Red, Get<TextBox>(form, "tbMusic").ForeColor);
				Assert.Equal(Color.Black, Get<TextBox>(form, "tbMovies").ForeColor);
			}
			File.Delete(file);
		}

		[Fact]
		public void FolderButtonOpensABrowserOnThatFolder() {
			string folder = Path.Combine(Path.GetTempPath(), "browse test", "Music");
			Config config = new Config();
			config.MusicBackupLocation = folder;
			string description = null;

			using (FormOptions form = Open(config))
			using (Timer timer = new Timer()) {
				// The browser is modal: the timer answers it from inside its loop.
				timer.Interval = 200;
				timer.Tick += (sender, e) => {
					timer.Stop();
					// The browser is the most recently opened form. Its first label holds the
					// description, and its accept button closes it with OK.
					Form browser = Application.OpenForms.Cast<Form>().Last();
					description = browser.Controls.OfType<Label>().First().Text;
					((Button)browser.AcceptButton).PerformClick();
				};
				timer.Start();
				Get<Button>(form, "btnMusic").PerformClick();

				Assert.Equal("Select backup folder", description);
				// The folder was not made before the click, yet it exists afterwards.
				Assert.True(Directory.Exists(folder));
				Assert.Equal(folder, Get<TextBox>(form, "tbMusic").Text);
				Assert.Equal(Color.Black, Get<TextBox>(form, "tbMusic").ForeColor);
			}
			// Deletes everything from the browse test folder down and leaves the temp folder
			// itself.
			Directory.Delete(Path.GetDirectoryName(folder), true);
		}

		[Fact]
		public void CaptionsComeFromTheLanguageHandedOn() {
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", "Test.lang");
			// Each line is key=value. Spaces around the equals sign are dropped, so "LabelMusic =
			// Musik:" gives "Musik:".
			File.WriteAllText(file, "OptionsCaption=Optionen\nLabelMusic = Musik:\n");
			try {
				Config config = new Config();
				config.Language = "Test";
				JcLang.Language = config.Language;

				using (FormOptions form = Open(config)) {
					Assert.Equal("Optionen", form.Text);
					Assert.Equal("Musik:", Get<Label>(form, "lblMusic").Text);
					// The list holds English and then the Test file's language, in that order.
					Assert.Equal(new object[] { "English", "Test" }, Get<ComboBox>(form, "cmbLanguage").Items.Cast<object>());
					Assert.Equal("Test", Get<ComboBox>(form, "cmbLanguage").SelectedItem);
				}
			} finally {
				JcLang.Language = "English";
				File.Delete(file);
			}
		}
	}
}
