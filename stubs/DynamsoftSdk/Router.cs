// Stands in for the capture SDK's Java side of com/dynamsoft/cvr: the router keeps the templates it is given; capturing is gated by the licence.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		const string Presets = "Default ReadBarcodes_Default RecognizeTextLines_Default DetectDocumentBoundaries_Default DetectAndNormalizeDocument_Default NormalizeDocument_Default "
			+ "ReadBarcodes_SpeedFirst ReadBarcodes_ReadRateFirst ReadSingleBarcode RecognizeNumbers RecognizeLetters RecognizeNumbersAndLetters RecognizeNumbersAndUppercaseLetters RecognizeUppercaseLetters";
		// simplified settings kept in the template (JSON key, field, default) and kept beside it (object fields)
		static readonly (string key, string field, int initial) [] TemplateKeys = { ("MaxParallelTasks", "maxParallelTasks", 4), ("Timeout", "timeout", 10000), ("MinImageCaptureInterval", "minImageCaptureInterval", 0) };
		static readonly string [] ObjectFields = { "roi", "roiMeasuredInPercentage", "barcodeSettings", "labelSettings", "documentSettings" };

		sealed class Router {
			public JsonObject Settings = PresetSettings ();
			public readonly Dictionary<string, Dictionary<string, object?>> Kept = new ();
		}

		static JsonObject PresetSettings () => new () { ["CaptureVisionTemplates"] = new JsonArray (Presets.Split (' ').Select (n => (JsonNode) new JsonObject { ["Name"] = n }).ToArray ()) };
		static string? Name (JsonNode? t) => t? ["Name"] is JsonValue v && v.TryGetValue (out string? s) ? s : null;
		static JsonObject? Template (Router r, string? name) => (r.Settings ["CaptureVisionTemplates"] as JsonArray)?.OfType<JsonObject> ().FirstOrDefault (t => Name (t) == name);
		static JavaException RouterError (int code, string message) => Error ("com/dynamsoft/cvr/CaptureVisionRouterException", code, message);
		static JsonObject Need (Router r, string? name) => Template (r, name) ?? throw RouterError (IEnumErrorCode.EcTemplateNameInvalid, $"Template name \"{name}\" is invalid.");

		static void InitSettings (Router r, string? content)
		{
			JsonObject? root;
			try { root = JsonNode.Parse (content ?? "") as JsonObject; } catch (JsonException e) { throw RouterError (IEnumErrorCode.EcJsonParseFailed, e.Message); }
			if (root? ["CaptureVisionTemplates"] is not JsonArray ts || ts.Count == 0 || ts.Any (t => Name (t) == null))
				throw RouterError (IEnumErrorCode.EcJsonNameKeyMissing, "A CaptureVisionTemplates entry has no Name.");
			r.Settings = root;
			r.Kept.Clear ();
		}

		/// <summary>A capture's result: the template must exist and the image file, if any (bytes and image data have none), must be there; then the licence decides (it always refuses).</summary>
		static JObject Capture (Router r, string? template, string? file = null)
		{
			var (code, message) = Template (r, template) == null ? (IEnumErrorCode.EcTemplateNameInvalid, $"Template name \"{template}\" is invalid.")
				: file != null && !File.Exists (file) ? (IEnumErrorCode.EcFileNotFound, $"File not found: {file}") : NoLicense;
			var result = JavaVM.New ("com/dynamsoft/cvr/CapturedResult");
			result ["errorCode"] = code;
			result ["errorMessage"] = message;
			return result;
		}

		static void RegisterRouter ()
		{
			static Router R (JObject? o) => (Router) o!.Native!;
			const string Base = "com/dynamsoft/core/basic_structures/CoreException";
			foreach (var cls in new [] { Base, "com/dynamsoft/cvr/CaptureVisionRouterException" })
				JavaVM.Register (cls, cls == Base ? "java/lang/Exception" : Base)
					.Ctor ("(ILjava/lang/String;)V", (o, a) => { o ["errorCode"] = a [0]; o ["detailMessage"] = a [1]; });
			JavaVM.Register (Base).Method ("getErrorCode.()I", (o, a) => o! ["errorCode"] ?? 0);

			JavaVM.Register ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings");
			JavaVM.Register ("com/dynamsoft/cvr/CaptureVisionRouter")
				.Ctor ("()V", (o, a) => o.Native = new Router ())
				.Method ("initSettings.(Ljava/lang/String;)V", (o, a) => { InitSettings (R (o), (string?) a [0]); return null; })
				.Method ("initSettingsFromFile.(Ljava/lang/String;)V", (o, a) => {
					var path = (string?) a [0];
					if (path == null || !File.Exists (path)) throw RouterError (IEnumErrorCode.EcFileNotFound, $"File not found: {path}");
					InitSettings (R (o), File.ReadAllText (path));
					return null;
				})
				.Method ("outputSettings.(Ljava/lang/String;Z)Ljava/lang/String;", (o, a) => {
					var t = (JsonObject) Need (R (o), (string?) a [0]).DeepClone ();
					if ((bool) a [1]!)
						foreach (var (key, _, initial) in TemplateKeys) if (!t.ContainsKey (key)) t [key] = initial;
					var settings = (JsonObject) R (o).Settings.DeepClone ();
					settings ["CaptureVisionTemplates"] = new JsonArray (t);
					return settings.ToJsonString ();
				})
				.Method ("getSimplifiedSettings.(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;", (o, a) => {
					var name = (string) a [0]!;
					var t = Need (R (o), name);
					var s = JavaVM.New ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings");
					foreach (var (key, field, initial) in TemplateKeys) s [field] = (int?) t [key] ?? initial;
					if (R (o).Kept.TryGetValue (name, out var kept)) foreach (var (f, v) in kept) s [f] = v;
					return s;
				})
				.Method ("updateSettings.(Ljava/lang/String;Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;)V", (o, a) => {
					var name = (string) a [0]!;
					var t = Need (R (o), name);
					var s = (JObject?) a [1] ?? throw RouterError (IEnumErrorCode.EcNullPointer, "The settings are null.");
					foreach (var (key, field, _) in TemplateKeys) if (s [field] is int v) t [key] = v;
					R (o).Kept [name] = ObjectFields.ToDictionary (f => f, f => s [f]);
					return null;
				})
				.Method ("resetSettings.()V", (o, a) => { R (o).Settings = PresetSettings (); R (o).Kept.Clear (); return null; })
				.Method ("setInput.(Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;)V", (o, a) => null)
				.Method ("addResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", (o, a) => null)
				.Method ("removeResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", (o, a) => null)
				.Method ("startCapturing.(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/CompletionListener;)V", (o, a) => {
					// capturing never starts: no image is fetched and no receiver is called
					var (code, message) = Template (R (o), (string?) a [0]) == null ? (IEnumErrorCode.EcTemplateNameInvalid, $"Template name \"{a [0]}\" is invalid.") : NoLicense;
					Later ((JObject?) a [1], "onFailure", "(ILjava/lang/String;)V", code, message);
					return null;
				})
				.Method ("stopCapturing.()V", (o, a) => null)
				.Method ("capture.(Ljava/lang/String;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", (o, a) => Capture (R (o), (string?) a [1], (string?) a [0] ?? ""))
				.Method ("capture.([BLjava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", (o, a) => Capture (R (o), (string?) a [1]))
				.Method ("capture.(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", (o, a) => Capture (R (o), (string?) a [1]));
			JavaVM.Register ("com/dynamsoft/core/basic_structures/ImageData"); // the image in memory that capture (ImageData) is handed

			// results: what the SDK hands back (no item is ever made while the licence refuses)
			JavaVM.Register ("com/dynamsoft/core/basic_structures/CapturedResultBase")
				.Method ("getErrorCode.()I", (o, a) => o! ["errorCode"] ?? 0)
				.Method ("getErrorMessage.()Ljava/lang/String;", (o, a) => o! ["errorMessage"]);
			JavaVM.Register ("com/dynamsoft/cvr/CapturedResult", "com/dynamsoft/core/basic_structures/CapturedResultBase")
				.Method ("getItems.()[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;", (o, a) => Array.Empty<object?> ())
				.Method ("getDecodedBarcodesResult.()Lcom/dynamsoft/dbr/DecodedBarcodesResult;", (o, a) => null);
		}
	}
}
