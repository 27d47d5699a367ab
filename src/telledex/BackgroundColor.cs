namespace telledex
{
	// The scene's background colour (drawn by Scene.renderBackground): property "Color" ("#AARRGGBB").
	public class BackgroundColor : StageElement
	{
		public BackgroundColor(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Color", "#FF000000");
		}

		public virtual int getColor()
		{
			return tools.PropertyHelper.getColor(properties, "Color");
		}
	}
}
