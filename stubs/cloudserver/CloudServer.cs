// Stands in for the MelsaTra cloud storage server that tools.MelsaTraCloudStorage calls (buckets of JSON values over HTTP).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;

namespace cloudserver
{
	// Serves on 127.0.0.1 at a free port, under /CloudStorage/:
	//   PUT bucket {"bucketId":id,…}             creates the bucket (kept when it exists)
	//   PUT bucket/<id>/create VALUE             adds the value (a JSON object)
	//   PUT bucket/<id>/update {"object","query"} sets the object's fields in the values that match the query
	//   POST bucket/<id>/delete QUERY            removes the values that match
	//   POST bucket/<id>/read QUERY              reads the values that match; the query {"image_hash":k} reads the image
	//                                            stored under key k ("width;height;" + Base64 of its BGRA pixels),
	//                                            answering {"image_data": Base64 of it as a PNG}
	// A value matches a query when each field of the query equals the value's field. Answers are JSON with status 200:
	// the bucket, the created value, or the values that matched (as an array); an unknown bucket, or a query that
	// matches nothing, answers 404 {"error":"…"}.
	public class CloudServer
	{
		public readonly Dictionary<string, List<JsonObject>> buckets = new Dictionary<string, List<JsonObject>>();

		public int Start()
		{
			int port;
			standins.LocalHttp.Listen("/CloudStorage/", Serve, out port);
			return port;
		}

		string Serve(string path, string body, HttpListenerResponse response)
		{
			JsonObject json = (JsonObject) JsonNode.Parse(body);
			JsonNode answer;
			lock (this) answer = Answer(path.Split('/').Skip(2).ToArray(), json); // the path after "/CloudStorage"
			response.StatusCode = answer is JsonObject o && o.ContainsKey("error") ? 404 : 200;
			return answer.ToJsonString();
		}

		JsonNode Answer(string[] path, JsonObject body)
		{
			if (path.Length == 1)
			{
				string id = (string) body["bucketId"];
				if (!buckets.ContainsKey(id)) buckets[id] = new List<JsonObject>();
				return new JsonObject { ["bucketId"] = id };
			}
			if (!buckets.TryGetValue(path[1], out List<JsonObject> values)) return Error("No bucket " + path[1]);
			if (path[2] == "create") { values.Add(body); return body.DeepClone(); }
			JsonObject query = (JsonObject) (path[2] == "update" ? body["query"] : body);
			string image = (string) query["image_hash"];
			if (image != null) query = new JsonObject { ["key"] = image };
			List<JsonObject> found = values.Where(v => query.All(q => JsonNode.DeepEquals(v[q.Key], q.Value))).ToList();
			if (found.Count == 0) return Error("No value matches " + query.ToJsonString());
			if (path[2] == "delete") values.RemoveAll(found.Contains);
			if (path[2] == "update") foreach (JsonObject v in found) foreach (var f in (JsonObject) body["object"]) v[f.Key] = f.Value.DeepClone();
			if (image != null) return new JsonObject { ["image_data"] = Png((string) found[0]["value"]) };
			return new JsonArray(found.Select(v => (JsonNode) v.DeepClone()).ToArray());
		}

		// The PNG (Base64) of an image stored as the client sends it: "width;height;" + Base64 of its BGRA pixels.
		static string Png(string stored)
		{
			string[] parts = stored.Split(';');
			MemoryStream png = new MemoryStream();
			new StbImageWriteSharp.ImageWriter().WritePng(format.png.Tools.swapRedBlue(System.Convert.FromBase64String(parts[2])), int.Parse(parts[0]), int.Parse(parts[1]),
				StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, png);
			return System.Convert.ToBase64String(png.ToArray());
		}

		static JsonObject Error(string message) { return new JsonObject { ["error"] = message }; }
	}
}
