/*
 * Declares the callback that delivers a DotDrawCycle and a layer name, with their sender.
 */
namespace MyNote001 {
    public delegate void EddmEventDelegate(object sender, DotDrawCycle ddc, string layer);
}
