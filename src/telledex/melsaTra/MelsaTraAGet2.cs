namespace telledex.melsaTra
{
	// The AGet2 trees game: "Tree Count" trees of random species (images "Tree Image 1", "Tree Image 2", ...) stand
	// side by side over the element's area. Each tree drops a fruit ("Fruit Image N") every "Fruit Interval" s, a
	// leaf of its species ("Leaf Image N") every "Leaf Interval" s, a leaf of a species not on screen every
	// "Foreign Leaf Interval" s, and shows an animal ("Animal Image 1", ...) every "Animal Interval" s. Fruit and
	// leaves fall "Fall Speed" heights a second. The trees are rebuilt every "Round Time" s; after "Session Time" s
	// the stimulus named by "Game Finished" is triggered. The timers run only while the game runs.
	public class MelsaTraAGet2 : MelsaTraGame
	{
		public haxe.root.Array<object> trees;
		public haxe.root.Array<object> fruits;
		public haxe.root.Array<object> leafs;
		public haxe.root.Array<object> animals;
		public haxe.root.Array<int> taskIds;
		public haxe.root.Array<int> bigTaskIds;

		public MelsaTraAGet2(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Tree Count", "3");
			defaultProperty("Fall Speed", "0.2");
			defaultProperty("Fruit Interval", "3");
			defaultProperty("Leaf Interval", "2");
			defaultProperty("Foreign Leaf Interval", "5");
			defaultProperty("Animal Interval", "7");
			defaultProperty("Round Time", "20");
			defaultProperty("Session Time", "120");
		}

		public override void init()
		{
			base.init();
			fruits = new haxe.root.Array<object>();
			leafs = new haxe.root.Array<object>();
			animals = new haxe.root.Array<object>();
			bigTaskIds = new haxe.root.Array<int>();
			createTrees();
			double round = tools.PropertyHelper.getFloat(properties, "Round Time");
			bigTaskIds.push(kha.Scheduler.addTimeTask(new MelsaTraAGet2_init_399__Fun(this), round, new haxe.lang.Null<double>(round, true), default(haxe.lang.Null<double>)));
			bigTaskIds.push(kha.Scheduler.addTimeTask(new MelsaTraAGet2_init_406__Fun(this), tools.PropertyHelper.getFloat(properties, "Session Time"), default(haxe.lang.Null<double>), default(haxe.lang.Null<double>)));
			pauseTasks();
		}

		// new trees of random species, each with its spawners; the animals of the old trees go
		public virtual void createTrees()
		{
			trees = new haxe.root.Array<object>();
			animals = new haxe.root.Array<object>();
			taskIds = new haxe.root.Array<int>();
			int count = tools.PropertyHelper.getInt(properties, "Tree Count");
			for (int i = 0; i < count; i++)
			{
				int imageNum = tools.RandomNumberGenerator.instance.getMax(getTreeAmount() - 1) + 1;
				trees.push(new Tree(_x + _width * (i + 0.1) / count, _y + 0.2 * _height, 0.8 * _width / count, 0.6 * _height, imageNum, getTreeImage(imageNum)));
			}
			for (int i = 0; i < trees.length; i++)
			{
				startTree((Tree)trees[i]);
			}
		}

		public virtual void startTree(Tree tree)
		{
			taskIds.push(every(new MelsaTraAGet2_startTree_238__Fun(tree, tree.imageNum, this), "Fruit Interval"));
			taskIds.push(every(new MelsaTraAGet2_startTree_259__Fun(tree, tree.imageNum, this), "Leaf Interval"));
			// the foreign leaf needs a species that no tree shows (its picker would loop for ever)
			for (int n = 1; n <= getTreeAmount(); n++)
			{
				if (!containsImage(n))
				{
					taskIds.push(every(new MelsaTraAGet2_startTree_280__Fun(tree, this), "Foreign Leaf Interval"));
					break;
				}
			}
			taskIds.push(every(new MelsaTraAGet2_startTree_306__Fun(tree, this), "Animal Interval"));
		}

		int every(haxe.lang.Function task, string interval)
		{
			double period = tools.PropertyHelper.getFloat(properties, interval);
			return kha.Scheduler.addTimeTask(task, period, new haxe.lang.Null<double>(period, true), default(haxe.lang.Null<double>));
		}

		// the timers stand still while the game does not run
		public virtual void pauseTasks()
		{
			for (int i = 0; i < taskIds.length; i++)
			{
				kha.Scheduler.pauseTimeTask(taskIds[i], !isRunning());
			}
			for (int i = 0; i < bigTaskIds.length; i++)
			{
				kha.Scheduler.pauseTimeTask(bigTaskIds[i], !isRunning());
			}
		}

		public override void start()
		{
			base.start();
			pauseTasks();
		}

		public override void pause(bool paused)
		{
			base.pause(paused);
			pauseTasks();
		}

		public override void finish()
		{
			base.finish();
			pauseTasks();
		}

		public override void dispose()
		{
			for (int i = 0; i < taskIds.length; i++)
			{
				kha.Scheduler.removeTimeTask(taskIds[i]);
			}
			for (int i = 0; i < bigTaskIds.length; i++)
			{
				kha.Scheduler.removeTimeTask(bigTaskIds[i]);
			}
			base.dispose();
		}

		public virtual bool containsImage(int treeImageNum)
		{
			for (int i = 0; i < trees.length; i++)
			{
				if (((Tree)trees[i]).imageNum == treeImageNum)
				{
					return true;
				}
			}
			return false;
		}

		public virtual int getTreeAmount()
		{
			return amount("Tree Image ");
		}

		public virtual int getAnimalAmount()
		{
			return amount("Animal Image ");
		}

		int amount(string prefix)
		{
			int n = 0;
			while (hasProperty(prefix + (n + 1)))
			{
				n++;
			}
			return n;
		}

		public virtual kha.Image getTreeImage(int num)
		{
			return tools.PropertyHelper.getImage(properties, "Tree Image " + num);
		}

		public virtual kha.Image getFruitImage(int num)
		{
			return tools.PropertyHelper.getImage(properties, "Fruit Image " + num);
		}

		public virtual kha.Image getLeafImage(int num)
		{
			return tools.PropertyHelper.getImage(properties, "Leaf Image " + num);
		}

		public virtual kha.Image getAnimalImage(int num)
		{
			return tools.PropertyHelper.getImage(properties, "Animal Image " + num);
		}

		// px a frame
		public virtual double getFallSpeed()
		{
			return tools.PropertyHelper.getFloat(properties, "Fall Speed") * _height / 60;
		}

		public virtual icml.Stimulus getStimulus()
		{
			return tools.PropertyHelper.getStimulus(properties, "Game Finished");
		}

		public override void update()
		{
			if (isRunning())
			{
				fall(fruits);
				fall(leafs);
			}
		}

		// moves falling objects and drops those that left the area
		static void fall(haxe.root.Array<object> objects)
		{
			for (int i = objects.length - 1; i >= 0; i--)
			{
				if (!((Fruit)objects[i]).update())
				{
					objects.spliceVoid(i, 1);
				}
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			for (int i = 0; i < trees.length; i++)
			{
				((Tree)trees[i]).draw(g);
			}
			for (int i = 0; i < animals.length; i++)
			{
				((Animal)animals[i]).draw(g);
			}
			for (int i = 0; i < fruits.length; i++)
			{
				((Fruit)fruits[i]).draw(g);
			}
			for (int i = 0; i < leafs.length; i++)
			{
				((Fruit)leafs[i]).draw(g);
			}
		}
	}
}
