/*
 * Animates a GuiSprite growing from zero size to slightly past its original size and back, keeping
 * its centre fixed. execute reads Duration and Delay, records the sprite's original width, height
 * and position, and sets its size to zero. It then starts one PausableTimer spanning delay plus
 * duration and registers the action with the scene's animator. Each update recomputes size and
 * position from the timer's elapsed time, and get_done reports completion once that timer is no
 * longer active.
 */
namespace icml.actions
{
    /*
        This Action will scale up a given GuiSprite. It starts at zero size and
        grows - with the passed duration and delay - slightly beyond its original
        size before settling back to it.
    */
    public class ScaleUp : Animation
    {
        public static double OVERSIZE_PERCENTAGE = 0.2;
        public double duration;
        public double delay;
        public telledex.Scalable scalable = null;
        public PausableTimer timer;

        /// <summary>
        /// Baseline captured in execute before the size is zeroed; update scales and centres
        /// against these values, so execute must run before the first update.
        /// </summary>
        public double orig_width;
        public double orig_height;
        public double orig_x;
        public double orig_y;
        public telledex.GuiSprite targetGuiSprite;

        public ScaleUp(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            // Update parameters
            duration = haxe.root.Std.parseFloat(haxe.lang.Runtime.toString(parameters.get("Duration").toDynamic()));
            delay = haxe.root.Std.parseFloat(haxe.lang.Runtime.toString(parameters.get("Delay").toDynamic()));
            // Find target sprite
            telledex.StageElement targetStageElement = Icml.instance.getElement(target);
            targetGuiSprite = targetStageElement as telledex.GuiSprite;
            scalable = null;
            // Set start size and position
            double width = haxe.root.Std.parseFloat(targetGuiSprite.getProperty("width"));
            double height = haxe.root.Std.parseFloat(targetGuiSprite.getProperty("height"));
            double x = haxe.root.Std.parseFloat(targetGuiSprite.getProperty("x"));
            double y = haxe.root.Std.parseFloat(targetGuiSprite.getProperty("y"));
            orig_width = width;
            orig_height = height;
            orig_x = x;
            orig_y = y;

            // The sprite stays at zero size for the whole delay, because update writes nothing
            // until the elapsed time reaches delay.
            targetGuiSprite.changeProperty("width", "0");
            targetGuiSprite.changeProperty("height", "0");
            if (scalable != null)
                scalable.doScaling(0);
            // Set parameters for animation
            timer = new PausableTimer(duration + delay, false, new NoOpCallback());
            timer.start();
            scene.animator.AddAnimation(this);
            return false;
        }

        public override void update()
        {
            string new_w = haxe.root.Std.@string(orig_width);
            string new_h = haxe.root.Std.@string(orig_height);
            double new_width = orig_width;
            double new_height = orig_height;
            if (timer.getElapsed() >= delay)
            {
                if (timer.getActive())
                {
                    // Factor rises linearly toward 1.4 over duration; with duration 1, an elapsed
                    // time of 0.5 past the delay gives 0.7.
                    double factor = (timer.getElapsed() - delay) / duration * 1.4;
                    // Past 1.2 the factor is mirrored so the sprite shrinks back: a raw 1.3
                    // becomes 1.1, and a raw 1.4 becomes 1.0, the original size.
                    if (factor >= 1.2)
                        factor = 2.4 - factor;
                    new_width = orig_width * factor;
                    new_height = orig_height * factor;
                    new_w = haxe.root.Std.@string(new_width);
                    new_h = haxe.root.Std.@string(new_height);

                    if (scalable != null)
                        scalable.doScaling(factor);
                }
                else
                {
                    // Once the timer stops, the size is set exactly to the original instead of to
                    // the last computed factor.
                    new_width = orig_width;
                    new_height = orig_height;
                    new_w = haxe.root.Std.@string(orig_width);
                    new_h = haxe.root.Std.@string(orig_height);
                }
            }
            if (timer.getElapsed() >= delay)
            {
                targetGuiSprite.changeProperty("width", new_w);
                targetGuiSprite.changeProperty("height", new_h);
                // Shifting by half the size change keeps the centre still: width 100 scaled to 50
                // moves x right by 25.
                targetGuiSprite.changeProperty("x", haxe.root.Std.@string(orig_x + (orig_width - new_width) * 0.5));
                targetGuiSprite.changeProperty("y", haxe.root.Std.@string(orig_y + (orig_height - new_height) * 0.5));
            }
        }

        public override bool get_done()
        {
            // Completion coincides with the point where update restores the original size.
            return !timer.getActive();
        }

        private class NoOpCallback : haxe.lang.Function
        {
            public NoOpCallback() : base(0, 0)
            {
            }

            public override object __hx_invoke0_o()
            {
                return null;
            }
        }
    }
}
