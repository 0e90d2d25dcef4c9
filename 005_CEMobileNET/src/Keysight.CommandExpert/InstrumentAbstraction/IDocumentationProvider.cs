/*
 * Provides summary text for reflected members, types, methods, method parameters and return
 * values.
 */
using System;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public interface IDocumentationProvider
    {
        string GetSummary(MemberInfo info);

        string GetSummary(Type type);

        string GetSummary(MethodInfo info);

        string GetSummary(MethodInfo info, ParameterInfo p);

        string GetReturnSummary(MethodInfo info);
    }
}
