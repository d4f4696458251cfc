/*
 * Defines the signature for handlers notified when a key's state changes.
 */
namespace PianoCntrl
{
    /// <summary>
    /// The sender is typed as object, so any raiser can pass itself.
    /// </summary>
    public delegate void KeyStateChangedEventHandler(object sender, KeyEventArgs e);
}
