using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Win32;

namespace JcControl {
	/// <summary>
	/// Base of the products' settings components. Each setting is a value under
	/// HKEY_CURRENT_USER\Software\&lt;BriefProduct&gt; (under Mono, the registry in the user's home),
	/// written at once, so a new Config, in this process or another, reads it back.
	/// </summary>
	public class JcConfig : Component {
		public JcConfig() {
		}

		public JcConfig(IContainer container) {
			container.Add(this);
		}

		/// <summary>
		/// The product name of the assembly that holds the concrete Config class.
		/// </summary>
		[Browsable(false)]
		public string BriefProduct {
			get { return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(this.GetType().Assembly, typeof(AssemblyProductAttribute))).Product; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Language {
			get { return this.ReadString("Language", "English"); }
			set { this.WriteString("Language", value); }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Skin {
			get { return this.ReadString("Skin", "Default"); }
			set { this.WriteString("Skin", value); }
		}

		protected string ReadString(string key, string fallback) {
			object value = this.Read(key);
			return value == null ? fallback : value.ToString();
		}

		protected void WriteString(string key, string value) {
			this.Write(key, value, RegistryValueKind.String);
		}

		protected bool ReadBool(string key, bool fallback) {
			object value = this.Read(key);
			return value == null ? fallback : Convert.ToInt32(value) != 0;
		}

		protected void WriteBool(string key, bool value) {
			this.Write(key, value ? 1 : 0, RegistryValueKind.DWord);
		}

		protected int ReadInt(string key, int fallback) {
			object value = this.Read(key);
			return value == null ? fallback : Convert.ToInt32(value);
		}

		protected void WriteInt(string key, int value) {
			this.Write(key, value, RegistryValueKind.DWord);
		}

		/// <summary>
		/// Enums are stored by member name.
		/// </summary>
		protected T ReadEnum<T>(string key, T fallback) where T : struct {
			object value = this.Read(key);
			return value == null ? fallback : (T)Enum.Parse(typeof(T), value.ToString());
		}

		protected void WriteEnum<T>(string key, T value) where T : struct {
			this.Write(key, value.ToString(), RegistryValueKind.String);
		}

		private string KeyPath {
			get { return @"Software\" + this.BriefProduct; }
		}

		private object Read(string key) {
			using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(this.KeyPath)) {
				return rk == null ? null : rk.GetValue(key);
			}
		}

		private void Write(string key, object value, RegistryValueKind kind) {
			using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(this.KeyPath)) {
				rk.SetValue(key, value, kind);
				// Mono keeps its registry in files and saves them later unless told to now.
				rk.Flush();
			}
		}
	}
}
