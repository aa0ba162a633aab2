/*
 * Stand-in for the JSONObject plug-in (global namespace): read-only access to a parsed JSON text.
 * Parsing is handed to System.Text.Json; text that isn't JSON gives an empty object (Count 0).
 */
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

public class JSONObject {
	readonly JsonElement element;
	readonly bool valid;

	public JSONObject(string text) {
		try {
			using (JsonDocument doc = JsonDocument.Parse(text ?? "")) {
				element = doc.RootElement.Clone();
				valid = true;
			}
		} catch (JsonException) {
			valid = false;
		}
	}

	JSONObject(JsonElement element) {
		this.element = element;
		valid = true;
	}

	/// <summary>Items of an array, or the field values of an object in order; 0 for anything else.</summary>
	public int Count {
		get {
			if (!valid)
				return 0;
			if (element.ValueKind == JsonValueKind.Array)
				return element.GetArrayLength();
			if (element.ValueKind == JsonValueKind.Object) {
				int n = 0;
				foreach (JsonProperty p in element.EnumerateObject())
					n++;
				return n;
			}
			return 0;
		}
	}

	/// <summary>The i-th item (array) or field value (object); null past the end.</summary>
	public JSONObject this[int index] {
		get {
			if (!valid || index < 0)
				return null;
			int i = 0;
			if (element.ValueKind == JsonValueKind.Array) {
				foreach (JsonElement e in element.EnumerateArray())
					if (i++ == index)
						return new JSONObject(e);
			} else if (element.ValueKind == JsonValueKind.Object) {
				foreach (JsonProperty p in element.EnumerateObject())
					if (i++ == index)
						return new JSONObject(p.Value);
			}
			return null;
		}
	}

	/// <summary>The value of the named field of an object; null when absent.</summary>
	public JSONObject GetField(string name) {
		if (!valid || element.ValueKind != JsonValueKind.Object)
			return null;
		foreach (JsonProperty p in element.EnumerateObject())
			if (p.Name == name)
				return new JSONObject(p.Value);
		return null;
	}

	/// <summary>Strings in their quotes, numbers bare as written, arrays and objects as compact JSON.</summary>
	public override string ToString() {
		if (!valid)
			return "null";
		switch (element.ValueKind) {
		case JsonValueKind.String:
			return "\"" + element.GetString() + "\"";
		case JsonValueKind.Array:
		case JsonValueKind.Object:
			using (MemoryStream ms = new MemoryStream()) {
				using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
					element.WriteTo(w);
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		default:
			return element.GetRawText();
		}
	}
}
