// Stands in for the Kha engine: assets read from the story folder (images, blobs, sounds, fonts, videos) and Storage files.
//
// Sounds and videos are not decoded: they only last their length on the simulated clock (kha.Scheduler.time()).
// The length is read from the file when it is a RIFF WAVE file (data size / byte rate). Any other file has no
// length we can know without decoding: it counts as 0 s (it is finished as soon as it plays), and its loading
// says so on standard error.
// A file that cannot be read (or an image that cannot be decoded) is reported on standard error and handed to the
// callback as null, so the loading completes as far as it can. Callbacks run at the start of the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace kha
{
	public static class Assets
	{
		public static string root = ".";

		static byte[] read(string path)
		{
			try { return File.ReadAllBytes(Path.Combine(root, path.Replace('\\', '/'))); }
			catch (Exception e) { Console.Error.WriteLine("kha: cannot load " + path + ": " + e.Message); return null; }
		}

		static void deliver(haxe.lang.Function done, object asset) { Scheduler.later(() => done.__hx_invoke1_o(0.0, asset)); }

		public static void loadImageFromPath(string path, bool readable, haxe.lang.Function done)
		{
			byte[] b = read(path);
			Image img = null;
			if (b != null)
			{
				try
				{
					StbImageSharp.ImageResult r = StbImageSharp.ImageResult.FromMemory(b, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
					img = new Image(path, r.Width, r.Height, r.Data);
				}
				catch (Exception e) { Console.Error.WriteLine("kha: cannot decode image " + path + ": " + e.Message); }
			}
			deliver(done, img);
		}

		public static void loadBlobFromPath(string path, haxe.lang.Function done)
		{
			byte[] b = read(path);
			deliver(done, b == null ? null : new kha.@internal.BytesBlob(haxe.io.Bytes.ofData(b)));
		}

		public static void loadFontFromPath(string path, haxe.lang.Function done)
		{
			deliver(done, read(path) == null ? null : new Font(path));
		}

		public static void loadSoundFromPath(string path, haxe.lang.Function done)
		{
			byte[] b = read(path);
			deliver(done, b == null ? null : new Sound(path, length(path, b)));
		}

		public static void loadVideoFromPath(string path, haxe.lang.Function done)
		{
			byte[] b = read(path);
			deliver(done, b == null ? null : new Video(path, length(path, b)));
		}

		// Seconds of a RIFF WAVE file; 0 for anything else.
		internal static double length(string path, byte[] b)
		{
			if (b.Length >= 12 && Encoding.ASCII.GetString(b, 0, 4) == "RIFF" && Encoding.ASCII.GetString(b, 8, 4) == "WAVE")
			{
				int byteRate = 0;
				for (int p = 12; p + 8 <= b.Length; )
				{
					string id = Encoding.ASCII.GetString(b, p, 4);
					int size = BitConverter.ToInt32(b, p + 4);
					if (size < 0) break;
					if (id == "fmt " && p + 16 <= b.Length) byteRate = BitConverter.ToInt32(b, p + 16);
					if (id == "data" && byteRate > 0) return (double)size / byteRate;
					p += 8 + size + (size & 1);
				}
			}
			Console.Error.WriteLine("kha: " + path + " is not a WAV file: its length counts as 0 s");
			return 0;
		}
	}

	public class Image
	{
		public readonly string name;
		readonly int width, height;
		byte[] pixels; // RGBA, row by row

		public Image(string name, int width, int height, byte[] pixels)
		{
			this.name = name;
			this.width = width;
			this.height = height;
			this.pixels = pixels;
		}

		// A blank (transparent) image.
		public static Image create(int width, int height, kha.graphics4.TextureFormat format, kha.graphics4.Usage usage, haxe.lang.Null<int> unused)
		{
			return new Image("created:" + width + "x" + height, width, height, new byte[width * height * 4]);
		}

		public int get_width() { return width; }
		public int get_height() { return height; }

		public bool isOpaque(int x, int y) { return pixels[(y * width + x) * 4 + 3] != 0; }

		// The pixel as an ARGB colour.
		public int at(int x, int y)
		{
			int i = (y * width + x) * 4;
			return kha._Color.Color_Impl_.fromBytes(pixels[i], pixels[i + 1], pixels[i + 2], pixels[i + 3]);
		}

		// The RGBA pixels themselves: writes go straight into the image.
		public haxe.io.Bytes @lock(haxe.lang.Null<int> level) { return haxe.io.Bytes.ofData(pixels); }
		public void unlock() { }
		public void unload() { pixels = null; }
	}

	public class Sound
	{
		public readonly string name;
		public readonly double length; // seconds

		public Sound(string name, double length)
		{
			this.name = name;
			this.length = length;
		}

		public void unload() { }
	}

	// Plays for its length on the clock (see the top of this file).
	public class Video
	{
		public readonly string name;
		readonly double length;
		double startedAt = -1, pausedAt = -1;
		bool loop, stopped;

		public Video(string name, double length)
		{
			this.name = name;
			this.length = length;
		}

		double position()
		{
			if (startedAt < 0) return 0;
			double p = (pausedAt >= 0 ? pausedAt : Scheduler.time()) - startedAt;
			return loop ? (length > 0 ? p % length : 0) : Math.Min(p, length);
		}

		public void play(bool loop = false)
		{
			if (pausedAt >= 0) startedAt += Scheduler.time() - pausedAt;
			else startedAt = Scheduler.time();
			pausedAt = -1;
			stopped = false;
			this.loop = loop;
		}

		public void pause() { if (pausedAt < 0) pausedAt = Scheduler.time(); }
		public void stop() { stopped = true; pausedAt = -1; startedAt = -1; }
		public bool isFinished() { return stopped || (startedAt >= 0 && !loop && position() >= length); }
		public int getLength() { return (int)(length * 1000); }
		public int getCurrentPos() { return (int)(position() * 1000); }
		public void unload() { }
	}

	public static class Storage
	{
		// The folder: the setting STORYPUBLISH_STORAGE, else "data" under the working directory.
		public static StorageFile namedFile(string name)
		{
			string dir = Environment.GetEnvironmentVariable("STORYPUBLISH_STORAGE");
			return new StorageFile(Path.Combine(string.IsNullOrEmpty(dir) ? "data" : dir, name));
		}
	}

	public class StorageFile
	{
		readonly string path;

		public StorageFile(string path) { this.path = path; }

		// null when the file does not exist
		public string readString() { return File.Exists(path) ? File.ReadAllText(path) : null; }

		public void writeString(string data)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllText(path, data);
		}

		public void appendString(string data) { writeString((readString() ?? "") + data); }

		public object readObject()
		{
			string s = readString();
			return string.IsNullOrEmpty(s) ? null : new haxe.Unserializer(s).unserialize();
		}

		public void writeObject(object obj)
		{
			haxe.Serializer s = new haxe.Serializer();
			s.serialize(obj);
			writeString(s.toString());
		}
	}
}

