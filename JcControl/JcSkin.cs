namespace JcControl {
	/// <summary>
	/// The skins that ship beside the program, one file a skin in Skins\&lt;skin&gt;.skin.
	/// </summary>
	public static class JcSkin {
		public static string[] GetSkins() {
			return JcUtility.GetShipped("Skins");
		}
	}
}
