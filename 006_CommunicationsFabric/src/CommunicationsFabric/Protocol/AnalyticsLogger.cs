/*
 * Defines the crash and event logging interface. The one-argument forms forward to the
 * two-argument forms with null extra info. DummyLogger accepts every call and does nothing.
 */
using System;

using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary {
    //***************************************************************************
    public abstract class AnalyticsLogger {
        public virtual void LogCrash(Exception exception) { LogCrash(exception, null); }
        public virtual void LogEvent(string eventName) { LogEvent(eventName, null); }
        public abstract void LogCrash(Exception exception, ArgMap additionalInfo);
        public abstract void LogEvent(string eventName, ArgMap additionalInfo);

        //***************************************************************************
        internal class DummyLogger : AnalyticsLogger {
            public override void LogCrash(Exception e, ArgMap additionalInfo) { }
            public override void LogEvent(string eventName, ArgMap additionalInfo) {
            }
        }
    }
}