namespace kha.audio1
{
	public static class Audio
	{
		internal static readonly List<AudioChannel> channels = new List<AudioChannel>();

		public static AudioChannel play(kha.Sound sound, bool loop = false)
		{
			channels.RemoveAll(c => c.get_finished());
			AudioChannel channel = new AudioChannel(sound, loop);
			channels.Add(channel);
			return channel;
		}
	}

	// A playing sound: running until its length has passed on the clock (never, when looping) or until stop().
	public class AudioChannel
	{
		readonly kha.Sound sound;
		readonly bool loop;
		readonly double startedAt = kha.Scheduler.time();
		bool stopped;

		public AudioChannel(kha.Sound sound, bool loop)
		{
			this.sound = sound;
			this.loop = loop;
		}

		public void stop() { stopped = true; }
		public bool get_finished() { return stopped || (!loop && kha.Scheduler.time() - startedAt >= sound.length); }
		public double get_length() { return sound.length; }
		public override string ToString() { return "sound " + sound.name + " " + get_position().ToString("0.##", global::System.Globalization.CultureInfo.InvariantCulture); }

		public double get_position()
		{
			double p = kha.Scheduler.time() - startedAt;
			return loop ? (sound.length > 0 ? p % sound.length : 0) : Math.Min(p, sound.length);
		}
	}
}

namespace kha.@internal
{
	public class BytesBlob
	{
		public haxe.io.Bytes bytes;

		public BytesBlob(haxe.io.Bytes bytes) { this.bytes = bytes; }

		public string toString() { return bytes.toString(); }
		public override string ToString() { return toString(); }
		public void unload() { bytes = null; }
	}
}
