/*
 * Wraps a Windows Forms paint event together with a solid brush built from a given color, and
 * passes through the event's Graphics and ClipRectangle. The wrapper owns its brush: setting Brush
 * disposes the current one and stores a clone of the new value. Dispose releases the brush and
 * drops the event reference.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace AnalogClockLib
{

    [DebuggerDisplay("ClipRectangle = {ClipRectangle}")]
    public class PaintEventArgs : IDisposable
    {
        private Brush _brush;
        private System.Windows.Forms.PaintEventArgs _e;
        private bool disposedValue;

        // IDisposable
        [DebuggerHidden]
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_brush is object)
                    {
                        _brush.Dispose();
                        _brush = null;
                        _e = null;
                    }
                }
            }

            // This is set even when disposing is false, so any later Dispose call does nothing.
            disposedValue = true;
        }

        [DebuggerHidden]
        public PaintEventArgs(System.Drawing.Color col, System.Windows.Forms.PaintEventArgs e) : base()
        {
            disposedValue = false;
            _brush = new SolidBrush(col);
            _e = e;
        }

        public Brush Brush
        {
            [DebuggerHidden]
            get
            {
                return _brush;
            }
            [DebuggerHidden]
            set
            {
                _brush.Dispose();
                // Cloning keeps the stored brush separate, so the caller still owns and disposes
                // the value it passed in.
                _brush = (Brush)value.Clone();
            }
        }

        public Graphics Graphics
        {
            [DebuggerHidden]
            get
            {
                return _e.Graphics;
            }
        }

        public Rectangle ClipRectangle
        {
            [DebuggerHidden]
            get
            {
                return _e.ClipRectangle;
            }
        }

        [DebuggerHidden]
        public void Dispose()
        {
            // Do not change code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // No finalizer is declared here, but this call stops a derived class's finalizer from
            // running after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
