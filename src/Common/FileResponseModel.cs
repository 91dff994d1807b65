/*
 * Holds the URL returned for an uploaded file.
 */
namespace GALREVAN.FileManagementService.Models
{
	public class FileResponseModel
	{
		public string Url { get; set; }
	}
}
