using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IPod;
using JcControl;
using iTransferMusic;
using Xunit;

namespace Tests {
	public class FormOptionsTests : Store {
		private static T Get<T>(Form form, string name) where T : Control {
			return (T)form.Controls.Find(name, true)[0];
		}

		private static FormOptions Open(Config config) {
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
				Assert.Equal("Select backup folder", JcLang.GetString("SelectBackupFolder"));
				Assert.Equal("Voice Memos:", Get<Label>(form, "lblVoiceMemos").Text);
				Assert.Equal("English", Get<ComboBox>(form, "cmbLanguage").SelectedItem);
				Assert.Equal("Default", Get<ComboBox>(form, "cmbSkin").SelectedItem);
				Assert.True(Get<RadioButton>(form, "rbCopyRuleSkip").Checked);
				Assert.True(Get<RadioButton>(form, "rbSubFolderRuleAlbum").Checked);
				Assert.False(Get<CheckBox>(form, "cbAutoUpdate").Checked);
				Assert.Equal(Path.GetTempPath(), Get<TextBox>(form, "tbMusic").Text);
				Assert.Equal(config.VoiceMemosBackupLocation, Get<TextBox>(form, "tbVoiceMemos").Text);

				Get<RadioButton>(form, "rbCopyRuleReplace").Checked = true;
				Get<RadioButton>(form, "rbSubFolderRuleGenre").Checked = true;
				Get<CheckBox>(form, "cbAutoUpdate").Checked = true;
				Get<CheckBox>(form, "cbShowExportFinishedMessageBox").Checked = false;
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
		public void CancelStoresNothing() {
			using (FormOptions form = Open(new Config())) {
				Get<RadioButton>(form, "rbCopyRuleSkip").Checked = true;
				Get<CheckBox>(form, "cbAutoUpdate").Checked = false;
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
			config.MusicBackupLocation = Path.Combine(file, "Music");
			config.MoviesBackupLocation = Path.Combine(Path.GetTempPath(), "not yet made", "Movies");

			using (FormOptions form = Open(config)) {
				Assert.Equal(Color.Red, Get<TextBox>(form, "tbMusic").ForeColor);
				Assert.Equal(Color.Black, Get<TextBox>(form, "tbMovies").ForeColor);
			}
			File.Delete(file);
		}
	}
}
