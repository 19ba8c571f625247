/*
 * Calls EntryPoint.Load, registers five prefabs (four glowstick variants and one headgear), each a
 * root with a Mesh child holding a MeshFilter, raises the startup-assets event, then prints every
 * transform of five LemonStick prefabs with its active flag and local position.
 */
using System;
using AssetShards;
using GTFO.API;
using UnityEngine;

namespace LemonGlowsticks
{
	public static class Program
	{
		public static void Main()
		{
			new EntryPoint().Load();
			string glowstick = "Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick";
			foreach (string path in new[] { glowstick + ".prefab", glowstick + "_third.prefab", glowstick + "_Pickup.prefab", glowstick + "_Instance.prefab", "Assets/AssetPrefabs/Characters/Players/Clothes/Headgears/Headgear002HackettB/Headgear002HackettB.prefab" })
			{
				GameObject prefab = new GameObject(path);
				GameObject mesh = new GameObject("Mesh");
				mesh.AddComponent<MeshFilter>();
				mesh.transform.SetParent(prefab.transform);
				// Registering adds to a dictionary, so running Main twice in one process throws on
				// the first repeated path.
				AssetAPI.RegisterAsset(path, prefab);
			}
			// Throws if nothing has been assigned to the event before this line.
			AssetShardManager.OnStartupAssetsLoaded.Invoke();
			foreach (string stick in new[] { "FirstPerson", "ThirdPerson", "Pickup", "Instance", "Lit" })
			{
				foreach (Transform part in AssetAPI.GetLoadedAsset("LemonStick_" + stick + ".prefab").TryCast<GameObject>().GetComponentsInChildren<Transform>())
				{
					Console.WriteLine($"{part.gameObject.name}: active {part.gameObject.active}, at {part.localPosition}");
				}
			}
		}
	}
}
