// Stand-in for OpenSim's script engine, the host: only what XEngineScript calls. Each ll call
// prints its name and arguments, what the script asks of the region.
using System;

namespace OpenSim.Region.ScriptEngine.Shared.LSL_Types
{
    public record struct LSLString(string value)
    {
        public static implicit operator LSLString(string s) => new(s);
        public static implicit operator string(LSLString s) => s.value;
    }

    public record struct LSLInteger(int value)
    {
        public static implicit operator LSLInteger(int i) => new(i);
        public static LSLInteger operator &(LSLInteger a, LSLInteger b) => a.value & b.value;
        public static implicit operator bool(LSLInteger i) => i.value != 0;
        public static implicit operator double(LSLInteger i) => i.value;
    }

    public record struct LSLFloat(double value)
    {
        public static implicit operator LSLFloat(double d) => new(d);
        public static implicit operator double(LSLFloat f) => f.value;
    }
}

namespace OpenSim.Region.ScriptEngine.XEngine.ScriptBase
{
    public class XEngineScriptBase
    {
        public XEngineScriptBase(System.Threading.WaitHandle coopSleepHandle) { }

        /// <summary>
        /// This check is empty and the constructor drops its handle; in OpenSim, once the engine
        /// signals that handle, this check throws to stop the script.
        /// </summary>
        public void opensim_reserved_CheckForCoopTermination() { }

        public void llSetTimerEvent(double sec) => Console.WriteLine($"llSetTimerEvent {sec}");

        public void llRequestPermissions(string agent, int perm) => Console.WriteLine($"llRequestPermissions {agent} {perm}");

        public void llStartAnimation(string anim) => Console.WriteLine($"llStartAnimation {anim}");
    }
}
