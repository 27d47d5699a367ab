namespace icml
{
	// A stage element property (name -> Property in StageElement.properties).
	public class Property : PropertyValue
	{
		public bool isRoot = true;

		public Property(string value) : base(value)
		{
		}
	}
}
