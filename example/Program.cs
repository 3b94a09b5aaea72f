// The example host: it plays the platform's part for one request file. It loads the metadata,
// saves the data rows through the services, runs each call through the platform stand-in's Direct
// router and prints one JSON line per call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using VALRELIO.Runtime.Common;
using VALRELIO.Runtime.Metadata;
using VALRELIO.Runtime.WebUI.Direct;

namespace VALRELIO.Services.Coding.Example
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- <requests.json>");
				return 2;
			}
			JsonObject request = JsonNode.Parse(File.ReadAllText(args[0])).AsObject();
			Assembly.Load("VALRELIO.Services.Coding");
			MetadataHelper.Load(request["metadata"].ToJsonString());
			foreach (KeyValuePair<string, JsonNode> entity in request["data"]?.AsObject() ?? new JsonObject())
			{
				foreach (JsonNode row in entity.Value.AsArray())
				{
					DirectRouter.SaveRow(entity.Key, row.AsObject());
				}
			}
			JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
			foreach (JsonNode call in request["calls"].AsArray())
			{
				string action = (string)call["action"];
				string dataItem = (string)call["dataItem"];
				JsonObject line = new JsonObject { ["call"] = action + "." + (dataItem ?? (string)call["method"]) };
				try
				{
					line["result"] = dataItem == null
						? DirectRouter.Call(action, (string)call["method"], call["data"]?.AsArray())
						: DirectRouter.LoadDataItem(action, dataItem, call["filter"]?.AsObject());
				}
				catch (VALRELIOBizException e)
				{
					line["error"] = e.ErrorCode;
					line["message"] = e.Message;
				}
				catch (Exception e)
				{
					line["error"] = e.GetType().Name;
					line["message"] = e.Message;
				}
				Console.WriteLine(line.ToJsonString(options));
			}
			return 0;
		}
	}
}
