namespace JcControl {
	/// <summary>
	/// What to do when an item already exists where it is copied to. None, the zero member, is
	/// the default of a rule that was never chosen.
	/// </summary>
	public enum CopyRule {
		None,
		PickNewerItem,
		NewerSizeChecksumDiffer,
		OVERWRITE,
		Prompt,
		AutoRename,
		Replace,
		Skip
	}
}
