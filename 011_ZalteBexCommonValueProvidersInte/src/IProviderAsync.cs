/*
 * Asynchronous form of the provider contract, where Provide returns a Task that completes with the
 * T value.
 */
using System.Threading.Tasks;

namespace ZalteBex.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
