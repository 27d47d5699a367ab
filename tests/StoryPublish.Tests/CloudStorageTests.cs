using System;
using Xunit;

namespace StoryPublish.Tests
{
	// tools.MelsaTraCloudStorage against the cloud storage stand-in (stubs/cloudserver) started as the README
	// starts it; the answers arrive at the next frame of the in-process Kha stand-in.
	public class CloudStorageTests
	{
		/// <summary>
		/// Records the callback's two arguments. Each one arrives as a number part and an object
		/// part, and a number passed unboxed comes with Runtime.undefined as its object part, so
		/// status is read from f1 in that case and converted from d1 otherwise.
		/// </summary>
		sealed class Answer : haxe.lang.Function
		{
			public int status;
			public object value;
			public Answer() : base(2, 0) { }
			public override object __hx_invoke2_o(double f1, object d1, double f2, object d2)
			{
				status = d1 == haxe.lang.Runtime.undefined ? (int)f1 : haxe.lang.Runtime.toInt(d1);
				value = d2;
				return null;
			}
		}

		/// <summary>
		/// Works only if call queues its answer before returning. kha.System.frame runs the queued
		/// callbacks first, so an answer queued later would stay unrun and leave the Answer at
		/// status 0 and value null.
		/// </summary>
		static Answer Call(Action<haxe.lang.Function> call)
		{
			Answer a = new Answer();
			call(a);
			kha.System.frame();
			return a;
		}

		/// <summary>
		/// Each four bytes make one RGBA pixel in a single row, so 8 bytes give a 2x1 image. The
		/// bytes are written into the locked buffer and take effect at unlock.
		/// </summary>
		static kha.Image Picture(params byte[] rgba)
		{
			kha.Image image = kha.Image.create(rgba.Length / 4, 1, null, null, default(haxe.lang.Null<int>));
			rgba.CopyTo(image.@lock(default(haxe.lang.Null<int>)).b, 0);
			image.unlock();
			return image;
		}

		/// <summary>
		/// Checking only row 0 is enough because Picture makes only one-row images.
		/// </summary>
		static void AssertSamePixels(kha.Image expected, kha.Image actual)
		{
			Assert.Equal((expected.get_width(), expected.get_height()), (actual.get_width(), actual.get_height()));
			for (int x = 0; x < expected.get_width(); x++) Assert.Equal(expected.at(x, 0), actual.at(x, 0));
		}

		[Fact]
		public void ValuesAndImagesAreStoredReadUpdatedAndDeleted()
		{
			var server = new Served("cloud");
			// The old value is kept so the finally block can put it back (null removes the
			// variable), and later tests are not redirected.
			string old = Environment.GetEnvironmentVariable("STORYPUBLISH_HTTP");
			Environment.SetEnvironmentVariable("STORYPUBLISH_HTTP", server.Http);
			try
			{
				kha.Image portrait = Picture(255, 0, 0, 255, 0, 64, 255, 128), newPortrait = Picture(1, 2, 3, 255, 9, 8, 7, 0);
				Assert.Equal(200, Call(cb => tools.MelsaTraCloudStorage.createBucket("anna", cb)).status);
				Assert.Equal(200, Call(cb => tools.MelsaTraCloudStorage.setIntValue("anna", "score", 42, cb)).status);
				Assert.Equal(200, Call(cb => tools.MelsaTraCloudStorage.setImageValue("anna", "portrait", portrait, cb)).status);
				// The expected int is compared as a boxed object, so a stored 42 that came back as
				// a double would not match.
				Assert.Equal(42, Call(cb => tools.MelsaTraCloudStorage.getIntValue("anna", "score", cb)).value);
				AssertSamePixels(portrait, (kha.Image)Call(cb => tools.MelsaTraCloudStorage.getImageValue("anna", "portrait", cb)).value);

				Assert.Equal(200, Call(cb => tools.MelsaTraCloudStorage.updateImageValue("anna", "portrait", newPortrait, cb)).status);
				AssertSamePixels(newPortrait, (kha.Image)Call(cb => tools.MelsaTraCloudStorage.getImageValue("anna", "portrait", cb)).value);

				Assert.Equal(200, Call(cb => tools.MelsaTraCloudStorage.deleteValue("anna", "key", "score", cb)).status);
				// The query is the parsed JSON object, and the error field of the 404 answer
				// echoes it back as JSON text.
				object query = new haxe.format.JsonParser("{\"key\":\"score\"}").parseRec();
				Answer missing = Call(cb => tools.MelsaTraCloudStorage.getValue("anna", query, cb));
				Assert.Equal(404, missing.status);
				Assert.Equal("No value matches {\"key\":\"score\"}", haxe.lang.Runtime.getField(missing.value, "error", haxe.lang.Runtime.hash("error"), true));
			}
			finally
			{
				Environment.SetEnvironmentVariable("STORYPUBLISH_HTTP", old);
				server.Dispose();
			}
		}
	}
}
