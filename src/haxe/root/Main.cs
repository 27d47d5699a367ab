/*
 * main starts Kha with the title StoryPublish at 1024 by 768; once Kha is ready, Start creates the
 * StoryPublish instance.
 */
namespace haxe.root
{
    public class Main
    {
        public static void main()
        {
            kha.System.init("StoryPublish", 1024, 768, new Start());
        }

        private class Start : haxe.lang.Function
        {
            public Start() : base(0, 0)
            {
            }

            public override object __hx_invoke0_o()
            {
                new StoryPublish();
                return null;
            }
        }
    }
}
