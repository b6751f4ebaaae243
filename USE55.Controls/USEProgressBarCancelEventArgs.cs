using System;

namespace USE55.Controls
{
    /// <summary>
    /// USEProgressBarCancelEventArgs event
    /// </summary>
    public class USEProgressBarCancelEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Handler of the progress bar cancel event
    /// </summary>
    public delegate void USEProgressBarCancelHandler(object sender, USEProgressBarCancelEventArgs e);
}
