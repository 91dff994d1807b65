// Stand-in for the file service.
public static class FileServiceStub
{
	public static void MapFileServiceStub(this WebApplication app)
	{
		app.MapPost("/v1/upload/image", async (IFormFile file) =>
		{
			Directory.CreateDirectory("uploads");
			using (FileStream stream = File.Create("uploads/" + file.FileName))
			{
				await file.CopyToAsync(stream);
			}
			return new { Data = new { Url = "/uploads/" + file.FileName } };
		}).DisableAntiforgery();
	}
}
