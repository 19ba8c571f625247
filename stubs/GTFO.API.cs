// Stands in for GTFO-API's registry of loaded assets.
using System.Collections.Generic;
using UnityEngine;

namespace GTFO.API
{
	public static class AssetAPI
	{
		private static readonly Dictionary<string, Il2CppSystem.Object> _assets = new();

		public static void RegisterAsset(string name, Il2CppSystem.Object asset) => _assets.Add(name, asset);

		public static Il2CppSystem.Object GetLoadedAsset(string name) => _assets[name];

		public static T InstantiateAsset<T>(string assetName, string copyName) where T : Object
		{
			T copy = Object.Instantiate(GetLoadedAsset(assetName).TryCast<GameObject>(), null).TryCast<T>();
			copy.name = copyName;
			RegisterAsset(copyName, copy);
			return copy;
		}
	}
}
