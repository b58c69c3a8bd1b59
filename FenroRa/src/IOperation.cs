/*
 * Editing commands on the host text: cursor offset, selection, clipboard cut, copy and paste,
 * opening a number keyboard, and starting or stopping an automatic action.
 */
using System;

namespace FenroRa
{
    public interface IOperation
    {
        void adjustTextPosition(int offset);

        void openNumberKeyBoard();

        void beginAuto(Action a, long start, long dultime);

        void stopAuto();

        void selectAll();

        void cut();

        void paste();

        void copy();

        void select();
    }
}
