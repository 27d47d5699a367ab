/*
 * Holds a list of achievements and shows the unlocked ones as a full-screen, paged menu that
 * overlays the stage. Achievements come in through addAchievement, which takes the current
 * colours, fonts and background from this element's properties and stores them on the achievement.
 * Only unlocked achievements become menu items; locked ones stay in the list until an
 * AchievementUnlocked event or a removal rebuilds the visible items. Page layout and navigation
 * come from FullScreenMenu.
 */
using System;
using icml;
using kha;
using observer;
using telledex;
using storyPlayAPI;
using haxe.root;
using Font = haxe.root.Font;
using Type = haxe.root.Type;
using Color = kha._Color.Color_Impl_;

namespace gui {
	public class AchievementOverview : FullScreenMenu, Observer {
		#region Static
		/// <summary>
		/// Shared instance, created or replaced by initInstance.
		/// </summary>
		public static AchievementOverview instance;
		public static void initInstance() {
			instance = new AchievementOverview();
		}
		#endregion
		#region Class
		public int startItem;
		public int maxItemsPerPage;
		public int itemSpacing;
		public int itemWidth;
		public int itemHeight;
		/// <summary>
		/// Every added achievement, locked or unlocked, in the order it was added.
		/// </summary>
		public Array<object> achievements;

