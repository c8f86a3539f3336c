/*
 * Enums naming the build configuration items and the one service identifier.
 */
namespace Lorrorio.Unity.BuildTools
{
	public enum ConfiguredItem
	{
		app,
		bundle,
		data,
		deployment,
		control,
		media,
		service,
		server
	}
		
	public enum ServiceId
	{
		AmazonS3Pull
	}
}
