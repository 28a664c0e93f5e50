// Stand-in for the third-party list control library that Form1 uses (no registry serves it):
// its event types and the watermark the designer assigns, with only the members Form1 uses.
using System;
using System.ComponentModel;

namespace LidorSystems.IntegralUI
{
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public delegate void ObjectCancelEventHandler(object sender, ObjectCancelEventArgs e);

    public class ObjectEventArgs : EventArgs
    {
    }

    public class ObjectCancelEventArgs : CancelEventArgs
    {
    }
}

namespace LidorSystems.IntegralUI.Style
{
    public class WatermarkImage
    {
    }
}
