// Stand-in for UniRx, which no registry here serves: only the types this project names.
namespace UniRx
{
    public struct Unit
    {
    }

    public interface IObservable<out T> : System.IObservable<T>
    {
    }
}
