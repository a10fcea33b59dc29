/*
 * Builds a TResult from a TArgs value; FactoryDecorator wraps one such factory.
 */
namespace TelneMex.Core.Patterns
{
    public interface IFactory<TResult, TArgs>
    {
        TResult Create(TArgs args);
    }
}
