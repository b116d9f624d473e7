namespace iTransferPhoto
{
	using System;
	using System.IO;
	using System.ComponentModel;
    using Microsoft.Win32;
    using JcControl;

    public class Config : JcConfig
	{
		private IContainer components;
		#region event and event handler
		#endregion
		#region constructor and destructor
		public Config()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public Config(IContainer container) : base(container)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		#endregion
		#region properites
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CameraRollBackupLocation
        {
            get
            {
                return base.ReadString("CameraRollBackupLocation", Path.Combine(Path.Combine(System.Environment.GetFolderPath(
                       System.Environment.SpecialFolder.Personal), BriefProduct), "Camera Roll"));
            }
            set
            {
                base.WriteString("CameraRollBackupLocation", value);
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PhotosBackupLocation
        {
            get
            {
                return base.ReadString("PhotosBackupLocation", Path.Combine(Path.Combine(System.Environment.GetFolderPath(
                       System.Environment.SpecialFolder.Personal), BriefProduct),"Photos"));

            }
            set
            {
                base.WriteString("PhotosBackupLocation", value);
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CopyRule CopyRule
        {
            get
            {
                return base.ReadEnum<CopyRule>("CopyRule", CopyRule.OVERWRITE);
            }
            set
            {
                base.WriteEnum<CopyRule>("CopyRule", value);
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowExportFinishedMessageBox
        {
            get
            {
                return base.ReadBool("ShowExportFinishedMessageBox", true);
            }
            set
            {
                base.WriteBool("ShowExportFinishedMessageBox", value);
            }
        }
        
        
        /// <summary>
        /// iTransferPhoto is launched the first time
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FirstRun
        {
            get
            {
                return base.ReadBool("FirstRun", true);
            }
            set{
                base.WriteBool("FirstRun",value);
            }
        }
        /// <summary>
        /// Auto Update in backround everytime starting iTransferPhoto。 True(Default), Update in backround; False, Not Update.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoUpdate
        {
            get
            {
                return base.ReadBool("AutoUpdate", true);
            }
            set{
                base.WriteBool("AutoUpdate",value);
            }
        }
        #endregion
		#region override mothods
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion
		#region extended methods
        private void InitializeComponent()
        {
            components = new Container();
        }
		#endregion
		#region static methods
		#endregion
    }
}
