/*
 * Delegate with the sender plus EventArgs shape, so any method that fits EventHandler also fits
 * this delegate.
 */
using System;

namespace USE55.Common
{
    public delegate void CancelProcessHandler(object sender, EventArgs e);
}
