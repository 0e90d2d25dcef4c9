/*
 * Returns fixed documentation text for a single method: the summary and return summary given at
 * construction, and parameter descriptions matched by position. Only the MethodInfo overloads
 * answer; the member and type overloads throw NotSupportedException.
 */
using System;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
  public class MethodDocProvider : IDocumentationProvider
  {
    string _summary;
    string _returnSummary;
    string[] _paramDescriptions;

    public MethodDocProvider(string summary, string returnSummary, params string[] paramDescriptions)
    {
      _summary = summary;
      _returnSummary = returnSummary;
      _paramDescriptions = paramDescriptions;
    }

    public string GetSummary(MemberInfo info)
    {
      throw new NotSupportedException();
    }

    public string GetSummary(Type type)
    {
      throw new NotSupportedException();
    }

    public string GetSummary(MethodInfo info)
    {
      return _summary;
    }

    public string GetSummary(MethodInfo info, ParameterInfo p)
    {
      // The parameter's position in the method signature selects the description, so the second
      // parameter (index 1) gets paramDescriptions[1]; a parameter not found (-1) or beyond the
      // supplied descriptions gets an empty string.
      var i = Array.IndexOf(info.GetParameters(), p);
      if(i >= 0 && i < _paramDescriptions.Length)
      {
        return _paramDescriptions[i];
      }
      return string.Empty;
    }

    public string GetReturnSummary(MethodInfo info)
    {
      return _returnSummary;
    }
  }
}
