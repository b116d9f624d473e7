/*
 * Reads the stored settings, hands their language to JcLang, and shows the options dialog modally.
 * After the dialog closes, it puts three sample messages into a MessagesView inside a scrolling
 * window and runs the message loop on that window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IPod;
using iTransferSms;
using JcControl;
using Message = IPod.Message;

namespace Example {
	/// <summary>
	/// Does the host program's part: hands the stored language on, opens the options dialog, then
	/// shows a conversation.
	/// </summary>
	static class Program {
		[STAThread]
		static void Main() {
			// Visual styles have to be turned on before any form or control is created, or the
			// controls draw in the classic style.
			Application.EnableVisualStyles();

			iTransferMusic.Config config = new iTransferMusic.Config();
			// The language is set before FormOptions is built, so the dialog's captions come from
			// it.
			JcLang.Language = config.Language;
			using (iTransferMusic.FormOptions options = new iTransferMusic.FormOptions(config)) {
				options.ShowDialog();
			}

			MessagesView view = new MessagesView();
			// Docked to the top, the view takes the window's width but keeps its own height, and
			// painting grows that height to fit. The window's AutoScroll then scrolls whatever
			// does not fit in 400 pixels.
			view.Dock = DockStyle.Top;
			view.Messages = new List<Message> {
				new Message { Date = DateTime.Now.AddMinutes(-42), Text = "Are you coming to the concert tonight? It starts at eight, and we could eat before.", Flags = MessageFlags.Incoming },
				new Message { Date = DateTime.Now.AddMinutes(-40), Text = "Yes! See you at seven.", Flags = MessageFlags.Outgoing },
				new Message { Date = DateTime.Now.AddMinutes(-3), Text = "I'm here.", Flags = MessageFlags.Incoming }
			};

			Form window = new Form();
			window.Text = "Messages";
			window.ClientSize = new System.Drawing.Size(360, 400);
			window.AutoScroll = true;
			window.Controls.Add(view);
			Application.Run(window);
		}
	}
}
