/*
 * Adds a Message string to IProvider that callers can both read and write, separate from the
 * provided value.
 */
namespace ZalteBex.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
    }
}
