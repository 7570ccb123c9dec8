/*
 * Declares one value-provider contract in three arities, deriving a TValue from one, two or three
 * inputs. Each input has its own generic type, so the inputs can all differ.
 */
namespace ZalteBex.Common.ValueProviders.Interfaces
{
    //get value
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }
    //get value
    public interface IValueProvider<T, Y, TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }
    //get value
    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
