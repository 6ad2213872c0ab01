// Stand-in for the JSON service client interface of ServiceStack's client package (not served here).
using System.Threading.Tasks;

namespace ServiceStack
{
    public interface IJsonServiceClient
    {
        TResponse Get<TResponse>(string relativeOrAbsoluteUrl);

        TResponse Post<TResponse>(string relativeOrAbsoluteUrl, object requestDto);

        TResponse Put<TResponse>(string relativeOrAbsoluteUrl, object requestDto);

        Task<TResponse> PutAsync<TResponse>(string relativeOrAbsoluteUrl, object requestDto);
    }
}
