// Stand-in for the maker's C2Common library, which can't be had: only the delegate that
// C2WinUI uses.
namespace C2Common
{
    /// <summary>
    /// A function of one argument that gives a result.
    /// </summary>
    public delegate TResult Function<T, TResult>(T arg);
}
