/*
 * Base of story actions: holds a name, target and string parameter map, and builds concrete
 * actions from XML by reflection. parse collects the params, picks the class icml.actions.<type>
 * and calls its constructor with (name, target, parameters), plus a 0 or 1 for the ImageFade
 * variants. execute's default does nothing and never blocks.
 */
namespace icml
{
    public class Action : haxe.lang.HxObject
    {
        public string name;
        public string target;
        public haxe.ds.StringMap<object> parameters;

        /// <summary>
        /// Sets no fields; the other constructor delegates to __hx_ctor_icml_Action for that.
        /// </summary>
        public Action(haxe.lang.EmptyObject empty)
        {
        }

        public Action(string name, string target, haxe.ds.StringMap<object> parameters)
        {
            __hx_ctor_icml_Action(this, name, target, parameters);
        }

        public static void __hx_ctor_icml_Action(Action self, string name, string target, haxe.ds.StringMap<object> parameters)
        {
            self.name = name;
            self.target = target;
            self.parameters = parameters;
        }

        // Returns true while the action blocks (it then implements BlockingAction).
        public virtual bool execute(Scene scene, Player player)
        {
            return false;
        }

        // <action name="…" type="<class in icml.actions>" target="…"><param name="…" value="…"/>…</action>;
        // ImageFade is written as type "ImageFadeIn" or "ImageFadeOut".
        public static Action parse(haxe.root.Xml node)
        {
            string type = node.get("type");
            haxe.ds.StringMap<object> parameters = new haxe.ds.StringMap<object>();
            object it = node.elementsNamed("param");
            while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)))
            {
                haxe.root.Xml param = (haxe.root.Xml)haxe.lang.Runtime.callField(it, "next", 1224901875, null);
                // A repeated param name overwrites the earlier value, so the last one wins.
                parameters.set(param.get("name"), param.get("value"));
            }
            object[] args = { node.get("name") ?? node.get("nameID"), node.get("target"), parameters };
            if (type == "ImageFadeIn" || type == "ImageFadeOut")
            {
                // ImageFadeIn adds 0 and ImageFadeOut adds 1, so ImageFade needs a constructor
                // taking that int fourth.
                args = new object[] { args[0], args[1], parameters, type == "ImageFadeIn" ? 0 : 1 };
                type = "ImageFade";
            }
            // With a name that is not assembly-qualified, Type.GetType searches only the calling
            // assembly and mscorlib.
            System.Type actionType = System.Type.GetType("icml.actions." + type);
            if (actionType == null)
            {
                throw haxe.lang.HaxeException.wrap("Unknown action type " + type + ".");
            }
            // Needs a public constructor matching the argument list; otherwise Activator throws
            // MissingMethodException.
            return (Action)System.Activator.CreateInstance(actionType, args);
        }
    }
}
