// Stands in for the Haxe 3 C# runtime: haxe.crypto.Md5 and Base64, handed on to .NET.
using System;
using haxe.lang;

namespace haxe.crypto
{
	public static class Md5
	{
		// Lower-case hex MD5 of the UTF-8 bytes.
		public static string encode(string s)
		{
			return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(s))).ToLowerInvariant();
		}
	}

	public static class Base64
	{
		public static string encode(haxe.io.Bytes bytes, Null<bool> complement)
		{
			string s = Convert.ToBase64String(bytes.b, 0, bytes.length);
			return complement.hasValue && !complement.value ? s.TrimEnd('=') : s;
		}

		public static haxe.io.Bytes decode(string str, Null<bool> complement)
		{
			// Ignores complement; Haxe strips '=' only if true.
			str = str.TrimEnd('=');
			return haxe.io.Bytes.ofData(Convert.FromBase64String(str.PadRight(str.Length + (4 - str.Length % 4) % 4, '=')));
		}
	}
}
