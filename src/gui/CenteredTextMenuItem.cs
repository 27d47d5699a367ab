/*
 * Stores the label and font, then runs MenuItem's constructor helper with the box, click handler
 * and images. render paints the background first, either its own grey fill or MenuItem's render,
 * and then the black label, so the text always lies on top.
 */
using Color = kha._Color.Color_Impl_;

namespace gui {
	// A menu button showing its label centred in its box, over its image (or a grey box, lighter while hovered).
	public class CenteredTextMenuItem : MenuItem {
		public string label;
		public haxe.root.Font font;

		public CenteredTextMenuItem(string label, haxe.root.Font font, double x, double y, double width, double height, haxe.lang.Function onClick, kha.Image bgImage = null, kha.Image hoverImage = null) : base(haxe.lang.EmptyObject.EMPTY) {
			this.label = label;
			this.font = font;
			__hx_ctor_gui_MenuItem(this, x, y, width, height, onClick, bgImage, hoverImage);
		}

		public override void render(kha.graphics2.Graphics g) {
			if (image == null) {
				g.set_color(hovering ? Color.fromBytes(240, 240, 240, default(haxe.lang.Null<int>)) : Color.fromBytes(200, 200, 200, default(haxe.lang.Null<int>)));
				g.fillRect(get_x(), get_y(), get_width(), get_height());
			}
			else {
				base.render(g);
			}
			g.set_color(Color.fromBytes(0, 0, 0, default(haxe.lang.Null<int>)));
			g.set_font(font.font);
			g.set_fontSize(font.size);
			// Centring uses font metrics: in a box at x 100 that is 200 wide, a label 80 wide
			// starts at 100 + (200 − 80) / 2 = 160.
			g.drawString(label, get_x() + (get_width() - font.stringWidth(label)) / 2, get_y() + (get_height() - font.getHeight()) / 2);
		}
	}
}
