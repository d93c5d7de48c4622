// Stand-in for the Windows firewall's COM type library (NetFwTypeLib), which can't be had here:
// only the interfaces and enums that Service1.StartOpenPort uses. There is no firewall behind them.
namespace NetFwTypeLib
{
    public enum NET_FW_RULE_DIRECTION_
    {
        NET_FW_RULE_DIR_IN = 1,
        NET_FW_RULE_DIR_OUT = 2
    }

    public enum NET_FW_ACTION_
    {
        NET_FW_ACTION_BLOCK = 0,
        NET_FW_ACTION_ALLOW = 1
    }

    public interface INetFwRule
    {
        string Name { get; set; }
        string Description { get; set; }
        int Protocol { get; set; }
        string LocalPorts { get; set; }
        string RemoteAddresses { get; set; }
        NET_FW_RULE_DIRECTION_ Direction { get; set; }
        bool Enabled { get; set; }
        string Grouping { get; set; }
        int Profiles { get; set; }
        NET_FW_ACTION_ Action { get; set; }
    }

    public interface INetFwRules
    {
        INetFwRule Item(string name);
        void Add(INetFwRule rule);
    }

    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
        int CurrentProfileTypes { get; }
    }
}
