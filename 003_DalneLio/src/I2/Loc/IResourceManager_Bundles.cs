/*
 * Declares a generic load of a Unity object from a bundle path.
 */
namespace I2.Loc
{
	public interface IResourceManager_Bundles
	{
		T LoadFromBundle<T>( string path ) where T : UnityEngine.Object;
	}
}
