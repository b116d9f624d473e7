using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace JcControl {
	public static class JcUtility {
		/// <summary>
		/// True when folder is a usable backup folder: it exists, or it can be made because its
		/// nearest existing ancestor is a folder. Nothing is created.
		/// </summary>
		public static bool CheckFolder(string folder) {
			try {
				string path = Path.GetFullPath(folder);
				while (path != null && !Directory.Exists(path)) {
					if (File.Exists(path)) {
						return false;
					}
					path = Path.GetDirectoryName(path);
				}
				return path != null;
			} catch (Exception) {
				// An empty, null or invalid path.
				return false;
			}
		}

		/// <summary>
		/// Draws image into rect as a nine-slice: the corners of the given sizes unscaled, the edges
		/// stretched along their length and the centre stretched both ways.
		/// </summary>
		public static void DrawIamge(Graphics g, Rectangle rect, Image image, int left, int right, int top, int bottom) {
			int[] srcX = { 0, left, image.Width - right, image.Width };
			int[] srcY = { 0, top, image.Height - bottom, image.Height };
			int[] dstX = { rect.Left, rect.Left + left, rect.Right - right, rect.Right };
			int[] dstY = { rect.Top, rect.Top + top, rect.Bottom - bottom, rect.Bottom };
			for (int row = 0; row < 3; row++) {
				for (int col = 0; col < 3; col++) {
					Rectangle src = Rectangle.FromLTRB(srcX[col], srcY[row], srcX[col + 1], srcY[row + 1]);
					Rectangle dst = Rectangle.FromLTRB(dstX[col], dstY[row], dstX[col + 1], dstY[row + 1]);
					if (src.Width <= 0 || src.Height <= 0 || dst.Width <= 0 || dst.Height <= 0) {
						continue;
					}
					// A brush maps the piece onto dst: libgdiplus stretches a source rectangle that
					// DrawImage is given in one direction only wrongly.
					using (TextureBrush brush = new TextureBrush(image, src)) {
						brush.ScaleTransform((float)dst.Width / src.Width, (float)dst.Height / src.Height);
						brush.TranslateTransform(dst.X, dst.Y, MatrixOrder.Append);
						g.FillRectangle(brush, dst);
					}
				}
			}
		}

		internal static string ShippedFolder(string name) {
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
		}

		/// <summary>
		/// The names of the files that ship in the named folder beside the program, without their
		/// extension.
		/// </summary>
		internal static string[] GetShipped(string name) {
			string[] files = Directory.GetFiles(ShippedFolder(name));
			for (int i = 0; i < files.Length; i++) {
				files[i] = Path.GetFileNameWithoutExtension(files[i]);
			}
			Array.Sort(files);
			return files;
		}
	}
}
