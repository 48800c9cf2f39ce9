// The start, playing the region: creates the script, fires state_entry, then one event a line
// from standard input: attach <key>, run_time_permissions <mask> or timer.
var script = new SecondLife.XEngineScript(new System.Threading.ManualResetEvent(false));
script.default_event_state_entry();
for (string line; (line = System.Console.ReadLine()) != null;)
{
    var e = line.Split(' ');
    if (e[0] == "attach") script.default_event_attach(e[1]);
    else if (e[0] == "run_time_permissions") script.default_event_run_time_permissions(int.Parse(e[1]));
    else if (e[0] == "timer") script.default_event_timer();
}
