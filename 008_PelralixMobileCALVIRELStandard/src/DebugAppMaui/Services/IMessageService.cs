namespace DebugAppMaui.Services;

/// <summary>
/// Service for displaying messages.
/// </summary>
public interface IMessageService
{
    /// <summary>
    /// Shows a message.
    /// </summary>
    /// <param name="message">The message to display.</param>
    System.Threading.Tasks.Task Show(string message);
}
