// Stand-in for the MiniJSON encoder/decoder; the work is handed on to System.Text.Json.
using System.Collections;
using System.Text.Json;

/// <summary>
/// Decodes JSON into the types the game reads: objects as Hashtable, arrays as ArrayList, numbers
/// as double, plus string, bool and null. Both ways give null when the input cannot be converted.
/// </summary>
public static class MiniJSON
{
	/// <summary>
	/// The JSON text of a value: dictionaries (Hashtable, Dictionary) as objects, lists as arrays.
	/// </summary>
	public static string jsonEncode(object inObject)
	{
		try
		{
			return JsonSerializer.Serialize(inObject);
		}
		catch (System.Exception)
		{
			return null;
		}
	}

	public static object jsonDecode(string inJson)
	{
		if (inJson == null)
		{
			return null;
		}
		try
		{
			using (JsonDocument document = JsonDocument.Parse(inJson))
			{
				return ToValue(document.RootElement);
			}
		}
		catch (JsonException)
		{
			return null;
		}
	}

	private static object ToValue(JsonElement inElement)
	{
		switch (inElement.ValueKind)
		{
			case JsonValueKind.Object:
				Hashtable table = new Hashtable();
				foreach (JsonProperty property in inElement.EnumerateObject())
				{
					table[property.Name] = ToValue(property.Value);
				}
				return table;
			case JsonValueKind.Array:
				ArrayList list = new ArrayList();
				foreach (JsonElement item in inElement.EnumerateArray())
				{
					list.Add(ToValue(item));
				}
				return list;
			case JsonValueKind.String:
				return inElement.GetString();
			case JsonValueKind.Number:
				return inElement.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
		}
	}
}
