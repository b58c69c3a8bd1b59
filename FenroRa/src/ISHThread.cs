/*
 * Runs a given Action on whatever thread the implementer chooses.
 */
using System;

namespace FenroRa
{
    public interface ISHThread
    {
        void run(Action a);
    }
}
