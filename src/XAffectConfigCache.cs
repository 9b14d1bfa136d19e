/*
 * Get fills infos on its first call and then only looks ids up; if reading or parsing throws,
 * infos stays null and the next call tries again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// The affect config, read once from StreamingAssets/XAffectConfig.json and answered by id.
/// </summary>
public class XAffectConfigCache
{
	static Dictionary<int, XDefine.XAffectInfo> infos;

	public static XDefine.XAffectInfo Get(int id)
	{
		if (infos == null)
		{
			string json = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "XAffectConfig.json"));
			var options = new JsonSerializerOptions { IncludeFields = true };
			// IncludeFields lets the serializer fill XAffectInfo's public fields; a repeated id
			// makes ToDictionary throw.
			infos = JsonSerializer.Deserialize<List<XDefine.XAffectInfo>>(json, options).ToDictionary(info => info.id);
		}
		return infos.TryGetValue(id, out XDefine.XAffectInfo found) ? found : null;
	}
}
