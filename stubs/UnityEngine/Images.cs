// Stand-in for Unity's textures, screen, Resources, WWW and Time, which can't be had here. PNG
// encoding and decoding go to BigGustave. Nothing renders, so the screen is blank. Resources are
// read from the folder Resources under the current directory, as PNG files. Written from this
// repo's callers only.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BigGustave;

namespace UnityEngine {
	public enum TextureFormat {
		RGB24
	}

	public enum FilterMode {
		Point
	}

	public enum TextureWrapMode {
		Clamp
	}

	public class Texture2D : Object {
		public readonly int width;
		public readonly int height;
		public int anisoLevel;
		public FilterMode filterMode;
		public TextureWrapMode wrapMode;
		private readonly Pixel[] pixels;

		/// <summary>A blank texture.</summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) {
			this.width = width;
			this.height = height;
			pixels = new Pixel[width * height];
		}

		internal Texture2D(Png png) : this(png.Width, png.Height, TextureFormat.RGB24, false) {
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					pixels[y * width + x] = png.GetPixel(x, y);
		}

		public byte[] EncodeToPNG() {
			PngBuilder builder = PngBuilder.Create(width, height, true);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					builder.SetPixel(pixels[y * width + x], x, y);
			return builder.Save();
		}

		/// <summary>Copies that part of the screen, which is blank, to (destX, destY).</summary>
		public void ReadPixels(Rect source, int destX, int destY) {
			for (int y = 0; y < (int) source.height && destY + y < height; y++)
				for (int x = 0; x < (int) source.width && destX + x < width; x++)
					pixels[(destY + y) * width + destX + x] = new Pixel();
		}

		/// <summary>Pixels are kept as written; there is no GPU copy to update.</summary>
		public void Apply() {
		}
	}

	public static class Screen {
		public static int width {
			get { return 640; }
		}

		public static int height {
			get { return 480; }
		}
	}

	public static class Resources {
		/// <summary>The texture stored as Resources/path.png, or null.</summary>
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine("Resources", path + ".png");
			return File.Exists(file) ? new Texture2D(Png.Open(File.ReadAllBytes(file))) : null;
		}
	}

	/// <summary>Fetches an http or file URL in the background; Dispose cancels the fetch.</summary>
	public class WWW : IDisposable {
		private static readonly HttpClient client = new HttpClient();
		private readonly CancellationTokenSource cancel = new CancellationTokenSource();
		private readonly Task<byte[]> download;

		public WWW(string url) {
			Uri uri = new Uri(url);
			download = uri.IsFile ? File.ReadAllBytesAsync(uri.LocalPath, cancel.Token) : client.GetByteArrayAsync(uri, cancel.Token);
		}

		public void Dispose() {
			cancel.Cancel();
			cancel.Dispose();
		}

		public bool isDone {
			get { return download.IsCompleted; }
		}

		public Texture2D texture {
			get { return new Texture2D(Png.Open(download.Result)); }
		}
	}

	public static class Time {
		private static readonly DateTime start = Process.GetCurrentProcess().StartTime;

		/// <summary>Real seconds since the program started.</summary>
		public static float realtimeSinceStartup {
			get { return (float) (DateTime.Now - start).TotalSeconds; }
		}
	}
}
