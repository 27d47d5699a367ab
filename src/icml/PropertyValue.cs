namespace icml
{
	// A value written as an ICML string (action parameters, condition constants).
	public class PropertyValue : haxe.lang.HxObject
	{
		public string value;

		public PropertyValue(string value)
		{
			this.value = value;
		}

		public virtual string getValue() { return value; }
		public virtual string getBasicValue() { return value; }
		public virtual void setValue(string value) { this.value = value; }
		public virtual void dispose() { }
	}
}
