/*
 * Contract for writing a TValue into a T, with SetValue returning a bool result to the caller.
 */
namespace ZalteBex.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T, TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
