namespace telledex
{
	// An image on stage: property "Image" (a file; "*.9.png" are drawn as nine-zone images).
	public class IcmlImage : GuiSprite
	{
		public tools.NineZoneImage image;

		public IcmlImage(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Image", "");
		}

		public override void init()
		{
			base.init();
			image = tools.PropertyHelper.getNineZoneImage(properties, "Image");
		}

		public override void OnPropertyChanged(string name)
		{
			base.OnPropertyChanged(name);
			if (name == "Image")
			{
				image = tools.PropertyHelper.getNineZoneImage(properties, "Image");
			}
		}

		// shows the image a variable names
		public virtual void FromString(string value)
		{
			changeProperty("Image", value);
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (isActive() && image != null)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				image.render(g, _x, _y, _width, _height);
			}
		}
	}
}
