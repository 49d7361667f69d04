using System;
using System.Windows.Forms;

namespace OncoBoxBrust
{
    /// <summary>
    /// Shows the wait cursor until disposed, then restores the cursor that was current before.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor _previousCursor = Cursor.Current;

        public WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = _previousCursor;
        }
    }
}
