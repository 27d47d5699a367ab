namespace telledex
{
	// An achievement of the story (ICML element type "Achievement"; properties "Description" and "Icon", an image
	// path). It starts locked (not listed in the achievements overview); unlock() lists it, achieve() lists it as
	// achieved. Both tell the overview through StoryPlayEvent.AchievementUnlocked.
	public class Achievement : StageElement
	{
		public kha.Image image;
		public kha.Image icon;
		public int achievedColor;
		public int unlockedColor;
		public haxe.root.Font titleFont;
		public haxe.root.Font descriptionFont;
		public bool unlocked;
		public bool achieved;

		public Achievement(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Description", "");
			defaultProperty("Icon", "");
		}

		// made with its scene (whose room holds its icon and the overview's fonts): the overview lists it from then on
		public override void init()
		{
			base.init();
			if (gui.AchievementOverview.instance.findAchievement(name) == null)
			{
				gui.AchievementOverview.instance.addAchievement(this);
			}
			string path = getProperty("Icon").Replace("\\", "/");
			icon = path == "" ? null : haxe.root.Loader.the.getImage(path);
		}

		public virtual bool isLocked()
		{
			return !unlocked && !achieved;
		}

		public virtual bool isUnlocked()
		{
			return unlocked || achieved;
		}

		public virtual bool isAchieved()
		{
			return achieved;
		}

		public virtual string getDescription()
		{
			return getProperty("Description");
		}

		public virtual void unlock()
		{
			unlocked = true;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.AchievementUnlocked, this);
		}

		public virtual void achieve()
		{
			achieved = true;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.AchievementUnlocked, this);
		}
	}
}
