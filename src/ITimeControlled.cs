/*
 * Declares a contract that takes a relative time alongside the total time.
 */
namespace TelneMex {
  public interface ITimeControlled {
    void SetTime(float relativeTime, float totalTime);
  }
}
