/*
 * Wraps the form file handed to the node API upload.
 */
using Microsoft.AspNetCore.Http;

namespace GALREVAN.FileManagementService.Apis.Models
{
	public class UploadFileRequestModel
	{
		public IFormFile File { get; set; }
	}
}
