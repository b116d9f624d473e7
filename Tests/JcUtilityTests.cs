/*
 * Checks two JcUtility helpers. CheckFolder accepts a folder that exists or can be made, and
 * rejects empty paths, invalid paths and paths under a file. DrawIamge draws an image in nine
 * parts: the corners keep their size while the edges and centre stretch to fill the rectangle.
 */
using System;
using System.Drawing;
using System.IO;
using JcControl;
using Xunit;

namespace Tests {
	public class JcUtilityTests {
		[Fact]
		public void CheckFolderTakesFoldersThatExistOrCanBeMade() {
			string file = Path.GetTempFileName();
			try {
				Assert.True(JcUtility.CheckFolder(Path.GetTempPath()));
				Assert.True(JcUtility.CheckFolder(Path.Combine(Path.GetTempPath(), "not yet", "made")));
				Assert.False(JcUtility.CheckFolder(Path.Combine(file, "under a file")));
				Assert.False(JcUtility.CheckFolder(""));
				Assert.False(JcUtility.CheckFolder("bad\0path"));
			} finally {
				File.Delete(file);
			}
		}

		/// <summary>
		/// Gives each block its own colour. For example, row 1, col 2 gives (200, 120, 100), so all
		/// nine blocks differ.
		/// </summary>
		private static Color Block(int row, int col) {
			return Color.FromArgb(40 + col * 80, 40 + row * 80, 100);
		}

		[Fact]
		public void DrawIamgeKeepsCornersAndStretchesEdgesAndCentre() {
			// Nine 10 x 10 blocks of their own colours, drawn into 100 x 60 at (5, 5).
			Bitmap image = new Bitmap(30, 30);
			for (int x = 0; x < 30; x++) {
				for (int y = 0; y < 30; y++) {
					image.SetPixel(x, y, Block(y / 10, x / 10));
				}
			}
			Bitmap target = new Bitmap(120, 80);
			using (Graphics g = Graphics.FromImage(target)) {
				g.Clear(Color.White);
				JcUtility.DrawIamge(g, new Rectangle(5, 5, 100, 60), image, 10, 10, 10, 10);
			}

			// With 10-pixel corners, the rectangle splits at x 15 and 95 and at y 15 and 55. These
			// sample points fall in the left, middle and right parts, and in the top, middle and
			// bottom parts.
			int[] xs = { 10, 55, 100 };
			int[] ys = { 10, 35, 60 };
			for (int row = 0; row < 3; row++) {
				for (int col = 0; col < 3; col++) {
					Assert.Equal(Block(row, col).ToArgb(), target.GetPixel(xs[col], ys[row]).ToArgb());
				}
			}
			// The corners keep their size: 3 pixels past a corner is the edge.
			Assert.Equal(Block(0, 1).ToArgb(), target.GetPixel(18, 10).ToArgb());
			// x 92 is 3 pixels before the bottom-right corner starts at 95, so it lies on the
			// bottom edge.
			Assert.Equal(Block(2, 1).ToArgb(), target.GetPixel(92, 60).ToArgb());
			// Nothing is drawn outside the target rectangle.
			Assert.Equal(Color.White.ToArgb(), target.GetPixel(2, 2).ToArgb());
			Assert.Equal(Color.White.ToArgb(), target.GetPixel(108, 68).ToArgb());
		}
	}
}
