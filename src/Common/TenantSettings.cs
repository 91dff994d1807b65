/*
 * Carries the root app id, which uploads send as X-ApplicationId.
 */
namespace GALREVAN.Framework.MvcModules
{
	public class TenantSettings
	{
		public string RootAppId { get; set; }
	}
}
