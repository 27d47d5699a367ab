namespace telledex.melsaTra
{
	// A street of the AGet1 city between junctions[0] (north/west end) and junctions[1] (south/east end). A one-way
	// street may be driven from junctions[0] to junctions[1] only; an arrow in its middle shows that way.
	public class MelsaTraAGet1Street : haxe.lang.HxObject
	{
		public haxe.root.Array<object> junctions = new haxe.root.Array<object>();
		public bool oneway;

		public MelsaTraAGet1Street()
		{
		}

		public virtual MelsaTraAGet1Junction other(MelsaTraAGet1Junction junction)
		{
			return (MelsaTraAGet1Junction)(junctions[0] == junction ? junctions[1] : junctions[0]);
		}

		public virtual void draw(kha.graphics2.Graphics g)
		{
			MelsaTraAGet1Junction a = (MelsaTraAGet1Junction)junctions[0];
			MelsaTraAGet1Junction b = (MelsaTraAGet1Junction)junctions[1];
			g.set_color(kha._Color.Color_Impl_.fromBytes(128, 128, 128, 255));
			g.drawLine(a.x, a.y, b.x, b.y, new haxe.lang.Null<double>(4, true));
			if (oneway)
			{
				double mx = (a.x + b.x) / 2, my = (a.y + b.y) / 2;
				double dx = a.x == b.x ? 0 : 8, dy = a.x == b.x ? 8 : 0;
				g.set_color(kha._Color.Color_Impl_.fromBytes(255, 255, 0, 255));
				g.fillTriangle(mx + dx, my + dy, mx - dx + dy, my - dy + dx, mx - dx - dy, my - dy - dx);
			}
		}
	}
}
