/*
 * Exposes application settings as typed properties over the JcControl.JcConfig base, and each
 * getter and setter passes a fixed string key to the base class's read and write helpers. Getters
 * also pass a default value.
 */
using System.ComponentModel;
using IPod;

namespace iTransferDisk {
	public class Config : JcControl.JcConfig {
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The components field stays null unless InitializeComponent has run, so this check
			// avoids a null dereference.
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		public Config() {
		}

		public Config(System.ComponentModel.IContainer container) : base(container) {

		}

		#endregion

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool FirstRun {
			get {
				// The second argument, true, is the default for this key.
				return ReadBool("FirstRun", true);
			}
			set {
				WriteBool("FirstRun", value);
			}
		}
		
		/// <summary>
		/// This is the only property here marked Browsable(true), so it can appear in a property
		/// grid. Hidden keeps the designer from serializing it.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutoUpdate {
			get {
				return ReadBool("AutoUpdate", true);
			}
			set {
				WriteBool("AutoUpdate", value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DontShowDownloadFinshed {
			get {
				return ReadBool("DontShowDownloadFinshed", false);
			}
			set {
				WriteBool("DontShowDownloadFinshed", value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IPod.DiskMode DiskMode {
			get {
				// Inside this property, DiskMode names the IPod.DiskMode type, and DiskMode.Normal
				// is the default.
				return ReadEnum<DiskMode>("DiskMode", DiskMode.Normal);
			}
			set {
				WriteEnum<DiskMode>("DiskMode", value);
			}
		}
	}
}
