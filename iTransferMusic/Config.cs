/*
 * Exposes the application's persisted settings as typed properties on a component derived from
 * JcControl.JcConfig. Each getter calls an inherited Read method with a key string and a fallback
 * value, and each setter calls the matching Write method with the same key, so the stored value
 * lives in the base class's store rather than in fields here. Folder settings fall back to a
 * category folder under the user's Personal folder, and most flags fall back to true. Every
 * property is recomputed on each read, so nothing is cached between calls.
 */
using System;
using System.ComponentModel;

namespace iTransferMusic {
    public class Config : JcControl.JcConfig {
        /// <summary>
        /// Set only by InitializeComponent; it stays null otherwise, which is why Dispose checks it
        /// before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the owned container only on an explicit dispose (disposing true), then always
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither constructor below calls this, so components is non-null only if something else
        /// invokes it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        public Config() : base() {
        }

        /// <summary>
        /// Passes the container on to the base constructor, the designer-style overload that lets a
        /// hosting container own this component.
        /// </summary>
        public Config(System.ComponentModel.IContainer container) : base(container) {
        }

        /// <summary>
        /// Browsable(false) hides the setting from a property grid, and Hidden keeps the designer
        /// from writing its value into generated code, so the value comes only from the store.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MusicBackupLocation {
            // The key string matches the property name; changing it would stop reads from finding
            // values already saved under the old key. The fallback is built on every read, for
            // example <Personal>\<BriefProduct>\Music.
            get { return this.ReadString("MusicBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Music")); }
            set { this.WriteString("MusicBackupLocation", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string MoviesBackupLocation {
            // Same pattern as the music folder, with "Movies" as the last path segment of the
            // fallback.
            get { return this.ReadString("MoviesBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Movies")); }
            set { this.WriteString("MoviesBackupLocation", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TVShowsBackupLocation {
            // The fallback segment "TV Shows" contains a space, which Path.Combine keeps as is.
            get { return this.ReadString("TVShowsBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "TV Shows")); }
            set { this.WriteString("TVShowsBackupLocation", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string PodcastsBackupLocation {
            get { return this.ReadString("PodcastsBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Podcasts")); }
            set { this.WriteString("PodcastsBackupLocation", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string AudiobooksBackupLocation {
            get { return this.ReadString("AudiobooksBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Audiobooks")); }
            set { this.WriteString("AudiobooksBackupLocation", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RingtonesBackupLocation {
            // The default is a Ringtones folder under the same product folder, so all category
            // defaults share one parent directory.
            get { return this.ReadString("RingtonesBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Ringtones")); }
            set { this.WriteString("RingtonesBackupLocation", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PlaylistsBackupLocation {
            get { return this.ReadString("PlaylistsBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Playlists")); }
            set { this.WriteString("PlaylistsBackupLocation", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string VoiceMemosBackupLocation {
            // As with TV Shows, the default folder name "Voice Memos" contains a space.
            get { return this.ReadString("VoiceMemosBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Voice Memos")); }
            set { this.WriteString("VoiceMemosBackupLocation", value); }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string BooksBackupLocation {
            get { return this.ReadString("BooksBackupLocation", System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), this.BriefProduct), "Books")); }
            set { this.WriteString("BooksBackupLocation", value); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public JcControl.CopyRule CopyRule {
            // The enum goes through ReadEnum/WriteEnum under the key "CopyRule".
            // NewerSizeChecksumDiffer is the value returned when nothing has been stored yet.
            get { return this.ReadEnum<JcControl.CopyRule>("CopyRule", JcControl.CopyRule.NewerSizeChecksumDiffer); }
            set { this.WriteEnum<JcControl.CopyRule>("CopyRule", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ShowExportFinishedMessageBox {
            // Defaults to true, so the completion message box shows until a false value is
            // written.
            get { return this.ReadBool("ShowExportFinishedMessageBox", true); }
            set { this.WriteBool("ShowExportFinishedMessageBox", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowMusicBrowser {
            // Each Show*Browser flag has its own key and defaults to true, so every browser starts
            // out visible.
            get { return this.ReadBool("ShowMusicBrowser", true); }
            set { this.WriteBool("ShowMusicBrowser", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowMoviesBrowser {
            get { return this.ReadBool("ShowMoviesBrowser", true); }
            set { this.WriteBool("ShowMoviesBrowser", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ShowTVShowsBrowser {
            get { return this.ReadBool("ShowTVShowsBrowser", true); }
            set { this.WriteBool("ShowTVShowsBrowser", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ShowPodcastsBrowser {
            get { return this.ReadBool("ShowPodcastsBrowser", true); }
            set { this.WriteBool("ShowPodcastsBrowser", value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ShowAudiobooksBrowser {
            get { return this.ReadBool("ShowAudiobooksBrowser", true); }
            set { this.WriteBool("ShowAudiobooksBrowser", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowBooksBrowser {
            get { return this.ReadBool("ShowBooksBrowser", true); }
            set { this.WriteBool("ShowBooksBrowser", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FirstRun {
            // Reads as true until some caller writes false, so callers must store false themselves
            // after their first-run handling or it repeats on every start.
            get { return this.ReadBool("FirstRun", true); }
            set { this.WriteBool("FirstRun", value); }
        }

        /// <summary>
        /// Unlike most settings here, Browsable(true) leaves this one visible in a property grid,
        /// while Hidden still keeps it out of designer-generated code.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoUpdate {
            get { return this.ReadBool("AutoUpdate", true); }
            set { this.WriteBool("AutoUpdate", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPod.SubFolderRule SubFolderRule {
            // Stored through the same generic enum helpers as CopyRule, falling back to
            // IPod.SubFolderRule.AutoGenerate when no value has been saved.
            get { return this.ReadEnum<IPod.SubFolderRule>("SubFolderRule", IPod.SubFolderRule.AutoGenerate); }
            set { this.WriteEnum<IPod.SubFolderRule>("SubFolderRule", value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool iTunesWarning {
            // Also Browsable(true), and defaults to true like the other flags.
            get { return this.ReadBool("iTunesWarning", true); }
            set { this.WriteBool("iTunesWarning", value); }
        }
    }

}
