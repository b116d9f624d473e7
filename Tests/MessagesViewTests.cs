/*
 * Paints a MessagesView into a bitmap and reads its pixels. Incoming bubbles filled with
 * ReceiveFill sit on the left, sent ones filled with SendFill sit on the right, and a centred date
 * stands above the first bubble. Painting also grows the view's height to fit its messages, while
 * an empty list leaves the height as set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IPod;
using iTransferSms;
using Xunit;

namespace Tests {
	public class MessagesViewTests {
		private static readonly Color ReceiveFill = Color.FromArgb(229, 229, 234);
		private static readonly Color SendFill = Color.FromArgb(160, 220, 120);

		private static Bitmap Paint(MessagesView view) {
			// DrawToBitmap paints at the control's current size, so a height change shows only in
			// a second call.
			Bitmap bitmap = new Bitmap(view.Width, view.Height);
			view.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
			return bitmap;
		}

		/// <summary>
		/// The columns of row y that hold colour.
		/// </summary>
		private static List<int> Columns(Bitmap bitmap, int y, Color colour) {
			List<int> columns = new List<int>();
			for (int x = 0; x < bitmap.Width; x++) {
				if (bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb()) {
					columns.Add(x);
				}
			}
			return columns;
		}

		[Fact]
		public void DrawsIncomingOnTheLeftAndSentOnTheRightAndGrowsToFit() {
			MessagesView view = new MessagesView();
			view.Size = new Size(300, 10);
			view.Messages = new List<Message> {
				new Message { Date = new DateTime(2026, 1, 2, 9, 30, 0), Text = "A long incoming message that has to wrap over more than one line of the bubble", Flags = MessageFlags.Incoming },
				new Message { Date = new DateTime(2026, 1, 2, 9, 31, 0), Text = "Sent", Flags = MessageFlags.Outgoing }
			};

			Paint(view);
			Assert.True(view.Height > 60);
			// Painted again at the height that fits, as a window repaints after the resize.
			Bitmap bitmap = Paint(view);

			// The first row holding each fill, or -1 until one is found.
			int receiveRow = -1, sendRow = -1;
			for (int y = 0; y < bitmap.Height; y++) {
				if (receiveRow < 0 && Columns(bitmap, y, ReceiveFill).Count > 0) {
					receiveRow = y;
				}
				if (sendRow < 0 && Columns(bitmap, y, SendFill).Count > 0) {
					sendRow = y;
				}
			}
			// The date takes the rows above the incoming bubble, and that wrapped bubble pushes
			// the sent one more than 30 rows further down.
			Assert.True(receiveRow > 10 && sendRow > receiveRow + 30);

			// The date above the first bubble is centred.
			int left = bitmap.Width, right = 0;
			// The two rows just above the bubble are skipped. The span of all non-white pixels is
			// taken, and left + right near 300 puts its middle near 150; for example, a span from
			// 120 to 180 gives 300.
			for (int y = 0; y < receiveRow - 2; y++) {
				List<int> white = Columns(bitmap, y, Color.White);
				for (int x = 0; x < bitmap.Width; x++) {
					if (!white.Contains(x)) {
						left = Math.Min(left, x);
						right = Math.Max(right, x);
					}
				}
			}
			Assert.InRange(left + right, 290, 310);

			// Sampled two rows below the first fill row, so the row is inside the bubble past its
			// top edge.
			List<int> receive = Columns(bitmap, receiveRow + 2, ReceiveFill);
			Assert.True(receive[0] <= 2);
			// The incoming bubble starts at the left border and ends before 80% of the width,
			// which is 240 pixels.
			Assert.True(receive[receive.Count - 1] < 300 * 0.8);
			List<int> send = Columns(bitmap, sendRow + 2, SendFill);
			// The sent bubble reaches within 3 pixels of the right border and starts past the
			// middle.
			Assert.True(send[send.Count - 1] >= 297);
			Assert.True(send[0] > 150);
		}

		[Fact]
		public void AnEmptyListLeavesTheHeight() {
			MessagesView view = new MessagesView();
			view.Size = new Size(300, 50);
			view.Messages = new List<Message>();

			Paint(view);

			Assert.Equal(50, view.Height);
		}
	}
}
