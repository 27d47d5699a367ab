/*
 * The constructor sets the static instance, builds the loader, dialogue overlay, parser and game
 * timer, then registers with Kha: render every frame, update every 1/60 s, mouse and key input
 * through one Callback class, and a log commit on shutdown. Each update advances actions, then
 * players, then the root scene. Each frame draws either the current player's showOnlySprite alone
 * or its scene layers and overlays. Input goes only to the current player and is dropped when
 * there is none.
 */
namespace haxe.root
{
    // The Kha main class: loads the story, runs the frames and hands input to the local player.
    public class StoryPublish : haxe.lang.HxObject
    {
        public static StoryPublish instance;
        public static bool suppressLogging;
        public icml.Player[] players;
        public telledex.Timer gameTimer;
        public icml.Scene rootScene;

        // The story resolution, read from the story container JSON by the IcmlParser.
        public int width { get { return Loader.the.width; } }
        public int height { get { return Loader.the.height; } }

        public StoryPublish()
        {
            // Every Callback method reaches the program through this static, so it is set before
            // any callback is registered.
            instance = this;
            new Loader();
            gui.DialogueOverlay.initInstance();
            new icml.parser.IcmlParser();
            gameTimer = new telledex.HardCodedTimer("GameTimer", default(haxe.lang.Null<double>), default(haxe.lang.Null<bool>), default(haxe.lang.Null<bool>));
            gameTimer.init();
            kha.System.notifyOnRender(new Callback());
            kha.System.notifyOnShutdown(new haxe.lang.Closure(this, "shutdown", 1795947670));
            // Runs update from time 0 and then every 1/60 s, about 16.7 ms, with no end time.
            kha.Scheduler.addTimeTask(new Callback(), 0, new haxe.lang.Null<double>(1 / 60.0, true), default(haxe.lang.Null<double>));
            // Kha's listeners in order down, up, move, wheel: kinds 0 and 1 tell down from up in
            // the shared invoke3, move arrives through invoke4, and there is no wheel listener.
            kha.input.Mouse.get(0).notify(new Callback(0), new Callback(1), new Callback(), null);
            kha.input.Keyboard.get(0).notify(new Callback(), null);
        }

        public virtual void update()
        {
            icml.ActionExecutor.update();
            // The players array may be null and may hold null seats; both are skipped.
            if (players != null)
            {
                foreach (icml.Player player in players)
                {
                    if (player != null) player.update();
                }
            }
            if (rootScene != null) rootScene.update();
        }

        public virtual void render(kha.Framebuffer frame)
        {
            kha.graphics2.Graphics g = frame.g2;
            g.begin(true, default(haxe.lang.Null<int>));
            icml.Player player = icml.Player.get_current();
            // A showOnlySprite replaces the whole scene and overlays; with no current player, only
            // the cleared frame is shown.
            if (player != null && player.showOnlySprite != null)
            {
                player.showOnlySprite.render(g);
            }
            else if (player != null)
            {
                renderSceneAndOverlays(g);
            }
            g.end();
        }

        // Log lines of the last scene are written when the program ends.
        public virtual void shutdown()
        {
            if (icml.Icml.instance != null && icml.Icml.instance.storyStorage != null) icml.Icml.instance.storyStorage.logCommitAllNoResponse();
        }

        public virtual void renderSceneAndOverlays(kha.graphics2.Graphics g)
        {
            icml.Player player = icml.Player.get_current();
            player.scene.renderBackground(g);
            // Layers 0 to 10 inclusive, 11 calls, drawn low to high, so higher z appears above
            // lower z.
            for (int z = 0; z <= 10; z++)
            {
                player.scene.render(g, z);
            }
            // The player's overlay is drawn after the scene and the dialogue overlay last, so
            // dialogue is topmost.
            player.overlay.toClass().render(g);
            gui.DialogueOverlay.instance.render(g);
        }

        // The menus, once the story is parsed (IcmlParser.initStories): the achievements overview (stories with
        // achievements; the Achievement elements add themselves; reached from the main menu) and the main menu (ESC).
        public virtual void initMenus()
        {
            haxe.root.Array<object> menuItems = new haxe.root.Array<object>();
            if (icml.Icml.instance.storyHasAchievements)
            {
                gui.AchievementOverview.initInstance();
                observer.EventManager.instance.registerObserver(gui.AchievementOverview.instance);
                // The menu entry holds the overview's show closure and the label "Achievements";
                // without achievements, the main menu gets an empty list.
                menuItems.push(new haxe.lang.DynamicObject(new int[] { 1587288745, 1873743348 }, new object[] { new haxe.lang.Closure(gui.AchievementOverview.instance, "show", 1280496893), "Achievements" }, new int[0], new double[0]));
            }
            gui.MainMenu.initMainMenu(menuItems);
        }

        // One callback class for the engine: invoke0 = frame update, invoke1 = render(framebuffer),
        // invoke2 = key down(key, char), invoke3 = mouse down (kind 0) / up (kind 1)(button, x, y), invoke4 = mouse move(x, y, dx, dy).
        private class Callback : haxe.lang.Function
        {
            private int kind;

            public Callback(int kind = 0) : base(0, 0)
            {
                this.kind = kind;
            }

            private static int number(double f, object d)
            {
                // When the object slot is Runtime.undefined, the number came in the double slot.
                // The int cast truncates, so 12.9 becomes 12.
                return (int)(d == haxe.lang.Runtime.undefined ? f : haxe.lang.Runtime.toDouble(d));
            }

            public override object __hx_invoke0_o()
            {
                instance.update();
                return null;
            }

            public override object __hx_invoke1_o(double f1, object d1)
            {
                instance.render((kha.Framebuffer)d1);
                return null;
            }

            public override object __hx_invoke2_o(double f1, object d1, double f2, object d2)
            {
                if (icml.Player.get_current() != null) icml.Player.get_current().keyDown((kha.Key)d1, (string)d2);
                return null;
            }

            public override object __hx_invoke3_o(double f1, object d1, double f2, object d2, double f3, object d3)
            {
                icml.Player player = icml.Player.get_current();
                if (player == null) return null;
                // Slots 2 and 3 carry x and y; the button in slot 1 is not used.
                if (kind == 0) player.mouseDown(number(f2, d2), number(f3, d3));
                else player.mouseUp(number(f2, d2), number(f3, d3));
                return null;
            }

            public override object __hx_invoke4_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4)
            {
                // Only x and y are forwarded; the movement deltas in slots 3 and 4 are not used.
                if (icml.Player.get_current() != null) icml.Player.get_current().mouseMove(number(f1, d1), number(f2, d2));
                return null;
            }
        }
    }
}
