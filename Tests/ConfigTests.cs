/*
 * Checks the per-product Config classes. Each test reads a fresh Config's defaults, writes new
 * values, then builds a second Config and expects the written values back, so a setter has to
 * store its value at once with no save call. Default folders are compared with Personal(product,
 * folder). The last test checks that writing a setting for one product leaves the same setting of
 * other products at its default. The checks on defaults hold only if each test starts with nothing
 * written.
 */
using IPod;
using JcControl;
using Xunit;

namespace Tests {
	/// <summary>
	/// Each part's settings read their defaults until written, and a new Config reads back what
	/// another wrote.
	/// </summary>
	public class ConfigTests : Store {
		[Fact]
		public void BookSettingsRoundTrip() {
			iTransferBook.Config config = new iTransferBook.Config();
			// The default folder depends on the product, here the Books folder for iTransferBook.
			Assert.Equal(Personal("iTransferBook", "Books"), config.BooksBackupLocation);
			Assert.Equal(CopyRule.None, config.CopyRule);
			Assert.Equal(SubFolderRule.FlatHierarchy, config.SubFolderRule);
			Assert.True(config.iTunesWarning);

			config.BooksBackupLocation = "/tmp/books";
			config.CopyRule = CopyRule.Skip;
			config.SubFolderRule = SubFolderRule.Genre;
			config.iTunesWarning = false;

			// A second instance is read rather than the first, so the values must come back from
			// the store and not from fields of one object.
			iTransferBook.Config again = new iTransferBook.Config();
			Assert.Equal("/tmp/books", again.BooksBackupLocation);
			Assert.Equal(CopyRule.Skip, again.CopyRule);
			Assert.Equal(SubFolderRule.Genre, again.SubFolderRule);
			Assert.False(again.iTunesWarning);
		}

		[Fact]
		public void ContactSettingsRoundTrip() {
			iTransferContact.Config config = new iTransferContact.Config();
			Assert.Equal(Personal("iTransferContact", "Snapshot"), config.SnapshotLocation);
			Assert.Equal(CopyRule.PickNewerItem, config.CopyRule);
			Assert.Equal(iTransferContact.SnapshotPeriod.Month, config.SnapshotPeriod);
			// SnapshotSpan reads 1 until written.
			Assert.Equal(1, config.SnapshotSpan);
			Assert.False(config.DontPromptRestore);

			config.SnapshotLocation = "/tmp/snap";
			config.SnapshotPeriod = iTransferContact.SnapshotPeriod.Week;
			config.SnapshotSpan = 2;
			config.DontPromptRestore = true;

			iTransferContact.Config again = new iTransferContact.Config();
			Assert.Equal("/tmp/snap", again.SnapshotLocation);
			Assert.Equal(iTransferContact.SnapshotPeriod.Week, again.SnapshotPeriod);
			Assert.Equal(2, again.SnapshotSpan);
			Assert.True(again.DontPromptRestore);
		}

		[Fact]
		public void DiskSettingsRoundTrip() {
			iTransferDisk.Config config = new iTransferDisk.Config();
			Assert.True(config.FirstRun);
			Assert.False(config.DontShowDownloadFinshed);
			// DiskMode is only checked at its default; this test never writes it.
			Assert.Equal(DiskMode.Normal, config.DiskMode);

			config.FirstRun = false;
			config.DontShowDownloadFinshed = true;

			iTransferDisk.Config again = new iTransferDisk.Config();
			Assert.False(again.FirstRun);
			Assert.True(again.DontShowDownloadFinshed);
		}

		[Fact]
		public void MusicSettingsRoundTrip() {
			iTransferMusic.Config config = new iTransferMusic.Config();
			Assert.Equal(Personal("iTransferMusic", "Voice Memos"), config.VoiceMemosBackupLocation);
			Assert.Equal(CopyRule.NewerSizeChecksumDiffer, config.CopyRule);
			Assert.Equal(SubFolderRule.AutoGenerate, config.SubFolderRule);
			Assert.True(config.ShowTVShowsBrowser);
			// The language reads English until written.
			Assert.Equal("English", config.Language);

			config.VoiceMemosBackupLocation = "/tmp/memos";
			config.CopyRule = CopyRule.Replace;
			config.ShowTVShowsBrowser = false;
			// Skin is written here without its default being checked first.
			config.Skin = "Other";

			iTransferMusic.Config again = new iTransferMusic.Config();
			Assert.Equal("/tmp/memos", again.VoiceMemosBackupLocation);
			Assert.Equal(CopyRule.Replace, again.CopyRule);
			Assert.False(again.ShowTVShowsBrowser);
			Assert.Equal("Other", again.Skin);
		}

		[Fact]
		public void PhotoSettingsRoundTrip() {
			iTransferPhoto.Config config = new iTransferPhoto.Config();
			Assert.Equal(Personal("iTransferPhoto", "Camera Roll"), config.CameraRollBackupLocation);
			Assert.Equal(CopyRule.OVERWRITE, config.CopyRule);

			config.CameraRollBackupLocation = "/tmp/roll";
			config.CopyRule = CopyRule.Prompt;

			iTransferPhoto.Config again = new iTransferPhoto.Config();
			Assert.Equal("/tmp/roll", again.CameraRollBackupLocation);
			Assert.Equal(CopyRule.Prompt, again.CopyRule);
		}

		[Fact]
		public void SmsSettingsRoundTrip() {
			iTransferSms.Config config = new iTransferSms.Config();
			Assert.Equal(Personal("iTransferSms", "Messages"), config.MessagesBackupLocation);
			Assert.Equal(CopyRule.None, config.CopyRule);
			// The SMS settings use iTransferContact.SnapshotPeriod, and they also default to
			// Month.
			Assert.Equal(iTransferContact.SnapshotPeriod.Month, config.SnapshotPeriod);

			config.MessagesBackupLocation = "/tmp/sms";
			config.CopyRule = CopyRule.AutoRename;
			config.SnapshotPeriod = iTransferContact.SnapshotPeriod.Day;
			// A negative span is stored and read back unchanged, so Config sets no range on
			// SnapshotSpan.
			config.SnapshotSpan = -3;

			iTransferSms.Config again = new iTransferSms.Config();
			Assert.Equal("/tmp/sms", again.MessagesBackupLocation);
			Assert.Equal(CopyRule.AutoRename, again.CopyRule);
			Assert.Equal(iTransferContact.SnapshotPeriod.Day, again.SnapshotPeriod);
			Assert.Equal(-3, again.SnapshotSpan);
		}

		[Fact]
		public void EachProductKeepsItsOwnSettings() {
			// Only the book product's FirstRun is written. FirstRun reads true by default, as the
			// disk test shows, and must still read true for music and photo.
			new iTransferBook.Config().FirstRun = false;

			Assert.True(new iTransferMusic.Config().FirstRun);
			Assert.True(new iTransferPhoto.Config().FirstRun);
		}
	}
}
