namespace telledex.melsaTra.querdenken
{
	// Querdenken: the target boxes ("Target N Name", "Target N Image", "Target N Icon", "Target N Property" 1-3,
	// "Target N Value", "Target N Same" true = "gleich" / false = "ungleich") stand in a column at the left; forms
	// pass one by one through the middle of the lane right of them, "Form 1 Image", "Form 2 Image", ... in turn
	// (each at its image's size, with its three numbers "Form N Properties", e.g. "1,2,1"), one every "Form
	// Interval" s, at "Speed" lane widths a second (right to left when "Inverted"), fading out at the lane's end.
	// A form fits when, for every box, its numbered property equals the box's value ("gleich") or differs from it
	// ("ungleich"); the player marks (and unmarks) forms by clicking them.
	// Each form leaving the lane counts to "Feedback Overall", a marked one that does not fit to "Feedback Wrong",
	// an unmarked one that fits to "Feedback Missed"; "Feedback Accuracy" follows. Finishing the game writes
	// "Adaptation Result".
	public class Querdenken : MelsaTraGame
	{
		public haxe.root.Array<object> targets;
		public haxe.root.Array<object> forms;
		public bool inverted;
		// forms shown so far
		public int shown;
		// seconds until the next form
		public double next;

		public Querdenken(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Inverted", "false");
			defaultProperty("Speed", "0.25");
			defaultProperty("Form Interval", "2");
			defaultProperty("Feedback Overall", "");
			defaultProperty("Feedback Wrong", "");
			defaultProperty("Feedback Missed", "");
			defaultProperty("Feedback Accuracy", "");
			defaultProperty("Adaptation Result", "");
			defaultProperty("Adaptation Accuracy Down", "0");
			defaultProperty("Adaptation Accuracy Up", "1");
		}

		public override void init()
		{
			base.init();
			Form.marker = tools.PropertyHelper.getImage(properties, "Marker Image");
			Target.font = tools.PropertyHelper.getFont(properties, "Target Font");
			Target.color = tools.PropertyHelper.getColor(properties, "Target Color");
			Target.separator = tools.PropertyHelper.getImage(properties, "Separator Image");
			inverted = tools.PropertyHelper.getBool(properties, "Inverted");
			int count = 0;
			while (hasProperty("Target " + (count + 1) + " Name"))
			{
				count++;
			}
			double w = laneStart() - _x, h = (_height - Target.separator.get_height()) / count;
			targets = new haxe.root.Array<object>();
			for (int i = 0; i < count; i++)
			{
				string t = "Target " + (i + 1) + " ";
				Target target = new Target(_x, _y + i * h, w, h, new haxe.lang.Null<bool>(tools.PropertyHelper.getBool(properties, t + "Same"), true));
				target.name = getProperty(t + "Name");
				target.image = tools.PropertyHelper.getImage(properties, t + "Image");
				target.icon = tools.PropertyHelper.getImage(properties, t + "Icon");
				target.index = tools.PropertyHelper.getInt(properties, t + "Property");
				target.value = tools.PropertyHelper.getInt(properties, t + "Value");
				target.last = i == count - 1;
				targets.push(target);
			}
			forms = new haxe.root.Array<object>();
			double size = _height / 3;
			Form.xend2 = inverted ? laneStart() : _x + _width;
			Form.xend1 = inverted ? Form.xend2 + size : Form.xend2 - size;
		}

		double laneStart()
		{
			return _x + 0.25 * _width;
		}

		public override void update()
		{
			if (!isRunning())
			{
				return;
			}
			next -= 1.0 / 60;
			if (next <= 0)
			{
				next += tools.PropertyHelper.getFloat(properties, "Form Interval");
				int count = 0;
				while (hasProperty("Form " + (count + 1) + " Image"))
				{
					count++;
				}
				int n = shown++ % count + 1;
				Form form = new Form(tools.PropertyHelper.getImage(properties, "Form " + n + " Image"));
				string[] props = getProperty("Form " + n + " Properties").Split(',');
				form.prop1 = int.Parse(props[0].Trim());
				form.prop2 = int.Parse(props[1].Trim());
				form.prop3 = int.Parse(props[2].Trim());
				form.w = form.image.get_width();
				form.h = form.image.get_height();
				form.x = inverted ? _x + _width - form.w : laneStart();
				form.y = _y + (_height - form.h) / 2;
				forms.push(form);
			}
			double step = tools.PropertyHelper.getFloat(properties, "Speed") * (_x + _width - laneStart()) / 60;
			for (int i = forms.length - 1; i >= 0; i--)
			{
				Form form = (Form)forms[i];
				form.x += inverted ? -step : step;
				form.update(inverted);
				if (!form.inplay)
				{
					judge(form);
					forms.spliceVoid(i, 1);
				}
			}
		}

		public virtual bool fits(Form form)
		{
			for (int i = 0; i < targets.length; i++)
			{
				Target target = (Target)targets[i];
				int v = target.index == 1 ? form.prop1 : target.index == 2 ? form.prop2 : form.prop3;
				if ((v == target.value) != target.same)
				{
					return false;
				}
			}
			return true;
		}

		public virtual void judge(Form form)
		{
			MelsaTraUser user = MelsaTraUser.get_the();
			user.increaseQuerdenkenFeedbackOverall(properties);
			bool fit = fits(form);
			if (form.marked && !fit)
			{
				user.increaseQuerdenkenFeedbackWrong(properties);
			}
			else if (!form.marked && fit)
			{
				user.increaseQuerdenkenFeedbackMissed(properties);
			}
			user.setQuerdenkenFeedbackAccuracy(properties);
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning())
			{
				return;
			}
			for (int i = 0; i < forms.length; i++)
			{
				Form form = (Form)forms[i];
				if (MelsaTraSpracheLevel1.inside(x, y, form.x, form.y, form.w, form.h))
				{
					form.mark();
					return;
				}
			}
		}

		public override void finish()
		{
			if (started)
			{
				MelsaTraUser.get_the().setQuerdenkenAdaptationResult(properties);
			}
			base.finish();
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			for (int i = 0; i < targets.length; i++)
			{
				((Target)targets[i]).render(g);
			}
			for (int i = 0; i < forms.length; i++)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				((Form)forms[i]).render(g, _x + _width, inverted);
			}
		}
	}
}
