/*
 * Loads the image named by "Image" once at init and again whenever that property changes through
 * changeProperty, so getImage returns the current image; isStretched reads "Stretched" on every
 * call instead of caching it.
 */
namespace telledex
{
	// The scene's background image (drawn by Scene.renderBackground): properties "Image", "Stretched".
	public class Background : StageElement
	{
		public kha.Image image;

		public Background(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Image", "");
			defaultProperty("Stretched", "false");
		}

		public override void init()
		{
			base.init();
			image = tools.PropertyHelper.getImage(properties, "Image");
		}

		public override void OnPropertyChanged(string name)
		{
			base.OnPropertyChanged(name);
			// Only a change of "Image" reloads the image; other names pass through to the base
			// handler alone.
			if (name == "Image")
			{
				image = tools.PropertyHelper.getImage(properties, "Image");
			}
		}

		public virtual kha.Image getImage()
		{
			return image;
		}

		public virtual bool isStretched()
		{
			return tools.PropertyHelper.getBool(properties, "Stretched");
		}
	}
}
