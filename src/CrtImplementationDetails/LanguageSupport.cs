// The C++/CLI start-up support types (<CrtImplementationDetails>) that GARLETORHelper's Module1 names as `b`.
namespace CrtImplementationDetails
{
    internal class ThisModule
    {
    }

    /// <summary>
    /// Steps of a start-up phase in order: not begun, under way, done.
    /// </summary>
    internal enum Progress
    {
        None,
        Started,
        Finished
    }

    // Holds the message of the step that is starting (a gcroot<String^>).
    internal struct LanguageSupport
    {
        public gcroot message;
    }
}
