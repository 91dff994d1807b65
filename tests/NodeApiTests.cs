/*
 * Tests INodeApi.UploadImage against faked HTTP: a hand-built request context and container
 * resolve the API, Flurl's HttpTest intercepts calls, and the assertions check the returned URL,
 * the target built from the incoming scheme and host, the forwarded application id and cookie, and
 * the retry.
 */
using Flurl.Http.Testing;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.Framework.MvcModules;
using GALREVAN.FileManagementService.Apis.Models;

namespace GALREVAN.OPAC.ApiIntegrations.Node
{
	[TestClass]
	public class NodeApiTests
	{
		[TestMethod]
		public async Task UploadImage()
		{
			DefaultHttpContext context = new DefaultHttpContext();
			context.Request.Scheme = "http";
			context.Request.Host = new HostString("host", 8080);
			context.Request.Headers.Cookie = "session=abc";
			ServiceCollection services = new ServiceCollection();
			services.AddSingleton(new TenantSettings { RootAppId = "app1" });
			services.AddSingleton<IHttpContextAccessor>(new HttpContextAccessor { HttpContext = context });
			services.RegisterOPACApiIntegrationsComponents(null);
			INodeApi api = services.BuildServiceProvider().GetRequiredService<INodeApi>();
			using HttpTest httpTest = new HttpTest();
			// The first call gets a 500, so Flurl throws and the retry policy sends a second call,
			// which gets the JSON.
			httpTest.RespondWith("", 500).RespondWithJson(new { Data = new { Url = "/uploads/a.png" } });
			FormFile file = new FormFile(new MemoryStream(new byte[] { 1 }), 0, 1, "File", "a.png");
			Assert.AreEqual("/uploads/a.png", (await api.UploadImage(new UploadFileRequestModel { File = file })).Data.Url);
			httpTest.ShouldHaveCalled("http://host:8080/v1/upload/image").WithHeader("X-ApplicationId", "app1").WithCookie("session", "abc").Times(2);
		}
	}
}
