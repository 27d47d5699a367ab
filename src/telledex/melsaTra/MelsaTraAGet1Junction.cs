namespace telledex.melsaTra
{
	// A crossing of the AGet1 city. streets: 0 north, 1 east, 2 south, 3 west (null = none). With traffic lights the
	// phase switches every 3 s between horizontal and vertical traffic.
	public class MelsaTraAGet1Junction : haxe.lang.HxObject
	{
		public static int phaseFrames = 180;

		public double x;
		public double y;
		public haxe.root.Array<object> streets = new haxe.root.Array<object>();
		public bool trafficLights;
		public bool allowHorizontal = true;
		public bool allowVertical;
		public int phaseCount;

		public MelsaTraAGet1Junction(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public virtual void remove(MelsaTraAGet1Street street)
		{
			for (int i = 0; i < 4; i++)
			{
				if (streets[i] == street)
				{
					streets[i] = null;
				}
			}
		}

		public virtual void update()
		{
			if (trafficLights && ++phaseCount >= phaseFrames)
			{
				phaseCount = 0;
				allowHorizontal = !allowHorizontal;
				allowVertical = !allowVertical;
			}
		}

		// the crossing; lights as a horizontal and a vertical bar, green where traffic may pass, else red
		public virtual void draw(kha.graphics2.Graphics g)
		{
			g.set_color(kha._Color.Color_Impl_.fromBytes(128, 128, 128, 255));
			g.fillRect(x - 5, y - 5, 10, 10);
			if (trafficLights)
			{
				g.set_color(light(allowHorizontal));
				g.fillRect(x - 10, y - 12, 20, 4);
				g.set_color(light(allowVertical));
				g.fillRect(x - 12, y - 10, 4, 20);
			}
		}

		static int light(bool allow)
		{
			return allow ? kha._Color.Color_Impl_.fromBytes(0, 200, 0, 255) : kha._Color.Color_Impl_.fromBytes(200, 0, 0, 255);
		}
	}
}
