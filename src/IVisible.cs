/*
 * Declares a contract for querying visibility and for showing or hiding.
 */
namespace TelneMex {
  public interface IVisible {
    bool IsVisible();
    void Show();
    void Hide();
  }
}
