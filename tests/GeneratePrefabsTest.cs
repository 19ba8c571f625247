/*
 * Runs the example's Main, then for each of the five LemonStick prefabs lists its transforms root
 * first, depth first, and asserts the second is inactive, the third is LemonActivity at (0, -1.65,
 * 0) and the fourth is active.
 */
using GTFO.API;
using UnityEngine;
using Xunit;

namespace LemonGlowsticks
{
	public class GeneratePrefabsTest
	{
		[Fact]
		public void StartupAssetsLoadedMakesFiveLemonSticks()
		{
			Program.Main();
			foreach (string stick in new[] { "FirstPerson", "ThirdPerson", "Pickup", "Instance", "Lit" })
			{
				Transform[] parts = AssetAPI.GetLoadedAsset("LemonStick_" + stick + ".prefab").TryCast<GameObject>().GetComponentsInChildren<Transform>();
				Assert.False(parts[1].gameObject.active);
				Assert.Equal("LemonActivity", parts[2].gameObject.name);
				Assert.Equal(new Vector3(0f, -1.65f, 0f), parts[2].localPosition);
				Assert.True(parts[3].gameObject.active);
			}
		}
	}
}
