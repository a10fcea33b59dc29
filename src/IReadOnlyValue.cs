/*
 * Read-only source of a value, read through its Value property.
 */
namespace TelneMex {

    public interface IReadOnlyValue<TValue> {

        #region Property(ies)

        TValue Value { get; }

        #endregion
    }
}
