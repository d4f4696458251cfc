/*
 * Defines a second handler signature, identical in parameters to the key-state delegate.
 */
namespace PianoCntrl
{
    public delegate void PianoControlEventHandler(object sender, KeyEventArgs e);
}
