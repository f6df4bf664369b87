// Stand-in for the SimpleJson library: a JSON string, number or literal, kept as its text.
namespace SimpleJson
{
	public class JSONData : JSONNode
	{
		private string _value;

		public JSONData(string value)
		{
			_value = value;
		}

		public override string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public override string ToString()
		{
			return _value;
		}
	}
}
