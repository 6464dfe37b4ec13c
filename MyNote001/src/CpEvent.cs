/*
 * Declares a delegate with the usual sender and EventArgs pair of parameters.
 */
using System;

namespace MyNote001
{
    public delegate void CpEventDelegate(Object sender, EventArgs e);
}
