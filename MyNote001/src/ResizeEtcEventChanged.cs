/*
 * Declares a sender and EventArgs delegate that also carries width and height.
 */
using System;

namespace MyNote001
{
    public delegate void ResizeEtcEventDelegate(Object sender, EventArgs e, int width, int height);
}
