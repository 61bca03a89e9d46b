/*
 * Checks each ImageHelper byte source by decoding or comparing its output. A texture and the
 * screen give PNGs of their own sizes, and a PNG resource file and an HTTP download give back the
 * same pixels. A URL that never answers gives null once its timeout passes, and base64 text gives
 * its bytes.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BigGustave;
using GaldaRa.UnityHelpers;
using UnityEngine;
using Xunit;

public class ImageHelperTests {
	private static byte[] TwoPixelPng() {
		// One opaque red pixel and one blue pixel at alpha 128, so a lost alpha or a swapped
		// channel makes AssertTwoPixelPng fail.
		return PngBuilder.Create (2, 1, true).SetPixel (new Pixel (255, 0, 0, 255, false), 0, 0).SetPixel (new Pixel (0, 0, 255, 128, false), 1, 0).Save ();
	}

	private static void AssertTwoPixelPng(byte[] bytes) {
		Png png = Png.Open (bytes);
		Assert.Equal (2, png.Width);
		Assert.Equal (1, png.Height);
		Assert.Equal (new Pixel (255, 0, 0, 255, false), png.GetPixel (0, 0));
		Assert.Equal (new Pixel (0, 0, 255, 128, false), png.GetPixel (1, 0));
	}

	/// <summary>Serves body once over HTTP on 127.0.0.1, or never answers when body is null.</summary>
	private static string Serve(byte[] body) {
		// Port 0 lets the system pick a free port, which is read back at the end to build the URL.
		TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
		listener.Start ();
		Task.Run (async () => {
			using (TcpClient client = await listener.AcceptTcpClientAsync ()) {
				NetworkStream stream = client.GetStream ();
				await stream.ReadAsync (new byte[4096], 0, 4096);
				if (body == null) {
					// Holds the connection for 10 s without answering, well past the 0.5 s timeout
					// of the test that uses this.
					await Task.Delay (10000);
					return;
				}
				// Content-Length and Connection: close tell the client where the body ends.
				byte[] head = Encoding.ASCII.GetBytes ("HTTP/1.1 200 OK\r\nContent-Type: image/png\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				await stream.WriteAsync (head, 0, head.Length);
				await stream.WriteAsync (body, 0, body.Length);
			}
			listener.Stop ();
		});
		return "http://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port + "/image.png";
	}

	[Fact]
	public void TextureGivesAPngOfItsSize() {
		Png png = Png.Open (ImageHelper.GetBytesImage (new Texture2D (4, 3, TextureFormat.RGB24, false)));
		Assert.Equal (4, png.Width);
		Assert.Equal (3, png.Height);
	}

	[Fact]
	public void ScreenshotIsAPngOfTheScreensSize() {
		Png png = Png.Open (ImageHelper.GetBytesScreenshotImage ());
		Assert.Equal (Screen.width, png.Width);
		Assert.Equal (Screen.height, png.Height);
	}

	[Fact]
	public void ResourceComesBackWithItsPixels() {
		Directory.CreateDirectory ("Resources/Images");
		File.WriteAllBytes ("Resources/Images/two.png", TwoPixelPng ());
		AssertTwoPixelPng (ImageHelper.GetBytesImageResources ("Images/two"));
	}

	[Fact]
	public void UrlImageComesBackWithItsPixels() {
		AssertTwoPixelPng (ImageHelper.GetBytesImageURL (Serve (TwoPixelPng ()), 10));
	}

	[Fact]
	public void UrlThatNeverAnswersGivesNullOnceTheTimeoutPasses() {
		Assert.Null (ImageHelper.GetBytesImageURL (Serve (null), 0.5f));
	}

	[Fact]
	public void Base64StringGivesItsBytes() {
		// Four base64 characters carry 24 bits, exactly three bytes, so no padding is needed.
		Assert.Equal (new byte[] { 1, 2, 250 }, ImageHelper.GetBytesBase64StringImage ("AQL6"));
	}
}
