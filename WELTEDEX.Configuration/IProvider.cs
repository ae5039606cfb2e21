/*
 * The contract for every provider: it has a name and can be disposed.
 */
using System;

namespace WELTEDEX.Configuration
{
    public interface IProvider : IDisposable
    {
        string Name { get; }
    }
}
