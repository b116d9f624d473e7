// Stand-in for the iPod device library, which can't be had here. It holds only the types and
// members that the parts name; no device is reached.
using System;

namespace IPod {
	public enum SubFolderRule {
		FlatHierarchy,
		AutoGenerate,
		ArtistAndAlbum,
		Album,
		Artist,
		Genre
	}

	public enum DiskMode {
		Normal
	}

	[Flags]
	public enum MessageFlags {
		Outgoing = 1,
		Incoming = 2
	}

	/// <summary>
	/// One text message of a conversation.
	/// </summary>
	public class Message {
		public DateTime Date { get; set; }
		public string Text { get; set; }
		public MessageFlags Flags { get; set; }
	}
}
