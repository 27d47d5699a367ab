using System.Globalization;
using haxe.lang;
using Xunit;

namespace StoryPublish.Tests
{
    // Element state kept as CustomData (D13), through haxe serialization as the program's storage does.
    public class RuntimeTests
    {
        [Fact]
        public void CustomDataChainSurvivesSerializationOnAGermanMachine()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            // de-DE writes 12.5 as "12,5", so a culture-dependent number format would break the
            // round trip. The finally restores the culture for other tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // As element state is stored: a CustomData chain (custom hxSerialize) inside a StringMap, next to an enum value.
                var first = new telledex.CustomData { data = 12.5 };
                // The null middle link checks that a null value keeps the chain going.
                first.createNext().data = null;
                // A space and an "&" check that the string is escaped and restored.
                first.next.createNext().data = "a b&c";
                var map = new haxe.ds.StringMap<object>();
                map.set("custom", first);
                map.set("type", gui.MessageBoxType.YES_NO);
                var back = (haxe.ds.StringMap<object>)new haxe.Unserializer(haxe.Serializer.run(map)).unserialize();

                var data = (telledex.CustomData)back.get("custom").value;
                Assert.Equal(12.5, Runtime.toDouble(data.data));
                Assert.Null(data.getNext().data);
                Assert.Equal("a b&c", data.getNext().getNext().data);
                Assert.Null(data.getNext().getNext().getNext());
                // An enum value without arguments must come back as the same instance.
                Assert.Same(gui.MessageBoxType.YES_NO, back.get("type").value);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
