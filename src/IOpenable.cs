/*
 * Declares a contract for opening with any number of untyped options.
 */
namespace TelneMex {
  public interface IOpenable {
    void Open(params object[] options);
  }
}
