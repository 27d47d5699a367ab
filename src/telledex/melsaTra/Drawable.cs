/*
 * Renders itself through the kha.graphics2.Graphics context it is given.
 */
namespace telledex.melsaTra
{
	public interface Drawable : haxe.lang.IHxObject
	{
		void draw(kha.graphics2.Graphics g);
	}
}
