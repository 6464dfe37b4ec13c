/*
 * Declares a callback signature whose handlers receive one string value.
 */
namespace MyNote001
{
    public delegate void WatchMyMacrosEventDelegate(string str);
}
