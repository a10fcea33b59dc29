/*
 * Declares a parameterless contract for starting and stopping playback.
 */
namespace TelneMex {
  public interface IPlayable {
    void Play();
    void Stop();
  }
}
