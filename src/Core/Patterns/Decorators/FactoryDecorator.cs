namespace TelneMex.Core.Patterns.Decorators
{
    /// <summary>
    /// Wraps a factory; a subclass creates through Factory and adds to its result.
    /// </summary>
    public abstract class FactoryDecorator<TResult, TArgs> : IFactory<TResult, TArgs>
    {
        protected FactoryDecorator(IFactory<TResult, TArgs> factory)
        {
            Factory = factory;
        }

        protected IFactory<TResult, TArgs> Factory { get; }

        public abstract TResult Create(TArgs args);
    }
}
