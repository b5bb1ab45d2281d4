/*
 * Converts numbers to and from byte arrays in a chosen byte order, and hashes text or a file's
 * contents with MD5. Every getBytes and get reader passes through order, which reverses the bytes
 * BitConverter gives in host order only when the wanted order differs from the host's.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZenreLor
{
	// Byte conversions for the network streams (isBigEndian: the wire order; values are read from
	// offset 0) and MD5 hex digests (lowercase).
	public static class SKUtility
	{
		private static byte[] order (byte[] bytes, bool isBigEndian)
		{
			// True when big-endian is wanted on a little-endian host, or the other way round. For
			// example, int 1 on a little-endian host with isBigEndian true gives {1,0,0,0}, which
			// is reversed in place to {0,0,0,1}.
			if (isBigEndian == BitConverter.IsLittleEndian) {
				Array.Reverse (bytes);
			}
			return bytes;
		}

		private static byte[] head (byte[] data, int count, bool isBigEndian)
		{
			// Copying into a new array lets order reverse bytes without touching the caller's
			// buffer. If data is shorter than count, Array.Copy throws.
			byte[] bytes = new byte[count];
			Array.Copy (data, 0, bytes, 0, count);
			return order (bytes, isBigEndian);
		}

		public static byte[] getBytes (float value, bool isBigEndian)
		{
			return order (BitConverter.GetBytes (value), isBigEndian);
		}

		public static byte[] getBytes (short value, bool isBigEndian)
		{
			return order (BitConverter.GetBytes (value), isBigEndian);
		}

		public static byte[] getBytes (long value, bool isBigEndian)
		{
			return order (BitConverter.GetBytes (value), isBigEndian);
		}

		public static byte[] getBytes (int value, bool isBigEndian)
		{
			return order (BitConverter.GetBytes (value), isBigEndian);
		}

		public static float getFloat (byte[] data, bool isBigEndian)
		{
			return BitConverter.ToSingle (head (data, 4, isBigEndian), 0);
		}

		public static short getShort (byte[] data, bool isBigEndian)
		{
			return BitConverter.ToInt16 (head (data, 2, isBigEndian), 0);
		}

		public static int getInt (byte[] data, bool isBigEndian)
		{
			return BitConverter.ToInt32 (head (data, 4, isBigEndian), 0);
		}

		public static long getLong (byte[] data, bool isBigEndian)
		{
			return BitConverter.ToInt64 (head (data, 8, isBigEndian), 0);
		}

		public static string MD5Encrypt (string text)
		{
			return hex (MD5.HashData (Encoding.UTF8.GetBytes (text)));
		}

		public static string GetMD5HashFromFile (string path)
		{
			using (FileStream file = File.OpenRead (path)) {
				return hex (MD5.HashData (file));
			}
		}

		private static string hex (byte[] hash)
		{
			// Convert.ToHexString gives uppercase, so the result is lowercased here, for example
			// 32 characters for an MD5 hash.
			return Convert.ToHexString (hash).ToLowerInvariant ();
		}
	}
}
