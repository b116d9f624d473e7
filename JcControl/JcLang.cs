using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JcControl {
	/// <summary>
	/// The program's strings in each language that ships beside it, one file a language in
	/// Languages\&lt;language&gt;.lang, each line key=text.
	/// </summary>
	public static class JcLang {
		private static string _language = "English";
		private static Dictionary<string, string> _strings;

		/// <summary>
		/// The current language, handed on by the program's start from its Config.Language.
		/// </summary>
		public static string Language {
			get { return _language; }
			set {
				_language = value;
				_strings = null;
			}
		}

		public static string[] GetLanguages() {
			return JcUtility.GetShipped("Languages");
		}

		/// <summary>
		/// The current language's string for key, or the key itself where the language's file has none
		/// or is missing.
		/// </summary>
		public static string GetString(string key) {
			if (_strings == null) {
				Dictionary<string, string> strings = new Dictionary<string, string>();
				string file = Path.Combine(JcUtility.ShippedFolder("Languages"), _language + ".lang");
				foreach (string line in File.Exists(file) ? File.ReadAllLines(file, Encoding.UTF8) : new string[0]) {
					int i = line.IndexOf('=');
					if (i > 0) {
						strings[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
					}
				}
				_strings = strings;
			}

			string text;
			return _strings.TryGetValue(key, out text) ? text : key;
		}
	}
}
