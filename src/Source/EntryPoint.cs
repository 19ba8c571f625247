/*
 * Builds altered glowstick prefabs once the game's startup assets have loaded. Load only creates
 * the Harmony instance and subscribes GeneratePrefabs to AssetShardManager.OnStartupAssetsLoaded,
 * so no prefab work runs before the source assets exist. GeneratePrefabs registers five copies of
 * glowstick prefabs under new names, then in each copy hides every mesh-bearing child and attaches
 * a cloned headgear object.
 */
using System;
using System.Collections.Generic;
using BepInEx;
using BepInEx.IL2CPP;
using GTFO.API;
using HarmonyLib;
using AssetShards;
using UnityEngine;
using UnhollowerBaseLib;

namespace LemonGlowsticks
{
	[BepInPlugin("com.ixlevel.LemonGlowsticks", "LemonGlowsticks", "1.0.0")]
	public class EntryPoint : BasePlugin
	{
		private Harmony m_Harmony;

		public override void Load()
		{
			this.m_Harmony = new Harmony("com.ixlevel.LemonGlowsticks");
			// The managed delegate is wrapped in an Il2CppSystem.Action so it can be added to the
			// IL2CPP-side event.
			AssetShardManager.OnStartupAssetsLoaded += (Il2CppSystem.Action)(new System.Action(EntryPoint.GeneratePrefabs));
		}

		public static void GeneratePrefabs()
		{

			List<GameObject> prefabList = new List<GameObject>();

			//Load the assets for use
            GameObject glowstickFirstPerson = AssetAPI.InstantiateAsset<GameObject>("Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick.prefab", "LemonStick_FirstPerson.prefab");
            prefabList.Add(glowstickFirstPerson);

			LemonGlowsticksLogger.Debug(1);

			GameObject glowstickThirdPerson = AssetAPI.InstantiateAsset<GameObject>("Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick_third.prefab", "LemonStick_ThirdPerson.prefab");
			prefabList.Add(glowstickThirdPerson);

			LemonGlowsticksLogger.Debug(2);

			GameObject glowstickPickup = AssetAPI.InstantiateAsset<GameObject>("Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick_Pickup.prefab", "LemonStick_Pickup.prefab");
			prefabList.Add(glowstickPickup);

			LemonGlowsticksLogger.Debug(3);

			GameObject glowstickInstance = AssetAPI.InstantiateAsset<GameObject>("Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick_Instance.prefab", "LemonStick_Instance.prefab");
			prefabList.Add(glowstickInstance);

			LemonGlowsticksLogger.Debug(4);

            // Same source prefab as the previous step, so two separate copies come from one prefab
            // under different names.
            GameObject glowstickInstanceLit = AssetAPI.InstantiateAsset<GameObject>("Assets/AssetPrefabs/Items/Consumables/Glowstick/Consumable_GlowStick_Instance.prefab", "LemonStick_Lit.prefab");
			prefabList.Add(glowstickInstanceLit);

			LemonGlowsticksLogger.Debug(5);

            //Load in our headgear asset that has an asset.
            GameObject headGear = AssetAPI.GetLoadedAsset("Assets/AssetPrefabs/Characters/Players/Clothes/Headgears/Headgear002HackettB/Headgear002HackettB.prefab").TryCast<GameObject>();

            //Loop through all of the assets that we need the model removal and such.
            LemonGlowsticksLogger.Debug(6);
            foreach (GameObject item in prefabList)
            {
                LemonGlowsticksLogger.Debug(7);
                foreach (MeshFilter mesh in item.GetComponentsInChildren<MeshFilter>())
                {
                    // Deactivates the whole GameObject holding each MeshFilter, not just the
                    // renderer; if the item root itself has a MeshFilter, the entire copy is
                    // deactivated.
                    mesh.gameObject.active = false;
                }
                // Each copy gets its own clone as a child, placed 1.65 units down the item's local
                // Y axis.
                GameObject activityMarker = GameObject.Instantiate(headGear, item.transform);
                activityMarker.transform.localPosition = new Vector3(0f, -1.65f, 0f);
                activityMarker.name = "LemonActivity";
            }
        }
	}
}
