using System.Globalization;
using haxe.lang;
using haxe.root;
using Xunit;

namespace StoryPublish.Tests
{
    // Faults of the Haxe runtime stand-in (stubs/haxe) that the program's own code would run into.
    public class RuntimeTests
    {
        [Fact]
        public void CustomDataChainSurvivesSerializationOnAGermanMachine()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // As element state is stored: a CustomData chain (custom hxSerialize) inside a StringMap, next to an enum value.
                var first = new telledex.CustomData { data = 12.5 };
                first.createNext().data = null;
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
                Assert.Same(gui.MessageBoxType.YES_NO, back.get("type").value);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void ElementsNamedKeepsIteratingWhileTheParserRemovesTheNodes()
        {
            // SceneParser.parse removes each <variable> while iterating node.elementsNamed("variable").
            Xml scene = Xml.parse("<scene name='s'><variable name='a'/><stageSet/><variable name='b'/><variable name='c'/></scene>").firstElement();
            string seen = "";
            object it = scene.elementsNamed("variable");
            while (Runtime.toBool(Runtime.callField(it, "hasNext", 407283053, null)))
            {
                var v = (Xml)Runtime.callField(it, "next", 1224901875, null);
                seen += v.get("name");
                scene.removeChild(v);
            }
            Assert.Equal("abc", seen);
            object rest = scene.elements();
            Assert.Equal("stageSet", ((Xml)Runtime.callField(rest, "next", 1224901875, null)).nodeName);
            Assert.False(Runtime.toBool(Runtime.callField(rest, "hasNext", 407283053, null)));
        }

        [Fact]
        public void ContainerJsonIsReadThroughTheGeneratedFieldHashes()
        {
            // The hashes are the constants IcmlParser was generated with.
            object stories = new haxe.format.JsonParser("{\"width\":1024,\"height\":768.0,\"stories\":[\"story.icml\"]}").parseRec();
            Assert.Equal(1024, Runtime.toInt(Runtime.getField(stories, "width", 1247983110, true)));
            Assert.Equal(768, (int)Runtime.getField_f(stories, "height", 38537191, true));
            object list = Runtime.getField(stories, "stories", 1152315283, true);
            Assert.Equal("story.icml", Runtime.callField(list, "__get", 1915412854, new Array<object>(new object[] { 0 })));
            Assert.Equal(1, (int)Runtime.getField_f(list, "length", 520590566, true));
        }

        [Fact]
        public void GeneratedFloatComparatorSortsAnIntArray()
        {
            // MelsaTraSpracheLevel3's comparator only overrides __hx_invoke2_f (type 1).
            var a = new Array<int>(new[] { 5, 1, 4, 1, 3 });
            a.sort(new telledex.melsaTra.MelsaTraSpracheLevel3_createWords_590__Fun());
            Assert.Equal("[1,1,3,4,5]", a.toString());
            var f = new telledex.melsaTra.MelsaTraSpracheLevel3_createWords_590__Fun();
            Assert.Equal(-1, Runtime.toInt(f.__hx_invoke2_o(2, Runtime.undefined, 0, 7)));
        }
    }
}
