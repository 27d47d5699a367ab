/*
 * Splits a list of menu items into pages that fit the element's height and shows one page at a
 * time. The top of the page holds a back button, a page-up control appears below it on every page
 * after the first, and a page-down control appears below the items on every page before the last.
 * initMenu creates these buttons, and initPages packs the items into index ranges. switchPage lays
 * out the current page as sprites. When built without a prototype, the menu draws the scene under
 * a translucent panel.
 */
using System;
using icml;
using icml.prototypes;
using kha;
using kha.graphics2;
using haxe.root;
using Font = haxe.root.Font;
using Color = kha._Color.Color_Impl_;

namespace gui {
	public class FullScreenMenu : GuiSpriteContainer {
		/// <summary>
		/// Half-open range [pageStart, pageEnd) of indices into preparedMenuItems; -1, -1 marks the
		/// single page of an empty menu.
		/// </summary>
		public class PageRange {
			public int pageStart;
			public int pageEnd;
		}

		public bool showIfEmpty;
		public Font font;
		public Image backgroundImage;
		public double margin;
		public double entrySpacing;
		public Array<object> preparedMenuItems;
		public int currentPage;
		public Array<object> preparedPages;
		public MenuItem pageUpButton;
		public MenuItem pageDownButton;
		public MenuItem backButton;
		/// <summary>
		/// Set only when no prototype is given; render then draws the scene and a tinted backdrop
		/// first.
		/// </summary>
		public bool renderAsOverlay;

		public FullScreenMenu(haxe.lang.EmptyObject empty) : base(empty) {
		}

		public FullScreenMenu(StageElementPrototype prototype, Image bgImage = null, double? entrySpacing = null, double? margin = null) : base(haxe.lang.EmptyObject.EMPTY) {
			__hx_ctor_gui_FullScreenMenu(this, prototype, bgImage, entrySpacing, margin);
		}

		public static void __hx_ctor_gui_FullScreenMenu(FullScreenMenu self, StageElementPrototype prototype, Image bgImage, haxe.lang.Null<double> entrySpacing, haxe.lang.Null<double> margin) {
			// Turns the Haxe nullable wrappers into C# nullables and uses the overload below.
			__hx_ctor_gui_FullScreenMenu(self, prototype, bgImage, entrySpacing.hasValue ? entrySpacing.value : (double?)null, margin.hasValue ? margin.value : (double?)null);
		}

		public static void __hx_ctor_gui_FullScreenMenu(FullScreenMenu self, StageElementPrototype prototype, Image bgImage, double? entrySpacing, double? margin) {
			// Defaults are set before the base constructor runs, and initFields runs after it.
			self.currentPage = 0;
			self.font = null;
			self.showIfEmpty = false;
			__hx_ctor_gui_GuiSpriteContainer(self, prototype);
			self.initFields(prototype, bgImage, entrySpacing, margin);
		}

		private void initFields(StageElementPrototype prototype, Image bgImage, double? entrySpacing, double? margin) {
			double entrySpacingVal;
			if (entrySpacing != null) entrySpacingVal = (double)entrySpacing;
			else entrySpacingVal = 5;
			preparedMenuItems = new Array<object>();
			if (prototype == null) {
				renderAsOverlay = true;
				this.changeProperty("x", "0");
				this.changeProperty("y", "0");
				this.changeProperty("width", "1.0");
				this.changeProperty("height", "1.0");
			}
			else {
				renderAsOverlay = false;
			}
			this.backgroundImage = bgImage;
			this.entrySpacing = entrySpacingVal;
			if (margin != null) {
				this.margin = (double)margin;
			}
			else {
				this.margin = 0.1 * Loader.the.height;
			}
		}

		/// <summary>
		/// Items and buttons are as wide as the element minus both margins, and buttons are 1.5
		/// font heights tall.
		/// </summary>
		public virtual void initMenu(Array<object> menuItems) {
			if (font == null) {
				font = Loader.the.loadFont("Liberation Sans", new FontStyle(false, false, false), 20);
			}
			double xMargin = this._width - 2 * margin;
			double entryHeight = 1.5 * font.getHeight();
			pageUpButton = new CenteredTextMenuItem("/\\ Page Up /\\", font, 0, 0, xMargin, entryHeight, new haxe.lang.Closure(this, "scrollUp", 206897096));
			pageDownButton = new CenteredTextMenuItem("\\/ Page Down \\/", font, 0, 0, xMargin, entryHeight, new haxe.lang.Closure(this, "scrollDown", 2983695));
			backButton = new CenteredTextMenuItem("Back", font, 0, 0, xMargin, entryHeight, new haxe.lang.Closure(this, "hide", 1158558914));
			// Passing null keeps the items already prepared.
			if (menuItems != null) {
				preparedMenuItems = menuItems;
			}
			initPages();
		}

