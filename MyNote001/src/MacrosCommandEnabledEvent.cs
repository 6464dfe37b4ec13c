/*
 * Declares a callback signature whose handlers receive one bool flag.
 */
namespace MyNote001
{
    public delegate void MacrosCommandEnabledEventDelegate(bool b);
}
