using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

// Stand-in for the SimpleJson library: a parsed JSON value; parsing is handed on to Newtonsoft.Json.
namespace SimpleJson
{
	public abstract class JSONNode : IEnumerable
	{
		public virtual JSONNode this[string key]
		{
			get { return null; }
			set { }
		}

		public virtual JSONNode this[int index]
		{
			get { return null; }
			set { }
		}

		public virtual string Value
		{
			get { return ""; }
			set { }
		}

		public virtual int Count
		{
			get { return 0; }
		}

		public virtual void Add(string key, JSONNode item)
		{
		}

		public void Add(JSONNode item)
		{
			Add(null, item);
		}

		public virtual IEnumerator GetEnumerator()
		{
			return new List<JSONNode>().GetEnumerator();
		}

		public static implicit operator string(JSONNode node)
		{
			return ReferenceEquals(node, null) ? null : node.Value;
		}

		public static implicit operator JSONNode(string value)
		{
			return new JSONData(value);
		}

		public static JSONNode Parse(string text)
		{
			using (JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(text)) { DateParseHandling = DateParseHandling.None })
			{
				return From(JToken.ReadFrom(reader));
			}
		}

		private static JSONNode From(JToken token)
		{
			switch (token)
			{
				case JObject obj:
					JSONClass node = new JSONClass();
					foreach (JProperty property in obj.Properties())
					{
						node.Add(property.Name, From(property.Value));
					}
					return node;
				case JArray array:
					JSONArray list = new JSONArray();
					foreach (JToken item in array)
					{
						list.Add(From(item));
					}
					return list;
				default:
					JValue value = (JValue)token;
					// Booleans come out as "True" or "False" and JSON null as a null Value here,
					// while SimpleJSON keeps the token text, such as "true" or "null".
					return new JSONData(value.Value == null ? null : System.Convert.ToString(value.Value, CultureInfo.InvariantCulture));
			}
		}
	}
}
