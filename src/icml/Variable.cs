namespace icml
{
	// A scene variable: <variable name="Score" type="Integer" value="0"/>. type is a storyPlayAPI.VariableType name,
	// value is read as ConstantValue.stringToValue reads it (no value: false, 0, "" or an empty list).
	// The variable registers itself by name in observer.VariableManager.
	public class Variable : haxe.lang.HxObject, observer.variableObjects.VariableObject
	{
		public string name;
		public storyPlayAPI.VariableType type;
		public object initialValue;
		public object value;

		public Variable(haxe.root.Xml node)
		{
			name = node.get("name") ?? node.get("nameID");
			type = haxe.root.Type.createEnum<storyPlayAPI.VariableType>(typeof(storyPlayAPI.VariableType), node.get("type"), null);
			value = initialValue = convert(node.get("value"));
			observer.VariableManager.instance.RegisterVariableObject(this);
		}

		// a string (ICML form) or a value of another variable, as a value of this variable's type
		public virtual object convert(object v)
		{
			if (v is string s)
			{
				if (type.index == 5) s = s.TrimEnd('\n'); // a list value's trailing newline adds no entry
				v = s == "" ? null : ConstantValue.stringToValue(s, type);
			}
			switch (type.index)
			{
				case 0: return haxe.lang.Runtime.toBool(v);
				case 1: case 4: return haxe.lang.Runtime.toDouble(v);
				case 2: return haxe.lang.Runtime.toInt(v);
				case 3: return v == null ? "" : haxe.lang.Runtime.toString(v);
				default: return v ?? new haxe.root.Array<object>();
			}
		}

		public virtual void add(object v, int sign)
		{
			if (type.index != 1 && type.index != 2 && type.index != 4)
			{
				throw haxe.lang.HaxeException.wrap("Variable " + name + " is not a number.");
			}
			value = convert(haxe.lang.Runtime.toDouble(value) + sign * haxe.lang.Runtime.toDouble(v));
		}

		public virtual string GetName() { return name; }
		public virtual storyPlayAPI.VariableType GetType() { return type; }
		public virtual object GetValue() { return value; }
		public virtual object GetInitialValue() { return initialValue; }
		public virtual void SetValue(string v) { value = convert(v); }
		public virtual void reset() { value = initialValue; }
		public virtual void increment(string v) { add(convert(v), 1); }
		public virtual void decrement(string v) { add(convert(v), -1); }
		public virtual void setFromVariable(observer.variableObjects.VariableObject source) { value = convert(source.GetValue()); }
		public virtual void incrementFromVariable(observer.variableObjects.VariableObject source) { add(convert(source.GetValue()), 1); }
		public virtual void decrementFromVariable(observer.variableObjects.VariableObject source) { add(convert(source.GetValue()), -1); }

		public virtual void min(string v)
		{
			object other = convert(v);
			if (haxe.lang.Runtime.compare(other, value) < 0) value = other;
		}

		public virtual void max(string v)
		{
			object other = convert(v);
			if (haxe.lang.Runtime.compare(other, value) > 0) value = other;
		}

		public virtual string toString()
		{
			switch (type.index)
			{
				case 4: return telledex.Timer.formatTime(haxe.lang.Runtime.toInt(value));
				case 5: return ((haxe.root.Array)value).join("\n");
				default: return haxe.lang.Runtime.toString(value);
			}
		}
	}
}
