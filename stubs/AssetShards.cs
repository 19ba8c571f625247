// Stands in for GTFO's asset loader, which raises the startup event.
namespace AssetShards
{
	public static class AssetShardManager
	{
		public static Il2CppSystem.Action OnStartupAssetsLoaded;
	}
}
