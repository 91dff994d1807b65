/*
 * Base for API integration classes, holding tenant settings and a shared retry policy.
 */
using Flurl.Http;
using Polly;
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalApisIntegrations.Common
{
	public abstract class BaseApisIntegration
	{
		protected readonly TenantSettings _tenantSetting;
		/// <summary>
		/// Retries a FlurlHttpException twice, so a call gets up to three attempts.
		/// </summary>
		protected readonly IAsyncPolicy FlurlRetry = Policy.Handle<FlurlHttpException>().RetryAsync(2);

		protected BaseApisIntegration(TenantSettings tenantSetting)
		{
			_tenantSetting = tenantSetting;
		}
	}
}
