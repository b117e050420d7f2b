// Stand-in for the Prime31 JSON plug-in: decode hands on to System.Text.Json.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Prime31
{
	public static class Json
	{
		// Objects as Dictionary<string, object>, arrays as List<object>, whole numbers as long,
		// other numbers as double; null for text that is not JSON.
		public static object decode(string json)
		{
			try
			{
				using (JsonDocument document = JsonDocument.Parse(json))
					return Convert(document.RootElement);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		static object Convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object: return e.EnumerateObject().ToDictionary(p => p.Name, p => Convert(p.Value));
				case JsonValueKind.Array: return e.EnumerateArray().Select(Convert).ToList();
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: return e.TryGetInt64(out long l) ? (object)l : e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}

