/*
 * Transaction handle: Commit completes it, and because it is IDisposable callers can wrap it in a
 * using block.
 */
using System;

namespace USE55.Common.BLL.Interfaces
{
    public interface ITrTransaction : IDisposable
    {
        void Commit();
    }
}
