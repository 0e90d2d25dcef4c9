/*
 * Declares a one-argument function delegate: input contravariant, result covariant.
 */
using System;

namespace Keysight.TelleTra.App.DemoScope
{
    public delegate TResult Func<in T1, out TResult>(T1 arg1);
}
