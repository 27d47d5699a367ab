using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using Color = kha._Color.Color_Impl_;

namespace StoryPublish.Tests
{
	// The Kha stand-in (stubs/kha) behaviour the timers, colours and stored data rest on.
	public class KhaStandInTests
	{
		sealed class Recorder : haxe.lang.Function
		{
			public readonly List<double> times = new List<double>();
			public Recorder() : base(0, 0) { }
			public override object __hx_invoke0_o() { times.Add(kha.Scheduler.time()); return null; }
		}

		[Fact]
		public void TimeTasksRunOnTheSimulatedClockWithPeriodAndDuration()
		{
			double t0 = kha.Scheduler.time();
			Recorder repeated = new Recorder(), once = new Recorder(), removed = new Recorder();
			kha.Scheduler.addTimeTask(repeated, 0.5, new haxe.lang.Null<double>(0.25, true), new haxe.lang.Null<double>(0.5, true));
			kha.Scheduler.addTimeTask(once, 0.1, new haxe.lang.Null<double>(0, true), default(haxe.lang.Null<double>));
			kha.Scheduler.removeTimeTask(kha.Scheduler.addTimeTask(removed, 0, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>)));
			for (int i = 0; i < 120; i++) kha.System.frame();
			Assert.Equal(2.0, kha.Scheduler.time() - t0, 6);
			Assert.Equal(new[] { 0.5, 0.75, 1.0 }, repeated.times.ConvertAll(t => Math.Round(t - t0, 6)));
			Assert.Equal(new[] { 0.1 }, once.times.ConvertAll(t => Math.Round(t - t0, 2)));
			Assert.Empty(removed.times);
		}

		[Fact]
		public void ColoursAreArgbInts()
		{
			Assert.Equal(unchecked((int)0xff424242), Color.fromString("#FF424242"));
			Assert.Equal(unchecked((int)0xff102030), Color.fromString("#102030"));
			Assert.Equal(0x04010203, Color.fromBytes(1, 2, 3, 4));
			Assert.Equal(unchecked((int)0xff010203), Color.fromBytes(1, 2, 3, default(haxe.lang.Null<int>)));
			Assert.Equal(0x7fff0000, Color.fromFloats(1, 0, 0, new haxe.lang.Null<double>(0.5, true)));
			int c = Color.fromString("#80c0d0e0");
			Assert.Equal(new[] { 0xc0, 0xd0, 0xe0 }, new[] { Color.get_Rb(c), Color.get_Gb(c), Color.get_Bb(c) });
			Assert.ThrowsAny<Exception>(() => Color.fromString("red"));
		}

		[Fact]
		public void StorageFilesKeepObjectsAndStrings()
		{
			string dir = Path.Combine(Path.GetTempPath(), "kha-storage-" + Guid.NewGuid().ToString("N"));
			string old = Environment.GetEnvironmentVariable("STORYPUBLISH_STORAGE");
			Environment.SetEnvironmentVariable("STORYPUBLISH_STORAGE", dir);
			try
			{
				haxe.ds.StringMap<object> map = new haxe.ds.StringMap<object>();
				map.set("scene", "Start");
				map.set("count", 3);
				kha.Storage.namedFile("hash/user/scenelist").writeObject(map);
				haxe.ds.StringMap<object> back = (haxe.ds.StringMap<object>)kha.Storage.namedFile("hash/user/scenelist").readObject();
				Assert.Equal("Start", back.get("scene").value);
				Assert.Equal(3, haxe.lang.Runtime.toInt(back.get("count").value));

				kha.StorageFile log = kha.Storage.namedFile("log.log");
				Assert.Null(log.readString());
				Assert.Null(log.readObject());
				log.appendString("a\n");
				log.appendString("b\n");
				Assert.Equal("a\nb\n", File.ReadAllText(Path.Combine(dir, "log.log")));
			}
			finally
			{
				Environment.SetEnvironmentVariable("STORYPUBLISH_STORAGE", old);
				if (Directory.Exists(dir)) Directory.Delete(dir, true);
			}
		}
	}
}
