/*
 * Contract for a cloneable painter that draws into a region and exposes a BusyBar.
 */
namespace CommonProg {
    using System;
    using System.Drawing;
    public interface IPainter : ICloneable {
        IPainter CreateCopy();
        void Reset();
        void Paint(Graphics g, Region r);
        BusyBar BusyBar { get; set; }
    }
}
