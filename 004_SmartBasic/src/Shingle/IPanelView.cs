/*
 * A view that holds a wall panel and a current command source, and raises CurrentChanged.
 */
using System;
using Smart.Basic.Command;

namespace Smart.Basic.Shingle
{
    public interface IPanelView
    {
        WallPanel Panel { get; set; }
        ICommandSource CurerntControl { get; set; }
        event EventHandler CurrentChanged;
    }
}
