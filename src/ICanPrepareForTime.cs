using UniRx;

namespace TelneMex {
  /// <summary>
  /// Preparation reports back through an observable of Unit, which carries no result value.
  /// </summary>
  public interface ICanPrepareForTime {
    // Called when the main player advances to the build/prepare state. Derived classes should do long operations
    // and prepare the resources for the playback.
    IObservable<Unit> Prepare(float time);
  }
}
