/*
 * A settings class built on JcConfig, where each public property is a named entry read through a
 * typed ReadString, ReadBool, ReadInt or ReadEnum call with a fallback value and saved through the
 * matching Write call. The getters keep no cached state, so every read goes back to the base
 * class. The enums beside it give the choices for the snapshot period and the backup folder.
 */
using System;
using System.ComponentModel;
using JcControl;
using System.IO;

namespace iTransferContact
{
    public class Config : JcConfig
    {
        /// <summary>
        /// Stays null unless InitializeComponent runs, which is why Dispose tests it before use.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Releases components only on explicit disposal, when disposing is true, and always calls
        /// the base afterwards so JcConfig's own cleanup still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public Config()
        {
        }

        /// <summary>
        /// Passes the container on to JcConfig so the component is registered there.
        /// </summary>
        public Config(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Not browsable and hidden from designer serialization, so this value is set only through
        /// WriteString at run time and never by the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ContactsBackupLocation
        {
            get
            {
                // The fallback is built again on every read by joining the Personal folder,
                // BriefProduct and "Contacts". With Personal folder P and BriefProduct B, it gives
                // P\B\Contacts.
                return ReadString("ContactsBackupLocation",System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), BriefProduct),"Contacts"));
            }
            set
            {
                WriteString("ContactsBackupLocation", value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string SnapshotLocation
        {
            get
            {
                // Same pattern as the contacts location, giving P\B\Snapshot.
                return ReadString("SnapshotLocation",System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), BriefProduct), "Snapshot"));
            }
            set
            {
                WriteString("SnapshotLocation",value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CopyRule CopyRule
        {
            get
            {
                // Falls back to PickNewerItem when ReadEnum returns its default.
                return ReadEnum<CopyRule>("CopyRule", CopyRule.PickNewerItem);
            }
            set
            {
                WriteEnum<CopyRule>("CopyRule", value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FirstRun
        {
            get
            {
                return ReadBool("FirstRun", true);
            }
            set
            {
                WriteBool("FirstRun", value);
            }
        }

        /// <summary>
        /// The only property here marked browsable, so it alone shows in a property grid, though it
        /// is still not serialized by the designer.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoUpdate
        {
            get
            {
                return ReadBool("AutoUpdate",true);
            }
            set
            {
                WriteBool("AutoUpdate",value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public SnapshotPeriod SnapshotPeriod
        {
            get
            {
                // Works with SnapshotSpan; the fallbacks are Month and 1.
                return ReadEnum<SnapshotPeriod>("SnapshotPeriod", SnapshotPeriod.Month);
            }
            set
            {
                WriteEnum<SnapshotPeriod>("SnapshotPeriod", value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SnapshotSpan
        {
            get
            {
                return ReadInt("SnapshotSpan",1);
            }
            set
            {
                WriteInt("SnapshotSpan",value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DontPromptSnapshot
        {
            get
            {
                // Both prompt flags fall back to false.
                return ReadBool("DontPromptSnapshot", false);
            }
            set
            {
                WriteBool("DontPromptSnapshot",value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DontPromptRestore
        {
            get
            {
                return ReadBool("DontPromptRestore", false);
            }
            set
            {
                WriteBool("DontPromptRestore",value);
            }
        }
    }

    /// <summary>
    /// The members take the implicit values 0, 1 and 2, so reordering them changes those values.
    /// </summary>
    public enum SnapshotPeriod
    {
        Day,
        Week,
        Month
    }


    /// <summary>
    /// Prompt is 0, so it is the value of an unset field of this type.
    /// </summary>
    public enum BackupFolderSelect
    {
        Prompt,
        UseDefaultFolder
    }
}
