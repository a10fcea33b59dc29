/*
 * Declares a contract for registering a non-null callback that receives an object argument.
 */
using System;
using JetBrains.Annotations;

namespace TelneMex {
  public interface IEditable {
    void SetEditAction([NotNull] Action<object> callback);
  }
}
