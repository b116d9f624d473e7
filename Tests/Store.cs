using System;
using Microsoft.Win32;
using Xunit;

// The tests share the registry and the Windows Forms driver, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
	/// <summary>
	/// Base of the tests that write settings: each starts and ends with no stored settings.
	/// </summary>
	public abstract class Store : IDisposable {
		private static readonly string[] Products = { "iTransferBook", "iTransferContact", "iTransferDisk", "iTransferMusic", "iTransferPhoto", "iTransferSms" };

		protected Store() {
			this.Dispose();
		}

		public void Dispose() {
			foreach (string product in Products) {
				Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + product, false);
			}
		}

		protected static string Personal(string product, string folder) {
			return System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), product), folder);
		}
	}
}
