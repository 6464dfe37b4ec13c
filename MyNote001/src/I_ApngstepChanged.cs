/*
 * Declares a callback signature whose handlers receive one int value.
 */
namespace MyNote001
{
    public delegate void I_ApngstepChangedEventDelegate(int i);
}