		/// <summary>
		/// Greedy packing: items are added to a page while the running height stays strictly below
		/// the element height minus both margins; heights include the back button and, after the
		/// first page, the page-up button. Needs initMenu to have created the buttons once there is
		/// more than one page.
		/// </summary>
		public virtual void initPages() {
			double ymax = this._height - 2 * margin;
			preparedPages = new Array<object>();
			if (preparedMenuItems.length == 0) {
				preparedPages.push(new PageRange
				{
					pageStart = -1
					,pageEnd = -1
				});
			}
			else {
				double extraItemHeight;
				if (backButton != null) {
					extraItemHeight = backButton.get_height() + entrySpacing;
				}
				else {
					extraItemHeight = 0;
				}
				int pageStart, pageEnd;
				double localHeight;
				pageStart = 0;
				pageEnd = 1;
				localHeight = extraItemHeight + ((MenuItem)(preparedMenuItems[0])).get_height() + entrySpacing;
				while (pageEnd < preparedMenuItems.length) {
					// For example, with ymax 400, a back button 30 high, spacing 5 and items 100
					// high, the heights run 140, 245 and 350, and a fourth item would reach 450,
					// so the page holds items 0 to 2.
					if (localHeight + ((MenuItem)(preparedMenuItems[pageEnd])).get_height() < ymax) {
						localHeight += ((MenuItem)(preparedMenuItems[pageEnd])).get_height() + entrySpacing;
						pageEnd++;
					}
					else {
						// If the page-down button would not fit either, the last item moves to the
						// next page, unless it is the page's only item.
						if (localHeight + pageDownButton.get_height() > ymax && pageEnd > pageStart + 1) {
							pageEnd--;
						}
						preparedPages.push(new PageRange
						{
							pageStart = pageStart
							,pageEnd = pageEnd
						});
						pageStart = pageEnd;
						if (pageStart < preparedMenuItems.length) {
							localHeight = extraItemHeight + pageUpButton.get_height() + entrySpacing + ((MenuItem)(preparedMenuItems[pageStart])).get_height() + entrySpacing;
							pageEnd = pageStart + 1;
						}
					}
				}
				// Items left after the loop form the last page.
				if (pageStart < preparedMenuItems.length) {
					preparedPages.push(new PageRange
					{
						pageStart = pageStart
						,pageEnd = preparedMenuItems.length
					});
				}
			}
			switchPage();
		}

		/// <summary>
		/// Positions are set from the top-left corner plus the margin, going down by each element's
		/// height plus entrySpacing.
		/// </summary>
		public virtual void switchPage() {
			if (preparedPages == null) {
				initPages();
			}
			// Clamps the page index after a rebuild that produced fewer pages.
			if (currentPage >= preparedPages.length) {
				currentPage = preparedPages.length - 1;
			}
			// The sprite list is replaced, so only the current page's elements stay attached.
			sprites = new Array<object>();
			double curX = this._x + margin;
			double curY = this._y + margin;
			if (backButton != null) {
				backButton.set_x(curX);
				backButton.set_y(curY);
				this.addElement(backButton, true);
				curY += backButton.get_height() + entrySpacing;
			}
			if (currentPage >= preparedPages.length) {
				currentPage = preparedPages.length - 1;
			}
			if (currentPage > 0) {
				pageUpButton.set_x(curX);
				pageUpButton.set_y(curY);
				this.addElement(pageUpButton, true);
				curY += pageUpButton.get_height() + entrySpacing;
			}
			int pageStart = ((PageRange)preparedPages[currentPage]).pageStart;
			int pageEnd = ((PageRange)preparedPages[currentPage]).pageEnd;
			// For the empty page marker (-1, -1), no items are drawn.
			while (pageStart < pageEnd) {
				int i = pageStart++;
				MenuItem item = (MenuItem) preparedMenuItems[i];
				item.set_x(curX);
				item.set_y(curY);
				this.addElement(item, true);
				curY += item.get_height() + entrySpacing;
			}
			if (currentPage < preparedPages.length - 1) {
				pageDownButton.set_x(curX);
				pageDownButton.set_y(curY);
				this.addElement(pageDownButton, true);
			}
		}

		/// <summary>
		/// Clamped at the first page; each scroll rebuilds the layout.
		/// </summary>
		public virtual void scrollUp(Player player) {
			currentPage--;
			if (currentPage < 0) {
				currentPage = 0;
			}
			switchPage();
		}

		public virtual void scrollDown(Player player) {
			currentPage++;
			if (currentPage >= preparedPages.length) {
				currentPage = preparedPages.length - 1;
			}
			switchPage();
		}

		public virtual void show(Player player) {
			// An empty menu stays hidden unless showIfEmpty is set.
			if (preparedMenuItems.length == 0 && !showIfEmpty) {
				return;
			}
			this.changeProperty("Active", "true");
			player.setShowOnlySprite(this, false);
			if (player.get_isCurrent()) {
				// The busy cursor is cleared while the menu is open, and hide turns it back on if
				// that player is still running actions.
				Loader.the.setCursorBusy(false);
			}
		}

		public virtual void hide(Player player) {
			player.removeShowOnlySprite(this, null);
			if (player.get_isCurrent() && player.isExecutingActions()) {
				Loader.the.setCursorBusy(true);
			}
		}


		public override void keyDown(Player player, Key key, string @char) {
			// Escape closes the menu; other keys go to the container.
			if (Key.ESC.Equals(key)) {
				this.hide(player);
			}
			else {
				base.keyDown(player, key, @char);
			}
		}
		public override void render(Graphics g) {
			if (this.isActive()) {
				if (this.renderAsOverlay) {
					StoryPublish.instance.renderSceneAndOverlays(g);
					// A grey layer at alpha 150 covers the whole element, and a white layer at
					// alpha 150 sits inset 20 pixels on each side.
					g.set_color(Color.fromBytes(200, 200, 200, 150));
					g.fillRect(this._x, this._y, this._width, this._height);
					g.set_color(Color.fromBytes(255, 255, 255, 150));
					g.fillRect(this._x + 20, this._y + 20, this._width - 40, this._height - 40);
				}
				base.render(g);
			}
		}
	}
}
