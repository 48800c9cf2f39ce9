/*
 * Replays an animation every ten seconds while the object is attached. Attaching with a non-zero
 * key requests permission flag 16. The permissions event starts the timer only when that bit is
 * granted, and each tick starts the animation named in ANIM. An all-zero attach key, and state
 * entry, set the timer to zero.
 */
namespace SecondLife
{
    public partial class XEngineScript : OpenSim.Region.ScriptEngine.XEngine.ScriptBase.XEngineScriptBase
    {
        /// <summary>
        /// Animation name read on every timer tick; it is set once in the constructor.
        /// </summary>
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString ANIM;
        public XEngineScript(
            System.Threading.WaitHandle coopSleepHandle)
            : base(coopSleepHandle)
        {
            ANIM = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("eyeblink");
        }
        public void default_event_state_entry()
        {
            opensim_reserved_CheckForCoopTermination();
            llSetTimerEvent((double)((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)(0.0)));
        }
        public void default_event_attach(
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString attached)
        {
            opensim_reserved_CheckForCoopTermination();
            if (attached != ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("00000000-0000-0000-0000-000000000000"))) {
                llRequestPermissions((string)(attached), 16);
            }
            else {
                llSetTimerEvent((double)((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)(0.0)));
            }
        }
        public void default_event_run_time_permissions(
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger perms)
        {
            opensim_reserved_CheckForCoopTermination();
            // Bitwise AND isolates flag 16: perms 48 gives 16 and starts the timer, while perms 32
            // gives 0 and leaves it off.
            if ((bool)(perms & ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(16)))) {
                llSetTimerEvent((double)((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(10)));
            }
        }
        public void default_event_timer()
        {
            opensim_reserved_CheckForCoopTermination();
            // Repeats every 10 seconds until a zero-interval timer call stops it.
            llStartAnimation((string)(ANIM));
        }
    }
}
