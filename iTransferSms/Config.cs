/*
 * Exposes the SMS tool's saved settings as typed properties layered on JcConfig's Read/Write
 * helpers. Each getter reads a named key and passes the default to use, and each setter writes
 * under the same key string, so the two literals must stay identical. The two location defaults
 * share one parent folder under the user's Personal folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using JcControl;
using iTransferContact;

namespace iTransferSms {
    public class Config : JcConfig {
        /// <summary>
        /// Holds the container created by InitializeComponent; it stays null until that runs, which
        /// is why Dispose checks it.
        /// </summary>
        private IContainer components;

        public Config() {
        }

        public Config(IContainer container) : base(container) {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MessagesBackupLocation {
            get {
                return ReadString("MessagesBackupLocation",
                    Path.Combine(
                        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), BriefProduct),
                        "Messages"));
            }
            set { WriteString("MessagesBackupLocation", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SnapshotLocation {
            get {
                // Same parent folder as MessagesBackupLocation, ending in "Snapshot" instead of
                // "Messages".
                return ReadString("SnapshotLocation",
                    Path.Combine(
                        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), BriefProduct),
                        "Snapshot"));
            }
            set { WriteString("SnapshotLocation", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CopyRule CopyRule {
            // default(CopyRule) is the enum's zero value, so the default tracks whichever member
            // is numbered 0.
            get { return ReadEnum("CopyRule", default(CopyRule)); }
            set { WriteEnum("CopyRule", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowExportFinishedMessageBox {
            // Defaults to true, so the message box shows until false is written.
            get { return ReadBool("ShowExportFinishedMessageBox", true); }
            set { WriteBool("ShowExportFinishedMessageBox", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FirstRun {
            // Reads true until something writes false under "FirstRun".
            get { return ReadBool("FirstRun", true); }
            set { WriteBool("FirstRun", value); }
        }

        /// <summary>
        /// AutoUpdate is the only property here marked Browsable(true); the rest are hidden from
        /// property grids.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public bool AutoUpdate {
            get { return ReadBool("AutoUpdate", true); }
            set { WriteBool("AutoUpdate", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SnapshotPeriod SnapshotPeriod {
            // Together with SnapshotSpan, the defaults give Month with a span of 1.
            get { return ReadEnum("SnapshotPeriod", SnapshotPeriod.Month); }
            set { WriteEnum("SnapshotPeriod", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SnapshotSpan {
            get { return ReadInt("SnapshotSpan", 1); }
            set { WriteInt("SnapshotSpan", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DontPromptSnapshot {
            // Both DontPrompt flags default to false, so prompting stays on until the user opts
            // out.
            get { return ReadBool("DontPromptSnapshot", false); }
            set { WriteBool("DontPromptSnapshot", value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DontPromptRestore {
            get { return ReadBool("DontPromptRestore", false); }
            set { WriteBool("DontPromptRestore", value); }
        }

        protected override void Dispose(bool disposing) {
            // Only managed disposal releases the container, and the null check covers the case
            // where InitializeComponent never ran.
            if (disposing &&
                (this.components != null)) {
                this.components.Dispose();
            }
            // The base class is always disposed, whichever branch was taken above.
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
