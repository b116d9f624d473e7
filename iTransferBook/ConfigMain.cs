/*
 * Exposes application settings as typed properties over JcConfig. Each property reads a fixed key
 * through a base-class Read method with a fallback default, and writes that same key back through
 * the matching Write method. A property's getter and setter share one key string, so renaming the
 * key on only one side would split the setting in two. DesignerSerializationVisibility.Hidden
 * keeps every property out of designer-generated code. All properties except AutoUpdate and
 * iTunesWarning are also hidden from property browsers.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Media;      // To use Sound

using IPod;
using JcControl;

namespace iTransferBook
{
	public class Config : JcConfig
	{
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the component container only on an explicit dispose and only if it exists, then
        /// always calls the base so its cleanup still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public Config()
        {
        }

        public Config(IContainer container)
            : base(container)
        {
        }

		#region Exported Config Variables

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string BooksBackupLocation
		{
			get 
			{
                // The default is built by nesting Path.Combine: the Personal special folder, then
                // BriefProduct, then "Books", giving a path such as
                // Documents\<BriefProduct>\Books.
                return base.ReadString("BooksBackupLocation",
                    Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), base.BriefProduct), "Books"));
			}

			set
			{
				base.WriteString("BooksBackupLocation", value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public JcControl.CopyRule CopyRule
		{
			get 
			{
				return ReadEnum<CopyRule>("CopyRule", CopyRule.None);
			}

			set
			{
				WriteEnum<CopyRule>("CopyRule", value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowExportFinishedMessageBox
		{
			get 
			{
				return ReadBool("ShowExportFinishedMessageBox", true);
			}

			set
			{
				WriteBool("ShowExportFinishedMessageBox", value);
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowBooksBrowser
        {
            get
            {
                return ReadBool("ShowBooksBrowser", true);
            }

            set
            {
                WriteBool("ShowBooksBrowser", value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FirstRun
        {
            get 
            {
                // Passes true as the default, so a first read with no written value reports a
                // first run.
                return ReadBool("FirstRun", true);
            }

            set
            {
                WriteBool("FirstRun", value);
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoUpdate
        {
            get
            {
                return ReadBool("AutoUpdate", true);
            }

            set
            {
                WriteBool("AutoUpdate", value);
            }
        }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IPod.SubFolderRule SubFolderRule
		{
			get 
			{
                // The default passed here is FlatHierarchy, while CopyRule's is None.
                return ReadEnum<SubFolderRule>("SubFolderRule", SubFolderRule.FlatHierarchy);
			}

			set
			{
				WriteEnum<SubFolderRule>("SubFolderRule", value);
			}
		}

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool iTunesWarning
        {
            get
            {
                return ReadBool("iTunesWarning", true);
            }

            set
            {
                WriteBool("iTunesWarning", value);
            }
        }

        #endregion
    }

    /// <summary>
    /// The members get the ordinal values 0 and 1 in declaration order.
    /// </summary>
    public enum BackupFolderSelect
    {
        Prompt, UseDefaultFolder
    }
}
