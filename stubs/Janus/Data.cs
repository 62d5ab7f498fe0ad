// Stand-in for the Janus data namespace (Janus.Data): the program only imports the namespace,
// so it holds one placeholder type and nothing else.

namespace Janus.Data
{
    /// <summary>
    /// Placeholder that makes the namespace exist; the program uses no type of it.
    /// </summary>
    public static class NamespacePlaceholder
    {
    }
}
