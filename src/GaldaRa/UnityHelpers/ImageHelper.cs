/*
 * Turns images into PNG byte arrays from a texture, a screenshot, a Resources path, a URL download
 * or a Base64 string. Every path except Base64 goes through GetBytesTexture2DImage, which
 * PNG-encodes the texture. Base64 input is only decoded and is not re-encoded.
 */
using System;
using UnityEngine;

namespace GaldaRa.UnityHelpers
{
	public class ImageHelper
	{
		public ImageHelper ()
		{	}

		public static byte[] GetBytesImage(Texture2D texture)
		{
			return GetBytesTexture2DImage(texture);
		}
		
		public static byte[] GetBytesScreenshotImage ()
		{
			Texture2D screenshot = GetScreenshotAsTexture ();
			byte[] bytes = GetBytesTexture2DImage (screenshot);
			// The screenshot texture is created here and used only for encoding, so it is
			// destroyed once its bytes are taken.
			UnityEngine.Object.Destroy (screenshot);
			return bytes;
		}
		
		public static byte[] GetBytesBase64StringImage (string base64StringImage)
		{
			return Convert.FromBase64String (base64StringImage);
		}
		
		public static byte[] GetBytesImageResources (string path)
		{
			Texture2D texture = (Texture2D)Resources.Load (path, typeof(Texture2D));
			return GetBytesTexture2DImage (texture);
		}
		
		public static byte[] GetBytesImageURL(string url, float secondsTimeout = 0)
		{
			float startTime = Time.realtimeSinceStartup;
			using(WWW www = new WWW(url)){
				while(!www.isDone){
					// A timeout of zero or less means waiting with no limit; when the limit
					// passes, the method returns null instead of bytes.
					if(secondsTimeout > 0 && Time.realtimeSinceStartup - startTime > secondsTimeout){
						return null;
					}
				}
				
				return GetBytesTexture2DImage(www.texture);
			}
		}

		public static byte[] GetBytesTexture2DImage(Texture2D texture)
		{
			return texture.EncodeToPNG ();
		}
		
		public static Texture2D GetScreenshotAsTexture ()
		{
			int scrWidth = Screen.width;
			int scrHeight = Screen.height;
			
			Texture2D texture2D = new Texture2D (scrWidth, scrHeight, TextureFormat.RGB24, false);
			Rect frame = new Rect (0, 0, scrWidth, scrHeight);
			// ReadPixels copies the whole screen from the active render target into the texture,
			// starting at its bottom-left corner.
			texture2D.ReadPixels (frame, 0, 0);
			texture2D.anisoLevel = 9;
			texture2D.filterMode = FilterMode.Point;
			texture2D.wrapMode = TextureWrapMode.Clamp;
			// Apply uploads the pixels that ReadPixels wrote.
			texture2D.Apply ();
			
			return texture2D;
		}
	}
}
