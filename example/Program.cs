/*
 * Runs a demo web app: /upload passes the posted form file to INodeApi.UploadImage under tenant
 * "example", and the file-service stub is mapped on the same app.
 */
#nullable enable
using GALREVAN.FileManagementService.Apis.Models;
using GALREVAN.Framework.MvcModules;
using GALREVAN.OPAC.ApiIntegrations;
using GALREVAN.OPAC.ApiIntegrations.Node;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Services.AddHttpContextAccessor();
builder.Services.AddSingleton(new TenantSettings { RootAppId = "example" });
builder.Services.RegisterOPACApiIntegrationsComponents(builder.Configuration);
WebApplication app = builder.Build();
app.MapPost("/upload", (IFormFile file, INodeApi nodeApi) => nodeApi.UploadImage(new UploadFileRequestModel { File = file })).DisableAntiforgery();
app.MapFileServiceStub();
app.Run();
