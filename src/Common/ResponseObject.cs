/*
 * Generic envelope that carries a response payload in its Data property.
 */
namespace GALREVAN.Framework.ApiUtils.Responses
{
	public class ResponseObject<T>
	{
		public T Data { get; set; }
	}
}