		/// <summary>
		/// A null prototype makes FullScreenMenu place this menu at 0,0 with size properties "1.0"
		/// and draw it as an overlay.
		/// </summary>
		public AchievementOverview() : base((icml.prototypes.StageElementPrototype)null) {
			achievements = new Array<object>();
		}
		/// <summary>
		/// Each missing style property is created with a default value, and a PropertyWarning event
		/// is raised unless silent checking is on.
		/// </summary>
		public override void propertiesCheck() {
			base.propertiesCheck();
			if (!this.properties.exists("Background")) {
				if (!StageElement.silentPropertyCheck) {
					EventManager.instance.notify(StoryPlayEvent.PropertyWarning, ("Missing '" + "Background") + "' property in '" + this.name + "' (" + Type.getClassName(Type.getClass<object>(this)) + "), setting to default value (" + "" + ")");
				}
				createPropterty("Background", "");
			}
			if (!this.properties.exists("AchievedColor")) {
				if (!StageElement.silentPropertyCheck) {
					EventManager.instance.notify(StoryPlayEvent.PropertyWarning, ("Missing '" + "AchievedColor") + "' property in '" + this.name + "' (" + Type.getClassName(Type.getClass<object>(this)) + "), setting to default value (" + "#FF000000" + ")");
				}
				createPropterty("AchievedColor", "#FF000000");
			}
			if (!this.properties.exists("UnlockedColor")) {
				if (!StageElement.silentPropertyCheck) {
					EventManager.instance.notify(StoryPlayEvent.PropertyWarning, ("Missing '" + "UnlockedColor") + "' property in '" + this.name + "' (" + Type.getClassName(Type.getClass<object>(this)) + "), setting to default value (" + "#FF808080" + ")");
				}
				createPropterty("UnlockedColor", "#FF808080");
			}
			if (!this.properties.exists("DescriptionFont")) {
				if (!StageElement.silentPropertyCheck) {
					EventManager.instance.notify(StoryPlayEvent.PropertyWarning, ("Missing '" + "DescriptionFont") + "' property in '" + this.name + "' (" + Type.getClassName(Type.getClass<object>(this)) + "), setting to default value (" + "#Liberation Sans#14" + ")");
				}
				createPropterty("DescriptionFont", "#Liberation Sans#14");
			}
			if (!this.properties.exists("TitleFont")) {
				if (!StageElement.silentPropertyCheck) {
					EventManager.instance.notify(StoryPlayEvent.PropertyWarning, ("Missing '" + "TitleFont") + "' property in '" + this.name + "' (" + Type.getClassName(Type.getClass<object>(this)) + "), setting to default value (" + "#Liberation Sans#16#bold" + ")");
				}
				createPropterty("TitleFont", "#Liberation Sans#16#bold");
			}
		}
		public override void init() {
			base.init();
			// Lets show open the menu even when no achievement is unlocked yet.
			showIfEmpty = true;
		}
		public virtual int getAchievedColor() {
			return Color.fromString(((Property)this.properties.@get("AchievedColor").value).getValue());
		}
		public virtual int getUnlockedColor() {
			return Color.fromString(((Property)this.properties.@get("UnlockedColor").value).getValue());
		}
		/// <summary>
		/// The font string is split on '#', so "#Liberation Sans#16#bold" gives an empty first
		/// part, name "Liberation Sans", size 16 and then the flags; it needs at least two '#'
		/// separators.
		/// </summary>
		public virtual Font getTitleFont() {
			if (this.properties.exists("TitleFont")) {
				string fontString = ((Property)this.properties.@get("TitleFont").value).getValue();
				String name = "Liberation Sans";
				double size = 14;
				bool bold = false;
				bool italic = false;
				bool underlined = false;
				// A property holding null keeps the defaults of Liberation Sans at size 14 with no
				// flags.
				if (!string.Equals(fontString, null)) {
					string[] fontparams = ((string) fontString).Split('#');
					name = (string) fontparams[1];
					// A comma decimal such as "14,5" is read as 14.5.
					size = Std.parseFloat(StringTools.replace((string) fontparams[2], ",", "."));
					if (fontparams.Length > 3) {
						// Flags are matched without regard to case, and unknown ones are ignored.
						for (int i = 3; i < fontparams.Length; i++) {
							if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "bold")) {
								bold = true;
							}
							else if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "italic")) {
								italic = true;
							}
							else if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "underline")) {
								underlined = true;
							}
						}
					}
				}
				return Loader.the.loadFont(name, new FontStyle(bold, italic, underlined), size);
			}
			return Loader.the.loadFont("Liberation Sans", new FontStyle(false, false, false), 14);
		}
		/// <summary>
		/// Parses the font string the same way as getTitleFont.
		/// </summary>
		public virtual Font getDescriptionFont() {
			if (this.properties.exists("DescriptionFont")) {
				string fontString = ((Property)this.properties.@get("DescriptionFont").value).getValue();
				String name = "Liberation Sans";
				double size = 14;
				bool bold = false;
				bool italic = false;
				bool underlined = false;
				if (!string.Equals(fontString, null)) {
					string[] fontparams = ((string) fontString).Split('#');
					name = (string) fontparams[1];
					size = Std.parseFloat(StringTools.replace((string) fontparams[2], ",", "."));
					if (fontparams.Length > 3) {
						for (int i = 3; i < fontparams.Length; i++) {
							if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "bold")) {
								bold = true;
							}
							else if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "italic")) {
								italic = true;
							}
							else if (string.Equals(((string) fontparams[i]).ToLowerInvariant(), "underline")) {
								underlined = true;
							}
						}
					}
				}
				return Loader.the.loadFont(name, new FontStyle(bold, italic, underlined), size);
			}
			return Loader.the.loadFont("Liberation Sans", new FontStyle(false, false, false), 14);
		}
		public virtual Image getBackground() {
			// Backslashes are turned into forward slashes before the image lookup.
			string path = StringTools.replace(((Property) this.properties.@get("Background").value).getValue(), "\\", "/");
			return Loader.the.getImage(path);
		}
		public virtual void addAchievement(Achievement achievement) {
			// The first add sets up the menu buttons and item sizes; the missing page-down button
			// shows that initMenu has not run yet.
			if (this.pageDownButton == null) {
				initMenu(new Array<object>());
				itemWidth = (int)(_width - 2 * margin);
				// For a title font 20 high and a description font 16 high, this gives 10 + 25 + 16
				// = 51.
				double itemheight = 10 + getTitleFont().getHeight() * 1.25 + getDescriptionFont().getHeight();
				itemHeight = (int) itemheight;
				itemSpacing = 10;
				startItem = 0;
				// Integer division, so a height of 600 with items 51 high gives 500 / 51 = 9.
				maxItemsPerPage = (int)(_height - 100) / itemHeight;
			}
			// Style values are copied onto the achievement only at this point; later, only colour
			// changes are pushed to it, through OnPropertyChanged.
			achievement.achievedColor = getAchievedColor();
			achievement.image = getBackground();
			achievement.descriptionFont = getDescriptionFont();
			achievement.titleFont = getTitleFont();
			achievement.unlockedColor = getUnlockedColor();
			achievements.push(achievement);
			// A locked achievement gets no menu item here; it appears once an unlock event
			// rebuilds the list.
			if (achievement.isUnlocked()) {
				preparedMenuItems.push(new AchievementItem(achievement, itemWidth, itemHeight));
				initPages();
			}
		}

		public virtual void removeAchievement(Achievement achievement) {
			achievements.@remove(achievement);
			// Locked achievements were never shown, so removing one leaves the pages as they are.
			if (achievement.isUnlocked()) {
				updateVisibleAchievements();
			}
		}

		/// <summary>
		/// Linear search that returns the first achievement with a matching name, or null.
		/// </summary>
		public virtual Achievement findAchievement(string name) {
			for (int i = 0; i < achievements.length; i++) {
				Achievement a = (Achievement)achievements[i];
				if (string.Equals(a.name, name)) {
					return a;
				}
			}
			return null;
		}

		/// <summary>
		/// Rebuilds the menu items from scratch, keeping the original order, and then paginates
		/// them again.
		/// </summary>
		public virtual void updateVisibleAchievements() {
			preparedMenuItems = new Array<object>();
			for (int i = 0; i < achievements.length; i++) {
				Achievement a = (Achievement)achievements[i];
				if (a.isUnlocked()) {
					preparedMenuItems.push(new AchievementItem(a, itemWidth, itemHeight));
				}
			}
			initPages();
		}
		/// <summary>
		/// Locked achievements count too, so this can be true while the menu shows nothing.
		/// </summary>
		public virtual bool hasAchievements() {
			return achievements.length > 0;
		}
		public override void OnPropertyChanged(string name) {
			base.OnPropertyChanged(name);
			// Only the two colours are passed on to achievements already added.
			switch (name) {
				case "AchievedColor":
				{
					int color = getAchievedColor();
					for (int i = 0; i < achievements.length; i++) {
						Achievement a = (Achievement)achievements[i];
						a.achievedColor = color;
					}
					break;
				}
				case "UnlockedColor":
				{
					int color = getUnlockedColor();
					for (int i = 0; i < achievements.length; i++) {
						Achievement a = (Achievement)achievements[i];
						a.unlockedColor = color;
					}
					break;
				}
			}
		}
		public virtual void notify(StoryPlayEvent EventID, object Object) {
			// Any unlock triggers a full rebuild, whichever achievement it was.
			if (StoryPlayEvent.AchievementUnlocked.Equals(EventID)) {
				updateVisibleAchievements();
			}
		}
		#endregion
	}
}
